/*
 * Shows crash counts per module as horizontal stacked bars above a grid, with a total and three
 * numbered sub-counts for both active and passive crashes. The chart and the grid are bound to the
 * same StatLog24Count table. Init opens a database session, builds the grid columns and chart data
 * fields, and restores saved layout. Activate hooks the view into the shared toolbar and
 * Deactivating unhooks it. RefreshData(SoftwareUser, bool) writes the selected module numbers into
 * the session and works out a common shift model; RefreshData(bool) then refills the table when
 * the range's max timestamp has changed. cmbType switches between absolute counts and crashes per
 * 100 used hours, computed at display time in CellFormatting and in the chart's value delegates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using SysaVo.WinForms.Data;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticCrashCountVergleich : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Holds the last result of GetMaxTimestampBySession. RefreshData(bool) keeps the previous
        /// value and refills the table only when ReloadAll is set or TimestampChanged reports a
        /// difference.
        /// </summary>
        byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// Single data source for both dgvData (DataSource) and the chart (chart.DataSource), so
        /// clearing or filling it updates both views. chart_GetTip looks up rows in it by
        /// DefaultView position.
        /// </summary>
        DataSetDstatView.StatLog24CountDataTable dtStatLog24Count = new DataSetDstatView.StatLog24CountDataTable();
        /// <summary>
        /// A new Guid is created on each Init and stored in taDxSessions. The module numbers in
        /// taDxNmSessionInt are keyed by it, and every StatLog24Count query and date query filters
        /// through it. InitDispose clears and deletes it.
        /// </summary>
        Guid ModulSessionID;
        /// <summary>
        /// Set while Init wires things up, so the SelectedIndexChanged raised by setting cmbType
        /// neither saves the view type nor reloads. Both RefreshData overloads also return early
        /// while it is set.
        /// </summary>
        bool Updating;
        /// <summary>
        /// Is null when no module was counted. Holds the one shift model shared by all counted
        /// modules, or GuidDifferentSettings once two modules differ; after that it stays
        /// GuidDifferentSettings for the rest of the loop.
        /// </summary>
        Guid? ShiftModelID;
        /// <summary>
        /// Rows of the shift model for ShiftModelID. It is null when there is none or when the
        /// models are mixed. It feeds the toolbar's shift list and the shift names in the chart
        /// title.
        /// </summary>
        DataSetMekm3.ShiftRow[] ShiftModel;
        /// <summary>
        /// Module numbers written into the session by the last full rebuild. Its Count goes into
        /// the chart title through IndirectSelectedXFromY.
        /// </summary>
        List<Int32> ModulNrs = new List<int>();
        /// <summary>
        /// Distinct shift model IDs of the counted modules; the Contains check keeps duplicates
        /// out.
        /// </summary>
        List<Guid> ShiftModelIDs = new List<Guid>();

        /// <summary>
        /// Grid columns created by AddColumns. The crash columns are added in one contiguous block
        /// from colCrashActiveCount to colCrashPassive1Count. CellFormatting and
        /// cmbType_SelectedIndexChanged test index ranges against that block, so new columns must
        /// not be inserted inside it.
        /// </summary>
        RwDataGridViewImageTextBoxColumn colModul;
        DataGridViewTextBoxColumn colModulNr;
        DataGridViewTextBoxColumn colModulID;
        DataGridViewTextBoxColumn colShift;
        DataGridViewTextBoxColumn colCrashActiveCount;
        DataGridViewTextBoxColumn colCrashActive1Count;
        DataGridViewTextBoxColumn colCrashActive2Count;
        DataGridViewTextBoxColumn colCrashActive3Count;
        DataGridViewTextBoxColumn colCrashPassiveCount;
        DataGridViewTextBoxColumn colCrashPassive1Count;
        DataGridViewTextBoxColumn colCrashPassive2Count;
        DataGridViewTextBoxColumn colCrashPassive3Count;
        DataGridViewTextBoxColumn colLoginTime;
        DataGridViewTextBoxColumn colUsedTime;
        DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Chart fields. The *X fields read table columns through DataPath with their raw types.
        /// Each field without X has no DataPath and gets its value from GetValue over the matching
        /// X field, so the bound series show either the raw count or the per-100-hour rate.
        /// </summary>
        StringDataField dfModul;
        StringDataField dfModulName;
        NumericDataField dfCrashActiveCountX;
        NumericDataField dfCrashActive1CountX;
        NumericDataField dfCrashActive2CountX;
        NumericDataField dfCrashActive3CountX;
        NumericDataField dfCrashPassiveCountX;
        NumericDataField dfCrashPassive1CountX;
        NumericDataField dfCrashPassive2CountX;
        NumericDataField dfCrashPassive3CountX;
        NumericDataField dfLoginTimeX;
        NumericDataField dfUsedTimeX;
        NumericDataField dfCrashActiveCount;
        NumericDataField dfCrashActive1Count;
        NumericDataField dfCrashActive2Count;
        NumericDataField dfCrashActive3Count;
        NumericDataField dfCrashPassiveCount;
        NumericDataField dfCrashPassive1Count;
        NumericDataField dfCrashPassive2Count;
        NumericDataField dfCrashPassive3Count;

        /// <summary>
        /// One series per crash column, each bound in Init to a computed (non-X) field.
        /// </summary>
        DravoTec.WinForms.SeriesAttributes serieCrashActiveCount;
        DravoTec.WinForms.SeriesAttributes serieCrashActive1Count;
        DravoTec.WinForms.SeriesAttributes serieCrashActive2Count;
        DravoTec.WinForms.SeriesAttributes serieCrashActive3Count;
        DravoTec.WinForms.SeriesAttributes serieCrashPassiveCount;
        DravoTec.WinForms.SeriesAttributes serieCrashPassive1Count;
        DravoTec.WinForms.SeriesAttributes serieCrashPassive2Count;
        DravoTec.WinForms.SeriesAttributes serieCrashPassive3Count;
        /// <summary>
        /// Column name per chart series index. Init fills it from the last index down to 0.
        /// </summary>
        string[] SeriesDataPath;
        /// <summary>
        /// Consecutive failed loads in RefreshData(bool). It is reset to 0 after a successful fill
        /// and limits the automatic retries.
        /// </summary>
        int errorcount;

        /// <summary>
        /// At runtime the constructor builds no controls; InitializeComponent runs later in Init.
        /// In pretranslation mode it builds the UI and the columns (AddColumns(true), without the
        /// dummy column) so their texts go through translation. In design mode it only builds the
        /// UI.
        /// </summary>
        public ctrlOnlineModulStatisticCrashCountVergleich()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                // Runtime path: only double buffering is set here, because all controls are
                // created in Init.
                DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Reads the static ctrlOnlineStatistic.LocalAdminMode. It is hidden from the property grid
        /// and from designer serialization.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode { get { return ctrlOnlineStatistic.LocalAdminMode; } }
        /// <summary>
        /// Must be set before Init and Activate, because both dereference statToolBar to add menu
        /// items and subscribe to its events.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar { get { return statToolBar; } set { statToolBar = value; } }

        /// <summary>
        /// Registers the title key with its default text. RefreshData(bool) later reads the same
        /// key through base.Translate when it builds the chart title.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24CrashCount_Title", "Crash-Anzahl");
            Translate("CountCrashes", "Anzahl Crashes");
        }

        /// <summary>
        /// The cleanup only runs when Init completed (Initialized), because the handlers and the
        /// session exist only from then on. It removes the toolbar and grid handlers, drops the
        /// session's module rows and then the session record, and unsubscribes from the notify
        /// client.
        /// </summary>
        protected override void InitDispose()
        {
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.RefreshData -= statToolBar_RefreshData;
                statToolBar.SelectedShiftChanged -= statToolBar_SelectedShiftChanged;

                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

                if (Database != null)
                {
                    // The module rows keyed by the session are removed first, then the session
                    // record itself.
                    Database.Dx.taDxNmSessionInt.ClearSession(ModulSessionID);
                    Database.Dx.taDxSessions.DeleteSession(ModulSessionID);
                }
                if (Database != null && Database.MekmNotifyClient != null)
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }

            base.InitDispose();
        }

        /// <summary>
        /// Init runs in a fixed order: UI and columns first, then the session, then the toolbar
        /// hooks, chart fields and overlay buttons. Saved layout is restored next, then base.Init,
        /// and only after that the chart settings that depend on the toolbar.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Created here because the runtime constructor skipped InitializeComponent.
            InitializeComponent();

            Translate(true);

            try
            {
                Updating = true;
                ModulSessionID = Guid.NewGuid();
                // Records the session with the machine and the Windows user name joined by a
                // backslash.
                Database.Dx.taDxSessions.Insert(ModulSessionID, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                dgvData.CellFormatting += dgvData_CellFormatting;
                // Fixes the row height at the configured icon height plus 4 px. AutoSizeRowsMode
                // None replaces the designer's AllCells, so the rows keep this height.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Only the columns from AddColumns are shown; each is bound to the table by its
                // DataPropertyName.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24Count;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);

                // Index 0 is the absolute view and index 1 the relative view. Every branch
                // elsewhere tests SelectedIndex == 0 or > 0.
                cmbType.ItemsAdd(CommonTranslations.AbsoluteCrashCount, CommonTranslations.RelativeCrashCountPer100UsedHours);
                // The stored index may be invalid for this two-item list; if the setter throws,
                // the absolute view (0) is used.
                try { cmbType.SelectedIndex = MekmUserSettings.UserSettings.StatisticCrashCountViewType; }
                catch { cmbType.SelectedIndex = 0; }

                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                // The dummy filler column is excluded from sorting again after the loop made every
                // column sortable.
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Frozen keeps the module name in view while the grid scrolls horizontally. The
                // initial ascending sort matches the default of sortOrder.
                colModul.Frozen = true;
                dgvData.Sort(colModul, ListSortDirection.Ascending);

                // Gives the toolbar the grid, for its grid-related menu items such as column
                // selection.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.RefreshData += statToolBar_RefreshData;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;

                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                // Cleared before the chart is set up and before base.Init, so refreshes requested
                // from there on are carried out.
                Updating = false;

                // The whole chart setup is skipped when the zoom bar has no chart.
                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSource = dtStatLog24Count;
                    // The label field reads ModulName from the table and gets the shared Modul
                    // text as its display name.
                    dfModul = new SysaVo.WinForms.Data.StringDataField { DataPath = "ModulName", ID = "ModulName", DisplayName = MekmTranslator.CommonTranslations.Modul };
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfModul);

                    // The axis label value is the module name with two leading spaces; if reading
                    // the name throws, the label is null.
                    dfModulName = new SysaVo.WinForms.Data.StringDataField { ID = "ModulNameX", DisplayName = MekmTranslator.CommonTranslations.Modul };
                    dfModulName.GetValueDelegate = delegate(object item)
                    {
                        try { return @"  " + dfModul.GetValue(item).ToString(); }
                        catch { return null; }
                    };
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfModulName);

                    // The raw fields read int counts and long times. Their IDs carry an X suffix
                    // so the computed fields can use the plain column names as IDs. LoginTime and
                    // UsedTime keep their column names as IDs and have no computed twin.
                    dfCrashActiveCountX = new NumericDataField(typeof(int)) { DataPath = "CrashActiveCount", ID = "CrashActiveCountX", DisplayName = MekmTranslator.CommonTranslations.CrashActive };
                    dfCrashActive3CountX = new NumericDataField(typeof(int)) { DataPath = "CrashActive3Count", ID = "CrashActive3CountX", DisplayName = MekmTranslator.CommonTranslations.CrashActiveIII };
                    dfCrashActive2CountX = new NumericDataField(typeof(int)) { DataPath = "CrashActive2Count", ID = "CrashActive2CountX", DisplayName = MekmTranslator.CommonTranslations.CrashActiveII };
                    dfCrashActive1CountX = new NumericDataField(typeof(int)) { DataPath = "CrashActive1Count", ID = "CrashActive1CountX", DisplayName = MekmTranslator.CommonTranslations.CrashActiveI };
                    dfCrashPassiveCountX = new NumericDataField(typeof(int)) { DataPath = "CrashPassiveCount", ID = "CrashPassiveCountX", DisplayName = MekmTranslator.CommonTranslations.CrashPassive };
                    dfCrashPassive3CountX = new NumericDataField(typeof(int)) { DataPath = "CrashPassive3Count", ID = "CrashPassive3CountX", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveIII };
                    dfCrashPassive2CountX = new NumericDataField(typeof(int)) { DataPath = "CrashPassive2Count", ID = "CrashPassive2CountX", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveII };
                    dfCrashPassive1CountX = new NumericDataField(typeof(int)) { DataPath = "CrashPassive1Count", ID = "CrashPassive1CountX", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveI };
                    dfLoginTimeX = new NumericDataField(typeof(long)) { DataPath = "LoginTime", ID = "LoginTime", DisplayName = MekmTranslator.CommonTranslations.OperatingHours };
                    dfUsedTimeX = new NumericDataField(typeof(long)) { DataPath = "UsedTime", ID = "UsedTime", DisplayName = MekmTranslator.CommonTranslations.OperatingHoursEffective };

                    // Computed double fields. Each delegate calls GetValue, which returns the raw
                    // count in the absolute view and crashes per 100 used hours otherwise.
                    dfCrashActiveCount = new NumericDataField(typeof(double)) { ID = "CrashActiveCount", DisplayName = MekmTranslator.CommonTranslations.CrashActive };
                    dfCrashActiveCount.GetValueDelegate = delegate(object item) { return GetValue(dfCrashActiveCountX, item); };

                    dfCrashActive3Count = new NumericDataField(typeof(double)) { ID = "CrashActive3Count", DisplayName = MekmTranslator.CommonTranslations.CrashActiveIII };
                    dfCrashActive3Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashActive3CountX, item); };

                    dfCrashActive2Count = new NumericDataField(typeof(double)) { ID = "CrashActive2Count", DisplayName = MekmTranslator.CommonTranslations.CrashActiveII };
                    dfCrashActive2Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashActive2CountX, item); };

                    dfCrashActive1Count = new NumericDataField(typeof(double)) { ID = "CrashActive1Count", DisplayName = MekmTranslator.CommonTranslations.CrashActiveI };
                    dfCrashActive1Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashActive1CountX, item); };

                    dfCrashPassiveCount = new NumericDataField(typeof(double)) { ID = "CrashPassiveCount", DisplayName = MekmTranslator.CommonTranslations.CrashPassive };
                    dfCrashPassiveCount.GetValueDelegate = delegate(object item) { return GetValue(dfCrashPassiveCountX, item); };

                    dfCrashPassive3Count = new NumericDataField(typeof(double)) { ID = "CrashPassive3Count", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveIII };
                    dfCrashPassive3Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashPassive3CountX, item); };

                    dfCrashPassive2Count = new NumericDataField(typeof(double)) { ID = "CrashPassive2Count", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveII };
                    dfCrashPassive2Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashPassive2CountX, item); };

                    dfCrashPassive1Count = new NumericDataField(typeof(double)) { ID = "CrashPassive1Count", DisplayName = MekmTranslator.CommonTranslations.CrashPassiveI };
                    dfCrashPassive1Count.GetValueDelegate = delegate(object item) { return GetValue(dfCrashPassive1CountX, item); };

                    // The raw fields are registered first and the computed ones after; every
                    // series below binds to a computed field.
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive1CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive2CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive3CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassiveCountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive1CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive2CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive3CountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActiveCountX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLoginTimeX);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfUsedTimeX);

                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive1Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive2Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassive3Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashPassiveCount);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive1Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive2Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive3Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActiveCount);

                    // Eight series, one per crash column. i starts at 7 and counts down, so
                    // CrashPassive1Count gets series 7 and CrashActiveCount series 0. Each
                    // statement stores the path at SeriesDataPath[i] and takes Series[i] before
                    // decrementing: i = 7 stores "CrashPassive1Count" and Series[7], then i
                    // becomes 6.
                    SeriesDataPath = new string[8];
                    ZoomChart.chart.Data.Series = SeriesDataPath.Length;
                    int i = ZoomChart.chart.Data.Series - 1;
                    SeriesDataPath[i] = "CrashPassive1Count"; serieCrashPassive1Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashPassive2Count"; serieCrashPassive2Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashPassive3Count"; serieCrashPassive3Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashPassiveCount"; serieCrashPassiveCount = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashActive1Count"; serieCrashActive1Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashActive2Count"; serieCrashActive2Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashActive3Count"; serieCrashActive3Count = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashActiveCount"; serieCrashActiveCount = ZoomChart.chart.Series[i--];
                    // The Y bindings point to computed fields, so switching cmbType changes the
                    // bar values after ReadData without rebinding.
                    serieCrashPassive1Count.Bindings.Y = dfCrashPassive1Count;
                    serieCrashPassive2Count.Bindings.Y = dfCrashPassive2Count;
                    serieCrashPassive3Count.Bindings.Y = dfCrashPassive3Count;
                    serieCrashPassiveCount.Bindings.Y = dfCrashPassiveCount;
                    serieCrashActive1Count.Bindings.Y = dfCrashActive1Count;
                    serieCrashActive2Count.Bindings.Y = dfCrashActive2Count;
                    serieCrashActive3Count.Bindings.Y = dfCrashActive3Count;
                    serieCrashActiveCount.Bindings.Y = dfCrashActiveCount;

                    // The X axis shows the space-padded module name from dfModulName.
                    ZoomChart.chart.AxisX.Bindings.Label = dfModulName;
                    // "*" is a placeholder. RefreshData(bool) replaces the title on a full reload
                    // or while the text is still "*".
                    ZoomChart.chart.Titles.Add(new DravoTec.WinForms.TitleDockable("*"));

                    // Gantt gallery with horizontal, normally stacked series: each module gets one
                    // bar built from the eight series laid end to end.
                    ZoomChart.chart.Gallery = DravoTec.WinForms.Gallery.Gantt;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AllSeries.Stacked = DravoTec.WinForms.Stacked.Normal;

                    // Totals use the base crash colours. The I, II and III sub-counts get
                    // ControlPaint.Light shades of the same base colour with amounts 1.5, 1 and
                    // 0.5, so the stacked parts can be told apart.
                    serieCrashPassiveCount.Color = MekmColors.CrashPassive;
                    serieCrashPassive1Count.Color = ControlPaint.Light(MekmColors.CrashPassive, 1.5f);
                    serieCrashPassive2Count.Color = ControlPaint.Light(MekmColors.CrashPassive, 1f);
                    serieCrashPassive3Count.Color = ControlPaint.Light(MekmColors.CrashPassive, .5f);
                    serieCrashActiveCount.Color = MekmColors.CrashActive;
                    serieCrashActive1Count.Color = ControlPaint.Light(MekmColors.CrashActive, 1.5f);
                    serieCrashActive2Count.Color = ControlPaint.Light(MekmColors.CrashActive, 1f);
                    serieCrashActive3Count.Color = ControlPaint.Light(MekmColors.CrashActive, .5f);

                    // Step 1 gives every module its own axis label. The X axis is inverted and
                    // scrolls automatically when the bars do not fit.
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisX.Step = 1;
                    ZoomChart.chart.AxisY.Notify = true;

                    // Turns off the chart's built-in action bars, context menus and highlighting;
                    // clicks are handled by chart_MouseClick instead.
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Overlay buttons on the chart: picShowData sits 24 px from the bottom-right
                // corner and picHideChart at the top-right. Both are anchored to the right so they
                // follow resizes. Only one of the show/hide pairs is visible at a time.
                picShowData = new System.Windows.Forms.PictureBox();
                picShowData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                picShowData.BackColor = System.Drawing.Color.Transparent;
                picShowData.Image = global::MEKM3.Properties.Resources.ButtonData;
                picShowData.Location = new System.Drawing.Point(this.ZoomChart.Width - 24, this.ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new System.Drawing.Size(24, 24);
                picShowData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += new System.EventHandler(this.picShowData_Click);
                this.toolTip1.SetToolTip(this.picShowData, MekmTranslator.CommonTranslations.ShowTable);

                picHideChart = new System.Windows.Forms.PictureBox();
                picHideChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                picHideChart.BackColor = System.Drawing.Color.Transparent;
                picHideChart.Image = global::MEKM3.Properties.Resources.ButtonRedX;
                picHideChart.Location = new System.Drawing.Point(this.ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new System.Drawing.Size(24, 24);
                picHideChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += new System.EventHandler(this.picHideChart_Click);
                toolTip1.SetToolTip(picHideChart, MekmTranslator.CommonTranslations.HideChart);

                this.ZoomChart.Controls.Add(this.picShowData);
                this.ZoomChart.Controls.Add(this.picHideChart);
                this.picShowData.BringToFront();
                this.picHideChart.BringToFront();

                //Data
                picHideData = new System.Windows.Forms.PictureBox();
                // picHideData sits at the grid's top-right, moved left by the vertical scrollbar
                // width when the scrollbar is visible; dgvData_ScrollBarVisibleChanged keeps that
                // position current.
                picHideData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                picHideData.BackColor = System.Drawing.Color.Transparent;
                picHideData.Image = global::MEKM3.Properties.Resources.ButtonRedX;
                picHideData.Location = new System.Drawing.Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new System.Drawing.Size(24, 24);
                picHideData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += new System.EventHandler(this.picHideData_Click);
                toolTip1.SetToolTip(picHideData, MekmTranslator.CommonTranslations.HideTable);

                picShowChart = new System.Windows.Forms.PictureBox();
                picShowChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                picShowChart.BackColor = System.Drawing.Color.Transparent;
                picShowChart.Image = global::MEKM3.Properties.Resources.ButtonBars;
                // picShowChart takes the top-right corner without a scrollbar offset.
                picShowChart.Location = new System.Drawing.Point(this.dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new System.Drawing.Size(24, 24);
                picShowChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += new System.EventHandler(this.picShowChart_Click);
                toolTip1.SetToolTip(picShowChart, MekmTranslator.CommonTranslations.ShowChart);

                this.dgvData.Controls.Add(this.picHideData);
                this.dgvData.Controls.Add(this.picShowChart);

                // Restores the saved splitter state. With one panel collapsed, the show buttons
                // appear and the toggle item is enabled; export image and zoom are enabled only
                // while the chart panel is visible. With both panels open, the hide buttons appear
                // instead.
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24CrashCount");
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed)
                {
                    picHideChart.Visible = picHideData.Visible = false;
                    picShowChart.Visible = picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                    statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
                }
                else
                {
                    picHideChart.Visible = picHideData.Visible = true;
                    picShowChart.Visible = picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                    statToolBar.ToolItemZoomEnabled = true;
                }

                // Runs before LoadSettings and SetActiveChart, which rely on what base.Init sets
                // up.
                base.Init(Database, softwareUser);

                if (ZoomChart.chart != null)
                { //LoadSettings() ist statToolbar abhängig!!!! und liegt daher hinter base.Init
                    ZoomChart.LoadSettings("StatLog24CrashCount");
                }

                // Makes the first dgvData_VisibleChanged auto-size the columns and then restore
                // the saved grid layout. Until that happens, column width and state changes are
                // not saved.
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(ZoomChart, this, false);
                // Aligns the zoom bar's visibility with the toolbar's zoom state.
                statToolBar_Zoom(null, null);

                ZoomChart.LoadBarSettings();
                if (ZoomChart.chart != null)
                {
                    // Loads the current table contents into the chart through the registered
                    // fields.
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                // Layout is resumed even when a step above throws.
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Value delegate behind every computed chart field. In the absolute view (index 0) the raw
        /// boxed value of the X field is returned unchanged; otherwise the count is divided by the
        /// used time, converted to hours per 100.
        /// </summary>
        object GetValue(NumericDataField field, object item)
        {
            try
            {
                if (cmbType.SelectedIndex == 0)
                    return field.GetValue(item);

                else
                {
                    // The cast unboxes, so the boxed value must be exactly Int32 here; any other
                    // type lands in the catch.
                    int count = (Int32)field.GetValue(item);
                    // Convert.ToInt64 accepts any numeric boxed type for UsedTime.
                    long used = Convert.ToInt64(dfUsedTimeX.GetValue(item));
                    // UsedTime is taken as seconds: 100 h = 100 * 60 * 60 = 360000 s. Example: 6
                    // crashes over 720000 s (200 h) give 6 / 2 = 3.0 per 100 hours. Used = 0 gives
                    // Infinity or NaN in double, not an exception. A null or non-int count fails
                    // the unboxing cast and ends in the catch, which returns null.
                    return count / (used / (100.0 * 60.0 * 60.0));
                }
            }
            catch
            {
                // Any failure gives null instead of an exception from inside the chart's value
                // delegate.
                return null;
            }
        }

        /// <summary>
        /// Keeps picHideData left of the grid's vertical scrollbar: x = width − 24 − scrollbar
        /// width. With a 693 px grid and a 17 px scrollbar the button lands at 652. The visible
        /// buttons are then brought back to the front over the grid.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new System.Drawing.Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (picHideData != null && picHideData.Visible) picHideData.BringToFront();
            if (picShowChart != null && picShowChart.Visible) picShowChart.BringToFront();
        }

        #region Splitter

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
             // Saves on every move under "StatLog24CrashCount", the same key Init restores from
             // and that the show and hide buttons save to.
             MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
        }

        #endregion

        #region ZoomChart

        /// <summary>
        /// Empty handler: the chart keeps its own axis labels.
        /// </summary>
        private void chart_GetAxisLabel(object sender, DravoTec.WinForms.AxisLabelEventArgs e)
        {
        }

        /// <summary>
        /// The tip of a bar names the row and the series with its value (a count, or crashes per 100
        /// hours in the relative view). Outside a bar there is no tip.
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            // Series and point must be non-negative, and the point must be a valid DefaultView
            // position, before rows are read by index.
            if (e.Series >= 0 && e.Point >= 0 && e.Point < dtStatLog24Count.DefaultView.Count)
            {
                string Name = dtStatLog24Count.DefaultView[e.Point].Row["ModulName"].ToString();
                string CrashType = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                // The value comes from the chart data, so in the relative view it is already per
                // 100 hours. "0.##" prints at most two decimals: 3.456 becomes "3.46" and 3
                // becomes "3".
                double Value = ZoomChart.chart.Data[e.Series, e.Point];
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", Name, CrashType, Value.ToString("0.##"));
            }
            else e.Text = "";
        }

        /// <summary>
        /// Empty handler: point labels keep their default text.
        /// </summary>
        private void chart_GetPointLabel(object sender, DravoTec.WinForms.PointLabelEventArgs e)
        {
        }

        /// <summary>
        /// Squared perceived brightness: a weighted sum of the squared channels with weights adding
        /// up to 1.0, giving a range of 0 to 65025 (255²). The threshold 16900 in chart_MouseClick
        /// is 130². White gives 65025 and gets black text; pure red gives 65025 × 0.241 ≈ 15671 and
        /// gets white text.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * 0.241 + c.G * c.G * 0.691 + c.B * c.B * 0.068);
        }
        
        /// <summary>
        /// A click on the legend hides the point labels of all series. A click on a bar toggles the
        /// labels of that series only, styled in the series colour. Placement depends on whether
        /// the series are horizontal.
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e)
        {
            switch (e.HitType)
                {
                    case DravoTec.WinForms.HitType.Legend:
                        ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                        break;

                    case DravoTec.WinForms.HitType.AllBar:
                    case DravoTec.WinForms.HitType.Bar:
                         if (e.Series >= 0)
                        {
                            ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                            if (ZoomChart.chart.AllSeries.Horizontal)
                            {
                                ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = System.Drawing.StringAlignment.Center;
                                ZoomChart.chart.Series[e.Series].PointLabels.Alignment = System.Drawing.StringAlignment.Near;
                                ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0,-5);
                            }
                            else
                            {
                                ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = System.Drawing.StringAlignment.Far;
                                ZoomChart.chart.Series[e.Series].PointLabels.Alignment = System.Drawing.StringAlignment.Center;
                                ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1,5);
                            }

                            ZoomChart.chart.Series[e.Series].PointLabels.BackColor = ZoomChart.chart.Series[e.Series].Color;
                            // Picks black text on light series colours and white on dark ones,
                            // using the 16900 threshold explained at Brightness2.
                            ZoomChart.chart.Series[e.Series].PointLabels.TextColor = (Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900) ?  Color.Black : Color.White;
                            // Half-transparent border (alpha 128) in the series colour, 3 px wide.
                            ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128,ZoomChart.chart.Series[e.Series].Color);
                            ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                            // Toggles, so a second click on the same series hides its labels
                            // again.
                            ZoomChart.chart.Series[e.Series].PointLabels.Visible = ! ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                        }
                        break;
                }
        }
        #endregion

        /// <summary>
        /// Layout is suspended, every toolbar item is hidden, and then only the items this view
        /// uses are shown. The handlers subscribed here are removed again in Deactivating.
        /// </summary>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);
            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectSeriesVisible = true;
            statToolBar.ToolItemRefreshVisible = true;
            StatToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemRot90Visible = true;
            // The cached ShiftModel rows can throw RowNotInTableException when they no longer
            // belong to their table. In that case the model is reloaded from ShiftModelID (or set
            // to null when none or mixed) and the shift list is set again.
            try { StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false); }
            catch (RowNotInTableException)
            {
                if (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings) ShiftModel = null;
                else ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false);
            }
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            statToolBar.ToolItemRecalcVisible = false;
            statToolBar.ToolItemDeleteVisible = false;
            statToolBar.ToolItemFilterVisible = false;
            StatToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            // The raster selection stays hidden in this view.
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;

            statToolBar.SetActiveChart(ZoomChart, this, false);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;

            statToolBar.ToolItemResumeLayout();

            // Export image and zoom only make sense while the chart panel is visible.
            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }
            
            // These handlers exist only while the view is active. RangeChanged, ToggleData,
            // RefreshData and SelectedShiftChanged from Init stay for the control's lifetime.
            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.Zoom += statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;

            // Runs after the toolbar is fully configured.
            base.Activate(Database, softwareUser);
        }
 
        /// <summary>
        /// Removes exactly the handlers Activate added, so the toolbar does not call back into an
        /// inactive view.
        /// </summary>
        public override void Deactivating()
        {
            StatToolBar.RefreshData -= StatToolBar_Refresh;
            StatToolBar.ExportExcel -= StatToolBar_ExportExcel;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.Zoom -= statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            base.Deactivating();
        }

        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            // Inactive views ignore series visibility changes; otherwise the chart rereads its
            // data.
            if (!Activated) return;

            if (ZoomChart.chart != null)
            {
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// Runs once, on the first visible change after Init. The columns are auto-sized first,
        /// then the saved layout overrides those widths, and then AutoResizeColumns is cleared so
        /// later column changes get saved.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();

                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24CrashCount");

                AutoResizeColumns = false;
            }
        }

        /// <summary>
        /// Creates a read-only, right-aligned column bound to the table column of the same name.
        /// Name equals DataPropertyName, so the column can be found by its data name.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string DataPropertyName, string HeaderText, bool Visible)
        {
            var ret = new DataGridViewTextBoxColumn();
            ret.Name = DataPropertyName;
            ret.HeaderText = HeaderText;
            ret.ReadOnly = true;
            ret.DataPropertyName = DataPropertyName;
            ret.Visible = Visible;
            ret.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(ret);
            return ret;
        }

        /// <summary>
        /// Column order matters: the crash columns form one contiguous index block used by the
        /// range checks in CellFormatting and cmbType_SelectedIndexChanged. With pretranslate the
        /// method stops before the dummy column. colModul gets no image list while Database is
        /// null.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            colModul = new RwDataGridViewImageTextBoxColumn();
            colModul.Name = "Modul";
            colModul.HeaderText = "Modul";
            colModul.MinImageSize = MekmUserSettings.UserSettings.IconSize;
            colModul.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
            colModul.ReadOnly = true;
            colModul.ImageList = Database != null ? Database.Icons.iListIcons : null;
            colModul.DataPropertyName = "ModulName";
            // Icon keys come from ModulIcon. The "X" prefix is applied according to the
            // ModulInvalid property, as configured here.
            colModul.ReportIconKeyPropertyName = "ModulIcon";
            colModul.ReportIconKeyPrefix = "X";
            colModul.ReportIconKeyPrefixPropertyName = "ModulInvalid";
            dgvData.Columns.Add(colModul);

            colModulNr = AddTextColumn("ModulNr", "", false);
            colModulID = AddTextColumn("ModulID", "", false);
            colShift = AddTextColumn("ShiftNr", "Schicht", false);
            colCrashActiveCount = AddTextColumn("CrashActiveCount", CommonTranslations.CrashActive, true);
            colCrashActive3Count = AddTextColumn("CrashActive3Count", CommonTranslations.CrashActiveIII, true);
            colCrashActive2Count = AddTextColumn("CrashActive2Count", CommonTranslations.CrashActiveII, true);
            colCrashActive1Count = AddTextColumn("CrashActive1Count", CommonTranslations.CrashActiveI, true);
            colCrashPassiveCount = AddTextColumn("CrashPassiveCount", CommonTranslations.CrashPassive, true);
            colCrashPassive3Count = AddTextColumn("CrashPassive3Count", CommonTranslations.CrashPassiveIII, true);
            colCrashPassive2Count = AddTextColumn("CrashPassive2Count", CommonTranslations.CrashPassiveII, true);
            colCrashPassive1Count = AddTextColumn("CrashPassive1Count", CommonTranslations.CrashPassiveI, true);
            colLoginTime = AddTextColumn("LoginTime", CommonTranslations.OperatingHours, true);
            colUsedTime = AddTextColumn("UsedTime", CommonTranslations.OperatingHourEffective, true);
            if (pretranslate) return;

            // Fill column that takes up the remaining width, at least 24 px (the width of the
            // overlay buttons). It is never sortable.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Saves the grid layout only after the initial resize and restore are done, and only
            // when rows exist.
            if (!AutoResizeColumns && dgvData.RowCount > 0) MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24CrashCount");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Same rule as for column state: no saving during the initial auto-size or while the
            // grid is empty.
            if (!AutoResizeColumns && dgvData.RowCount > 0) MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24CrashCount");
        }

        /// <summary>
        /// Formats three kinds of cells: the shift column as a list of shift numbers, the crash
        /// columns as rates in the relative view, and the two time columns through FormatBtr.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colShift.Index)
            {
                try
                {
                    // The shift value is a bit set: bit 0 stands for shift 1, bit 1 for 2, bit 2
                    // for 3 and bit 3 for 4. For example 5 = 1 + 4 shows "1+3" and 15 shows all
                    // four. Values over 15 show "?". A value that is not a boxed byte throws, is
                    // caught, and stays unformatted.
                    byte Shift = (byte)e.Value;
                    switch (Shift)
                    {
                        case 0: e.Value = "0"; break;
                        case 1: e.Value = "1"; break;
                        case 2: e.Value = "2"; break;
                        case 3: e.Value = "1+2"; break;
                        case 4: e.Value = "3"; break;
                        case 5: e.Value = "1+3"; break;
                        case 6: e.Value = "2+3"; break;
                        case 7: e.Value = "1+2+3"; break;
                        case 8: e.Value = "4"; break;
                        case 9: e.Value = "1+4"; break;
                        case 10: e.Value = "2+4"; break;
                        case 11: e.Value = "1+2+4"; break;
                        case 12: e.Value = "3+4"; break;
                        case 13: e.Value = "1+3+4"; break;
                        case 14: e.Value = "2+3+4"; break;
                        case 15: e.Value = "1+2+3+4"; break;
                        default: e.Value = "?"; break;
                    }
                    e.FormattingApplied = true;
                }
                catch
                {}
            }

            // Crash columns in the relative view: count / (used seconds / 360000), formatted with
            // two decimals. Example: 4 crashes with UsedTime 1440000 s (400 h) give 4 / 4 =
            // "1.00". Used = 0 gives a division by zero in double arithmetic, with no exception.
            // The cast needs the cell value to be a boxed int.
            if (e.ColumnIndex >= colCrashActiveCount.Index && e.ColumnIndex <= colCrashPassive1Count.Index)
            {
                if (cmbType.SelectedIndex > 0)
                {
                    int Count = (int)e.Value;
                    long Used = Convert.ToInt64(dgvData.Rows[e.RowIndex].Cells[colUsedTime.Index].Value);
                    e.Value = (Count / ((double)Used / (100 * 60 * 60))).ToString("0.00");
                    e.FormattingApplied = true;
                    return;
                }
            }

            // Durations go through FormatBtr. A negative value shows "- " followed by its
            // magnitude, so −3600 is formatted as "- " + FormatBtr(3600). If conversion fails, the
            // raw value stays.
            if (e.ColumnIndex == colUsedTime.Index || e.ColumnIndex == colLoginTime.Index)
            {
                try
                {
                    Int64 i64 = Convert.ToInt64(e.Value);
                    if (i64 < 0)
                        e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(i64 * -1);
                    else
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(i64);
                    e.FormattingApplied = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// While inactive it only records that a reload is due (user changed or forced). While
        /// active and nothing changed, it does a partial refresh. Otherwise it stores the user and
        /// rebuilds the session's module list and the shift model, then reloads fully. The Updating
        /// check follows the SaveForceReload handling.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated) {
                if (softwareUser != actualSoftwareUser||ForceReload) SaveForceReload = true;
                return;
            } 
            else
            {
                if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload) { RefreshData(false); return; }
                SaveForceReload = false;
                SetSoftwareRights(softwareUser);
            }

            if (Updating) return;

            ShiftModelID = null;
            ModulNrs.Clear();
            // The session is rebuilt from scratch: old module numbers are cleared before the
            // selected ones are inserted.
            Database.Dx.taDxNmSessionInt.ClearSession(ModulSessionID);
            ShiftModelIDs.Clear();
            foreach (var row in SelectedModulRows)
            {
                // Rows with ModulType 0xff enter neither the session, the count nor the shift
                // model.
                if (row.ModulType == 0xff)
                    continue;

                // When the user may view something, modules without the StatisticForModules scope
                // right for that module are skipped.
                if (statToolBar.MayView != ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, row.ModulID))
                    continue;

                ModulNrs.Add(row.ModulNr);
                Database.Dx.taDxNmSessionInt.Insert(ModulSessionID, row.ModulNr);

                // Example: models A, A, B give A, then GuidDifferentSettings, which then stays.
                // The check against GuidDifferentSettings keeps that value once it is set.
                if (!ShiftModelID.HasValue)
                    ShiftModelID = row.ShiftModel;
                else if (ShiftModelID.Value != row.ShiftModel && ShiftModelID.Value != MekmGuids.GuidDifferentSettings)
                    ShiftModelID = MekmGuids.GuidDifferentSettings;

                if (!ShiftModelIDs.Contains(row.ShiftModel))
                    ShiftModelIDs.Add(row.ShiftModel);
            }
            // No module or mixed models means no shift model, so the toolbar shift list and the
            // title use no shift names.
            if (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings) ShiftModel = null;
            else ShiftModel = Database.GetShiftModel(ShiftModelID.Value);

            StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false);

            // A full reload, because the session's modules may have changed.
            RefreshData(true);
        }

        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            // A layout change may change the Y range, so label angle and decimals are recomputed.
            AdjustAxisY();
        }

        /// <summary>
        /// Re-entrancy counter for AdjustAxisY. A nested call, such as from a LayoutChanged while
        /// AdjustAxisY runs, does not adjust anything; it restarts tmrAxis (200 ms) so the
        /// adjustment runs once after things settle.
        /// </summary>
        int recursionAdjustAxisY = 0;
        void tmrAxis_Tick(object sender, EventArgs e)
        {
            // Stopped first so each start gives one adjustment.
            tmrAxis.Stop();
            AdjustAxisY();
        }

        void AdjustAxisY()
        {
            if (recursionAdjustAxisY > 0)
            {
                tmrAxis.Stop();
                tmrAxis.Start();
                return;
            }
            try
            {
                recursionAdjustAxisY++;
                if (ZoomChart.Horizontal)
                {
                    // In the horizontal layout, Y labels turn 90° once AxisY.Max exceeds 999, for
                    // example a max of 1200 gives vertical labels; otherwise X labels are always
                    // vertical. The angle is only assigned when it differs from the current one.
                    short LabelAngle = ZoomChart.chart.AxisY.Max > 999 ? (short)90 : (short)0;
                    if (ZoomChart.chart.AxisY.LabelAngle != LabelAngle)
                        ZoomChart.chart.AxisY.LabelAngle = LabelAngle;
                    
                }
                else
                {
                    if (ZoomChart.chart.AxisX.LabelAngle != 90)
                        ZoomChart.chart.AxisX.LabelAngle = 90;
                }

                // Absolute counts get 0 decimals. Rates get 2 decimals below a max of 1.0, 1 below
                // 10.0 and 0 from 10.0 up; for example a max of 0.6 shows labels such as 0.25.
                if (cmbType.SelectedIndex == 0)
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 0;
                else
                {
                    if (ZoomChart.chart.AxisY.Max < 1.0)
                        ZoomChart.chart.AxisY.LabelsFormat.Decimals = 2;
                    else if (ZoomChart.chart.AxisY.Max < 10.0)
                        ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    else
                        ZoomChart.chart.AxisY.LabelsFormat.Decimals = 0;
                }

            }
            catch (Exception e)
            {
                // Errors while adjusting are only written to the console.
                Console.WriteLine(e.ToString());
            }
            finally
            {
                // Decrements only when positive, so the counter never drops below zero.
                if (recursionAdjustAxisY > 0)
                    recursionAdjustAxisY--;
            }
        }

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables does not return here, so such a notification still triggers a
            // refresh.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications that arrive before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Disposal is checked again because the delegate runs later on the UI thread.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so each start of the 1 ms timer leads to one partial refresh. An
                // ObjectDisposedException while the control is being torn down is swallowed.
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Returns true when either array is null, the lengths differ or both are empty, and
        /// otherwise compares byte by byte. Example: {0,1} against {0,2} returns true at index 1;
        /// equal non-empty arrays return false.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if (t1 == null || t2 == null) return true;
            if (t1.Length != t2.Length) return true;
            if (t1.Length == 0) return true;
            for (int i = 0; i < t1.Length; i++)
                if (t1[i] != t2[i]) return true;
            return false;
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            // Range change: a full reload while active, otherwise SaveForceReload makes the next
            // active RefreshData(SoftwareUser, bool) rebuild everything.
            if (Activated)
                RefreshData(true);
            else
                SaveForceReload = true;
        }

        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
        {
            // Shift selection change, handled like a range change.
            if (Activated)
                RefreshData(true);
            else
                SaveForceReload = true;
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            // Toolbar refresh, handled like a range change.
            if (Activated)
                RefreshData(true);
            else
                SaveForceReload = true;
        }

        /// <summary>
        /// Shows both panels again. The toolbar enables this item only while one panel is
        /// collapsed, and it is disabled again here.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        private void picHideChart_Click(object sender, EventArgs e)
        {
            // With the chart hidden, export image and zoom are disabled. The state is saved under
            // the shared splitter key.
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        private void picHideData_Click(object sender, EventArgs e)
        {
            // Hides the grid. Export image and zoom stay as they are because the chart is still
            // visible.
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        private void picShowData_Click(object sender, EventArgs e)
        {
            // Shows both panels and swaps the show buttons back to hide buttons.
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        private void picShowChart_Click(object sender, EventArgs e)
        {
            // Same as picShowData_Click, but also re-enables export image and zoom, since the
            // chart panel was the one hidden.
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24CrashCount", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Headers are retranslated first, so switching back and forth does not append the
            // relative suffix twice. In the relative view the suffix is then added to every crash
            // column.
            TranslateColumns(dgvData.Columns);
            if (cmbType.SelectedIndex > 0)
                foreach (DataGridViewColumn colDef in dgvData.Columns)
                    if (colDef.Index >= colCrashActiveCount.Index && colDef.Index <= colCrashPassive1Count.Index)
                        colDef.HeaderText = colDef.HeaderText + " " + CommonTranslations.RelativePer100UsedHours;
            // During Init the choice is neither saved nor loaded, because Updating blocks it.
            if (Updating) return;
            MekmUserSettings.UserSettings.StatisticCrashCountViewType = cmbType.SelectedIndex;
            // A full reload, so chart values, axis title and decimals follow the new view.
            RefreshData(true);
        }

        /// <summary>
        /// Reads the max timestamp for the toolbar range and the session, and refills the table
        /// only when it changed or ReloadAll is set. Then it sets the Y axis title and, when
        /// needed, the chart title. Without view rights the table is emptied and nothing else runs.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating) return;
            if (!Activated) return;
            // The NoRights state is updated only on full reloads.
            if (ReloadAll) NoRights = statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing ? InitTrans.NoRightTypes.NoRights : InitTrans.NoRightTypes.OK;

            if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
            {
                dtStatLog24Count.Clear();
                return;
            }

            Cursor HoldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The old timestamp is kept for the comparison. If reading the new one throws a
                // SqlException, a full reload is forced.
                byte[] holdMaxTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24Count.GetMaxTimestampBySession(statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), ModulSessionID);
                }
                catch(System.Data.SqlClient.SqlException)
                {
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(holdMaxTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // Resetting the cached dates makes the next min/max date request from the
                    // toolbar query the database again.
                    FirstDate = null;
                    LastDate = null;

                    try
                    {
                        dtStatLog24Count.Clear();
                        statToolBar.CalcRange();
                        // With no shift flags, 0x00 goes in the first shift slot and 0xFF in the
                        // other three. Otherwise each selected shift passes its number and each
                        // unselected one passes 0xFF. Example: shifts 1 and 3 selected give 1,
                        // 0xFF, 3, 0xFF in the four shift arguments.
                        if (statToolBar.ToolItemShiftSelectedFlags == 0)
                            Database.DstatView.taStatLog24Count.FillBySession(dtStatLog24Count, (int)statToolBar.ToolItemShiftSelectedFlags, ModulSessionID, 0x00, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0), 0xFF, 0xFF, 0xFF);
                        else
                            Database.DstatView.taStatLog24Count.FillBySession(dtStatLog24Count, (int)statToolBar.ToolItemShiftSelectedFlags, ModulSessionID, StatToolBar.ToolItemShift1Selected ? (byte)1 : (byte)0xFF, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0), StatToolBar.ToolItemShift2Selected ? (byte)2 : (byte)0xFF, StatToolBar.ToolItemShift3Selected ? (byte)3 : (byte)0xFF, StatToolBar.ToolItemShift4Selected ? (byte)4 : (byte)0xFF);
                        
                        // The module sort is applied again after the refill. SortOrder.None, set
                        // after a click on another header, leaves the view's sort as it is.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24Count.DefaultView.Sort = "ModulName ASC";
                                colModul.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24Count.DefaultView.Sort = "ModulName DESC";
                                colModul.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }
                        dgvData.NoDataVisible = dtStatLog24Count.Count == 0;
                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.ErrorReadingTable, "Mobile Easykey Manager", ex);
                        // Each failure shows the error box. With errorcount at 0 or 1 the load is
                        // retried, and at 2 it stops, so there are at most three attempts in a
                        // row.
                        if (errorcount++ < 2) // wenns mehr als drei Anläufe gebraucht hat aufhören!
                            RefreshData(true);
                    }
                }


                if (cmbType.SelectedIndex == 0)
                    ZoomChart.chart.AxisY.Title.Text = MekmTranslator.CommonTranslations.AbsoluteCrashCount;
                else
                    ZoomChart.chart.AxisY.Title.Text = MekmTranslator.CommonTranslations.RelativeCrashCountPer100UsedHours;

                // The title is rebuilt on a full reload or while it still holds the "*"
                // placeholder. It contains the translated title, the selected-module text for
                // ModulNrs.Count and the range. Shift names are added when a shift model exists
                // and the 24-hour item is not selected.
                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0 && (ReloadAll || ZoomChart.chart.Titles[0].Text == "*"))
                {
                        if (ShiftModel == null || ShiftModel.Length == 0 || statToolBar.ToolItemShift24Selected)
                            ZoomChart.chart.Titles[0].Text = base.Translate("StatLog24CrashCount_Title", "Crash-Anzahl") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ")";
                        else
                            ZoomChart.chart.Titles[0].Text = base.Translate("StatLog24CrashCount_Title", "Crash-Anzahl") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + @") " + statToolBar.GetToolItemShiftSelectedFlagsNames(ShiftModel);
                }
            }
            finally
            {
                // The cursor from before the refresh is restored even when loading throws.
                Cursor.Current = HoldCursor;
            }
        }

        /// <summary>
        /// Sets ZoomVisible only when it differs from the toolbar's zoom state.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e) { if(ZoomChart != null && ZoomChart.ZoomVisible != statToolBar.IsZoom) ZoomChart.ZoomVisible = statToolBar.IsZoom; }
        private void StatToolBar_Refresh(object sender, EventArgs e)       { if(!Activated) return; RefreshData(true); }
        /// <summary>
        /// Exports the grid contents to Excel, only while active.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e)       { if(!Activated) return; dgvData.ExportToExcel(false);}
       
        /// <summary>
        /// Queries the last date once per reload and caches it in LastDate. The event argument is
        /// left unchanged when there is no date.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;

            if (LastDate == null)
                LastDate = (DateTime?)Database.DstatView.GetLastDate(ModulSessionID);

            if (LastDate != null)
                e.MinMaxDate = (DateTime)LastDate;
        }

        /// <summary>
        /// Same caching as statToolBar_GetMaxDate, with FirstDate.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;

            if (FirstDate == null)
                FirstDate = (DateTime?)Database.DstatView.GetFirstDate(ModulSessionID);

            if (FirstDate != null)
                e.MinMaxDate = (DateTime)FirstDate;
        }

        private DateTime?       FirstDate;
        private DateTime?       LastDate;

        /// <summary>
        /// Empty handler: selection changes have no effect here.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Navigates to the statistic of the double-clicked row's module, using the module name
            // and ID columns, only when more than one module is selected.
            if (SelectedModulRows.Count > 1) GotoStatisticOfRow(e, colModul, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>
        /// Starts as Ascending to match the initial dgvData.Sort on colModul in Init.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;
        System.Windows.Forms.PictureBox picHideChart;
        System.Windows.Forms.PictureBox picShowData;
        private System.Windows.Forms.PictureBox picHideData;
        private System.Windows.Forms.PictureBox picShowChart;
        /// <summary>
        /// Assigned through the StatToolBar property before Init.
        /// </summary>
        ctrlOnlineStatisticToolBar statToolBar;

        /// <summary>
        /// Only the module column is sorted here, toggling between ASC and DESC on the table's
        /// DefaultView. A click on any other column sets None, so RefreshData(bool) does not
        /// reapply a module sort over the grid's own column sort.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colModul.Index)
            {// Modul
                if (sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24Count.DefaultView.Sort = "ModulName ASC";
                    colModul.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24Count.DefaultView.Sort = "ModulName DESC";
                    colModul.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
            }
            else
            {// Alles andere: Keine Sortierung
                sortOrder = SortOrder.None;
            }
        }
        #region rights
        /// <summary>
        /// True from Init until the first visible change has sized and restored the columns; column
        /// width and state changes are not saved while it is set.
        /// </summary>
        bool AutoResizeColumns;
        /// <summary>
        /// Set while inactive when a reload was requested; the next active
        /// RefreshData(SoftwareUser, bool) then does a full rebuild and clears it.
        /// </summary>
        bool SaveForceReload = false;
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Stores the user only while active. actualSoftwareUser supplies the scope-right checks
        /// and the user comparison in RefreshData(SoftwareUser, bool).
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            actualSoftwareUser = softwareUser;

        }
        #endregion

    }


}
