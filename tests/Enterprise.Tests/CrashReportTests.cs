using System.Linq;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MEKM3;
using MekmGlobalException;
using Xunit;
using static Enterprise.Tests.TestReflection;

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

        /// <summary>
        /// An error report goes to the incident API (here a listener of the test's own on loopback) with its
        /// stack trace as it is, also where the program's own source folder does not show in the trace.
        /// </summary>
        [Fact]
        public void ErrorReportIsSentWithItsStackTrace()
        {
            string oldUri = AlroLor.MekmErrorApi.ApiUri;
            string posted = null;
            using (var listener = new System.Net.HttpListener())
            {
                string uri = "http://127.0.0.1:" + FreePort() + "/";
                listener.Prefixes.Add(uri);
                listener.Start();
                var answer = listener.GetContextAsync().ContinueWith(t =>
                {
                    using (var reader = new StreamReader(t.Result.Request.InputStream))
                        posted = reader.ReadToEnd();
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"StacktraceHash\":\"4711ab\",\"IssueKey\":\"MEKM-12\"}");
                    t.Result.Response.ContentType = "application/json";
                    t.Result.Response.OutputStream.Write(body, 0, body.Length);
                    t.Result.Response.Close();
                });
                try
                {
                    AlroLor.MekmErrorApi.ApiUri = uri;
                    string[] response = AlroLor.MekmErrorApi.ReportErrorAsync(false, "   at Werk.Halle__Nord.Start()", "Modul 4711 antwortet nicht", 1,
                        AlroLor.ApiErrorTypes.Error, AlroLor.SourceCompanyTypes.TALBENOR, "2025.0", "24.0", "Linux", "", "", MekmGlobalSettings.AutoSendErrorMailTypes.Anonym);
                    Assert.True(answer.Wait(10000));
                    Assert.Equal("4711ab", response[0]);
                    Assert.Equal("MEKM-12", response[3]);
                    Assert.Contains("at Werk.Halle__Nord.Start()", posted);
                }
                finally
                {
                    AlroLor.MekmErrorApi.ApiUri = oldUri;
                }
            }
        }

        /// <summary>
        /// "Programm beenden" after a critical error ends the program: the catcher's exit closes the main window, and not
        /// inside Mono's Application.Exit, which holds its list of forms then; a form's finalizer takes that list too, so
        /// the window's closing, which waits for the finalizers (CloseSqlDb), hung there once a dropped window was due
        /// for finalizing: the window stayed and the process ran on.
        /// </summary>
        [Fact]
        public void ProgramEndAfterCriticalErrorClosesTheMainWindow()
        {
            Assert.NotNull(TestFolders.Root);
            using (var dialogs = new DialogGuard())
            {
                frmMain main = MainWindowTests.Start();
                CatchGlobalException catcher = Field<CatchGlobalException>(main, "catchGlobalException");
                bool closedInsideExit = true;
                main.FormClosed += (s, e) => closedInsideExit = Monitor.IsEntered(Application.OpenForms);
                dialogs.Answer = f => { if (f is frmCatchGlobalException) Field<Button>(f, "btnExit").PerformClick(); return f is frmCatchGlobalException; };
                Application.OnThreadException(new InvalidOperationException("Modul 4711 antwortet nicht"));
                for (int i = 0; i < 100 && !main.IsDisposed; i++)
                    MainWindowTests.Pump(100);
                catcher.StopAutoExit();
                Assert.True(main.IsDisposed);
                Assert.False(closedInsideExit);
            }
        }
    }
}
