using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MEKM3;
using static MEKM3.Mekm_Enums;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    public class MainWindowTests
    {
        internal static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Pumps until <paramref name="done"/> holds, for at most the given seconds.</summary>
        internal static void PumpUntil(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
                Pump(100);
        }

        /// <summary>
        /// MEKM3's main window started and shown as the program starts it; one main window a process: the service trigger of an earlier
        /// window of this test run goes, with its timer (each tick lists the processes twice, so the timers of earlier windows would add up).
        /// </summary>
        internal static frmMain Start()
        {
            frmMain.Splash = new Form();
            FieldInfo trigger = typeof(ServiceTrigger).GetField("trigger", BindingFlags.NonPublic | BindingFlags.Static);
            if (trigger.GetValue(null) is ServiceTrigger earlier)
                Field<Timer>(earlier, "tmrQuickSupportRunning").Dispose();
            trigger.SetValue(null, null);
            frmMain main = new frmMain();
            main.Show();
            Pump(2000);
            return main;
        }

        [Fact]
        public void MainWindowStartsWithoutDatabaseAndDispatchesItsMenu()
        {
            Assert.NotNull(TestFolders.Root);
            using (var dialogs = new DialogGuard())
            {
                using (frmMain main = Start())
                {
                    Assert.False(frmMain.ProgramExit);
                    Pump(1000);

                    // The start assigns the entries of the main menu their commands.
                    Assert.Equal(eMainMenuTags.Backup, Field<ToolStripItem>(main, "mnuBackup").Tag);
                    Assert.Equal(eMainMenuTags.Close, Field<ToolStripItem>(main, "mnuClose").Tag);
                    // With no database opened before, the start asks for one (server and database).
                    Assert.Equal(new[] { "frmOpenDB" }, dialogs.Closed.Select(d => d.Split(':')[0]));

                    // Cancelled, the window offers to open one: its button asks again.
                    Field<ToolStripItem>(main, "mnxOpen").PerformClick();
                    Pump(500);
                    Assert.Equal(new[] { "frmOpenDB", "frmOpenDB" }, dialogs.Closed.Select(d => d.Split(':')[0]));

                    // The menu reaches the window its command names.
                    Field<ToolStripItem>(main, "mnuAbout").PerformClick();
                    Pump(500);
                    Field<ToolStripItem>(main, "mnuGlobalSettings").PerformClick();
                    Pump(500);
                    Field<ToolStripItem>(main, "mnuSupportMail").PerformClick();
                    Pump(500);
                    Assert.Equal(new[] { "frmOpenDB", "frmOpenDB", "frmAbout", "frmGlobalSettings", "frmMailHelpdesk" }, dialogs.Closed.Select(d => d.Split(':')[0]));

                    // The View menu: the tool bar toggles, the operating-hours format and the icon size are kept in the user settings.
                    MekmUserSettings settings = MekmUserSettings.UserSettings;
                    bool toolbar = settings.ViewToolbar2;
                    Field<ToolStripItem>(main, "mnuToolbar").PerformClick();
                    Assert.Equal(!toolbar, settings.ViewToolbar2);
                    Assert.Equal(!toolbar, Field<Control>(main, "toolTopLeft").Visible);
                    Field<ToolStripItem>(main, "mnuToolbar").PerformClick();
                    Field<ToolStripItem>(main, "mnuBtrFormatHoursMinutes").PerformClick();
                    Assert.Equal(MekmUserSettings.BtrFormats.HoursMinutes, settings.btrFormat);
                    Field<ToolStripItem>(main, "mnuIconSize32").PerformClick();
                    Assert.Equal(MekmUserSettings.IconSizeTypes.Icon32, settings.IconSizeTypeDpiAware);
                    Assert.Equal(32, RessourceIcons.IconHeight);
                    Assert.Equal(1.2, MekmTranslator.MekmLanguages.FontFactor);
                    Assert.Equal(130, Field<ToolStripItem>(main, "progressDbLoading").Width);
                    Field<ToolStripItem>(main, "mnuIconSize16").PerformClick();
                    Assert.Equal(16, RessourceIcons.IconHeight);
                    Field<ToolStripItem>(main, "mnuBtrFormatAuto").PerformClick();

                    // A server that does not answer: the open ends in the program's own message, the window stays closed.
                    int before = dialogs.Closed.Count;
                    object opened = main.GetType().GetMethod("OpenDatabase", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(main, new object[] { "localhost", "127.0.0.1,1", "mekmWerk", false });
                    Assert.Equal(false, opened);
                    Assert.Equal(new[] { "frmErrorBox" }, dialogs.Closed.Skip(before).Select(d => d.Split(':')[0]));
                }
            }
        }

        [DllImport("__Internal")] private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>The command line of the process started from the program file <paramref name="exe"/>, which is ended here.</summary>
        private static string EndStarted(string exe)
        {
            foreach (Process p in Process.GetProcesses())
            {
                string line = File.Exists("/proc/" + p.Id + "/cmdline") ? File.ReadAllText("/proc/" + p.Id + "/cmdline") : "";
                if (line.Contains(exe + "\0"))
                {
                    p.Kill();
                    return line.Replace('\0', ' ');
                }
            }
            return null;
        }

        /// <summary>
        /// MEKM3 starts the programs of its installation from its own folder (Application.StartupPath, the folder of
        /// the process's program file): the test process takes MEKM3's build folder as a user starts MEKM3 there.
        /// "Sicherung wiederherstellen" on the closed database starts the script restore; the statistics menu stays
        /// hidden without its unlock code, and behind it (its click handled as the menu does once the code lets it) starts MekmStatistic.
        /// </summary>
        [Fact]
        public void RestoreAndStatisticsStartTheirProgramsFromMEKM3sFolder()
        {
            string folder = TakeMekm3Folder(out string[] args);
            try
            {
                using (var dialogs = new DialogGuard())
                {
                    frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Programs", out string db);
                    Assert.False(Field<ToolStripItem>(main, "mnuStatistic").Available);
                    Call(main, "mnuClick_Click", Field<ToolStripItem>(main, "mnuStatistic"), EventArgs.Empty);
                    Assert.Contains(db, EndStarted(Path.Combine(folder, "MekmStatistic.exe")));
                    Field<ToolStripItem>(main, "mnuClose").PerformClick();
                    Pump(1000);
                    Assert.True(Field<ToolStripItem>(main, "mnuRestore").Enabled);   // offered on the closed database only
                    Field<ToolStripItem>(main, "mnuRestore").PerformClick();
                    Assert.Contains("-restore", EndStarted(Path.Combine(folder, "MEKMScriptBackup.exe")));
                    Assert.DoesNotContain("frmErrorBox", dialogs.Closed.Select(d => d.Split(':')[0]));
                }
            }
            finally
            {
                mono_runtime_set_main_args(args.Length, args);
            }
        }

        /// <summary>MEKM3's build folder, taken by the test process as its program's folder (give the process its arguments back after).</summary>
        private static string TakeMekm3Folder(out string[] args)
        {
            args = Environment.GetCommandLineArgs();
            string[] asMekm = (string[])args.Clone();
            string folder = new[] { "../../../../MEKM3/bin/Debug/net48", "../../../../../MEKM3/bin/Debug/net48" }
                .Select(p => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p))).First(Directory.Exists);
            asMekm[0] = Path.Combine(folder, Path.GetFileName(args[0]));
            mono_runtime_set_main_args(asMekm.Length, asMekm);
            return folder;
        }

        /// <summary>
        /// Help → "Fernwartung", shown when a TeamViewerQS*.exe lies beside MEKM3.exe, starts that file. Tools → "GPS-Anzeige",
        /// hidden without the OutdoorLocator unlock code (its click handled as the menu does once the code lets it), shows
        /// the module window's info centre, which holds the GPS view.
        /// </summary>
        [Fact]
        public void RemoteAccessStartsTheProgramBesideMEKM3AndGpsShowsTheInfoCentre()
        {
            string folder = TakeMekm3Folder(out string[] args);
            string remote = Path.Combine(folder, "TeamViewerQS_Test.exe"), started = Path.Combine(TestFolders.Root, "remote-access");
            File.WriteAllText(remote, "#!/bin/sh\necho \"$0\" > \"" + started + "\"\n");
            Process.Start("chmod", "+x \"" + remote + "\"").WaitForExit();
            try
            {
                using (var dialogs = new DialogGuard())
                {
                    frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Remote", out string db);
                    Field<ToolStripItem>(main, "mnuRemoteAccess").PerformClick();
                    for (int i = 0; i < 50 && !File.Exists(started); i++)
                        Pump(100);
                    Assert.Equal(remote, File.ReadAllText(started).Trim());

                    Assert.False(Field<ToolStripItem>(main, "mnuGps").Available);
                    TabControl pages = Field<TabControl>(Field<object>(main.MainWindow1, "MainModulWindow1"), "tabModul");
                    pages.SelectedIndex = 0;
                    Call(main, "mnuClick_Click", Field<ToolStripItem>(main, "mnuGps"), EventArgs.Empty);
                    Assert.Equal("tabModulesInformationCenter", pages.SelectedTab.Name);
                }
            }
            finally
            {
                File.Delete(remote);
                mono_runtime_set_main_args(args.Length, args);
            }
        }

        [Fact]
        public void ErrorBoxIsAsWideAsItsTextNeedsAndShowsItWhole()
        {
            const string text = "Die Verbindung zum Server 127.0.0.1,1 konnte nicht hergestellt werden: Connection refused. " +
                "Prüfen Sie den Servernamen, die Instanz und ob der Server Verbindungen über TCP/IP annimmt.";
            using (frmErrorBox box = frmErrorBox.Show(null, ErrorNums.SqlError, "Datenbank öffnen", text))
            {
                Pump(300);
                Label label = Field<Label>(box, "lblText");
                Assert.Equal(text, label.Text);
                // The text wrapped at the label's maximum width fits the label ...
                Size needed = TextRenderer.MeasureText(text, label.Font, new Size(label.MaximumSize.Width - label.Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
                Assert.True(label.Width - label.Padding.Horizontal >= needed.Width && label.Height - label.Padding.Vertical >= needed.Height,
                    "label " + label.Size + ", text " + needed);
                // ... and the label, its table, the group box and the outer table lie whole within their parents.
                for (Control c = label; c != box; c = c.Parent)
                    Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds + " in " + c.Parent.Name + " " + c.Parent.ClientRectangle);
                box.Close();
            }
        }
    }
}
