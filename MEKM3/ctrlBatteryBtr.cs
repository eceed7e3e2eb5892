/*
 * Shows per-item usage statistics for a selectable, pageable time range in two grids: a data grid
 * with one row per BatteryID, and a header-less summary grid above it whose single row holds
 * averages over all rows. Init builds both grids, their columns and event handlers, and creates
 * the session that holds the selected item numbers. The public RefreshData re-evaluates view
 * rights, refills the session, reads the oldest and newest data day and moves the range into reach
 * of the data. The private RefreshData(bool) then fills both tables for the current range.
 * FilterStart and FilterEnd form a half-open range that the paging buttons, the range combo and
 * the user-defined range dialog move; CalcEndFilter always derives the end from the start. Cell
 * formatting turns stored day numbers into dates, clamped to the range, and scales stored usage
 * seconds to day, week, month, quarter or year figures.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using IxleRia.SolreLin;
using IxleRia.RwDataGridView;
using ValsaRa;

namespace MEKM3
{
	/// <summary>
	/// Batteriebetriebsdauer (BTR) anzeigen
	/// </summary>
	public partial class ctrlBatteryBtr : InitTransUser
	{
		/// <summary>
		/// Read-only view of the admin flag, which is fixed by the constructor and never changed
		/// afterwards.
		/// </summary>
		public bool LocalAdminMode { get { return localAdminMode; } }
		/// <summary>
		/// Holds the item numbers that every table adapter query filters by, through its SessionID.
		/// It is created in Init with a fresh Guid, refilled on each user or reload change, and
		/// disposed in InitDispose.
		/// </summary>
		protected MekmSession.SessionNr session;

		private byte[] BtrMaxTimestamp = new byte[8];
		/// <summary>
		/// NullDate and MaxDate stand for "no bound known", so until the first successful query the
		/// paging buttons treat the data as open in both directions.
		/// </summary>
		private DateTime OldestBtrEntry = Globals.NullDate;
		private DateTime NewestBtrEntry = Globals.MaxDate;

		/// <summary>
		/// Day numbers counted from Globals.NullDate, on the same scale as FilterStartDate,
		/// FilterEndDate and the MinDate and MaxDate columns of the data table.
		/// </summary>
		private int OldestDate;
		private int NewestDate;

		/// <summary>
		/// Guard flag for setup. While it is set, RefreshData(bool) returns immediately and the
		/// public RefreshData stops after updating rights.
		/// </summary>
		private bool Updating;

		/// <summary>
		/// Backing table of dgvData, with one row per BatteryID. FindByBatteryID relies on
		/// BatteryID being its key.
		/// </summary>
		private ValsaRa.DataSetDstatView.StatLog24BatteryBTRDataTable dtStatLog24BatteryBTR = new DataSetDstatView.StatLog24BatteryBTRDataTable();
		/// <summary>
		/// Backing table of dgvSum. It is filled with a single average row whose label comes from
		/// the translated Average text.
		/// </summary>
		private ValsaRa.DataSetDstatView.StatLog24BatteryBTRSumDataTable dtStatLog24BatteryBTRSum = new DataSetDstatView.StatLog24BatteryBTRSumDataTable();

		/// <summary>
		/// Shows each row's Guid as text and icon looked up in the external Users table. ApplySort
		/// sorts this column by the table's Name column.
		/// </summary>
		private RwDataGridViewImageTextListColumn<Guid> colBatteryID;
		private DataGridViewTextBoxColumn colMinBtrTime;
		private DataGridViewTextBoxColumn colMaxBtrTime;

		private DataGridViewTextBoxColumn colTimespan;
		private DataGridViewTextBoxColumn colEffBtrValue;
		private DataGridViewTextBoxColumn colEffBtrValuePerDay;
		private DataGridViewTextBoxColumn colEffBtrValuePerWeek;
		private DataGridViewTextBoxColumn colEffBtrValuePerMonth;
		private DataGridViewTextBoxColumn colEffBtrValuePer3Month;
		private DataGridViewTextBoxColumn colEffBtrValuePerYear;

		private DataGridViewTextBoxColumn colDummy;


		/// <summary>
		/// Columns of the sum grid. Their names and their order match the data grid columns,
		/// because visibility and width are copied both by name and by index.
		/// </summary>
		private DataGridViewTextBoxColumn colBatteryNameRel;
		private DataGridViewTextBoxColumn colMinBtrTimeRel;
		private DataGridViewTextBoxColumn colMaxBtrTimeRel;

		private DataGridViewTextBoxColumn colTimespanRel;
		private DataGridViewTextBoxColumn colEffBtrValueRel;
		private DataGridViewTextBoxColumn colEffBtrValuePerDayRel;
		private DataGridViewTextBoxColumn colEffBtrValuePerWeekRel;
		private DataGridViewTextBoxColumn colEffBtrValuePerMonthRel;
		private DataGridViewTextBoxColumn colEffBtrValuePer3MonthRel;
		private DataGridViewTextBoxColumn colEffBtrValuePerYearRel;
		private DataGridViewTextBoxColumn colDummyRel;




		/// <summary>
		/// Current sort, applied through the table's DefaultView in ApplySort after every range
		/// change. It starts as battery ascending.
		/// </summary>
		private DataGridViewColumn SortColumn;
		private SortOrder SortColumnOrder;

		private System.ComponentModel.IContainer components;

		private RwToolStrip tbMenue;
		private ToolStripDropDownButton btnColumn;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripLabel toolLabelFilterRange;
		private ToolStripComboBox toolCmbHistTime;
		private ToolStripButton btnUserDefinedRange;
		private RwGroupBox groupNoData;
		private Label lblNoData;
		private ToolStripButton toolBtnFirst;
		private ToolStripButton toolBtnPrev;
		private ToolStripButton toolBtnNext;
		private ToolStripButton toolBtnLast;
		private RwGroupBox groupNoRight;
		private IxleRia.RwDataGridView.RwDataGridView dgvSum;
		private Timer tmrRefresh;
		/// <summary>
		/// Inclusive start of the shown range. It is snapped to a Monday, the first of a month or
		/// the first of a year, depending on ActualFilterBlockType.
		/// </summary>
		private DateTime FilterStart = DateTime.Now.Date;
		/// <summary>
		/// Exclusive end of the range. It is set to Globals.MaxDate when the range reaches the
		/// present, which marks an open-ended range.
		/// </summary>
		private DateTime FilterEnd = DateTime.Now.Date.AddDays(1);
		/// <summary>
		/// Length of the range in seconds, passed to both FillBySession queries.
		/// </summary>
		private int TotalSelectedTime;
		private int FilterStartDate;
		private int FilterEndDate;
		private int TotalDays;
		/// <summary>
		/// Parallel to FilterBlockType and to the combo items. Both arrays are set in
		/// SetToolStripIcons.
		/// </summary>
		private int[] FilterBlockCount;
		private int ActualFilterBlockCount = 1;
		private string[] FilterBlockType;
		/// <summary>
		/// The monthly block of one is the fallback used whenever the combo index cannot be read.
		/// </summary>
		private string ActualFilterBlockType = "rm";
		private Font boldFont;
		/// <summary>
		/// Light red background for rows whose data does not span the whole range.
		/// </summary>
		private Color BackColorInsufficientData = Color.FromArgb(255, 240, 240);
		private TableLayoutPanel tableLayoutPanel2;

		/// <summary>
		/// The user whose rights were last calculated. It is compared by reference in RefreshData
		/// and SetSoftwareRights.
		/// </summary>
		private ValsaRa.SoftwareUser actualSoftwareUser = null;
		/// <summary>
		/// mayViewAll means the user has rights for every selected scope, and mayViewPart means
		/// rights for at least one. Both start true, so everything is visible until the first
		/// rights check.
		/// </summary>
		private bool mayViewAll = true;
		private bool mayViewPart = true;
		private Label lblNoRight;
		private PictureBox pictureBox1;
		private bool localAdminMode;
		/// <summary>
		/// Key under which the data grid layout is saved and restored in the user settings.
		/// </summary>
		private string CenterName = "BatteryBtrView";
		/// <summary>
		/// Cache for dgvData_CellFormatting, so that the cells of one row share a single table
		/// lookup. Both fields are reset on each data refresh.
		/// </summary>
		private Guid LastBatteryID = Guid.Empty;
		private ValsaRa.DataSetDstatView.StatLog24BatteryBTRRow LastBatteryRow = null;
		/// <summary>
		/// Remembers a user change or forced reload that arrived while the control was hidden, so
		/// the next visible RefreshData does a full reload.
		/// </summary>
		private bool SaveForceReload;

		private Label lblOnlyPartlyRights;
		private PictureBox picNoRights2;
		private TableLayoutPanel tablePartlyRights;
		private ToolStripButton btnExportToExcel;
		private RwInvisibleTabControl InvisibleTab;
		private TabPage tabPageNoData;
		private TabPage tabPageNoRights;
		private TabPage tabPageData;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel3;
		public IxleRia.RwDataGridView.RwDataGridView dgvData;
		/// <summary>
		/// Copy of the selected scopes at the last rights calculation. ActualScopesEqual compares
		/// against it.
		/// </summary>
		private System.Collections.Generic.List<Guid> actualScopes = new List<Guid>();
		private Timer tmrReload;
		private ToolStripProgressBar barLoadState;
		/// <summary>
		/// Set only during the Excel export. While it is set, LocalFormatBtr drops the hours unit
		/// from formatted values.
		/// </summary>
		private bool ExcelExportRunning;

		/// <summary>
		/// Takes the admin mode from the global settings.
		/// </summary>
		public ctrlBatteryBtr()
			: this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
		{
		}

		/// <summary>
		/// At run time this only stores the admin flag. Controls, columns and the session are
		/// created later in Init.
		/// </summary>
		public ctrlBatteryBtr(bool AdminMode)
		{
			// Full setup at construction happens only for pre-translation or the designer. At run
			// time, setup is deferred to Init.
			if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				this.InitializeComponent();

				if (MekmTranslator.MekmLanguages.PreTranslateAll)
				{
					Translate();

					localAdminMode = AdminMode;

					// Kept for bold text in the grid, built from the data grid's font.
					boldFont = new Font(dgvData.Font, FontStyle.Bold);

					// In pre-translate mode the dummy column is skipped, and Database may still be
					// null, hence the null-conditional access in AddColumns.
					AddColumns(dgvData, true);
					TranslateColumns(dgvData.Columns);
				}
			}
			else
			{
				localAdminMode = AdminMode;
			}
		}

		/// <summary>
		/// Left empty because the constructor already translates directly when PreTranslateAll is
		/// set.
		/// </summary>
		protected override void PreTranslate()
		{
		}

		/// <summary>
		/// Undoes what Init set up: grid event handlers, the notify subscription and the session.
		/// Then the base class is disposed.
		/// </summary>
		protected override void InitDispose()
		{
			// Handlers are attached in Init, so they are detached only when Init has run.
			if (Initialized)
			{
				dgvSum.CellFormatting -= dgvSum_CellFormatting;
				dgvData.CellFormatting -= dgvData_CellFormatting;
				dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
				dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
				if (Database != null && Database.MekmNotifyClient != null)
				{
					Database.MekmNotifyClient.Notify -= new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
				}
			}

			// Nulling the field prevents a second call from disposing the session twice.
			if (session != null)
			{
				session.Dispose();
				session = null;
			}

			base.InitDispose();
		}

		/// <summary>
		/// Builds the controls, translates them, and prepares both grids with their columns,
		/// formatting handlers and saved layout. It then selects the first range size, with data
		/// loading suppressed, and finally calls the base Init. The order matters:
		/// SetToolStripIcons fills the filter arrays before SelectedIndex is set, and the layout is
		/// restored before the save handlers are attached.
		/// </summary>
		protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
		{
			InitializeComponent();

			Translate(true);

			try
			{
				// Updating stays set during setup, so the SelectedIndex change below does not load
				// data yet.
				Updating = true;
				toolCmbHistTime.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRangeSize;
				toolLabelFilterRange.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRange;
				toolBtnFirst.ToolTipText = MekmTranslator.DialogTranslations.ViewHistFirst;
				toolBtnPrev.ToolTipText = MekmTranslator.DialogTranslations.ViewHistPrev;
				toolBtnNext.ToolTipText = MekmTranslator.DialogTranslations.ViewHistNext;
				toolBtnLast.ToolTipText = MekmTranslator.DialogTranslations.ViewHistLast;

				lblNoRight.Text = MekmTranslator.CommonTranslations.NoViewRight;

				// Each control instance gets its own session id, so its selected item numbers do
				// not mix with other views.
				session = new MekmSession.SessionNr(Database.Connection, Guid.NewGuid());

				// Matched by the removal in InitDispose. Notifications arrive on the notify
				// client's thread and are handled in MekmNotifyClient_Notify.
				Database.MekmNotifyClient.Notify += new EventHandler<Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

 				SetToolStripIcons();

				boldFont = new Font(dgvData.Font, FontStyle.Bold);

				// Rows are sized to fit one icon plus a 4 pixel margin.
				dgvSum.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
				dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				dgvSum.AutoGenerateColumns = false;
				dgvSum.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
				// The data source is set before AddColumnsSum, and AutoGenerateColumns is off, so
				// only the hand-made columns appear.
				dgvSum.DataSource = dtStatLog24BatteryBTRSum;
				AddColumnsSum(dgvSum, false);
				dgvSum.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvSum_CellFormatting);
				foreach (DataGridViewColumn column in dgvSum.Columns)
				{
					// Sum columns take their widths from the data grid, so only the dummy column
					// can be resized.
					if (column.Name != "Dummy")
						column.Resizable = DataGridViewTriState.False;

					if (column.Name != "BatteryID")
						column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column.SortMode = DataGridViewColumnSortMode.NotSortable;
				}

				dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
				dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
				dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				dgvData.AutoGenerateColumns = false;
				dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
				dgvData.DataSource = dtStatLog24BatteryBTR;
				AddColumns(dgvData, false);
				foreach (DataGridViewColumn column in dgvData.Columns)
				{
					if (column.Name != "BatteryID")
						column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					// Programmatic sort mode keeps header clicks from sorting on their own. The
					// order comes from ApplySort instead.
					column.SortMode = DataGridViewColumnSortMode.Programmatic;
				}
				colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

				// Row auto-sizing is switched on only after all columns exist.
				dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
				dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
				dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

				// The saved layout is restored here, before the ColumnWidthChanged and
				// ColumnStateChanged handlers are attached, so restoring does not immediately save
				// the layout again.
				SwitchViewMode(dgvData);
				AddToolStripMenueItems(dgvData.Columns);
				dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
				dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

				// The default sort is by battery, ascending.
				SortColumn = colBatteryID;
				SortColumnOrder = SortOrder.Ascending;

				// Selects the first combo item, the week block. The change handler snaps
				// FilterStart to a Monday and computes the end, but its RefreshData call returns
				// because Updating is still set.
				toolCmbHistTime.SelectedIndex = 0;
				SetFilterRangeText();
				// The sum grid holds a single row, so its height is one row height.
				dgvSum.Height = MekmUserSettings.UserSettings.IconHeight + 4;
				Updating = false;



				// The base class is initialised last, after the grids and the session exist.
				base.Init(Database, softwareUser);
			}
			finally
			{
				// Layout is resumed even if setup throws.
				ResumeAllLayout();
			}
		}


		/// <summary>
		/// Creates the sum grid columns with the same names and in the same order as AddColumns.
		/// Only Timespan is visible at first; the others take their visibility from the data grid
		/// after each reload. The date columns have no data binding, and every per-period column
		/// binds UsedTimeRel, which dgvSum_CellFormatting scales per period.
		/// </summary>
		private void AddColumnsSum(IxleRia.RwDataGridView.RwDataGridView dgv, bool pretranslate)
		{
			colBatteryNameRel = new DataGridViewTextBoxColumn();
			colBatteryNameRel.Name = "BatteryID";
			colBatteryNameRel.HeaderText = "Batterie";
			colBatteryNameRel.ReadOnly = true;
			colBatteryNameRel.DataPropertyName = "Name";
			colBatteryNameRel.Visible = false;
			// The average row's label is shown in bold.
			colBatteryNameRel.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
			dgv.Columns.Add(colBatteryNameRel);
			// Frozen is set after the column is added, so it stays in place during horizontal
			// scrolling.
			colBatteryNameRel.Frozen = true;

			colMinBtrTimeRel = new DataGridViewTextBoxColumn();
			colMinBtrTimeRel.Name = "MinBtrTime";
			colMinBtrTimeRel.HeaderText = "von";
			colMinBtrTimeRel.Visible = false;
			colMinBtrTimeRel.ReadOnly = true;
			// An empty DataPropertyName leaves the cell unbound. dgvSum_CellFormatting supplies
			// the date from OldestDate and the filter range instead.
			colMinBtrTimeRel.DataPropertyName = "";
			dgv.Columns.Add(colMinBtrTimeRel);

			colMaxBtrTimeRel = new DataGridViewTextBoxColumn();
			colMaxBtrTimeRel.Name = "MaxBtrTime";
			colMaxBtrTimeRel.HeaderText = "bis";
			colMaxBtrTimeRel.Visible = false;
			colMaxBtrTimeRel.ReadOnly = true;
			colMaxBtrTimeRel.DataPropertyName = "";
			dgv.Columns.Add(colMaxBtrTimeRel);

			colTimespanRel = new DataGridViewTextBoxColumn();
			colTimespanRel.Name = "Timespan";
			colTimespanRel.HeaderText = "Daten über etwa";
			colTimespanRel.Visible = true;
			colTimespanRel.ReadOnly = true;
			colTimespanRel.DataPropertyName = "Days";
			dgv.Columns.Add(colTimespanRel);

			colEffBtrValueRel = new DataGridViewTextBoxColumn();
			colEffBtrValueRel.Name = "EffValue";
			colEffBtrValueRel.HeaderText = "Nutzung";
			colEffBtrValueRel.Visible = false;
			colEffBtrValueRel.ReadOnly = true;
			colEffBtrValueRel.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValueRel);

			colEffBtrValuePerDayRel = new DataGridViewTextBoxColumn();
			colEffBtrValuePerDayRel.Name = "EffValuePerDay";
			colEffBtrValuePerDayRel.HeaderText = "Nutzung pro Tag";
			colEffBtrValuePerDayRel.Visible = false;
			colEffBtrValuePerDayRel.ReadOnly = true;
			colEffBtrValuePerDayRel.DataPropertyName = "UsedTimeRel";
			dgv.Columns.Add(colEffBtrValuePerDayRel);

			colEffBtrValuePerWeekRel = new DataGridViewTextBoxColumn();
			colEffBtrValuePerWeekRel.Name = "EffValuePerWeek";
			colEffBtrValuePerWeekRel.HeaderText = "Nutzung pro Woche";
			colEffBtrValuePerWeekRel.Visible = false;
			colEffBtrValuePerWeekRel.ReadOnly = true;
			colEffBtrValuePerWeekRel.DataPropertyName = "UsedTimeRel";
			dgv.Columns.Add(colEffBtrValuePerWeekRel);

			colEffBtrValuePerMonthRel = new DataGridViewTextBoxColumn();
			colEffBtrValuePerMonthRel.Name = "EffValuePerMonth";
			colEffBtrValuePerMonthRel.HeaderText = "Nutzung pro Monat";
			colEffBtrValuePerMonthRel.Visible = false;
			colEffBtrValuePerMonthRel.ReadOnly = true;
			colEffBtrValuePerMonthRel.DataPropertyName = "UsedTimeRel";
			dgv.Columns.Add(colEffBtrValuePerMonthRel);

			colEffBtrValuePer3MonthRel = new DataGridViewTextBoxColumn();
			colEffBtrValuePer3MonthRel.Name = "EffValuePer3Month";
			colEffBtrValuePer3MonthRel.HeaderText = "Nutzung pro Quartal";
			colEffBtrValuePer3MonthRel.Visible = false;
			colEffBtrValuePer3MonthRel.ReadOnly = true;
			colEffBtrValuePer3MonthRel.DataPropertyName = "UsedTimeRel";
			dgv.Columns.Add(colEffBtrValuePer3MonthRel);

			colEffBtrValuePerYearRel = new DataGridViewTextBoxColumn();
			colEffBtrValuePerYearRel.Name = "EffValuePerYear";
			colEffBtrValuePerYearRel.HeaderText = "Nutzung pro Jahr";
			colEffBtrValuePerYearRel.Visible = false;
			colEffBtrValuePerYearRel.ReadOnly = true;
			colEffBtrValuePerYearRel.DataPropertyName = "UsedTimeRel";
			dgv.Columns.Add(colEffBtrValuePerYearRel);


			// In pre-translate mode only the translatable columns are needed.
			if (pretranslate)
				return;

			colDummyRel = new DataGridViewTextBoxColumn();
			colDummyRel.Name = "Dummy";
			colDummyRel.HeaderText = "";
			// One scroll bar wide, so the sum grid can line up with the data grid when that grid
			// shows its vertical scroll bar. dgvData_Scroll and dgvSum_SizeChanged toggle its
			// visibility.
			colDummyRel.Width = SystemInformation.VerticalScrollBarWidth;
			colDummyRel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			colDummyRel.Visible = false;
			dgv.Columns.Add(colDummyRel);
		}

		/// <summary>
		/// Creates the data grid columns. The date columns bind the Int16 day numbers MinDate and
		/// MaxDate. Every per-period column binds the same UsedTime seconds, and
		/// dgvData_CellFormatting divides them by the row's Days and scales them to the period.
		/// </summary>
		private void AddColumns(IxleRia.RwDataGridView.RwDataGridView dgv, bool pretranslate)
		{
			colBatteryID = new RwDataGridViewImageTextListColumn<System.Guid>();
			colBatteryID.Name = "BatteryID";
			colBatteryID.HeaderText = "Batterie";
			colBatteryID.ReadOnly = true;
			// Both lookups come from Database, so the column shows only the raw Guid while
			// Database is absent.
			colBatteryID.ImageList = Database?.Icons.iListIcons;
			colBatteryID.DataTableExternal = Database?.dsMekm3.Users;
			colBatteryID.DataTableExternal_PropertyName_Text = "Lastname";
			colBatteryID.DataTableExternal_PropertyName_Icon = "Icon";
			colBatteryID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
			colBatteryID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
			colBatteryID.DataErrorText = "";
			colBatteryID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
			// The grid value stays the Guid, which dgvData_CellFormatting reads with a hard cast
			// to find the table row.
			colBatteryID.DataPropertyName = "BatteryID";
			dgv.Columns.Add(colBatteryID);
			colBatteryID.Frozen = true;

			colMinBtrTime = new DataGridViewTextBoxColumn();
			colMinBtrTime.Name = "MinBtrTime";
			colMinBtrTime.HeaderText = "von";
			colMinBtrTime.Visible = false;
			colMinBtrTime.ReadOnly = true;
			// Raw day numbers since Globals.NullDate, turned into clamped dates by
			// dgvData_CellFormatting.
			colMinBtrTime.DataPropertyName = "MinDate";
			dgv.Columns.Add(colMinBtrTime);

			colMaxBtrTime = new DataGridViewTextBoxColumn();
			colMaxBtrTime.Name = "MaxBtrTime";
			colMaxBtrTime.HeaderText = "bis";
			colMaxBtrTime.Visible = false;
			colMaxBtrTime.ReadOnly = true;
			colMaxBtrTime.DataPropertyName = "MaxDate";
			dgv.Columns.Add(colMaxBtrTime);

			colTimespan = new DataGridViewTextBoxColumn();
			colTimespan.Name = "Timespan";
			colTimespan.HeaderText = "Daten über etwa";
			colTimespan.Visible = true;
			colTimespan.ReadOnly = true;
			colTimespan.DataPropertyName = "Days";
			dgv.Columns.Add(colTimespan);

			colEffBtrValue = new DataGridViewTextBoxColumn();
			colEffBtrValue.Name = "EffValue";
			colEffBtrValue.HeaderText = "Nutzung";
			colEffBtrValue.Visible = false;
			colEffBtrValue.ReadOnly = true;
			colEffBtrValue.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValue);

			colEffBtrValuePerDay = new DataGridViewTextBoxColumn();
			colEffBtrValuePerDay.Name = "EffValuePerDay";
			colEffBtrValuePerDay.HeaderText = "Nutzung pro Tag";
			colEffBtrValuePerDay.Visible = false;
			colEffBtrValuePerDay.ReadOnly = true;
			colEffBtrValuePerDay.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValuePerDay);

			colEffBtrValuePerWeek = new DataGridViewTextBoxColumn();
			colEffBtrValuePerWeek.Name = "EffValuePerWeek";
			colEffBtrValuePerWeek.HeaderText = "Nutzung pro Woche";
			colEffBtrValuePerWeek.Visible = false;
			colEffBtrValuePerWeek.ReadOnly = true;
			colEffBtrValuePerWeek.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValuePerWeek);

			colEffBtrValuePerMonth = new DataGridViewTextBoxColumn();
			colEffBtrValuePerMonth.Name = "EffValuePerMonth";
			colEffBtrValuePerMonth.HeaderText = "Nutzung pro Monat";
			colEffBtrValuePerMonth.Visible = false;
			colEffBtrValuePerMonth.ReadOnly = true;
			colEffBtrValuePerMonth.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValuePerMonth);

			colEffBtrValuePer3Month = new DataGridViewTextBoxColumn();
			colEffBtrValuePer3Month.Name = "EffValuePer3Month";
			colEffBtrValuePer3Month.HeaderText = "Nutzung pro Quartal";
			colEffBtrValuePer3Month.Visible = false;
			colEffBtrValuePer3Month.ReadOnly = true;
			colEffBtrValuePer3Month.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValuePer3Month);

			colEffBtrValuePerYear = new DataGridViewTextBoxColumn();
			colEffBtrValuePerYear.Name = "EffValuePerYear";
			colEffBtrValuePerYear.HeaderText = "Nutzung pro Jahr";
			colEffBtrValuePerYear.Visible = false;
			colEffBtrValuePerYear.ReadOnly = true;
			colEffBtrValuePerYear.DataPropertyName = "UsedTime";
			dgv.Columns.Add(colEffBtrValuePerYear);


			if (pretranslate)
				return;

			colDummy = new DataGridViewTextBoxColumn();
			colDummy.Name = "Dummy";
			colDummy.HeaderText = "";
			// Fill mode lets this empty column take up the remaining width to the right.
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDummy.ReadOnly = true;
			colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgv.Columns.Add(colDummy);
		}

		/// <summary>
		/// Fires when a column's visibility or other state changes, including changes made through
		/// the column menu. The full layout is saved every time.
		/// </summary>
		private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
		{
			MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
			// The sum grid mirrors the data grid by column name, so both grids must use identical
			// column names.
			if (dgvSum.Visible)
			{
				// The sum grid columns are looked up by name, so a data column without a sum
				// column of the same name would throw here.
				dgvSum.Columns[e.Column.Name].Visible = e.Column.Visible;
				dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
			}
		}

		/// <summary>
		/// Every width change is saved and copied to the sum column of the same name, so both grids
		/// stay aligned.
		/// </summary>
		private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);

			if (dgvSum.Visible)
				dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
		}

		/// <summary>
		/// Formats the single average row. Numeric sums are divided by the number of data rows. The
		/// date columns are unbound and derive their text from OldestDate and NewestDate, clamped
		/// to the range.
		/// </summary>
		private void dgvSum_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex == colMinBtrTimeRel.Index)
			{
				// The sum row's "from" date is clamped to the range start when the oldest data
				// lies before it.
				if (OldestDate < FilterStartDate)
					e.Value = FilterStart.ToShortDateString();
				else
					e.Value = Globals.NullDate.AddDays(OldestDate).ToShortDateString();
				return;
			}
			if (e.ColumnIndex == colMaxBtrTimeRel.Index)
			{
				// The sum row's "to" date is clamped to the last day of the range. FilterEnd
				// itself is the exclusive end, hence the -1 day.
				if (NewestDate > FilterEndDate - 1)
					e.Value = FilterEnd.AddDays(-1).ToShortDateString();
				else
					e.Value = Globals.NullDate.AddDays(NewestDate).ToShortDateString();
				return;
			}
			// The value's runtime type decides the branch: Int64 for Days and UsedTime, Double for
			// UsedTimeRel. Other values, such as the name, are left as they are.
			if ((e.Value != null) && e.Value.GetType() == typeof(Int64))
			{
				Int64 value = Convert.ToInt64(e.Value);
				if (e.ColumnIndex == colTimespanRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
					{
						// The sum row's Days holds the total over all batteries, so dividing by
						// the row count gives the average span per battery. For example, 18 days
						// over 3 rows shows "6" plus the days unit. The "#.#" format prints
						// nothing for zero, so a zero average shows only the unit.
						Double days = value / ((Double)dtStatLog24BatteryBTR.Count);
						e.Value = days.ToString("#.#") + " " + MekmTranslator.CommonTranslations.Days;
					}
					e.FormattingApplied = true;
					return;
				}

				// Integer division of the total seconds by the row count. For example, 10000
				// seconds over 3 rows shows as 3333 seconds.
				if (e.ColumnIndex == colEffBtrValueRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(value / dtStatLog24BatteryBTR.Count);
					e.FormattingApplied = true;
					return;
				}
			}
			else if ((e.Value != null) && e.Value.GetType() == typeof(Double))
			{
				Double value = Convert.ToDouble(e.Value);
				// UsedTimeRel serves as the per-day base. The later branches multiply it by 7, by
				// the month factor 30.436875, or by that factor times 3 or 12.
				if (e.ColumnIndex == colEffBtrValuePerDayRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(value / dtStatLog24BatteryBTR.Count);
					e.FormattingApplied = true;
					return;
				}

				// For example, a value of 1800.9 over 2 rows becomes 1800 after the cast, then
				// 1800 × 7 / 2 = 6300 seconds.
				if (e.ColumnIndex == colEffBtrValuePerWeekRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(((Int64)value) * 7 / dtStatLog24BatteryBTR.Count);
					e.FormattingApplied = true;
					return;
				}

				// For example, 3600 over 2 rows gives 3600 × 30.436875 / 2 = 54786.375, which the
				// cast truncates to 54786 seconds.
				if (e.ColumnIndex == colEffBtrValuePerMonthRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 / dtStatLog24BatteryBTR.Count));
					e.FormattingApplied = true;
					return;
				}

				// Three times the month factor. For example, 3600 over one row gives 3600 ×
				// 91.310625 = 328718.25, or 328718 seconds.
				if (e.ColumnIndex == colEffBtrValuePer3MonthRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 * 3 / dtStatLog24BatteryBTR.Count));
					e.FormattingApplied = true;
					return;
				}

				// Twelve times the month factor, truncated to whole seconds by the cast.
				if (e.ColumnIndex == colEffBtrValuePerYearRel.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 * 12 / dtStatLog24BatteryBTR.Count));
					e.FormattingApplied = true;
					return;
				}
			}
		}

		/// <summary>
		/// Formats each data cell from its table row. The row is also tinted when its data does not
		/// span the range. Day numbers become dates clamped to the range, and usage seconds are
		/// divided by the row's Days and scaled to the period of the column.
		/// </summary>
		private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Header cells have row index -1 and are not formatted here.
			if (e.RowIndex < 0)
				return;

			DataGridViewRow row = dgvData.Rows[e.RowIndex];
			// The hard cast requires every data row to carry a BatteryID value.
			Guid batteryID = (Guid)row.Cells[colBatteryID.Index].Value;
			// CellFormatting fires for every cell. The row lookup and the row style are refreshed
			// only when the battery changes from the previous call, so the cells of one row share
			// a single lookup.
			if (batteryID != LastBatteryID)
			{
				LastBatteryID = batteryID;
				// A Guid with no table row leaves LastBatteryRow null, so the cells of that row
				// keep their raw values.
				LastBatteryRow = dtStatLog24BatteryBTR.FindByBatteryID(batteryID);
				if (LastBatteryRow != null)
				{
					// A row is tinted when its data does not span the range. That is the case when
					// there is no min or max date, when the data starts on or after the first
					// filter day, or when it ends on or before the last one.
					if (LastBatteryRow.IsMinDateNull() || LastBatteryRow.IsMaxDateNull() || LastBatteryRow.MinDate >= FilterStartDate || LastBatteryRow.MaxDate <= FilterEndDate - 1)
					{
						row.DefaultCellStyle.BackColor = BackColorInsufficientData;
						row.DefaultCellStyle.SelectionBackColor = BackColorInsufficientData;
					}
					else
					{
						row.DefaultCellStyle.BackColor = Color.Empty;
						row.DefaultCellStyle.SelectionBackColor = Color.Empty;
					}
				}
			}

			if (LastBatteryRow == null)
				return;

			// Int16 values are the MinDate and MaxDate day numbers. For example, with
			// FilterStartDate 100 and FilterEndDate 107, a MinDate of 95 shows FilterStart, a
			// MinDate of 103 shows day 103 as a date, and a MinDate of 110 shows blank.
			if ((e.Value != null) && e.Value.GetType() == typeof(Int16))
			{
				Int32 value = Convert.ToInt32(e.Value);
				if (e.ColumnIndex == colMinBtrTime.Index)
				{
					// Zero or negative means no date. A start that lies after the range, or a
					// battery whose data ends before the range, shows blank. Dates before the
					// range are clamped to the range start.
					if (value <= 0)
						e.Value = "";
					else if (value > FilterEndDate - 1 || LastBatteryRow.MaxDate < FilterStartDate)
						e.Value = "";
					else if (value < FilterStartDate)
						e.Value = FilterStart.ToShortDateString();
					else
						e.Value = Globals.NullDate.AddDays(value).ToShortDateString();
				}
				else if (e.ColumnIndex == colMaxBtrTime.Index)
				{
					// The end date is blank when the battery's data starts after the range or ends
					// before it. Dates after the range are clamped to the last day shown.
					if (value <= 0)
						e.Value = "";
					else if (LastBatteryRow.MinDate > FilterEndDate - 1 || value < FilterStartDate)
						e.Value = "";
					else if (value > FilterEndDate - 1)
						e.Value = FilterEnd.AddDays(-1).ToShortDateString();
					else
						e.Value = Globals.NullDate.AddDays(value).ToShortDateString();
				}
			}
			else if ((e.Value != null) && e.Value.GetType() == typeof(Int64))
			{
				Int64 value = Convert.ToInt64(e.Value);
				// Timespan prints the row's day count as it is, unlike the sum row, which
				// averages.
				if (e.ColumnIndex == colTimespan.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = value + " " + MekmTranslator.CommonTranslations.Days;
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValue.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(value);
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValuePerDay.Index)
				{
					// For example, 36000 seconds over Days 10 gives 3600 seconds per day.
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(value / LastBatteryRow.Days);
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValuePerWeek.Index)
				{
					// For example, 36000 seconds over Days 10 gives 36000 × 7 / 10 = 25200 seconds
					// per week.
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr(value * 7 / LastBatteryRow.Days);
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValuePerMonth.Index)
				{
					// For example, 36000 seconds over Days 10 gives 36000 × 30.436875 / 10 =
					// 109572.75, truncated to 109572 seconds.
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 / LastBatteryRow.Days));
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValuePer3Month.Index)
				{
					// The quarter uses three times the month factor. The year below uses twelve
					// times.
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 * 3 / LastBatteryRow.Days));
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colEffBtrValuePerYear.Index)
				{
					if (value < 0)
						e.Value = "";
					else
						e.Value = LocalFormatBtr((Int64)(value * 30.43687500 * 12 / LastBatteryRow.Days));
					e.FormattingApplied = true;
				}
			}
		}

		private string LocalFormatBtr(double seconds)
		{
			// Fractions of a second are truncated.
			return LocalFormatBtr((Int64)seconds);
		}
		/// <summary>
		/// Formats seconds through the user settings' FormatBtr, so every grid value follows the
		/// user's chosen time format.
		/// </summary>
		private string LocalFormatBtr(Int64 seconds)
		{
			string s = MekmUserSettings.UserSettings.FormatBtr(seconds);
			// During Excel export the hours unit is cut off, so exported cells hold the bare
			// figure.
			if (ExcelExportRunning && s.EndsWith(MekmTranslator.CommonTranslations.BtrHoursUnit))
				s = s.Substring(0, s.Length - MekmTranslator.CommonTranslations.BtrHoursUnit.Length).TrimEnd();
			return s;
		}

		/// <summary>
		/// RefreshData wird erst aufgerufen wenn der Ctrl angezeigt wird
		/// Wird der neue User mit dem aktuellen verglichen?
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			// While hidden, nothing is loaded. A user change or a forced reload is only
			// remembered, so the next call after activation performs a full reload.
			if (!Activated)
			{
				//no content, but we need to save 'softwareUser' (Id) and 'ForceRreload'
				if (softwareUser != actualSoftwareUser || ForceReload)
				{
					SaveForceReload = true;
				}
				return;
			}
			else if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)  // aufgerufener User ist der selbe
			{
				RefreshData(false);		// sollten neue Messdaten eingetrudelt sein reicht ein Auffrischen.......
				return;
			}
			else
			{
				SaveForceReload = false;
				// Recalculates mayViewAll and mayViewPart before they are tested below.
				SetSoftwareRights(softwareUser);

				// Rights are updated even during setup, but the session is not rebuilt while
				// Updating is set.
				if (Updating)
					return;


				if (!mayViewPart)
				{
					// Without any view right, the session and both tables are emptied and the
					// control is disabled, so no earlier data stays visible.
					session.ClearSession();
					
					session.RootSelected = false;
					dtStatLog24BatteryBTRSum.Clear();
                    dtStatLog24BatteryBTR.Clear();
                    this.Enabled = false;
					tablePartlyRights.Visible = false;
					if (InvisibleTab.SelectedTab != tabPageNoRights)
						InvisibleTab.SelectedTab = tabPageNoRights;
				}
				else
				{
					// The partial-rights notice appears only when some, but not all, scopes may be
					// viewed.
					tablePartlyRights.Visible = !mayViewAll;
					this.Enabled = true;
					// Erzeugen der session mit den ausgewählten Nummern


					session.ClearSession();
					if (mayViewAll)
					{
						// With rights for all scopes, every selected item goes into the session.
						// Otherwise only the items whose user has the view scope right are added.
						session.AddItemNrs(SelectedUserRows.UserNrs);
						session.RootSelected = RootSelected;
					}
					else
					{
						// Rows are checked one by one against the BtrView scope right for their
						// user, so items outside the rights never enter the session.
						foreach (DataSetMekm3.UsersRow row in SelectedUserRows)
							if (actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.BtrView, row.UserID))
								session.AddItemNr(row.UserNr);
					}

					OldestBtrEntry = Globals.NullDate;
					try
					{
						// A null result becomes day 0, which is Globals.NullDate. If the query
						// fails, OldestBtrEntry keeps Globals.NullDate and NewestBtrEntry keeps
						// Globals.MaxDate, which leaves paging open in both directions.
						OldestDate = Database.DstatView.taStatLog24BatteryBTR.GetMinDate(session.SessionID).GetValueOrDefault();
						OldestBtrEntry = Globals.NullDate.AddDays(OldestDate);
					}
					catch
					{
						// damit Rho Board einigermaßen läuft.
					}
					NewestBtrEntry = Globals.MaxDate;
					try
					{
						NewestDate = Database.DstatView.taStatLog24BatteryBTR.GetMaxDate(session.SessionID).GetValueOrDefault();
						NewestBtrEntry = Globals.NullDate.AddDays(NewestDate);
					}
					catch
					{
						// damit Rho Board einigermaßen läuft.
					}
					// When the current range starts after the newest data, it is moved to the
					// period that holds the newest data. The same happens below, mirrored, when
					// the range ends before the oldest data.
					if (FilterStart > NewestBtrEntry)
					{
#pragma warning disable 612, 618	//obsolete?
						switch (ActualFilterBlockType)
						{
							case "rw":
								FilterStart = NewestBtrEntry.Date;
								// Walk forward to the next Monday, then back by whole weeks. For a
								// newest entry on Wednesday the 10th, this goes to Monday the
								// 15th, then back to Monday the 8th.
								while (FilterStart.DayOfWeek != DayOfWeek.Monday)
									FilterStart = FilterStart.AddDays(1);
								FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
								break;
							case "rm":
								FilterStart = NewestBtrEntry.Date;
								FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
								// The range starts count-1 months before the newest month so that
								// it ends after that month. For a quarter with newest data in May,
								// the range runs from March 1 to June 1.
								FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount + 1);
								break;
							case "ry":
								// The year block simply starts on January 1 of the newest entry's
								// year.
								FilterStart = new DateTime(NewestBtrEntry.Year, 1, 1);
								break;
						}
					}
					else if (FilterEnd < OldestBtrEntry)
					{
						switch (ActualFilterBlockType)
						{
							case "rw":
								// Snaps back to the Monday on or before the oldest entry, so the
								// first week holding data is shown.
								FilterStart = OldestBtrEntry.Date;
								while (FilterStart.DayOfWeek != DayOfWeek.Monday)
									FilterStart = FilterStart.AddDays(-1);
								break;
							case "rm":
								FilterStart = OldestBtrEntry.Date;
								// The range starts at the first of the oldest entry's month. For a
								// quarter block it then covers that month and the two after it.
								FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
								break;
							case "ry":
								FilterStart = new DateTime(OldestBtrEntry.Year, 1, 1);
								break;
						}
#pragma warning restore 612, 618
					}
					// The end, and the enabled state of the paging buttons, are derived from the
					// start. They must be recalculated after any change to FilterStart.
					CalcEndFilter();


					if (!mayViewPart)
						InvisibleTab.SelectedTab = tabPageNoRights;
					else if (session.Count == 0)
						InvisibleTab.SelectedTab = tabPageNoData;
					else
						InvisibleTab.SelectedTab = tabPageData;

					// The full reload may switch the tab again, depending on whether rows came
					// back.
					RefreshData(true);
				}
			}
		}

		/// <summary>
		/// A change of the shown data (DxLog, Log, ChangedUser) starts tmrRefresh on the UI thread; the notify
		/// client calls from its own thread. Several notifications give one refresh.
		/// </summary>
		private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
		{
			// Notifications other than plain refreshes are ignored.
			if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
				return;
			// A null ChangedTables list is treated as "anything may have changed" and always leads
			// to a refresh.
			if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser))
				return;
			// BeginInvoke needs a window handle, so notifications that arrive before the handle
			// exists or after disposal are dropped.
			if (IsDisposed || !IsHandleCreated)
				return;
			BeginInvoke((MethodInvoker)delegate
			{
				// Starting an already running timer has no extra effect, so a burst of
				// notifications before the tick yields a single RefreshData(false).
				if (!IsDisposed) tmrRefresh.Start();
			});
		}

		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopping first makes the timer fire only once per start. A tick can arrive after
				// disposal, which is why that exception is caught.
				tmrRefresh.Stop();
				RefreshData(false);
			}
			catch (ObjectDisposedException)
			{
				// Es kommt vor, dass die Anzeige vor dem Ticken des Timers bereits entsorgt wurde
			}
		}
	
		/// <summary>
		/// Wird bei Anzeigebereichänderung ausgelöst, zum Ausführen des entsprechenden SPs
		/// </summary>
		private void RefreshData(bool FilterChanged)
		{
			if (Updating)
				return;

			if (!Activated)
				return;

			if (!mayViewPart)
				return;

			bool showData = false;
			// The previous cursor is restored in finally, even when a query throws.
			Cursor cursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				BtrMaxTimestamp = Database.Dx.taDxBtr.GetMaxTimestamp();


				// zeitliche Übereinstimmung vorhandener Daten mit angezeigtem Bereich.
				TotalSelectedTime = (int)((FilterEnd.Ticks - FilterStart.Ticks) / TimeSpan.TicksPerSecond);
				// Day numbers count whole days from Globals.NullDate to the UTC form of the filter
				// bound, and integer division drops any partial day, so a gap of 1.5 days gives 1.
				// The Int16 cast limits a day number to 32767 days after Globals.NullDate. These
				// numbers share a scale with MinDate and MaxDate in the data table.
				FilterStartDate = (Int16)((FilterStart.ToUniversalTime().Ticks - Globals.NullDate.Ticks) / (24L * TimeSpan.TicksPerHour));
				// FilterEndDate is exclusive: the last day shown is FilterEndDate - 1. The cell
				// formatters and the coverage check depend on this.
				FilterEndDate = (Int16)((FilterEnd.ToUniversalTime().Ticks - Globals.NullDate.Ticks) / (24L * TimeSpan.TicksPerHour));
				// For example, FilterStartDate 100 and FilterEndDate 107 give 7 days.
				TotalDays = FilterEndDate - FilterStartDate;

				// Reset so that the first cell formatted after the reload looks its row up in the
				// refilled table instead of a stale one.
				LastBatteryRow = null;
				LastBatteryID = Guid.Empty;

				// A changed range clears both tables and reloads them, restores the column layout
				// and sorting, and re-syncs the sum grid. A plain refresh refills the tables in
				// place and leaves the sum grid's visibility and widths unchanged.
				if (FilterChanged)
				{
					dtStatLog24BatteryBTRSum.Clear();
                    dtStatLog24BatteryBTR.Clear();
					// The range bounds go in as day numbers. The end is exclusive.
					Database.DstatView.taStatLog24BatteryBTR.FillBySession(dtStatLog24BatteryBTR, TotalSelectedTime, session.SessionID, FilterStartDate, FilterEndDate);
					// Re-assigning the data source rebinds the grid to the refilled table.
					dgvData.DataSource = dtStatLog24BatteryBTR;

					// Display mode (ohne Daten)
					showData = SwitchViewMode(dgvData);

					// Zusammenfassung aller Werte
					if (dtStatLog24BatteryBTR.Rows.Count > 0)
					{
						// The translated Average text is passed in as the label for the sum row.
						Database.DstatView.taStatLog24BatteryBTRSum.FillBySession(dtStatLog24BatteryBTRSum, MekmTranslator.CommonTranslations.Average, TotalSelectedTime, session.SessionID, FilterStartDate, FilterEndDate);
						dgvSum.Visible = true;

						foreach (DataGridViewColumn column in dgvData.Columns)
						{
							// Sum columns are matched to data columns by index. Both grids must
							// add their columns in the same order.
							dgvSum.Columns[column.Index].Visible = column.Visible;
							dgvSum.Columns[column.Index].Width = column.Width;
						}
					} 
					else
						dgvSum.Visible = false;

					SetFilterRangeText();
					ApplySort();
				}
				else
				{
					Database.DstatView.taStatLog24BatteryBTR.FillBySession(dtStatLog24BatteryBTR, TotalSelectedTime, session.SessionID, FilterStartDate, FilterEndDate);
					dgvData.DataSource = dtStatLog24BatteryBTR;
					showData = SwitchViewMode(dgvData);
					Database.DstatView.taStatLog24BatteryBTRSum.FillBySession(dtStatLog24BatteryBTRSum, MekmTranslator.CommonTranslations.Average, TotalSelectedTime, session.SessionID, FilterStartDate, FilterEndDate);
				}

				// Switching tabs only when needed avoids redundant page changes while the same
				// page is already shown.
				if (showData)
				{
					if (InvisibleTab.SelectedTab != tabPageData)
						InvisibleTab.SelectedTab = tabPageData;
				}
				else if (InvisibleTab.SelectedTab != tabPageNoData)
					InvisibleTab.SelectedTab = tabPageNoData;
			}
			finally
			{
				Cursor.Current = cursor;
			}
		}

		/// <summary>
		/// Modus der Anzeige (ohne Daten etc.)
		/// </summary>
		private bool SwitchViewMode(IxleRia.RwDataGridView.RwDataGridView dgv)
		{
			// Only the columns up to the per-year column are translated, which leaves out the
			// trailing dummy column.
			TranslateColumns(dgv.Columns, 0, colEffBtrValuePerYear.Index, true);

			// Restores widths, order and visibility saved under CenterName.
			MekmUserSettings.UserSettings.RestoreDataGridView(dgv, CenterName, true, false);

			// The menu is rebuilt after the restore, so its check marks match the restored
			// visibility.
			AddToolStripMenueItems(dgv.Columns);

			dgvData.ContextMenueStripEnabled = true;

			return dtStatLog24BatteryBTR.Rows.Count > 0;
		}

		/// <summary>
		/// Sets the toolbar icons, fills the range-size combo together with its parallel block
		/// arrays, and sizes the combo to its widest text. Init calls it before selecting the first
		/// combo item, which relies on the arrays.
		/// </summary>
		protected void SetToolStripIcons()
		{
			tbMenue.Renderer = new MekmToolStripReender();
			tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
			btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
			btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();

			btnExportToExcel.Image = RessourceIcons.ExportExcel.ToBitmap();

			btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
			btnUserDefinedRange.Visible = true;

			toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
			toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
			toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
			toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

			// These arrays are parallel to the combo items added below and indexed by
			// SelectedIndex: week, month, quarter (3 months), year. The order of the arrays and
			// the order of the items must match.
			FilterBlockCount = new int[] { 1, 1, 3, 1 };
			FilterBlockType = new string[] { "rw", "rm", "rm", "ry" };
			toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelWeek);
			toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelMonth);
			toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelQuart);
			toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelYear);
			int minWidth = 0;
			// The text is measured with the combo's font so the widest translated entry fits.
			using (Graphics graphic = CreateGraphics())
			{
				foreach (String item in toolCmbHistTime.Items)
				{
					int itemWidth = (int)graphic.MeasureString(item, toolCmbHistTime.Font).Width;
					if (itemWidth > minWidth)
						minWidth = itemWidth;
				}
			}
			// The combo is as wide as its widest item, plus padding, two borders and a scroll bar.
			toolCmbHistTime.Size = new Size(minWidth + toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);

			picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
		}

		/// <summary>
		/// Derives FilterEnd from FilterStart and the block size, then enables or disables the
		/// paging buttons from the data bounds. For example, a quarter starting March 1 ends June
		/// 1, and a week starting Monday the 8th ends Monday the 15th.
		/// </summary>
		protected void CalcEndFilter()
		{
			switch (ActualFilterBlockType)
			{
				case "rw":
					FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount);
					break;
				case "rm":
					FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
					break;
				case "ry":
					FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
					break;
			}
			// A range that reaches the present becomes open-ended (Globals.MaxDate). The range
			// label and the Next button test for this value.
			if (FilterEnd >= DateTime.Now)
				FilterEnd = Globals.MaxDate;

			// Paging back is offered only while the range starts after the oldest entry. Paging
			// forward is offered only while it ends at or before the newest entry.
			if (FilterStart > OldestBtrEntry)
			{
				// These rules apply to the data bounds read in the public RefreshData. Before the
				// first read, the bounds are NullDate and MaxDate, so both directions stay
				// enabled.
				toolBtnPrev.Enabled = true;
				toolBtnFirst.Enabled = true;
			}
			else
			{
				toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;
			}

			if (FilterEnd <= NewestBtrEntry)
			{
				toolBtnNext.Enabled = true;
				toolBtnLast.Enabled = true;
			}
			else
			{
				toolBtnNext.Enabled = false;
				toolBtnLast.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds the column menu from scratch. Each item is named after its column, so
		/// toolStripMenuItem_CheckedChanged can find the column by name.
		/// </summary>
		protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
		{
			//Spaltenauswahl
			btnColumn.DropDownItems.Clear();
			foreach (DataGridViewColumn column in Columns)
			{
				// Columns with an empty header, such as the dummy column, are left out of the
				// column menu.
				if (column.HeaderText != "") //Falls die Spalte im Menu angezeigt werden soll
				{
					// This item type keeps the drop-down open after a click, so several columns
					// can be toggled in one go.
					ToolStripMenuItem item = new RwToolStripMenuItem_DontClose();
					item.Checked = column.Visible;
					item.Name = column.Name;
					// Line breaks in multi-line headers would break the single-line menu text.
					item.Text = column.HeaderText.Replace("\r\n", " ").Replace('\n', ' ');
					//Zeilenumbrüche löschen für dropDownButton
					item.CheckOnClick = true;
					item.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
					btnColumn.DropDownItems.Add(item);
					// DropDownOpening uses the Tag to re-sync the check marks with the column
					// visibility.
					item.Tag = column;
				}
			}
		}

		/// <summary>
		/// Visibility can change without the menu, for example through a layout restore, so the
		/// check marks are synced just before the menu opens.
		/// </summary>
		private void btnColumn_DropDownOpening(object sender, EventArgs e)
		{
			foreach (ToolStripMenuItem item in btnColumn.DropDownItems)
			{
				DataGridViewColumn column = item.Tag as DataGridViewColumn;
				if (column != null)
					item.Checked = column.Visible;
			}
		}

		private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// The item's Name equals the column's Name, which is what the lookup below relies on.
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// Changing visibility raises ColumnStateChanged, which saves the layout and mirrors
			// the change to the sum grid.
			dgvData.Columns[item.Name].Visible = item.Checked;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			//volle Last, wir machen nur eien Auffrischung der Daten.
			Database.Da.taDaOrders.SetOrderFinishTimeByNotRunningOrderStates(134217728, 0);
			// Reloads with FilterChanged set, so the tables are cleared, the layout and sort are
			// re-applied, and the sum grid is re-synced.
			RefreshData(true);
		}

		/// <summary>
		/// Writes the range label. Week blocks show the calendar week with dates. Month and year
		/// blocks show names or years. An open-ended range shows the translated end text instead of
		/// an end date.
		/// </summary>
		private void SetFilterRangeText()
		{
			string fromRange = "";
			string toRange = "";

			// One second before the exclusive end falls inside the last included period. For
			// example, an end of March 1 gives February 28 23:59:59, so the label shows February.
			DateTime toDate = FilterEnd.AddSeconds(-1);
			switch (ActualFilterBlockType)
			{
				case "rw":
					if (ActualFilterBlockCount == 1)
					{
						// For a single week the label shows the week number and the dates from
						// Monday to the following Sunday, or the end text when the week reaches
						// the present.
						if (FilterEnd >= Globals.MaxDate)
							toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + MekmTranslator.DialogTranslations.ViewDataEnd + ")";  //kein Endzeitpunkt
						else
							toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";  //mit Endzeitpunkt
					}
					else
					{
						if (FilterEnd >= Globals.MaxDate)
							toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " + MekmTranslator.DialogTranslations.ViewDataEnd + "  (" + FilterStart.ToShortDateString() + " " + MekmTranslator.DialogTranslations.ViewDataEnd + ")";
						else
							toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " + MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(toDate).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + toDate.AddDays(6).ToShortDateString() + ")";
					}
					return;
				case "rm":
					// For a quarter that runs from March 1 to June 1, toDate falls on May 31, so
					// the label reads "March ... - May ...".
					fromRange = MekmTranslator.CommonTranslations.GetMonthName(FilterStart.Month) + " " + FilterStart.Year.ToString();
					toRange = MekmTranslator.CommonTranslations.GetMonthName(toDate.Month) + " " + toDate.Year.ToString();
					break;
				case "ry":
					fromRange = FilterStart.Year.ToString();
					toRange = toDate.Year.ToString();
					break;
				default:
					fromRange = FilterStart.ToShortDateString();
					toRange = toDate.ToShortDateString();
					break;
			}
			if (FilterEnd >= Globals.MaxDate)
				toolLabelFilterRange.Text = fromRange + " - " + MekmTranslator.DialogTranslations.ViewDataEnd;
			else if (ActualFilterBlockCount == 1)
				toolLabelFilterRange.Text = fromRange;
			else
				toolLabelFilterRange.Text = fromRange + " - " + toRange;
		}

		/// <summary>
		/// Also wired to the combo's VisibleChanged event. It reads the new block size, snaps
		/// FilterStart to the start of its period, recalculates the end and the paging buttons, and
		/// reloads.
		/// </summary>
		private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
		{
#pragma warning disable 612, 618	//obsolete?
			System.Console.WriteLine("timerstop");
			// Pending messages are processed here, before the range is rebuilt.
			tmrReload.Stop();
			Application.DoEvents();
			// The previous block type is kept to compare against the new one further down.
			var oldFilterType = ActualFilterBlockType;
			ActualFilterBlockCount = 1;
			ActualFilterBlockType = "rm";
			try
			{
				// The handler also runs on VisibleChanged, when SelectedIndex may still be -1. The
				// index then throws, and the monthly defaults set above stay in force.
				ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
				ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
			}
			catch
			{
				//ignored
			}

			switch (ActualFilterBlockType)
			{
				case "rw":
					// Weeks always start on Monday.
					while (FilterStart.DayOfWeek != DayOfWeek.Monday)
					{
						FilterStart = FilterStart.AddDays(-1);
					}
					break;
				case "rm":
					// A month, or a quarter, always starts on the first day of a month.
					FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
					break;
				case "ry":
					FilterStart = new DateTime(FilterStart.Year, 1, 1);
					break;
			}
			CalcEndFilter();
			if (FilterStart > OldestBtrEntry)
			{
				toolBtnPrev.Enabled = true;
				toolBtnFirst.Enabled = true;
			}
			else
			{
				toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;
			}
			if (FilterEnd <= NewestBtrEntry)
			{
				toolBtnNext.Enabled = true;
				toolBtnLast.Enabled = true;
			}
			else
			{
				toolBtnNext.Enabled = false;
				toolBtnLast.Enabled = false;
			}
			if (oldFilterType[0] != ActualFilterBlockType[0])
			{   // rm ist 1. und rw ist 0. damit nur bei änderung zwischen rm <-> rw Sortierung ausgeführt wird
				SortColumn = colBatteryID;
				SortColumnOrder = SortOrder.Ascending;
			}

			// A full reload with FilterChanged set. During Init it returns at once because
			// Updating is still set.
			RefreshData(true);
			dgvData.Focus();
#pragma warning restore 612, 618
		}
	
		private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
		}

		/// <summary>
		/// Sorts through the table's DefaultView, which the grid shows, and sets the sort glyph on
		/// the sorted column while clearing it on all others.
		/// </summary>
		private void ApplySort()
		{
			if (SortColumn != null)
			{
				string sortStr;
				if (SortColumnOrder == SortOrder.Descending)
					sortStr = " DESC";
				else
					sortStr = " ASC";
				// The battery column shows names, so sorting uses the table's Name column instead
				// of the ID.
				if (SortColumn.DataPropertyName == "BatteryID")
					dtStatLog24BatteryBTR.DefaultView.Sort = "Name" + sortStr;
				else
					dtStatLog24BatteryBTR.DefaultView.Sort = SortColumn.DataPropertyName + sortStr;
				// Setting Programmatic on every column keeps header glyphs under this method's
				// control.
				foreach (DataGridViewColumn column in dgvData.Columns)
				{
					column.SortMode = DataGridViewColumnSortMode.Programmatic;
					if (column.Index == SortColumn.Index)
						column.HeaderCell.SortGlyphDirection = SortColumnOrder;
					else
						column.HeaderCell.SortGlyphDirection = SortOrder.None;
				}
			}
		}

		/// <summary>
		/// Jumps to the period that holds the oldest entry: its Monday, the first of its month or
		/// January 1 of its year.
		/// </summary>
		private void toolBtnFirst_Click(object sender, EventArgs e)
		{
#pragma warning disable 612, 618	//obsolete?
			switch (ActualFilterBlockType)
			{
				case "rw":
					FilterStart = OldestBtrEntry.Date;
					while (FilterStart.DayOfWeek != DayOfWeek.Monday)
						FilterStart = FilterStart.AddDays(-1);
					break;
				case "rm":
					FilterStart = new DateTime(OldestBtrEntry.Year, OldestBtrEntry.Month, 1);
					break;
				case "ry":
					FilterStart = new DateTime(OldestBtrEntry.Year, 1, 1);
					break;
			}
#pragma warning restore 612, 618
			CalcEndFilter();
			RefreshData(true);
			// After jumping back, a later page always exists, so forward paging is re-enabled
			// whatever CalcEndFilter decided.
			toolBtnNext.Enabled = true;
			toolBtnLast.Enabled = true;
		}

		/// <summary>
		/// Steps back by one whole block. For example, a quarter starting June 1 moves to March 1.
		/// </summary>
		private void toolBtnPrev_Click(object sender, EventArgs e)
		{
#pragma warning disable 612, 618	//obsolete?
			switch (ActualFilterBlockType)
			{
				case "rw":
					FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
					break;
				case "rm":
					FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
					break;
				case "ry":
					FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
					break;
			}
#pragma warning restore 612, 618
			// The range is recalculated before the reload, so the query and the label use the new
			// bounds.
			CalcEndFilter();
			RefreshData(true);
			toolBtnNext.Enabled = true;
			toolBtnLast.Enabled = true;
		}

		private void toolBtnNext_Click(object sender, EventArgs e)
		{
			// An open-ended range has no following page.
			if (FilterEnd < Globals.MaxDate)
			{
				// The next page starts exactly where the current one ends, so pages never overlap.
				FilterStart = FilterEnd;
				CalcEndFilter();
				RefreshData(true);
			}
		}

		/// <summary>
		/// Jumps to the period that holds the newest entry. CalcEndFilter usually makes this range
		/// open-ended, because it reaches the present.
		/// </summary>
		private void toolBtnLast_Click(object sender, EventArgs e)
		{
#pragma warning disable 612, 618	//obsolete?
			switch (ActualFilterBlockType)
			{
				case "rw":
					FilterStart = NewestBtrEntry.Date;
					while (FilterStart.DayOfWeek != DayOfWeek.Monday)
						FilterStart = FilterStart.AddDays(-1);
					break;
				case "rm":
					FilterStart = new DateTime(NewestBtrEntry.Year, NewestBtrEntry.Month, 1);
					break;
				case "ry":
					FilterStart = new DateTime(NewestBtrEntry.Year, 1, 1);
					break;
			}
#pragma warning restore 612, 618
			CalcEndFilter();
			RefreshData(true);
			// A page before the newest one always exists here, so backward paging is re-enabled
			// whatever CalcEndFilter decided.
			toolBtnPrev.Enabled = true;
			toolBtnFirst.Enabled = true;
		}

		private void btnUserDefinedRange_Click(object sender, EventArgs e)
		{
			// The battery page offers only week, month and year blocks, which the module page
			// enters through the same range entry.
			if (ctrlModulBtr.SelectFilterStart(this, OldestBtrEntry, ActualFilterBlockType, ref FilterStart))
			{
				CalcEndFilter();
				RefreshData(true);
			}
		}

		/// <summary>
		/// Wird der Benutzer gewechselt?
		/// </summary>
		private bool ActualScopesEqual()
		{
			// Order does not matter. If IDs are duplicated, two lists of the same length with the
			// same members compare as equal.
			if (SelectedUserRows.Scopes.Count != actualScopes.Count)
				return false;
			foreach (Guid scopeID in SelectedUserRows.Scopes)
			{
				if (!actualScopes.Contains(scopeID))
					return false;
			}
			return true;
		}
		private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
		{
			// Rights are not recalculated while the control is hidden.
			if (!Activated) // Rechte setzen auf kein Ziel wird unterdrückt
				return;

			if (actualSoftwareUser == softwareUser && ActualScopesEqual()) // Neue Rechte sind die selben wie die Aktuellen
				return;

			// The user and the scope snapshot are stored first, so a later call with the same
			// inputs returns early.
			actualSoftwareUser = softwareUser;

			actualScopes.Clear();
			actualScopes.AddRange(SelectedUserRows.Scopes);

			// A missing user or an admin gets full rights.
			if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
			{
				mayViewAll = true;
				mayViewPart = true;
				return;
			}

			// Either the view right or the alarm-data view right grants access. Partial access
			// needs it for at least one scope.
			mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BtrView | SoftwareUser.ScopeRightNames.BtrView, actualScopes);
			if (mayViewAll)
			{
				mayViewPart = true;
				return;
			}

			mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.BtrView | SoftwareUser.ScopeRightNames.BtrView, actualScopes);
		}

		/// <summary>
		/// Also attached to the sum grid's Scroll event. Only horizontal scrolling is mirrored,
		/// since the sum grid has a single row.
		/// </summary>
		private void dgvData_Scroll(object sender, ScrollEventArgs e)
		{
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
			{
				try
				{
					// The sum grid has no scroll bars, so its horizontal offset is copied from the
					// data grid. Failures while syncing are ignored, so scrolling is never
					// interrupted.
					dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
				}
				catch
				{
				}
				try
				{
					// The sum grid's dummy column, which is one scroll bar wide, is shown only
					// while the data grid is scrolled horizontally.
					colDummyRel.Visible = dgvSum.HorizontalScrollingOffset > 0;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// A resize of the sum grid can reset its scroll offset, so the offset and the dummy column
		/// are re-synced from the data grid.
		/// </summary>
		private void dgvSum_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				if ((colDummyRel != null) && (colDummyRel.Visible != (dgvData.HorizontalScrollingOffset > 0)))
					colDummyRel.Visible = dgvData.HorizontalScrollingOffset > 0;
				dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes a trace step for the export, then exports the data grid while the hours unit is
		/// suppressed. The flag is cleared and drawing resumed even if the export fails.
		/// </summary>
		private void btnExportToExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// One trace entry is written per selected row, plus the computer and user name,
				// before the export runs.
				using (ValsaRa.MekmDt.ManualStep step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.InsertUp, ValsaRa.MekmDt.Tables.BtrMeasures))
				{
					foreach (DataSetMekm3.UsersRow row in SelectedUserRows)
					{
						// One trace per selected row, keyed by the row's UserID.
						step.AddManualTrace("Export", row.UserID, null, null);
					}
					step.AddManualTrace(ValsaRa.MekmDt.Columns.UserComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
				}
				// The export flag must be set before exporting and is always cleared in finally.
				// The final Invalidate redraws the cells with their units restored.
				SuspendDrawing();
				ExcelExportRunning = true;
				dgvData.ExportToExcel(false);
			}
			finally
			{
				ExcelExportRunning = false;
				ResumeDrawing();
				dgvData.Invalidate();
			}
		}

		#region Component Designer generierter Code

		/// <summary>
		/// The components container owns both timers, so disposing it stops and releases them.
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
		/// Creates and lays out the controls: the toolbar, the partial-rights notice, and a tab
		/// control with pages for no data, no rights and data. The data page stacks dgvSum, docked
		/// at the top with hidden headers and no scroll bars, over dgvData. The combo's
		/// VisibleChanged event shares the SelectedIndexChanged handler, and both grids' Scroll
		/// events share dgvData_Scroll. tmrRefresh ticks after 1 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBatteryBtr));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
			this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
			this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
			this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
			this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
			this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
			this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
			this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
			this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
			this.groupNoData = new IxleRia.SolreLin.RwGroupBox();
			this.lblNoData = new System.Windows.Forms.Label();
			this.groupNoRight = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblNoRight = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.dgvSum = new IxleRia.RwDataGridView.RwDataGridView();
			this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
			this.picNoRights2 = new System.Windows.Forms.PictureBox();
			this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
			this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
			this.InvisibleTab = new IxleRia.SolreLin.RwInvisibleTabControl();
			this.tabPageNoData = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tabPageNoRights = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tabPageData = new System.Windows.Forms.TabPage();
			this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
			this.tmrReload = new System.Windows.Forms.Timer(this.components);
			this.tbMenue.SuspendLayout();
			this.groupNoData.SuspendLayout();
			this.groupNoRight.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
			this.tablePartlyRights.SuspendLayout();
			this.InvisibleTab.SuspendLayout();
			this.tabPageNoData.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabPageNoRights.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tabPageData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.SuspendLayout();
			// 
			// tbMenue
			// 
			this.tbMenue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnExportToExcel,
            this.toolStripSeparator2,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState});
			this.tbMenue.Location = new System.Drawing.Point(0, 0);
			this.tbMenue.Name = "tbMenue";
			this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tbMenue.Size = new System.Drawing.Size(693, 26);
			this.tbMenue.TabIndex = 1;
			this.tbMenue.Text = "toolStrip1";
			// 
			// btnColumn
			// 
			this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
			this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColumn.Name = "btnColumn";
			this.btnColumn.Size = new System.Drawing.Size(29, 23);
			this.btnColumn.Text = "toolStripButton1";
			this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
			this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
			// 
			// btnRefresh
			// 
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 23);
			this.btnRefresh.Text = "toolStripButton1";
			this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.Image")));
			this.btnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.Size = new System.Drawing.Size(23, 23);
			this.btnExportToExcel.Text = "Nach Excel exportieren";
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// toolCmbHistTime
			// 
			this.toolCmbHistTime.AutoSize = false;
			this.toolCmbHistTime.DropDownHeight = 300;
			this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.toolCmbHistTime.IntegralHeight = false;
			this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.toolCmbHistTime.MaxDropDownItems = 15;
			this.toolCmbHistTime.Name = "toolCmbHistTime";
			this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
			this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
			this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
			this.toolCmbHistTime.VisibleChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
			// 
			// btnUserDefinedRange
			// 
			this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
			this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.btnUserDefinedRange.Name = "btnUserDefinedRange";
			this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 26);
			this.btnUserDefinedRange.Text = "toolStripButton1";
			this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
			this.btnUserDefinedRange.Visible = false;
			this.btnUserDefinedRange.Click += new System.EventHandler(this.btnUserDefinedRange_Click);
			// 
			// toolBtnFirst
			// 
			this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
			this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnFirst.Name = "toolBtnFirst";
			this.toolBtnFirst.Size = new System.Drawing.Size(23, 23);
			this.toolBtnFirst.Text = "toolStripButton1";
			this.toolBtnFirst.ToolTipText = "~first";
			this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
			// 
			// toolBtnPrev
			// 
			this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
			this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnPrev.Name = "toolBtnPrev";
			this.toolBtnPrev.Size = new System.Drawing.Size(23, 23);
			this.toolBtnPrev.Text = "toolStripButton1";
			this.toolBtnPrev.ToolTipText = "~prev";
			this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
			// 
			// toolBtnNext
			// 
			this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
			this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnNext.Name = "toolBtnNext";
			this.toolBtnNext.Size = new System.Drawing.Size(23, 23);
			this.toolBtnNext.Text = "toolStripButton1";
			this.toolBtnNext.ToolTipText = "~next";
			this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
			// 
			// toolBtnLast
			// 
			this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
			this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnLast.Name = "toolBtnLast";
			this.toolBtnLast.Size = new System.Drawing.Size(23, 23);
			this.toolBtnLast.Text = "toolStripButton1";
			this.toolBtnLast.ToolTipText = "~last";
			this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
			// 
			// toolLabelFilterRange
			// 
			this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.toolLabelFilterRange.Name = "toolLabelFilterRange";
			this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
			this.toolLabelFilterRange.Text = "~FilterRange";
			this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
			// 
			// barLoadState
			// 
			this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.barLoadState.AutoSize = false;
			this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
			this.barLoadState.Name = "barLoadState";
			this.barLoadState.Size = new System.Drawing.Size(100, 16);
			this.barLoadState.Visible = false;
			// 
			// groupNoData
			// 
			this.groupNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupNoData.AutoSize = true;
			this.groupNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupNoData.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.groupNoData.BorderColor = System.Drawing.Color.Empty;
			this.groupNoData.BorderVisible = false;
			this.groupNoData.BorderWidth = 1F;
			this.groupNoData.Controls.Add(this.lblNoData);
			this.groupNoData.Location = new System.Drawing.Point(222, 98);
			this.groupNoData.Name = "groupNoData";
			this.groupNoData.Size = new System.Drawing.Size(249, 128);
			this.groupNoData.TabIndex = 2;
			this.groupNoData.TabStop = false;
			// 
			// lblNoData
			// 
			this.lblNoData.AutoSize = true;
			this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoData.Location = new System.Drawing.Point(3, 16);
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Padding = new System.Windows.Forms.Padding(40);
			this.lblNoData.Size = new System.Drawing.Size(243, 109);
			this.lblNoData.TabIndex = 0;
			this.lblNoData.Text = "Keine Daten!";
			// 
			// groupNoRight
			// 
			this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupNoRight.AutoSize = true;
			this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupNoRight.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.groupNoRight.BorderColor = System.Drawing.Color.Empty;
			this.groupNoRight.BorderVisible = false;
			this.groupNoRight.BorderWidth = 1F;
			this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
			this.groupNoRight.Location = new System.Drawing.Point(113, 94);
			this.groupNoRight.Name = "groupNoRight";
			this.groupNoRight.Size = new System.Drawing.Size(466, 136);
			this.groupNoRight.TabIndex = 4;
			this.groupNoRight.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.lblNoRight, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 117);
			this.tableLayoutPanel2.TabIndex = 4;
			// 
			// lblNoRight
			// 
			this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblNoRight.AutoSize = true;
			this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoRight.Location = new System.Drawing.Point(3, 79);
			this.lblNoRight.Name = "lblNoRight";
			this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.lblNoRight.Size = new System.Drawing.Size(454, 13);
			this.lblNoRight.TabIndex = 0;
			this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
			this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
			this.pictureBox1.Location = new System.Drawing.Point(206, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// dgvSum
			// 
			this.dgvSum.AllowUserToAddRows = false;
			this.dgvSum.AllowUserToDeleteRows = false;
			this.dgvSum.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
			this.dgvSum.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvSum.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSum.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvSum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvSum.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
			this.dgvSum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSum.ColumnHeadersVisible = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvSum.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvSum.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgvSum.Location = new System.Drawing.Point(0, 0);
			this.dgvSum.MainBackgroundColor = System.Drawing.Color.White;
			this.dgvSum.Name = "dgvSum";
			this.dgvSum.NoDataText = "keine Daten verfügbar";
			this.dgvSum.NoDataVisible = false;
			this.dgvSum.RowHeadersVisible = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvSum.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvSum.RwDisableDoubleBuffered = false;
			this.dgvSum.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSum.Size = new System.Drawing.Size(693, 57);
			this.dgvSum.TabIndex = 5;
			this.dgvSum.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
			this.dgvSum.SizeChanged += new System.EventHandler(this.dgvSum_SizeChanged);
			// 
			// tmrRefresh
			// 
			this.tmrRefresh.Interval = 1;
			this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
			// 
			// picNoRights2
			// 
			this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
			this.picNoRights2.Location = new System.Drawing.Point(1, 1);
			this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
			this.picNoRights2.Name = "picNoRights2";
			this.picNoRights2.Size = new System.Drawing.Size(32, 32);
			this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNoRights2.TabIndex = 0;
			this.picNoRights2.TabStop = false;
			// 
			// lblOnlyPartlyRights
			// 
			this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
			this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
			this.lblOnlyPartlyRights.Size = new System.Drawing.Size(308, 13);
			this.lblOnlyPartlyRights.TabIndex = 1;
			this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Batterien zu sehen!";
			this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tablePartlyRights
			// 
			this.tablePartlyRights.AutoSize = true;
			this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePartlyRights.ColumnCount = 2;
			this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
			this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
			this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tablePartlyRights.Location = new System.Drawing.Point(0, 26);
			this.tablePartlyRights.Name = "tablePartlyRights";
			this.tablePartlyRights.RowCount = 1;
			this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePartlyRights.Size = new System.Drawing.Size(693, 34);
			this.tablePartlyRights.TabIndex = 7;
			// 
			// InvisibleTab
			// 
			this.InvisibleTab.Controls.Add(this.tabPageNoData);
			this.InvisibleTab.Controls.Add(this.tabPageNoRights);
			this.InvisibleTab.Controls.Add(this.tabPageData);
			this.InvisibleTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InvisibleTab.ItemSize = new System.Drawing.Size(75, 15);
			this.InvisibleTab.Location = new System.Drawing.Point(0, 60);
			this.InvisibleTab.Name = "InvisibleTab";
			this.InvisibleTab.SelectedIndex = 0;
			this.InvisibleTab.Size = new System.Drawing.Size(693, 340);
			this.InvisibleTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.InvisibleTab.SmartSwitch = false;
			this.InvisibleTab.TabIndex = 8;
			this.InvisibleTab.TabOutsideBackColor = System.Drawing.Color.Empty;
			// 
			// tabPageNoData
			// 
			this.tabPageNoData.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageNoData.Controls.Add(this.tableLayoutPanel1);
			this.tabPageNoData.Location = new System.Drawing.Point(0, 15);
			this.tabPageNoData.Margin = new System.Windows.Forms.Padding(0);
			this.tabPageNoData.Name = "tabPageNoData";
			this.tabPageNoData.Size = new System.Drawing.Size(693, 325);
			this.tabPageNoData.TabIndex = 0;
			this.tabPageNoData.Text = "no data";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.groupNoData, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(693, 325);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tabPageNoRights
			// 
			this.tabPageNoRights.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageNoRights.Controls.Add(this.tableLayoutPanel3);
			this.tabPageNoRights.Location = new System.Drawing.Point(0, 15);
			this.tabPageNoRights.Margin = new System.Windows.Forms.Padding(0);
			this.tabPageNoRights.Name = "tabPageNoRights";
			this.tabPageNoRights.Size = new System.Drawing.Size(693, 325);
			this.tabPageNoRights.TabIndex = 1;
			this.tabPageNoRights.Text = "no rights";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.groupNoRight, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(693, 325);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// tabPageData
			// 
			this.tabPageData.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageData.Controls.Add(this.dgvData);
			this.tabPageData.Controls.Add(this.dgvSum);
			this.tabPageData.Location = new System.Drawing.Point(0, 15);
			this.tabPageData.Margin = new System.Windows.Forms.Padding(0);
			this.tabPageData.Name = "tabPageData";
			this.tabPageData.Size = new System.Drawing.Size(693, 325);
			this.tabPageData.TabIndex = 2;
			this.tabPageData.Text = "dgvData";
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
			this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvData.Location = new System.Drawing.Point(0, 57);
			this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
			this.dgvData.Margin = new System.Windows.Forms.Padding(2);
			this.dgvData.MultiSelect = false;
			this.dgvData.Name = "dgvData";
			this.dgvData.NoDataText = "keine Daten verfügbar";
			this.dgvData.NoDataVisible = false;
			this.dgvData.RowHeadersVisible = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvData.RowTemplate.Height = 24;
			this.dgvData.RwDisableDoubleBuffered = false;
			this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.Size = new System.Drawing.Size(693, 268);
			this.dgvData.TabIndex = 6;
			this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
			this.dgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
			// 
			// tmrReload
			// 
			this.tmrReload.Interval = 50;
			// 
			// ctrlBatteryBtr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.InvisibleTab);
			this.Controls.Add(this.tablePartlyRights);
			this.Controls.Add(this.tbMenue);
			this.Name = "ctrlBatteryBtr";
			this.Size = new System.Drawing.Size(693, 400);
			this.tbMenue.ResumeLayout(false);
			this.tbMenue.PerformLayout();
			this.groupNoData.ResumeLayout(false);
			this.groupNoData.PerformLayout();
			this.groupNoRight.ResumeLayout(false);
			this.groupNoRight.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
			this.tablePartlyRights.ResumeLayout(false);
			this.tablePartlyRights.PerformLayout();
			this.InvisibleTab.ResumeLayout(false);
			this.tabPageNoData.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabPageNoRights.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tabPageData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
