/*
 * Shows the tabbed property pages for the selected users, batteries or software users, depending
 * on UserType, and limits what can be seen and edited by the logged-on software user's scope
 * rights. Init builds the designer controls and assigns the rights, icons and tree types for the
 * current UserType. It also creates one extra tab page per configured extra-field page and hooks
 * the notify and transponder events. RefreshData reloads the UI tables and the document count,
 * then reapplies rights through SetSoftwareRights and marks tabs with missing mandatory values.
 * Tab switches deactivate the child controls of every page in Tabs, then activate those on the
 * selected page. The refreshing flag keeps tab activation from running while a refresh is in
 * progress.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using BriteRio;

using AlroLor;
using MekmGlobalException;
using MekmTranslator;
using static ValsaRa.MekmDsys;

using ValsaRa;

using System.Collections.ObjectModel;
using MEKM3;
using MekmDocuments;
using IxleRia.SolreLin;
using static ValsaRa.MekmDd;
using MekmDriversDataSet;
using MekmSession;
using MEKM3.Remote.Client;
using SolreVik;

#endregion
namespace MEKM3
{
    /// <summary>
    /// Das ist der rechte Teil in der Userverwaltung der Haupteigenschaftenanzeige.
    /// </summary>
    public partial class ctrlMainUsersProp : InitTransUser
    {
        /// <summary>
        /// Aktiv?
        /// </summary>
        bool active = true;
        /// <summary>
        /// Die Variable steuert, ob alle Eingabekomponente auf dieser Seite gesperrt werden sollen.
        /// </summary>
        bool mayAdd = true;
        /// <summary>
        /// Die Variable steuert, ob alle Eingabekomponente auf dieser Seite gesperrt werden sollen.
        /// </summary>
        bool mayDelete = true;
        /// <summary>
        /// Die Variable steuert, ob alle Eingabekomponente auf dieser Seite gesperrt werden sollen.
        /// </summary>
        bool mayView = true;
        /// <summary>
        /// Die Variable steuert, ob alle AlarmProfile-Funktionalitäten auf dieser Seite gesperrt werden sollen.
        /// </summary>
        bool mayViewAlarmProfiles = true;
        /// <summary>
        /// Die Variable steuert, ob alle GUI-Bereiche zum Bearbeiten von Profildaten gesperrt werden sollen.
        /// </summary>
        bool mayEdit = true;

        /// <summary>
        /// Der Zeitstempel der letzten Aktualisierung.
        /// </summary>
        DateTime LastUpdate = new DateTime(2000, 1, 1);

        /// <summary>
        /// Die Globale-Element-ID des einzelnen Elements (Icon).
        /// </summary>
        Guid guidElement;
        /// <summary>
        /// Die Globale-Element-ID der Gruppe der Elemente.
        /// </summary>
        Guid guidGroup;

        /// <summary>
        /// Aktualisieren?
        /// </summary>
        bool refreshing = false;
        /// <summary>
        /// Aktualisieren unterdrücken?
        /// </summary>
        bool supressRefresh = false;

        /// <summary>
        /// The software user whose rights were last applied by SetSoftwareRights(SoftwareUser).
        /// That method compares it by reference and returns early when the same user is passed
        /// again. It is also the user passed to child controls on tab activation and to FillSession
        /// for the document count.
        /// </summary>
        SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Tab pages keyed by Name, captured in Init before any page is removed or added. Pages
        /// removed for light mode or missing extra-field pages stay in it, so their controls are
        /// still deactivated on every tab switch. Extra-field pages created later in Init are not
        /// in it.
        /// </summary>
        Dictionary<string, TabPage> Tabs;

        /// <summary>
        /// ORed with the result of each SoftwareRights table fill in RefreshData, so inside that
        /// method it only goes from false to true.
        /// </summary>
        bool UI_AlarmProfilesChanged;

        /// <summary>
        /// Needed OpenScope right to switch to Viewing the users profile and data. 
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighView;

        /// <summary>
        /// Needed OpenScope right to Add new users. 
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighAdd;

        /// <summary>
        /// Needed OpenScope right to Delete existing users. 
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighDelete;

        /// <summary>
        /// Needed OpenScope right to Edit existing users. 
        /// </summary>
        SoftwareUser.ScopeRightNames ScopeRighEdit;

        /// <summary>
        /// Main battery mode?
        /// </summary>
        bool mainBatteryMode;

        /// <summary>
        /// Main battery mode?
        /// </summary>
        public bool MainBatteryMode
        {
            // Plain backing-field access with no side effect on the UI.
            get { return mainBatteryMode; }
            set { mainBatteryMode = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ctrlMainUsersProp()
        {

            // In normal runtime use the designer controls are not built here; Init builds them.
            // Design mode and pre-translation need them at construction time.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {

                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }

            }
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="softwareUser"></param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Builds the controls before anything below touches tabProperties, its pages or the
            // child controls.
            InitializeComponent();

            base.Translate(true);

            // Picks the icon GUIDs, the four scope rights and the tree type for the current
            // UserType. SwUser uses the same Users scope rights as User but its own icons and
            // tree. Any other UserType value leaves these fields at their defaults.
            switch (UserType)
            {

                case UserTypes.User:

                    Text = MekmTranslator.CommonTranslations.Users;

                    guidElement = MekmGuids.GuidUserIcon;
                    guidGroup = MekmGuids.GuidUserGroupIcon;

                    ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                    ScopeRighAdd = SoftwareUser.ScopeRightNames.UsersAdd;
                    ScopeRighDelete = SoftwareUser.ScopeRightNames.UsersDelete;
                    ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;

                    Documents.TreeType = TreeTypes.UsersTree;
                    TraceLog.TreeType = TreeTypes.UsersTree;
                    break;

                case UserTypes.Battery:

                    Text = MekmTranslator.CommonTranslations.Batteries;

                    guidElement = MekmGuids.GuidBatteryIcon;
                    guidGroup = MekmGuids.GuidBatteryGroupIcon;

                    ScopeRighView = SoftwareUser.ScopeRightNames.BatteryView;
                    ScopeRighAdd = SoftwareUser.ScopeRightNames.BatteryAdd;
                    ScopeRighDelete = SoftwareUser.ScopeRightNames.BatteryDelete;
                    ScopeRighEdit = SoftwareUser.ScopeRightNames.BatteryEdit;

                    Documents.TreeType = TreeTypes.BatteryTree;
                    TraceLog.TreeType = TreeTypes.BatteryTree;
                    break;

                case UserTypes.SwUser:

                    Text = MekmTranslator.CommonTranslations.Softwareusers;

                    guidElement = MekmGuids.GuidSwUsersIcon;
                    guidGroup = MekmGuids.GuidSwUsersGroupIcon;

                    ScopeRighView = SoftwareUser.ScopeRightNames.UsersView;
                    ScopeRighAdd = SoftwareUser.ScopeRightNames.UsersAdd;
                    ScopeRighDelete = SoftwareUser.ScopeRightNames.UsersDelete;
                    ScopeRighEdit = SoftwareUser.ScopeRightNames.UsersEdit;

                    Documents.TreeType = TreeTypes.SwUsersTree;
                    TraceLog.TreeType = TreeTypes.SwUsersTree;
                    break;

            }

            // Child controls receive the type before base.Init, which runs after all page setup at
            // the end of this method.
            UserProperties.UserType = UserType;
            UserSettings.UserType = UserType;
            UserFields.UserType = UserType;
            UserNotes.UserType = UserType;
            SwRights.UserType = UserType;

            lblNoViewRight.Text = MekmTranslator.CommonTranslations.NoViewRight;

            // Snapshot of the designer pages in their designer order, taken before light mode or
            // the extra-field rules remove any of them.
            Tabs = new Dictionary<string, TabPage>();
            for (int i = 0; i < tabProperties.TabPages.Count; i++)
            {
                Tabs.Add(tabProperties.TabPages[i].Name, tabProperties.TabPages[i]);
            }

            // In light mode the extra-field, notes and documents pages are removed. Only the
            // extra-field page is checked for presence first.
            if (GlobalVersion.LightMode)
            {

                if (tabProperties.TabPages.Contains(tabExtraFields))
                {
                    tabProperties.TabPages.Remove(tabExtraFields);
                }
                tabProperties.TabPages.Remove(tabNotes);
                tabProperties.TabPages.Remove(tabDocuments);

            }
            else
            {
                if (UserType == UserTypes.Battery)
                {
                    // Extra-field page 0 lives on the property page (TestTabPagesForMissingValues
                    // checks ShowOnPage == 0 there). With PageCount 0 or 1 there are no separate
                    // extra pages, so the designer page is removed.
                    if (MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.PageCount <= 1)
                    {
                        tabProperties.TabPages.Remove(tabExtraFields);
                    }
                    else
                    {
                        // The designer page and its UserFields control show extra-field page 1.
                        // They are the first entry in tabExtraFieldPages, so list index p - 1
                        // matches page p.
                        tabExtraFields.Text = MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.PageNames[1];
                        tabExtraFieldPages.Add(tabExtraFields);

                        // Pages 2 to PageCount - 1 are created at runtime. For example, PageCount
                        // 4 adds two pages, named tabExtraFields2 and tabExtraFields3.
                        if (MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.PageCount > 2)
                        {

                            List<System.Windows.Forms.TabPage> Tabpages = new List<System.Windows.Forms.TabPage>();
                            // Every page after the designer extra page is taken off, then re-added
                            // at the end after the new pages. For example, [Property, Extra,
                            // Notes, Documents, SwRights, TraceLog] with PageCount 4 becomes
                            // [Property, Extra, Extra2, Extra3, Notes, Documents, SwRights,
                            // TraceLog].
                            int StartIndex = tabProperties.TabPages.IndexOf(tabExtraFields) + 1;
                            while (tabProperties.TabPages.Count > StartIndex)
                            {
                                Tabpages.Add(tabProperties.TabPages[StartIndex]);
                                tabProperties.TabPages.RemoveAt(StartIndex);
                            }


                            // The Tag lets XModulFields_InvalidFieldsVisibleChanged find the tab
                            // page to mark. In this branch the designer UserFields control is
                            // wired only when there are more than two extra-field pages.
                            UserFields.Tag = tabExtraFields;
                            UserFields.InvalidFieldsVisibleChanged += XModulFields_InvalidFieldsVisibleChanged;


                            // i is the extra-field page number. Each new control gets Page = i and
                            // its tab page title from PageNames[i].
                            for (int i = 2; i < (int)MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.PageCount; i++)
                            {
                                System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();
                                tabPage.Name = "tabExtraFields" + i.ToString();
                                tabPage.Padding = new System.Windows.Forms.Padding(0);
                                tabPage.BackColor = MekmColors.BackgroundGray;
                                tabPage.Text = MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.PageNames[i];
                                tabPage.UseVisualStyleBackColor = false;

                                // This local hides the UserFields field inside the loop. Each
                                // created control belongs only to its own tab page.
                                ctrlUserFields UserFields = new ctrlUserFields();
                                UserFields.Tag = tabPage;
                                UserFields.AutoScroll = true;
                                UserFields.AutoSize = true;
                                UserFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                                UserFields.Margin = new System.Windows.Forms.Padding(0);
                                UserFields.Dock = System.Windows.Forms.DockStyle.Top;
                                UserFields.Page = i;
                                UserFields.Name = "UserFields" + i.ToString();
                                UserFields.SuspendDrawingWhileDeactivated = true;
                                UserFields.UserType = UserType;
                                UserFields.Visible = false;

                                UserFields.InvalidFieldsVisibleChanged += XModulFields_InvalidFieldsVisibleChanged;

                                tabPage.Controls.Add(UserFields);

                                tabProperties.TabPages.Add(tabPage);
                                // Appended in page order, keeping tabExtraFieldPages[p - 1] equal
                                // to the tab of page p.
                                tabExtraFieldPages.Add(tabPage);
                            }

                            tabProperties.TabPages.AddRange(Tabpages.ToArray());
                            Tabpages.Clear();

                        }
                    }

                }
                else
                {
                    // User and SwUser types both take their extra-field layout from
                    // UserExtraFields.
                    if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount <= 1)
                    {
                        tabProperties.TabPages.Remove(tabExtraFields);
                    }
                    else
                    {
                        tabExtraFields.Text = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageNames[1];
                        tabExtraFieldPages.Add(tabExtraFields);

                        // Same runtime page creation as the battery branch, using the user
                        // extra-field configuration.
                        if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount > 2)
                        {

                            List<System.Windows.Forms.TabPage> Tabpages = new List<System.Windows.Forms.TabPage>();
                            // Pages after the designer extra page are taken off here and re-added
                            // at the end, so the new pages sit directly after it.
                            int StartIndex = tabProperties.TabPages.IndexOf(tabExtraFields) + 1;
                            while (tabProperties.TabPages.Count > StartIndex)
                            {
                                Tabpages.Add(tabProperties.TabPages[StartIndex]);
                                tabProperties.TabPages.RemoveAt(StartIndex);
                            }


                            // The Tag links the designer control to its page for the missing-value
                            // marker handler.
                            UserFields.Tag = tabExtraFields;
                            UserFields.InvalidFieldsVisibleChanged += XModulFields_InvalidFieldsVisibleChanged;

                            // Creates one tab page and one UserFields control for each page number
                            // from 2 to PageCount - 1.
                            for (int i = 2; i < (int)MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount; i++)
                            {
                                System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();
                                tabPage.Name = "tabExtraFields" + i.ToString();
                                tabPage.Padding = new System.Windows.Forms.Padding(0);
                                tabPage.Text = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageNames[i];
                                tabPage.UseVisualStyleBackColor = false;

                                ctrlUserFields UserFields = new ctrlUserFields();
                                UserFields.Tag = tabPage;
                                UserFields.AutoScroll = true;
                                UserFields.AutoSize = true;
                                UserFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                                UserFields.Margin = new System.Windows.Forms.Padding(0);
                                UserFields.Dock = System.Windows.Forms.DockStyle.Top;
                                UserFields.Page = i;
                                UserFields.Name = "UserFields" + i.ToString();
                                UserFields.SuspendDrawingWhileDeactivated = true;
                                UserFields.UserType = UserTypes.User;
                                UserFields.Visible = false;

                                UserFields.InvalidFieldsVisibleChanged += XModulFields_InvalidFieldsVisibleChanged;

                                tabPage.Controls.Add(UserFields);

                                tabProperties.TabPages.Add(tabPage);
                                tabExtraFieldPages.Add(tabPage);
                            }

                            tabProperties.TabPages.AddRange(Tabpages.ToArray());
                            Tabpages.Clear();
                        }
                    }
                }

                // Called once, after all pages have been removed, inserted and re-added.
                tabProperties.reInit();
            }

            // The software-rights page always starts hidden. SetSoftwareRights(SoftwareUser) adds
            // it back only for an admin or null user when UserType is SwUser.
            tabProperties.TabPages.Remove(tabSwRightsPage);

            // Both subscriptions are undone in InitDispose.
            frmMain.backgroundService.TransponderChanged += backgroundService_TransponderChanged;
            Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

            // Runs only after all tab pages and child types are set up.
            base.Init(Database, softwareUser);

            base.ResumeAllLayout();

        }

        /// <summary>
        /// Collection of TabPages holding the ctrlUserFields.
        /// </summary>
        List<TabPage> tabExtraFieldPages = new List<TabPage>();

        /// <summary>
        /// Could be used to deeper Dispose parts.
        /// </summary>
        protected override void InitDispose()
        {

            // Each unsubscription has its own try, so a failure in the first one does not skip the
            // second one or base.InitDispose.
            try
            {
                if (Database != null)
                {

                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;

                }
            }
            catch { }

            try
            {

                frmMain.backgroundService.TransponderChanged -= backgroundService_TransponderChanged;

            }
            catch { }

            //base
            base.InitDispose();
        }

        /// <summary>
        /// Transponder eines fremden Benutzers/Batterie wurde ermittelt.
        /// </summary>
        private void backgroundService_TransponderChanged(object sender, MekmTransponderEventArgs e)
        {
            // Battery pages never take a read transponder. For other types it is taken only while
            // this page is activated and the property tab is shown.
            if (UserType == UserTypes.Battery)
            {
                return;
            }

            if (Activated && tabProperties.SelectedTab == tabPropertyPage)
            {

                // Searches the non-deleted user rows for the transponder. Single quotes are
                // doubled so the value stays one string literal in the DataTable filter.
                DataSetMekm3.UsersRow[] rows = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("IsDeleted = false AND Transponder = '" + e.Transponder.ToString().Replace("'", "''") + "'");
                // An unassigned transponder is offered to UserProperties. e.Used is set only if it
                // accepts.
                if (rows.Length == 0)
                {

                    if (UserProperties.TransponderChanged(e.Transponder))
                    {
                        e.Used = true;
                    }

                }
                else if (rows.Length == 1 && rows[0].UserType == (int)UserTypes.SwUser && this.UserType != UserTypes.SwUser)
                {
                    // The transponder belongs to a software user and this page is not for software
                    // users. It is offered unless the logged-on user is the default user.
                    if ((actualSoftwareUser == null || !actualSoftwareUser.IsDefaultUser) && UserProperties.TransponderChanged(e.Transponder))
                    {
                        e.Used = true;
                    }
                }
                else if (rows.Length == 1 && rows[0].UserType != (int)UserTypes.SwUser && this.UserType == UserTypes.SwUser)
                {
                    // The transponder belongs to a non-software user and this page is for software
                    // users. Any other match, such as same type or several rows, leaves e.Used
                    // unchanged.
                    if (UserProperties.TransponderChanged(e.Transponder))
                    {
                        e.Used = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wird ausgelöst wenn Die Seite deaktiviert wird. Um evt. Hintergrundtasks abzuschalten.
        /// </summary>
        public override void Deactivating()
        {
            // Only the property control's tool tips are switched off. Other child controls are
            // untouched here.
            if (UserProperties != null)
            {
                UserProperties.DeactivateToolTips();
            }

        }

        /// <summary>
        /// Only starts the timer, on the UI thread. The refresh runs on its tick, which also stops it,
        /// so several notifications before the tick lead to one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Ignored before initialization and for every refresh mode other than Refresh.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // Calls from other threads are re-posted to the UI thread. If no handle exists yet,
            // the notification is dropped.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            tmrNotifyRefreshData.Start();
        }

        private void tmrNotifyRefreshData_Tick(object sender, EventArgs e)
        {
            this.tmrNotifyRefreshData.Stop();
            // Refreshes for the globally current software user without forcing a reload.
            RefreshData(SoftwareUser.ActualSoftwareUser, false);
        }

        /// <summary>
        /// RefresNeeded blink tick.
        /// </summary>
        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            // Toggled every 500 ms while the timer runs. RefreshData stops the timer and resets
            // both flags.
            refresnNeededBlink = !refresnNeededBlink;
        }

        private bool refresnNeeded;
        private bool refresnNeededBlink;
        private Image RefreshImage;
        private Image RefreshNeededImage;
        private IContainer components;

        /// <summary>
        /// Refresh values on this control.
        /// </summary>
        /// <param name="softwareUser">The new logged on software user.</param>
        /// <param name="ForceReload">Force reload of user.</param>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Rights are applied even when the refresh itself is suppressed or already running.
            // The refreshing flag stops re-entry, including from tab activation.
            if (!Activated)
            {
                return;
            }

            SetSoftwareRights(softwareUser);

            if (supressRefresh)
            {
                return;
            }

            if (refreshing)
            {
                return;
            }

            Cursor SavedCurser = Cursor.Current;
            try
            {
                refreshing = true;
                Cursor.Current = Cursors.WaitCursor;

                DateTime dtCheck;
                // Taken before the fills and stored as LastUpdate only after everything in the try
                // succeeds. If a fill throws, the next refresh asks from the old time again.
                dtCheck = DateTime.Now;

                // Uses | rather than ||, so all three tables are filled even when an earlier fill
                // returns true.
                bool Result = Database.FillUITable(Mekm3DataSet.UITables.User, LastUpdate)
                | Database.FillUITable(Mekm3DataSet.UITables.Users, LastUpdate)
                | Database.FillUITable(Mekm3DataSet.UITables.UserProfiles, LastUpdate)
                ;

                UI_AlarmProfilesChanged |= Database.FillUITable(Mekm3DataSet.UITables.SoftwareRights, LastUpdate);

                // The session is disposed after counting. It is filled with the document view
                // right for the page type and the stored software user.
                using (Session myDocuments = new Session(Database.Connection))
                {

                    int DocCount;

                    if (UserType == UserTypes.Battery)
                    {
                        FillSession(myDocuments, actualSoftwareUser, SoftwareUser.ScopeRightNames.BatteryDocumentsView, true);
                        DocCount = Database.Doc.CountDocumentsBySession(myDocuments.SessionID, TreeTypes.BatteryTree);
                    }
                    else
                    {
                        FillSession(myDocuments, actualSoftwareUser, SoftwareUser.ScopeRightNames.UsersDocumentsView, true);
                        DocCount = Database.Doc.CountDocumentsBySession(myDocuments.SessionID, TreeTypes.UsersTree);
                    }

                    // For example, 3 documents give the translated title followed by "  ( 3 ) ".
                    tabDocuments.Text = CommonTranslations.Documents + "  ( " + DocCount.ToString() + " ) ";

                }

                // A successful reload clears the refresh-needed state and stops its blink.
                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;

                LastUpdate = dtCheck;

                // Recomputes the rights against the reloaded selection without the same-user check
                // used by the overload above.
                SetSoftwareRights();
            }
            finally
            {
                // Always clears the re-entry flag and restores the cursor, even when a fill
                // throws.
                refreshing = false;
                Cursor.Current = SavedCurser;
            }

            // Alert icons are set only when the user setting asks for it and some selected row is
            // invalid. Otherwise the property page and every extra page lose their icon and leave
            // the blink list.
            if (MekmUserSettings.UserSettings.MissingValuesBlink && SelectedUserRows.User_IsAnyInvalid)
            {
                TestTabPagesForMissingValues();
            }
            else
            {

                tabPropertyPage.ImageKey = null;
                RwTabPageBlink.RemoveTabPage(tabPropertyPage);

                foreach (TabPage tabPageMark in tabExtraFieldPages)
                {
                    tabPageMark.ImageKey = null;
                    RwTabPageBlink.RemoveTabPage(tabPageMark);
                }
            }


        }

        /// <summary>
        /// Marks each tab that holds an empty mandatory value for the selected rows. Software-user
        /// pages have no extra-field configuration here and are left unchanged.
        /// </summary>
        void TestTabPagesForMissingValues()
        {
            MekmDatabaseSettings.ExtraFieldData Fields;
            if (UserType == UserTypes.User)
            {
                Fields = MekmDatabaseSettings.DatabaseSettins.UserExtraFields;
            }
            else if (UserType == UserTypes.Battery)
            {
                Fields = MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields;
            }
            else
            {
                return;
            }

            bool pageok = true;

            // The property page counts as incomplete if any selected row lacks a name or
            // transponder. It also does if a required field shown on page 0 is empty.
            if (SelectedUserRows.UsersName_IsAnyEmpty || SelectedUserRows.Transponder_IsAnyEmpty)
            {
                pageok = false;
            }
            else
            {
                foreach (int i in Fields.RequiredList)
                {
                    if (Fields.ShowOnPage[i] == 0 && SelectedUserRows.U.IsOneEmpty(i))
                    {
                        pageok = false;
                        break;
                    }
                }
            }

            if (pageok)
            {
                tabPropertyPage.ImageKey = null;
                RwTabPageBlink.RemoveTabPage(tabPropertyPage);
            }
            else
            {
                // The icon follows the shared blink phase, so a newly marked tab starts in step
                // with tabs that are already blinking.
                tabPropertyPage.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
                RwTabPageBlink.AddTabPage(tabPropertyPage);
            }

            // In light mode the extra pages were removed, so only the property page is checked.
            if (Fields.PageCount >= 2 && !GlobalVersion.LightMode)
            {

                for (int p = 1; p < Fields.PageCount; p++)
                {
                    // Page p maps to list index p - 1. For example, with PageCount 3, a required
                    // field with ShowOnPage 2 that is empty marks tabExtraFieldPages[1].
                    TabPage tabPageMark = tabExtraFieldPages[p - 1];

                    bool tabpageok = true;

                    foreach (int i in Fields.RequiredList)
                    {
                        if (Fields.ShowOnPage[i] == p && SelectedUserRows.U.IsOneEmpty(i))
                        {
                            tabpageok = false;
                            break;
                        }
                    }


                    if (tabpageok)
                    {
                        tabPageMark.ImageKey = null;
                        RwTabPageBlink.RemoveTabPage(tabPageMark);
                    }
                    else
                    {
                        tabPageMark.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
                        RwTabPageBlink.AddTabPage(tabPageMark);
                    }

                }
            }

        }

        /// <summary>
        /// Marks or clears the tab of whichever extra-field control raised the event, found through
        /// its Tag. A sender of another type or one without a TabPage Tag is ignored.
        /// </summary>
        void XModulFields_InvalidFieldsVisibleChanged(object sender, EventArgs e)
        {
            ctrlModulFields control = sender as ctrlModulFields;
            TabPage tabPage = control?.Tag as TabPage;

            if (tabPage != null)
            {
                if (MekmUserSettings.UserSettings.MissingValuesBlink && control.AnyMandatoryFieldVisible)
                {
                    tabPage.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
                    RwTabPageBlink.AddTabPage(tabPage);
                }
                else
                {
                    tabPage.ImageKey = null;
                    RwTabPageBlink.RemoveTabPage(tabPage);
                }
            }
        }

        /// <summary>
        /// Designer-wired to UserProperties and UserSettings. Both share the property page, so it
        /// is marked when either shows a mandatory field.
        /// </summary>
        void InvalidFieldsVisibleChanged(object sender, EventArgs e)
        {
            if (MekmUserSettings.UserSettings.MissingValuesBlink && (UserProperties.AnyMandatoryFieldVisible || UserSettings.AnyMandatoryFieldVisible))
            {
                tabPropertyPage.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
                RwTabPageBlink.AddTabPage(tabPropertyPage);
            }
            else
            {
                tabPropertyPage.ImageKey = null;
                RwTabPageBlink.RemoveTabPage(tabPropertyPage);
            }

        }

        /// <summary>
        /// Seitenauswahl auf StammdatenSeite umschalten.
        /// </summary>
        public void GotoPropertyPage()
        {
            // Does nothing if the designer controls have not been built yet.
            if (tabProperties != null && tabPropertyPage != null)
            {
                tabProperties.SelectedTab = tabPropertyPage;
            }
        }

        /// <summary>
        /// Seitenwechsel findet statt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabProperties_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Paired with DecBusy in the SelectedIndexChanged handler, which runs after the
            // switch.
            Main.IncBusy(true, false, true);
        }

        /// <summary>
        /// Seitenauswahl geändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabProperties_SelectedIndexChanged(Database, actualSoftwareUser);

            Main.DecBusy();
        }

        /// <summary>
        /// Aktivieren.
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="softwareUser"></param>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // After the base activation, the controls on the currently selected tab are activated
            // with the stored software user.
            base.Activate(Database, softwareUser);

            tabProperties_SelectedIndexChanged(Database, actualSoftwareUser);

        }

        /// <summary>
        /// Main Tab control mouse down event.
        /// Needed to set "Local admin" for documents tab control.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">Event args contain tab index and MouseEventArgs.</param>
        private void tabProperties_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
        {

            // Ctrl+Shift+click on the documents tab toggles local admin mode. It replaces the
            // documents control with a new one built in the opposite mode.
            if (tabProperties.TabPages[e.TabIndex] == tabDocuments && (ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                // Local admin enabled?
                bool LocalAdmin = !Documents.LocalAdminMode;

                // The old control is removed and disposed. Anything holding the former Documents
                // reference must re-read the field.
                tabDocuments.Controls.Remove(Documents);
                Documents.Dispose();

                Documents = new ctrlDocuments(LocalAdmin);

                // Initialisierung der Documents
                Documents.Dock = DockStyle.Fill;
                Documents.Location = new Point(0, 0);
                Documents.Name = "Documents";
                // Layout values match the designer setup, except the size, which Dock Fill
                // overrides anyway.
                Documents.Size = new Size(1022, 584);
                Documents.SuspendDrawingWhileDeactivated = true;
                Documents.TabIndex = 0;
                Documents.Visible = false;
                switch (UserType)
                {
                    case UserTypes.User:
                        Documents.TreeType = TreeTypes.UsersTree;
                        break;
                    case UserTypes.Battery:
                        Documents.TreeType = TreeTypes.BatteryTree;
                        break;
                    case UserTypes.SwUser:
                        Documents.TreeType = TreeTypes.SwUsersTree;
                        break;
                }
                tabDocuments.Controls.Add(Documents);

                // Re-runs tab activation so the new documents control is activated if its tab is
                // selected.
                tabProperties_SelectedIndexChanged(Database, actualSoftwareUser);
            }
        }

        /// <summary>
        /// Seite umschalten auf neue aktuelle Seite.
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="softwareUser"></param>
        private void tabProperties_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Skipped during RefreshData, so child controls are not activated against half-filled
            // tables.
            if (refreshing)
            {
                return;
            }

            Cursor SavedCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Drawing stays suspended until the finally block, even if a child's Activate
                // throws.
                SuspendDrawing();

                // damit komponenten zeichnen done
                tabProperties.SelectedTab.Refresh();

                // enmitteln aller aktiven UserControls sperren
                foreach (TabPage tabpage in Tabs.Values)
                {
                    foreach (Control sub in tabpage.Controls)
                    {
                        InitTrans ctrl = sub as InitTrans;
                        if (ctrl != null)
                        {
                            ctrl.Deactivate();
                        }
                        else
                        {
                            // hier ist vorher ein grouping
                            foreach (Control subsub in sub.Controls)
                            {
                                ctrl = subsub as InitTrans;
                                if (ctrl != null)
                                {
                                    ctrl.Deactivate();
                                }
                            }
                        }
                    }
                }

                // Only the selected tab's controls are activated, at the same two depths.
                foreach (Control ctrl in tabProperties.SelectedTab.Controls)
                {
                    InitTrans it = ctrl as InitTrans;
                    if (it != null)
                    {
                        it.Activate(Database, softwareUser);
                    }
                    else
                    {
                        // hier ist vorher ein grouping
                        foreach (Control subsubctrl in ctrl.Controls)
                        {
                            it = subsubctrl as InitTrans;
                            if (it != null)
                            {
                                it.Activate(Database, softwareUser);
                            }
                        }
                    }
                }
            }
            finally
            {
                ResumeDrawing();
                Cursor.Current = SavedCursor;
            }
        }

        /// <summary>
        /// Set the global software rights.
        /// This will refresh User-, Settings Pages and TransponderTraceLog.
        /// </summary>
        /// <param name="softwareUser">The Software user</param>
        void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Returns early when the page is not activated or the same user object was already
            // applied. A null user or an admin gets every right and every page.
            if (!Activated)
            {
                return;
            }

            if (actualSoftwareUser == softwareUser)
            {
                return;
            }

            actualSoftwareUser = softwareUser;

            if ((softwareUser == null) || softwareUser.IsAdmin)
            {
                this.mayAdd = true;
                this.mayDelete = true;
                this.mayView = true;
                this.mayViewAlarmProfiles = true;
                this.mayEdit = true;

                this.groupNoRights.Visible = false;

                this.UserSettings.Visible = true;
                this.UserFields.Visible = true;
                this.UserProperties.Visible = true;

                if (!GlobalVersion.LightMode)
                {
                    //Super User has always right to view extra fields and notes.
                    foreach (TabPage TabPage in tabExtraFieldPages)
                    {
                        tabProperties.ShowTab(TabPage);
                    }
                    this.tabProperties.ShowTab(tabNotes);
                }
                this.UserFields.Enabled = true;

                // Only software-user pages get the rights tab. Its controls are disabled when the
                // software-rights auto sum is not valid.
                if (UserType == UserTypes.SwUser)
                {
                    if (!tabProperties.TabPages.Contains(tabSwRightsPage))
                    {
                        tabProperties.TabPages.Add(tabSwRightsPage);
                    }

                    if (!Database.AutoSums.SoftwareRights.Valid)
                    {
                        foreach (Control ctrl in tabSwRightsPage.Controls)
                        {
                            ctrl.Enabled = false;
                        }
                    }

                }

                // The trace log tab is moved back to the end so it stays last after the rights tab
                // is added. It is reselected if it was the selected tab.
                bool IsSelected = tabProperties.SelectedTab == tabUsersTraceLog;
                if (tabProperties.TabPages.Contains(tabUsersTraceLog))
                {
                    tabProperties.TabPages.Remove(tabUsersTraceLog);
                    tabProperties.TabPages.Add(tabUsersTraceLog);
                    if (IsSelected)
                    {
                        tabProperties.SelectedTab = tabUsersTraceLog;
                    }
                }
            }
            else
            {
                // A non-admin user's rights depend on the selection, so they are computed by the
                // other overload. The rights tab is removed in every case.
                SetSoftwareRights();

                if (tabProperties.TabPages.Contains(tabSwRightsPage))
                {
                    tabProperties.TabPages.Remove(tabSwRightsPage);
                }
            }
        }

        /// <summary>
        /// Set the software rights for the current user.
        /// </summary>
        void SetSoftwareRights()
        {
            // Add, delete, edit and alarm-profile view each need view as well, and every right
            // must hold for all scopes of the selection. For example, view in all scopes but edit
            // missing in one gives mayEdit false, so UserFields is disabled.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                this.mayAdd = true;
                this.mayDelete = true;
                this.mayView = true;
                this.mayEdit = true;
                this.mayViewAlarmProfiles = true;
            }
            else
            {
                // With no selection, a non-admin user gets no rights at all.
                if (SelectedUserRows == null)
                {
                    this.mayAdd = false;
                    this.mayDelete = false;
                    this.mayView = false;
                    this.mayEdit = false;
                    this.mayViewAlarmProfiles = false;
                }
                else
                {
                    this.mayView = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView, SelectedUserRows.Scopes);
                    this.mayAdd = this.mayView && actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighAdd, SelectedUserRows.Scopes);
                    this.mayDelete = this.mayView && actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighDelete, SelectedUserRows.Scopes);
                    this.mayEdit = this.mayView && actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighEdit, SelectedUserRows.Scopes);

                    this.mayViewAlarmProfiles = this.mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmProfilesView, SelectedUserRows.Scopes);
                }
            }

            // Without view rights the data controls, the rights tab, the notes tab and the extra
            // pages are hidden. The no-rights group is shown further down.
            if (!mayView)
            {

                this.UserSettings.Visible = mayView;
                this.UserFields.Visible = mayView;
                this.UserProperties.Visible = mayView;

                if (tabProperties.TabPages.Contains(tabSwRightsPage))
                {
                    tabProperties.TabPages.Remove(tabSwRightsPage);
                }

                this.tabProperties.HideTab(tabNotes);
                foreach (TabPage TabPage in tabExtraFieldPages)
                {
                    tabProperties.HideTab(TabPage);
                }
            }
            else
            {
                this.groupNoRights.Visible = false;
            }

            if (!mayEdit)
            {
                this.UserFields.Enabled = mayEdit;
            }

            // With view rights the controls and pages hidden above are shown again, except in
            // light mode, where those pages do not exist.
            if (mayView)
            {
                this.UserSettings.Visible = mayView;
                this.UserProperties.Visible = mayView;
                this.UserFields.Visible = mayView;
                if (!GlobalVersion.LightMode)
                {
                    foreach (TabPage TabPage in tabExtraFieldPages)
                    {
                        tabProperties.ShowTab(TabPage);
                    }
                    this.tabProperties.ShowTab(tabNotes);
                }
            }
            else
            {
                this.groupNoRights.Visible = true;
            }

            // The extra-field control is enabled only when the edit right holds.
            this.UserFields.Enabled = mayEdit;
        }

        /// <summary>
        /// CLeanup resources.
        /// </summary>
        /// <param name="disposing">dispo</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container with its timers and image list before the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainUsersProp));
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tabProperties = new IxleRia.SolreLin.RwColorTabControl();
            this.tabPropertyPage = new System.Windows.Forms.TabPage();
            this.groupNoRights = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoViewRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UserProperties = new MEKM3.ctrlUserProperties();
            this.UserSettings = new MEKM3.ctrlUserSettings();
            this.tabExtraFields = new System.Windows.Forms.TabPage();
            this.UserFields = new MEKM3.ctrlUserFields();
            this.tabNotes = new System.Windows.Forms.TabPage();
            this.UserNotes = new MEKM3.ctrlUserNotes();
            this.tabDocuments = new System.Windows.Forms.TabPage();
            this.Documents = new MEKM3.ctrlDocuments();
            this.tabSwRightsPage = new System.Windows.Forms.TabPage();
            this.SwRights = new MEKM3.ctrlUserSwRights();
            this.tabUsersTraceLog = new System.Windows.Forms.TabPage();
            this.TraceLog = new MEKM3.ctrlTraceLog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.tmrNotifyRefreshData = new System.Windows.Forms.Timer(this.components);
            this.tabProperties.SuspendLayout();
            this.tabPropertyPage.SuspendLayout();
            this.groupNoRights.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabExtraFields.SuspendLayout();
            this.tabNotes.SuspendLayout();
            this.tabDocuments.SuspendLayout();
            this.tabSwRightsPage.SuspendLayout();
            this.tabUsersTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.tabPropertyPage);
            this.tabProperties.Controls.Add(this.tabExtraFields);
            this.tabProperties.Controls.Add(this.tabNotes);
            this.tabProperties.Controls.Add(this.tabDocuments);
            this.tabProperties.Controls.Add(this.tabSwRightsPage);
            this.tabProperties.Controls.Add(this.tabUsersTraceLog);
            this.tabProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProperties.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabProperties.GrayUnselectedIcons = false;
            this.tabProperties.ImageList = this.imageList1;
            this.tabProperties.ImageListSelected = null;
            this.tabProperties.Location = new System.Drawing.Point(3, 6);
            this.tabProperties.Margin = new System.Windows.Forms.Padding(0);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.PanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabProperties.SelectedIndex = 0;
            this.tabProperties.Size = new System.Drawing.Size(881, 683);
            this.tabProperties.SmartSwitch = false;
            this.tabProperties.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabProperties.TabBackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabProperties.TabBackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.tabProperties.TabIndex = 0;
            this.tabProperties.TabOutsideBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabProperties.UnderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.tabProperties.UnderlineHeight = 2;
            this.tabProperties.UnderlineHoverColor = System.Drawing.Color.Gray;
            this.tabProperties.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabProperties_TabMouseDown);
            this.tabProperties.SelectedIndexChanged += new System.EventHandler(this.tabProperties_SelectedIndexChanged);
            this.tabProperties.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabProperties_Deselecting);
            // 
            // tabPropertyPage
            // 
            this.tabPropertyPage.AutoScroll = true;
            this.tabPropertyPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPropertyPage.Controls.Add(this.groupNoRights);
            this.tabPropertyPage.Controls.Add(this.tableLayoutPanel1);
            this.tabPropertyPage.Location = new System.Drawing.Point(4, 29);
            this.tabPropertyPage.Margin = new System.Windows.Forms.Padding(0);
            this.tabPropertyPage.Name = "tabPropertyPage";
            this.tabPropertyPage.Size = new System.Drawing.Size(873, 650);
            this.tabPropertyPage.TabIndex = 0;
            this.tabPropertyPage.Text = "Eigenschaften";
            // 
            // groupNoRights
            // 
            this.groupNoRights.AutoSize = true;
            this.groupNoRights.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNoRights.Location = new System.Drawing.Point(0, 623);
            this.groupNoRights.Name = "groupNoRights";
            this.groupNoRights.Size = new System.Drawing.Size(873, 27);
            this.groupNoRights.TabIndex = 11;
            this.groupNoRights.TabStop = false;
            this.groupNoRights.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoViewRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(867, 8);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblNoViewRight
            // 
            this.lblNoViewRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoViewRight.AutoSize = true;
            this.lblNoViewRight.Location = new System.Drawing.Point(253, 25);
            this.lblNoViewRight.Name = "lblNoViewRight";
            this.lblNoViewRight.Size = new System.Drawing.Size(361, 13);
            this.lblNoViewRight.TabIndex = 0;
            this.lblNoViewRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoViewRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(409, -26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.UserProperties, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.UserSettings, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(873, 623);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // UserProperties
            // 
            this.UserProperties.AutoSize = true;
            this.UserProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UserProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.UserProperties.Location = new System.Drawing.Point(0, 0);
            this.UserProperties.Margin = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.UserProperties.Name = "UserProperties";
            this.UserProperties.Size = new System.Drawing.Size(873, 143);
            this.UserProperties.SuspendDrawingWhileDeactivated = true;
            this.UserProperties.TabIndex = 1;
            this.UserProperties.UserType = MEKM3.UserTypes.User;
            this.UserProperties.Visible = false;
            this.UserProperties.InvalidFieldsVisibleChanged += new System.EventHandler(this.InvalidFieldsVisibleChanged);
            // 
            // UserSettings
            // 
            this.UserSettings.AutoSize = true;
            this.UserSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserSettings.BackColor = System.Drawing.SystemColors.Control;
            this.UserSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.UserSettings.Location = new System.Drawing.Point(0, 152);
            this.UserSettings.Margin = new System.Windows.Forms.Padding(0);
            this.UserSettings.Name = "UserSettings";
            this.UserSettings.Size = new System.Drawing.Size(873, 471);
            this.UserSettings.SuspendDrawingWhileDeactivated = true;
            this.UserSettings.TabIndex = 3;
            this.UserSettings.UserType = MEKM3.UserTypes.User;
            this.UserSettings.Visible = false;
            this.UserSettings.InvalidFieldsVisibleChanged += new System.EventHandler(this.InvalidFieldsVisibleChanged);
            // 
            // tabExtraFields
            // 
            this.tabExtraFields.AutoScroll = true;
            this.tabExtraFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabExtraFields.Controls.Add(this.UserFields);
            this.tabExtraFields.Location = new System.Drawing.Point(4, 29);
            this.tabExtraFields.Margin = new System.Windows.Forms.Padding(0);
            this.tabExtraFields.Name = "tabExtraFields";
            this.tabExtraFields.Size = new System.Drawing.Size(873, 650);
            this.tabExtraFields.TabIndex = 4;
            this.tabExtraFields.Text = "Stammdaten";
            // 
            // UserFields
            // 
            this.UserFields.AutoScroll = true;
            this.UserFields.AutoSize = true;
            this.UserFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UserFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.UserFields.Location = new System.Drawing.Point(0, 0);
            this.UserFields.Name = "UserFields";
            this.UserFields.Page = 1;
            this.UserFields.Size = new System.Drawing.Size(873, 122);
            this.UserFields.SuspendDrawingWhileDeactivated = true;
            this.UserFields.TabIndex = 0;
            this.UserFields.UserType = MEKM3.UserTypes.User;
            this.UserFields.Visible = false;
            // 
            // tabNotes
            // 
            this.tabNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNotes.Controls.Add(this.UserNotes);
            this.tabNotes.Location = new System.Drawing.Point(4, 29);
            this.tabNotes.Margin = new System.Windows.Forms.Padding(0);
            this.tabNotes.Name = "tabNotes";
            this.tabNotes.Size = new System.Drawing.Size(873, 650);
            this.tabNotes.TabIndex = 3;
            this.tabNotes.Text = "Notizen";
            // 
            // UserNotes
            // 
            this.UserNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserNotes.Location = new System.Drawing.Point(0, 0);
            this.UserNotes.Name = "UserNotes";
            this.UserNotes.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.UserNotes.Size = new System.Drawing.Size(873, 650);
            this.UserNotes.SuspendDrawingWhileDeactivated = true;
            this.UserNotes.TabIndex = 0;
            this.UserNotes.UserType = MEKM3.UserTypes.User;
            this.UserNotes.Visible = false;
            // 
            // tabDocuments
            // 
            this.tabDocuments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabDocuments.Controls.Add(this.Documents);
            this.tabDocuments.Location = new System.Drawing.Point(4, 29);
            this.tabDocuments.Margin = new System.Windows.Forms.Padding(0);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Size = new System.Drawing.Size(873, 650);
            this.tabDocuments.TabIndex = 5;
            this.tabDocuments.Text = "Dokumente";
            // 
            // Documents
            // 
            this.Documents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Documents.Location = new System.Drawing.Point(0, 0);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(873, 650);
            this.Documents.SuspendDrawingWhileDeactivated = true;
            this.Documents.TabIndex = 0;
            this.Documents.TreeType = MEKM3.TreeTypes.None;
            this.Documents.Visible = false;
            // 
            // tabSwRightsPage
            // 
            this.tabSwRightsPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabSwRightsPage.Controls.Add(this.SwRights);
            this.tabSwRightsPage.Location = new System.Drawing.Point(4, 29);
            this.tabSwRightsPage.Margin = new System.Windows.Forms.Padding(0);
            this.tabSwRightsPage.Name = "tabSwRightsPage";
            this.tabSwRightsPage.Size = new System.Drawing.Size(873, 650);
            this.tabSwRightsPage.TabIndex = 2;
            this.tabSwRightsPage.Text = "Software Bedienrechte";
            // 
            // SwRights
            // 
            this.SwRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SwRights.Location = new System.Drawing.Point(0, 0);
            this.SwRights.Name = "SwRights";
            this.SwRights.Size = new System.Drawing.Size(873, 650);
            this.SwRights.SuspendDrawingWhileDeactivated = true;
            this.SwRights.TabIndex = 0;
            this.SwRights.UserType = MEKM3.UserTypes.User;
            this.SwRights.Visible = false;
            // 
            // tabUsersTraceLog
            // 
            this.tabUsersTraceLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabUsersTraceLog.Controls.Add(this.TraceLog);
            this.tabUsersTraceLog.Location = new System.Drawing.Point(4, 29);
            this.tabUsersTraceLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersTraceLog.Name = "tabUsersTraceLog";
            this.tabUsersTraceLog.Size = new System.Drawing.Size(873, 650);
            this.tabUsersTraceLog.TabIndex = 7;
            this.tabUsersTraceLog.Text = "Änderungsprotokoll";
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraceLog.Location = new System.Drawing.Point(0, 0);
            this.TraceLog.Margin = new System.Windows.Forms.Padding(2);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new System.Drawing.Size(873, 650);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 1;
            this.TraceLog.TreeType = MEKM3.TreeTypes.UsersTree;
            this.TraceLog.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AlertBlink");
            this.imageList1.Images.SetKeyName(1, "Alert");
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tmrNotifyRefreshData
            // 
            this.tmrNotifyRefreshData.Interval = 1;
            this.tmrNotifyRefreshData.Tick += new System.EventHandler(this.tmrNotifyRefreshData_Tick);
            // 
            // ctrlMainUsersProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabProperties);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlMainUsersProp";
            this.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.Size = new System.Drawing.Size(884, 689);
            this.tabProperties.ResumeLayout(false);
            this.tabPropertyPage.ResumeLayout(false);
            this.tabPropertyPage.PerformLayout();
            this.groupNoRights.ResumeLayout(false);
            this.groupNoRights.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabExtraFields.ResumeLayout(false);
            this.tabExtraFields.PerformLayout();
            this.tabNotes.ResumeLayout(false);
            this.tabDocuments.ResumeLayout(false);
            this.tabSwRightsPage.ResumeLayout(false);
            this.tabUsersTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    #endregion

        private ctrlUserProperties UserProperties;
        private ctrlUserSettings UserSettings;

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBox1;
        private ctrlTraceLog TraceLog;
        private System.Windows.Forms.Timer tmrRefresh;
        private IxleRia.SolreLin.RwColorTabControl tabProperties;

        /// <summary>
        /// Extra-field page 0 is checked against this page in TestTabPagesForMissingValues.
        /// </summary>
        private TabPage tabPropertyPage;
        /// <summary>
        /// Shown instead of the property controls when the view right is missing.
        /// </summary>
        private GroupBox groupNoRights;
        private Label lblNoViewRight;
        private ctrlUserSwRights SwRights;
        private TabPage tabSwRightsPage;
        private TabPage tabNotes;
        private ctrlUserNotes UserNotes;
        /// <summary>
        /// Extra-field page 1. It is the first entry of tabExtraFieldPages when it is kept.
        /// </summary>
        private TabPage tabExtraFields;
        private ctrlUserFields UserFields;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;

        /// <summary>
        /// A 1 ms timer that the notify handler starts and its tick stops. Notifications that
        /// arrive before a tick lead to a single refresh.
        /// </summary>
        private System.Windows.Forms.Timer tmrNotifyRefreshData;
        private TabPage tabDocuments;
        /// <summary>
        /// Replaced at runtime when local admin mode is toggled, so the current control is always
        /// read from this field.
        /// </summary>
        private ctrlDocuments Documents;
        private TabPage tabUsersTraceLog;
        /// <summary>
        /// Holds the "AlertBlink" and "Alert" images whose keys are used as tab ImageKey values for
        /// missing-value markers.
        /// </summary>
        private ImageList imageList1;

    }
}
