/*
 * Installs handlers for unhandled exceptions on the UI thread and in the application domain, shows
 * each exception in a modal dialog, and then ends the application through one shared WinForms
 * timer. When auto-exit is allowed, the timer is armed before the dialog opens, so the program
 * quits after 130 seconds even if nobody answers it. Once the dialog closes, the timer is re-armed
 * at 1 ms so that Application.Exit follows at once. Disposing detaches the two exception handlers.
 */
using System;
using System.Windows.Forms;

namespace MekmGlobalException
{
    public class CatchGlobalException : IDisposable
    {
        string ProgramName;
        string FullVersion;
        string ExitText;
        string ExitButtonText;
        bool MayAutoExit;

        bool isAutoExit;
        public bool IsAutoExit { get { return isAutoExit; } }
        /// <summary>
        /// The WinForms message loop raises this timer's Tick, and that includes the modal loop of
        /// ShowDialog, so it can fire while the error dialog is still open.
        /// </summary>
        Timer tmrExitApplication = new Timer();

        public static string LastServerDatabase = "";
        public static bool ExitApplication = false;

        /// <summary>
        /// Cancels a pending countdown. The dialog is handed this instance, so it can reach this
        /// method.
        /// </summary>
        public void StopAutoExit()
        {
            tmrExitApplication.Stop();
        }

        public CatchGlobalException(string ProgramName, string FullVersion, string ExitText, string ExitButtonText, bool MayAutoExit)
        {
            this.ProgramName = ProgramName;
            this.FullVersion = FullVersion;
            this.ExitText = ExitText;
            this.ExitButtonText = ExitButtonText;
            this.MayAutoExit = MayAutoExit;

            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            tmrExitApplication.Tick += tmrExitApplication_Tick;
        }
        private void tmrExitApplication_Tick(object sender, EventArgs e)
        {
            try
            {
                // Set before Exit on every tick, on both the 130-second path and the 1 ms path.
                isAutoExit = true;
                Application.Exit();
            }
            catch { }
        }

        public void Dispose()
        {
            Application.ThreadException -= Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Once ExitApplication is set, an ObjectDisposedException is dropped with no dialog
            // and no timer.
            if (ExitApplication && e.ExceptionObject is ObjectDisposedException) return;

            // The Enabled check keeps a second exception from restarting a countdown that is
            // already running. 130000 ms is 130 seconds.
            if (!tmrExitApplication.Enabled && MayAutoExit)
            {
                tmrExitApplication.Interval = 130000;
                tmrExitApplication.Start();
            }
            using (frmCatchGlobalException frm = new frmCatchGlobalException(this, (Exception)e.ExceptionObject, ProgramName, FullVersion, ExitText, ExitButtonText, MayAutoExit))
            {
                Console.WriteLine("CurrentDomain_UnhandledException");
                Console.WriteLine(((Exception)e.ExceptionObject).ToString());
                frm.ShowDialog();
            }
            // Stopping before changing Interval and starting again makes the 1 ms exit follow
            // whatever state the countdown was in.
            tmrExitApplication.Stop();
            tmrExitApplication.Interval = 1;
            tmrExitApplication.Start();
        }

        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            if (!tmrExitApplication.Enabled && MayAutoExit)
            {
                tmrExitApplication.Interval = 130000;
                tmrExitApplication.Start();
            }

            using (frmCatchGlobalException frm = new frmCatchGlobalException(this, e.Exception, ProgramName, FullVersion, ExitText, ExitButtonText, MayAutoExit))
            {
                Console.WriteLine("Application_ThreadException");
                Console.WriteLine(e.Exception.ToString());
                frm.ShowDialog();
            }
            tmrExitApplication.Stop();
            tmrExitApplication.Interval = 1;
            tmrExitApplication.Start();
        }
    }
}
