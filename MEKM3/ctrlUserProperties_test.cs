/*
 * Shows and edits the properties of whatever is selected in a users, batteries or software-users
 * tree: the root, a group or scope, or a single row, with icon, names, ID number, transponder or
 * MAC address, description and pseudonym. Init builds the controls and fixes per-type texts, icon
 * types and visibility settings; RefreshData then fills the fields from the current selection
 * inside an Updating guard, and the EditEnd and SelectedIndexChanged handlers write changes back
 * to the selected row and call SetChanged and ChangeTreeNodeIconName. Transponder numbers arrive
 * through TransponderChanged or the manual entry dialogs, pass the checks in MaySetNewTransponder,
 * and are applied either by SetNewTransponder or, after the user confirms, by
 * btnUseTransponder_Click. TestFields recomputes the warning icons and raises
 * InvalidFieldsVisibleChanged when its two aggregate flags change, while SetSoftwareRights derives
 * mayEdit and mayEditTransponder from the software user's scope rights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using IxleRia.SolreLin;
using ElviLix;
using MekmTranslator;
using ValsaRa;
using MEKM3;
using NorbeVex;
using IxleRia.RwDataGridView;
using AlroLor;
using MEKM3;
using static ValsaRa.MekmDg;
using static ValsaRa.MekmDt;
using MEKM3.DbIcons;

namespace MEKM3
{
    public partial class ctrlUserProperties : InitTransUser
    {
        #region public properties
        /// <summary>
        /// True when the last TestFields run found an empty required field (both name boxes empty,
        /// or no transponder for User and Battery); the value only changes inside TestFields.
        /// </summary>
        public bool AnyMandatoryFieldVisible { get { return anyMandatoryFieldVisible; } }
        /// <summary>
        /// True when the last TestFields run found a duplicate name, ID number or transponder; like
        /// the other flag, it keeps its value until TestFields runs again.
        /// </summary>
        public bool AnyIdFieldDoubleVisible { get { return anyIdFieldDoubleVisible; } }
        #endregion

        #region public events
        /// <summary>
        /// Raised by TestFields only when AnyMandatoryFieldVisible or AnyIdFieldDoubleVisible
        /// actually changes value, so listeners are not called on every field edit.
        /// </summary>
        public event EventHandler InvalidFieldsVisibleChanged;
        /// <summary>
        /// Raised once a new transponder number has been stored in the selected row, by
        /// SetNewTransponder and by btnUseTransponder_Click, after MarkLabels has updated the
        /// label.
        /// </summary>
        public event EventHandler OnTransponderChanged;
        #endregion

        #region private members

        /// <summary>
        /// Icon type used to load and add item icons; this default is overwritten in Init according
        /// to UserType, and Icons_IconAdded compares incoming icons against it.
        /// </summary>
        MekmIcons.IconTypes ItemIconType = MekmIcons.IconTypes.Users;
        /// <summary>
        /// Icon type for group icons, set in Init per UserType; icons added elsewhere with this
        /// type are appended to icmbGroupIcons.
        /// </summary>
        MekmIcons.IconTypes GroupIconType = MekmIcons.IconTypes.UserGroups;

        /// <summary>
        /// Scope right needed to view the selection, chosen per UserType in Init and checked by
        /// SetSoftwareRights against every scope of the selected rows.
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighView;
        /// <summary>
        /// Scope right needed to edit; mayEdit is only true when both this right and the view right
        /// are held for all selected scopes.
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighEdit;

        /// <summary>
        /// Read in Init from the system configuration with a default of true; decides whether the
        /// ID number row is shown, whether TestFields checks the ID for duplicates, and how
        /// SetPhoto spans the picture.
        /// </summary>
        bool viewPkNumber = true;
        /// <summary>
        /// Read in Init from the system configuration with a default of true; when false the
        /// description row of a single row is hidden and collapsed.
        /// </summary>
        bool viewDescription = true;
        /// <summary>
        /// The three messages are translated in Init for the current UserType and used as tooltip
        /// texts on the alert icons when TestFields or the EditEnd handlers find duplicates.
        /// </summary>
        string NameDoubleMessage = "";
        string IdDoubleMessage = "";
        string TransponderDoubleMessage = "";
        /// <summary>
        /// Set for the whole of RefreshData; the SelectedIndexChanged and EditEnd handlers return
        /// at once while it is set, so filling the controls from a row does not write the same
        /// values back and mark the row changed. RefreshData also returns when it is already set.
        /// </summary>
        bool Updating = false;

        /// <summary>
        /// Both start as true so the first RefreshData loads the icon lists; Icons_IconAdded sets
        /// them again when an icon arrives while the control is not activated, so the lists are
        /// reloaded on the next refresh instead of being patched.
        /// </summary>
        bool iconsAdded = true;
        bool groupIconsAdded = true;

        /// <summary>
        /// Backing fields of the two public properties; they keep the results of the previous
        /// TestFields run so it can tell whether to raise InvalidFieldsVisibleChanged.
        /// </summary>
        bool anyMandatoryFieldVisible = false;
        bool anyIdFieldDoubleVisible = false;

        /// <summary>
        /// Computed by SetSoftwareRights and applied to the Enabled state of the edit controls in
        /// RefreshData; mayEditTransponder also gates TransponderChanged, so readings are ignored
        /// without that right.
        /// </summary>
        bool mayEdit = true;
        bool mayEditTransponder = true;

        /// <summary>
        /// Together with actualScopes, caches the inputs of the last SetSoftwareRights computation
        /// so the rights are only recomputed when the software user or the selected scopes change.
        /// </summary>
        SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Set when a newly created tree node is selected while this control is not activated;
        /// Activate then starts tmrSelectName so the last name box gets the focus once the control
        /// is shown.
        /// </summary>
        bool SelectNameOnActivate = false;

        /// <summary>
        /// Copy of SelectedUserRows.Scopes taken in SetSoftwareRights; ActualScopesEqual compares
        /// it with the current selection to detect a change.
        /// </summary>
        List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// Each is non-null only while its manual entry dialog is open, set in
        /// ManualEnterTransponder or ManualEnterMAC and cleared in their finally blocks;
        /// TransponderChanged checks them so reader input goes into the open transponder dialog, or
        /// is taken as handled while the MAC dialog is open, instead of reaching the selected row.
        /// </summary>
        frmEnterTransponder EnterTransponder = null;
        frmEnterMac EnterMac = null;
        #endregion

        #region constructors and initialization

        /// <summary>
        /// Only in translation preload mode or in the designer are the controls built here;
        /// otherwise InitializeComponent waits until Init, so no control field may be used before
        /// Init has run.
        /// </summary>
        public ctrlUserProperties()
        {
            if (MekmLanguages.PreTranslateAll || this.IsDesignMode)
            {
                this.InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                    this.Translate();
            }
        }
        
        /// <summary>
        /// Builds the controls, then configures them for UserType: labels, duplicate messages, icon
        /// types, scope rights and whether the ID and description rows are shown. It subscribes to
        /// Database.Icons.IconAdded, which InitDispose removes again, and sizes the transponder box
        /// for the formatted number. base.Init runs last, after every control of this class is
        /// configured.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            this.Translate(true);

            // Each icon row is two pixels taller than the configured icon height, e.g. IconHeight
            // 16 gives ItemHeight 18; the add button is then made square at the combo's resulting
            // height.
            icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            icmbGroupIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);

            // The automatic tooltip on the transponder box carries the translated usage hint for
            // reader and manual entry, and stays attached for as long as the control exists.
            toolTipAuto.SetToolTip(this.txtTransponder, this.Translate("TransponderHint",
                                "Halten Sie einen Transponder an das Tischlesegerät\noder doppelklicken Sie für eine manuelle Eingabe."));
            
            // Each branch sets the same group of members; only Battery hides the first name line
            // and uses name, ID number and MAC address labels instead of last name, PkNumber and
            // transponder.
            switch (this.UserType)
            {
                case UserTypes.User:
                    this.ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                    this.ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;
                    this.NameDoubleMessage = this.Translate("FirstnameLastnameDouble",
                                            "Es gibt mindestens 2 Benutzer mit\ndieser Kombination aus Vor- und Nachname!");
                    this.IdDoubleMessage = this.Translate("PkNumberDouble",
                                            "Es gibt mindestens 2 Benutzer mit\ndieser PK-Nummer!");
                    this.TransponderDoubleMessage = this.Translate("TransponderDouble",
                                            "Es gibt mindestens 2 Benutzer mit\ndiesem Transponder!");

                    this.lblIcon.Text = CommonTranslations.IconText + ":";
                    this.lblLastname.Text = CommonTranslations.LastName + ":";
                    this.lblFirstname.Text = CommonTranslations.FirstName + ":";
                    this.lblPkNumber.Text = CommonTranslations.PkNumber + ":";
                    this.lblTransponder.Text = CommonTranslations.Transponder + ":";
                    this.lblDescription.Text = CommonTranslations.Description + ":";

                    this.ItemIconType = MekmIcons.IconTypes.Users;
                    this.GroupIconType = MekmIcons.IconTypes.UserGroups;

                    // Both configuration parameters fall back to true, so the ID number and
                    // description rows are shown unless switched off in the configuration.
                    this.viewPkNumber = Database.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true);
                    this.viewDescription = Database.DsysConfig.GetParamValueBool("chkViewUserDescription", true);

                    break;

                // For batteries the transponder field holds a MAC address, only the last name box
                // serves as the name, and the icons come from the battery icon types.
                case UserTypes.Battery:
                    this.ScopeRighView = SoftwareUser.ScopeRightNames.BatteryView;
                    this.ScopeRighEdit = SoftwareUser.ScopeRightNames.BatteryEdit;
                    this.NameDoubleMessage = this.Translate("BatteryNameDouble",
                                            "Es gibt mindestens 2 Batterien mit\ndiesem Namen!");
                    this.IdDoubleMessage = this.Translate("BatteryPKDouble",
                                            "Es gibt mindestens 2 Batterien mit\ndieser ID-Nummer!");
                    this.TransponderDoubleMessage = this.Translate("MacAddressDouble",
                                            "Es gibt mindestens 2 Batterien mit\ndieser MAC-Adresse!");

                    this.lblFirstname.Visible = false;
                    this.txtFirstname.Visible = false;

                    this.lblIcon.Text = CommonTranslations.IconText + ":";
                    this.lblLastname.Text = CommonTranslations.Name + ":";
                    this.lblPkNumber.Text = CommonTranslations.IDNumber + ":";
                    this.lblTransponder.Text = CommonTranslations.MacAddress + ":";
                    this.lblDescription.Text = CommonTranslations.Description + ":";

                    this.ItemIconType = MekmIcons.IconTypes.Batteries;
                    this.GroupIconType = MekmIcons.IconTypes.BatteryGroups;

                    this.viewPkNumber = Database.DsysConfig.GetParamValueBool("chkViewBatIdNumber", true);
                    this.viewDescription = Database.DsysConfig.GetParamValueBool("chkViewBatDescription", true);

                    break;

                // SwUser shares scope rights, labels, icon types and visibility parameters with
                // User and differs only in its duplicate messages.
                case UserTypes.SwUser:
                    this.ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                    this.ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;
                    this.NameDoubleMessage = this.Translate("SwFirstnameLastnameDouble",
                                            "Es gibt mindestens 2 Softwarebediener mit\ndieser Kombination aus Vor- und Nachname!");
                    this.IdDoubleMessage = this.Translate("SwPkNumberDouble",
                                            "Es gibt mindestens 2 Softwarebediener mit\ndieser PK-Nummer!");
                    this.TransponderDoubleMessage = this.Translate("TransponderDouble",
                                            "Es gibt mindestens 2 Benutzer mit\ndiesem Transponder!");

                    this.lblIcon.Text = CommonTranslations.IconText + ":";
                    this.lblLastname.Text = CommonTranslations.LastName + ":";
                    this.lblFirstname.Text = CommonTranslations.FirstName + ":";
                    this.lblPkNumber.Text = CommonTranslations.PkNumber + ":";
                    this.lblTransponder.Text = CommonTranslations.Transponder + ":";
                    this.lblDescription.Text = CommonTranslations.Description + ":";

                    this.ItemIconType = MekmIcons.IconTypes.Users;
                    this.GroupIconType = MekmIcons.IconTypes.UserGroups;

                    this.viewPkNumber = Database.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true);
                    this.viewDescription = Database.DsysConfig.GetParamValueBool("chkViewUserDescription", true);

                    break;
            }

            // Both combos draw from the same image list of Database.Icons; which icons they list
            // is decided later by IcmbGetIcons in RefreshData.
            this.icmbGroupIcons.ImageList = Database.Icons.iListIcons;
            this.icmbIcons.ImageList = Database.Icons.iListIcons;
            
            // The combos are only as wide as the icon, both borders, a scroll bar and 8 pixels of
            // slack, e.g. IconHeight 16, border 1 and scroll bar 17 give 16 + 2 + 17 + 8 = 43
            // pixels.
            icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 +
                                                            SystemInformation.VerticalScrollBarWidth + 8;
            icmbGroupIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 +
                                                            SystemInformation.VerticalScrollBarWidth + 8;
            
            // Keeps the icon combos current when icons are added elsewhere; the handler is removed
            // again in InitDispose.
            Database.Icons.IconAdded += Icons_IconAdded;

            // Batteries get the manual MAC button and a box wide enough for six separated byte
            // pairs, as FormatTransponder writes them; the other types get room for ten
            // characters, the length of the X10 form.
            if (this.UserType == UserTypes.Battery)
            {
                btnManualMAC.Visible = true;
                using (Graphics g = this.CreateGraphics())
                {
                    // The sample text is measured in the box's own font; the width then adds both
                    // borders and 3 pixels so the formatted value fits without scrolling.
                    SizeF mySize = g.MeasureString("XX.XX.XX.XX.XX.XX", this.txtTransponder.Font);

                    txtTransponder.Width = (int)mySize.Width + SystemInformation.BorderSize.Width * 2 + 3;
                }
            }
            else
            {
                using (Graphics g = this.CreateGraphics())
                {
                    SizeF mySize = g.MeasureString("XXXXXXXXXX", this.txtTransponder.Font);

                    txtTransponder.Width = (int)mySize.Width + SystemInformation.BorderSize.Width * 2 + 3;
                }
            }

            // The delete button is hidden by the designer and only shown up front when the setting
            // for this UserType allows it; otherwise txtTransponder_KeyDown reveals it on Delete
            // or Backspace.
            if (ViewDeleteTransponderButton)
                btnDeleteTransponder.Visible = true;

            this.ResumeAllLayout();

            base.Init(Database, softwareUser);
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decides per UserType whether the delete button stays visible: SwUser always gets true
        /// and any unknown type false. Several handlers restore btnDeleteTransponder.Visible from
        /// this property whenever the use and abort buttons are hidden.
        /// </summary>
        private bool ViewDeleteTransponderButton 
        {
            get
            {
                switch (this.UserType)
                {
                    case UserTypes.User: return MekmGlobalSettings.GlobalSettings.ViewDeleteTransponderButton;
                    case UserTypes.Battery: return MekmGlobalSettings.GlobalSettings.ViewDeleteBatTransponderButton;
                    case UserTypes.SwUser: return true; // there is no MekmGlobalSettings.GlobalSettings.ViewDeleteSwTransponderButton so ever visible
                    default: return false;
                }
            }
        }

        /// <summary>
        /// Passes every translation key used at runtime, with its default text, through Translate
        /// once, including keys whose code path may never run during preloading; the return values
        /// are discarded.
        /// </summary>
        protected override void PreTranslate()
        {
            // just to avoid Lücke!
            this.Translate("TransponderHint",
                                "Halten Sie einen Transponder an das Tischlesegerät\noder doppelklicken Sie für eine manuelle Eingabe.");
            this.Translate("FirstnameLastnameDouble",
                                "Es gibt mindestens 2 Benutzer mit\ndieser Kombination aus Vor- und Nachname!");
            this.Translate("PkNumberDouble",
                                "Es gibt mindestens 2 Benutzer mit\ndieser PK-Nummer!");
            this.Translate("TransponderDouble",
                                "Es gibt mindestens 2 Benutzer mit\ndiesem Transponder!");
            this.Translate("MacAddressDouble",
                                "Es gibt mindestens 2 Batterien mit\ndieser MAC-Adresse!");
            this.Translate("Lastname", "Nachname");
            this.Translate("TransponderAlreadySet", "Der Transponder war diesem Benutzer bereits zugeordnet!");
            this.Translate("XchangeTransponder", "Transponder austauschen");
            this.Translate("XchangeTransponderTitle", "Dem Benutzer ist bereits ein Transponder zugeordnet!");
            this.Translate("XchangeTransponderMessage", @"Wenn Sie den neuen Transponder {0}
diesem Benutzer zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'.");
            this.Translate("TransponderSet", "Dem Benutzer wurde ein neuer Transponder zugeordnet!");
            this.Translate("TransponderError", @"Die Transponder-Nummer konnte nicht in ein
gültiges Format umgerechnet werden!
");
            this.Translate("InvalidFormat", "Ungültiges Format");
            this.Translate("TransponderAlreadySetToTitle", "Der Transponder ist bereits einem Benutzer zugeordnet!");
            this.Translate("TransponderAlreadySetToMessage", @"Der Transponder {0} ist bereits dem Benutzer
'{1}' zugeordnet.
Bitte verwenden Sie einen anderen Transponder.");
            this.Translate("TransponderAlreadyUsed", "Der Transponder %t war schon mindestens einmal in Verwendung!");
            this.Translate("TransponderAlreadyUsedRow", @"{0} - gelöscht am: {1}");
            this.Translate("ReactivateTransponderMessage", @"Klicken Sie auf 'Transponder reaktivieren' um diesen
Transponder jetzt zu reaktivieren und dem Benutzer zuzuordnen.");
            this.Translate("ReactivateTransponder", "Transponder reaktivieren");
            this.Translate("TransponderAlreadyUsedTooltip", "Der Transponder war schon in Verwendung!");

            this.Translate("BatteryNameDouble", @"Es gibt mindestens 2 Batterien mit
diesem Namen!");
            this.Translate("BatteryPkDouble", @"Es gibt mindestens 2 Batterien mit
dieser Bezeichnung!");
            this.Translate("BatTransponderAlreadySet", "Der Transponder war dieser Batterie bereits zugeordnet!");
            this.Translate("XchangeBatTransponderTitle", "Dieser Batterie ist bereits ein Transponder zugeordnet!");
            this.Translate("XchangeBatTransponderMessage", @"Wenn Sie den neuen Transponder {0}
dieser Batterie zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'.");
            this.Translate("BatTransponderSet", "Der Batterie wurde ein neuer Transponder zugeordnet!");
            this.Translate("BatTransponderAlreadySetToTitle", "Der Transponder ist bereits einer Batterie zugeordnet!");
            this.Translate("BatTransponderAlreadySetToMessage", @"Der Transponder {0} ist bereits der Batterie
'{1}' zugeordnet.
Bitte verwenden Sie einen anderen Transponder.");
            this.Translate("SwFirstnameLastnameDouble",
                                "Es gibt mindestens 2 Softwarebediener mit\ndieser Kombination aus Vor- und Nachname!");
            this.Translate("SwFirstnameLastnameDouble",
                                "Es gibt mindestens 2 Softwarebediener mit\ndieser Kombination aus Vor- und Nachname!");
            this.Translate("SwPkNumberDouble",
                                "Es gibt mindestens 2 Softwarebediener mit\ndieser PK-Nummer!");
            this.Translate("SwTransponderAlreadySet", "Der Transponder war diesem Softwarebediener bereits zugeordnet!");
            this.Translate("SwXchangeTransponderTitle", "Dem Softwarebediener ist bereits ein Transponder zugeordnet!");
            this.Translate("SwXchangeTransponderMessage", @"Wenn Sie den neuen Transponder {0}
diesem Softwarebediener zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'.");
            this.Translate("SwTransponderSet", "Dem Softwarebediener wurde ein neuer Transponder zugeordnet!");
            this.Translate("SwTransponderAlreadySetToTitle", "Der Transponder ist bereits einem Softwarebediener zugeordnet!");
            this.Translate("SwTransponderAlreadySetToMessage", @"Der Transponder {0} ist bereits dem Softwarebediener
'{1}' zugeordnet.
Bitte verwenden Sie einen anderen Transponder.");

            this.Translate("TransponderDuplicateUsed", "Der Transponder {0} ist bereits in Verwendung!");
            this.Translate("ActualUsedAs", "Derzeit in Verwendung als");
            this.Translate("DuplicateTransponderMessage", @"Klicken Sie auf 'Transponder doppelt nutzen'
um diesen Transponder trotzdem zu benutzen.");
            this.Translate("ActivateTransponder", "Transponder doppelt nutzen");
            this.Translate("TransponderDuplicateUsedTooltip", "Der Transponder ist bereits in Verwendung!");
        }

        #endregion

        #region internal handling methods

        /// <summary>
        /// Removes the IconAdded subscription made in Init before the base cleanup runs, so the
        /// icon store no longer holds a delegate to this control.
        /// </summary>
        protected override void InitDispose()
        {
            Database.Icons.IconAdded -= new MekmIcons.IconAddedHandler(Icons_IconAdded);

            base.InitDispose();
        }

        /// <summary>
        /// Called when an icon is added to the icon store. When activated, a missing icon is
        /// appended to the matching combo and the combo is repainted if that icon is currently
        /// selected; when not activated, only a flag is set so RefreshData reloads the whole list
        /// later. The item and group checks are independent.
        /// </summary>
        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            if (IconType == ItemIconType)
            {
                if (Activated)
                {
                    // FindValue returns -1 when the icon is not listed yet, so the same icon is
                    // never added twice.
                    if (icmbIcons.Items.FindValue(IconID) == -1)
                        icmbIcons.Items.Add(IconID, "", IconID);
                    // Invalidate makes the combo repaint its selected entry now that the icon is
                    // in the list.
                    if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
                    {
                        icmbIcons.Invalidate();
                    }
                }
                else
                    iconsAdded = true;
            }

            if (IconType == GroupIconType)
            {
                if (Activated)
                {
                    if (icmbGroupIcons.Items.FindValue(IconID) == -1)
                        icmbGroupIcons.Items.Add(IconID, "", IconID);
                    if (icmbGroupIcons.SelectedIndex != -1 && icmbGroupIcons.SelectedValue == IconID)
                    {
                        icmbGroupIcons.Invalidate();
                    }
                }
                else
                    groupIconsAdded = true;
            }
        }

        /// <summary>
        /// The base activation runs first; then a name focus that mainTreeUsers_SelectionChanged
        /// postponed while the control was inactive is carried out once and the request cleared.
        /// </summary>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Activate(Database, softwareUser);

            if (SelectNameOnActivate)
            {
                this.SelectNameOnActivate = false;
                this.tmrSelectName.Start();
            }
        }

        /// <summary>
        /// called before TreeView Selection is changed
        /// </summary>
        protected override void mainTreeUsers_SelectionChanged(object sender,
                                                         MainTreeSelectionChangedEventArgs e)
        {
            // After the base handling, a node flagged as new in the battery tree or the user tree
            // leads to the last name box being focused, through the timer at once when activated
            // or postponed until Activate. The tree's flag is reset so this happens only once per
            // new node.
            base.mainTreeUsers_SelectionChanged(sender, e);
            if (this.UserType == UserTypes.Battery)
            {
                if (Main.GetMainTreeBattery != null)
                    if (Main.GetMainTreeBattery.isNewNode)
                    {
                        if (Activated)
                            this.tmrSelectName.Start();
                        else
                            this.SelectNameOnActivate = true;
                        Main.GetMainTreeBattery.isNewNode = false;
                    }
            } 
            else
            {
                if (Main.GetMainTreeUser != null)
                    if (Main.GetMainTreeUser.isNewNode)
                    {
                        if (Activated)
                            this.tmrSelectName.Start();
                        else
                            this.SelectNameOnActivate = true;
                        Main.GetMainTreeUser.isNewNode = false;
                    }
            }
        }

        /// <summary>
        /// is called when a new item is selected by keyboard and the focus has been set to the treeview but not
        /// to the child control. In this cae we set this control to focus the first textbox for editing
        /// </summary>
        private void tmrSelectName_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each Start yields exactly one tick; the designer sets
            // no Interval, so the Windows Forms default of 100 ms applies.
            this.tmrSelectName.Stop();
            this.txtLastname.Focus();
        }

        /// <summary>
        /// Colors the transponder label red when a software user has no accepted way to log on, and
        /// resets it otherwise. Other types and an empty selection always get the default color,
        /// which also removes the red the designer sets.
        /// </summary>
        public void MarkLabels()
        {
            if (SelectedUserRow == null ||
               (!(UserType == UserTypes.SwUser)))
            {
                this.lblTransponder.BackColor = Color.Empty;
                return;
            }

            // With ForceTransponderAndPassword, at least two of transponder, password and
            // XSwWinLogonName are required, e.g. transponder plus password passes while a password
            // alone turns the label red; without it any one of the three is enough.
            if (Database.Dg.ForceTransponderAndPassword)
            {
                if ((this.txtTransponder.Text.Length > 0 && SelectedUserRow.HasSwUserPassword) ||
                   (this.txtTransponder.Text.Length > 0 && !string.IsNullOrEmpty(SelectedUserRow.XSwWinLogonName)) ||
                   (SelectedUserRow.HasSwUserPassword && !string.IsNullOrEmpty(SelectedUserRow.XSwWinLogonName)))
                {
                    this.lblTransponder.BackColor = Color.Empty;
                }
                else
                {
                    this.lblTransponder.BackColor = Color.Red;
                }
            }
            else
            {
                if ((this.txtTransponder.Text.Length > 0) ||
                    (!string.IsNullOrEmpty(SelectedUserRow.XSwWinLogonName)) ||
                    (SelectedUserRow.HasSwUserPassword))
                    this.lblTransponder.BackColor = Color.Empty;
                else
                    this.lblTransponder.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// shows properties for the given SoftwareUserRow
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Rights are recalculated before the guards below, so a changed software user or scope
            // set is taken over even when the field refresh itself is skipped because Updating is
            // set.
            SetSoftwareRights(softwareUser);

            if (Updating)
                return;
            if (!Activated)
                return;

            // Layout of the panels and alert pictures is suspended for the whole refresh and
            // resumed in the finally block, so the many visibility and span changes below cause
            // one layout pass and an exception cannot leave layout suspended.
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelTransponder.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScopeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPkAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPng)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            
            // From here on every handler ignores control changes; the finally block clears the
            // flag again.
            Updating = true;

            if (iconsAdded == true)
            {
                // Icon lists are only reloaded on the first refresh or after an icon arrived while
                // inactive; the item list is loaded with MekmGuids.GuidUserAnonymIcon as an extra
                // argument.
                Database.Icons.IcmbGetIcons(icmbIcons, ItemIconType, MekmGuids.GuidUserAnonymIcon);
                iconsAdded = false;
            }
            if (groupIconsAdded == true)
            {
                Database.Icons.IcmbGetIcons(icmbGroupIcons, GroupIconType);
                groupIconsAdded = false;
            }

            try
            {
                // Four cases follow: the tree root, a user group or scope, a single row, and
                // nothing selected. Each sets the visibility and Enabled state of every field it
                // uses, because the previous selection may have been of another kind.
                if (RootSelected)
                {
                    icmbGroupIcons.Visible = true;
                    picScopeIcon.Visible = false;
                    icmbIcons.Visible = false;
                    // The root shows the fixed default group icon of the tree's type; FindValue
                    // yields -1 when that icon is not in the list, and that index is assigned as
                    // it is.
                    switch (this.UserType)
                    {
                        case UserTypes.User:
                            icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(MekmGuids.GuidUserGroupIcon);
                            break;
                        case UserTypes.Battery:
                            icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(MekmGuids.GuidBatteryGroupIcon);
                            break;
                        case UserTypes.SwUser:
                            icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(MekmGuids.GuidSwUsersGroupIcon);
                            break;
                    }

                    // The root is treated as a group for the photo, so SetPhoto also collapses the
                    // first name, ID and transponder rows.
                    this.SetPhoto(Guid.Empty, true);

                    this.txtDescription.Text = "";

                    this.btnAddIcon.Visible = true;
                    this.picNameAlert1.Visible = picNameAlert2.Visible = this.picPkAlert.Visible = false;
                    this.lblIcon.Enabled = false;

                    this.icmbIcons.Enabled = this.icmbGroupIcons.Enabled = btnAddIcon.Enabled = false;
                    this.lblLastname.Enabled = false;
                    this.txtLastname.Enabled = false;

                    this.txtLastname.Text = "";
                    this.txtTransponder.Text = "";
                    this.lblLastname.Text = CommonTranslations.Name + ":";
                    this.lblFirstname.Visible = false;
                    this.txtFirstname.Visible = false;
                    this.lblPkNumber.Visible = false;
                    this.txtPkNumber.Visible = false;
                    this.lblTransponder.Visible = false;
                    this.flowLayoutPanelTransponder.Visible = false;
                    this.lblDescription.Enabled = false;
                    this.txtDescription.Enabled = false;
                    this.lblPseudonym.Visible = this.txtPseudonym.Visible = false;

                    // MarkLabels resets the transponder label color here, since its red marking
                    // only applies to a selected software user row.
                    MarkLabels();
                }
                else if (SelectedUserGroupRow != null)
                {
                    // A scope shows its icon as a fixed picture instead of the combo, and its name
                    // and description are read-only regardless of rights; only the icon area
                    // follows mayEdit.
                    if (SelectedUserGroupRow.IsScope)
                    {
                        icmbGroupIcons.Visible = false;
                        picScopeIcon.Visible = true;
                        // The scope icon is read from the shared list or the database and cast to
                        // Image for the picture box.
                        picScopeIcon.Image = (Image)Database.Icons.GetIconFromListOrDB(SelectedUserGroupRow.Icon);
                        flowLayoutPanel1.Enabled = mayEdit;
                        this.SetPhoto(SelectedUserGroupRow.Icon, true, true);
                        this.lblIcon.Enabled = false;
                        this.lblLastname.Enabled = false;
                        this.txtLastname.Enabled = false;
                        this.lblDescription.Enabled = false;
                        this.txtDescription.Enabled = false;
                        this.btnAddIcon.Visible = false;
                    }
                    else
                    {
                        picScopeIcon.Visible = false;
                        icmbGroupIcons.Visible = true;
                        // In service mode, user and software-user groups show the default group
                        // icon and its picture instead of the stored one, and the icon area is
                        // disabled.
                        if (ServiceMode.Active &&
                            (this.UserType == UserTypes.User || this.UserType == UserTypes.SwUser))
                        {
                            icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(MekmGuids.GuidUserGroupIcon);
                            flowLayoutPanel1.Enabled = false;
                            this.SetPhoto(MekmGuids.GuidUserGroupIcon, true);
                        }
                        else
                        {
                            icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(SelectedUserGroupRow.Icon);
                            flowLayoutPanel1.Enabled = mayEdit;
                            this.SetPhoto(SelectedUserGroupRow.Icon, true);
                        }
                        this.lblIcon.Enabled = mayEdit;
                        this.lblLastname.Enabled = mayEdit;
                        this.txtLastname.Enabled = mayEdit;
                        this.lblDescription.Enabled = mayEdit;
                        this.txtDescription.Enabled = mayEdit;
                        this.btnAddIcon.Visible = mayEdit;
                    }

                    icmbIcons.Visible = false;
                    this.lblLastname.Text = CommonTranslations.Name + ":";
                    // Name and description are filled for scopes and normal groups alike; first
                    // name, ID, transponder and pseudonym rows are hidden for any group.
                    this.txtLastname.Text = SelectedUserGroupRow.Name;
                    this.txtDescription.Text = SelectedUserGroupRow.Description;
                    
                    this.picNameAlert1.Visible = picNameAlert2.Visible = this.picPkAlert.Visible = false;

                    this.icmbIcons.Enabled = mayEdit;
                    this.icmbGroupIcons.Enabled = mayEdit;
                    this.btnAddIcon.Enabled = mayEdit;

                    this.lblFirstname.Visible = false;
                    this.txtFirstname.Visible = false;
                    this.lblPkNumber.Visible = false;
                    this.txtPkNumber.Visible = false;
                    this.lblTransponder.Visible = false;
                    this.flowLayoutPanelTransponder.Visible = false;
                    this.lblPseudonym.Visible = this.txtPseudonym.Visible = false;
                }
                else if (SelectedUserRow != null)
                {
                    this.icmbIcons.Visible = true;
                    this.icmbGroupIcons.Visible = false;
                    this.picScopeIcon.Visible = false;
                    // In service mode, users and software users are shown with the default user
                    // icon and its picture instead of their own; batteries always show their
                    // stored icon.
                    if (ServiceMode.Active &&
                        (this.UserType == UserTypes.User || this.UserType == UserTypes.SwUser))
                    {
                        icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(MekmGuids.GuidUserIcon);
                        this.SetPhoto(MekmGuids.GuidUserIcon);
                    }
                    else
                    {
                        icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedUserRow.Icon);
                        this.SetPhoto(SelectedUserRow.Icon);
                    }

                    switch (this.UserType)
                    {
                        case UserTypes.User:
                            this.lblLastname.Text = this.Translate("Lastname", "Nachname") + ":";

                            // The pseudonym is the translated type word plus the row number, e.g.
                            // UserNr 42 gives the User text followed by a space and 42; batteries
                            // get no pseudonym.
                            this.txtPseudonym.Text = CommonTranslations.User + " " + SelectedUserRow.UserNr.ToString();
                            this.lblPseudonym.Visible = this.txtPseudonym.Visible = true;
                            this.lblPseudonym.Enabled = this.txtPseudonym.Enabled = mayEdit;
                            break;

                        case UserTypes.Battery:
                            this.lblLastname.Text = CommonTranslations.Name + ":";
                            this.lblPseudonym.Visible = this.txtPseudonym.Visible = false;
                            break;

                        case UserTypes.SwUser:
                            this.lblLastname.Text = this.Translate("Lastname", "Nachname") + ":";

                            this.txtPseudonym.Text = CommonTranslations.Softwareuser + " " + SelectedUserRow.UserNr.ToString();
                            this.lblPseudonym.Visible = this.txtPseudonym.Visible = true;
                            this.lblPseudonym.Enabled = this.txtPseudonym.Enabled = mayEdit;
                            break;
                        default:
                            this.lblPseudonym.Visible = this.txtPseudonym.Visible = false;
                            break;
                    }

                    this.txtFirstname.Text = SelectedUserRow.XFirstname;
                    this.txtLastname.Text = SelectedUserRow.XLastname;
                    this.txtPkNumber.Text = SelectedUserRow.XPkNumber;
                    // Stored as a number in the row and shown in the FormatTransponder form; 0 or
                    // less shows an empty box, which also disables the delete button through
                    // TextChanged.
                    this.txtTransponder.Text = FormatTransponder(SelectedUserRow.Transponder);
                    this.txtDescription.Text = SelectedUserRow.XDescription;
                    this.lblIcon.Enabled = mayEdit;
                    this.icmbIcons.Enabled = mayEdit;
                    this.icmbGroupIcons.Enabled = mayEdit;
                    this.btnAddIcon.Enabled = mayEdit;
                    this.lblLastname.Enabled = mayEdit;
                    this.lblFirstname.Enabled = mayEdit;
                    this.lblPkNumber.Enabled = mayEdit;
                    // Transponder controls follow their own right, so a software user may be
                    // allowed to assign transponders without editing the other fields, or the
                    // reverse.
                    this.lblTransponder.Enabled = mayEditTransponder;
                    this.txtTransponder.Enabled = mayEditTransponder;
                    this.lblDescription.Enabled = mayEdit;

                    // Row heights are changed through ShowLine along with Visible, so hidden rows
                    // take no space in the table; Battery never shows the first name row.
                    this.lblFirstname.Visible = (UserType != UserTypes.Battery);
                    this.txtFirstname.Visible = (UserType != UserTypes.Battery);
                    ShowLine(this.txtFirstname, (UserType != UserTypes.Battery));
                    this.lblPkNumber.Visible = this.viewPkNumber;
                    this.txtPkNumber.Visible = this.viewPkNumber;
                    ShowLine(this.txtPkNumber, this.viewPkNumber);
                    this.lblTransponder.Visible = true;
                    this.flowLayoutPanelTransponder.Visible = true;
                    this.flowLayoutPanelTransponder.Enabled = mayEditTransponder;
                    this.lblDescription.Visible = this.viewDescription;
                    this.txtDescription.Visible = this.viewDescription;
                    ShowLine(this.txtDescription, this.viewDescription);
                    // In service mode, or when MekmCrypt.K is null, user and software-user fields
                    // are read-only, the alerts are hidden and TestFields is not run, so the
                    // aggregate flags keep their earlier values. Batteries stay editable under
                    // their rights and are still checked.
                    if (ServiceMode.Active || MekmCrypt.K == null)
                    {
                        if (UserType == UserTypes.User || UserType == UserTypes.SwUser)
                        {
                            this.flowLayoutPanel1.Enabled = false;
                            this.txtLastname.Enabled = false;
                            this.txtFirstname.Enabled = false;
                            this.txtPkNumber.Enabled = false;
                            this.txtDescription.Enabled = false;
                            this.picNameAlert1.Visible = picNameAlert2.Visible = this.picPkAlert.Visible = false;
                        }
                        else
                        {
                            this.flowLayoutPanel1.Enabled = mayEdit;
                            this.txtLastname.Enabled = mayEdit;
                            this.txtFirstname.Enabled = mayEdit;
                            this.txtPkNumber.Enabled = mayEdit;
                            this.txtDescription.Enabled = mayEdit;
                            this.btnAddIcon.Visible = true;
                            TestFields();
                        }
                    }
                    else
                    {
                        this.flowLayoutPanel1.Enabled = mayEdit;
                        this.txtLastname.Enabled = mayEdit;
                        this.txtFirstname.Enabled = mayEdit;
                        this.txtPkNumber.Enabled = mayEdit;
                        this.txtDescription.Enabled = mayEdit;
                        this.btnAddIcon.Visible = true;
                        TestFields();
                    }

                    // Runs after the transponder text has been set above, because MarkLabels reads
                    // txtTransponder.Text.
                    MarkLabels();
                }
                else
                {
                    // Nothing is selected: the editable fields are cleared or hidden and disabled,
                    // and the photo column collapses because SetPhoto receives Guid.Empty.
                    this.icmbGroupIcons.Visible = true;
                    this.picScopeIcon.Visible = false;
                    this.icmbIcons.Visible = false;
                    this.icmbGroupIcons.SelectedIndex = -1;

                    this.SetPhoto(Guid.Empty);

                    this.txtDescription.Text = "";

                    this.btnAddIcon.Visible = false;
                    this.picNameAlert1.Visible = picNameAlert2.Visible = this.picPkAlert.Visible = false;
                    this.lblIcon.Enabled = false;

                    this.icmbIcons.Enabled = this.icmbGroupIcons.Enabled = btnAddIcon.Enabled = false;
                    this.lblLastname.Enabled = false;
                    this.txtLastname.Enabled = false;

                    this.txtLastname.Text = "";
                    this.lblLastname.Text = CommonTranslations.Name + ":";
                    this.lblFirstname.Visible = false;
                    this.txtFirstname.Visible = false;
                    ShowLine(this.txtFirstname, false);
                    this.lblPkNumber.Visible = false;
                    this.txtPkNumber.Visible = false;
                    ShowLine(this.txtPkNumber, false);
                    this.lblTransponder.Visible = false;
                    this.flowLayoutPanelTransponder.Visible = false;
                    this.lblDescription.Enabled = false;
                    this.txtDescription.Enabled = false;
                    this.lblPseudonym.Visible = this.txtPseudonym.Visible = false;
                }
            }
            finally
            {
                // Layout resumes in the same order as in InitializeComponent, each container with
                // its own PerformLayout; Updating is cleared last so the handlers stay muted until
                // every control holds its final value.
                this.tableLayoutPanel1.ResumeLayout(false);
                this.tableLayoutPanel1.PerformLayout();
                this.flowLayoutPanelTransponder.ResumeLayout(false);
                this.flowLayoutPanelTransponder.PerformLayout();
                this.flowLayoutPanel1.ResumeLayout(false);
                this.flowLayoutPanel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.picScopeIcon)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picNameAlert1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picNameAlert2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picPkAlert)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picPng)).EndInit();
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
                Updating = false;
            }
        }

        /// <summary>
        /// Recomputes the warning icons from the current box texts and then updates the two
        /// aggregate flags. A red arrow marks an empty required field and the alert image marks a
        /// duplicate found in the users table; only User and Battery check the transponder. The
        /// event is raised only when a flag changes.
        /// </summary>
        private void TestFields()
        {
            bool AnyMandatoryFieldVisibleTemp = false;
            bool AnyIdFieldDoubleVisibleTemp = false;

            // Both name boxes empty counts as a missing required field for every type; the
            // tooltips are cleared because the arrow needs no text.
            if (string.IsNullOrWhiteSpace(txtFirstname.Text) && string.IsNullOrWhiteSpace(txtLastname.Text))
            {
                this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                    Properties.Resources.RedArrow16;
                this.toolTipAuto.SetToolTip(this.picNameAlert1, "");
                this.toolTipAuto.SetToolTip(this.picNameAlert2, "");
                this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                AnyMandatoryFieldVisibleTemp = true;
            }
            else
            {
                // With a name present, the duplicate check depends on the type: users and software
                // users compare first plus last name, batteries only the name and use just the
                // first alert icon.
                switch (this.UserType)
                {
                    case UserTypes.User:
                        if (Database.dsMekm3.Users.IsDoubleFirstnameLastname(UserType,
                                                                   txtFirstname.Text, txtLastname.Text))
                        {
                            this.picNameAlert1.Visible =
                                this.picNameAlert2.Visible = true;
                            this.picNameAlert1.ImageOn =
                                this.picNameAlert2.ImageOn =
                                Properties.Resources.Alert33;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                            this.toolTipAuto.SetToolTip(this.picNameAlert2, NameDoubleMessage);
                            AnyIdFieldDoubleVisibleTemp = true;
                        }
                        else
                        {
                            this.picNameAlert1.Visible =
                                this.picNameAlert2.Visible = false;
                        }
                        break;

                    case UserTypes.Battery:
                        if (Database.dsMekm3.Users.IsDoubleLastname(UserType,
                                                          txtLastname.Text))
                        {
                            this.picNameAlert1.Visible = true;
                            this.picNameAlert1.ImageOn =
                                Properties.Resources.Alert33;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                            AnyIdFieldDoubleVisibleTemp = true;
                        }
                        else
                        {
                            this.picNameAlert1.Visible = false;
                        }
                        picNameAlert2.Visible = false;
                        break;

                    case UserTypes.SwUser:
                        if (Database.dsMekm3.Users.IsDoubleFirstnameLastname(UserType,
                                                                   txtFirstname.Text, txtLastname.Text))
                        {
                            this.picNameAlert1.Visible =
                                this.picNameAlert2.Visible = true;
                            this.picNameAlert1.ImageOn =
                                this.picNameAlert2.ImageOn =
                                Properties.Resources.Alert33;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                            this.toolTipAuto.SetToolTip(this.picNameAlert2, NameDoubleMessage);
                            AnyIdFieldDoubleVisibleTemp = true;
                        }
                        else
                        {
                            this.picNameAlert1.Visible =
                                this.picNameAlert2.Visible = false;
                        }
                        break;
                }
            }
            // An empty ID hides the alert without counting as missing; a non-empty ID is only
            // checked for duplicates when the ID row is configured to be shown.
            if (string.IsNullOrWhiteSpace(txtPkNumber.Text))
            {
                this.picPkAlert.Visible = false;
            }
            else if (this.viewPkNumber &&
                Database.dsMekm3.Users.IsDoublePkNumber(UserType,
                                                   txtPkNumber.Text))
            {
                this.picPkAlert.ImageOn = Properties.Resources.Alert33;
                this.toolTipAuto.SetToolTip(this.picPkAlert, IdDoubleMessage);
                this.picPkAlert.Visible = true;
                AnyIdFieldDoubleVisibleTemp = true;
            }
            else
            {
                this.picPkAlert.Visible = false;
            }

            // Only User and Battery need a transponder: an empty box counts as missing, otherwise
            // the row's stored number is checked for duplicates. Software users are skipped here;
            // MarkLabels colors their label instead.
            if (UserType == UserTypes.User || UserType == UserTypes.Battery)
            {
                if (string.IsNullOrWhiteSpace(txtTransponder.Text))
                {
                    this.picTransponder.ImageOn = Properties.Resources.RedArrow16;
                    this.toolTipAuto.SetToolTip(this.picTransponder, "");
                    this.picTransponder.Visible = true;
                    AnyMandatoryFieldVisibleTemp = true;
                }
                else if (Database.dsMekm3.Users.IsDoubleTransponder(UserType, SelectedUserRow.Transponder))
                {
                    this.picTransponder.ImageOn = Properties.Resources.Alert33;
                    this.toolTipAuto.SetToolTip(this.picTransponder, TransponderDoubleMessage);
                    this.picTransponder.Visible = true;
                    AnyIdFieldDoubleVisibleTemp = true;
                }
                else
                {
                    this.picTransponder.Visible = false;
                }
            }

            // The new flags are compared with the stored ones so InvalidFieldsVisibleChanged fires
            // only on a change, e.g. finding a second duplicate while one is already shown keeps
            // the flag true and raises nothing.
            if (AnyMandatoryFieldVisibleTemp != anyMandatoryFieldVisible ||
                AnyIdFieldDoubleVisibleTemp != anyIdFieldDoubleVisible)
            {
                anyMandatoryFieldVisible = AnyMandatoryFieldVisibleTemp;
                anyIdFieldDoubleVisible = AnyIdFieldDoubleVisibleTemp;

                InvalidFieldsVisibleChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Shows or collapses the table row containing ctrl: shown rows size to their content,
        /// hidden rows get a fixed height of 0. Callers pass either the label or the box of a row;
        /// both lie in the same row, so either works.
        /// </summary>
        public void ShowLine(Control ctrl, bool view)
        {
            if (view)
            {
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(ctrl)].SizeType = SizeType.AutoSize;
            }
            else
            {
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(ctrl)].SizeType = SizeType.Absolute;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(ctrl)].Height = 0;
            }
        }

        /// <summary>
        /// Shows Photo to Property-Inspector
        /// </summary>
        /// <param name="id">id for photo</param>
        private void SetPhoto(Guid id, bool IsGroup = false, bool IsScope = false)
        {
            // A picture is loaded only for a non-empty id and only when the global setting for
            // this kind of item or group allows it; otherwise the picture column is collapsed to
            // width 0.
            Image myDisplayImage = null;

            if (id != Guid.Empty)
            {
                if (UserType == UserTypes.Battery)
                {
                    if ((!IsGroup && MekmGlobalSettings.GlobalSettings.ctrlUserProperties_ViewBatPicture) ||
                        (IsGroup && MekmGlobalSettings.GlobalSettings.ctrlUserProperties_ViewBatgroupPicture))
                    {
                        myDisplayImage = this.Database.Icons.GetPicture(id, false);
                    }
                }
                else // user
                {
                    if ((!IsGroup && MekmGlobalSettings.GlobalSettings.ctrlUserProperties_ViewUserPicture) ||
                        (IsGroup && MekmGlobalSettings.GlobalSettings.ctrlUserProperties_ViewUsergroupPicture))
                    {
                        // For users the second argument is true except for scopes; for batteries
                        // it is always false.
                        myDisplayImage = this.Database.Icons.GetPicture(id, !IsScope);
                    }
                } // user
            } // id != empty

            // A six-row picture reaches row 5, where the description sits, so for groups or with
            // the ID row hidden the description is narrowed to one column to keep them apart;
            // otherwise the picture spans five rows and the description keeps both columns.
            if (myDisplayImage != null)
            {
                this.picPng.Image = myDisplayImage;

                if (IsGroup)
                {
                    this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 1);
                    this.tableLayoutPanel1.SetRowSpan(this.picPng, 6);
                }
                else
                    if (!this.viewPkNumber)
                {
                    this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 1);
                    this.tableLayoutPanel1.SetRowSpan(this.picPng, 6);
                }
                else
                {
                    this.tableLayoutPanel1.SetRowSpan(this.picPng, 5);
                    this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
                }

                this.picPng.Visible = true;
                // The last column gets exactly the image width plus the picture box's horizontal
                // margin, e.g. a 128 pixel image with margins 3 and 3 gives 134.
                this.tableLayoutPanel1.ColumnStyles[this.tableLayoutPanel1.ColumnCount - 1].Width = (float)this.picPng.Image.Width
                                                                          + this.picPng.Margin.Horizontal;
            }
            else
            {
                this.picPng.Visible = false;
                this.tableLayoutPanel1.ColumnStyles[this.tableLayoutPanel1.ColumnCount - 1].Width = 0;
            }

            // Row visibility is set here as well: a group collapses the first name, ID and
            // transponder rows, while an item restores them from UserType and the configuration.
            if (IsGroup)
            {
                ShowLine(this.lblFirstname, false);
                ShowLine(this.lblPkNumber, false);
                ShowLine(this.lblTransponder, false);
                ShowLine(this.lblDescription, true);
            }
            else
            {
                ShowLine(this.lblFirstname, (UserType != UserTypes.Battery));
                ShowLine(this.lblPkNumber, this.viewPkNumber);
                ShowLine(this.lblTransponder, true);
                ShowLine(this.lblDescription, this.viewDescription);
            }
        }

        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns during RefreshData and when no single row is selected; otherwise stores the
            // chosen icon in the row, updates the photo and renames the tree node's image key
            // while keeping its markers.
            if (this.Updating)
                return;
            
            if (SelectedUserRow == null)
                return;

            SelectedUserRow.Icon = icmbIcons.SelectedValue;
            SetPhoto(SelectedUserRow.Icon);

            string sPrefix = "";
            string sSuffix = "";

            // An X prefix on the current node image key is carried over to the new key.
            if (SelNode.ImageKey.StartsWith("X")) sPrefix = "X";

            // Suffixes are tested longest first so MWL is not taken for WL or L; e.g. a key made
            // of X, the old icon id and ML becomes X, the new icon id and ML.
            if (SelNode.ImageKey.EndsWith("MWL")) sSuffix = "MWL";
            else
                if (SelNode.ImageKey.EndsWith("ML")) sSuffix = "ML";
            else
                if (SelNode.ImageKey.EndsWith("WL")) sSuffix = "WL";
            else
                if (SelNode.ImageKey.EndsWith("M")) sSuffix = "M";
            else
                if (SelNode.ImageKey.EndsWith("W")) sSuffix = "W";
            else
                if (SelNode.ImageKey.EndsWith("L")) sSuffix = "L";

            // Icon changes pass false for all three flags, unlike name edits which pass true
            // first; the new key goes in as the first argument with null as the name, the reverse
            // of the name handlers.
            SetChanged(false, false, false);
            ChangeTreeNodeIconName(sPrefix + icmbIcons.SelectedValue.ToString() + sSuffix, null);
        }

        /// <summary>
        /// Group counterpart of the item handler: it keeps only the X prefix and an M or ML suffix,
        /// and passes the scope flag to SetPhoto.
        /// </summary>
        private void icmbGroupIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Updating)
                return;

            if (this.SelectedUserGroupRow == null)
                return;

            SelectedUserGroupRow.Icon = icmbGroupIcons.SelectedValue;
            SetPhoto(SelectedUserGroupRow.Icon, true, SelectedUserGroupRow.IsScope);

            string sPrefix = "";
            string sSuffix = "";
            if (SelNode.ImageKey.StartsWith("X")) sPrefix = "X";

            if (SelNode.ImageKey.EndsWith("M")) sSuffix = "M";
            else
                if (SelNode.ImageKey.EndsWith("ML")) sSuffix = "ML";

            SetChanged(false, false, false);
            ChangeTreeNodeIconName(sPrefix + icmbGroupIcons.SelectedValue.ToString() + sSuffix, null);
        }
        
        /// <summary>
        /// Asks the icon store for a new icon of the group or item type, depending on the
        /// selection, with groups tested first. Guid.Empty means no icon was added and nothing
        /// changes; otherwise the icon is appended to the combo, selected, and the item marked
        /// changed.
        /// </summary>
        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            Guid newIconId;
            if (SelectedUserGroupRow != null)
            {
                newIconId = Database.Icons.AddIcon(this, GroupIconType);
                if (newIconId != Guid.Empty)
                {
                    icmbGroupIcons.Items.Add(newIconId, "", newIconId);
                    icmbGroupIcons.SelectedValue = newIconId;

                    SetChanged(false, false, false);
                }
            }
            else if (SelectedUserRow != null)
            {
                newIconId = Database.Icons.AddIcon(this, ItemIconType);
                if (newIconId != Guid.Empty)
                {
                    icmbIcons.Items.Add(newIconId, "", newIconId);
                    icmbIcons.SelectedValue = newIconId;

                    SetChanged(false, false, false);
                }
            }
        }

        /// <summary>
        /// Writes the edited name to the selected group or row. For a group only Name and the tree
        /// text change; for a row the tree text is rebuilt from both names through ConcatNameAuto
        /// plus four spaces, and the name alerts are updated directly.
        /// </summary>
        private void txtLastname_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating)
                return;

            if (SelectedUserGroupRow != null)
            {
                SelectedUserGroupRow.Name = txtLastname.Text;
                SetChanged(false, false, false);
                ChangeTreeNodeIconName(null, txtLastname.Text);
                return;
            }
            if (SelectedUserRow != null)
            {
                SelectedUserRow.XLastname = txtLastname.Text;
                SetChanged(true, false, false);

                // These checks repeat the name part of TestFields but do not update the aggregate
                // flags or raise InvalidFieldsVisibleChanged; for SwUser only the duplicate check
                // runs.
                switch (this.UserType)
                {
                    case UserTypes.User:
                        ChangeTreeNodeIconName(null,
                               MekmUserSettings.ConcatNameAuto(txtFirstname.Text, txtLastname.Text) + "    ");
                        if (string.IsNullOrWhiteSpace(txtFirstname.Text) && string.IsNullOrWhiteSpace(txtLastname.Text))
                        {
                            this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                                Properties.Resources.RedArrow16;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, "");
                            this.toolTipAuto.SetToolTip(this.picNameAlert2, "");
                            this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                        }
                        else
                        {
                            if (Database.dsMekm3.Users.IsDoubleFirstnameLastname(UserType,
                                                                   txtFirstname.Text, txtLastname.Text))
                            {
                                this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                                    Properties.Resources.Alert33;
                                this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                                this.toolTipAuto.SetToolTip(this.picNameAlert2, NameDoubleMessage);
                                this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                            }
                            else
                            {
                                this.picNameAlert1.Visible = picNameAlert2.Visible = false;
                            }
                        }
                        break;

                    case UserTypes.Battery:
                        ChangeTreeNodeIconName(null,
                                                   txtLastname.Text + "    ");

                        if (string.IsNullOrWhiteSpace(txtLastname.Text))
                        {
                            this.picNameAlert1.ImageOn =
                                Properties.Resources.RedArrow16;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, "");
                            this.picNameAlert1.Visible = true;
                        }
                        else
                        {
                            if (Database.dsMekm3.Users.IsDoubleLastname(UserType,
                                                          txtLastname.Text))
                            {
                                this.picNameAlert1.ImageOn =
                                    Properties.Resources.Alert33;
                                this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                                this.picNameAlert1.Visible = true;
                            }
                            else
                            {
                                this.picNameAlert1.Visible = false;
                            }
                        }
                       break;

                    case UserTypes.SwUser:
                        ChangeTreeNodeIconName(null,
                               MekmUserSettings.ConcatNameAuto(txtFirstname.Text, txtLastname.Text) + "    ");

                        if (Database.dsMekm3.Users.IsDoubleFirstnameLastname(UserType,
                                                                   txtFirstname.Text, txtLastname.Text))
                        {
                            this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                                Properties.Resources.Alert33;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                            this.toolTipAuto.SetToolTip(this.picNameAlert2, NameDoubleMessage);
                            this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                        }
                        else
                        {
                            this.picNameAlert1.Visible = picNameAlert2.Visible = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Batteries have no first name, so the edit is ignored for them; for other types the row,
        /// tree text and both name alerts are updated as in txtLastname_EditEnd.
        /// </summary>
        private void txtFirstname_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating)
                return;

            if (SelectedUserRow != null)
            {
                if (UserType != UserTypes.Battery)
                {
                    SelectedUserRow.XFirstname = txtFirstname.Text;
                    SetChanged(true, false, false);
                    ChangeTreeNodeIconName(null,
                                               MekmUserSettings.ConcatNameAuto(txtFirstname.Text, txtLastname.Text) + "    ");

                    if (string.IsNullOrWhiteSpace(txtFirstname.Text) && string.IsNullOrWhiteSpace(txtLastname.Text))
                    {
                        this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                            Properties.Resources.RedArrow16;
                        this.toolTipAuto.SetToolTip(this.picNameAlert1, "");
                        this.toolTipAuto.SetToolTip(this.picNameAlert2, "");
                        this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                    }
                    else
                    {
                        if (Database.dsMekm3.Users.IsDoubleFirstnameLastname(UserType,
                                                                   txtFirstname.Text, txtLastname.Text))
                        {
                            this.picNameAlert1.ImageOn = picNameAlert2.ImageOn =
                                Properties.Resources.Alert33;
                            this.toolTipAuto.SetToolTip(this.picNameAlert1, NameDoubleMessage);
                            this.toolTipAuto.SetToolTip(this.picNameAlert2, NameDoubleMessage);
                            this.picNameAlert1.Visible = picNameAlert2.Visible = true;
                        }
                        else
                        {
                            this.picNameAlert1.Visible = picNameAlert2.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ID to the row and marks it changed, sets the alert icon for an empty or
        /// duplicate ID, and lets TestFields recompute icons and flags; in the last branch
        /// TestFields only runs when a visible alert is being removed.
        /// </summary>
        private void txtPkNumber_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating)
                return;

            if (SelectedUserRow != null)
            {
                SelectedUserRow.XPkNumber = txtPkNumber.Text;
                SetChanged(true, false, false);

                if (string.IsNullOrWhiteSpace(txtPkNumber.Text))
                {
                    this.picPkAlert.ImageOn = Properties.Resources.RedArrow16;
                    this.toolTipAuto.SetToolTip(this.picPkAlert, "");
                    this.picPkAlert.Visible = true;
                    TestFields();
                }
                else if (Database.dsMekm3.Users.IsDoublePkNumber(UserType, 
                                                            txtPkNumber.Text))
                {
                    this.picPkAlert.ImageOn = Properties.Resources.Alert33;
                    this.toolTipAuto.SetToolTip(this.picPkAlert, IdDoubleMessage);
                    this.picPkAlert.Visible = true;
                    TestFields();
                }
                else
                {
                    if (this.picPkAlert.Visible)
                    {
                        this.picPkAlert.Visible = false;
                        TestFields();
                    }
                }
            }
        }

        /// <summary>
        /// Description changes pass false for all three flags, like icon changes; groups are tested
        /// first, as in the name handler.
        /// </summary>
        private void txtDescription_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating)
                return;

            if (SelectedUserGroupRow != null)
            {
                SelectedUserGroupRow.Description = txtDescription.Text;
                SetChanged(false, false, false);
                return;
            }

            if (SelectedUserRow != null)
            {
                SelectedUserRow.XDescription = txtDescription.Text;
                SetChanged(false, false, false);
            }
        }

        /// <summary>
        /// shows a manually ToolTip for the given duration and let the tooltip-object position to the
        /// given control
        /// </summary>
        /// <param name="text">text of tooltip</param>
        /// <param name="control">control where tooltip-position is equal the upper left position of the control</param>
        /// <param name="duration">duration of tooltip in ms.</param>
        private void ShowManualToolTip(string text, Control control, int duration)
        {
            // Any other manual tooltip is hidden first, so only one is open at a time; SetToolTip
            // also attaches the text to the control so it shows again on hover until removed.
            HideManualToolTips();
            toolTipManually.SetToolTip(control, text);
            toolTipManually.Show(text, control, duration);
        }

        /// <summary>
        /// shows a manually ToolTip until mouse leaves it and let the tooltip-object 
        /// position to the
        /// given control
        /// </summary>
        /// <param name="text">text of tooltip</param>
        /// <param name="control">control where tooltip-position is equal the upper left position of the control</param>
        private void ShowManualToolTip(string text, Control control)
        {
            HideManualToolTips();
            toolTipManually.SetToolTip(control, text);
            toolTipManually.Show(text, control);
        }

        /// <summary>
        /// Hides manually ToolTip
        /// </summary>
        public void HideManualToolTips()
        {
            // Hides the tooltip on both anchors the transponder code uses, then removes all texts
            // so none reappears on hover.
            toolTipManually.Hide(btnUseTransponder);
            toolTipManually.Hide(panelForToolTip);

            toolTipManually.RemoveAll();
        }

        /// <summary>
        /// called when reading transponder number 
        /// or mac address
        /// </summary>
        /// <param name="Transponder">transponder number</param>
        /// <returns>true when Transponder-Number is valid else false</returns>
        public bool TransponderChanged(long Transponder)
        {
            // Returns whether the reading was handled here. Without transponder rights nothing
            // happens; the change time is stamped before the Battery exit; non-positive readings
            // are only reported as handled; open dialogs take precedence over the selected row.
            if (!mayEditTransponder)
                return false;

            // Stamped for every reading once rights are present, even if the number is later
            // refused or the type is Battery.
            if (SelectedUserRow != null)
                SelectedUserRow.TransponderChangedUtc = DateTime.UtcNow;

            if (UserType == UserTypes.Battery)
                return false; // no event handling for ctrlUserProperties while UserType == Battery

            // Zero or negative readings change nothing, but still count as handled when a dialog
            // is open or a row with visible transponder fields is selected; otherwise the method
            // ends with false.
            if (Transponder <= 0)
            {
                if (EnterTransponder != null)
                    return true;
                else if (EnterMac != null)
                    return true;
                else if (SelectedUserRow != null && flowLayoutPanelTransponder.Visible)
                    return true;
            }
            else if (EnterTransponder != null)
            {
                ToolSounds.Bubble();
                // The manual dialog receives the number as uppercase hex padded to ten digits,
                // e.g. 255 becomes 00000000FF; the user still confirms it there.
                EnterTransponder.txtTranspondernumber.Text = Transponder.ToString("X").PadLeft(10, '0');
                return true;
            }
            else if (EnterMac != null)
            {
                return true;
            }
            else if (SelectedUserRow != null && flowLayoutPanelTransponder.Visible)
            {
                // A pending exchange prompt from an earlier reading is withdrawn before the new
                // reading is evaluated.
                btnUseTransponder.Visible =
                    btnUseTransponderAbort.Visible = false;
                btnDeleteTransponder.Visible = ViewDeleteTransponderButton;

                ToolSounds.Bubble();
                if (txtTransponder.Text != "")
                {
                    // The padded hex of the reading is the same text FormatTransponder shows for
                    // non-battery types, so equality means the row already has this transponder
                    // and only an info tooltip is shown.
                    if (Transponder.ToString("X").PadLeft(10, '0') == txtTransponder.Text)
                    {
                        this.toolTipManually.ToolTipIcon = ToolTipIcon.Info;
                        switch (UserType)
                        {
                            case UserTypes.User:
                                this.toolTipManually.ToolTipTitle = this.Translate("TransponderAlreadySet",
                                                "Der Transponder war diesem Benutzer bereits zugeordnet!");
                                break;
                            case UserTypes.Battery:
                                this.toolTipManually.ToolTipTitle = this.Translate("BatTransponderAlreadySet",
                                                "Der Transponder war dieser Batterie bereits zugeordnet!");
                                break;
                            case UserTypes.SwUser:
                                this.toolTipManually.ToolTipTitle = this.Translate("SwTransponderAlreadySet",
                                                "Der Transponder war diesem Softwarebediener bereits zugeordnet!");
                                break;
                        }
                        ShowManualToolTip(" ",
                                           panelForToolTip);
                        return true;
                    }
                    // When the number is refused, MaySetNewTransponder has already shown its own
                    // tooltip, and the reading still counts as handled.
                    if (!MaySetNewTransponder(Transponder))
                        return true;

                    // A row that already has a transponder is not overwritten directly: the number
                    // is parked in the button's Tag and applied only when the user clicks the
                    // exchange button.
                    btnUseTransponder.Text = this.Translate("XchangeTransponder",
                                                "Transponder austauschen");
                    btnUseTransponder.Tag = Transponder;
                    btnUseTransponder.Visible = true;
                    btnUseTransponderAbort.Visible = true;
                    btnDeleteTransponder.Visible = false;
                    btnUseTransponder.Focus();
                    this.toolTipManually.ToolTipIcon = ToolTipIcon.Warning;
                    switch (UserType)
                    {
                        case UserTypes.User:
                            this.toolTipManually.ToolTipTitle = this.Translate("XchangeTransponderTitle",
                                                "Dem Benutzer ist bereits ein Transponder zugeordnet!");
                            ShowManualToolTip(
                                               string.Format(this.Translate("XchangeTransponderMessage",
                                               @"Wenn Sie den neuen Transponder {0}
diesem Benutzer zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'."),
                                               Transponder.ToString("X").PadLeft(10, '0')),
                                               btnUseTransponder);
                            break;
                        case UserTypes.Battery:
                            this.toolTipManually.ToolTipTitle = this.Translate("XchangeBatTransponderTitle",
                                                "Dieser Batterie ist bereits ein Transponder zugeordnet!");
                            ShowManualToolTip(
                                               string.Format(this.Translate("XchangeBatTransponderMessage",
                                               @"Wenn Sie den neuen Transponder {0}
dieser Batterie zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'."),
                                               Transponder.ToString("X").PadLeft(10, '0')),
                                               btnUseTransponder);
                            break;
                        case UserTypes.SwUser:
                            this.toolTipManually.ToolTipTitle = this.Translate("SwXchangeTransponderTitle",
                                                "Dem Softwarebediener ist bereits ein Transponder zugeordnet!");
                            ShowManualToolTip(
                                               string.Format(this.Translate("SwXchangeTransponderMessage",
                                               @"Wenn Sie den neuen Transponder {0}
diesem Softwarebediener zuordnen wollen, klicken Sie jetzt
auf die Schaltfläche 'Transponder austauschen'."),
                                               Transponder.ToString("X").PadLeft(10, '0')),
                                               btnUseTransponder);
                            break;
                    }
                }
                else
                {
                    // A row without a transponder takes the number at once when all checks pass,
                    // and an info tooltip confirms it next to the box.
                    if (SetNewTransponder(Transponder))
                    {
                        this.txtTransponder.Focus();
                        this.toolTipManually.ToolTipIcon = ToolTipIcon.Info;
                        switch (UserType)
                        {
                            case UserTypes.User:
                                this.toolTipManually.ToolTipTitle = this.Translate("TransponderSet",
                                                "Dem Benutzer wurde ein neuer Transponder zugeordnet!");
                                break;
                            case UserTypes.Battery:
                                this.toolTipManually.ToolTipTitle = this.Translate("BatTransponderSet",
                                                "Der Batterie wurde ein neuer Transponder zugeordnet!");
                                break;
                            case UserTypes.SwUser:
                                this.toolTipManually.ToolTipTitle = this.Translate("SwTransponderSet",
                                                "Dem Softwarebediener wurde ein neuer Transponder zugeordnet!");
                                break;
                        }
                        ShowManualToolTip(" ",
                                           panelForToolTip);
                    }
                }
                // Any positive reading with a selected row and visible transponder panel is
                // reported as handled, whether it was applied or not.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies the number parked in the button's Tag after the user confirmed an exchange,
        /// duplicate use or reactivation. It skips MaySetNewTransponder because those checks led to
        /// this prompt, and otherwise follows the same steps as SetNewTransponder.
        /// </summary>
        private void btnUseTransponder_Click(object sender, EventArgs e)
        {
            toolTipManually.Hide(btnUseTransponder);
            toolTipManually.RemoveAll();

            this.btnUseTransponder.Visible =
                btnUseTransponderAbort.Visible = false;
            btnDeleteTransponder.Visible = ViewDeleteTransponderButton;

            if (SelectedUserRow == null)
                return;

            // Old and new numbers are passed as ten-digit hex before the row is changed, so the
            // old value is still read from the row.
            this.Database.Du.SetTransponderHist(SelectedUserRow.UserID,
                                                SelectedUserRow.UserType,
                                                SelectedUserRow.Transponder.ToString("X10"),
                                                ((long)btnUseTransponder.Tag).ToString("X10"));

            SelectedUserRow.Transponder = (long)btnUseTransponder.Tag;
            SetChanged(true, false, true);

            this.txtTransponder.Text = FormatTransponder(SelectedUserRow.Transponder);
            MarkLabels();
            OnTransponderChanged?.Invoke(this, EventArgs.Empty);
            TestFields();
        }

        /// <summary>
        /// Leaving the button withdraws the pending prompt, so a parked number is only applied by a
        /// direct click; the stale Tag does no harm because every prompt sets Tag before showing
        /// the button.
        /// </summary>
        private void btnUseTransponder_Leave(object sender, EventArgs e)
        {
            toolTipManually.Hide(btnUseTransponder);
            toolTipManually.RemoveAll();

            this.btnUseTransponder.Visible =
                btnUseTransponderAbort.Visible = false;
            btnDeleteTransponder.Visible = ViewDeleteTransponderButton;
        }

        /// <summary>
        /// Clicking, leaving or hiding the transponder box closes the info or warning tooltip
        /// anchored at panelForToolTip.
        /// </summary>
        private void txtTransponder_Click(object sender, EventArgs e)
        {
            toolTipManually.Hide(panelForToolTip);
            toolTipManually.RemoveAll();
        }

        private void txtTransponder_Leave(object sender, EventArgs e)
        {
            toolTipManually.Hide(panelForToolTip);
            toolTipManually.RemoveAll();
        }

        private void txtTransponder_VisibleChanged(object sender, EventArgs e)
        {
            if (!(txtTransponder.Visible))
            {
                toolTipManually.Hide(panelForToolTip);
                toolTipManually.RemoveAll();
            }
        }

        /// <summary>
        /// Public reset for callers outside: closes the tooltip at panelForToolTip and withdraws
        /// any pending exchange prompt.
        /// </summary>
        public void DeactivateToolTips()
        {
            toolTipManually.Hide(panelForToolTip);
            toolTipManually.RemoveAll();
            this.btnUseTransponder.Visible =
                btnUseTransponderAbort.Visible = false;
            btnDeleteTransponder.Visible = ViewDeleteTransponderButton;
        }

        /// <summary>
        /// The box is read-only, so Delete or Backspace cannot change its text; instead they reveal
        /// and focus the delete button.
        /// </summary>
        private void txtTransponder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete ||
                e.KeyCode == Keys.Back)
            {
                btnDeleteTransponder.Visible = true;
                btnDeleteTransponder.Focus();
            }
        }

        /// <summary>
        /// Hides the button again when it was only revealed through the keyboard and the setting
        /// keeps it hidden.
        /// </summary>
        private void btnDeleteTransponder_Leave(object sender, EventArgs e)
        {
            if (!(ViewDeleteTransponderButton))
                btnDeleteTransponder.Visible = false;
        }

        /// <summary>
        /// Removes the transponder by passing 0 to SetNewTransponder, which also calls
        /// SetTransponderHist and raises the events. The confirmation box is only shown when the
        /// button is configured as visible; when it was revealed through Delete or Backspace the
        /// removal follows the click directly.
        /// </summary>
        private void btnDeleteTransponder_Click(object sender, EventArgs e)
        {
            if (ViewDeleteTransponderButton &&
                frmQuestionBox.ShowOKCancelDialog(this.btnDeleteTransponder,
                              btnDeleteTransponder.Text,
                              this.Translate("ReallyDeleteTransponder",
                              "Wollen Sie diesen Transponder wirklich entfernen?"))
                != DialogResult.OK)
            {
                return;
            }

            SetNewTransponder(0);

            if (!ViewDeleteTransponderButton)
                btnDeleteTransponder.Visible = false;
        }

        /// <summary>
        /// Shift plus Control with a double-click on the label opens the history of the row's
        /// current number in the main form; a row without a transponder does nothing.
        /// </summary>
        private void lblTransponder_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedUserRow != null)
            {
                if (SelectedUserRow.Transponder > 0)
                {
                    // only do when Shift and Ctrl is down
                    if ((ModifierKeys & (Keys.Shift | Keys.Control)) ==
                        (Keys.Shift | Keys.Control))
                    {
                        frmMain.FrmMainInstance.ShowTransponderHist(SelectedUserRow.Transponder, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Only a selected single row can receive a MAC address.
        /// </summary>
        private void btnManual_Click(object sender, EventArgs e)
        {
            if (SelectedUserRow == null)
                return;

            ManualEnterMAC();
        }

        private void ManualEnterMAC()
        {
            try
            {
                // The field and the local variable refer to the same dialog: the field lets
                // TransponderChanged see the dialog is open, and the finally block clears it even
                // when the dialog throws.
                using (frmEnterMac EnterMac = this.EnterMac = new frmEnterMac())
                {
                    EnterMac.MacAddressString = this.txtTransponder.Text;
                    if (EnterMac.ShowDialog(this) == DialogResult.OK)
                    {
                        Int64 inttransponder = 0;
                        // Only colons are removed before the hex parse, e.g. 00:11:22:33:44:55
                        // gives 0x1122334455; any other separator makes the parse fail and shows
                        // the error box.
                        if (!Int64.TryParse(EnterMac.MacAddressString.Replace(":", ""), System.Globalization.NumberStyles.HexNumber,
                                                                                         null, out inttransponder))
                        {
                            frmErrorBox.ShowDialog(this,
                                                    ErrorNums.InvalidFormat,
                                                    "Mobile Easykey Manager",
                                                    this.Translate("MacError",
                                                    "Die MAC-Addresse konnte nicht in ein\ngültiges Format umgerechnet werden!\n"));
                        }
                        else
                            SetNewTransponder(inttransponder);
                    }
                }
            }
            finally
            {
                this.EnterMac = null;
            }
        }

        /// <summary>
        /// Manual entry needs Shift and Control held during the double-click; a plain double-click
        /// does nothing.
        /// </summary>
        private void txtTransponder_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedUserRow == null)
                return;

            // only do when Shift and Ctrl is down
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) ==
                (Keys.Shift | Keys.Control))
            {
                ManualEnterTransponder();
            }
        }

        private void ManualEnterTransponder()
        {
            try
            {
                // Same field pattern as ManualEnterMAC: while the dialog is open,
                // TransponderChanged writes reader numbers into its text box.
                using (frmEnterTransponder EnterTransponder = this.EnterTransponder = new frmEnterTransponder())
                {
                    EnterTransponder.txtTranspondernumber.Text = this.txtTransponder.Text;
                    if (EnterTransponder.ShowDialog(this) == DialogResult.OK)
                    {
                        long newTransponderNumber = 0;
                        // An empty box means removal and passes 0; any other text must parse as
                        // hex, e.g. 00000000FF gives 255, or an error box is shown and nothing
                        // changes.
                        if (EnterTransponder.txtTranspondernumber.Text == "")
                            newTransponderNumber = 0;
                        else if (!long.TryParse(EnterTransponder.txtTranspondernumber.Text,
                                                System.Globalization.NumberStyles.HexNumber,
                                                null,
                                                out newTransponderNumber))
                        {
                            frmErrorBox.ShowDialog(this,
                                                    ErrorNums.InvalidFormat,
                                                    "Mobile Easykey Manager",
                                                    this.Translate("TransponderError",
                                                    "Die Transponder-Nummer konnte nicht in ein\ngültiges Format umgerechnet werden!\n"));
                            return;
                        }

                        SetNewTransponder(newTransponderNumber);
                    }
                }
            }
            finally
            {
                this.EnterTransponder = null;
            }
        }

        /// <summary>
        /// formats the transponder number to string
        /// </summary>
        /// <returns></returns>
        private string FormatTransponder(long Transponder)
        {
            // Non-positive numbers give an empty string. Batteries use twelve hex digits split
            // into six colon-separated pairs, e.g. 0x1122334455 gives 00:11:22:33:44:55; other
            // types use at least ten hex digits, e.g. 255 gives 00000000FF.
            if (Transponder > 0)
            {
                if (this.UserType == UserTypes.Battery)
                {
                    string pattern = "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})";
                    string myMatch = "$1:$2:$3:$4:$5:$6";
                    string result = Regex.Replace(Transponder.ToString("X12"), pattern, myMatch);
                    return result;
                }
                return Transponder.ToString("X10");
            }
            return "";
        }

        /// <summary>
        /// Applies a number once MaySetNewTransponder allows it: passes old and new to
        /// SetTransponderHist, stores it, marks the row changed, hides a pending prompt, refreshes
        /// text and label, raises OnTransponderChanged and reruns TestFields. A refused number
        /// returns false with nothing changed.
        /// </summary>
        private bool SetNewTransponder(long NewTransponder)
        {
            if (MaySetNewTransponder(NewTransponder))
            {
                this.Database.Du.SetTransponderHist(SelectedUserRow.UserID,
                                                SelectedUserRow.UserType,
                                                SelectedUserRow.Transponder.ToString("X10"),
                                                NewTransponder.ToString("X10"));
                SelectedUserRow.Transponder = NewTransponder;
                SetChanged(true, false, true);

                btnUseTransponder.Visible =
                    btnUseTransponderAbort.Visible = false;
                btnDeleteTransponder.Visible = ViewDeleteTransponderButton;
                txtTransponder.Text = FormatTransponder(NewTransponder);
                MarkLabels();
                OnTransponderChanged?.Invoke(this, EventArgs.Empty);
                TestFields();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if new transponder may be set
        /// </summary>
        /// <param name="NewTransponder">the new transponder id</param>
        /// <returns>true if may set</returns>
        private bool MaySetNewTransponder(long NewTransponder)
        {
            // Returns true only when the number can be applied without asking. Checks run in
            // order: same number, removal, active row of the same kind, active row of another kind
            // or an administrator entry, deleted rows that held the number; each conflict shows a
            // tooltip and returns false.
            if (SelectedUserRow == null)
                return false;

            // Setting the current number again is refused silently; removal with 0 is allowed
            // whenever a different number is set.
            if (SelectedUserRow.Transponder == NewTransponder)
                return false;
            if (NewTransponder == 0)
                return true;

            DataSetMekm3.UsersRow[] drs;
            // The filter compares Transponder as its decimal string and limits to non-deleted rows
            // of the same kind: 2 for software users, 1 for batteries, any other value for users.
            // A match here is a hard conflict with no override button.
            if (UserType == UserTypes.SwUser)
                drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "' AND (UserType=2)");
            else if (UserType == UserTypes.Battery)
                drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "' AND (UserType=1)");
            else
                drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "' AND (UserType<>2) AND (UserType<>1)");

            if (drs.Length != 0)
            {
                txtTransponder.Focus();
                this.toolTipManually.ToolTipIcon = ToolTipIcon.Warning;

                // The first match decides the message; software users and users are named by
                // XName, batteries by Lastname.
                switch (drs[0].UserType)
                {
                    case (int)UserTypes.SwUser:
                        this.toolTipManually.ToolTipTitle = this.Translate("SwTransponderAlreadySetToTitle",
                                            "Der Transponder ist bereits einem Softwarebediener zugeordnet!");
                        ShowManualToolTip(string.Format(
                                           this.Translate("SwTransponderAlreadySetToMessage",
                                           @"Der Transponder {0} ist bereits dem Softwarebediener
'{1}' zugeordnet.
Bitte verwenden Sie einen anderen Transponder."),
                                           FormatTransponder(NewTransponder),
                                           drs[0].XName),
                                           panelForToolTip);
                        break;

                    case (int)UserTypes.Battery:
                        this.toolTipManually.ToolTipTitle = this.Translate("BatTransponderAlreadySetToTitle",
                                            "Die MAC-Adresse ist bereits einer Batterie zugeordnet!");
                        ShowManualToolTip(string.Format(
                                           this.Translate("BatTransponderAlreadySetToMessage",
                                           @"Die MAC-Adresse {0} ist bereits der Batterie
'{1}' zugeordnet.
Bitte verwenden Sie einen andere MAC-Adresse."),
                                           FormatTransponder(NewTransponder),
                                           drs[0].Lastname),
                                           panelForToolTip);
                        break;

                    default:
                        this.toolTipManually.ToolTipTitle = this.Translate("TransponderAlreadySetToTitle",
                                            "Der Transponder ist bereits einem Benutzer zugeordnet!");
                        ShowManualToolTip(string.Format(
                                           this.Translate("TransponderAlreadySetToMessage",
                                           @"Der Transponder {0} ist bereits dem Benutzer
'{1}' zugeordnet.
Bitte verwenden Sie einen anderen Transponder."),
                                           FormatTransponder(NewTransponder),
                                           drs[0].XName),
                                           panelForToolTip);
                        break;
                }

                return false;
            }
            else
            {
                // Second stage: active rows of another kind, users for a software user and
                // software users for users and batteries, plus an administrator entry from
                // GetSwAdminRow. Sharing is possible here but must be confirmed with the
                // duplicate-use button.
                if (UserType == UserTypes.SwUser)
                    drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "' AND (UserType<>2) AND (UserType<>1)");
                else
                    drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "' AND (UserType=2)");

                ValsaRa.DataSetDg.DgSwAdminRow drSwAdmin = Database.Dg.GetSwAdminRow(NewTransponder);

                if (drs.Length != 0 || drSwAdmin != null)
                {
                    // The tooltip lists the conflicting row and the administrator entry, each on
                    // its own indented line, followed by the instruction text.
                    string actualUsedString = string.Format(this.Translate("TransponderDuplicateUsed", "Der Transponder {0} ist bereits in Verwendung!"), FormatTransponder(NewTransponder))
                                            + "\n\n" + this.Translate("ActualUsedAs", "Derzeit in Verwendung als");

                    if (drs.Length != 0)
                    {
                        switch (drs[0].UserType)
                        {
                            case (int)UserTypes.SwUser:
                                actualUsedString += "\n   " + CommonTranslations.Softwareusers + ": " + drs[0].XName;
                                break;

                            case (int)UserTypes.Battery:
                                actualUsedString += "\n   " + CommonTranslations.Battery + ": " + drs[0].Lastname;
                                break;

                            default:
                                actualUsedString += "\n   " + CommonTranslations.User + ": " + drs[0].XName;
                                break;
                        }
                    }

                    if (drSwAdmin != null)
                    {
                        actualUsedString += "\n   " + CommonTranslations.Administrator + ": " + drSwAdmin.XName;
                    }

                    actualUsedString += "\n\n" + this.Translate("DuplicateTransponderMessage",
                                    @"Klicken Sie auf 'Transponder doppelt nutzen'
um diesen Transponder trotzdem zu benutzen.");

                    btnUseTransponder.Text = this.Translate("ActivateTransponder", "Transponder doppelt nutzen"); 
                    // Tag carries the number to btnUseTransponder_Click, which applies it without
                    // running these checks again.
                    btnUseTransponder.Tag = NewTransponder;
                    btnUseTransponder.Visible = true;
                    btnUseTransponderAbort.Visible = true;
                    btnDeleteTransponder.Visible = false;
                    btnUseTransponder.Focus();
                    this.toolTipManually.ToolTipIcon = ToolTipIcon.Warning;

                    this.toolTipManually.ToolTipTitle = this.Translate("TransponderDuplicateUsedTooltip", "Der Transponder ist bereits in Verwendung!");

                    ShowManualToolTip(actualUsedString, btnUseTransponder);

                    return false;
                }

                // Third stage: deleted rows that once held the number, newest deletion first;
                // batteries search only deleted batteries, other types every deleted non-battery
                // row.
                if (UserType == UserTypes.Battery)
                    drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = true AND Transponder = '" + NewTransponder.ToString()
                                                  + "' AND (UserType=1)",
                                                  "DeletionTime DESC");
                else
                    drs = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = true AND Transponder = '" + NewTransponder.ToString()
                                                  + "' AND (UserType<>1)",
                                                  "DeletionTime DESC");

                if (drs.Length >= 1)
                {
                    string deleteUsedString;
                    if (UserType == UserTypes.Battery)
                        deleteUsedString = string.Format(this.Translate("MacAlreadyUsed", "Die MAC-Adresse {0} war schon mindestens einmal in Verwendung!"), FormatTransponder(NewTransponder)) + "\n";
                    else
                        deleteUsedString = string.Format(this.Translate("TransponderAlreadyUsed", "Der Transponder {0} war schon mindestens einmal in Verwendung!"), FormatTransponder(NewTransponder)) + "\n";

                    // One line per deleted row with its kind, name and short deletion date, in the
                    // order of the sort above.
                    for (int i = 0; i < drs.Length; i++)
                    {
                        switch (drs[i].UserType)
                        {
                            case (int)UserTypes.SwUser:
                                deleteUsedString += "\n" + string.Format(this.Translate("TransponderAlreadyUsedRow", "{0} - gelöscht am: {1}"),
                                            CommonTranslations.Softwareusers + ": " + drs[i].XName,
                                            drs[i].DeletionTime.ToShortDateString());
                                break;
                            case (int)UserTypes.Battery:
                                deleteUsedString += "\n" + string.Format(this.Translate("TransponderAlreadyUsedRow", "{0} - gelöscht am: {1}"),
                                            CommonTranslations.Battery + ": " + drs[i].Lastname,
                                            drs[i].DeletionTime.ToShortDateString());
                                break;
                            default:
                                deleteUsedString += "\n" + string.Format(this.Translate("TransponderAlreadyUsedRow", "{0} - gelöscht am: {1}"),
                                            CommonTranslations.User + ": " + drs[i].XName,
                                            drs[i].DeletionTime.ToShortDateString());
                                break;
                        }
                    }

                    // Batteries get MAC wording for message, title and button, other types
                    // transponder wording; either way the button offers reactivation and carries
                    // the number in Tag.
                    if (UserType == UserTypes.Battery)
                    {
                        deleteUsedString += "\n\n" + this.Translate("ReactivateMacMessage",
                                        @"Klicken Sie auf 'MAC-Adresse reaktivieren' um diese
MAC-Adresse jetzt zu reaktivieren und der Batterie zuzuordnen.");

                        this.toolTipManually.ToolTipTitle = this.Translate("MacAlreadyUsedTooltip", "Die MAC-Adresse war schon in Verwendung!");

                        this.btnUseTransponder.Text = this.Translate("ReactivateMac", "MAC-Adresse reaktivieren");
                    }
                    else
                    {
                        deleteUsedString += "\n\n" + this.Translate("ReactivateTransponderMessage",
                                        @"Klicken Sie auf 'Transponder reaktivieren' um diesen
Transponder jetzt zu reaktivieren und dem Benutzer zuzuordnen.");

                        this.toolTipManually.ToolTipTitle = this.Translate("TransponderAlreadyUsedTooltip", "Der Transponder war schon in Verwendung!");

                        this.btnUseTransponder.Text = this.Translate("ReactivateTransponder", "Transponder reaktivieren");
                    }

                    btnUseTransponder.Tag = NewTransponder;
                    btnUseTransponder.Visible = true;
                    btnUseTransponderAbort.Visible = true;
                    btnDeleteTransponder.Visible = false;
                    btnUseTransponder.Focus();
                    this.toolTipManually.ToolTipIcon = ToolTipIcon.Warning;

                    ShowManualToolTip(deleteUsedString, btnUseTransponder);

                    return false;
                }

                // No conflict in any stage, so the caller may apply the number directly.
                return true;
            }
        }

        private void txtTransponder_TextChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only while a transponder is shown, since
            // FormatTransponder returns an empty string for none.
            btnDeleteTransponder.Enabled = !(txtTransponder.Text == "");
        }

        /// <summary>
        /// Compares the selection's scopes with the cached copy by count and membership, so the
        /// order of the scopes does not matter.
        /// </summary>
        private bool ActualScopesEqual()
        {
            if (SelectedUserRows.Scopes.Count != actualScopes.Count) return false;

            foreach(Guid scopeId in SelectedUserRows.Scopes)
            {
                if (!actualScopes.Contains(scopeId)) return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the two rights only when activated and when the software user or the selected
        /// scopes differ from the cached ones. No software user or an administrator may edit
        /// everything; otherwise the view right plus the edit right, or the view right plus the
        /// transponder right, must be held for every selected scope.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
                return;

            if (actualSoftwareUser == softwareUser &&
                ActualScopesEqual())
            {
                return;
            }

            actualSoftwareUser = softwareUser;
            
            actualScopes.Clear();
            // The cache is refreshed before the rights are computed, so the next call with the
            // same inputs returns early.
            actualScopes.AddRange(SelectedUserRows.Scopes);

            if (softwareUser == null ||
                softwareUser.IsAdmin)
            {
                mayEdit = true;
                mayEditTransponder = true;
            }
            else if (SelectedUserRows == null)
            {
                mayEdit = false;
                mayEditTransponder = false;
            }
            else
            {
                // Editing also needs the view right, e.g. a software user holding the edit right
                // but not the view right for one selected scope gets mayEdit false.
                bool mayView = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView, SelectedUserRows.Scopes);

                mayEdit = mayView && 
                          actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighEdit, SelectedUserRows.Scopes);

                mayEditTransponder = mayView &&
                                     actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditTransponder, SelectedUserRows.Scopes);
            }
        }
        #endregion
    }
}
