/*
 * Builds the global settings dialog and fills its controls from one snapshot of the stored
 * settings. The main constructor loads MekmGlobalSettings once into the settings field. It then
 * copies each value into the checkboxes, radio buttons, text boxes and numeric boxes. Controls and
 * tab pages are hidden or removed according to GlobalVersion.LightMode, OemMode, the stored values
 * and whether Shift or Control is held when the form opens. Software rights are applied after
 * every control is filled, and initServer runs last with the initializing flag raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwTreeViews;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using IxleRia.RwHexBoxes;
using MekmTranslator;
using MEKM3;
using ValsaRa;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using MEKM3;
using MEKM3.DbIcons;
using MEKM3.Remote.Client;
using ComponentPro.Net;
using System.Net;
using ComponentPro.System;

namespace MEKM3
{
    public partial class frmGlobalSettings : TransForm, SoftwareRightsAdjustable
    {
        #region Fields

        /// <summary>
        /// Snapshot returned by MekmGlobalSettings.GetGlobalSettings in the main constructor; the
        /// parameterless constructor never assigns it, so it stays null on that path.
        /// </summary>
        MekmGlobalSettings settings;
        List<string> ExistingServerInstances = new List<string>();
        object lockServer = new object();
        List<string> ExistingDatabaseNames = new List<string>();
        /// <summary>
        /// True only while the main constructor runs initServer; it is set just before that call
        /// and cleared right after it.
        /// </summary>
        private bool initializing;
        private MekmSqlBrowserClient SqlBrowserClient;
        private frmOpenDbSearchSelect SearchSelect;
        /// <summary>
        /// Starts at Both, so server searches cover both modes unless something else changes the
        /// mode.
        /// </summary>
        private frmOpenDbSearchServer.SearchModes searchMode = frmOpenDbSearchServer.SearchModes.Both;

        /// <summary>
        /// Set to true only in the default branch of the AutoSendError switch, when the stored
        /// value matches none of the four named choices.
        /// </summary>
        private bool tryProxy;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string detailedMessage = "";

        private ImageList iListDb;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabOpenDatabase;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupServer;
        private TableLayoutPanel tableLayoutPanel2;
        private TabPage tabAdmin;
        private GroupBox groupAdmin;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckBox chkAdminMode;
        private TabPage tabAlarm;
        private GroupBox groupBoxAlarmPopups;
        private TableLayoutPanel tableLayoutPanel13;
        private TabPage tabModulUpdate;
        private GroupBox groupCriticalUpdates;
        private TableLayoutPanel tableLayoutPanel16;
        private RwLabel lblCriticalUpdateHint;
        private RadioButton optReadLogWithCriticalUpdate_Always;
        private RadioButton optReadLogWithCriticalUpdate_Ask;
        private CheckBox chkThisOnly;
        private RwImageCombo iCmbServers;
        private Button btnSearchServer;
        private GroupBox groupDatabase;
        private TableLayoutPanel tableLayoutPanel8;
        private CheckBox chkAutoOpenHideOpenClose;
        private GroupBox groupDatabaseMenue;
        private TableLayoutPanel tableDatabaseMenue;
        private CheckBox chkHideCreateDBMenueEntries;
        private CheckBox chkHideBackupMenue;
        private Panel panelAutoScrollDatabaseMenue;
        private RwLabel lblPopupHint1;
        private CheckBox chkPopupWarning;
        private CheckBox chkPopupAlarm;
        private CheckBox chkPopupOverdue;
        private CheckBox chkPopupAlarmReset;
        private CheckBox chkPopupLimitChanges;
        private RadioButton optPopupOnTopAll;
        private RadioButton optPopupOnTopMekm;
        private RadioButton optPopupOnTopNo;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupPopup;
        private GroupBox groupPopupType;
        private TableLayoutPanel tableLayoutPanel5;
        private TabPage tabSavedErrors;
        private GroupBox groupBox2;
        private Button btnSaveErrors;
        private TableLayoutPanel tableLayoutPanel7;
        private RwLabel lblSaveErrorHint;
        private TabPage tabCenters;
        private TabPage tabCable;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel10;
        private PictureBox picCableConnection;
        private CheckBox chkCableAutoProgram;
        private CheckBox chkCableAutoReadLogNew;
        private CheckBox chkCableAutoReadBtr;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox chkCableAutoSyncClock;
        private Label lblCableAutoSyncClockDiffText;
        private RadioButton optAutoOpenDatabaseLast;
        private RadioButton optAutoOpenDatabase;
        private RadioButton optAutoOpenDatabaseNone;
        private TextBox txtAutoOpenDatabase;
        private Button btnAutoOpenDatabase;
        private ctrlDateTimePickerAutoSize dtpCableAutoSyncClockDiff;
        private CheckBox chkDoNotAutoDelete;
        private TabPage tabProgUpdates;
        private GroupBox groupProgUpdates;
        private TableLayoutPanel tableLayoutPanel11;
        private CheckBox chkSerachProgUpdateEveryStart;
        private CheckBox chkProgUpdateOnceAWeek;
        private RwLabel lblProgUpdateHint;
        private Label lblLogViewLimit;
        private NumericUpDown numLogbookViewLimit;
        private CheckBox chkSearchProgUpdateManually;
        private CheckBox chkModulRights_ReadOnly;
        private CheckBox chkModulGroupRights_ReadOnly;
        private GroupBox groupWindowModules;
        private TableLayoutPanel tableLayoutPanel12;
        private GroupBox groupWindowUsers;
        private TableLayoutPanel tableLayoutPanel14;
        private CheckBox chkViewDeleteTransponderButton;
        private CheckBox chkSupportMode;
        private Label lblSupportMode;
        private CheckBox chkPopupCrash;
        private CheckBox chkModulProperties_ViewModulPicture;
        private CheckBox chkUserProperties_ViewUserPicture;
        private CheckBox chkUserProperties_ViewUsergroupPicture;
        private CheckBox chkModulProperties_ViewModulgroupPicture;
        private RwLabel lblHint2;
        private Label lblAttention;
        private GroupBox groupTabs;
        private RadioButton optAutoOpenGotoInfoCenter;
        private RadioButton optAutoOpenRestoreTabs;
        private CheckBox chkFirmwareupdate;
        private CheckBox chkFirmwareupdateDtoF;
        private GroupBox groupWindowBattery;
        private TableLayoutPanel tableLayoutPanel9;
        private CheckBox chkViewDeleteBatTransponderButton;
        private CheckBox chkUserProperties_ViewBatPicture;
        private CheckBox chkUserProperties_ViewBatgroupPicture;
        private GroupBox groupPlugAndPlay;
        private TableLayoutPanel tableLayoutPanel15;
        private CheckBox chkPlugAndPlayAutostartCable;
        private CheckBox chkPlugAndPlayAutostartTable;
        private GroupBox groupFTDI;
        private TableLayoutPanel tableLayoutPanel17;
        private Button btnInstFTDI;
        private Label lblInstalledVersion;
        private Label lblFTDIVersion;
        private CheckBox chkCheckFTDI;
        private CheckBox chkPlugAndPlayCheckForeignPorts;
        private CheckBox chkPlugAndPlayAutostartInfrared;
        private PictureBox picInfraredConnection;
        private Label lblCableAndInfraredConnection;
        private RadioButton optAutoOpenDatabaseAuto;
        private CheckBox chkMekmColors;
        private Label lblMekmColors;
        private TableLayoutPanel tableLayoutPanel18;
        /// <summary>
        /// Group checkbox bound to AllowSqlAuthentification; the Auto and Fixed radio buttons
        /// inside it mirror UseFixedSqlAuthentification.
        /// </summary>
        private RwGroupCheckBox chkSqlAuthentification;
        private TableLayoutPanel tableLayoutPanel19;
        private RadioButton optSqlAuthAuto;
        private RadioButton optSqlAuthentificationFixed;
        private Label lblSqlName;
        private TextBox txtSqlUserName;
        private Label lblSqlPassword;
        private TextBox txtSqlPassword;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel20;
        private RwLabel rwLabel1;
        private RwLabel lblErrorReportHint;
        private GroupBox groupAutoSendErrors;
        private TableLayoutPanel tableLayoutPanel21;
        private RadioButton optSendErrorAnonym;
        private RadioButton optSendErrorAuto;
        private Label lblSendErrorName;
        private Label lblSendErrorEmail;
        private RwTextBox txtSendErrorName;
        private RwTextBox txtSendErrorEmail;
        private RadioButton optSendErrorDefault;
        private Label lblSendErrorDefault;
        private RadioButton optSendErrorNo;
        private RadioButton optSendErrorYes;
        private Label lblSendErrorEmptyEmail;
        private Label lblSendError;
        /// <summary>
        /// Started only when the stored AutoSendError value is not one of the known choices,
        /// together with the LemonChiffon highlight on groupAutoSendErrors.
        /// </summary>
        private System.Windows.Forms.Timer tmrSendErrorBlink;
        private Panel panel1;
        private Button btnTestErrorApi;
        private PictureBox picErrorApiOK;
        private PictureBox picErrorApiError;
        private Label lblErrorApiTestResponse;
        private System.Windows.Forms.Timer tmrSendErrorApiAnimation;
        private TableLayoutPanel tableErrorApiTest;
        private Button btnErrorApiErrorDetails;
        private System.Windows.Forms.Timer tmrTryProxy;
        private TabPage tabProxy;
        private TableLayoutPanel tableLayoutPanel22;
        private Panel panelProxy;
        private TableLayoutPanel tableLayoutPanel24;
        private Label lblProxyUserName;
        private Label lblProxyPassword;
        private TextBox txtProxyUser;
        private TextBox txtProxyPassword;
        private Label lblProxyAddress;
        private TextBox txtProxyAddress;
        private Panel panel3;
        private Button btnProxyDelete;
        private Button btnProxyAddressSeach;
        private Panel panelTestInternetAccess;
        private Label lbltestInternetAccess;
        private RwGroupCheckBox chkUseProxy;
        private TableLayoutPanel tableLayoutPanel23;
        private RwGroupCheckBox chkUseFtpProxy;
        private TableLayoutPanel tableLayoutPanel25;
        private Button btnFtpProxyDelete;
        private Panel panelFtpProxy;
        private TableLayoutPanel tableLayoutPanel26;
        private Label lblFtpProxyUserName;
        private Label lblFtpProxyPassword;
        private TextBox txtFtpProxyUser;
        private TextBox txtFtpProxyPassword;
        private Label lblFtpProxyAddress;
        private TextBox txtFtpProxyAddress;
        private Panel panel4;
        private Button btnFtpProxyAddressSeach;
        private Label lblProxyType;
        private Label lblFtpProxyPort;
        private RwNumBox numFtpProxyPort;
        /// <summary>
        /// Holds ProxyType entries: first an Automatically entry with a null type, then one entry
        /// per FtpProxyType enum value.
        /// </summary>
        private FenneLia cmpFtpProxyType;
        private NumericUpDown numGpsViewLimit;
        private Label lblGpsViewLimit;
        private RwLabel lblPersonalDataWarning;
        private CheckBox chkIgnorCryptError;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds and translates the controls only; it loads no settings, subscribes to no events
        /// and applies no rights. Each Translate call passes a key with its German default text,
        /// and the returned strings are discarded here.
        /// </summary>
        public frmGlobalSettings()
        {
            this.InitializeComponent();
            this.Translate();

            this.Translate("SearchSqlServerError", "Fehler beim Suchen nach SQL-Servern!");
            this.Translate("Connecting", "Verbindung wird aufgebaut...");
            this.Translate("SqlServer", "SQL-Server");
            this.Translate("SqlInstanceError", "SQL-Server oder Instanz\nnicht erreichbar!");
            this.Translate("NoErrorsFound", "Keine gespeicherten Fehlermeldungen gefunden!");
            this.Translate("CopyOK", "Kopiervorgang abgeschlossen");
            this.Translate("OpenDir", "Soll das Verzeichnis mit der kopierten Datei jetzt geöffnet werden?");
            this.Translate("HideCreateDBMenueEntriesLight", "Menübefehle für '{0}' und '{1}' verbergen");
        }
        /// <summary>
        /// Main constructor. It loads the settings, copies them into the controls, adjusts
        /// visibility for light mode and the held modifier keys, then applies software rights and
        /// runs initServer. frmMain supplies menu texts for the placeholders and AutoSums decides
        /// whether the battery group is shown.
        /// </summary>
        public frmGlobalSettings(frmMain frmMain, SoftwareUser softwareUser, MekmAutoSums AutoSums)
        {
            this.InitializeComponent();
            this.Translate();

            // A static event now holds a delegate to this form; the handler is also called once by
            // hand further down to apply the current service mode.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

            // Light mode hides every group-related option and the battery group. In full mode the
            // battery group is hidden only when AutoSums.Battery is not valid.
            if (GlobalVersion.LightMode)
            {
                // The light text keeps the {0} and {1} placeholders, which are filled with the
                // menu texts a few lines below, exactly as the designer text is.
                chkHideCreateDBMenueEntries.Text = this.Translate("HideCreateDBMenueEntriesLight", "Menübefehle für '{0}' und '{1}' verbergen");
                
                chkModulGroupRights_ReadOnly.Visible = false;
                chkModulProperties_ViewModulgroupPicture.Visible = false;
                chkUserProperties_ViewUsergroupPicture.Visible = false;
                groupWindowBattery.Visible = false;
            }
            else if(!AutoSums.Battery.Valid)
            {
                groupWindowBattery.Visible = false;
            }

            picInfraredConnection.Image = MekmManagerIcons.ConnInfrared16.ToBitmap();
            picCableConnection.Image = MekmManagerIcons.ConnDirect16.ToBitmap();

            groupWindowModules.Text = CommonTranslations.Modules;
            groupWindowUsers.Text = CommonTranslations.Users;
            groupWindowBattery.Text = CommonTranslations.Batteries;

            // Copies the already translated text, so both delete-button checkboxes read the same
            // in every language.
            chkViewDeleteBatTransponderButton.Text = chkViewDeleteTransponderButton.Text;

            txtAutoOpenDatabase.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // The checkbox texts are format strings. For example, "Hide '{0}' and '{1}'" becomes
            // the texts of mnxNew and mnuRestore. A translation with a placeholder beyond the
            // supplied arguments would make string.Format throw a FormatException.
            chkHideCreateDBMenueEntries.Text = string.Format(chkHideCreateDBMenueEntries.Text, frmMain.mnxNew.Text, frmMain.mnuRestore.Text);
            chkHideBackupMenue.Text = string.Format(chkHideBackupMenue.Text, frmMain.mnuBackup.Text);

            // Every control value below is read from this one snapshot.
            settings = MekmGlobalSettings.GetGlobalSettings();

            #region chkSqlAuthentification

            this.chkSqlAuthentification.Checked = this.settings.AllowSqlAuthentification;

            this.optSqlAuthAuto.Checked = !this.settings.UseFixedSqlAuthentification;
            this.optSqlAuthentificationFixed.Checked = this.settings.UseFixedSqlAuthentification;

            this.txtSqlUserName.Text = this.settings.FixedSqlAuthetificationUser;
            // Shows a fixed mask of four asterisks instead of the stored password, whatever its
            // length.
            this.txtSqlPassword.Text = "****";

            #endregion chkSqlAuthentification

            #region AutomatisierungInterface 
            // ********************************************************************************
            //
            // AutomatisierungInterface 
            //
            // ********************************************************************************
            
            chkCableAutoProgram.Checked = settings.CableAutoCreateProgram;
            chkCableAutoReadLogNew.Checked = settings.CableAutoReadNewLog;
            chkCableAutoReadBtr.Checked = settings.CableAutoReadBtr;
            chkCableAutoSyncClock.Checked = settings.CableAutoSyncClock;
            // Only the time of day carries meaning; the date 2000-01-01 is a carrier. For example,
            // 0 hours, 5 minutes and 0 seconds becomes 00:05:00. Hours above 23 or minutes or
            // seconds above 59 would make the DateTime constructor throw
            // ArgumentOutOfRangeException.
            dtpCableAutoSyncClockDiff.SetValueBetweenMinMax(new DateTime(2000, 1, 1, settings.CableAutoSyncClockMaxDiffHours, settings.CableAutoSyncClockMaxDiffMinutes, settings.CableAutoSyncClockMaxDiffSeconds));


            // In light mode both firmware options are forced on and hidden, whatever is stored.
            if (GlobalVersion.LightMode)
            {
                chkFirmwareupdate.Visible = false;
                chkFirmwareupdate.Checked = true;
                chkFirmwareupdateDtoF.Visible = false;
                chkFirmwareupdateDtoF.Checked = true;
            }
            else
            {
                chkFirmwareupdate.Checked = settings.CableAutoFirmwareUpdate;
                chkFirmwareupdateDtoF.Checked = settings.CableAutoFirmwareUpdateDtoF;
                // The second firmware option can be changed only while the first one is checked.
                chkFirmwareupdateDtoF.Enabled = chkFirmwareupdate.Checked;

                // Without Shift or Control held, an option that is stored as off is hidden. For
                // example, with CableAutoFirmwareUpdate false and no key held, the checkbox
                // disappears, so a switched-off option comes back only when a modifier key is held
                // while opening.
                if ((ModifierKeys & (Keys.Shift | Keys.Control)) == 0)
                {
                    if (!settings.CableAutoFirmwareUpdateDtoF)
                    {
                        chkFirmwareupdateDtoF.Visible = false;
                    }

                    if (!settings.CableAutoFirmwareUpdate)
                    {
                        chkFirmwareupdate.Visible = false;
                    }
                }
            }

            chkPlugAndPlayAutostartCable.Checked = settings.PlugAndPlayAutostartCable;
            chkPlugAndPlayAutostartInfrared.Checked = settings.PlugAndPlayAutostartInfrared;
            chkPlugAndPlayAutostartTable.Checked = settings.PlugAndPlayAutostartTable;
            chkPlugAndPlayCheckForeignPorts.Checked = settings.PlugAndPlayCheckForeignPorts;
            // Visible when a modifier key is held or when any of cable, table or foreign-port
            // autostart is off. The infrared setting plays no part. With all three on and no key
            // held, the group is hidden.
            groupPlugAndPlay.Visible =
                (ModifierKeys & (Keys.Shift | Keys.Control)) != 0 ||
                !chkPlugAndPlayAutostartCable.Checked ||
                !chkPlugAndPlayAutostartTable.Checked ||
                !chkPlugAndPlayCheckForeignPorts.Checked;


            #region FTDI
            // The checkbox shows the inverse of FTDI_DontCheck, so checked means the check runs.
            chkCheckFTDI.Checked = !settings.FTDI_DontCheck;
            // Any exception from the version test is treated like an empty result, which the next
            // step shows as "none".
            try
            { lblFTDIVersion.Text = frmInstFtdi.Test(); }
            catch { lblFTDIVersion.Text = ""; }

            // With no installed version found, the install button appears only when the bundled
            // installer file exists; its text names installversion.
            if (lblFTDIVersion.Text == "")
            {
                lblFTDIVersion.Text = CommonTranslations.None;
                if (System.IO.File.Exists(frmInstFtdi.ftdiexename))
                {
                    btnInstFTDI.Text = CommonTranslations.install + " " + CommonTranslations.Version + " " + frmInstFtdi.installversion;
                    btnInstFTDI.Visible = true;
                }
                else
                    btnInstFTDI.Visible = false;
            }
            else
            {
                // With a version installed, the button appears only when the bundled
                // installversion is higher than the installed one and the installer file exists.
                if (frmInstFtdi.IsVersionV1HigherV2(frmInstFtdi.installversion, lblFTDIVersion.Text) && System.IO.File.Exists(frmInstFtdi.ftdiexename))
                {
                    btnInstFTDI.Text = CommonTranslations.install + " " + CommonTranslations.Version + " " + frmInstFtdi.installversion;
                    btnInstFTDI.Visible = true;
                }
                else
                    btnInstFTDI.Visible = false;
            }
            #endregion FTDI

            #endregion AutomatisierungInterface

            #region Popup

            chkPopupWarning.Checked = settings.ShowPopupWarning;
            chkPopupAlarm.Checked = settings.ShowPopupAlarm;
            chkPopupOverdue.Checked = settings.ShowPopupOverdue;
            chkPopupAlarmReset.Checked = settings.ShowPopupReset;
            chkPopupLimitChanges.Checked = settings.ShowPopupLimit;
            chkPopupCrash.Checked = settings.ShowPopupCrash;

            // Exactly one of the three options is checked. ShowPopupOnTopAlways wins over
            // ShowPopupOnTopMekm: with both true, only All is checked.
            optPopupOnTopAll.Checked = settings.ShowPopupOnTopAlways;
            optPopupOnTopMekm.Checked = !settings.ShowPopupOnTopAlways && settings.ShowPopupOnTopMekm;
            optPopupOnTopNo.Checked = !settings.ShowPopupOnTopAlways && !settings.ShowPopupOnTopMekm;

            #endregion Popup

            #region Tabs
            
            chkModulRights_ReadOnly.Checked = settings.ctrlModulRights_ReadOnly;
            chkModulGroupRights_ReadOnly.Checked = settings.ctrlModulGroupRights_ReadOnly;
            // Holding Shift or Control shows the read-only options. Otherwise they show only when
            // at least one of the two is already stored as on. The group variant is never shown in
            // light mode.
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) != 0)
            {
                chkModulRights_ReadOnly.Visible = true;
                chkModulGroupRights_ReadOnly.Visible = !GlobalVersion.LightMode;
            }
            else
            {
                chkModulRights_ReadOnly.Visible = settings.ctrlModulRights_ReadOnly || settings.ctrlModulGroupRights_ReadOnly;
                chkModulGroupRights_ReadOnly.Visible = !GlobalVersion.LightMode && (settings.ctrlModulRights_ReadOnly || settings.ctrlModulGroupRights_ReadOnly);
            }

            chkModulProperties_ViewModulPicture.Checked = settings.ctrlModulProperties_ViewModulPicture;
            chkModulProperties_ViewModulgroupPicture.Checked = settings.ctrlModulProperties_ViewModulgroupPicture;
            chkViewDeleteTransponderButton.Checked = settings.ViewDeleteTransponderButton;

            chkUserProperties_ViewUserPicture.Checked = settings.ctrlUserProperties_ViewUserPicture;
            chkUserProperties_ViewUsergroupPicture.Checked = settings.ctrlUserProperties_ViewUsergroupPicture;

            chkViewDeleteBatTransponderButton.Checked = settings.ViewDeleteBatTransponderButton;

            chkUserProperties_ViewBatPicture.Checked = settings.ctrlUserProperties_ViewBatPicture;
            chkUserProperties_ViewBatgroupPicture.Checked = settings.ctrlUserProperties_ViewBatgroupPicture;

            #endregion Tabs

            #region Errors
            optReadLogWithCriticalUpdate_Always.Checked = settings.ReadLogWithCriticalUpdate == MekmGlobalSettings.ReadLogWithCriticalUpdateEnum.always;
            // Every value other than always shows as Ask, so exactly one option is always
            // checked.
            optReadLogWithCriticalUpdate_Ask.Checked = settings.ReadLogWithCriticalUpdate != MekmGlobalSettings.ReadLogWithCriticalUpdateEnum.always;
            #endregion

            #region Update
            // OEM builds read and show the OEM variants of the two update settings; the
            // once-a-week setting is shared by both kinds of build.
            if (GlobalVersion.OemMode)
            {
                chkSerachProgUpdateEveryStart.Checked = settings.AutoSearchProgUpdateEveryStartOem;
                chkSearchProgUpdateManually.Checked = settings.AutoSearchProgUpdateAllowManualUpdateOem;
            }
            else
            {
                chkSerachProgUpdateEveryStart.Checked = settings.AutoSearchProgUpdateEveryStart;
                chkSearchProgUpdateManually.Checked = settings.AutoSearchProgUpdateAllowManualUpdate;
            }

            chkProgUpdateOnceAWeek.Checked = settings.AutoSearchProgUpdateOnlyOnceAWeek;
            // Once a week only makes sense for the search on every start, so it is enabled only
            // while that option is checked.
            chkProgUpdateOnceAWeek.Enabled = chkSerachProgUpdateEveryStart.Checked;

            ((Control)lblProgUpdateHint).Enabled = chkSerachProgUpdateEveryStart.Checked || chkSearchProgUpdateManually.Checked;
            #endregion

            #region admin
            chkAdminMode.Checked = settings.AdminMode;
            chkDoNotAutoDelete.Checked = settings.DisableAutoDelete;
            chkSupportMode.Checked = settings.SupportMode;
            chkIgnorCryptError.Checked = settings.IgnorMekmCryptNoKeyException;

            chkMekmColors.Checked = settings.ForceMekmColors;
            // Clamps the stored limit to the range from 0 to the control's Maximum before
            // assigning it. For example, 5000 with a Maximum of 1000 gives 1000, and -3 gives 0.
            // This relies on the control's Minimum being at most 0.
            numLogbookViewLimit.Value = Math.Max(Math.Min(settings.LogbookViewLimit, numLogbookViewLimit.Maximum), 0);
            // Clamps the stored GPS limit to the range from 0 to the control's Maximum in the same
            // way.
            numGpsViewLimit.Value = Math.Max(Math.Min(settings.GpsViewLimit, numGpsViewLimit.Maximum), 0);

            // The admin tab stays only when both Shift and Control are held, or when admin mode is
            // already stored as on. Holding Shift alone still removes it.
            if (((ModifierKeys & (Keys.Shift | Keys.Control)) != (Keys.Shift | Keys.Control)) && !chkAdminMode.Checked)
            {
                tabControl1.TabPages.Remove(tabAdmin);
            }
            #endregion

            // The module update tab is removed in every mode, so it never shows.
            tabControl1.TabPages.Remove(tabModulUpdate);

            #region Proxy
            // Asks the system proxy settings which proxy serves a fixed probe address. GetProxy
            // returns the destination itself when no proxy applies, so a result that still
            // contains the probe host counts as no proxy. Any failure also leaves the address
            // null.
            string proxyAddress = null;
            try
            {
                proxyAddress = WebRequest.GetSystemWebProxy().GetProxy(new Uri("http://www.vendor-updates.example")).AbsoluteUri;
                if(proxyAddress.Contains("vendor-updates.example"))
                    proxyAddress = null;
            }
            catch
            {
                proxyAddress = null;
            }

            // Each proxy field gets the Tag "unchanged" right after it is filled from the
            // settings.
            chkUseProxy.Checked = settings.HttpProxyUse;
            ((Control)chkUseProxy).Tag = "unchanged";
            txtProxyAddress.Text = settings.HttpProxyAddress;
            txtProxyAddress.Tag = "unchanged";
            txtProxyUser.Text = settings.HttpProxyUsername;
            txtProxyUser.Tag = "unchanged";
            // A stored password is shown as ten asterisks, and an empty one stays empty, so the
            // mask never reveals the length.
            txtProxyPassword.Text = settings.HttpProxyPassword == "" ? "" : "**********";
            txtProxyPassword.Tag = "unchanged";
            // The search button is enabled only when the system proxy lookup found an address, and
            // it carries that address in its Tag.
            btnProxyAddressSeach.Enabled = proxyAddress != null;
            btnProxyAddressSeach.Tag = proxyAddress;
            panelProxy.Dock = DockStyle.Fill;

            // The FTP proxy fields are filled and tagged "unchanged" in the same way as the HTTP
            // proxy fields above.
            chkUseFtpProxy.Checked = settings.FtpProxyUse;
            ((Control)chkUseFtpProxy).Tag = "unchanged";
            txtFtpProxyAddress.Text = settings.FtpProxyAddress;
            txtFtpProxyAddress.Tag = "unchanged";
            numFtpProxyPort.Value = settings.FtpProxyPort;
            ((Control)numFtpProxyPort).Tag = "unchanged";

            // The first entry has a null type and stands for automatic selection; it is followed
            // by one entry per FtpProxyType value in enum order.
            List<ProxyType> ftpProxyTypes = new List<ProxyType>();
            ftpProxyTypes.Add(new ProxyType(null, CommonTranslations.Automatically));
            foreach (FtpProxyType value in Enum.GetValues(typeof(FtpProxyType)))
            {
                ftpProxyTypes.Add(new ProxyType(value, value.ToString()));
            }
            cmpFtpProxyType.ItemsAddRange(ftpProxyTypes);
            // Selects the entry whose type, as a nullable int, equals the stored FtpProxyType. A
            // stored null selects the Automatically entry. A number that matches no enum value
            // selects nothing.
            foreach (ProxyType item in cmpFtpProxyType.Items)
            {
                if ((int?)item.Type == settings.FtpProxyType)
                    cmpFtpProxyType.SelectedItem = item;
            }

            txtFtpProxyUser.Text = settings.FtpProxyUsername;
            txtFtpProxyUser.Tag = "unchanged";
            txtFtpProxyPassword.Text = settings.FtpProxyPassword == "" ? "" : "**********";
            txtFtpProxyPassword.Tag = "unchanged";
            // The FTP search button uses the same system proxy address that was found for HTTP.
            btnFtpProxyAddressSeach.Enabled = proxyAddress != null;
            btnFtpProxyAddressSeach.Tag = proxyAddress;
            panelFtpProxy.Dock = DockStyle.Fill;
            #endregion

            #region Light Version
            // Light mode also removes the alarm tab.
            if (GlobalVersion.LightMode)
            {
                tabControl1.TabPages.Remove(tabAlarm);
                tabControl1.TabPages.Remove(tabModulUpdate);

                // Overrides the read-only visibility chosen earlier, even when a modifier key was
                // held.
                chkModulRights_ReadOnly.Visible = false;
                chkModulGroupRights_ReadOnly.Visible = false;
            }
            #endregion

            // Each known AutoSendError value checks its radio buttons; the two Yes variants also
            // check Auto or Default. Any other value opens the saved-errors tab, highlights the
            // send-error group, starts its blink timer and sets tryProxy, so no choice is checked.
            switch (settings.AutoSendError)
            {
                case MekmGlobalSettings.AutoSendErrorMailTypes.No:
                    optSendErrorNo.Checked = true;
                    break;
                case MekmGlobalSettings.AutoSendErrorMailTypes.Anonym:
                    optSendErrorAnonym.Checked = true;
                    break;
                case MekmGlobalSettings.AutoSendErrorMailTypes.YesAuto:
                    optSendErrorYes.Checked = true;
                    optSendErrorAuto.Checked = true;
                    break;
                case MekmGlobalSettings.AutoSendErrorMailTypes.YesDefault:
                    optSendErrorYes.Checked = true;
                    optSendErrorDefault.Checked = true;
                    break;
                default:
                    tryProxy = true;
                    tabControl1.SelectedTab = tabSavedErrors;
                    groupAutoSendErrors.BackColor = Color.LemonChiffon;
                    tmrSendErrorBlink.Start();
                    break;
            }
            // Runs the service mode handler once with null arguments, so the controls match the
            // current service mode before any change event arrives.
            ServiceMode_ActiveChanged(null, null);
            
            ((Control)txtSendErrorName).Text = settings.AutoSendErrorName;
            ((Control)txtSendErrorEmail).Text = settings.AutoSendErrorEmail;
            // In light mode the Auto and Default choices are hidden. A stored YesAuto or
            // YesDefault still checks its hidden option.
            if (GlobalVersion.LightMode)
            {
                optSendErrorAuto.Visible = false;
                optSendErrorDefault.Visible = false;
                lblSendErrorDefault.Visible = false;
            }

            // Rights are applied only after every control is filled and every visibility choice is
            // made.
            SetSoftwareRights(softwareUser);
            // The Disposed handler is attached only on this constructor path.
            Disposed += new EventHandler(frmGlobalSettings_Disposed);
            initializing = true;
            // initServer is the last step that fills controls, and it runs while initializing is
            // true.
            initServer();
            initializing = false;

            // Mono's GroupBox counts its caption twice and measures a filling child by its present
            // bounds: the auto-sized groups grew on every layout pass, the SQL login far down a blank
            // page. Under Mono they take their content's height once, as RwGroupBox measures it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Walks the tree depth first, fixing children before their parent, so an outer
                // group is measured with its inner groups already at a fixed height. Only controls
                // whose exact type is GroupBox are changed, not subclasses. Each one gets AutoSize
                // turned off and a fixed height from RwGroupBox.GroupBoxPreferredSize.
                Action<Control> fitContent = null;
                fitContent = parent => { foreach (Control control in parent.Controls) { fitContent(control); if (control.GetType() == typeof(GroupBox) && control.AutoSize) { control.AutoSize = false; control.Height = RwGroupBox.GroupBoxPreferredSize((GroupBox)control, control.GetPreferredSize(Size.Empty), Size.Empty).Height; } } };
                fitContent(this);
            }
        }

        #endregion Constructors
    }
}
