/*
 * Builds a tree control that shows users, batteries or software operators and their groups, and
 * loads the group hierarchy into it. UserType must be set before Init, because Init uses it to
 * pick the captions, icons, scope-right names and menu entries. Init then builds the controls,
 * subscribes to database and service-mode events, loads the data and restores the saved tree
 * state. InitDispose removes these subscriptions, and Closing saves the tree state. Loading groups
 * first corrects every group's ParentScope, adds scope nodes, prunes the scopes the operator may
 * not view, then adds ordinary groups and reparents them, with GroupNodesQuickSearch mapping group
 * ids to nodes across these passes.
 */
using IxleRia.RwTreeViews;
using static MEKM3.MekmUserSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using NorbeVex;
using static NorbeVex.ToolIcons;
using MEKM3;

namespace MEKM3
{
    /// <summary>
    /// Stellt eine Baumstruktur, inklusive Erstellen, Löschen, Verschieben und Reihenfolge ändern dar, welches die Benutzer und  Benutzergruppen anzeigt
    /// </summary>
    public partial class ctrlMainTreeUsers : InitTrans
    {
        /// <summary>
        /// Alle noch zu ladenden Texte für die Oberfläche
        /// </summary>
        protected override void PreTranslate()
        {
            // Further texts are registered before the keys below. Each Translate call pairs a
            // lookup key with its German default text, and texts holding {0}, {1} or {2} are
            // format templates: for example, DeleteUserWithDocQuestion takes the name, the
            // document count and the link count.
            PreTranslateSwRights();

            Translate("BatteryDoesNotExist", "Die Batterie existiert nicht mehr!");
            Translate("CannotCopyDrivingRights", "Es wurden KEINE Fahrberechtigungen kopiert!");
            Translate("CopySwRights", "Bedienrechte kopieren");
            Translate("CouldNotCopyAllDrivingRights", "Es konnten jedoch nicht ALLE Fahrberechtigungen kopiert werden!");
            Translate("DeleteAdmin", "Administrator löschen");
            Translate("DeleteBattery", "Batterie löschen");
            Translate("DeleteBatteryGroup", "Batteriegruppe löschen");
            Translate("DeleteBatteryQuestion", "Wollen Sie die Batterie '{0}'\nund alle {1} Verknüpfungen jetzt komplett löschen");
            Translate("DeleteBatteryTitle", "Batterie '{0}' löschen");
            Translate("DeleteBatteryWithDocQuestion", "Wollen Sie die Batterie '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen");
            Translate("DeleteElement", "Element löschen");
            Translate("DeleteElements", "Elemente löschen");
            Translate("DeleteGlobalRight", "Globales Recht löschen");
            Translate("DeleteLink", "Verknüpfung löschen");
            Translate("DeleteScope", "Bereich löschen");
            Translate("DeleteScopeRight", "Bereichsrecht löschen");
            Translate("DeleteSwUser", "Softwarebediener löschen");
            Translate("DeleteSwUserGroup", "Softwarebediener-Gruppe löschen");
            Translate("DeleteSwUserQuestion", "Wollen Sie den Softwarebediener '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen");
            Translate("DeleteSwUserTitle", "Softwarebediener '{0}' löschen");
            Translate("DeleteSwUserWithDocQuestion", "Wollen Sie den Softwarebediener '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen");
            Translate("DeleteUser", "Benutzer löschen");
            Translate("DeleteUserGroup", "Benutzergruppe löschen");
            Translate("DeleteUserQuestion", "Wollen Sie den Benutzer '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen");
            Translate("DeleteUserTitle", "Benutzer '{0}' löschen");
            Translate("DeleteUserWithDocQuestion", "Wollen Sie den Benutzer '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen");
            Translate("DeleteWholeBattery", "Batterie komplett löschen");
            Translate("DeleteWholeSwUser", "Softwarebediener komplett löschen");
            // DoubleTransponder is the singular text and DoubleTransponderX the plural one, with
            // the count in {0}.
            Translate("DoubleTransponder", "Eine TransponderID war doppelt\nund wurde daher nicht mit kopiert");
            Translate("DoubleTransponderX", "{0} TransponderID's waren doppelt\nund wurden daher nicht mit kopiert");
            Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert.");
            Translate("DrivingRightsPasted", "Fahrberechtigungen zu {0} Benutzern hinzugefügt.");
            Translate("ExportBatteries", "Batterien exportieren");
            Translate("ExportSwUsers", "Softwarebediener exportieren");
            Translate("ImportBatteries", "Batterien importieren");
            Translate("ImportSwUsers", "Softwarebediener importieren");
            Translate("InsufficientRights", "Bedienrechte nicht ausrechend!");
            Translate("LinkedBatteries", "Verknüpfte Batterien");
            Translate("LinkedSwusers", "Verknüpfte Softwarebediener");
            Translate("NewBattery", "Batterie hinzufügen");
            Translate("NewBatteryFolder", "Batteriegruppe hinzufügen");
            Translate("NewSwUser", "Softwarebediener hinzufügen");
            Translate("NewSwUserFolder", "Softwarebediener-Gruppe hinzufügen");
            Translate("NoBatteriesSelected", "Es sind keine Batterien ausgewählt!");
            Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!");
            Translate("NoDrivingRightsCopied", "Keine Fahrberechtigungen vorhanden");
            Translate("NoDrivingRightsFound", "Keine Fahrberechtigungen gefunden!");
            Translate("NoElementsSelected", "Es sind keine Elemente ausgewählt!");
            Translate("NoSoftwareRightsCopied", "Keine Bedienrechte vorhanden");
            Translate("NoUsersSelected", "Es sind keine Benutzer ausgewählt!");
            Translate("NotAllPaste", "Die Fahrberechtigungen konnten jedoch nicht auf ALLE Benutzer übertragen werden!");
            Translate("NothingPaste", "Es konnten keine Fahrberechtigungen übertragen werden!");
            // The plain key is for a single selected target, and the key ending in 2 is for
            // several targets, with their count in {1}.
            Translate("PasteDrivingRights", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf den ausgewählten Benutzer übertragen werden?");
            Translate("PasteDrivingRights2", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf die {1} ausgewählten Benutzer übertragen werden?");
            Translate("PasteSoftwareRights", "Sollen die {0} kopierten Bedienrechte\njetzt auf den ausgewählten Softwarebediener übertragen werden?");
            Translate("PasteSoftwareRights2", "Sollen die {0} kopierten Bedienrechte\njetzt auf die {1} ausgewählten Softwarebediener übertragen werden?");
            Translate("PasteSwRights", "Bedienrechte einfügen");
            Translate("SoftwareRightsCopied", "{0} Bedienrechte kopiert.");
            Translate("SwRightsPaste0", "Es wurden keine (neuen) Bedienrechte hinzugefügt");
            Translate("SwRightsPasted", "Bedienrechte hinzugefügt.");
            Translate("SwUserDoesNotExist", "Der Softwarebediener existiert nicht mehr!");
            Translate("UserDoesNotExist", "Der Benutzer existiert nicht mehr!");
        }

        #region / / /   P r o p e r t i e s   / / /

        /// <summary>
        /// Gibt an, was angezeigt wird, Setzen wird nur vor der Initialisierung unterstützt
        /// </summary>
        public UserTypes UserType
        {
            get { return userType; }
            set
            {
                // Init sets init to true before doing anything else, so any assignment after Init
                // has started throws; the value has to be set beforehand.
                if (init)
                    throw new ReadOnlyException("UserType is ReadOnly after Initialisation");

                userType = value;

                // Sets the caption, the icon guids for elements and groups, and the five
                // scope-right names that are later used for rights checks. SwUser uses the same
                // Users scope-right names as User. A value matched by no case still stores
                // userType but leaves every other field unchanged.
                switch (userType)
                {
                    case UserTypes.User:
                        Text = CommonTranslations.Users;
                        guidElement = MekmGuids.GuidUserIcon;
                        guidGroup = MekmGuids.GuidUserGroupIcon;
                        ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                        ScopeRighAdd = SoftwareUser.ScopeRightNames.UsersAdd;
                        ScopeRighDelete = SoftwareUser.ScopeRightNames.UsersDelete;
                        ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;
                        ScopeRighMove = SoftwareUser.ScopeRightNames.UsersMove;
                        break;
                    case UserTypes.Battery:
                        Text = CommonTranslations.Batteries;
                        guidElement = MekmGuids.GuidBatteryIcon;
                        guidGroup = MekmGuids.GuidBatteryGroupIcon;
                        ScopeRighView = SoftwareUser.ScopeRightNames.BatteryView;
                        ScopeRighAdd = SoftwareUser.ScopeRightNames.BatteryAdd;
                        ScopeRighDelete = SoftwareUser.ScopeRightNames.BatteryDelete;
                        ScopeRighEdit = SoftwareUser.ScopeRightNames.BatteryEdit;
                        ScopeRighMove = SoftwareUser.ScopeRightNames.BatteryMove;
                        break;
                    case UserTypes.SwUser:
                        Text = CommonTranslations.Softwareusers;
                        guidElement = MekmGuids.GuidSwUsersIcon;
                        guidGroup = MekmGuids.GuidSwUsersGroupIcon;
                        ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                        ScopeRighAdd = SoftwareUser.ScopeRightNames.UsersAdd;
                        ScopeRighDelete = SoftwareUser.ScopeRightNames.UsersDelete;
                        ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;
                        ScopeRighMove = SoftwareUser.ScopeRightNames.UsersMove;
                        break;
                }
            }
        }

        #endregion / / /   P r o p e r t i e s   / / /

        #region / / /   I n i t i a l i s a t i o n   / / /

        /// <summary>
        /// Initialisieren der Eigenschaften
        /// </summary>
        /// <param name="Database">Datenbankschnittstelle</param>
        /// <param name="softwareUser">Benutzer der Software</param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Set first so that UserType is locked for the whole of initialisation.
            init = true;
            // The current Name is kept because InitializeComponent assigns the designer name. It
            // is restored only when it is non-empty, so a name given by the host survives.
            string theName = Name;
            InitializeComponent();
            if (theName != "")
                Name = theName;
            tvUsers.AllowDropFiles = false;
            // Drawing is suspended here and resumed in the finally block, so an exception thrown
            // during setup cannot leave the main form undrawn.
            Main.SuspendDrawing();
            Translate(true);
            try
            {
                // The prefix with the main form's name remains only for User, because the Battery
                // and SwUser cases below overwrite tvUsers.Name.
                tvUsers.Name = Main.Name + "-" + tvUsers.Name;

                // The row collection is built for the current UserType, which is one reason the
                // type has to be fixed before Init.
                userRows = new UserRowCollection(Database, UserType);
                iList = Database.Icons.iListIcons;
                Size iconSize = MekmUserSettings.UserSettings.IconSize;

                InitSwRight(Database);

                // Battery and SwUser set their own menu labels and then jump to the User case for
                // the shared setup. User keeps the labels from the designer.
                switch (UserType)
                {
                    case UserTypes.Battery:
                        tvUsers.Name = "tvBatteries";
                        mnuNewFolder.Text = Translate("NewBatteryFolder", "Batteriegruppe hinzufügen");
                        mnuNewElement.Text = Translate("NewBattery", "Batterie hinzufügen");
                        mnuExport.Text = Translate("ExportBatteries", "Batterien exportieren");
                        mnuImport.Text = Translate("ImportBatteries", "Batterien importieren");
                        mnuGotoOriginal.Text = Translate("LinkedBatteries", "Verknüpfte Batterien");
                        mnuDeleteWholeUser.Text = Translate("DeleteWholeBattery", "Batterie komplett löschen");
                        goto case UserTypes.User;
                    case UserTypes.SwUser:
                        tvUsers.Name = "tvSwRights";
                        mnuNewFolder.Text = Translate("NewSwUserFolder", "Softwarebediener-Gruppe hinzufügen");
                        mnuNewElement.Text = Translate("NewSwUser", "Softwarebediener hinzufügen");
                        mnuExport.Text = Translate("ExportSwUsers", "Softwarebediener exportieren");
                        mnuImport.Text = Translate("ImportSwUsers", "Softwarebediener importieren");
                        mnuGotoOriginal.Text = Translate("LinkedSwusers", "Verknüpfte Softwarebediener");
                        mnuDeleteWholeUser.Text = Translate("DeleteWholeSwUser", "Softwarebediener komplett löschen");
                        mnuCopyDrivingRights.Text = Translate("CopySwRights", "Bedienrechte kopieren");
                        mnuPasteDriving.Text = Translate("PasteSwRights", "Bedienrechte einfügen");
                        goto case UserTypes.User;
                    case UserTypes.User:
                        // Row height is the icon height plus two pixels, so a 16-pixel icon gives
                        // 18-pixel rows.
                        tvUsers.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                        ValidNodeFont = new Font(tvUsers.Font, FontStyle.Regular);
                        InvalidNodeFont = new Font(tvUsers.Font, FontStyle.Italic);

                        // Light mode hides the new-folder button and removes the context menu
                        // completely. Otherwise the button is shown only when the UserGroups
                        // auto-sum is valid.
                        if (GlobalVersion.LightMode)
                        {
                            btnNewFolder.Visible = false;
                            tvUsers.ContextMenuStrip = null;
                        }
                        else
                            btnNewFolder.Visible = Database.AutoSums.UserGroups.Valid;
                        toolStrip1.ImageScalingSize = iconSize;


                        // Picks the type-specific toolbar images and decides whether duplicate
                        // detection and the copy/paste entries are visible.
                        switch (UserType)
                        {
                            case UserTypes.User:
                                btnNewFolder.Image = StdUserGroup.ToBitmap();
                                btnNewElement.Image = StdUser.ToBitmap();
                                btnToggleFirstLastName.Image = RessourceIcons.ToggleFirstLastName.ToBitmap();
                                // Duplicate detection is offered only for users, and only in admin
                                // mode.
                                mnuDuplicateUsers.Visible = UserType == UserTypes.User && MekmGlobalSettings.GlobalSettings.IsAdminMode();
                                mnuDuplicateUsers.Image = UserDouble.ToBitmap();

                                mnuCopyDrivingRights.Image = DrivingRightsCopy.ToBitmap();
                                // For users, the copy/paste entries for driving rights depend on
                                // Main.DrivingRightsBySingle.
                                mnuCopyDrivingRights.Visible = Main.DrivingRightsBySingle;
                                mnuPasteDriving.Image = DrivingRightsPaste.ToBitmap();
                                mnuPasteDriving.Visible = Main.DrivingRightsBySingle;
                                toolStripSeparatorCopyDrivingRights.Visible = Main.DrivingRightsBySingle;
                                break;
                            case UserTypes.Battery:
                                btnNewFolder.Image = StdBatteryGroup.ToBitmap();
                                btnNewElement.Image = StdBattery.ToBitmap();
                                btnToggleFirstLastName.Visible = false;
                                mnuDuplicateUsers.Visible = false;

                                mnuCopyDrivingRights.Visible = false;
                                mnuPasteDriving.Visible = false;
                                toolStripSeparatorCopyDrivingRights.Visible = false;
                                break;
                            case UserTypes.SwUser:
                                btnNewFolder.Image = StdSwUserGroup.ToBitmap();
                                btnNewElement.Image = StdSwUser.ToBitmap();
                                btnToggleFirstLastName.Visible = !GlobalVersion.LightMode;
                                mnuDuplicateUsers.Visible = false;

                                // For software operators the same menu items copy and paste
                                // software rights instead, and they are always visible.
                                mnuCopyDrivingRights.Image = SwRightsCopy.ToBitmap();
                                mnuCopyDrivingRights.Visible = true;
                                mnuPasteDriving.Image = SwRightsPaste.ToBitmap();
                                mnuPasteDriving.Visible = true;
                                toolStripSeparatorCopyDrivingRights.Visible = true;
                                break;
                            default:
                                // This default is reached only when the outer default jumped here
                                // in design mode. In that case it leaves the type-specific images
                                // unset instead of throwing.
                                if (!DesignMode)
                                    throw new Exception("UserType is not assigned");
                                break;
                        }

                        btnImport.Image = RessourceIcons.ImportCsv.ToBitmap();
                        btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                        mnuDeleteWholeUser.Image = DeleteAll.ToBitmap();
                        // Two refresh images are kept. The button starts with the manual-refresh
                        // image, and RefreshNeededImage holds the alternative.
                        btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                        RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
                        btnRefresh.ToolTipText = CommonTranslations.Refresh;
                        btnFilter.Image = RessourceIcons.Filter.ToBitmap();
                        btnSearch.Image = RessourceIcons.Search.ToBitmap();
                        btnSearchNext.Image = RessourceIcons.SearchNext.ToBitmap();
                        btnSearchPrev.Image = RessourceIcons.SearchPrev.ToBitmap();
                        btnSearchExit.Image = RessourceIcons.SearchExit.ToBitmap();

                        btnFilter.ToolTipText = DialogTranslations.FilterExtraFields;
                        btnSearch.ToolTipText = DialogTranslations.Search;
                        btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                        btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                        btnSearchExit.ToolTipText = DialogTranslations.SearchExit;


                        contextMenu.ImageScalingSize = iconSize;

                        // Each toolbar button shares its image with the matching menu item and
                        // takes the menu label as its tooltip. This has to come after the
                        // type-specific labels and images were assigned above.
                        mnuNewFolder.Image = btnNewFolder.Image;
                        btnNewFolder.ToolTipText = mnuNewFolder.Text;

                        mnuNewElement.Image = btnNewElement.Image;
                        btnNewElement.ToolTipText = mnuNewElement.Text;

                        mnuDelete.Image = btnDelete.Image;
                        // In light mode the delete button gets an administrator-specific tooltip,
                        // because the context menu was removed above.
                        if (GlobalVersion.LightMode)
                            btnDelete.ToolTipText = Translate("DeleteAdmin", "Administrator löschen");
                        else
                            btnDelete.ToolTipText = mnuDelete.Text;

                        mnuImport.Image = btnImport.Image;
                        btnImport.ToolTipText = mnuImport.Text;

                        mnuImportTransponder.Image = RessourceIcons.Transponder.ToBitmap();
                        mnuCopyAsSwUser.Image = RessourceIcons.SwRights.ToBitmap();

                        switch (UserType)
                        {
                            case UserTypes.User:
                                mnuExport.Image = RessourceIcons.ExportUsers.ToBitmap();
                                mnuGotoOriginal.Image = UserLink.ToBitmap();
                                break;
                            case UserTypes.Battery:
                                mnuExport.Image = RessourceIcons.ExportBatteries.ToBitmap();
                                mnuGotoOriginal.Image = BatteryLink.ToBitmap();
                                break;
                            case UserTypes.SwUser:
                                mnuExport.Image = ExportSwUsers.ToBitmap();
                                mnuGotoOriginal.Image = SwUserLink.ToBitmap();
                                break;
                            default:
                                if (!DesignMode)
                                    throw new Exception("UserType is not assigned");
                                break;
                        }

                        lblFiltered.Text = DialogTranslations.Filtered;

                        mnuMove.Image = MoveFolder.ToBitmap();
                        mnuLink.Image = CreateLink.ToBitmap();

                        // The filter-clear button follows the icon size up to 24×24 and stops
                        // there: a 16×16 icon gives 16×16, and a 32×32 icon gives 24×24. Only the
                        // height is compared.
                        if (iconSize.Height <= 24)
                            btnFilterClear.Size = iconSize;
                        else
                            btnFilterClear.Size = new Size(24, 24);

                        tvUsers.ImageList = iList;
                        // Both handlers are removed again in InitDispose.
                        Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                        Database.UITableChanged += Database_UITableChanged;
                        tvUsers.TreeViewNodeSorter = MyNodeSorter;

                        // Rights are applied before the first load. The refresh flag together with
                        // the second argument true forces a full load here.
                        SetSoftwareRights(softwareUser);
                        refresnNeeded = true;
                        RefreshDataInternal(softwareUser, true);

                        // After the saved expansion and selection state is restored, the first
                        // root is selected if nothing is selected and that root has children, and
                        // it is then expanded. rootAdmins is used when there is no rootUsers node.
                        UserSettings.RestoreRwTreeView(Database.DatabaseName, tvUsers);
                        if (rootUsers == null)
                        {
                            if (tvUsers.SelNodes.Count == 0 && rootAdmins.Nodes.Count > 0)
                                tvUsers.SelectSingleNode(rootAdmins, true);
                            rootAdmins.Expand();
                        }
                        else
                        {
                            if (tvUsers.SelNodes.Count == 0 && rootUsers.Nodes.Count > 0)
                                tvUsers.SelectSingleNode(rootUsers, true);
                            rootUsers.Expand();
                        }

                        break;
                    default:
                        // In the designer an unassigned type falls into the shared setup. At
                        // runtime it aborts initialisation.
                        if (DesignMode)
                        {
                            goto case UserTypes.User;
                        }
                        throw new Exception("UserType is not assigned");
                }
                
            }
            finally
            {
                // Runs even when setup throws, so layout and drawing are always resumed.
                ResumeAllLayout();
                Main.ResumeDrawing();
            }
            // Subscribed only after setup succeeded. Unsubscribing in InitDispose with a new
            // delegate works, because delegates compare equal when they have the same target and
            // method.
            ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            // Switching service mode reloads the data, because group icons depend on
            // ServiceMode.Active while groups are loaded.
            RefreshData(true, false);
        }

        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
            // Each removal sits in its own try block, so a failure in the first one neither skips
            // the second nor prevents base.InitDispose.
            try
            {
                if (Database != null)
                    Database.UITableChanged -= Database_UITableChanged;
            }
            catch
            {
                // Kann passieren
            }
            try
            {
                if (Database != null)
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch
            {
                // Kann passieren
            }
            base.InitDispose();
        }

        public override void Closing()
        {
            // The tree state is saved per database name, matching the restore done in Init.
            if(Database != null && tvUsers != null)
                UserSettings.SaveRwTreeView(Database.DatabaseName, tvUsers);
        }

        private void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
        {
            // When the UserGroups table changes, the stored selected row is looked up again by its
            // saved guid, so the code does not keep using a row object from the earlier table. If
            // the group is gone, the lookup gives null. A selection that was already null stays
            // null.
            if(e.UITable == Mekm3DataSet.UITables.UserGroups)
            {
                if(selectedUserGroupRow != null)
                    selectedUserGroupRow = Database.dsRenvatix.UserGroups.FindByGroupID(selectedUserGroupGuid);
            }
        }

        private void LoadUserGroups()
        {
            // Order matters. ParentScope values are corrected first, and the lookup is reset with
            // Guid.Empty mapped to rootUsers, so that top-level groups attach to the root. Scope
            // nodes are added and, except for software operators, pruned before ordinary groups,
            // because ordinary groups look up their parents in the pruned map.
            CheckUserGroupScopes();
            GroupNodesQuickSearch.Clear();
            GroupNodesQuickSearch.Add(Guid.Empty, rootUsers);
            LoadUserGroups(true);
            if (userType != UserTypes.SwUser)
                RemoveScopes(rootUsers);
            LoadUserGroups(false);
        }

        private void CheckUserGroupScopes()
        {
            bool save = false;
            // The check runs only once per control instance.
            if (checkedUserGroupScopes)
                return;
            foreach(DataSetMekm3.UserGroupsRow row in Database.dsRenvatix.UserGroups)
            {
                // For each non-scope group, the walk goes up through Parent until it reaches the
                // nearest scope ancestor. With no such ancestor, or when the parents run in a
                // circle, ParentScope becomes Guid.Empty.
                if (!row.IsScope)
                {
                    DataSetMekm3.UserGroupsRow parentRow = Database.dsRenvatix.UserGroups.FindByGroupID(row.Parent);
                    HashSet<Guid> visited = new HashSet<Guid>();
                    // The visited set ends a circular chain. For A → B → A, Add returns false on
                    // the second visit to A, the loop stops on a non-scope row, and ParentScope
                    // becomes Guid.Empty.
                    while (parentRow != null && !parentRow.IsScope && visited.Add(parentRow.GroupID))
                        parentRow = Database.dsRenvatix.UserGroups.FindByGroupID(parentRow.Parent);
                    Guid newParentScope = parentRow != null && parentRow.IsScope ? parentRow.GroupID : Guid.Empty;
                    if(row.ParentScope != newParentScope)
                    {
                        save = true;
                        row.ParentScope = newParentScope;
                    }
                }
            }
            checkedUserGroupScopes = true;
            // The database is written only when at least one ParentScope value changed.
            if (save)
                Database.Update();
        }

        /// <summary>
        /// Entferne alle Scopes, welche für diesen Benutzer nicht angezeigt werden sollen
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            // Only nodes whose name starts with '0' or 'R' are examined. Children are handled
            // first, from the last index down, so removing a child does not shift the indices
            // still to be visited.
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                    RemoveScopes(node.Nodes[i]);

                TreeNodeEx teNode = (TreeNodeEx)node.Tag;
                // When the operator lacks the view right at this node, the lookup entry is set to
                // null, so ordinary groups below it are skipped later. The node itself is removed
                // only if it is a scope node with no children left after the children were pruned.
                // With no operator set, nothing is pruned.
                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView, teNode.Guid))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                        node.Remove();
                    GroupNodesQuickSearch[teNode.Guid] = null;
                }
            }
        }

        #region Load Groups
        private void LoadUserGroups(bool ScopesOnly)
        {
            TreeNode tNode;
            foreach (DataSetMekm3.UserGroupsRow uRow in Database.dsRenvatix.UserGroups.Rows)
            {
                // Only groups of the kind that matches UserType are loaded.
                if ((uRow.IsBatteryGroup && UserType == UserTypes.Battery) ||
                    (uRow.IsUserGroup && UserType == UserTypes.User) ||
                    (uRow.IsSwUserGroup && UserType == UserTypes.SwUser))
                {
                    // A parent that is not in the map yet, for example because it comes later in
                    // the table, attaches the node to rootUsers for now. The reparent pass below
                    // moves it.
                    if (!GroupNodesQuickSearch.TryGetValue(uRow.Parent, out TreeNode parentNode))
                        parentNode = rootUsers;
                    if (ScopesOnly)
                    {
                        if (!uRow.IsScope)
                            continue;
                        // The node key is "R:" plus the group id. The image key is the row's icon
                        // guid as a string, which selects the image from the shared image list.
                        tNode = parentNode.Nodes.Add("R:" + uRow.GroupID.ToString(), uRow.Name, uRow.Icon.ToString(), uRow.Icon.ToString());
                        // Scope nodes pass their own GroupID as the first value, whereas ordinary
                        // groups pass their ParentScope.
                        tNode.Tag = new TreeNodeEx(uRow.GroupID, tNode, uRow.GroupID);
                    }
                    else
                    {
                        if (uRow.IsScope)
                            continue;
                        // A null parent means the parent scope or parent group was hidden. A null
                        // entry is stored for this group as well, so its own children are skipped
                        // in the same way, all the way down.
                        if (parentNode == null)
                        {
                            GroupNodesQuickSearch.Add(uRow.GroupID, null);
                            continue;
                        }
                        // In service mode, user and software-operator groups show the standard
                        // group icon instead of the row's icon. Batteries keep their row icon.
                        if (ServiceMode.Active)
                        {
                            switch (userType)
                            {
                                case UserTypes.User:
                                    tNode = parentNode.Nodes.Add("G:" + uRow.GroupID.ToString(), uRow.Name, MekmGuids.GuidUserGroupIcon.ToString(), MekmGuids.GuidUserGroupIcon.ToString());
                                    break;
                                case UserTypes.SwUser:
                                    tNode = parentNode.Nodes.Add("G:" + uRow.GroupID.ToString(), uRow.Name, MekmGuids.GuidSwUsersGroupIcon.ToString(), MekmGuids.GuidSwUsersGroupIcon.ToString());
                                    break;
                                default:
                                    tNode = parentNode.Nodes.Add("G:" + uRow.GroupID.ToString(), uRow.Name, uRow.Icon.ToString(), uRow.Icon.ToString());
                                    break;
                            }
                        }
                        else
                            tNode = parentNode.Nodes.Add("G:" + uRow.GroupID.ToString(), uRow.Name, uRow.Icon.ToString(), uRow.Icon.ToString());
                        tNode.Tag = new TreeNodeEx(uRow.ParentScope, tNode, uRow.GroupID);
                    }
                    // Add is used rather than the indexer, so a second entry for the same GroupID
                    // throws ArgumentException.
                    GroupNodesQuickSearch.Add(uRow.GroupID, tNode);
                }
            }

            // Moves nodes that were attached to the root only because their parent was not loaded
            // yet. The loop runs backwards because nodes are removed from rootUsers.Nodes while it
            // runs.
            for (int n = rootUsers.Nodes.Count - 1; n >= 0; n--)
            {
                TreeNode node = rootUsers.Nodes[n];
                Guid nodeGroupGuid = ((TreeNodeEx)node.Tag).Guid;

                DataSetMekm3.UserGroupsRow ugRow = Database.dsRenvatix.UserGroups.FindByGroupID(nodeGroupGuid);
                if (ugRow != null && ugRow.Parent != Guid.Empty)
                {
                    if (GroupNodesQuickSearch.TryGetValue(ugRow.Parent, out tNode))
                    {
                        // Walks from the intended parent up to the root. Reaching the node itself
                        // means the move would create a cycle: if A sits at the root with Parent
                        // B, and B's node lies under A, then A is found among B's ancestors. The
                        // cycle is logged, the row's Parent is cleared, and A stays at the root.
                        for (TreeNode tn = tNode; tn != null; tn = tn.Parent)
                        {
                            if (tn == node)
                            {
                                // Error in Timeline -> Parent ist Kind
                                Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.System, actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, nodeGroupGuid, MekmDerror.ErrorLogSources.MainForm,
                                    AlroLor.SourceCompanyTypes.SELRONIA, "Benutzergruppen: Zirkuläre Referenz", $"Benutzergruppe '{ugRow.Name}' ({nodeGroupGuid}) kann nicht in Gruppe '{tNode.Text}' ({((TreeNodeEx)tNode.Tag).Guid}) verschoben werden!", "{9D63D5CB-8383-4C69-A233-867D20F091E0}", null, null);
                                ugRow.Parent = Guid.Empty;  // Befreie die Gruppe wieder
                                break;
                            }
                        }
                        // The node is detached and attached to the parent found in the map. When
                        // the map holds null for that parent, because it is hidden, the node is
                        // only removed and disappears from the tree.
                        if (ugRow.Parent != Guid.Empty)
                        {
                            node.Remove();
                            if (tNode != null)
                                tNode.Nodes.Add(node);
                        }
                    }
                    else if(actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView))
                    {
                        Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.System, actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, nodeGroupGuid, MekmDerror.ErrorLogSources.MainForm,
                            AlroLor.SourceCompanyTypes.SELRONIA, "Benutzergruppe Parent nicht gefunden", $"Die Parent-Gruppe ({ugRow.Parent}) von Benutzergruppe '{ugRow.Name}' ({nodeGroupGuid}) konnte nicht gefunden werden!", "{4BBD36EC-9D0F-4D14-A5DF-94178C748B29}", null, null);
                    }
                    else
                        node.Remove();
                }
            }
        }
        #endregion

        /// <summary>
        /// Setzt eine Gruppe ungültig
        /// </summary>
        /// <param name="group">Gruppen-Node</param>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null)
                return;
            // Marks a group as invalid by adding an "X" in front of its image key, so "abc"
            // becomes "Xabc", and repeats this for each ancestor. The walk stops at the first
            // ancestor that is already marked, because its own ancestors were marked when it was.
            if (!group.ImageKey.StartsWith("X"))
            {
                string imageKey = "X" + group.ImageKey;
                tvUsers.ChangeImageKeys(group, imageKey, imageKey);
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Prüft ob die Gruppe und ggf. darübergeordnete Gruppen nun gültig sind
        /// </summary>
        /// <param name="group">Gruppennode</param>
        internal void SetGroupValid(TreeNode group)
        {
            if (group == null)
                return;
            // A group stays invalid while any child is still marked. Otherwise its "X" is removed
            // and the same check runs on its parent, even if this group itself was not marked.
            foreach (TreeNode childNode in group.Nodes)
                if (childNode.ImageKey.StartsWith("X"))   // Wenn noch ein ungültiges Kind den Node weiterhin ungültig
                    return;
            if (group.ImageKey.StartsWith("X"))
            {
                string imageKey = group.ImageKey.Substring(1);
                tvUsers.ChangeImageKeys(group, imageKey, imageKey);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Prüft ob die Gruppe und ggf. darübergeordnete Gruppen nun gültig sind
        /// </summary>
        /// <param name="group">Gruppennode</param>
        /// <param name="removingNode">Diese Node wird gelöscht</param>
        private void SetGroupValid(TreeNode group, TreeNode removingNode)
        {
            if (group == null)
                return;
            // Same as the overload above, except that the child about to be removed is ignored.
            // The ancestors are checked with the plain overload, because the removed node is not
            // one of their direct children.
            foreach (TreeNode childNode in group.Nodes)
                if (childNode != removingNode && childNode.ImageKey.StartsWith("X"))   // Wenn noch ein ungültiges Kind den Node weiterhin ungültig
                    return;
            if (group.ImageKey.StartsWith("X"))
            {
                string imageKey = group.ImageKey.Substring(1);
                tvUsers.ChangeImageKeys(group, imageKey, imageKey);
            }
            SetGroupValid(group.Parent);
        }
        #endregion / / /   I n i t i a l i s a t i o n   / / /
    }
}
