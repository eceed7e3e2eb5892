/*
 * Shows and edits the SMS actions of the selected profile in a grid bound to the SmsActions rows
 * whose Profile matches that profile's ID. AddColumns builds an in-memory lookup of event numbers,
 * names and icon Guids, and the event column's image combo uses it to turn each row's EventNumber
 * into a name and icon. The Add, Edit and Remove buttons, a double-click and the Delete or
 * Backspace key all go through EditRow or DeleteRow. Each of these changes the shared SmsActions
 * table, rebinds the grid with a fresh Select, restores selection and scroll position, and calls
 * SetChanged. RefreshData rebinds on request and is guarded by the Updating flag, while
 * CellFormatting and CellToolTipTextNeeded turn the delay, time-frame and flag values into text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using MekmSession;
using MEKM3;

namespace MEKM3
{

    /// \ingroup mngr_main_grp_profile
    /// <summary>
    /// Verwaltung der Sms-Aktionen pro Profil
    /// </summary>
    public class ctrlProfileSmsActions : InitTransProfile
    {

        /// <summary>
        /// Lookup of selectable events, keyed by EventNumber as short. Every AddColumns call
        /// creates it anew and makes it the data source of the event column's combo, so
        /// AddPossibleSmsAction and RemovePossibleSmsAction only work after AddColumns has run.
        /// </summary>
        DataSet dsEvents;
        /// <summary>
        /// Guard for RefreshData, set while the grid is being rebound so that a call arriving
        /// during a rebind returns at once. It is reset in a finally block, so an exception cannot
        /// leave it set.
        /// </summary>
        bool Updating = false;

        /// <summary>
        /// The grid columns are created in AddColumns, not in InitializeComponent, so they stay
        /// null until AddColumns has run. The image-combo columns show a bool or short value as an
        /// icon.
        /// </summary>
        private DataGridViewTextBoxColumn colID;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colActionName;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colFallingEdge;
        private DataGridViewTextBoxColumn colDelayed;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colCombineSms6;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colLatched;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colSendToBase;
        private DataGridViewTextBoxColumn colTimeFrame;
        private DataGridViewTextBoxColumn colPhoneNumbers;
        private DataGridViewTextBoxColumn colSmsText;
        private DataGridViewTextBoxColumn colDescription;

        /// <summary>
        /// Container that owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private IxleRia.SolreLin.RwGroupBox grpProfile;
        private ToolTip toolTip1;
        private IxleRia.RwDataGridView.RwDataGridView dgvSmsActions;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnAdd;
        private Button btnDel;
        private Button btnEdit;

        /// <summary>
        /// Builds the controls at once only when all texts are pre-translated or the control is in
        /// design mode; in the pre-translate case it also adds the grid columns and translates.
        /// Otherwise the controls are built later in Init.
        /// </summary>
        public ctrlProfileSmsActions()
        {
            // In jedem Fall den Designmodus unterstützen
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    AddColumns();
                    Translate();
                }
            }
        }

        /// <summary>
        /// Initialisieren der Datenbank
        /// </summary>
        /// <param name="Database">Datenbank</param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // InitializeComponent must come before AddColumns. AddColumns adds columns to
            // dgvSmsActions and replaces the designer's row height of 24 and AllCells row sizing
            // with the icon-based height and no auto sizing.
            InitializeComponent();

            AddColumns();

            base.Translate(true);

            try
            {
                // All five image-combo columns take their pictures from the database's icon list.
                this.colActionName.RwImageCombo.ImageList = Database.Icons.iListIcons;
                this.colFallingEdge.RwImageCombo.ImageList = Database.Icons.iListIcons;
                this.colCombineSms6.RwImageCombo.ImageList = Database.Icons.iListIcons;
                this.colLatched.RwImageCombo.ImageList = Database.Icons.iListIcons;
                this.colSendToBase.RwImageCombo.ImageList = Database.Icons.iListIcons;

                // base.Init runs inside the try block, so ResumeAllLayout in the finally block is
                // reached even if the base initialisation throws.
                base.Init(Database, softwareUser);
            }
            finally
            {
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Fills the event lookup with the fixed events, then creates and binds every grid column.
        /// It adds to dgvSmsActions, so it must run once after InitializeComponent.
        /// </summary>
        void AddColumns()
        {
            // Tabelle der möglichen Ereignisse
            dsEvents = new DataSet("Events");
            DataTable tb = new DataTable("Events");
            dsEvents.Tables.Add(tb);
            tb.Columns.Add("EventNumber", typeof(short));
            tb.Columns.Add("EventName", typeof(string));
            tb.Columns.Add("EventIcon", typeof(Guid));
            // The unique constraint is created as primary key (last argument true). That key is
            // what lets Rows.Find look events up by number in AddPossibleSmsAction and
            // RemovePossibleSmsAction, and the key column also rejects null.
            tb.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { tb.Columns[0] }, true));
            tb.Columns[0].AllowDBNull = false;
            tb.Columns[0].Unique = true;

            // Fest vorgegebene Ereignisse
            AddPossibleSmsAction(SmsActionTypes.CrashActive, "Aktiver Crash", MekmGuids.GuidCrashActiveIcon);
            AddPossibleSmsAction(SmsActionTypes.CrashPassive, "Passiver Crash", MekmGuids.GuidCrashPassiveIcon);
            AddPossibleSmsAction(SmsActionTypes.CrashResettet, "Crash gelöscht", MekmGuids.GuidCrashResetIcon);

            AddPossibleSmsAction(SmsActionTypes.SmsChannel1, "SMS Kanal 1", MekmGuids.GuidSmsActionOffIcon[0]);
            AddPossibleSmsAction(SmsActionTypes.SmsChannel2, "SMS Kanal 2", MekmGuids.GuidSmsActionOffIcon[1]);
            AddPossibleSmsAction(SmsActionTypes.SmsChannel3, "SMS Kanal 3", MekmGuids.GuidSmsActionOffIcon[2]);
            AddPossibleSmsAction(SmsActionTypes.SmsChannel4, "SMS Kanal 4", MekmGuids.GuidSmsActionOffIcon[3]);
            AddPossibleSmsAction(SmsActionTypes.SmsChannel5, "SMS Kanal 5", MekmGuids.GuidSmsActionOffIcon[4]);
            AddPossibleSmsAction(SmsActionTypes.SmsChannel6, "SMS Kanal 6", MekmGuids.GuidSmsActionOffIcon[5]);

            // AutoGenerateColumn will einfach ALLES
            this.dgvSmsActions.AutoGenerateColumns = false;

            // Rows get a fixed height of the user's icon height plus 4 pixels, so 20 becomes 24.
            // Automatic row sizing is switched off so that this height is kept.
            this.dgvSmsActions.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            this.dgvSmsActions.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // ID
            this.colID = new DataGridViewTextBoxColumn();
            this.colID.Name = "ID";
            this.colID.HeaderText = "ID";
            this.colID.Visible = false;
            // Hidden, but the edit, delete and double-click handlers read its value back to find
            // the underlying SmsActionsRow with FindByID.
            this.colID.DataPropertyName = "ID";
            this.dgvSmsActions.Columns.Add(this.colID);

            // Ereignis
            this.colActionName = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            this.colActionName.Name = "Event";
            this.colActionName.HeaderText = "Ereignis";
            this.colActionName.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colActionName.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colActionName.ShowComboButton = false;
            this.colActionName.ReadOnly = true;
            this.colActionName.RwImageCombo.AutoFitImages = false;
            // The event column shows a name and icon by looking up the row's EventNumber among the
            // EventNumber values in dsEvents.
            this.colActionName.RwImageCombo.DataSource = dsEvents.Tables[0];
            this.colActionName.RwImageCombo.ValueMember = "EventNumber";
            this.colActionName.RwImageCombo.DisplayMember = "EventName";
            this.colActionName.RwImageCombo.ImageIndexMember = "EventIcon";
            this.colActionName.DataPropertyName = "EventNumber";
            this.dgvSmsActions.Columns.Add(this.colActionName);

            // Verzögerung
            this.colDelayed = new DataGridViewTextBoxColumn();
            this.colDelayed.Name = "Delayed";
            this.colDelayed.HeaderText = "Verzögert";
            this.colDelayed.ReadOnly = true;
            this.colDelayed.ToolTipText = "Das Ereignis wird verzögert ausgelöst.";
            // CellFormatting shows the delay as text: 0 appears empty and 5 appears as "5
            // Sekunden".
            this.colDelayed.DataPropertyName = "Delay";
            this.dgvSmsActions.Columns.Add(this.colDelayed);

            // steigende/fallende Flanke
            this.colFallingEdge = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            this.colFallingEdge.Name = "FallingEdge";
            this.colFallingEdge.HeaderText = "";
            this.colFallingEdge.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colFallingEdge.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colFallingEdge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colFallingEdge.ShowComboButton = false;
            this.colFallingEdge.ReadOnly = true;
            // The combo maps the bool FallingEdge to an icon: false gives the rising-edge icon and
            // true gives the falling-edge icon.
            this.colFallingEdge.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(false, "", MekmGuids.GuidActionRisingEdgeIcon));
            this.colFallingEdge.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(true, "", MekmGuids.GuidActionFallingEdgeIcon));
            this.colFallingEdge.ToolTipText = "Das Ereignis wird ausgelöst, sobald das Signal ansteht (steigende Flanke)\noder wenn das Signal nicht mehr ansteht (fallende Flanke).";
            this.colFallingEdge.RwImageCombo.AutoFitImages = false;
            this.colFallingEdge.DataPropertyName = "FallingEdge";
            this.dgvSmsActions.Columns.Add(this.colFallingEdge);

            // kombiniert mit SMS6
            this.colCombineSms6 = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            this.colCombineSms6.Name = "CombineSms6";
            this.colCombineSms6.HeaderText = "";
            this.colCombineSms6.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colCombineSms6.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colCombineSms6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colCombineSms6.ShowComboButton = false;
            this.colCombineSms6.ReadOnly = true;
            this.colCombineSms6.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(false, "", Guid.Empty));
            this.colCombineSms6.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(true, "", MekmGuids.GuidActionCombineSms6Icon));
            this.colCombineSms6.ToolTipText = "Freigabe durch SMS-Kanal 6 erforderlich.";
            this.colCombineSms6.RwImageCombo.AutoFitImages = false;
            this.colCombineSms6.DataPropertyName = "CombinedWithSms6";
            this.dgvSmsActions.Columns.Add(this.colCombineSms6);

            // gelatched
            this.colLatched = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            this.colLatched.Name = "CombineSms6";
            this.colLatched.HeaderText = "";
            this.colLatched.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colLatched.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colLatched.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colLatched.ShowComboButton = false;
            this.colLatched.ReadOnly = true;
            this.colLatched.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(false, "", Guid.Empty));
            this.colLatched.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(true, "", MekmGuids.GuidActionLatchedIcon));
            this.colLatched.ToolTipText = "Gespeichert. Wird zurückgesetzt, wenn SMS-Kanal 6 aus ist.";
            this.colLatched.RwImageCombo.AutoFitImages = false;
            this.colLatched.DataPropertyName = "Latched";
            this.dgvSmsActions.Columns.Add(this.colLatched);

            // an Basis senden
            this.colSendToBase = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            this.colSendToBase.Name = "SendTobase";
            this.colSendToBase.HeaderText = "";
            this.colSendToBase.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colSendToBase.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colSendToBase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colSendToBase.ShowComboButton = false;
            this.colSendToBase.ReadOnly = true;
            this.colSendToBase.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(false, "", Guid.Empty));
            this.colSendToBase.RwImageCombo.Items.Add(new IxleRia.RwImageCombos.RwImageComboItem(true, "", MekmGuids.GuidActionSendToBaseIcon));
            this.colSendToBase.ToolTipText = "Gibt an, ob die Aktion an die Basis gesendet wird.";
            this.colSendToBase.RwImageCombo.AutoFitImages = false;
            this.colSendToBase.DataPropertyName = "SendToBase";
            this.dgvSmsActions.Columns.Add(this.colSendToBase);

            // Zeitfenster
            this.colTimeFrame = new DataGridViewTextBoxColumn();
            this.colTimeFrame.Name = "TimeFrame";
            this.colTimeFrame.HeaderText = "Zeitfenster";
            this.colTimeFrame.ReadOnly = true;
            this.colTimeFrame.ToolTipText = "Das Ereignis wird nur innerhalb des Zeitfensters ausgelöst.";
            // Bound to ID rather than to a time column, because CellFormatting uses that ID to
            // fetch the row and build the "start - end" text from StartTime and EndTime.
            this.colTimeFrame.DataPropertyName = "ID";
            this.dgvSmsActions.Columns.Add(this.colTimeFrame);

            // Rufnummern
            this.colPhoneNumbers = new DataGridViewTextBoxColumn();
            this.colPhoneNumbers.Name = "PhoneNumbers";
            this.colPhoneNumbers.HeaderText = "Rufnummern";
            this.colPhoneNumbers.ReadOnly = true;
            this.colPhoneNumbers.ToolTipText = "An diese Rufnummern wird das Ereignis versendet.";
            this.colPhoneNumbers.DataPropertyName = "PhoneNumbers";
            this.dgvSmsActions.Columns.Add(this.colPhoneNumbers);

            // SMS-Text
            this.colSmsText = new DataGridViewTextBoxColumn();
            this.colSmsText.Name = "SmsText";
            this.colSmsText.HeaderText = "SMS-Text";
            this.colSmsText.ReadOnly = true;
            this.colSmsText.ToolTipText = "Dieser Text wird bei eintreten des Ereignisses versendet.";
            this.colSmsText.DataPropertyName = "SmsText";
            this.dgvSmsActions.Columns.Add(this.colSmsText);

            // Beschreibung
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colDescription.Name = "Description";
            this.colDescription.HeaderText = "Beschreibung";
            this.colDescription.ReadOnly = true;
            this.colDescription.DataPropertyName = "Description";
            this.dgvSmsActions.Columns.Add(this.colDescription);

        }

        /// <summary>
        /// Inserts or updates an entry in the event lookup. The enum value is cast to short to
        /// match the key column. If the number is already there, its name and icon are overwritten,
        /// so two calls with the same type leave one row holding the later values.
        /// </summary>
        public void AddPossibleSmsAction(SmsActionTypes smsActionType, String name, Guid icon)
        {
            DataRow DataRow = dsEvents.Tables[0].Rows.Find((short)smsActionType);
            if (DataRow == null)
                dsEvents.Tables[0].Rows.Add(new object[] { (short)smsActionType, name, icon });
            else
            {
                DataRow[1] = name;
                DataRow[2] = icon;
            }
        }

        /// <summary>
        /// Removes an event from the lookup, except for the six SMS channels. Their rows are kept
        /// and reset to their default name and to the GuidSmsActionOnIcon entry at the channel's
        /// index. Numbers that are not found are ignored.
        /// </summary>
        public void RemovePossibleSmsAction(SmsActionTypes smsActionType)
        {
            DataRow DataRow = dsEvents.Tables[0].Rows.Find((int)smsActionType);
            if (DataRow != null)
            {
                // Die SmsChannel dürfen nicht gelöscht werden, sondern müssen in den Zustand OFF wechseln
                switch (smsActionType) {
                    case SmsActionTypes.SmsChannel1:
                        DataRow[1] = "SMS Kanal 1";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[0];
                        break;
                    case SmsActionTypes.SmsChannel2:
                        DataRow[1] = "SMS Kanal 2";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[1];
                        break;
                    case SmsActionTypes.SmsChannel3:
                        DataRow[1] = "SMS Kanal 3";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[2];
                        break;
                    case SmsActionTypes.SmsChannel4:
                        DataRow[1] = "SMS Kanal 4";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[3];
                        break;
                    case SmsActionTypes.SmsChannel5:
                        DataRow[1] = "SMS Kanal 5";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[4];
                        break;
                    case SmsActionTypes.SmsChannel6:
                        DataRow[1] = "SMS Kanal 6";
                        DataRow[2] = MekmGuids.GuidSmsActionOnIcon[5];
                        break;
                    
                    default:
                        DataRow.Delete();
                        break;
                }
            }
        
        }

        /// <summary>
        /// Rebinds the grid to the SmsActions rows whose Profile equals the selected profile's ID.
        /// It returns without doing anything while a refresh is running or the control is not
        /// activated. When no profile is selected, the grid keeps its current data source.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating)
                return;
            if (Activated == false)
                return;

            Updating = true;
            try
            {
                if (this.SelectedProfileRow != null)
                {
                    // Select returns an array snapshot, so rows added or deleted later only appear
                    // after the grid is rebound. That is why each editing handler assigns
                    // DataSource again.
                    dgvSmsActions.DataSource = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.Select("Profile = '" + SelectedProfileRow.ProfileID.ToString() + "'");
                }
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>
        /// Entering any row enables the Remove and Edit buttons.
        /// </summary>
        private void dgvSmsActions_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            btnDel.Enabled = true;
            btnEdit.Enabled = true;
        }

        /// <summary>
        /// The new row gets a fresh Guid, the selected profile and neutral defaults. Start and end
        /// time are equal, so the time-frame column shows empty for it. The row is added to the
        /// table only when EditRow reports a change, so cancelling, or confirming the defaults
        /// unchanged, discards it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int rowIndex = -1;
            DataSetMekm3.SmsActionsRow newSmsAction = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.NewSmsActionsRow();
            newSmsAction.ID = Guid.NewGuid();
            newSmsAction.Profile = this.SelectedProfileRow.ProfileID;
            newSmsAction.Name = "";
            newSmsAction.Description = "";
            newSmsAction.EventNumber = (short)(0);
            newSmsAction.FallingEdge = false;
            newSmsAction.Delay = 0;
            newSmsAction.CombinedWithSms6 = false;
            newSmsAction.Latched = false;
            newSmsAction.StartTime = new DateTime(2000, 1, 1, 0, 0, 0);
            newSmsAction.EndTime = new DateTime(2000, 1, 1, 0, 0, 0);
            newSmsAction.TextNumber = (short)0;
            newSmsAction.SmsText = "";
            newSmsAction.PhoneNumbers = "";
            newSmsAction.SendToBase = false;
            if (EditRow(newSmsAction))
            {
                ((Mekm3DataSet)Database).dsRenvatix.SmsActions.AddSmsActionsRow(newSmsAction);
                SetChanged(true);
                // The rebound rows are searched for the new ID to find its grid position; if it
                // comes third, rowIndex 2 is selected. If it is not found, rowIndex stays -1 and
                // no row is selected.
                DataSetMekm3.SmsActionsRow[] rows = (DataSetMekm3.SmsActionsRow[])((Mekm3DataSet)Database).dsRenvatix.SmsActions.Select("Profile = '" + SelectedProfileRow.ProfileID.ToString() + "'");
                for (int i = 0; i < rows.Length; i++)
                {
                    if (rows[i].ID == newSmsAction.ID)
                    {
                        rowIndex = i;
                        break;
                    }
                }

                dgvSmsActions.DataSource = rows;
                if (rowIndex >= 0)
                    dgvSmsActions.Rows[rowIndex].Selected = true;
            }

            dgvSmsActions.Focus();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteRow();
            dgvSmsActions.Focus();
        }

        /// <summary>
        /// Edits the first selected row, looked up through the hidden ID cell; with no selection it
        /// only gives the grid focus.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvSmsActions.SelectedRows.Count > 0)
            {
                Guid ID = (Guid)dgvSmsActions.SelectedRows[0].Cells["ID"].Value;

                if (EditRow(((Mekm3DataSet)Database).dsRenvatix.SmsActions.FindByID(ID)))
                {
                    // The current row index and the first visible row are captured before
                    // rebinding, because assigning DataSource rebuilds the grid rows. Both are
                    // restored afterwards so the edited row stays selected and in view.
                    int RowIndex = dgvSmsActions.CurrentRow.Index;
                    int ScrollIndex = dgvSmsActions.FirstDisplayedScrollingRowIndex;
                    dgvSmsActions.DataSource = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.Select("Profile = '" + SelectedProfileRow.ProfileID.ToString() + "'");
                    dgvSmsActions.Rows[RowIndex].Selected = true;
                    dgvSmsActions.FirstDisplayedScrollingRowIndex = ScrollIndex;
                    SetChanged(true);
                }
            }

            dgvSmsActions.Focus();
        }

        private void dgvSmsActions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored. The clicked row's ID cell
            // identifies the data row, and the same rebind and restore as in btnEdit_Click
            // follows.
            if (e.RowIndex >= 0)
            {
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells["ID"];

                if (EditRow(((Mekm3DataSet)Database).dsRenvatix.SmsActions.FindByID((Guid)cell.Value)))
                {
                    int RowIndex = dgvSmsActions.CurrentRow.Index;
                    int ScrollIndex = dgvSmsActions.FirstDisplayedScrollingRowIndex;
                    dgvSmsActions.DataSource = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.Select("Profile = '" + SelectedProfileRow.ProfileID.ToString() + "'");
                    dgvSmsActions.Rows[RowIndex].Selected = true;
                    dgvSmsActions.FirstDisplayedScrollingRowIndex = ScrollIndex;
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Delete or Backspace in the grid triggers the same confirmed deletion as the Remove
        /// button.
        /// </summary>
        private void dgvSmsActions_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                DeleteRow();
            }
        }

        /// <summary>
        /// Deletes the first selected action after a Yes/No confirmation. Nothing happens when
        /// there is no selection or the ID is not in the table.
        /// </summary>
        private void DeleteRow()
        {
            if (dgvSmsActions.SelectedRows.Count > 0)
            {
                Guid ID = (Guid)dgvSmsActions.SelectedRows[0].Cells["ID"].Value;

                DataSetMekm3.SmsActionsRow row = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.FindByID(ID);
                if (row != null)
                {
                    if (MessageBox.Show(this, "Wollen Sie das ausgewählte Ereignis wirklich löschen?", "Ereignis löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int RowIndex = dgvSmsActions.CurrentRow.Index;
                        int ScrollIndex = dgvSmsActions.FirstDisplayedScrollingRowIndex;

                        // The grid is detached from the old row array before the row is deleted.
                        // It is then rebound to a new Select limited to
                        // DataViewRowState.CurrentRows, so the deleted row no longer appears.
                        dgvSmsActions.DataSource = null;
                        row.Delete();
                        dgvSmsActions.DataSource = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.Select("Profile = '" + SelectedProfileRow.ProfileID.ToString() + "'", "", DataViewRowState.CurrentRows);

                        // With 3 rows and the last one (index 2) deleted, 2 rows remain and
                        // RowIndex becomes 1. If the list is now empty, RowIndex becomes -1.
                        if (dgvSmsActions.Rows.Count <= RowIndex)
                            RowIndex = dgvSmsActions.Rows.Count - 1;

                        // Exceptions from restoring the scroll position or selection, such as with
                        // RowIndex -1 after the last row was removed, are caught and ignored, so
                        // SetChanged still runs.
                        try
                        {
                            dgvSmsActions.FirstDisplayedScrollingRowIndex = ScrollIndex;
                            dgvSmsActions.Rows[RowIndex].Selected = true;
                        }
                        catch (Exception)
                        {
                        }

                        SetChanged(true);
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmProfileSmsActionEdit filled from the row and copies the dialog's values back
        /// only when the user confirms with OK and at least one field differs. It returns true
        /// exactly in that case; a null row returns false without opening a dialog. The row is
        /// changed in place, so an existing row is updated directly in the table.
        /// </summary>
        private bool EditRow(DataSetMekm3.SmsActionsRow row)
        {
            if (row != null)
            {
                // A null Profile is passed as Guid.Empty. Flags, delay and times go through the
                // constructor, while event, description, send-to-base, phone numbers and text are
                // set on the dialog's controls below.
                frmProfileSmsActionEdit dialog = new frmProfileSmsActionEdit(null, Database, row.IsProfileNull() ? Guid.Empty : row.Profile, row.EventNumber, row.FallingEdge, row.Delay, row.CombinedWithSms6, row.Latched, row.StartTime, row.EndTime);

                // EventNumber 0, as in a new row, leaves the action combo without a selection
                // instead of selecting a value.
                if (row.EventNumber == 0)
                    dialog.icmbAction.SelectedItem = null;
                else
                    dialog.icmbAction.SelectedValue = row.EventNumber;

                dialog.txtDescription.Text = row.Description;
                dialog.chkSendToBase.Checked = row.SendToBase;
                dialog.txtPhoneNumbers.Text = row.PhoneNumbers;
                dialog.txtSmsText.Text = row.SmsText;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Every field is compared, so confirming without any change returns false and
                    // the caller neither rebinds nor calls SetChanged.
                    if (row.EventNumber != (short)dialog.icmbAction.SelectedValue ||
                          row.Description != dialog.txtDescription.Text ||
                          row.Delay != dialog.Delay ||
                          row.FallingEdge != dialog.FallingEdge ||
                          row.CombinedWithSms6 != dialog.CombineWithSms6 ||
                          row.Latched != dialog.Latched ||
                          row.SendToBase != dialog.chkSendToBase.Checked ||
                          row.StartTime != dialog.FromTime ||
                          row.EndTime != dialog.ToTime ||
                          row.PhoneNumbers != dialog.txtPhoneNumbers.Text ||
                          row.SmsText != dialog.txtSmsText.Text)
                    {
                        row.EventNumber = (short)dialog.icmbAction.SelectedValue;
                        row.Description = dialog.txtDescription.Text;
                        row.Delay = dialog.Delay;
                        row.FallingEdge = dialog.FallingEdge;
                        row.CombinedWithSms6 = dialog.CombineWithSms6;
                        row.Latched = dialog.Latched;
                        row.SendToBase = dialog.chkSendToBase.Checked;
                        row.StartTime = dialog.FromTime;
                        row.EndTime = dialog.ToTime;
                        row.PhoneNumbers = dialog.txtPhoneNumbers.Text;
                        row.SmsText = dialog.txtSmsText.Text;

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a tooltip for each cell from its value in the edge, delay, SMS-6, latched and
        /// send-to-base columns. Header cells (RowIndex -1) and the other columns are left
        /// unchanged.
        /// </summary>
        private void dgvSmsActions_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == this.colFallingEdge.Index)
                {
                    if ((bool)((IxleRia.RwDataGridView.RwDataGridViewComboBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == true)
                        e.ToolTipText = "Das Ereignis wird ausgelöst, sobald das Signal nicht mehr ansteht (fallende Flanke).";
                    else
                        e.ToolTipText = "Das Ereignis wird ausgelöst, sobald das Signal ansteht!";
                }
                else if (e.ColumnIndex == this.colDelayed.Index)
                {
                    DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The delay cell is cast to int: 0 gives "Keine Verzögerung!", and 30 gives a
                    // text saying the event is delayed by 30 seconds.
                    if ((int)cell.Value == 0)
                        e.ToolTipText = "Keine Verzögerung!";
                    else
                        e.ToolTipText = "Das Ereignis wird um " + cell.Value.ToString() + " Sekunden verzögert.";
                }
                else if (e.ColumnIndex == this.colCombineSms6.Index)
                {
                    if ((bool)((IxleRia.RwDataGridView.RwDataGridViewComboBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == true)
                        e.ToolTipText = "Das Ereignis wird nur ausgelöst, wenn auch am SMS-Kanal 6 ein Signal ansteht!";
                    else
                        e.ToolTipText = "";
                }
                else if (e.ColumnIndex == this.colLatched.Index)
                {
                    if ((bool)((IxleRia.RwDataGridView.RwDataGridViewComboBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == true)
                        e.ToolTipText = "Das Ereignis wird gespeichert. Es wird erst erneut ausgelöst,\nwenn der SMS-Kanal 6 zwischenzeitlich aus war!";
                    else
                        e.ToolTipText = "";
                }
                else if (e.ColumnIndex == this.colSendToBase.Index)
                {
                    if ((bool)((IxleRia.RwDataGridView.RwDataGridViewComboBoxCell)dgvSmsActions.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == true)
                        e.ToolTipText = "Das Ereignis wird an die Basisstation (PC) gesendet.";
                    else
                        e.ToolTipText = "";
                }
            }
        }

        /// <summary>
        /// Replaces the raw values of the delay and time-frame columns with display text; other
        /// columns are formatted as usual.
        /// </summary>
        private void dgvSmsActions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == this.colDelayed.Index)
                {
                    int Value = (int)e.Value;
                    if (Value == 0)
                        e.Value = "";
                    else
                        e.Value = e.Value.ToString() + " Sekunden";

                    e.FormattingApplied = true;
                }
                else if (e.ColumnIndex == this.colTimeFrame.Index)
                {
                    // e.Value is the row ID because colTimeFrame is bound to ID. Equal start and
                    // end times, as in new rows, show empty. Otherwise, with 08:00 and 17:30 the
                    // text becomes "08:00 - 17:30" in the current culture's short time format.
                    Guid ID = (Guid)e.Value;
                    DataSetMekm3.SmsActionsRow row = ((Mekm3DataSet)Database).dsRenvatix.SmsActions.FindByID(ID);
                    if (row.StartTime == row.EndTime)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value = row.StartTime.ToShortTimeString() + " - " + row.EndTime.ToShortTimeString();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container, and with it toolTip1, before the base class disposes
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a group box fills the control and holds a two-row table. The grid sits
        /// on top and takes all spare height, with a three-column button strip below it. The grid
        /// and button event handlers are wired here, so they only become active once this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvSmsActions = new IxleRia.RwDataGridView.RwDataGridView();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnAdd = new Button();
            this.btnDel = new Button();
            this.btnEdit = new Button();
            this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsActions)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dgvSmsActions, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 13);
            this.tableLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(640, 455);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // dgvSmsActions
            // 
            this.dgvSmsActions.AllowSelectAll = true;
            this.dgvSmsActions.AllowSelectNothing = true;
            this.dgvSmsActions.AllowUserToAddRows = false;
            this.dgvSmsActions.AllowUserToDeleteRows = false;
            this.dgvSmsActions.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(249, 249, 249);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(215, 221, 228);
            this.dgvSmsActions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSmsActions.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSmsActions.BackgroundColor = SystemColors.Window;
            this.dgvSmsActions.BorderStyle = BorderStyle.None;
            this.dgvSmsActions.CellBorderStyle = DataGridViewCellBorderStyle.Custom;
            this.dgvSmsActions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSmsActions.Dock = DockStyle.Fill;
            this.dgvSmsActions.Location = new Point(0, 0);
            this.dgvSmsActions.MainBackgroundColor = Color.White;
            this.dgvSmsActions.Margin = new Padding(0, 0, 0, 2);
            this.dgvSmsActions.MultiSelect = false;
            this.dgvSmsActions.Name = "dgvSmsActions";
            this.dgvSmsActions.NoDataText = "keine Daten verfügbar";
            this.dgvSmsActions.NoDataVisible = false;
            this.dgvSmsActions.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.dgvSmsActions.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSmsActions.RowTemplate.Height = 24;
            this.dgvSmsActions.RwDisableDoubleBuffered = false;
            this.dgvSmsActions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSmsActions.Size = new Size(640, 418);
            this.dgvSmsActions.TabIndex = 0;
            this.dgvSmsActions.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSmsActions_CellDoubleClick);
            this.dgvSmsActions.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSmsActions_CellFormatting);
            this.dgvSmsActions.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.dgvSmsActions_CellToolTipTextNeeded);
            this.dgvSmsActions.RowEnter += new DataGridViewCellEventHandler(this.dgvSmsActions_RowEnter);
            this.dgvSmsActions.KeyUp += new KeyEventHandler(this.dgvSmsActions_KeyUp);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            this.tableLayoutPanel2.Controls.Add(this.btnAdd, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnEdit, 2, 0);
            this.tableLayoutPanel2.Location = new Point(2, 422);
            this.tableLayoutPanel2.Margin = new Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(237, 31);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAdd.Dock = DockStyle.Fill;
            this.btnAdd.Location = new Point(2, 2);
            this.btnAdd.Margin = new Padding(2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new Padding(2);
            this.btnAdd.Size = new Size(74, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Hinzufügen";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDel.Dock = DockStyle.Fill;
            this.btnDel.Location = new Point(80, 2);
            this.btnDel.Margin = new Padding(2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new Padding(2);
            this.btnDel.Size = new Size(75, 27);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "Entfernen";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnEdit.Dock = DockStyle.Fill;
            this.btnEdit.Location = new Point(159, 2);
            this.btnEdit.Margin = new Padding(2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new Padding(2);
            this.btnEdit.Size = new Size(76, 27);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Bearbeiten";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // grpProfile
            // 
            this.grpProfile.AutoSize = true;
            this.grpProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grpProfile.BackColor = Color.FromArgb(250, 250, 250);
            this.grpProfile.BorderColor = Color.Empty;
            this.grpProfile.BorderVisible = false;
            this.grpProfile.BorderWidth = 1F;
            this.grpProfile.Controls.Add(this.tableLayoutPanel1);
            this.grpProfile.Dock = DockStyle.Fill;
            this.grpProfile.HeadlineBackColor = Color.FromArgb(250, 250, 250);
            this.grpProfile.Location = new Point(0, 0);
            this.grpProfile.Margin = new Padding(0);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.Padding = new Padding(0);
            this.grpProfile.Size = new Size(640, 468);
            this.grpProfile.TabIndex = 4;
            this.grpProfile.TabStop = false;
            // 
            // ctrlProfileSmsActions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Name = "ctrlProfileSmsActions";
            this.Size = new Size(640, 468);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsActions)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
