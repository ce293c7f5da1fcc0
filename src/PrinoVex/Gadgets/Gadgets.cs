/*
 * Declares shared enums for icon kinds, answer choices and file types, plus a struct of yes/no
 * flags, one per requisite.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace PrinoVex.Gadgets
{
    public enum IconType
    {
        ERROR, WARNING, INFORMATION, QUESTION
    };
    public enum Choice
    {
        YESNO, YES, NO, OK
    };
    public enum FileType
    {
        PDF
    };
    /// <summary>
    /// Every flag is false in a default-constructed instance until set.
    /// </summary>
    public struct Requisite
    {
        public bool LotusNotes;
        public bool Outlook;
        public bool Redemption;
        public bool Novell;
        public bool NLSXBE;
        public bool OutlookConfigured;
        public bool AccessToFileSystem;
        public bool FrameWork35;
        public bool Office;
        public bool OfficeUpgrade;
    };
}
