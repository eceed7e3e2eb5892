/*
 * Shows CO2 figures for the selected modules in a main grid, with a two-row grid below the toolbar
 * for the sum and the average. The data is loaded either as the latest values per module or as
 * totals over a week, month, quarter or year. Init builds both grids and the toolbar.
 * RefreshData(user, force) rebuilds the session of module IDs from the user's rights, and
 * RefreshData(bool) runs the query for the active mode and binds the result. The range combo, the
 * paging buttons and the range dialogs set FilterStart, FilterEnd and the block type and count,
 * then call RefreshData(true). dgvData_CellFormatting turns stored values into display text, and
 * ExcelExportRunning switches it to output without units.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ValsaRa;
using MekmTranslator;
using RwDataGridView = IxleRia.RwDataGridView;
using RwForms = IxleRia.SolreLin;

namespace MEKM3
{
  public partial class ctrlModulCO2 : InitTransModul
  {
    /// <summary>
    /// Created in Init from the database connection and disposed in InitDispose. It holds the
    /// module IDs that every query filters on through its SessionID, and RefreshData(user, force)
    /// clears and refills it.
    /// </summary>
    protected MekmSession.Session session;

    /// <summary>
    /// FilterEnd is exclusive; MaxDate marks an open end.
    /// </summary>
    DateTime FilterStart = Globals.NullDate;
    /// <summary>
    /// Both bounds are kept in local time. They are converted with ToUniversalTime only when passed
    /// to the range and preload queries.
    /// </summary>
    DateTime FilterEnd = Globals.MaxDate;
    /// <summary>
    /// Set while Init configures the controls. Both RefreshData overloads return early while it is
    /// true, so control events raised during setup run no query.
    /// </summary>
    private bool Updating = false;
    /// <summary>
    /// While false, dgvData_CellValueNeeded may lower prelaodTo when the view has scrolled far
    /// back. When true, the target is kept.
    /// </summary>
    private bool autoPreloadAll = false;
    /// <summary>
    /// Number of blocks in the current range, e.g. 3 for the quarter item with type "rm".
    /// CalcEndFilter and the paging buttons multiply their step by it.
    /// </summary>
    int ActualFilterBlockCount = 1;
    /// <summary>
    /// The first character of the type selects the mode: 'x', 'r' or 'l'.
    /// </summary>
    String ActualFilterBlockType = "xx";
    /// <summary>
    /// When true, row MaxLoadValue - 1 is drawn as the red marker. SwitchViewMode sets it to false
    /// in both modes it handles.
    /// </summary>
    private bool MaxLoad = false;
    /// <summary>
    /// Replaced by the result of GetMaxTimestamp at the start of every RefreshData(bool) load,
    /// whatever the mode.
    /// </summary>
    private byte[] BtrMaxTimestamp = new byte[8];
    /// <summary>
    /// Time of the oldest entry for the current session, read in RefreshData(user, force).
    /// Comparing it with FilterStart decides whether Prev and First are enabled, and
    /// toolBtnFirst_Click snaps FilterStart to the start of its period.
    /// </summary>
    private DateTime OldestBtrEntry = Globals.NullDate;

    /// <summary>
    /// The view limit plus one, so the row after the limit can serve as the marker row.
    /// </summary>
    private readonly int MaxLoadValue = MekmGlobalSettings.GlobalSettings.BtrViewLimit + 1;

    /// <summary>
    /// Detail rows loaded in batches by Preload and read by dgvData_CellValueNeeded. Its
    /// DefaultView order gives both the row shown at an index and the time Preload continues after.
    /// </summary>
    DataSetDl.DlBtrViewDataTable dtBtrView = new  DataSetDl.DlBtrViewDataTable();

    /// <summary>
    /// Result of the latest-values mode ("xx"). It is bound to dgvData and sorted through its
    /// DefaultView by ApplySort.
    /// </summary>
    DataSetDl.DlCO2GetMaxValuesDataTable dtCO2Max = new DataSetDl.DlCO2GetMaxValuesDataTable();

    /// <summary>
    /// Per-module result of the range modes (type starting with 'r'), bound to dgvData and sorted
    /// through its DefaultView.
    /// </summary>
    DataSetDl.DlCO2GetMinMaxValuesDataTable dtRelCO2View = new DataSetDl.DlCO2GetMinMaxValuesDataTable();

    /// <summary>
    /// Bound to dgvSum. After a range load it holds the sum row from FillBySum at index 0 and the
    /// average row built from it at index 1.
    /// </summary>
    DataSetDl.DlCO2GetMinMaxValuesDataTable dtRelCO2SumView = new DataSetDl.DlCO2GetMinMaxValuesDataTable();

    /// <summary>
    /// Combo index that btnUserDefinedRange_Click selects for the user-defined range.
    /// SetToolStripIcons sets it.
    /// </summary>
    private int UserDefinedIndexValue;
    /// <summary>
    /// Bold copy of the grid font, created in Init and in the pre-translation constructor.
    /// </summary>
    private Font boldFont;
    /// <summary>
    /// The user whose rights were last evaluated. RefreshData(user, force) compares the incoming
    /// user with it to choose between a data-only reload and a full rebuild of the session.
    /// </summary>
    private ValsaRa.SoftwareUser actualSoftwareUser;
    /// <summary>
    /// Background and selection colour of the Eff column are the same, so selecting a row does not
    /// change how that cell looks.
    /// </summary>
    private Color BackColorEff = Color.PapayaWhip;
    private Color SelectionBackColorEff = Color.PapayaWhip;


    #region Designer Variables

    private RwForms.RwToolStrip tbMenue;
    private ToolStripDropDownButton btnColumn;
    private ToolStripButton btnRefresh;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripLabel toolLabelFilterRange;
    private ToolStripComboBox toolCmbHistTime;
    private ToolStripButton btnUserDefinedRange;
    /// <summary>
    /// Column whose DataPropertyName ApplySort sorts by. Init sets it, and the combo handler resets
    /// it when the mode letter changes.
    /// </summary>
    private DataGridViewColumn SortColumn;
    private SortOrder SortColumnOrder;
    /// <summary>
    /// Both lookup tables are indexed by combo position. SetToolStripIcons fills them and the combo
    /// handler reads them.
    /// </summary>
    private int[] FilterBlockCount;
    private String[] FilterBlockType;


    private GroupBox groupNoData;
    private Label lblNoData;
    private ToolStripButton toolBtnFirst;
    private ToolStripButton toolBtnPrev;
    private ToolStripButton toolBtnNext;
    private ToolStripButton toolBtnLast;
    private GroupBox groupNoRight;
    /// <summary>
    /// Grid docked above dgvData inside the data page. It has no scrollbars and no headers, and
    /// copies dgvData's column widths and horizontal offset.
    /// </summary>
    private RwDataGridView.RwDataGridView dgvSum;
    /// <summary>
    /// Interval 1 ms. Notifications start it, so the refresh runs on the UI thread once the queued
    /// messages are handled.
    /// </summary>
    private Timer tmrRefresh;
    private TableLayoutPanel tableLayoutPanel2;
    private Label lblNoRight;
    private PictureBox pictureBox1;
    private Label lblOnlyPartlyRights;
    private PictureBox picNoRights2;
    private TableLayoutPanel tablePartlyRights;
    private ToolStripButton btnExportToExcel;
    /// <summary>
    /// Shows one of three pages: no data, no rights, or the data page with both grids.
    /// </summary>
    private RwForms.RwInvisibleTabControl InvisibleTab;
    private TabPage tabPageNoData;
    private TabPage tabPageNoRights;
    private TabPage tabPageData;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel3;
    private IContainer components;
    /// <summary>
    /// Public, so code outside the control can reach the main grid.
    /// </summary>
    public RwDataGridView.RwDataGridView dgvData;


    #endregion


    #region Constructors

    /// <summary>
    /// Reads the admin mode from the global settings and passes it to the main constructor.
    /// </summary>
    public ctrlModulCO2() : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
    {
    }



    /// <summary>
    /// Stores the admin mode. AddColumns and Init read it to show OrderID and Stat and to choose
    /// the selection colours.
    /// </summary>
    public ctrlModulCO2(Boolean AdminMode)
    {
      // The full build runs here only for pre-translation or the designer. Normal use builds the
      // control in Init.
      if (MekmLanguages.PreTranslateAll || IsDesignMode)
      {
        InitializeComponent();

        if (MekmLanguages.PreTranslateAll)
        {
          // Pre-translation builds the full column set once with pretranslate set, so
          // TranslateColumns runs over every data column without the fill column.
          Translate();

          this.localAdminMode = AdminMode;

          boldFont = new Font(dgvData.Font, FontStyle.Bold);

          AddColumns(dgvData,true);

          TranslateColumns(dgvData.Columns);
        }

      }
      else
      {
        this.localAdminMode = AdminMode;
      }

    }



    /// <summary>
    /// Read-only; the mode is fixed when the control is constructed.
    /// </summary>
    public Boolean LocalAdminMode { get => localAdminMode; }

    #endregion


    #region Translation

    /// <summary>
    /// Registers the two texts under their keys with German defaults. The same key and default
    /// pairs are passed again where the texts are used: the name of the average row and the SQL
    /// timeout hint in Preload.
    /// </summary>
    protected override void PreTranslate()
    {
      Translate("Average", "Durchschnitt:");
      Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus");
    }

    #endregion


    #region Init

    /// <summary>
    /// The handlers are removed only when Init ran. The session is always disposed and set to null,
    /// which tmrReload_Tick checks.
    /// </summary>
    protected override void InitDispose()
    {
      if (Initialized)
      {
        // Each handler is removed by a new delegate instance. This matches the one added in Init,
        // because delegate equality compares target and method.
        dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
        dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
        dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

        
        // The client is checked for null before unsubscribing. Init subscribed to it only after
        // the session had been created.
        if (Database != null && Database.MekmNotifyClient != null)
          Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
      }

      if (session != null)
      {
        session.Dispose();
        session = null;
      }

      // Base cleanup runs last, after this control's handlers and session are released.
      base.InitDispose();
    }

    protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
    {
      InitializeComponent();

      Translate(true);


      try
      {

        // "0,0" groups thousands in the current culture. Example: 1000000 gives "1,000,000" or
        // "1.000.000".
        lblViewOnlyOneMillion.Text = string.Format(lblViewOnlyOneMillion.Text, MekmGlobalSettings.GlobalSettings.BtrViewLimit.ToString("0,0"));

        // Only these two counter types rename the grids and the layout key; every other type keeps
        // the defaults.
        switch (Database.DsysConfig.ViewCounterType)
        {
          case ValsaRa.MekmDsysConfig.ViewCounterTypes.BtrOnly:
            dgvData.Name = "dgvDataBtrOnly";
            dgvSum.Name = "dgvSumBtrOnly";
            CenterName = "CO2ViewBtrOnly";
            break;
          case ValsaRa.MekmDsysConfig.ViewCounterTypes.EffOnly:
            dgvData.Name = "dgvDataEffOnly";
            dgvSum.Name = "dgvSumEffOnly";
            CenterName = "CO2ViewEffOnly";
            break;
        }


        // Keeps the SelectedIndex change below from triggering a load, because RefreshData returns
        // early while Updating is set.
        Updating = true;

        // Tooltips come from the shared dialog texts and replace the placeholder texts starting
        // with '~' that the designer set.
        toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
        toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;

        toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
        toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
        toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
        toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;

        lblNoRight.Text = CommonTranslations.NoViewRight;

        // Only admin mode keeps row selections visible. dgvData_SelectionChanged clears the
        // selection for everyone else, so a selection colour matters only here.
        if (localAdminMode)
        {
          // The selection colour sits 32 steps from the window colour, clamped to 0..255: a white
          // window gives 223, a black one gives 32.
          int ColDif = 32;

          // Any window colour other than Color.Black is darkened; only black is lightened.
          if (SystemColors.Window != Color.Black)
          {
            // Each channel is clamped at 0, e.g. R 20 gives 0 instead of -12, which Color.FromArgb
            // would reject with an exception.
            dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R - ColDif <= 0 ? 0 : SystemColors.Window.R - ColDif,
                                                                         SystemColors.Window.G - ColDif <= 0 ? 0 : SystemColors.Window.G - ColDif,
                                                                         SystemColors.Window.B - ColDif <= 0 ? 0 : SystemColors.Window.B - ColDif);

          }
          else
          {

            // Each channel is clamped at 255. Pure black gives 0 + 32 = 32 for every channel.
            dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R + ColDif >= Byte.MaxValue ? Byte.MaxValue : SystemColors.Window.R + ColDif,
                                                                         SystemColors.Window.G + ColDif >= Byte.MaxValue ? Byte.MaxValue : SystemColors.Window.G + ColDif,
                                                                         SystemColors.Window.B + ColDif >= Byte.MaxValue ? Byte.MaxValue : SystemColors.Window.B + ColDif);

          }

        }

        // The session lives until InitDispose. Later refreshes only clear and refill its IDs.
        session = new MekmSession.Session(Database.Connection);

        // Subscribed only after the session exists. InitDispose removes the handler again when
        // Initialized is set.
        Database.MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

        // Also fills the range combo and both lookup tables. They must exist before SelectedIndex
        // is set further down, or the index would be out of range.
        SetToolStripIcons();

        boldFont = new Font(dgvData.Font, FontStyle.Bold);

        // Rows are the icon height plus 4 px, so the module icons fit inside a row.
        dgvSum.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;

        dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        // Columns come only from AddColumns, so table columns without a grid column stay hidden.
        dgvSum.AutoGenerateColumns = false;
        dgvSum.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;


        // The sum and the average row both carry the empty module ID: no key on the sum table.
        dtRelCO2SumView.Constraints.Clear();
        dgvSum.DataSource = dtRelCO2SumView;
        AddColumns(dgvSum,false);
        // dgvSum shares dgvData's formatter. The formatter tells the grids apart through the
        // sender.
        dgvSum.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);

        DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
        col2.Name = "Dummy2";
        col2.HeaderText = "";
        // Dummy2 has the width of a vertical scrollbar and is shown only while dgvData is scrolled
        // sideways. dgvSum has no scrollbars, so this lets its offset follow dgvData.
        col2.Width = SystemInformation.VerticalScrollBarWidth;
        // A fixed width that autosizing leaves alone.
        col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        col2.Visible = false;
        // Added after AddColumns, so it is the last column and does not shift the indices the two
        // grids share.
        dgvSum.Columns.Add(col2);

        // dgvSum cells cannot be resized or sorted, except the fill column Dummy, because its
        // widths follow dgvData.
        foreach (DataGridViewColumn col in dgvSum.Columns)
        {
          if (col.Name != "Dummy")
            col.Resizable = DataGridViewTriState.False;
          // Only the name column stays left-aligned; every number is right-aligned.
          if (col.Name != "ModulID")
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

          // The sum rows keep their fixed order: sum first, then average.
          col.SortMode = DataGridViewColumnSortMode.NotSortable;
        }



        dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
        dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
        dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;


        dgvData.AutoGenerateColumns = false;
        dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;


        // Starts bound to the latest-values table. A later load may rebind the grid to the range
        // table.
        dgvData.DataSource = dtCO2Max;
        AddColumns(dgvData, false);



        // Module and Stat show text and stay left-aligned; every other dgvData column is
        // right-aligned.
        foreach (DataGridViewColumn col in dgvData.Columns)
        {
          if (col.Name != "ModulID" && col.Name != "Stat")
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
          // Programmatic mode shows no automatic sorting on header clicks. ApplySort sets the
          // DefaultView sort and the glyph itself.
          col.SortMode = DataGridViewColumnSortMode.Programmatic;
        }
        // The fill column holds no data, so it is taken out of sorting here.
        colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
        



        // Row autosize stays off while columns are added and is switched on once they are all in
        // place.
        dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
        dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
        // Initial widths fit the displayed cells. SwitchViewMode restores the saved layout over
        // them.
        dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);



        // Runs with the initial type "xx", because the combo index is not set yet. It sets the
        // headers and restores the saved layout before the column menu is built from them.
        SwitchViewMode(dgvData);



        // Built after SwitchViewMode, which blanks the headers of columns unused in this mode and
        // so keeps them out of the menu.
        AddToolStripMenueItems(dgvData.Columns);
        // Attached only now, so the layout restore and the autosize above neither save the layout
        // nor mirror into dgvSum.
        dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
        dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

        // Latest-values mode starts sorted by module, ascending.
        SortColumn = colModulID;
        SortColumnOrder = SortOrder.Ascending;



        // Index 2 starts the view on the current month.
        toolCmbHistTime.SelectedIndex = 2;

        // The SelectedIndex change above already ran the combo handler, which set the type and
        // count and ran this once. It runs again here, and no query runs yet because Updating is
        // still set.
        CalcDefaultFilter();

        SetFilterRangeText();

        // Cleared before base.Init, so later refreshes can load data.
        Updating = false;

        // Called last, after every control, the session and the filter are set up.
        base.Init(Database, softwareUser);

      }
      finally
      {
        // Runs even when Init throws, so layout is always resumed.
        base.ResumeAllLayout();
      }
    }


    private void AddColumns(RwDataGridView.RwDataGridView dgv, Boolean pretranslate)
    {


      // dgvSum gets a bold text column that shows the row name ("Sum:" or the average text)
      // instead of dgvData's icon and name lookup column.
      if (dgv == dgvSum)
      {
        // A local variable on purpose: the field colModulID keeps pointing at dgvData's image
        // column, which the field's type needs and which the double-click and sort code rely on.
        DataGridViewTextBoxColumn colModulID = new DataGridViewTextBoxColumn();
        colModulID.Name = "ModulID";
        colModulID.HeaderText = "Modul";
        colModulID.ReadOnly = true;
        colModulID.DataPropertyName = "Name";
        // Starts hidden. RefreshData and dgvData_ColumnStateChanged copy dgvData's visibility and
        // width onto it.
        colModulID.Visible = false;
        colModulID.DefaultCellStyle.Font =
                                          new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
        dgv.Columns.Add(colModulID);
        colModulID.Frozen = true;
      }
      else
      {
        // dgvData's module column is bound to the ModulID Guid and looks up name and icon in the
        // module table.
        colModulID = new RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
        colModulID.Name = "ModulID";
        colModulID.HeaderText = "Modul";
        colModulID.ReadOnly = true;
        // Without a database, as in the designer or during pre-translation, the column gets no
        // icon list and no lookup table.
        colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
        colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
        colModulID.DataTableExternal_PropertyName_Text = "Name";
        colModulID.DataTableExternal_PropertyName_Icon = "Icon";
        colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
        colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
        colModulID.DataErrorText = "";
        colModulID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
        colModulID.DataPropertyName = "ModulID";
        dgv.Columns.Add(colModulID);
        colModulID.Frozen = true;
      }

      // From here on the col* fields are overwritten on every call. Init builds dgvSum first and
      // dgvData second, so afterwards they refer to dgvData's columns. Their Index values are also
      // valid for dgvSum because both grids get the same columns in the same order.
      colModulType = new DataGridViewTextBoxColumn();
      colModulType.Name = "ModulType";
      colModulType.HeaderText = "";
      colModulType.ReadOnly = true;
      colModulType.DataPropertyName = "ModulType";
      colModulType.Visible = false;
      dgv.Columns.Add(colModulType);

      colOrderID = new DataGridViewTextBoxColumn();
      colOrderID.Name = "OrderID";
      // Header and visibility depend on admin mode. An empty header also keeps the column out of
      // the column menu.
      colOrderID.HeaderText = localAdminMode ? "OrderID" : "";
      colOrderID.ReadOnly = true;
      colOrderID.DataPropertyName = "OrderID";
      colOrderID.Visible = localAdminMode;
      dgv.Columns.Add(colOrderID);

      colStat = new DataGridViewTextBoxColumn();
      colStat.Name = "Stat";
      // Same rule as OrderID: named and visible only in admin mode.
      colStat.HeaderText = localAdminMode ? "Type" : "";
      colStat.ReadOnly = true;
      colStat.DataPropertyName = "Stat";
      colStat.Visible = localAdminMode;
      dgv.Columns.Add(colStat);


      colBtrTime = new DataGridViewTextBoxColumn();
      colBtrTime.Name = "BtrTime";
      colBtrTime.HeaderText = "Zeitpunkt";
      colBtrTime.ReadOnly = true;
      colBtrTime.DataPropertyName = "BtrTime";
      colBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
      dgv.Columns.Add(colBtrTime);
      // Freezing a DataGridView column also freezes every column to its left, so module, hidden
      // type, OrderID, Stat and time stay in view when scrolling sideways.
      colBtrTime.Frozen = true;

      // In dgvSum the "von" column shows the module count instead of a start time.
      if (dgv == dgvSum)
      {
        colMinBtrTime = new DataGridViewTextBoxColumn();
        colMinBtrTime.Name = "MinBtrTime";
        colMinBtrTime.HeaderText = "von";
        colMinBtrTime.ReadOnly = true;
        colMinBtrTime.DataPropertyName = "ModulCount";
        dgv.Columns.Add(colMinBtrTime);
      }
      else
      {
        colMinBtrTime = new DataGridViewTextBoxColumn();
        colMinBtrTime.Name = "MinBtrTime";
        colMinBtrTime.HeaderText = "von";
        // Hidden by default in dgvData; a saved layout or the column menu can show it.
        colMinBtrTime.Visible = false;
        colMinBtrTime.ReadOnly = true;
        colMinBtrTime.DataPropertyName = "MinBtrTime";
        colMinBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
        dgv.Columns.Add(colMinBtrTime);
      }


      colMaxBtrTime = new DataGridViewTextBoxColumn();
      colMaxBtrTime.Name = "MaxBtrTime";
      colMaxBtrTime.HeaderText = "bis";
      colMaxBtrTime.Visible = false;
      colMaxBtrTime.ReadOnly = true;
      colMaxBtrTime.DataPropertyName = "MaxBtrTime";
      colMaxBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
      dgv.Columns.Add(colMaxBtrTime);

      colTimeSpan = new DataGridViewTextBoxColumn();
      colTimeSpan.Name = "TimeSpan";
      colTimeSpan.HeaderText = "Daten über";
      colTimeSpan.Visible = false;
      colTimeSpan.ReadOnly = true;
      // Bound to TimespanInDays. On the average row this value is divided by the module count.
      colTimeSpan.DataPropertyName = "TimespanInDays";
      // The unit text becomes part of a custom numeric format, so characters such as 0, #, %, ; or
      // \ in it would be read as format symbols.
      colTimeSpan.DefaultCellStyle.Format = "0.00 " + CommonTranslations.Days;
      colTimeSpan.DefaultCellStyle.BackColor = Color.MistyRose;

      // In admin mode the selected cell turns a darker pink so the selection shows. Otherwise the
      // selection keeps the normal background.
      if (localAdminMode)
        colTimeSpan.DefaultCellStyle.SelectionBackColor = Color.LightPink;
      else
        colTimeSpan.DefaultCellStyle.SelectionBackColor = Color.MistyRose;
      dgv.Columns.Add(colTimeSpan);

      colEffBtrValue = new DataGridViewTextBoxColumn();
      colEffBtrValue.Name = "EffValue";
      colEffBtrValue.HeaderText = "Nutzungs-\nstunden";
      colEffBtrValue.ReadOnly = true;
      // Bound to EffectiveCounter. The formatter blanks it for module types without effective
      // counting and prints the rest with the user's FormatBtr setting.
      colEffBtrValue.DataPropertyName = "EffectiveCounter";
      colEffBtrValue.DefaultCellStyle.BackColor = BackColorEff;
      colEffBtrValue.DefaultCellStyle.SelectionBackColor = SelectionBackColorEff;
      dgv.Columns.Add(colEffBtrValue);


      colCO2Factor = new DataGridViewTextBoxColumn();
      colCO2Factor.Name = "CO2Factor";
      colCO2Factor.HeaderText = "CO₂ Verbrauch";
      colCO2Factor.ReadOnly = true;
      // The factor is printed by LocalFormatCO2PerH as hundredths of kg per hour.
      colCO2Factor.DataPropertyName = "CO2Factor";
      colCO2Factor.DefaultCellStyle.BackColor = MekmColors.CO2Factor_BackColor;
      colCO2Factor.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Factor_BackColor;
      dgv.Columns.Add(colCO2Factor);

      colCO2Value = new DataGridViewTextBoxColumn();
      colCO2Value.Name = "CO2Value";
      colCO2Value.HeaderText = "CO₂";
      colCO2Value.ReadOnly = true;
      // CO2 is an Int64 in hundredths of kg; the formatter rounds it to whole kg.
      colCO2Value.DataPropertyName = "CO2";
      colCO2Value.DefaultCellStyle.BackColor = MekmColors.CO2_BackColor;
      colCO2Value.DefaultCellStyle.SelectionBackColor = MekmColors.CO2_BackColor;
      dgv.Columns.Add(colCO2Value);

      // All five rate columns bind CO2PerDay. The per-week, month, quarter and year values come
      // only from the factors in dgvData_CellFormatting.
      colCO2ValuePerDay = new DataGridViewTextBoxColumn();
      colCO2ValuePerDay.Name = "CO2ValuePerDay";
      colCO2ValuePerDay.HeaderText = "CO₂ pro Tag";
      colCO2ValuePerDay.ReadOnly = true;
      colCO2ValuePerDay.DataPropertyName = "CO2PerDay";
      colCO2ValuePerDay.DefaultCellStyle.BackColor = MekmColors.CO2Rel_BackColor;
      colCO2ValuePerDay.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Rel_BackColor;
      dgv.Columns.Add(colCO2ValuePerDay);

      colCO2ValuePerWeek = new DataGridViewTextBoxColumn();
      colCO2ValuePerWeek.Name = "CO2ValuePerWeek";
      colCO2ValuePerWeek.HeaderText = "CO₂ pro Woche";
      colCO2ValuePerWeek.ReadOnly = true;
      colCO2ValuePerWeek.DataPropertyName = "CO2PerDay";
      colCO2ValuePerWeek.DefaultCellStyle.BackColor = MekmColors.CO2Rel_BackColor;
      colCO2ValuePerWeek.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Rel_BackColor;
      dgv.Columns.Add(colCO2ValuePerWeek);

      colCO2ValuePerMonth = new DataGridViewTextBoxColumn();
      colCO2ValuePerMonth.Name = "CO2ValuePerMonth";
      colCO2ValuePerMonth.HeaderText = "CO₂ pro Monat";
      colCO2ValuePerMonth.ReadOnly = true;
      colCO2ValuePerMonth.DataPropertyName = "CO2PerDay";
      colCO2ValuePerMonth.DefaultCellStyle.BackColor = MekmColors.CO2Rel_BackColor;
      colCO2ValuePerMonth.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Rel_BackColor;
      dgv.Columns.Add(colCO2ValuePerMonth);

      colCO2ValuePer3Month = new DataGridViewTextBoxColumn();
      colCO2ValuePer3Month.Name = "CO2ValuePer3Month";
      colCO2ValuePer3Month.HeaderText = "CO₂ pro Quartal";
      colCO2ValuePer3Month.ReadOnly = true;
      colCO2ValuePer3Month.DataPropertyName = "CO2PerDay";
      colCO2ValuePer3Month.DefaultCellStyle.BackColor = MekmColors.CO2Rel_BackColor;
      colCO2ValuePer3Month.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Rel_BackColor;
      dgv.Columns.Add(colCO2ValuePer3Month);

      colCO2ValuePerYear = new DataGridViewTextBoxColumn();
      colCO2ValuePerYear.Name = "CO2ValuePerYear";
      colCO2ValuePerYear.HeaderText = "CO₂ pro Jahr";
      colCO2ValuePerYear.ReadOnly = true;
      colCO2ValuePerYear.DataPropertyName = "CO2PerDay";
      colCO2ValuePerYear.DefaultCellStyle.BackColor = MekmColors.CO2Rel_BackColor;
      colCO2ValuePerYear.DefaultCellStyle.SelectionBackColor = MekmColors.CO2Rel_BackColor;
      dgv.Columns.Add(colCO2ValuePerYear);

      // The pre-translation grid gets no Dummy column.
      if (pretranslate)
        return;

      // The fill column takes up the remaining width, so the data columns keep their own widths.
      colDummy = new DataGridViewTextBoxColumn();
      colDummy.Name = "Dummy";
      colDummy.HeaderText = "";
      colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colDummy.ReadOnly = true;
      colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
      dgv.Columns.Add(colDummy);

    }



    #endregion


    #region Design Helper Functions

    /// <summary>
    /// Fires on visibility changes among other state changes. Each time, it saves dgvData's layout
    /// under CenterName.
    /// </summary>
    private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
    {
      MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
      // A hidden dgvSum is not updated here. RefreshData copies every column by index before it
      // shows the sum grid.
      if (dgvSum.Visible)
      {
        // Mirrors by column name, so both grids must keep the same names.
        dgvSum.Columns[e.Column.Name].Visible = e.Column.Visible;
        dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
      }
    }

    /// <summary>
    /// Every width change also saves the layout, so the saved widths follow the user's last drag.
    /// </summary>
    private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
      MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
      if (dgvSum.Visible)
      {
        dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
      }
    }

    private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {

      // Checked before everything else: while MaxLoad is set, the row just past the view limit is
      // drawn as a red "..." marker.
      if (MaxLoad && e.RowIndex == MaxLoadValue - 1)
      {
        e.Value = "...";
        e.CellStyle.BackColor = Color.Red;
        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        e.FormattingApplied = true;
        return;
      }

      // Both grids share this handler. Several checks below compare the sender to apply a rule to
      // one grid only.
      RwDataGridView.RwDataGridView dgv = (RwDataGridView.RwDataGridView)sender;

      // Stat labels are applied in dgvData only. Several states share one label, and unknown
      // values show their enum name or number.
      if (e.Value != null && e.Value.GetType() != typeof(DBNull) && dgv == dgvData && e.ColumnIndex == colStat.Index)
      {

        switch ((BtrStateTypes)e.Value)
        {
          case BtrStateTypes.BtrNewValue:
            e.Value = "BTR";
            break;
          case BtrStateTypes.BtrNewValue3:
            e.Value = "BTR";
            break;

          case BtrStateTypes.BtrValueSetRel:
            e.Value = "Set UserBTR";
            break;

          case BtrStateTypes.SetBtr:
            e.Value = "SET";
            break;
          case BtrStateTypes.BtrValuePowerOff:
            e.Value = "OFF";
            break;
          case BtrStateTypes.BtrValuePowerOn:
            e.Value = "ON";
            break;
          case BtrStateTypes.BtrValueCyclic:
            e.Value = "Cyclic";
            break;

          case BtrStateTypes.BtrOldValue:
            e.Value = "BTR-X";
            break;
          case BtrStateTypes.BtrValuePowerOffBeforeMidnight:
            e.Value = "OFF-0";
            break;
          case BtrStateTypes.BtrValueManualPowerOff:
            e.Value = "OFF-X";
            break;
          case BtrStateTypes.BtrValueManualPowerOn:
            e.Value = "ON-X";
            break;
          case BtrStateTypes.BtrValueCyclicMidnight:
            e.Value = "Cyclic-0";
            break;
          case BtrStateTypes.FirstRelative:
            e.Value = "Relativ";
            break;

          default:
            e.Value = e.Value.ToString();
            break;
        }

        // FormattingApplied followed by a return keeps the later type checks from reformatting the
        // label.
        e.FormattingApplied = true;
        return;
      }

      // Matched by name prefix. EffValue is the only column name from AddColumns that starts with
      // "Eff". dgvSum is excluded, so the sum and average rows always show their Eff value.
      if (dgv == dgvData
            && dgv.Columns[e.ColumnIndex].Name.StartsWith("Eff"))
      {

        PossibleModulProperties properties;

        // The module type comes from the hidden ModulType column of the same row. A non-Int32
        // value counts as a type with no properties, which blanks the Eff cells.
        Object o = dgv.Rows[e.RowIndex].Cells[colModulType.Index].Value;

        if (o != null && o.GetType() == typeof(Int32))
          properties = GlobalModulTypes.GetPossibleProperties((Int32)o);
        else
          properties = GlobalModulTypes.PossiblePropertiesNone;

        // Blanked and returned, so the Int64 formatting further down does not print a value for
        // such modules.
        if (!properties.HasEffectiveBtr)
        {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }
      }


      // In dgvSum this column is bound to ModulCount and shows "n" followed by the module or
      // modules word; 0 or less shows nothing.
      if (dgv == dgvSum && colMinBtrTime.Visible && e.ColumnIndex == colMinBtrTime.Index && e.Value != null && e.Value.GetType() == typeof(Int32))
      {
        if ((Int32)e.Value <= 0)
          e.Value = "";
        else
          if ((Int32)e.Value == 1)
          e.Value = e.Value.ToString() + " " + CommonTranslations.Modul;
        else
          e.Value = e.Value.ToString() + " " + CommonTranslations.Modules;
        e.FormattingApplied = true;
      }

      // Stored times are UTC and shown in local time. NullDate shows empty. This overrides the
      // column's Format string.
      if (e.Value != null && e.Value.GetType() == typeof(DateTime))
      {
        if ((DateTime)e.Value == Globals.NullDate)
          e.Value = "";
        else
        {
          // ToLocalTime treats a value of Unspecified kind as UTC, so stored times read back
          // without a kind are shifted to local time.
          DateTime d = ((DateTime)e.Value).ToLocalTime();
          // A BtrTime from today shows only the clock time, except during Excel export, which
          // always writes date and time.
          if (e.ColumnIndex == colBtrTime.Index && !ExcelExportRunning)
          {
            if (d.Date == DateTime.Today)
              e.Value = d.ToLongTimeString();
            else
              e.Value = d.ToShortDateString() + " " + d.ToLongTimeString();
          }
          else
            e.Value = d.ToShortDateString() + " " + d.ToLongTimeString();
        }

        e.FormattingApplied = true;
      }

      // Negative counters show empty. The Eff column is formatted as hours, every other Int64 as
      // kg.
      if (e.Value != null && e.Value.GetType() == typeof(Int64))
      {
        if ((Int64)e.Value < 0)
          e.Value = "";
        else
          if (colEffBtrValue.Visible && e.ColumnIndex == colEffBtrValue.Index)
            e.Value = LocalFormatBtr((Int64)e.Value);
        else
          e.Value = LocalFormatCO2((Int64)e.Value);

        e.FormattingApplied = true;
      }

      // The factor comes as a float (the views cast it, the average row holds the mean).
      if (colCO2Factor.Visible && e.ColumnIndex == colCO2Factor.Index)
      {
        // Convert.ToInt32 on a floating value rounds to the nearest whole number, halves to even.
        // Example: 1250.6 gives 1251, shown as "12.51 kg/h".
        if (e.Value == null || e.Value.GetType() == typeof(DBNull) || Convert.ToInt32(e.Value) < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2PerH(Convert.ToInt32(e.Value));

        e.FormattingApplied = true;
      }

      // The day rate is truncated to a whole count before formatting. Example: 12345.7 becomes
      // 12345 and shows as "123 kg".
      if (e.Value != null && e.Value.GetType() == typeof(double) && colCO2ValuePerDay.Visible && e.ColumnIndex == colCO2ValuePerDay.Index)
      {
        if ((double)e.Value < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2((Int64)(double)e.Value);

        e.FormattingApplied = true;
      }

      if (e.Value != null && e.Value.GetType() == typeof(double) && colCO2ValuePerWeek.Visible && e.ColumnIndex == colCO2ValuePerWeek.Index)
      {
        // The week rate truncates before it multiplies, because the cast binds tighter than "* 7".
        // Example: 1234.9 becomes 1234, times 7 gives 8638, shown as "86 kg".
        if ((double)e.Value < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2((Int64)(double)e.Value * 7);

        e.FormattingApplied = true;
      }


      // The month rate multiplies first, by the mean month of 365.25 / 12 = 30.4375 days. Example:
      // 1000 per day gives 30437, shown as "304 kg".
      if (e.Value != null && e.Value.GetType() == typeof(double) && colCO2ValuePerMonth.Visible && e.ColumnIndex == colCO2ValuePerMonth.Index)
      {
        if ((double)e.Value < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2((Int64)((double)e.Value * 30.4375));

        e.FormattingApplied = true;
      }

      // The quarter is three mean months, 3 × 30.4375 = 91.3125 days. Example: 1000 per day gives
      // 91312, shown as "913 kg".
      if (e.Value != null && e.Value.GetType() == typeof(double) && colCO2ValuePer3Month.Visible && e.ColumnIndex == colCO2ValuePer3Month.Index)
      {
        if ((double)e.Value < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2((Int64)((double)e.Value * 91.3125));

        e.FormattingApplied = true;
      }

      // The year is 365.25 days. Example: 1000 per day gives 365250; 3652.5 rounds half to even
      // and shows as "3652 kg".
      if (e.Value != null && e.Value.GetType() == typeof(double) && colCO2ValuePerYear.Visible && e.ColumnIndex == colCO2ValuePerYear.Index)
      {
        if ((double)e.Value < 0)
          e.Value = "";
        else
          e.Value = LocalFormatCO2((Int64)((double)e.Value * 365.25));

        e.FormattingApplied = true;
      }

    }

    /// <summary>
    /// Formats seconds with the user's FormatBtr setting. During export the hours unit is cut off
    /// the end, so the cell holds only the number.
    /// </summary>
    private String LocalFormatBtr(Int64 seconds)
    {
      String s = MekmUserSettings.UserSettings.FormatBtr(seconds);

      // Only a text that ends in the unit is trimmed; any other format passes unchanged.
      if (ExcelExportRunning && s.EndsWith(CommonTranslations.BtrHoursUnit))
      {
        s = s.Substring(0, s.Length - CommonTranslations.BtrHoursUnit.Length).TrimEnd();
      }

      return s;
    }

    private String LocalFormatCO2(Int64 co100)
    {
      // Input is in hundredths of kg. Math.Round on a double rounds halves to even. Example: 12345
      // gives "123 kg", 12350 gives "124 kg", 12250 gives "122 kg".
      String s = ((Int32)Math.Round((double)co100 / 100)).ToString();

      // Screen output gets the unit appended; export gets the bare rounded number.
      if (!ExcelExportRunning)
      {
        s = s + " " + "kg";
      }

      return s;
    }

    /// <summary>
    /// Input is hundredths of kg per hour, with two decimals kept in the output.
    /// </summary>
    private String LocalFormatCO2PerH(Int64 co100)
    {
      // The decimal separator follows the current culture. Example: 1250 gives "12.50 kg/h".
      String s = ((double)co100 / 100).ToString("0.00");

      if (!ExcelExportRunning)
      {
        s = s + " " + "kg/h";
      }

      return s;
    }
    #endregion


    #region Device Change Events

    public override void RefreshData(ValsaRa.SoftwareUser softwareUser, Boolean ForceReload)
    {

      // While inactive, only the need for a full reload is recorded; it is applied on the next
      // call.
      if (!Activated)
      {
        if (softwareUser != actualSoftwareUser || ForceReload)
          SaveForceReload = true;
        return;
      }


      // Same user and no forced reload: only the data is reloaded, and the session and rights stay
      // as they are.
      if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
      {
        // The bool overload with FilterChanged false re-queries the active mode. In latest-values
        // mode it also keeps the scroll position.
        RefreshData(false);
        return;
      }

      // Cleared before the rebuild, so a stored request is used once.
      SaveForceReload = false;

      // Rights are updated even while Updating, before that early return.
      SetSoftwareRights(softwareUser);

      if (Updating)
        return;

      // Without any view right, the session and tables are emptied and the control is disabled.
      if (!mayViewPart)
      {
        session.ClearSession();
        session.RootSelected = false;

        dtBtrView.Clear();
        dtCO2Max.Clear();

        // Disabling the whole control also blocks the toolbar until the rights allow viewing
        // again.
        Enabled = false;
        tablePartlyRights.Visible = false;
        if (InvisibleTab.SelectedTab != tabPageNoRights)
          InvisibleTab.SelectedTab = tabPageNoRights;
        return;
      }

      // The partial-rights banner shows only when some, but not all, selected scopes allow
      // viewing.
      tablePartlyRights.Visible = !mayViewAll;

      Enabled = true;

      // The session is rebuilt from the current selection on every full refresh.
      session.ClearSession();

      if (mayViewAll)
      {
        // With full rights every selected module enters the session, and RootSelected is passed
        // on.
        session.AddItemIDs(SelectedModulRows.ModulIDs);
        session.RootSelected = this.RootSelected;
        session.HideModulType_NoEasyKey = true;
      }
      else
      {

        // With partial rights, only modules with the ViewBtr scope right enter the session.
        // Modules of type 255 are always left out.
        foreach (DataSetMekm3.ModulesRow moduleRow in SelectedModulRows)
        {
          if (moduleRow.ModulType != 255)
          {
            // mayViewAll is false in this branch, so the per-module scope check decides alone.
            if (mayViewAll
              || actualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.BtrView, moduleRow.ModulID))
            {
              session.AddItemID(moduleRow.ModulID);
            }
          }
        }

        session.HideModulType_NoEasyKey = true;
      }


      OldestBtrEntry = Globals.NullDate;

      try {

        // Any failure here leaves OldestBtrEntry at NullDate.
        object o = Database.Dl.taDlBtrView.GetOldestBtrTimeFromSession(session.SessionID);
        // Only a DateTime result is used. Any other result, such as DBNull, leaves NullDate.
        if (o != null && o.GetType() == typeof(DateTime))
          OldestBtrEntry = (DateTime)o;

      }
      catch { }

      // Prev and First are enabled only while older data exists before the current range.
      if (OldestBtrEntry < this.FilterStart)
      {
        toolBtnPrev.Enabled = true;
				toolBtnFirst.Enabled = true;
      }
      else
      {
        toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;
      }

      // An empty session shows the no-data page before any query is run.
      if (!mayViewPart)
        InvisibleTab.SelectedTab = tabPageNoRights;
      else if (session.IDs.Count == 0)
        InvisibleTab.SelectedTab = tabPageNoData;
      else
        InvisibleTab.SelectedTab = tabPageData;

      // Full reload: the tables are cleared and the query runs against the rebuilt session.
      RefreshData(true);

    }

    /// <summary>
    /// A change of the shown data (DxLog, Log, ChangedModul) starts tmrRefresh on the UI thread; the notify
    /// client calls from its own thread. Several notifications give one refresh.
    /// </summary>
    private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
    {
        // Notifications of any other refresh mode are ignored.
        if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
            return;
        // A null table list counts as a change to any table, so only a list without DxLog, Log and
        // ChangedModul is skipped.
        if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul))
            return;
        // BeginInvoke needs a window handle; without one the notification is dropped.
        if (IsDisposed || !IsHandleCreated)
            return;
        BeginInvoke((MethodInvoker)delegate
        {
            // Checked again on the UI thread, because the control may be disposed between posting
            // and running.
            if (!IsDisposed) tmrRefresh.Start();
        });
    }

    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
      try {

        // Stopped first so each start yields a single refresh. A tick after disposal is ignored.
        tmrRefresh.Stop();
        RefreshData(false);

      }
      catch (ObjectDisposedException)
      {
        return;
      }
    }

    private void dgvSum_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
    {
      // Keeps dgvSum exactly two rows tall, measured from the first row plus 2 px.
      Int32 height = dgvSum.Rows[0].Height + 2;

      // Example: a first row of 22 px gives a height of 2 × 24 = 48.
      if (dgvSum.Height != 2 * height)
      {
        dgvSum.Height = 2 * height;
      }
    }

    /// <summary>
    /// Loads the active mode's tables and picks the data or no-data page. With FilterChanged true
    /// it clears, re-queries and reapplies headers, label and sort. With false it only re-queries
    /// and rebuilds the sum rows.
    /// </summary>
    private void RefreshData(Boolean FilterChanged)
    {
      if (Updating)
        return;

      if (!Activated)
        return;

      // Without any view right nothing is loaded, and the no-rights page set by RefreshData(user,
      // force) stays.
      if (!mayViewPart)
        return;

      Boolean hasData = false;

      // Restored in the finally block, so a failing query does not leave the wait cursor.
      Cursor old = Cursor.Current;
      try {

        Cursor.Current = Cursors.WaitCursor;

        byte[] oldTimestamp = this.BtrMaxTimestamp;
        // The newest stored timestamp is read on every load, in every mode.
        this.BtrMaxTimestamp = Database.Dx.taDxBtr.GetMaxTimestamp();

        if (FilterChanged)
        {
          // The row count is set to 0 before the tables are cleared, so the virtual grid stops
          // asking CellValueNeeded for rows that no longer exist.
          if (dgvData.VirtualMode)
          {
            dgvData.RowCount = 0;
            dtCO2Max.Clear();
            dtBtrView.Clear();
            // Repaints the emptied grid at once, before the new query runs.
            dgvData.Refresh();
          }
          else
          {
            dtCO2Max.Clear();
            dtBtrView.Clear();
          }


          // The first character of the type picks the query: "xx" loads the latest values, 'r'
          // loads ranges with sum rows. Any other type throws.
          if (ActualFilterBlockType == "xx")
          {
            // Latest values have no sum rows, so the sum grid is hidden.
            dgvSum.Visible = false;

            // The tick counts and console lines only time the query; they do not affect the data.
            long s = DateTime.Now.Ticks;
						Console.WriteLine("start taDlBtrMax.FillBySessionAndMaxValues");
            Database.Dl.taDlCO2Max.Fill(dtCO2Max, session.SessionID, Globals.MaxDate, 30);
						Console.WriteLine("end " + (new TimeSpan(DateTime.Now.Ticks - s).ToString()));
            dgvData.DataSource = dtCO2Max;
						Console.WriteLine("DataSource = dtBtrMax " + (new TimeSpan(DateTime.Now.Ticks - s).ToString()));

            // SwitchViewMode also restores the saved layout and rebuilds the column menu; its
            // result picks the page.
            hasData = SwitchViewMode(dgvData);


          }
          else if (ActualFilterBlockType[0] == 'r')
          {
            // The local range bounds are converted to UTC for the query.
            Database.Dl.taDlRelCO2View.Fill(dtRelCO2View, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);

            dgvData.DataSource = dtRelCO2View;

            hasData = SwitchViewMode(dgvData);

            // Sum and average rows appear only when the range returned detail rows; otherwise
            // dgvSum is hidden.
            if (dtRelCO2View.Rows.Count > 0)
            {
              // The sum row is named with the Sum text plus ":". The same session and range as the
              // detail query are passed.
              Database.Dl.taDlRelCO2View.FillBySum(dtRelCO2SumView, session.SessionID, CommonTranslations.Sum + ":", FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);

              // The sum comes from the first row. The average row is built from it and added to
              // the same table as a second row.
              DataSetDl.DlCO2GetMinMaxValuesRow sumRow = dtRelCO2SumView[0];
              DataSetDl.DlCO2GetMinMaxValuesRow avgrow = (DataSetDl.DlCO2GetMinMaxValuesRow)dtRelCO2SumView.NewRow();

              avgrow.ModulID = Guid.Empty;
              // Uses the same key and default as PreTranslate.
              avgrow.Name = base.Translate("Average", "Durchschnitt:");

              avgrow.Deleted = sumRow.Deleted;
              avgrow.ModulType = sumRow.ModulType;

              // Null columns are left null on the average row; a typed row throws when a null
              // column is read, so each read is guarded.
              if (!sumRow.IsMinBtrTimeNull())
                avgrow.MinBtrTime = sumRow.MinBtrTime;
              if (!sumRow.IsMaxBtrTimeNull())
                avgrow.MaxBtrTime = sumRow.MaxBtrTime;

              if (!sumRow.IsCO2FactorNull())
                avgrow.CO2Factor = sumRow.CO2Factor;

              // The factor is moved off the sum row, so it shows only on the average row.
              sumRow.SetCO2FactorNull();

              if (!sumRow.IsModulCountNull())
              {
                avgrow.ModulCount = sumRow.ModulCount;

                // With a null or zero module count, the average row keeps only the copied times
                // and factor, and no division by zero occurs. Example: sum CO2 9000 over 3 modules
                // gives an average of 3000.
                if (sumRow.ModulCount > 0)
                {
                  if (!sumRow.IsTimespanInDaysNull())
                    avgrow.TimespanInDays = sumRow.TimespanInDays / sumRow.ModulCount;

                  if (!sumRow.IsRuntimeCounterNull())
                    avgrow.RuntimeCounter = sumRow.RuntimeCounter / sumRow.ModulCount;

                  if (!sumRow.IsEffectiveCounterNull())
                    avgrow.EffectiveCounter = sumRow.EffectiveCounter / sumRow.ModulCount;

                  if (!sumRow.IsCO2Null())
                    avgrow.CO2 = sumRow.CO2 / sumRow.ModulCount;

                  if (!sumRow.IsCO2PerDayNull())
                    avgrow.CO2PerDay = sumRow.CO2PerDay / sumRow.ModulCount;
                }
              }

              // Added as the second row, after the sum row at index 0.
              dtRelCO2SumView.AddDlCO2GetMinMaxValuesRow(avgrow);

              // Copies visibility and width by index, which holds only while AddColumns adds the
              // same sequence to both grids. dgvSum's extra trailing Dummy2 column is left alone.
              foreach (DataGridViewColumn col in dgvData.Columns)
              {
                dgvSum.Columns[col.Index].Visible = col.Visible;
                dgvSum.Columns[col.Index].Width = col.Width;
              }

              // Shown only after the widths and visibility match dgvData.
              dgvSum.Visible = true;
              // Keeps the grid exactly two rows tall, one for the sum and one for the average row,
              // plus 2 px per row.
              dgvSum.Height = (dgvSum.Rows[0].Height + 2) * 2;

            }
            else
              dgvSum.Visible = false;
          }
          else
            throw new NotSupportedException();

          // Sorting is applied after the new table is bound, since the sort sits on that table's
          // DefaultView.
          SetFilterRangeText();

          ApplySort();
        }
        else
        {
          // A reload without a filter change, as after a notification or a same-user refresh,
          // keeps the current view as far as possible.
          if (ActualFilterBlockType == "xx")
          {
            // Read before the table is cleared and refilled, while the old rows are still shown.
            Int32 first = dgvData.FirstDisplayedScrollingRowIndex;
            dtCO2Max.Clear();

            long s = DateTime.Now.Ticks;
            Console.WriteLine("start taDlBtrMax.FillBySessionAndMaxValues");
            Database.Dl.taDlCO2Max.Fill(dtCO2Max, session.SessionID, Globals.MaxDate, 30);
            Console.WriteLine("end " + (new TimeSpan(DateTime.Now.Ticks - s).ToString()));
            dgvData.DataSource = dtCO2Max;
            Console.WriteLine("DataSource = dtBtrMax " + (new TimeSpan(DateTime.Now.Ticks - s).ToString()));

            // Restores the scroll position after the reload. Setting it throws when fewer rows
            // come back, and that throw is ignored.
            try { dgvData.FirstDisplayedScrollingRowIndex = first; } catch { }
            hasData = SwitchViewMode(dgvData);
          }
          else if (ActualFilterBlockType[0] == 'r')
          {
            // Rebuilds the detail and sum tables the same way as the filter-change path. It leaves
            // dgvSum's visibility, the column sync, the label and the sort as they are.
            Database.Dl.taDlRelCO2View.Fill(dtRelCO2View, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);

            dgvData.DataSource = dtRelCO2View;

            hasData = SwitchViewMode(dgvData);

            Database.Dl.taDlRelCO2View.FillBySum(dtRelCO2SumView, session.SessionID, CommonTranslations.Sum + ":", FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);

            DataSetDl.DlCO2GetMinMaxValuesRow sumRow = dtRelCO2SumView[0];
            DataSetDl.DlCO2GetMinMaxValuesRow avgrow = (DataSetDl.DlCO2GetMinMaxValuesRow)dtRelCO2SumView.NewRow();


            avgrow.ModulID = Guid.Empty;
            avgrow.Name = base.Translate("Average", "Durchschnitt:");

            avgrow.Deleted = sumRow.Deleted;
            avgrow.ModulType = sumRow.ModulType;

            if (!sumRow.IsMinBtrTimeNull())
              avgrow.MinBtrTime = sumRow.MinBtrTime;
            if (!sumRow.IsMaxBtrTimeNull())
              avgrow.MaxBtrTime = sumRow.MaxBtrTime;

            if (!sumRow.IsCO2FactorNull())
              avgrow.CO2Factor = sumRow.CO2Factor;

            // As on the filter-change path, the factor moves from the sum row to the average row.
            sumRow.SetCO2FactorNull();

            if (!sumRow.IsModulCountNull())
            {
              avgrow.ModulCount = sumRow.ModulCount;

              if (sumRow.ModulCount > 0)
              {
                if (!sumRow.IsTimespanInDaysNull())
                  avgrow.TimespanInDays = sumRow.TimespanInDays / sumRow.ModulCount;

                if (!sumRow.IsRuntimeCounterNull())
                  avgrow.RuntimeCounter = sumRow.RuntimeCounter / sumRow.ModulCount;

                if (!sumRow.IsEffectiveCounterNull())
                  avgrow.EffectiveCounter = sumRow.EffectiveCounter / sumRow.ModulCount;

                if (!sumRow.IsCO2Null())
                  avgrow.CO2 = sumRow.CO2 / sumRow.ModulCount;

                if (!sumRow.IsCO2PerDayNull())
                  avgrow.CO2PerDay = sumRow.CO2PerDay / sumRow.ModulCount;
              }
            }

            dtRelCO2SumView.AddDlCO2GetMinMaxValuesRow(avgrow);
          }
          else
            throw new NotSupportedException();
        }

        // The page follows SwitchViewMode's row check. The tab is set only when it differs.
        if (hasData)
        {
          if (InvisibleTab.SelectedTab != tabPageData)
            InvisibleTab.SelectedTab = tabPageData;
        }
        else
        {
          if (InvisibleTab.SelectedTab != tabPageNoData)
            InvisibleTab.SelectedTab = tabPageNoData;
        }

      }
      finally
      {
        Cursor.Current = old;
      }
    }

    /// <summary>
    /// Returns the BtrTime of the last row in DefaultView order. Preload passes it as the point to
    /// continue after.
    /// </summary>
    private DateTime GetLastBtrTimeFromDtBtrView()
    {

      // Uses the last row in DefaultView order; an empty table gives NullDate.
      if (dtBtrView.Rows.Count > 0)
        return (DateTime)dtBtrView.DefaultView[dtBtrView.Rows.Count - 1][colBtrTime.DataPropertyName];

      return Globals.NullDate;
    }


    #endregion
    #region Select ViewMode

    /// <summary>
    /// Prepares headers, saved layout and menu for the active mode and reports whether that mode's
    /// table has rows. Called after each bind in RefreshData(bool) and once by Init.
    /// </summary>
    private Boolean SwitchViewMode(RwDataGridView.RwDataGridView dgv)
    {

      if (ActualFilterBlockType[0] == 'r')
      {
        // Headers are translated first. The blanks set below then hide the columns that do not
        // apply to this mode from the column menu.
        TranslateColumns(dgv.Columns, 0, colCO2ValuePerYear.Index, true);

        if (!localAdminMode)
        {
          this.colOrderID.HeaderText = "";
          this.colStat.HeaderText = "";
        }
        // In range mode the BtrTime header is blanked, which removes that column from the column
        // menu.
        this.colBtrTime.HeaderText = "";

        // The saved layout for CenterName is restored only after the headers are set.
        MekmUserSettings.UserSettings.RestoreDataGridView(dgv, CenterName, true, false);

        AddToolStripMenueItems(dgv.Columns);

        // Range mode always runs without virtual mode; the rows come from the bound table.
        dgvData.VirtualMode = false;
        dgvData.ContextMenueStripEnabled = true;
        lblViewOnlyOneMillion.Visible = false;

        MaxLoad = false;

        // The return value decides between the data page and the no-data page.
        return dtRelCO2View.Rows.Count > 0;
      }
      else
      {
        TranslateColumns(dgv.Columns, 0, colCO2ValuePerYear.Index, true);

        if (!localAdminMode)
        {
          this.colOrderID.HeaderText = "";
          this.colStat.HeaderText = "";
        }

        // Latest-values mode blanks the range columns and all five rate columns, which removes
        // them from the menu.
        this.colMinBtrTime.HeaderText = "";
        this.colMaxBtrTime.HeaderText = "";
        this.colTimeSpan.HeaderText = "";


        this.colCO2ValuePerDay.HeaderText = "";
        this.colCO2ValuePerWeek.HeaderText = "";
        this.colCO2ValuePerMonth.HeaderText = "";
        this.colCO2ValuePer3Month.HeaderText = "";
        this.colCO2ValuePerYear.HeaderText = "";

        MekmUserSettings.UserSettings.RestoreDataGridView(dgv, CenterName, true, false);




        // The menu is rebuilt only for dgvData; the 'r' branch rebuilds it for whichever grid is
        // passed.
        if (dgv == dgvData)
          AddToolStripMenueItems(dgv.Columns);

        if (ActualFilterBlockType == "xx")
        {


          dgvData.VirtualMode = false;
          dgvData.ContextMenueStripEnabled = true;
          lblViewOnlyOneMillion.Visible = false;
          MaxLoad = false;
          return dtCO2Max.Rows.Count > 0;
        }
        // Reached by any type that neither starts with 'r' nor equals "xx".
        throw new NotSupportedException();
      }
    }
    #endregion


    #region ToolStrip
    /// <summary>
    /// Sets the toolbar images and fills the range combo and its lookup tables. It must run before
    /// the combo's SelectedIndex is set, because it adds the items.
    /// </summary>
    protected void SetToolStripIcons()
    {

      tbMenue.Renderer = new MekmToolStripReender();

      // The toolbar's image size follows the user's icon size.
      this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

      this.btnColumn.Image = MEKM3.RessourceIcons.ShowColumns.ToBitmap();
      this.btnRefresh.Image = MEKM3.RessourceIcons.RefreshMan.ToBitmap();
      this.btnExportToExcel.Image = MEKM3.RessourceIcons.ExportExcel.ToBitmap();

      this.btnUserDefinedRange.Image = MEKM3.RessourceIcons.UserDefinedRange.ToBitmap();
      this.btnUserDefinedRange.Visible = true;

      this.toolBtnFirst.Image = MEKM3.RessourceIcons.ArchivFirst.ToBitmap();
      this.toolBtnLast.Image = MEKM3.RessourceIcons.ArchivLast.ToBitmap();
      this.toolBtnNext.Image = MEKM3.RessourceIcons.ArchivNext.ToBitmap();
      this.toolBtnPrev.Image = MEKM3.RessourceIcons.ArchivPrev.ToBitmap();

      // Both tables line up by index with the combo items added below: 0 "xx" latest values, 1
      // "rw" one week, 2 "rm" one month, 3 "rm" with count 3 as a quarter, 4 "ry" one year.
      FilterBlockCount = new int[] { 0, 1, 1, 3, 1, 1, 1, 1, 2, 3, 1, 0, Int32.MaxValue };

      FilterBlockType = new string[] { "xx", "rw", "rm", "rm", "ry" };


      this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataMax);

      this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataRelWeek);
      this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataRelMonth);
      this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataRelQuart);
      this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataRelYear);

      this.UserDefinedIndexValue = 11;


      Int32 maxTextWidth = 0;

      // A Graphics from this control measures each item in the combo's font.
      using (Graphics g = CreateGraphics())
      {
        foreach (String s in toolCmbHistTime.Items)
        {
          int mw = (int)g.MeasureString(s, toolCmbHistTime.Font).Width;
          if (mw > maxTextWidth)
            maxTextWidth = mw;
        }
      }

      // The width is the widest item plus padding, two borders and the dropdown scrollbar.
      // Example: 120 + 4 + 2 + 17 = 143.
      toolCmbHistTime.Size = new Size(maxTextWidth + toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);


      picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
    }

    /// <summary>
    /// Computes the exclusive end from FilterStart. Example: "rm" with count 3 gives three months.
    /// </summary>
    protected void CalcEndFilter()
    {
      // Only the types listed get a computed end; any other type keeps the previous FilterEnd and
      // goes on to the checks below.
      switch (ActualFilterBlockType)
      {
        case "ld":
          // "ld" counts days: count 1 ends at the next midnight.
          FilterEnd = FilterStart.AddDays(ActualFilterBlockCount);
          break;
        case "lw":
        case "rw":
          // Example: "rw" starting on a Monday with count 1 ends at the following Monday's
          // midnight, exclusive.
          FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount);
          break;
        case "lm":
        case "rm":
          // AddMonths keeps the day, so a range that starts on the 1st ends on the 1st.
          FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
          break;
        case "ly":
        case "ry":
          FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
          break;
        case "ra":
          FilterEnd = Globals.MaxDate;
          // An all-time range has nothing older to page to.
          toolBtnPrev.Enabled = false;
					toolBtnFirst.Enabled = false;
          return;
        case "la":
        case "xx":
          // Latest values and "la" are open-ended and skip the Prev/First update below.
          FilterEnd = Globals.MaxDate;
          return;
      }

      // A range reaching the present becomes open-ended, so new data keeps showing and Next stays
      // without effect.
      if (FilterEnd >= DateTime.Now)
        FilterEnd = Globals.MaxDate;

      // Same Prev/First rule as in RefreshData(user, force) and in the combo handler.
      if (OldestBtrEntry < this.FilterStart)
      {
        toolBtnPrev.Enabled = true;
        toolBtnFirst.Enabled = true;
      }
      else
      {
        toolBtnPrev.Enabled = false;
        toolBtnFirst.Enabled = false;
      }

    }

    /// <summary>
    /// Resets to the period containing today. Next and Last are disabled because nothing lies after
    /// it.
    /// </summary>
    protected void CalcDefaultFilter()
    {
      // The end stays open until a paging button or a dialog recomputes it.
      FilterEnd = Globals.MaxDate;

      toolBtnLast.Enabled = false;
      toolBtnNext.Enabled = false;
      // Prev and First start enabled; the types with no earlier range disable them below.
      toolBtnPrev.Enabled = true;
			toolBtnFirst.Enabled = true;

      // Latest-values and all-time modes hide paging and range entry.
      if (ActualFilterBlockType == "la" || ActualFilterBlockType == "xx")
      {
        toolBtnLast.Visible = false;
        toolBtnNext.Visible = false;
        toolBtnPrev.Visible = false;
				toolBtnFirst.Visible = false;
        btnUserDefinedRange.Visible = false;
      }
      else
      {
        toolBtnLast.Visible = true;
        toolBtnNext.Visible = true;
        toolBtnPrev.Visible = true;
				toolBtnFirst.Visible = true;
        btnUserDefinedRange.Visible = true;
      }

      try
      {
        switch (ActualFilterBlockType)
        {
          case "ld":
            // "ld" starts at today's midnight.
            FilterStart = DateTime.Now.Date;
            break;
          case "lw":
          case "rw":
            FilterStart = DateTime.Now.Date;
            // Walks back to Monday. Example: a Thursday goes back 3 days.
            while (FilterStart.DayOfWeek != DayOfWeek.Monday)
            {
              FilterStart = FilterStart.AddDays(-1);
            }
            break;
          case "lm":
          case "rm":
            FilterStart = DateTime.Now.Date;
            // Example: any day in a month starts the range on the 1st of that month.
            FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
            break;
          case "ly":
          case "ry":
            FilterStart = new DateTime(DateTime.Now.Year, 1, 1);
            break;
          case "ra":
            FilterStart = Globals.NullDate;
            toolBtnPrev.Enabled = false;
						toolBtnFirst.Enabled = false;
            break;
          case "la":
            FilterStart = Globals.NullDate;
            toolBtnPrev.Enabled = false;
						toolBtnFirst.Enabled = false;
            break;
          case "xx":
            FilterStart = Globals.NullDate;
            toolBtnPrev.Enabled = false;
						toolBtnFirst.Enabled = false;
            break;
          // "lu" keeps the current FilterStart; the combo handler then asks for the range in a
          // dialog.
          case "lu":
            break;
          default:
            break;
        }
      }
      catch
      {
        // If the date math throws, the view falls back to latest values.
        if (toolCmbHistTime.SelectedIndex != 0)
          toolCmbHistTime.SelectedIndex = 0;
      }
    }


    /// <summary>
    /// Rebuilds the column menu on each call, with one checkable item for each column that has a
    /// header.
    /// </summary>
    protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
    {
      // Clearing first keeps items from earlier modes from piling up.
      btnColumn.DropDownItems.Clear();
      foreach (DataGridViewColumn col in Columns)
      {
        // An empty header hides the column from the menu, which is how SwitchViewMode removes
        // columns that do not apply to a mode.
        if (col.HeaderText != "")
        {
          ToolStripMenuItem item = new RwForms.RwToolStripMenuItem_DontClose();
          item.Checked = col.Visible;
          item.Name = col.Name;
          // Header line breaks become spaces, e.g. "Nutzungs-\nstunden" shows as "Nutzungs-
          // stunden".
          item.Text = col.HeaderText.Replace("\r\n", " ").Replace('\n', ' ');
          item.CheckOnClick = true;
          item.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
          btnColumn.DropDownItems.Add(item);
          // The item name is used by CheckedChanged to find the column, and the Tag lets
          // DropDownOpening resync the checks.
          item.Tag = col;

        }
      }
    }

    /// <summary>
    /// Resyncs the checks with the actual visibility, which a layout restore may have changed since
    /// the menu was built.
    /// </summary>
    private void btnColumn_DropDownOpening(object sender, EventArgs e)
    {
      foreach (ToolStripMenuItem item in btnColumn.DropDownItems)
      {
        DataGridViewColumn col = item.Tag as DataGridViewColumn;
        if (col != null)
        {
          item.Checked = col.Visible;
        }
      }
    }

    /// <summary>
    /// Finds the column by the item's Name. Changing Visible raises ColumnStateChanged, which saves
    /// the layout and mirrors the change into dgvSum.
    /// </summary>
    private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
      ToolStripMenuItem item = (ToolStripMenuItem)sender;
      dgvData.Columns[item.Name].Visible = item.Checked;
    }

    /// <summary>
    /// Calls SetOrderFinishTimeByNotRunningOrderStates with the manual search flag first, then
    /// reloads as after a filter change.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      Database.Da.taDaOrders.SetOrderFinishTimeByNotRunningOrderStates((Int32)MekmDsys.OrderFlags.SearchRunningOrdersManuell, 0);
      RefreshData(true);
    }

    private void SetFilterRangeText()
    {
      String fromText = "";
      String toText = "";
      // FilterEnd is exclusive, so one second before it names the last included day. A quarter
      // starting on the first of a month ends on the first of the fourth month, so lastDate falls
      // in the third.
      DateTime lastDate = FilterEnd.AddSeconds(-1);

      switch (ActualFilterBlockType)
      {
        case "lw":
        case "rw":
          // A single week shows its number and its dates from Monday to Sunday, or the start and
          // the end text when open-ended.
          if (ActualFilterBlockCount == 1)
          {
            if (FilterEnd >= Globals.MaxDate)
              toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString()
                                        + "  (" + FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd + ")";
            else
              toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString()
                                        + "  (" + FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
          }
          else if (FilterEnd >= Globals.MaxDate)
            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString()
                                      + " - " + DialogTranslations.ViewDataEnd
                                      + "  (" + FilterStart.ToShortDateString() + " " + DialogTranslations.ViewDataEnd + ")";
          else
            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString()
                                      + " - " + CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(lastDate).ToString()
                                      + "  (" + FilterStart.ToShortDateString() + " - " + lastDate.AddDays(6).ToShortDateString() + ")";
          // Returns because the week label is complete; the shared text assembly below is for the
          // other types.
          return;
        case "lm":
        case "rm":
          fromText = CommonTranslations.GetMonthName(FilterStart.Month) + " " + FilterStart.Year.ToString();
          toText = CommonTranslations.GetMonthName(lastDate.Month) + " " + lastDate.Year.ToString();
          break;
        case "ly":
        case "ry":
          fromText = FilterStart.Year.ToString();
          toText = lastDate.Year.ToString();
          break;
        case "ra":
          toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
          break;
        case "la":
          toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
          return;
        case "xx":
          toolLabelFilterRange.Text = DialogTranslations.ViewDataMax;
          return;
        // User-defined and day ranges show dates. The end shown is the day before the exclusive
        // end.
        default:
          fromText = FilterStart.ToShortDateString();
          toText = lastDate.ToShortDateString();
          break;
      }

      // An open end reads "from - end". A single block shows only its start, e.g. just one month
      // name and year.
      if (FilterEnd >= Globals.MaxDate)
        toolLabelFilterRange.Text = fromText + " - " + DialogTranslations.ViewDataEnd;
      else if (ActualFilterBlockCount == 1)
        toolLabelFilterRange.Text = fromText;
      else
        toolLabelFilterRange.Text = fromText + " - " + toText;
    }

    /// <summary>
    /// Applies the chosen item's count and type, resets the range to the current period and
    /// reloads. The designer also attaches it to the combo's VisibleChanged event.
    /// </summary>
    private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
    {
			Console.WriteLine("timerstop");
      // Stops pending batch loads before the mode changes; DoEvents then handles the queued
      // messages.
      tmrReload.Stop();
			Application.DoEvents();
      // The previous type decides below whether the sort resets and what a cancelled dialog does.
      String oldItem = ActualFilterBlockType;
      ActualFilterBlockCount = 1;
      ActualFilterBlockType = "ld";

      try
      {
        // Count is assigned before type. An index the count table covers but the type table does
        // not (5 to 12) takes that count with type "ld". An index neither covers, such as -1,
        // keeps count 1 and "ld".
        ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
        ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
      }
      catch { }

      // Sets FilterStart to the period containing today and leaves the end open.
      CalcDefaultFilter();

      if (ActualFilterBlockType == "lu")
      {
        toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;


        using (frmLogDateRangeFilter dlg = new frmLogDateRangeFilter(FilterStart, FilterEnd))
        {
          if (dlg.ShowDialog() == DialogResult.OK)
          {
            FilterStart = dlg.StartTime;
            // The dialog's end day is included by moving the exclusive end to the following
            // midnight.
            FilterEnd = dlg.EndTime.AddDays(1);
            toolBtnPrev.Enabled = false;
						toolBtnFirst.Enabled = false;
          }
          else
          {
            // Cancelling returns to index 0 unless the user-defined range was already active.
            if (oldItem != "lu")
              toolCmbHistTime.SelectedIndex = 0;
          }
        }
      }
      else if (OldestBtrEntry < this.FilterStart)
      {
        // Other types use the usual Prev/First rule with the new FilterStart.
        toolBtnPrev.Enabled = true;
				toolBtnFirst.Enabled = true;
      }
      else
      {
        toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;
      }

      // The sort resets only when the mode letter changes: 'l' types sort by time descending, all
      // others by module ascending.
      if (oldItem[0] != ActualFilterBlockType[0])
      {
        if (ActualFilterBlockType[0] == 'l')
        {
          SortColumn = colBtrTime;
          SortColumnOrder = SortOrder.Descending;
        }
        else
        {
          SortColumn = colModulID;
          SortColumnOrder = SortOrder.Ascending;
        }
      }

      // Reloads even after a cancelled dialog. A SelectedIndex change in the cancel path has
      // already run this handler once more, which reloads on its own.
      RefreshData(true);

      dgvData.Focus();
    }

    private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {

    }

    /// <summary>
    /// Sorts through the bound table's DefaultView and sets the header glyphs. Nothing happens
    /// while SortColumn is null.
    /// </summary>
    private void ApplySort()
    {
      if (SortColumn != null)
      {
        String asc;
        if (SortColumnOrder == SortOrder.Descending)
          asc = " DESC";
        else
          asc = " ASC";

        // Range and latest-values modes sort their own tables; any other type throws.
        if (ActualFilterBlockType[0] == 'r')
        {
          // The ModulID column shows names, so it sorts by Name rather than by Guid.
          if (SortColumn.DataPropertyName == "ModulID")
            dtRelCO2View.DefaultView.Sort = "Name" + asc;
          else
            dtRelCO2View.DefaultView.Sort = SortColumn.DataPropertyName + asc;


          // Every column is set back to Programmatic, and only the sort column gets a glyph.
          foreach (DataGridViewColumn col in dgvData.Columns)
          {
            col.SortMode = DataGridViewColumnSortMode.Programmatic;
            if (col.Index == SortColumn.Index)
              col.HeaderCell.SortGlyphDirection = SortColumnOrder;
            else
              col.HeaderCell.SortGlyphDirection = SortOrder.None;
          }

        }
        else if (ActualFilterBlockType == "xx")
        {

            if (SortColumn.DataPropertyName == "ModulID")
              dtCO2Max.DefaultView.Sort = "Name" + asc;
            else
              dtCO2Max.DefaultView.Sort = SortColumn.DataPropertyName + asc;
          
          foreach (DataGridViewColumn col in dgvData.Columns)
          {
            col.SortMode = DataGridViewColumnSortMode.Programmatic;
            if (col.Index == SortColumn.Index)
              col.HeaderCell.SortGlyphDirection = SortColumnOrder;
            else
              col.HeaderCell.SortGlyphDirection = SortOrder.None;
          }
        }
        else
          throw new NotSupportedException();
      }
    }
    /// <summary>
    /// Snaps the oldest entry to the start of its period, then computes the end.
    /// </summary>
    private void toolBtnFirst_Click(object sender, EventArgs e)
    {
      // Only the types listed snap; any other type keeps FilterStart and only recomputes the end.
      switch (ActualFilterBlockType)
      {
        case "ld":
          FilterStart = OldestBtrEntry.Date;
          break;
        case "lw":
        case "rw":
          FilterStart = OldestBtrEntry.Date;
          while (FilterStart.DayOfWeek != DayOfWeek.Monday)
          {
            FilterStart = FilterStart.AddDays(-1);
          }
          break;
        case "lm":
        case "rm":
          // Example: an oldest entry on the 17th of a month gives the 1st of that month.
          FilterStart = new DateTime(OldestBtrEntry.Year, OldestBtrEntry.Month, 1);
          break;
        case "ly":
        case "ry":
          FilterStart = new DateTime(OldestBtrEntry.Year, 1, 1);
          break;
      }

            // Computes the end and the Prev/First state for the new start.
            CalcEndFilter();

            RefreshData(true);

            // After paging back, there is always a later range to page forward to.
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
    }

	
    private void toolBtnPrev_Click(object sender, EventArgs e)
    {

            switch (ActualFilterBlockType)
            {
                case "ld":
                    // Steps back by whole blocks. Example: a quarter moves 3 months.
                    FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount);
                    break;
                case "lw":
                case "rw":
                    FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
                    break;
                case "lm":
                case "rm":
                    FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
                    break;
                case "ly":
                case "ry":
                    FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
                    break;
            }

            // CalcEndFilter also opens the range when its end reaches now.
            CalcEndFilter();

            RefreshData(true);

            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

    private void toolBtnNext_Click(object sender, EventArgs e)
    {
      // An open end has no next range.
      if (FilterEnd < Globals.MaxDate)
      {
        // Ranges are contiguous: the old exclusive end becomes the new start.
        FilterStart = FilterEnd;

        CalcEndFilter();

        RefreshData(true);
      }
    }

    private void toolBtnLast_Click(object sender, EventArgs e)
    {
      // Jumps to the period containing today. CalcDefaultFilter disables Next and Last again,
      // because nothing lies after it.
      CalcDefaultFilter();
      if (OldestBtrEntry < this.FilterStart)
      {
        toolBtnPrev.Enabled = true;
				toolBtnFirst.Enabled = true;
      }
      else
      {
        toolBtnPrev.Enabled = false;
				toolBtnFirst.Enabled = false;
      }

      RefreshData(true);
    }

    private void btnUserDefinedRange_Click(object sender, EventArgs e)
    {
      // All-time and latest-values types have no range to pick.
      if (ActualFilterBlockType == "la" || ActualFilterBlockType == "xx")
        return;

      // Setting SelectedIndex to the value it already has raises no SelectedIndexChanged, so the
      // handler is called directly to reopen the dialog.
      if (ActualFilterBlockType == "lu")
      {
        if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue)
          toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
        else
          toolCmbHistTime_SelectedIndexChanged(null, null);
      }
      else
      {
        // Passes only the period letter, e.g. "rm" gives "m".
        using (frmViewRangeSelect dlg = new frmViewRangeSelect(OldestBtrEntry, DateTime.Now, ActualFilterBlockType.Substring(1), FilterStart))
        {
          // The dialog gets OldestBtrEntry, now, the period letter and the current start. Its Date
          // becomes FilterStart, and the end follows from the current type and count.
          if (dlg.ShowDialog(this) == DialogResult.OK)
          {
            FilterStart = dlg.Date;
            CalcEndFilter();
            RefreshData(true);
          }
        }
      }
    }

    #endregion
    



    /// <summary>
    /// True when both lists have the same count and every selected scope is in actualScopes; order
    /// does not matter.
    /// </summary>
    private Boolean ActualScopesEqual()
    {
      if (SelectedModulRows.Scopes.Count != actualScopes.Count)
        return false;

      foreach (Guid guid in SelectedModulRows.Scopes)
      {
        if (!actualScopes.Contains(guid))
          return false;
      }

      return true;
    }

    /// <summary>
    /// Evaluates the BtrView rights for the user and the selected scopes and keeps the result in
    /// mayViewAll and mayViewPart.
    /// </summary>
    private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
    {
      // An inactive control keeps its old rights.
      if (!Activated)
        return;

      // The rights are reevaluated only when the user or the selected scopes changed.
      if (actualSoftwareUser == softwareUser && ActualScopesEqual())
        return;

      // Remembers the user and the scopes, so the next call with the same inputs is skipped.
      actualSoftwareUser = softwareUser;
      actualScopes.Clear();
      actualScopes.AddRange(SelectedModulRows.Scopes);

      // A null user or an admin sees everything.
      if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
      {
        mayViewAll = true;
        mayViewPart = true;
      }
      else
      {
        // Full view needs the BtrView right in every selected scope.
        mayViewAll =
          actualSoftwareUser.HasScopeRightForAllScopes(
                                      ValsaRa.SoftwareUser.ScopeRightNames.BtrView,
                                      SelectedModulScopes);

        if (mayViewAll)
          mayViewPart = true;
        else
        {
          // Partial rights: at least one selected scope allows ViewBtr.
          mayViewPart =
           actualSoftwareUser.HasScopeRightForOneScope(
                                       ValsaRa.SoftwareUser.ScopeRightNames.BtrView,
                                       SelectedModulScopes);
        }
      }
    }

    /// <summary>
    /// The key for the saved grid layout; Init may replace it per counter type.
    /// </summary>
    String CenterName = "CO2View";
    /// <summary>
    /// Copy of the scopes the rights were last computed for, compared by ActualScopesEqual.
    /// </summary>
    private List<Guid> actualScopes = new List<Guid>();




    #region GridView Events

    /// <summary>
    /// The designer attaches this handler to both grids' Scroll events.
    /// </summary>
    private void dgvData_Scroll(object sender, ScrollEventArgs e)
    {
      if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
      {
        try
        {
          // Keeps dgvSum aligned with dgvData. The failures thrown here are ignored.
          dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
        }
        catch { }

        try
        {
          dgvSum.Columns["Dummy2"].Visible = dgvSum.HorizontalScrollingOffset > 0;
        }
        catch { }
      }



    }

    /// <summary>
    /// Re-applies the spacer column and dgvData's horizontal offset whenever dgvSum changes size;
    /// any failure is ignored.
    /// </summary>
    private void dgvSum_SizeChanged(object sender, EventArgs e)
    {
      try
      {

        if (dgvSum.Columns["Dummy2"] != null
         && dgvSum.Columns["Dummy2"].Visible != (dgvData.HorizontalScrollingOffset > 0))
        {
          dgvSum.Columns["Dummy2"].Visible = dgvData.HorizontalScrollingOffset > 0;
        }

        dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
      }
      catch { }
    }



    /// <summary>
    /// The cell value is the module Guid, since the column is bound to ModulID. Main.Goto opens
    /// that module's CO2 subtab.
    /// </summary>
    private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {

      // Jumping to a module makes sense only when several modules are listed.
      if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && SelectedModulRows.Count > 1 && e.ColumnIndex == colModulID.Index)
        Main.Goto(ctrlMain.MainTrees.Modules, (Guid)dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, ctrlMain.SubTabs.CO2);
      return;
    }

    /// <summary>
    /// Switches the formatters into export mode.
    /// </summary>
    private Boolean ExcelExportRunning = false;

    /// <summary>
    /// Writes an export trace for every session module and for the computer and user name, then
    /// exports dgvData with the formatters in export mode.
    /// </summary>
    private void btnExportToExcel_Click(object sender, EventArgs e)
    {
      try
      {
        // The using block disposes the trace before the export starts.
        using (var trace = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ListExport, ValsaRa.MekmDt.Tables.DlBtrView))
        {
          foreach (var moduleGuid in session.IDs)
            trace.AddManualTrace("Export", moduleGuid, null, null);

          trace.AddManualTrace(ValsaRa.MekmDt.Columns.NetDomainUser, Guid.Empty, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);

        }


        // Drawing stays suspended during the export, so the export formatting never shows on
        // screen.
        SuspendDrawing();

        // While set, the formatters drop units and print full dates.
        ExcelExportRunning = true;
        dgvData.ExportToExcel(false);

      }
      finally
      {
        // Reset even when the export fails, so on-screen formatting returns.
        ExcelExportRunning = false;
        ResumeDrawing();

        // Repaints so the cells are formatted for the screen again.
        dgvData.Invalidate();
      }
    }

    /// <summary>
    /// Supplies cells in virtual mode from dtBtrView, and starts tmrReload for rows beyond what is
    /// loaded.
    /// </summary>
    private void dgvData_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
    {

      // When the user has scrolled far back, more than 100 rows beyond the visible ones, the
      // preload target shrinks to what is already loaded.
      if (!autoPreloadAll && prelaodTo > e.RowIndex + dgvData.DisplayedRowCount(true) + 100)
      {
        prelaodTo = dtBtrView.Rows.Count - 1;
      }

      // A row not yet loaded raises the target and starts the reload timer; the cell stays empty
      // until then.
      if (e.RowIndex >= dtBtrView.Rows.Count)
      {
        if (prelaodTo < e.RowIndex)
        {
          prelaodTo = e.RowIndex;
        }

        Console.WriteLine("dgvData_CellValueNeeded");

        tmrReload.Start();

        return;
      }

      // The fill column has no data property, so it gets an empty value.
      if (e.ColumnIndex == colDummy.Index)
      {
        e.Value = "";
        return;
      }

      // Read through DefaultView, so the index follows the view's sort order.
      e.Value = dtBtrView.DefaultView[e.RowIndex][dgvData.Columns[e.ColumnIndex].DataPropertyName];
    }

    /// <summary>
    /// Records a forced reload requested while the control was inactive.
    /// </summary>
    private Boolean SaveForceReload = false;

    private void tmrReload_Tick(object sender, EventArgs e)
    {
      tmrReload.Stop();

      // Ticks after disposal or outside virtual mode are ignored.
      if (session == null || !dgvData.VirtualMode)
        return;

      if (prelaodTo >= dtBtrView.Rows.Count)
      {

        Int32 loaded = Preload();

        // Repaints only when the visible rows reach into the block just loaded.
        if (dgvData.FirstDisplayedScrollingRowIndex < dtBtrView.Rows.Count
          && dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) > dtBtrView.Rows.Count - loaded)
        {
          // Example: 2000 rows after loading 1000, with rows 1500 to 1529 shown: 1500 < 2000 and
          // 1530 > 1000, so the grid repaints.
          dgvData.Invalidate();
        }
      }

      // The timer keeps running until the target row is loaded.
      if (prelaodTo >= dtBtrView.Rows.Count)
      {
        tmrReload.Start();
      }
      else
      {
        barLoadState.Visible = false;
        // The context menu comes back only once every grid row is backed by loaded data.
        if (dtBtrView.Rows.Count >= dgvData.RowCount)
          dgvData.ContextMenueStripEnabled = true;
      }
    }

    /// <summary>
    /// Fetches the next batch after the last loaded time and updates the progress bar. It returns
    /// the number of rows added, which is 0 at the end and after a SqlException.
    /// </summary>
    private int Preload()
    {
      try {

        Int32 loaded = 0;

        // A single module uses the per-module query. Both continue after the last loaded time and
        // take up to 1000 rows per call.
        if (session.IDs.Count == 1)
        {
          loaded = Database.Dl.taDlBtrView.FillByModulIDAndFilterTop(dtBtrView, 1000, session.SessionID, session.IDs[0], FilterStart.ToUniversalTime(), GetLastBtrTimeFromDtBtrView());
        }
        else
        {
          loaded = Database.Dl.taDlBtrView.FillBySessionAndFilterTop(dtBtrView, 1000, session.SessionID, FilterStart.ToUniversalTime(), GetLastBtrTimeFromDtBtrView());
        }

        // An empty batch means the end is reached: the target is clamped and the grid shrinks to
        // the rows actually present.
        if (loaded == 0)
        {
          // Example: 2500 rows loaded and an empty batch give a target of 2499 and a RowCount of
          // 2500.
          prelaodTo = dtBtrView.Rows.Count - 1;
          dgvData.RowCount = dtBtrView.DefaultView.Count;
        }

        Int32 max = Math.Max(prelaodTo + 1, dtBtrView.Rows.Count);

        // Raise Maximum before Value when growing and lower Value before Maximum when shrinking,
        // so Value never sits above Maximum, which ProgressBar rejects with an exception. Example:
        // Maximum 1000, target 2499, 2000 rows loaded gives max 2500; Maximum is set to 2500
        // first, then Value to 2000.
        if (max > barLoadState.Maximum)
        {
          barLoadState.Maximum = max;
          barLoadState.Value = dtBtrView.Rows.Count;
        }
        else
        {
          barLoadState.Value = dtBtrView.Rows.Count;
          barLoadState.Maximum = max;
        }
        barLoadState.Visible = dtBtrView.Rows.Count - 1 < prelaodTo;
        return loaded;
      }
      catch (System.Data.SqlClient.SqlException ex)
      {
        // The error is written to the console and then shown in a dialog; it is not rethrown.
        Console.WriteLine(DateTime.Now.ToString() + ":  " + ex.Message);
        Console.WriteLine(ex.ToString());

        // In SqlClient, error number -2 is a command timeout, which gets the hint to narrow the
        // selection.
        if (ex.Number == -2)
          frmErrorBox.ShowDialog(FindForm(), ErrorNums.SqlConnectionTimeout, "Mobile Easykey Manager", ex.Message + "\n\n" + Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus"), ex);
        else
          frmErrorBox.ShowDialog(FindForm(), ErrorNums.SqlConnectionErrorSelectData, "Mobile Easykey Manager", ex.Message, ex);
      }

      // A failed batch counts as 0 rows loaded.
      return 0;

    }

    private void dgvData_SelectionChanged(object sender, EventArgs e)
    {
      // Non-admins get no row selection. Admins keep the selection with the adjusted colour.
      if (!localAdminMode)
      {
        if (dgvData.SelectedRows.Count > 0)
          dgvData.ClearSelection();
        return;
      }
    }

    private void dgvSum_SelectionChanged(object sender, EventArgs e)
    {
      // The sum rows are never selectable.
      if (dgvSum.SelectedRows.Count > 0)
        dgvSum.ClearSelection();
      return;
    }




    #endregion

    /// <summary>
    /// Both start true until SetSoftwareRights runs.
    /// </summary>
    Boolean mayViewAll = true;
    Boolean mayViewPart = true;

    /// <summary>
    /// Red banner under the toolbar. Init fills its {0} with the view limit, and SwitchViewMode
    /// keeps it hidden in both modes it handles.
    /// </summary>
    Label lblViewOnlyOneMillion;
    #region Windows Form-Designer VariablendEFINITION
    /// <summary>
    /// Disposes the designer container, which also holds both timers.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulCO2));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tbMenue = new RwForms.RwToolStrip();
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
      this.groupNoData = new System.Windows.Forms.GroupBox();
      this.lblNoData = new System.Windows.Forms.Label();
      this.groupNoRight = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.lblNoRight = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.dgvSum = new RwDataGridView.RwDataGridView();
      this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
      this.picNoRights2 = new System.Windows.Forms.PictureBox();
      this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
      this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
      this.InvisibleTab = new RwForms.RwInvisibleTabControl();
      this.tabPageNoData = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tabPageNoRights = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.tabPageData = new System.Windows.Forms.TabPage();
      this.dgvData = new RwDataGridView.RwDataGridView();
      this.tmrReload = new System.Windows.Forms.Timer(this.components);
      this.lblViewOnlyOneMillion = new System.Windows.Forms.Label();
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
      this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
      this.groupNoData.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.groupNoData.Controls.Add(this.lblNoData);
      this.groupNoData.Location = new System.Drawing.Point(222, 92);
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
      this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
      this.groupNoRight.Location = new System.Drawing.Point(113, 88);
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
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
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
      this.dgvSum.Name = "dgvSum";
      this.dgvSum.NoDataText = "keine Daten verfügbar";
      this.dgvSum.NoDataVisible = false;
      this.dgvSum.RowHeadersVisible = false;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
      this.dgvSum.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dgvSum.RwDisableDoubleBuffered = false;
      this.dgvSum.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.dgvSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvSum.Size = new System.Drawing.Size(693, 57);
      this.dgvSum.TabIndex = 5;
      this.dgvSum.Visible = false;
      this.dgvSum.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvSum_RowHeightChanged);
      this.dgvSum.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
      this.dgvSum.SelectionChanged += new System.EventHandler(this.dgvSum_SelectionChanged);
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
      this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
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
      this.tablePartlyRights.Location = new System.Drawing.Point(0, 39);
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
      this.InvisibleTab.Location = new System.Drawing.Point(0, 73);
      this.InvisibleTab.Name = "InvisibleTab";
      this.InvisibleTab.SelectedIndex = 0;
      this.InvisibleTab.Size = new System.Drawing.Size(693, 327);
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
      this.tabPageNoData.Size = new System.Drawing.Size(693, 312);
      this.tabPageNoData.TabIndex = 0;
      this.tabPageNoData.Text = "no data";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.groupNoData, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(693, 312);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // tabPageNoRights
      // 
      this.tabPageNoRights.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageNoRights.Controls.Add(this.tableLayoutPanel3);
      this.tabPageNoRights.Location = new System.Drawing.Point(0, 15);
      this.tabPageNoRights.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageNoRights.Name = "tabPageNoRights";
      this.tabPageNoRights.Size = new System.Drawing.Size(693, 312);
      this.tabPageNoRights.TabIndex = 1;
      this.tabPageNoRights.Text = "no rights";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.tableLayoutPanel3.ColumnCount = 1;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel3.Controls.Add(this.groupNoRight, 0, 0);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 1;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(693, 312);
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
      this.tabPageData.Size = new System.Drawing.Size(693, 312);
      this.tabPageData.TabIndex = 2;
      this.tabPageData.Text = "dgvData";
      // 
      // dgvData
      // 
      this.dgvData.AllowUserToAddRows = false;
      this.dgvData.AllowUserToDeleteRows = false;
      this.dgvData.AllowUserToResizeRows = false;
      dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
      this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
      this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
      this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvData.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvData.Location = new System.Drawing.Point(0, 57);
      this.dgvData.Margin = new System.Windows.Forms.Padding(2);
      this.dgvData.MultiSelect = false;
      this.dgvData.Name = "dgvData";
      this.dgvData.NoDataText = "keine Daten verfügbar";
      this.dgvData.NoDataVisible = false;
      this.dgvData.RowHeadersVisible = false;
      dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
      this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle6;
      this.dgvData.RowTemplate.Height = 24;
      this.dgvData.RwDisableDoubleBuffered = false;
      this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvData.Size = new System.Drawing.Size(693, 255);
      this.dgvData.TabIndex = 6;
      this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
      this.dgvData.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvData_CellValueNeeded);
      this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
      this.dgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
      this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
      // 
      // tmrReload
      // 
      this.tmrReload.Interval = 50;
      this.tmrReload.Tick += new System.EventHandler(this.tmrReload_Tick);
      // 
      // lblViewOnlyOneMillion
      // 
      this.lblViewOnlyOneMillion.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblViewOnlyOneMillion.ForeColor = System.Drawing.Color.Red;
      this.lblViewOnlyOneMillion.Location = new System.Drawing.Point(0, 26);
      this.lblViewOnlyOneMillion.Name = "lblViewOnlyOneMillion";
      this.lblViewOnlyOneMillion.Size = new System.Drawing.Size(693, 13);
      this.lblViewOnlyOneMillion.TabIndex = 7;
      this.lblViewOnlyOneMillion.Text = "Die Anzeige wurde auf die ersten {0} Einträge begrenzt!";
      this.lblViewOnlyOneMillion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblViewOnlyOneMillion.Visible = false;
      // 
      // ctrlModulCO2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.InvisibleTab);
      this.Controls.Add(this.tablePartlyRights);
      this.Controls.Add(this.lblViewOnlyOneMillion);
      this.Controls.Add(this.tbMenue);
      this.Name = "ctrlModulCO2";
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

    /// <summary>
    /// Interval 50 ms. It drives Preload batch by batch while dgvData is in virtual mode.
    /// </summary>
    private System.Windows.Forms.Timer tmrReload;
    /// <summary>
    /// -1 means no rows are requested yet.
    /// </summary>
    internal int prelaodTo = -1;
    private RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid> colModulID;
    /// <summary>
    /// Hidden column that the formatter reads for each row to decide whether the Eff cell is
    /// blanked.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn colModulType;
    private System.Windows.Forms.DataGridViewTextBoxColumn colOrderID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStat;
    private System.Windows.Forms.DataGridViewTextBoxColumn colBtrTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMinBtrTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMaxBtrTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpan;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEffBtrValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2Factor;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2Value;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2ValuePerDay;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2ValuePerWeek;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2ValuePerMonth;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2ValuePer3Month;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCO2ValuePerYear;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
    private System.Windows.Forms.ToolStripProgressBar barLoadState;
    /// <summary>
    /// Set by the constructors. It controls the admin headers, the selection colours and whether
    /// rows can be selected.
    /// </summary>
    private System.Boolean localAdminMode;
    #endregion

  }

}
