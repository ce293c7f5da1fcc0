/*
 * Holds the application's display strings (title, about and version text, demo notice, link
 * labels) as public static fields, which other code can reassign at run time.
 */
using System;

namespace SelriVel.PDF.Tools.Common
{
    internal class MessageClass
    {

        public static string COMPANY = "PrinoVex";

        public static string ProductName = "PrinoVex PDF Watermark Remover";

        public static string INITIAL_ACTION = "Browse for PDF file(s).";

        public static string APPTITLE = "PrinoVex PDF Watermark Remover 1.0";
        public static string AboutUS = "PrinoVex PDF Watermark Remover";
        public static string AboutUSVer = "v1.0.0.0";
        public static string APPVERSION = "-v1.0";

        public static string DemoMessage = "This is Demo Version of PrinoVex PDF Watermark Remover. ";
        public static string FirstLinkText = "Open PDF";
        public static string SecondLinkText = "Read about PrinoVex PDF Watermark Remover and its usage.";

        /// <summary>
        /// Static fields initialize in textual order, so APPTITLE is already set here; Caption
        /// keeps that value even if APPTITLE is reassigned later.
        /// </summary>
        internal static string Caption = MessageClass.APPTITLE;
    }
}
