using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.SolreLin;
using MekmTranslator;
using RENVATIX;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Configuration of the open database: its pages (connections, colours, icons, counters,
    /// state alarms, auto delete, crash thresholds, driving-right type, module classes, service
    /// partners, extra fields of modules, users and batteries, finance and departure control)
    /// show the database's settings; OK writes what changed in one trace step and loads the
    /// settings again. A change that needs it asks frmMain for a restart of the database.
    /// </summary>
    public class frmDbConfig : TransForm, SoftwareRightsAdjustable
    {
        private readonly frmMain main;
        private readonly Mekm3Sql database;
        private SoftwareUser softwareUser;
        private MekmDsysLogin dsysLogin;

        private TabControl tabConfig;
        private Button btnOK;
        private Button btnCancel;

        private ctrlDbConfigConnections pageConnections;
        private ctrlDbConfigColors pageColors;
        private ctrlDbConfigIcons pageIcons;
        private ctrlDbConfigCounters pageCounters;
        private ctrlDbConfigStateAlarm pageStateAlarm;
        private ctrlDbConfigAutoDelete pageAutoDelete;
        private ctrlDbConfigCrashThresholds pageCrashThresholds;
        private ctrlDbConfigDrivingRightType pageDrivingRightType;
        private ctrlDbConfigModulClasses pageModulClasses;
        private ctrlDbConfigServicePartners pageServicePartners;
        private ctrlDbConfigFieldsOrder pageModulFields;
        private ctrlDbConfigFieldsOrder pageUserFields;
        private ctrlDbConfigFieldsOrder pageBatteryFields;
        private ctrlDbConfigFinance pageFinance;
        private ctrlDbConfigDepartureControl pageDepartureControl;

        public frmDbConfig(frmMain Main, Mekm3Sql Database, SoftwareUser SoftwareUser)
        {
            main = Main;
            database = Database;
            softwareUser = SoftwareUser;
            InitializeComponent();
            Translate();
            ShowData();
        }

        private void InitializeComponent()
        {
            // The size the anchored controls are placed for, set before they are added (they keep their distances to the edges).
            ClientSize = new Size(800, 570);
            tabConfig = new TabControl { Name = "tabConfig", Location = new Point(8, 8), Size = new Size(784, 520), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(626, 536), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(712, 536), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();

            pageConnections = AddPage("tabConnections", Translate("Connections", "Verbindungen"), new ctrlDbConfigConnections());
            pageColors = AddPage("tabColors", Translate("Colors", "Farben"), new ctrlDbConfigColors());
            pageIcons = AddPage("tabIcons", Translate("Icons", "Symbole"), new ctrlDbConfigIcons());
            pageCounters = AddPage("tabCounters", Translate("Counters", "Zähler"), new ctrlDbConfigCounters());
            pageStateAlarm = AddPage("tabStateAlarm", Translate("StateAlarm", "Statusalarme"), new ctrlDbConfigStateAlarm());
            pageAutoDelete = AddPage("tabAutoDelete", Translate("AutoDelete", "Automatisches Löschen"), new ctrlDbConfigAutoDelete());
            pageCrashThresholds = AddPage("tabCrashThresholds", Translate("CrashThresholds", "Crashschwellen"), new ctrlDbConfigCrashThresholds());
            pageDrivingRightType = AddPage("tabDrivingRightType", Translate("DrivingRightType", "Fahrberechtigungen"), new ctrlDbConfigDrivingRightType());
            pageModulClasses = AddPage("tabModulClasses", Translate("ModulClasses", "Modulklassen"), new ctrlDbConfigModulClasses());
            pageServicePartners = AddPage("tabServicePartners", Translate("ServicePartners", "Servicepartner"), new ctrlDbConfigServicePartners());
            pageModulFields = AddPage("tabModulFields", Translate("ModulFields", "Modulfelder"), new ctrlDbConfigFieldsOrder());
            pageUserFields = AddPage("tabUserFields", Translate("UserFields", "Benutzerfelder"), new ctrlDbConfigFieldsOrder());
            pageBatteryFields = AddPage("tabBatteryFields", Translate("BatteryFields", "Batteriefelder"), new ctrlDbConfigFieldsOrder());
            if (database.AutoSums.Finance.Valid)
                pageFinance = AddPage("tabFinance", Translate("Finance", "Finanzen"), new ctrlDbConfigFinance());
            pageDepartureControl = AddPage("tabDepartureControl", Translate("DepartureControl", "Abfahrtskontrolle"), new ctrlDbConfigDepartureControl());

            Controls.AddRange(new Control[] { tabConfig, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Size saved = MekmUserSettings.UserSettings.DbSettingsSize;
            if (saved.Width > 0 && saved.Height > 0)
            {
                Size = saved;
            }
            StartPosition = FormStartPosition.CenterScreen;
            Icon = RessourceIcons.ConfigDB;
            Name = "frmDbConfig";
            Text = Translate("DbConfig", "Datenbankkonfiguration");
            ResizeEnd += (s, e) => MekmUserSettings.UserSettings.DbSettingsSize = Size;
            FormClosed += (s, e) => dsysLogin?.Dispose();
        }

        private T AddPage<T>(string name, string text, T page) where T : Control
        {
            TabPage tabPage = new TabPage(text) { Name = name };
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabConfig.TabPages.Add(tabPage);
            return page;
        }

        private void ShowData()
        {
            dsysLogin = new MekmDsysLogin(database.SqlConnectionString, "Mobile Easykey Manager");
            pageConnections.ShowData(dsysLogin);
            pageColors.ShowData(database.DsysConfig);
            pageIcons.ShowData(database.DsysConfig);
            pageCounters.ShowData(database.DsysConfig);
            pageStateAlarm.ShowData(database.DsysConfig);
            pageAutoDelete.ShowData(database.DsysConfig);
            pageCrashThresholds.ShowData(database);
            pageDrivingRightType.ShowData(database, softwareUser);
            pageModulClasses.ShowData(database);
            pageServicePartners.ShowData(database);
            pageModulFields.ShowData(database, ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraModulFielsd, softwareUser);
            pageUserFields.ShowData(database, ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraUserFields, softwareUser);
            pageBatteryFields.ShowData(database, ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraBatteryFields, softwareUser);
            pageFinance?.ShowData(database);
            pageDepartureControl.ShowData(database);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int changes = 0;
            bool forceRestart = false;
            try
            {
                using (MekmDt.ManualStep step = database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DbConfig))
                {
                    changes += pageColors.WriteData(step);
                    changes += pageIcons.WriteData(step);
                    changes += pageCounters.WriteData(step);
                    changes += pageStateAlarm.WriteData(step);
                    changes += pageAutoDelete.WriteData(step);
                    changes += pageCrashThresholds.WriteData(step);
                    changes += pageDrivingRightType.WriteData(step, ref forceRestart);
                    changes += pageModulClasses.WriteData(step);
                    changes += pageServicePartners.WriteData(step);
                    changes += pageModulFields.WriteData(step);
                    changes += pageUserFields.WriteData(step);
                    changes += pageBatteryFields.WriteData(step);
                    if (pageFinance != null)
                        changes += pageFinance.WriteData(step);
                    changes += pageDepartureControl.WriteData(step);
                }
                if (changes > 0)
                {
                    database.Update();
                    database.DsysConfig.Refresh();
                    MekmDatabaseSettings.SetDatabaseSettings(database.DsysConfig);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                frmErrorBox.ShowDialog(this, ErrorNums.Unknown, Text, ex);
                return;
            }
            Cursor = Cursors.Default;
            if (forceRestart)
            {
                main.RestartDatabasePending = true;
            }
            DialogResult = DialogResult.OK;
            Close();
            if (forceRestart && frmQuestionBox.ShowYesNoDialog(main, Text, main.RestartDatabasePendingText) == DialogResult.Yes)
            {
                main.RestartDatabaseNow();
            }
        }

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.softwareUser = softwareUser;
            if (softwareUser != null && !softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.DbConfigView))
            {
                Close();
            }
        }
    }
}
