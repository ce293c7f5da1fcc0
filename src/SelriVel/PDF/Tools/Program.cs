/*
 * Starts the Windows Forms application with FormMain unless another instance is already running,
 * in which case it shows an alert and exits.
 */
using System;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (PrinoVex.Gadgets.Util.checkPrevInstance())
            {
                PrinoVex.Gadgets.Util.ShowAlert(Common.MessageClass.APPTITLE,
                "An instance of the application is already running. Please close the previous instance and re-launch the application.", PrinoVex.Gadgets.Choice.OK);
                return;
            }
            // These settings must be made before Application.Run creates the first window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
