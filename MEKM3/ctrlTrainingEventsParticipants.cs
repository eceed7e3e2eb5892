/*
 * Shows the participants of one training event next to a user tree from which participants are
 * added, and lets that tree be narrowed by an expiration-date filter or a last-login filter. Init
 * builds the controls, works out a filter template from the event's expiration type, restores
 * saved settings and loads the tree; ReInit later recomputes the template and checkbox text for
 * another event row. The checkbox and day handlers store their values in the user settings, apply
 * a filter to tvUsers and call RefreshData. Adding works by selection, double-click, button or
 * drag-and-drop into ParticipantsList, and SetSoftwareRights decides which of these are allowed.
 */
using ValsaRa;
using static MEKM3.MekmUserSettings;
using IxleRia.SolreLin;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.RwTreeViews;
using MEKM3;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using BriteRio;

namespace MEKM3
{
    public partial class ctrlTrainingEventsParticipants :TransUserControl
    {
        Mekm3Sql Database;
        DataSetMekm3.TrainingEventsRow TrainingEventRow;
        SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Set only by SetSoftwareRights; gates adding by double-click and drag, the add button and
        /// deleting in ParticipantsList.
        /// </summary>
        bool mayAddRemoveParicipants;
        DataSetTrainingEvents.ParticipantsViewDataTable dtParticipants;
        /// <summary>
        /// Lazily built set of non-deleted participant user IDs; RefreshData sets it back to null
        /// so the next GetParticipants call rebuilds it.
        /// </summary>
        HashSet<Guid> participants;
        /// <summary>
        /// Becomes true only after RestoreSplitter has run, so splitter moves caused by the restore
        /// are not saved back as the user's choice.
        /// </summary>
        private bool splitterInitialized;
        /// <summary>
        /// Handlers return early while this is false, so Init can set checkboxes from saved
        /// settings without saving, filtering or refreshing.
        /// </summary>
        public bool Initialized { get; private set; }
        /// <summary>
        /// Holds one {0} placeholder for a date string; it stays empty when the event has no
        /// expiration type, and GetAutoFilter then yields an empty filter.
        /// </summary>
        string FilterFormat = "";
        public event EventHandler NeedRefresh;

        /// <summary>
        /// At run time the controls are normally created in Init instead; the constructor builds
        /// them only for the designer or when everything is pre-translated.
        /// </summary>
        public ctrlTrainingEventsParticipants()
        {
            if (MekmLanguages.PreTranslateAll || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                    this.Translate();
            }
        }

        protected override void PreTranslate()
        {
            Translate("AutoFilterText", "{0} < Heute   in");
        }


        internal void Init(Mekm3Sql Database, DataSetMekm3.TrainingEventsRow TrainingEventRow, DataSetTrainingEvents.ParticipantsViewDataTable dtParticipants, DataSetTrainingEvents.nmTrainingeventUserDataTable dtParticipantsNm, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            lblDays.Text = lblDays2.Text = CommonTranslations.Daysn;
            lblNoExpirationType.Text = CommonTranslations.TrainingEventNoExpirationDateType;
            // The splitter is restored before splitterInitialized is set, so SplitterMoved ignores
            // the restore.
            MekmUserSettings.UserSettings.RestoreSplitter(this.splitContainer1, "TrainingEventParticipantsSplitter");
            this.splitterInitialized = true;
            try
            {
                this.Database = Database;
                this.TrainingEventRow = TrainingEventRow;
                this.dtParticipants = dtParticipants;


                string name;
                // An event without an expiration type hides grpUsers, which leaves
                // lblNoExpirationType, filling the same area, as the visible content.
                if (this.TrainingEventRow.ExpirationType == Guid.Empty)
                {
                    name = CommonTranslations.ExpirationDate;
                    FilterFormat = "";
                    this.grpUsers.Visible = false;
                }
                else
                {
                    this.grpUsers.Visible = true;
                    // Alarm columns are numbered from one: alarmID 0 gives
                    // "AlarmProfileExpiration1 <> empty GUID AND ExpirationDate1 < '{0}'". A
                    // negative ID means the type is a module class, and the filter then checks
                    // that class's ValidUntil.
                    int alarmID = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmID(this.TrainingEventRow.ExpirationType);
                    if (alarmID >= 0)
                    {
                        name = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmID];
                        string strAlarmId = (alarmID + 1).ToString();
                        this.FilterFormat = "((AlarmProfileExpiration" + strAlarmId
                            + " <> '00000000-0000-0000-0000-000000000000' AND ExpirationDate" + strAlarmId
                            + " < '{0}'))";
                    }
                    else
                    {
                        name = Database.DsysConfig.ModulClasses.FindByID(this.TrainingEventRow.ExpirationType)?.Name;
                        this.FilterFormat = "((nmUserClass.ModulClassID = '" + this.TrainingEventRow.ExpirationType.ToString()
                            + "' AND nmUserClass.ValidUntil < '{0}'))";
                    }
                }
                // FindByID can return null, which leaves name null and falls back to the generic
                // expiration-date text.
                if (string.IsNullOrWhiteSpace(name))
                    name = CommonTranslations.ExpirationDate;

                this.chkAutoFilter.Text = string.Format(this.Translate("AutoFilterText", "{0} < Heute  in"), name);

                // Initialized is still false here, so setting these values does not trigger
                // filtering or writes back to the settings.
                numAutoFilterDays.SaveSetValueBetweenMinMax((long)MekmUserSettings.UserSettings.TrainingEventsAutoFilterDays);
                chkAutoFilter.Checked = MekmUserSettings.UserSettings.TrainingEventsAutoFilter;
                numLastLoginFilterDays.SaveSetValueBetweenMinMax((long)MekmUserSettings.UserSettings.TrainingEventsAutoFilterListDays);
                chkLastLoginFilter.Checked = MekmUserSettings.UserSettings.TrainingEventsAutoFilterList;
                chkHideParticipants.Checked = MekmUserSettings.UserSettings.TrainingEventsHideParticipants;

                ParticipantsList.Init(Database, TrainingEventRow, dtParticipants, dtParticipantsNm, softwareUser);

                // Participants are passed for hiding only when the hide box is checked; both
                // filters are computed from the values just restored.
                this.tvUsers.LoadTreeView("TrainingEventParicipantsTreeView", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.None, false, SoftwareUser.ScopeRightNames.TrainingEventsAddRemoveParticipants, softwareUser,
                    chkHideParticipants.Checked ? GetParticipants() : null, GetAutoFilter(), GetAutoFilterList());
                // Must come before SetSoftwareRights, which does nothing while Initialized is
                // false.
                this.Initialized = true;
                this.SetSoftwareRights(softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Repeats the filter-template logic of Init for a new row but keeps the existing database,
        /// tables and tree; it neither reloads the tree nor reapplies a filter.
        /// </summary>
        public void ReInit(DataSetMekm3.TrainingEventsRow TrainingEventRow, SoftwareUser softwareUser)
        {
            string name;
            if (TrainingEventRow.ExpirationType == Guid.Empty)
            {
                name = CommonTranslations.ExpirationDate;
                FilterFormat = "";
                this.grpUsers.Visible = false;
            }
            else
            {
                this.grpUsers.Visible = true;
                int alarmID = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmID(TrainingEventRow.ExpirationType);
                if (alarmID >= 0)
                {
                    name = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmID];
                    string strAlarmId = (alarmID + 1).ToString();
                    this.FilterFormat = "((AlarmProfileExpiration" + strAlarmId
                        + " <> '00000000-0000-0000-0000-000000000000' AND ExpirationDate" + strAlarmId
                        + " < '{0}'))";
                }
                else
                {
                    name = Database.DsysConfig.ModulClasses.FindByID(TrainingEventRow.ExpirationType)?.Name;
                    this.FilterFormat = "((nmUserClass.ModulClassID = '" + TrainingEventRow.ExpirationType.ToString()
                        + "' AND nmUserClass.ValidUntil < '{0}'))";
                }
            }
            if (string.IsNullOrWhiteSpace(name))
                name = CommonTranslations.ExpirationDate;

            this.chkAutoFilter.Text = string.Format(this.Translate("AutoFilterText", "{0} < Heute   in"), name);

            this.ParticipantsList.ReInit(TrainingEventRow, softwareUser);
            this.SetSoftwareRights(softwareUser);
        }

        private void ParticipantsList_NeedRefresh(object sender, EventArgs e)
        {
            this.NeedRefresh?.Invoke(sender, e);
        }

        /// <summary>
        /// Returns an empty string when unchecked. Otherwise the cutoff is today at midnight plus
        /// the day count, formatted as a short date in the current culture: with 30 days,
        /// "ExpirationDate1 &lt; '&lt;today+30&gt;'" matches users expiring within the next 30 days
        /// or already expired.
        /// </summary>
        private string GetAutoFilter()
        {
            if (!this.chkAutoFilter.Checked)
                return "";

            string format = this.FilterFormat;
            DateTime expiry = DateTime.Now.Date;
            expiry = expiry.AddDays((int)this.numAutoFilterDays.Value);
            return string.Format(format, expiry.ToShortDateString());
        }

        /// <summary>
        /// Returns null when unchecked, meaning no list filter. Otherwise it reads each user's
        /// latest login from DxLog and keeps users whose latest login is before today minus N days.
        /// With N = 7, a user last seen eight days ago is included and one seen yesterday is not;
        /// users with no login entry never appear in the list.
        /// </summary>
        private List<Guid> GetAutoFilterList()
        {
            if (this.chkLastLoginFilter.Checked)
            {
                List<Guid> users = new List<Guid>();
                DateTime logintime;
                {
                    DateTime vorher = DateTime.Now.Date;
                    vorher = vorher.AddDays(-1 * (int)this.numLastLoginFilterDays.Value);
                    logintime = vorher;
                }
                using (System.Data.DataTable dt = new System.Data.DataTable())
                using (SqlCommand myCommand = new SqlCommand("SELECT UserID, MAX(LogTime) AS MaxLogTime FROM DxLog WHERE (LogAction = " + ((int)LogActions.Login).ToString() + ") GROUP BY UserID", Database.Connection))
                {
                    using (SqlDataAdapter myData = new SqlDataAdapter(myCommand))
                    {
                        try
                        {
                            // The shared connection is opened for the fill and closed in finally
                            // even if the query fails.
                            this.Database.Connection.Open();
                            myData.Fill(dt);
                        }
                        finally
                        {
                            this.Database.Connection.Close();
                        }
                        foreach (DataRow dr in dt.Rows)
                        {
                            if ((DateTime)dr[1] < logintime)
                                users.Add((Guid)dr[0]);
                        }
                    }
                }
                return users;
            }
            return null;
        }

        /// <summary>
        /// Rows marked IsDeleted are skipped, so removed participants are shown in the tree again
        /// when hiding is on.
        /// </summary>
        public HashSet<Guid> GetParticipants()
        {
            if (participants == null)
            {
                participants = new HashSet<Guid>();
                foreach (DataSetTrainingEvents.ParticipantsViewRow row in this.dtParticipants)
                {
                    if (!row.IsDeleted)
                        participants.Add(row.UserID);
                }
            }
            return participants;
        }

        public void RefreshData()
        {
            // The cache is cleared before ParticipantsList refreshes, so the hidden set is rebuilt
            // from the current dtParticipants.
            this.participants = null;           
            this.ParticipantsList.RefreshData();
            this.tvUsers.HideElements(chkHideParticipants.Checked ? GetParticipants() : null);
            this.tvUsers.Refresh(true);            
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (this.splitterInitialized)
                MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "TrainingEventParticipantsSplitter");
        }

        private void splitContainer1_MouseEnter(object sender, EventArgs e)
        {
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlDark;
        }

        private void splitContainer1_MouseLeave(object sender, EventArgs e)
        {
            this.splitContainer1.BackColor = System.Drawing.Color.White;
        }

        bool noFilterChangedRefresh;
        /// <summary>
        /// When the tree's own filter changes, the auto-filter box is unchecked; the flag makes its
        /// handler save the setting but return before it replaces the tree filter or refreshes.
        /// </summary>
        private void tvUsers_FilterChanged(object sender, EventArgs e)
        {
            this.noFilterChangedRefresh = true;
            this.chkAutoFilter.Checked = false;
            this.noFilterChangedRefresh = false;
        }

        /// <summary>
        /// Checking this box while the last-login box is checked unchecks that one, whose handler
        /// runs at once and calls RefreshData; this handler then applies its own filter and
        /// refreshes again.
        /// </summary>
        private void chkAutoFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!Initialized)
                return;
            MekmUserSettings.UserSettings.TrainingEventsAutoFilter = chkAutoFilter.Checked;
            if (chkAutoFilter.Checked && chkLastLoginFilter.Checked)
                chkLastLoginFilter.Checked = false;
            if (noFilterChangedRefresh)
                return;
            // When this box was unchecked because the last-login box was checked, the tree keeps
            // the last-login filter; with both unchecked, the empty string from GetAutoFilter
            // clears the filter.
            if (chkAutoFilter.Checked || !chkLastLoginFilter.Checked)
                this.tvUsers.Filter(GetAutoFilter());
            this.RefreshData();
        }

        private void numAutoFilterDays_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Initialized)
                return;
            // The value is saved even when the filter is off; the tree filter is changed only when
            // the box is checked.
            MekmUserSettings.UserSettings.TrainingEventsAutoFilterDays = (int)numAutoFilterDays.Value;
            if (this.chkAutoFilter.Checked)
                this.tvUsers.Filter(GetAutoFilter());
            this.RefreshData();
        }

        private void chkLastLoginFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!Initialized)
                return;
            MekmUserSettings.UserSettings.TrainingEventsAutoFilterList = chkLastLoginFilter.Checked;
            // Keeps the two filters exclusive, in the same way as the auto-filter handler.
            if (chkAutoFilter.Checked && chkLastLoginFilter.Checked)
                chkAutoFilter.Checked = false;
            if (noFilterChangedRefresh)
                return;
            // Skipped when this box was just unchecked by checking the auto filter; with both
            // unchecked, GetAutoFilterList returns null.
            if (!chkAutoFilter.Checked || chkLastLoginFilter.Checked)
                this.tvUsers.Filter(GetAutoFilterList());
            this.RefreshData();
        }

        private void numLastLoginFilterDays_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Initialized)
                return;
            MekmUserSettings.UserSettings.TrainingEventsAutoFilterListDays = (int)numLastLoginFilterDays.Value;
            if (this.chkLastLoginFilter.Checked)
                this.tvUsers.Filter(GetAutoFilterList());
            this.RefreshData();
        }

        private void chkHideParticipants_CheckedChanged(object sender, EventArgs e)
        {
            if (!Initialized)
                return;
            MekmUserSettings.UserSettings.TrainingEventsHideParticipants = chkHideParticipants.Checked;
            RefreshData();
        }



        /// <summary>
        /// The double-click checks the right here, while the add button relies on its Enabled
        /// state.
        /// </summary>
        private void tvUsers_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (this.mayAddRemoveParicipants)
                this.ParticipantsList.AddParticipants(tvUsers.GetSelectedMovableUsers());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ParticipantsList.AddParticipants(tvUsers.GetSelectedMovableUsers());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.ParticipantsList.RemoveSelectedParticipants();
        }

        private void ParticipantsList_EnableDeleted(object sender, EventArgs e)
        {
            this.btnDelete.Enabled = ParticipantsList.DeleteEnabled;
        }

        private void ParticipantsList_ClickDeleted(object sender, EventArgs e)
        {
            this.ParticipantsList.RemoveSelectedParticipants();
        }

        /// <summary>
        /// Drag state: dragAddParticipants is filled when a drag starts in the tree and cleared
        /// after a drop onto ParticipantsList.
        /// </summary>
        private BitmapCursorEx dragBitmapCursor;
        Guid[] dragAddParticipants;
        Guid[] dragRemoveParticipants;

        private void tvUsers_ItemDragStart(object sender, UserTreeView.AutoItemDragStartEventArgs e)
        {
            this.dragAddParticipants = e.DragedUserIDs;
            this.dragBitmapCursor = e.DragBitmapCursor;
        }

        /// <summary>
        /// The right-hand panel never accepts a drop; it only switches the cursor to show what is
        /// being dragged.
        /// </summary>
        private void tableLayoutPanel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (this.dragBitmapCursor != null)
            {
                if (this.dragAddParticipants != null)
                    Cursor.Current = this.dragBitmapCursor.DefaultCursor;
                else if (this.dragRemoveParticipants != null)
                    Cursor.Current = this.dragBitmapCursor.LinkCursor;
            }
        }

        /// <summary>
        /// A drop is allowed over this panel only while dragRemoveParticipants is set.
        /// </summary>
        private void tableLayoutPanel3_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (this.dragRemoveParticipants != null)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }



        /// <summary>
        /// The list always reports Copy; the cursor shows the copy form while tree users are
        /// dragged in.
        /// </summary>
        private void ParticipantsList_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
            if (this.dragBitmapCursor != null)
            {
                if (this.dragAddParticipants != null)
                    Cursor.Current = this.dragBitmapCursor.CopyCursor;
                else if (this.dragRemoveParticipants != null)
                    Cursor.Current = this.dragBitmapCursor.DefaultCursor;
            }
        }

        /// <summary>
        /// The added users are cleared after the drop, so a later drop without a new drag start
        /// adds nothing.
        /// </summary>
        private void ParticipantsList_DragDrop(object sender, DragEventArgs e)
        {
            if (this.dragAddParticipants != null)
            {
                Guid[] ids = this.dragAddParticipants;
                Console.WriteLine($"Add {ids.Length} Users");
                this.ParticipantsList.AddParticipants(this.dragAddParticipants);
                this.dragAddParticipants = null;
            }
        }

        /// <summary>
        /// The user is stored even before Init, but rights are applied only once Initialized is
        /// true. A null user or an admin gets full rights; anyone else needs the add/remove right
        /// for the event's parent scope. A read-only tree gets the Control background; otherwise it
        /// is FilterColor when filtered, else Window.
        /// </summary>
        internal void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.actualSoftwareUser = softwareUser;

            if (!Initialized)
                return;

            this.tvUsers.SetSoftwareRights(softwareUser);

            if (softwareUser == null || softwareUser.IsAdmin)
            {
                this.mayAddRemoveParicipants = true;
            }
            else
            {
                this.mayAddRemoveParicipants = softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.TrainingEventsAddRemoveParticipants, TrainingEventRow.ParentScope);
            }

            this.btnAdd.Enabled = this.mayAddRemoveParicipants;
            ParticipantsList.MayDelete = this.mayAddRemoveParicipants;

            this.picWriteProtected.Visible = !this.mayAddRemoveParicipants;
            this.tvUsers.AutoDrag = this.mayAddRemoveParicipants;
            if (!this.mayAddRemoveParicipants)
                this.tvUsers.TreeBackColor = System.Drawing.SystemColors.Control;
            else
                this.tvUsers.TreeBackColor = this.tvUsers.IsFiltered ? this.tvUsers.FilterColor : System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Enabled only with the right and at least one movable user selected.
        /// </summary>
        private void tvUsers_SelectionChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = mayAddRemoveParicipants && this.tvUsers.GetSelectedMovableUsersCount() > 0;
        }
    }
}
