using System.Linq;
using System;
using System.IO;
using System.Windows.Forms;
using MekmGlobalException;
using Xunit;

namespace Enterprise.Tests
{
    public class CrashReportTests
    {
        /// <summary>
        /// An exception nobody catches on the window thread reaches the handler frmMain installs:
        /// its dialog writes the crash report into the user's error folder (without the error
        /// extension the exception text is written only encrypted). The guard closes the dialog, as
        /// the user's "exit" would.
        /// </summary>
        [Fact]
        public void UnhandledExceptionWritesAnEncryptedCrashReport()
        {
            string errorDir = Directory.CreateDirectory(Path.Combine(TestFolders.User, "error")).FullName;
            foreach (string old in Directory.GetFiles(errorDir)) File.Delete(old);
            CatchGlobalException.LastServerDatabase = "srv\\MEKM/mekmWerk";

            using (var dialogs = new DialogGuard())
            using (var catcher = new CatchGlobalException("Mobile Easykey Manager", "2025.0 SR2 (0922)", "Das Programm muss beendet werden:", "Programm beenden", true))
            {
                try
                {
                    Application.OnThreadException(new InvalidOperationException("Modul 4711 antwortet nicht"));
                }
                finally
                {
                    catcher.StopAutoExit();
                }
                Assert.StartsWith(nameof(frmCatchGlobalException) + ":", Assert.Single(dialogs.Closed));
            }

            // (A worker thread of an earlier test may have left a report of its own beside it.)
            string[] reports = Directory.GetFiles(errorDir, "*.cerr").Select(File.ReadAllText).ToArray();
            Assert.Contains(reports, r => r.Contains("Database: srv\\MEKM/mekmWerk") && r.Contains("=========="));
            Assert.DoesNotContain(reports, r => r.Contains("Modul 4711 antwortet nicht") || r.Contains("InvalidOperationException"));
        }
    }
}
