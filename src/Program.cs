/*
 * Starts the Windows Forms launcher by enabling visual styles, then runs the message loop on
 * LauncherForm until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Dogfight_1942_Launcher
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LauncherForm());
        }
    }
}
