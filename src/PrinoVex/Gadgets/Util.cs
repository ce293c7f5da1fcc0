using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    public class Util
    {
        /// <summary>
        /// True when another copy of this program is already running.
        /// </summary>
        public static bool checkPrevInstance()
        {
            Process objCurrent = Process.GetCurrentProcess();
            int iCopies = Process.GetProcessesByName(objCurrent.ProcessName).Length;
            // Under Mono the other copies run under the runtime's name, and only their command
            // line names this program's exe.
            string strRuntime = Path.GetFileNameWithoutExtension(objCurrent.MainModule.FileName);
            if (strRuntime != objCurrent.ProcessName)
            {
                foreach (Process objProcess in Process.GetProcessesByName(strRuntime))
                {
                    string strCommandLine = "/proc/" + objProcess.Id + "/cmdline";
                    if (File.Exists(strCommandLine) && File.ReadAllText(strCommandLine).Contains(objCurrent.ProcessName + ".exe\0"))
                    {
                        iCopies++;
                    }
                }
            }
            return iCopies > 1;
        }

        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_choice)
        {
            return ShowAlert(p_strTitle, p_strMessage, p_choice, MessageBoxIcon.None);
        }

        public static DialogResult ShowAlert(string p_strCompany, string p_strTitle, string p_strMessage, Choice p_choice, IconType p_iconType)
        {
            // Indexed by the IconType values in their declared order.
            MessageBoxIcon[] arrIcons = { MessageBoxIcon.Error, MessageBoxIcon.Warning, MessageBoxIcon.Information, MessageBoxIcon.Question };
            return ShowAlert(p_strTitle, p_strMessage, p_choice, arrIcons[(int)p_iconType]);
        }

        private static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_choice, MessageBoxIcon p_icon)
        {
            // Only YESNO asks for a two-way answer; every other choice is a single OK.
            MessageBoxButtons buttons = p_choice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return MessageBox.Show(p_strMessage, p_strTitle, buttons, p_icon);
        }

        /// <summary>
        /// This build holds no licence, so it is always the demo version.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }
    }
}
