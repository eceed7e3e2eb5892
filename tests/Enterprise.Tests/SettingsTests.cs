using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>The per-user settings (config in the user's folder) and Global.xml (common folder), written and read back.</summary>
    public class SettingsTests
    {
        private static void RestartProgram()
        {
            // What a new start of the program does: the settings singleton is read from the file again.
            typeof(MekmUserSettings).GetField("userSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void UserSettingsSaveAndReloadWithTheFormatVersion()
        {
            Assert.NotNull(TestFolders.Root);
            string config = Path.Combine(TestFolders.User, "config");
            File.Delete(config);   // other tests may have run the program's windows before
            using (var dialogs = new DialogGuard())
            using (var main = new Form())
            {
                MekmUserSettings.MainForm = null;   // before the main window exists nothing is written
                RestartProgram();
                MekmUserSettings.UserSettings.LastResellerCodeWarning = "R-0815";
                Assert.False(File.Exists(config));

                MekmUserSettings.MainForm = main;
                RestartProgram();
                MekmUserSettings.UserSettings.LastResellerCodeWarning = "R-4711";
                MekmUserSettings.UserSettings.btrFormat = MekmUserSettings.BtrFormats.Hours;
                Assert.True(File.Exists(config));

                RestartProgram();
                Assert.Equal("R-4711", MekmUserSettings.UserSettings.LastResellerCodeWarning);
                Assert.Equal(MekmUserSettings.BtrFormats.Hours, MekmUserSettings.UserSettings.btrFormat);

                // A file of the settings before version 1 meant Auto where it says Hours.
                File.WriteAllText(config, File.ReadAllText(config).Replace("<ActualSettingsVersion>1</ActualSettingsVersion>", "<ActualSettingsVersion>0</ActualSettingsVersion>"));
                RestartProgram();
                Assert.Equal(MekmUserSettings.BtrFormats.Auto, MekmUserSettings.UserSettings.btrFormat);
                Assert.Equal("R-4711", MekmUserSettings.UserSettings.LastResellerCodeWarning);

                MekmUserSettings.MainForm = null;
                RestartProgram();
                Assert.Empty(dialogs.Closed);
            }
        }

        [Fact]
        public void GlobalSettingsShowTheSqlLoginOnTheirDatabaseTabWithoutScrolling()
        {
            int sqlBottom = 0, tableHeight = 0, pageHeight = 0;
            using (var dialogs = new DialogGuard())
            {
                using (frmMain main = MainWindowTests.Start())
                {
                    // Datei → Globale Einstellungen, tab "Datenbank" laid out: its groups at their content's height.
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmGlobalSettings) || !f.Visible) return false;
                        TabControl tabs = Field<TabControl>(f, "tabControl1");
                        TabPage page = Field<TabPage>(f, "tabOpenDatabase");
                        if (tabs.SelectedTab != page) { tabs.SelectedTab = page; return true; }
                        Control table = Field<Control>(f, "tableLayoutPanel18");
                        sqlBottom = table.Top + Field<Control>(f, "chkSqlAuthentification").Bottom;
                        tableHeight = table.Height;
                        pageHeight = page.ClientSize.Height;
                        f.Close();
                        return true;
                    };
                    Field<ToolStripItem>(main, "mnuGlobalSettings").PerformClick();
                    MainWindowTests.Pump(1000);
                    Assert.InRange(sqlBottom, 1, pageHeight);
                    Assert.InRange(tableHeight, 1, pageHeight);
                }
            }
        }

        [Fact]
        public void StatisticAutoDeleteOfLogbookAndBtrIsSavedAndReadBack()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "StatDelete", out string db);
                try
                {
                    // Statistik → Einstellungen: logbook kept 5, BTR 7 (in the unit shown), OK.
                    using (var form = new frmStatisticActivate(Mekm3Sql.Database))
                    {
                        Field<CheckBox>(form, "chkLog").Checked = true;
                        Field<NumericUpDown>(form, "numLog").Value = 5;
                        Field<CheckBox>(form, "chkBtr").Checked = true;
                        Field<NumericUpDown>(form, "numBtr").Value = 7;
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }
                    var data = ValsaRa.MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete;
                    Assert.True(data.StatLogAutoDelete);
                    Assert.Equal(5, data.StatLogbookValue);
                    Assert.True(data.StatBtrAutoDelete);
                    Assert.Equal(7, data.StatBtrValue);
                    // Opened again, the dialog shows what was saved.
                    using (var form = new frmStatisticActivate(Mekm3Sql.Database))
                    {
                        Assert.True(Field<CheckBox>(form, "chkLog").Checked);
                        Assert.Equal(5, Field<NumericUpDown>(form, "numLog").Value);
                        Assert.True(Field<CheckBox>(form, "chkBtr").Checked);
                        Assert.Equal(7, Field<NumericUpDown>(form, "numBtr").Value);
                    }
                    Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void GlobalXmlIsWrittenAndReadBackForTheSqlLogin()
        {
            Assert.NotNull(TestFolders.Root);
            string globalXml = Path.Combine(TestFolders.Common, "Global.xml");
            using (var dialogs = new DialogGuard())
            {
                MekmGlobalSettings.ReloadGlobalSettings();
                Assert.Contains("Integrated Security=True", MekmSqlSettings.GetSqlConnectionString("srv\\MEKM", "mekmWerk"));

                MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
                settings.AllowSqlAuthentification = true;
                settings.UseFixedSqlAuthentification = true;
                settings.FixedSqlAuthetificationUser = "mekmuser";
                settings.FixedSqlAuthetificationPassword = MekmSqlSettings.PasswordToBase64("Geh€im;1");
                int changed = 0;
                EventHandler onChanged = (s, e) => changed++;
                MekmGlobalSettings.Changed += onChanged;
                try
                {
                    Assert.True(settings.SaveSettings());
                }
                finally
                {
                    MekmGlobalSettings.Changed -= onChanged;
                }
                Assert.Equal(1, changed);
                Assert.DoesNotContain("Geh€im", File.ReadAllText(globalXml));

                // The next reader gets a new object read from the file, and the program logs on with it.
                Assert.NotSame(settings, MekmGlobalSettings.GlobalSettings);
                var csb = new SqlConnectionStringBuilder(MekmSqlSettings.GetSqlConnectionString("srv\\MEKM", "mekmWerk"));
                Assert.Equal("srv\\MEKM", csb.DataSource);
                Assert.Equal("mekmWerk", csb.InitialCatalog);
                Assert.False(csb.IntegratedSecurity);
                Assert.Equal("mekmuser", csb.UserID);
                Assert.Equal("Geh€im;1", csb.Password);

                // An empty file counts as none: the defaults (Windows login).
                File.WriteAllText(globalXml, "");
                MekmGlobalSettings.ReloadGlobalSettings();
                Assert.Contains("Integrated Security=True", MekmSqlSettings.GetSqlConnectionString("srv\\MEKM", "mekmWerk"));

                File.Delete(globalXml);
                MekmGlobalSettings.ReloadGlobalSettings();
                Assert.Empty(dialogs.Closed);
            }
        }
    }
}
