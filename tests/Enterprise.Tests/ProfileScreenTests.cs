using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// Device profiles and locations: the profile pages edited from the main window on a database of the SQL
    /// Server stand-in, and the screens' own computations driven from typed DataSet rows, typed text or files.
    /// </summary>
    public class ProfileScreenTests
    {
        [Fact]
        public void SmsActionEditorCombinesDelayedChannelsWithSmsChannel6()
        {
            DateTime t = new DateTime(2000, 1, 1);
            // Channel 2, delayed and released only by SMS channel 6: the device's event 42.
            var row = new DataSetMekm3().SmsActions.AddSmsActionsRow(Guid.NewGuid(), "Kanal 2", new byte[8], Guid.Empty, (short)SmsActionTypes.SmsChannel2, 20, false, true, false, t, t, "", "", "", false, 0);
            using (var dialog = new frmProfileSmsActionEdit(null, null, Guid.Empty, row.EventNumber, row.FallingEdge, row.Delay, row.CombinedWithSms6, row.Latched, row.StartTime, row.EndTime))
            {
                dialog.icmbAction.SelectedValue = row.EventNumber;
                Assert.True(dialog.CombineWithSms6);
                Assert.Equal(20, dialog.Delay);
                Assert.Equal(42, GlobalSmsActionTypes.GetSmsActionEventNumber(row));

                // Channel 3 latched: what the profile's SMS action list writes back after OK.
                dialog.icmbAction.SelectedValue = (short)SmsActionTypes.SmsChannel3;
                Field<CheckBox>(dialog, "chkLatched").Checked = true;
                row.EventNumber = (short)dialog.icmbAction.SelectedValue;
                row.Delay = dialog.Delay;
                row.CombinedWithSms6 = dialog.CombineWithSms6;
                row.Latched = dialog.Latched;
                Assert.Equal(54, GlobalSmsActionTypes.GetSmsActionEventNumber(row));

                // Channel 6 has a delay but no variant combined with itself.
                dialog.icmbAction.SelectedValue = (short)SmsActionTypes.SmsChannel6;
                Assert.False(dialog.CombineWithSms6);
                Assert.Equal(20, dialog.Delay);
            }
        }

        [Fact]
        public void SmsEventsPageInitListsTheSmsEvents()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "SmsEvents", out string db);
                try
                {
                    // The page (shown for no profile type of this version: put in by the window's ShowTab) activated as the profile pages are: its events are the SMS events
                    // (none in a new database).
                    Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                    MainWindowTests.Pump(1000);
                    var prop = Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp");
                    Call(prop, "ShowTab", 0, "tabSmsModul", true);
                    var sms = Field<ctrlProfileSmsLogEntries>(prop, "ProfileSmsLogEntries");
                    var errors = new List<string>();
                    dialogs.Answer = f => { if (f is frmErrorBox) errors.Add(Field<string>(f, "longText")); return false; };
                    sms.Activate(Mekm3Sql.Database, null);
                    Assert.True(errors.Count == 0, string.Join("|", errors));
                    Assert.Empty((System.Data.DataRow[])Field<IxleRia.JaltaTec.AlvaNo>(sms, "icmbEvent1").DataSource);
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
        public void DeviceProfilesAreEditedOnTheirPagesAndSaved()
        {
            string db;
            Guid hybrid, pro, plus, duo, modularPlus;
            bool seat, used, passive, passive2, passive3;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Profiles", out db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                var prop = Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp");
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                var known = new HashSet<Guid>();
                Func<string, Guid> add = button =>
                {
                    Call(tree, button, null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    // The user clicks the new profile in the tree.
                    Guid id = Mekm3Sql.Database.dsMekm3.Profiles.Select(r => r.ProfileID).Single(p => known.Add(p));
                    tv.SelectSingleNode(tv.Nodes.Find("X:" + id, true).Single(), true);
                    MainWindowTests.Pump(1000);
                    Assert.Equal(id, tree.SelectedProfileRow.ProfileID);
                    return id;
                };
                Func<string, string, string, CheckBox> toggle = (page, control, box) =>
                {
                    ScreenTests.ShowPage(prop, page);
                    CheckBox check = Field<CheckBox>(Field<Control>(prop, control), box);
                    check.Checked = !check.Checked;
                    return check;
                };

                // A hybrid profile: memory for a fixed number of log entries, login and log entries pages.
                hybrid = add("btnNewHybrid_Click");
                ScreenTests.ShowPage(prop, "tabMem");
                var mem = Field<Control>(prop, "ProfileMem");
                Field<RadioButton>(mem, "rbtnFixedLogCount").Checked = true;
                Field<NumericUpDown>(mem, "numMemLog").Value = 1000;
                Call(mem, "Mem_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                seat = toggle("tabLogin", "ProfileLogin", "chkLoginWithoutSeat").Checked;
                used = toggle("tabEvents", "ProfileBasicLogEntries", "chkEventUsed").Checked;

                // A Modular Pro profile: GPS recording on every 120 s, heartbeat 600 s.
                pro = add("btnNewModularPro_Click");
                ScreenTests.ShowPage(prop, "tabGPS");
                var gps = Field<Control>(prop, "ProfileGPS");
                Field<CheckBox>(gps, "chkGPSRecord").Checked = true;
                Field<NumericUpDown>(gps, "numGPSRecord").Value = 120;
                Call(gps, "numGPSRecord_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<NumericUpDown>(gps, "numHeartbeat").Value = 600;
                Call(gps, "numHeartbeat_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                // The VDI page shows while the user holds Shift+Ctrl; the GSM page is hidden for every profile type
                // of this version: each is put in as the refresh puts in a shown page.
                Action<string> showHidden = page =>
                {
                    ScreenTests.ShowPage(prop, "tabProfile");
                    Call(prop, "ShowTab", 1, page, true);
                    ScreenTests.ShowPage(prop, page);
                };
                showHidden("tabVDI");
                Field<RadioButton>(Field<Control>(prop, "ProfileVDI"), "optDP_JH_VDIPlus").Checked = true;
                showHidden("tabPhone");
                var gsm = Field<Control>(prop, "ProfileGsm");
                Field<TextBox>(gsm, "txtBase").Text = "+4930123456";
                Call(gsm, "txtBase_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<CheckBox>(gsm, "chkUsePermissions").Checked = true;

                // Crash, crash 2R and Modular Plus: passive crash switched; Modular Plus takes it with its save button.
                plus = add("btnNewCrashPlusLegacy_Click");
                passive = toggle("tabCrash", "ProfileCrash", "chkPassiveCrash").Checked;
                duo = add("btnNewCrashDuo_Click");
                passive2 = toggle("tabCrash2R", "ProfileCrash2R", "chkPassiveCrash").Checked;
                modularPlus = add("btnNewCrashRemote_Click");
                passive3 = toggle("tabCrashCS3Mek", "ctrlProfileCrashModularPlus1", "chkPassiveCrash").Checked;
                Call(Field<Control>(prop, "ctrlProfileCrashModularPlus1"), "btnSaveCSIII_Click", null, EventArgs.Empty);

                // A finance profile: its button stays hidden without the finance unlock code; started as the button does
                // once the code lets it through, the profile is written, and the tree leaves it out without the code.
                Assert.False(Field<ToolStripItem>(tree, "btnNewFinanceProfile").Available);
                Call(tree, "btnNewFiProfile_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM FiProfile"));
                Assert.Empty(tv.Nodes.Find("X:" + Mekm3Sql.Database.dsMekm3.FiProfile.Single().ID, true));
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            // Opened again, the program's data layer reads what each page wrote.
            using (Form owner = new Form())
            using (Mekm3Sql again = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                again.FillUITable(Mekm3DataSet.UITables.Profiles);
                var row = again.dsMekm3.Profiles.FindByProfileID(hybrid);
                Assert.Equal(new object[] { 1000, 0, seat, used ? 3 : 0 }, new object[] { row.LogCount, row.UserCount, row.LoginWithoutSeat, (int)row.EvUsedLogMode });
                row = again.dsMekm3.Profiles.FindByProfileID(pro);
                Assert.Equal(new object[] { 120, 600, (byte)VDISeatEnum.DataPaq_JH_VDI, "+4930123456", true }, new object[] { row.GPSTick, row.Heartbeat, row.VDISeat, row.GsmPhoneHome, row.GsmUsePermissions });
                Assert.Equal(new[] { passive, passive2, passive3 }, new[] { plus, duo, modularPlus }.Select(id => again.dsMekm3.Profiles.FindByProfileID(id).PassiveCrash));
            }
        }

        /// <summary>
        /// A profile only looked at on the GPS and VDI pages keeps its change time; the event-used box and the
        /// load-sensor choice stamp and save the profile; the old crash group's relay box switches its own label.
        /// </summary>
        [Fact]
        public void ProfilePagesSaveWhatTheUserChangesAndNotWhatTheyOnlyShow()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ProfileStamps", out string db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                var prop = Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp");
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                var known = new HashSet<Guid>();
                Func<string, DataSetMekm3.ProfilesRow> add = button =>
                {
                    if (known.Count > 0) ScreenTests.ShowPage(prop, "tabProfile");
                    Call(tree, button, null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Guid id = Mekm3Sql.Database.dsMekm3.Profiles.Select(r => r.ProfileID).Single(p => known.Add(p));
                    tv.SelectSingleNode(tv.Nodes.Find("X:" + id, true).Single(), true);
                    MainWindowTests.Pump(1000);
                    return tree.SelectedProfileRow;
                };
                Func<Guid, string, object> stored = (id, column) => SqlStandIn.Scalar(db, "SELECT " + column + " FROM Profiles WHERE ProfileID = '" + id + "'");
                Action showVdi = () =>
                {
                    ScreenTests.ShowPage(prop, "tabProfile");
                    Call(prop, "ShowTab", 1, "tabVDI", true);
                    ScreenTests.ShowPage(prop, "tabVDI");
                };

                // A Modular Pro profile set to GPS compression and VDI plus; a second one only looked at on both pages.
                add("btnNewModularPro_Click");
                ScreenTests.ShowPage(prop, "tabGPS");
                var compress = Field<IxleRia.SolreLin.RwGroupCheckBox>(Field<Control>(prop, "ProfileGPS"), "chkGroupGPSCompress");
                compress.Checked = !compress.Checked;
                showVdi();
                Field<RadioButton>(Field<Control>(prop, "ProfileVDI"), "optDP_JH_VDIPlus").Checked = true;
                Guid other = add("btnNewModularPro_Click").ProfileID;
                object shown = stored(other, "LastChangeTime");
                ScreenTests.ShowPage(prop, "tabGPS");
                showVdi();
                Assert.Equal(shown, stored(other, "LastChangeTime"));

                // A hybrid profile: the event-used box and event 1 as load sensor, each stamped and saved at once.
                Guid hybrid = add("btnNewHybrid_Click").ProfileID;
                ScreenTests.ShowPage(prop, "tabEvents");
                Control events = Field<Control>(prop, "ProfileBasicLogEntries");
                CheckBox used = Field<CheckBox>(events, "chkEventUsed");
                used.Checked = !used.Checked;
                Assert.Equal(used.Checked ? 3 : 0, Convert.ToInt32(stored(hybrid, "EvUsedLogMode")));
                Field<RadioButton>(events, "optEvent1AsLoadSensor").Checked = true;
                Assert.Equal(1, Convert.ToInt32(stored(hybrid, "LoadSensorMode")));

                // Modular Plus: the relay box of the old crash group switches the seconds label beside its lock time.
                add("btnNewCrashRemote_Click");
                ScreenTests.ShowPage(prop, "tabCrashCS3Mek");
                Control crash = Field<Control>(prop, "ctrlProfileCrashModularPlus1");
                Field<CheckBox>(crash, "chkActiveCrash").Checked = true;
                Field<CheckBox>(crash, "chkActiveFlash").Checked = true;
                CheckBox relay = Field<CheckBox>(crash, "chkActiveRelais");
                relay.Checked = true;
                Assert.True(Field<Label>(crash, "lblSeconds").Enabled);
                relay.Checked = false;
                Assert.False(Field<Label>(crash, "lblSeconds").Enabled);
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>
        /// A device profile that a module has as its crash profile, deleted with "Ja": the module no longer points at it.
        /// </summary>
        [Fact]
        public void DeletedProfileIsTakenFromTheModulesThatHaveItAsCrashProfile()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CrashDelete", out _);
                ctrlMainTreeModules modules = main.MainWindow1.MainTreeModule;
                Call(modules, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Guid modul = modules.SelectedModulRow.ModulID;
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                Call(tree, "btnNewCrashRemote_Click", null, EventArgs.Empty);
                Call(tree, "btnNewCrashRemote_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Guid id = Mekm3Sql.Database.dsMekm3.Profiles.First().ProfileID;
                modules.SelectedModulRows.CrashProfile = id;
                tv.SelectSingleNode(tv.Nodes.Find("X:" + id, true).Single(), true);
                MainWindowTests.Pump(1000);
                int asked = 0;
                dialogs.Answer = f => { if (!(f is frmQuestionBox)) return false; asked++; f.DialogResult = DialogResult.Yes; return true; };
                Call(tree, "btnDelete_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, asked);
                Assert.Equal(Guid.Empty, Mekm3Sql.Database.dsMekm3.Modules.FindByModulID(modul).CrashProfileGuid);
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>
        /// A changed value on the Modular Plus crash page and a click on another profile in the tree: the page asks
        /// about its unsaved changes (answered "save"), they go into the profile they were made on, and the other
        /// profile shows and keeps its own values.
        /// </summary>
        [Fact]
        public void CrashPageAsksAboutUnsavedChangesWhenAnotherProfileIsSelected()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CrashLeave", out string db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                var prop = Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp");
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                Call(tree, "btnNewCrashRemote_Click", null, EventArgs.Empty);
                Call(tree, "btnNewCrashRemote_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Guid[] ids = Mekm3Sql.Database.dsMekm3.Profiles.Select(r => r.ProfileID).ToArray();
                tv.SelectSingleNode(tv.Nodes.Find("X:" + ids[0], true).Single(), true);
                MainWindowTests.Pump(1000);
                ScreenTests.ShowPage(prop, "tabCrashCS3Mek");
                Control page = Field<Control>(prop, "ctrlProfileCrashModularPlus1");
                CheckBox passive = Field<CheckBox>(page, "chkPassiveCrash");
                bool own = passive.Checked;
                passive.Focus();
                passive.Checked = !own;

                int asked = 0;
                dialogs.Answer = f => { if (!(f is frmQuestionBox)) return false; asked++; f.DialogResult = DialogResult.Yes; return true; };
                // The user clicks the other profile: the tree takes the focus, then selects it.
                tv.Focus();
                tv.SelectSingleNode(tv.Nodes.Find("X:" + ids[1], true).Single(), true);
                MainWindowTests.Pump(1000);
                Assert.Equal(ids[1], tree.SelectedProfileRow.ProfileID);
                Assert.Equal(1, asked);
                Assert.Equal(own, passive.Checked);
                Call(page, "btnSaveCSIII_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Func<Guid, bool> stored = id => Convert.ToBoolean(SqlStandIn.Scalar(db, "SELECT PassiveCrash FROM Profiles WHERE ProfileID = '" + id + "'"));
                Assert.Equal(new[] { !own, own }, ids.Select(stored));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>
        /// A profile added with the tree's tool bar while the profile added before still has the focus on its page:
        /// the pages are replaced without an error, and the new profile shows its pages. A module's log page then
        /// opens with the profiles' event icons.
        /// </summary>
        [Fact]
        public void ProfileAddedWhileAPageOfTheSelectedProfileHasTheFocusIsShown()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "AddFocus", out string db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                TabControl tabs = Field<TabControl>(Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp"), "ProfileTabs");
                Field<ToolStripItem>(tree, "btnNewHybrid").PerformClick();
                MainWindowTests.Pump(1000);
                Assert.True(tabs.ContainsFocus);
                Field<ToolStripItem>(tree, "btnNewCrashRemote").PerformClick();
                MainWindowTests.Pump(1000);
                // The user clicks the new profile in the tree.
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                Guid id = Mekm3Sql.Database.dsMekm3.Profiles.Single(r => r.ProfileType == (int)HybridProfileTypes.crashremote).ProfileID;
                tv.SelectSingleNode(tv.Nodes.Find("X:" + id, true).Single(), true);
                MainWindowTests.Pump(1000);
                Assert.True(tabs.TabPages.ContainsKey("tabCrashCS3Mek"));
                // A new module's log page, whose events show the profiles' event icons, is set up.
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabModulesTree");
                MainWindowTests.Pump(1000);
                Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                main.MainWindow1.Goto(ctrlMain.MainTrees.Modules, main.MainWindow1.MainTreeModule.SelectedModulRow.ModulID, ctrlMain.SubTabs.Log);
                MainWindowTests.Pump(1000);
                var log = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul").TabPages["tabModulesLog"].Controls.OfType<ctrlModulLog>().Single();
                Assert.NotEqual("~FilterRange", Field<ToolStripItem>(log, "toolLabelFilterRange").Text);
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void AccessPointAndMacEntryTakeTwelveHexDigitsAndRefuseTheFirstBadLine()
        {
            using (var form = new frmEnterAccessPoints())
            {
                Field<TextBox>(form, "txtAccessPoints").Text = "00:1A:2B:3C:4D:5E Lager Nord\r\n001a2b3c4d5f\r\n\r\n00-1A-2B-3C-4D-60;Tor 3\r\n";
                form.Show();
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // A line without a name is named after its address.
                Assert.Equal(new[]
                {
                    new KeyValuePair<long, string>(0x001A2B3C4D5E, "Lager Nord"),
                    new KeyValuePair<long, string>(0x001A2B3C4D5F, "00:1A:2B:3C:4D:5F"),
                    new KeyValuePair<long, string>(0x001A2B3C4D60, "Tor 3"),
                }, Field<List<KeyValuePair<long, string>>>(form, "entries"));
            }
            using (var form = new frmEnterAccessPoints())
            {
                TextBox text = Field<TextBox>(form, "txtAccessPoints");
                text.Text = "001A2B3C4D5E\r\nZZ:11 Halle\r\n001A2B3C4D5F";
                form.Show();
                Field<Button>(form, "btnOK").PerformClick();
                // The dialog stays open with the bad line marked and nothing taken.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(14, text.SelectionStart);
                Assert.Equal("ZZ:11 Halle".Length, text.SelectionLength);
                Assert.Empty(Field<List<KeyValuePair<long, string>>>(form, "entries"));
            }
            using (var form = new frmEnterMac())
            {
                form.MacAddressString = "1A2B3C4D5E";
                form.Show();
                Field<Button>(form, "btnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.MacAddressString = "1A-2B-3C-4D-5E-6F";
                Field<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("1A:2B:3C:4D:5E:6F", form.MacAddressString);
            }
        }

        [Fact]
        public void Crash2ImportReadsDescriptionSettingsAndTeachValuesFromTheFile()
        {
            string full = Path.Combine(TestFolders.Root, "crash2_full.txt");
            File.WriteAllLines(full, new[] { "; Crash 2", "SetText:P:0;Stapler_Halle_3", "SetPara1:P:1;0A0B0C", "SetPara2:P:2;112233" });
            string teachOnly = Path.Combine(TestFolders.Root, "crash2_teach.txt");
            File.WriteAllLines(teachOnly, new[] { "SetPara2:P:2;445566" });
            string broken = Path.Combine(TestFolders.Root, "crash2_broken.txt");
            File.WriteAllLines(broken, new[] { "SetText:Stapler", "SetPara1:X:1;0A" });

            using (var dialog = new frmProfileCrash2RC3ImportFrom2())
            {
                MethodInfo enableSelect = typeof(frmProfileCrash2RC3ImportFrom2).GetMethod("EnableSelect", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo fileName = typeof(frmProfileCrash2RC3ImportFrom2).GetField("fullFileName", BindingFlags.Instance | BindingFlags.NonPublic);
                Button ok = Field<Button>(dialog, "btnOK");

                // As the file button does after a file is chosen.
                fileName.SetValue(dialog, full);
                enableSelect.Invoke(dialog, null);
                Assert.True(ok.Enabled);
                Assert.True(dialog.DoDescription && dialog.DoSettings && dialog.DoTeachValues);
                Assert.Equal("Stapler Halle 3", dialog.SetTextValue);
                Assert.Equal("(Stapler Halle 3)", Field<Label>(dialog, "lblDescription").Text);
                Assert.Equal(new[] { "0A0B0C", "112233", "112233" }, new[] { dialog.Para1Value, dialog.Para2Value, dialog.TeachValue });
                Assert.Equal("crash2_full.txt", dialog.TeachDescription);

                // Teach values alone: no description, no settings without the first parameter.
                fileName.SetValue(dialog, teachOnly);
                enableSelect.Invoke(dialog, null);
                Assert.True(ok.Enabled && dialog.DoTeachValues && !dialog.DoDescription && !dialog.DoSettings);
                Assert.Equal("445566", dialog.TeachValue);

                // Lines not of the form "Key:P:x;value", or a file that is gone, offer nothing.
                foreach (string file in new[] { broken, Path.Combine(TestFolders.Root, "missing.txt") })
                {
                    fileName.SetValue(dialog, file);
                    enableSelect.Invoke(dialog, null);
                    Assert.False(ok.Enabled);
                    Assert.False(Field<GroupBox>(dialog, "groupSelect").Enabled);
                }
            }
        }

        [Fact]
        public void ProfileTreePlacesProfilesInTheirGroupsAndMarksInvalidOnesUpToTheRoot()
        {
            Guid plant = Guid.NewGuid(), hall = Guid.NewGuid(), hallSouth = Guid.NewGuid(), a = Guid.NewGuid(), b = Guid.NewGuid();
            Guid crash = Guid.NewGuid(), gps = Guid.NewGuid(), login = Guid.NewGuid();
            var ds = new RenveTix.DataSetProfiles();
            // A group before its parent group, and two groups left naming each other as parent.
            ds.ProfileGroups.AddProfileGroupsRow(hallSouth, "Halle Süd", Guid.Empty, hall, plant, false);
            ds.ProfileGroups.AddProfileGroupsRow(plant, "Werk", Guid.Empty, Guid.Empty, Guid.Empty, true);
            ds.ProfileGroups.AddProfileGroupsRow(hall, "Halle", Guid.Empty, plant, plant, false);
            ds.ProfileGroups.AddProfileGroupsRow(a, "A", Guid.Empty, b, Guid.Empty, false);
            ds.ProfileGroups.AddProfileGroupsRow(b, "B", Guid.Empty, a, Guid.Empty, false);
            ds.Profiles.AddProfilesRow(crash, "Crash Süd", Guid.Empty, false, (byte)HybridProfileTypes.hybrid, hallSouth, plant);
            ds.Profiles.AddProfilesRow(gps, "GPS", Guid.Empty, true, (byte)HybridProfileTypes.hybrid, Guid.Empty, Guid.Empty);
            ds.Profiles.AddProfilesRow(login, "Login", Guid.Empty, true, (byte)HybridProfileTypes.hybrid, hall, plant);

            using (var tree = new RenveTix.ProfileTreeView())
            {
                // What LoadTreeView does with the two tables it reads.
                int count = (int)typeof(RenveTix.ProfileTreeView).GetMethod("LoadProfiles", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { ds.ProfileGroups, ds.Profiles });
                Assert.Equal(3, count);

                Func<TreeNode, string[]> children = n => n.Nodes.Cast<TreeNode>().Select(c => c.Name).OrderBy(s => s).ToArray();
                TreeNode root = tree.tv.Nodes[0];
                Assert.Equal(new[] { "G:" + a, "R:" + plant, "X:" + gps }.OrderBy(s => s), children(root));
                // The looping pair stays under the root instead of hanging the load.
                Assert.Equal(new[] { "G:" + b }, children(root.Nodes["G:" + a]));
                TreeNode hallNode = root.Nodes["R:" + plant].Nodes["G:" + hall];
                Assert.Equal(new[] { "G:" + hallSouth, "X:" + login }.OrderBy(s => s), children(hallNode));
                Assert.Equal(plant, ((RenveTix.TreeNodeEx)hallNode.Nodes["X:" + login].Tag).Scope);

                // The invalid profile marks its group and every group above it.
                TreeNode south = hallNode.Nodes["G:" + hallSouth];
                Assert.All(new[] { south.Nodes["X:" + crash], south, hallNode, hallNode.Parent, root }, n => Assert.StartsWith("X", n.ImageKey));
                Assert.False(root.Nodes["G:" + a].ImageKey.StartsWith("X"));

                // Selecting the plant selects the profiles below it.
                tree.SelectNodes(new[] { "R:" + plant });
                Assert.Equal(new[] { crash, login }.OrderBy(g => g), tree.GetSelectedProfiles().OrderBy(g => g));
                Assert.False(tree.IsAllProfilesSelected());
            }
        }
    }
}
