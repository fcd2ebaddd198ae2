using System;
using System.Windows.Forms;

namespace ThaiReferSync
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono a WCF call made on the UI thread waits on that thread's synchronization
            // context and times out; without one installed the calls complete.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
