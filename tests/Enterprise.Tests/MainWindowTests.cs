using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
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

        [Fact]
        public void MainWindowStartsWithoutDatabaseAndDispatchesItsMenu()
        {
            Assert.NotNull(TestFolders.Root);
            using (var dialogs = new DialogGuard())
            {
                frmMain.Splash = new Form();
                // One main window a process: the service trigger of an earlier window of this test run goes.
                typeof(ServiceTrigger).GetField("trigger", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                using (frmMain main = new frmMain())
                {
                    Assert.False(frmMain.ProgramExit);
                    main.Show();
                    Pump(3000);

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
