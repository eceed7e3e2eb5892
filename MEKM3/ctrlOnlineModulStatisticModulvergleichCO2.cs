/*
 * Shows a per-module CO2 comparison for a chosen date range and shift, as horizontal chart bars
 * above a sortable grid, both bound to one StatLog24ModulCO2 table. Init opens a database session,
 * subscribes to server notifications, builds the grid columns and chart series, and wires the
 * toolbar events; InitDispose undoes that wiring and deletes the session rows.
 * RefreshData(SoftwareUser, bool) writes the viewable selected modules into the session and
 * resolves a common shift model, then RefreshData(bool) refills the table only when a max
 * timestamp moved or a reload is forced. The refill derives MaxCO2 and MissingDataCount, which
 * pick units and warning titles. Events that arrive while the view is inactive set
 * SaveForceReload, so the next refresh reloads everything.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;

using SysaVo.WinForms.Data;
using DravoTec.WinForms;

using MekmSession;

using ValsaRa;
using IxleRia.RwDataGridView;
using MEKM3;
using MekmTranslator;
using MEKM3.Remote.Client;

using System.Data.SqlClient;

namespace MEKM3
{

    public partial class ctrlOnlineModulStatisticModulvergleichCO2 : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Chooses how SelectedShift is resolved: Individual takes the shift picked in the toolbar,
        /// and Shift1 to Shift4 fix the shift number at 1 to 4.
        /// </summary>
        public enum ShiftModeTypes
        {
            Individual,
            Shift1,
            Shift2,
            Shift3,
            Shift4
        }

        /// <summary>
        /// Only passes through the static ctrlOnlineStatistic.LocalAdminMode, and is hidden from
        /// the designer so it is neither shown nor serialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode { get { return ctrlOnlineStatistic.LocalAdminMode; } }

        /// <summary>
        /// Init and Activate dereference this toolbar without a null check, so it must be assigned
        /// before either runs.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar { get { return statToolBar; } set { statToolBar = value; } }

        /// <summary>
        /// Key for this control's rows in the session tables: the module numbers that the queries
        /// filter by, and the argument of every timestamp, fill and date query. It is Empty until
        /// Init and is reset to Empty by InitDispose.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// While true, both RefreshData overloads return at once; Init sets it while it wires grid
        /// and toolbar events, so events raised during setup do not query the database.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Last value returned by GetMaxTimestampBySession for the current range; RefreshData(bool)
        /// compares each new value against it with TimestampChanged to decide whether to refill.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// The only data store of the view: the grid and the chart are both bound to it, so a
        /// refill updates both at once.
        /// </summary>
        private DataSetDstatView.StatLog24ModulCO2DataTable dtStatLog24ModulCO2 = new DataSetDstatView.StatLog24ModulCO2DataTable();
        /// <summary>
        /// Module numbers currently written to the session; its count goes into the chart title.
        /// </summary>
        List<int> ModulNrs = new List<int>();
        /// <summary>
        /// Distinct shift model IDs of the modules collected in RefreshData(SoftwareUser, bool).
        /// </summary>
        List<Guid> ShiftModelIDs = new List<Guid>();
        /// <summary>
        /// Null when no module is collected, the shared shift model when all collected modules
        /// agree, or MekmGuids.GuidDifferentSettings once two of them differ.
        /// </summary>
        Guid? ShiftModelID = null;
        /// <summary>
        /// Shift rows of ShiftModelID, or null when there is no single model; shift number n is
        /// read from index n - 1.
        /// </summary>
        DataSetMekm3.ShiftRow[] ShiftModel = null;

        /// <summary>
        /// Grid columns built in code by AddColumns rather than by the designer;
        /// dgvData_CellFormatting tells them apart by comparing their Index values.
        /// </summary>
        private RwDataGridViewImageTextBoxColumn colModul;
        private DataGridViewTextBoxColumn colModulNr;
        private DataGridViewTextBoxColumn colModulID;
        private DataGridViewTextBoxColumn colShift;
        private DataGridViewTextBoxColumn colDataTimePercent;
        private DataGridViewTextBoxColumn colNoDataPercent;
        private DataGridViewTextBoxColumn colCO2;
        private DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Overlay buttons created in Init: the hide buttons show while both split panels are open,
        /// the show buttons while one panel is collapsed.
        /// </summary>
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        private ctrlOnlineStatisticToolBar statToolBar;
        /// <summary>
        /// True from the end of Init until the grid first becomes visible; while it is true, column
        /// width and state changes are not saved to user settings.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Records that a reload was requested while the view was inactive, so the next
        /// RefreshData(SoftwareUser, bool) does a full reload instead of a timestamp check.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// Largest non-null CO2 value in kg among the loaded rows; axis labels, point labels and
        /// grid cells choose kg or t and their decimals from it.
        /// </summary>
        private double MaxCO2;
        /// <summary>
        /// Number of loaded rows whose DataTimePercent is null or below 0.99; when it is above zero
        /// the no-data series and the warning title are shown.
        /// </summary>
        private int MissingDataCount;
        /// <summary>
        /// Consecutive failed refills. RefreshData(bool) retries while the count is at most 2, so a
        /// load gets two retries after the first failure; a successful load resets it to 0.
        /// </summary>
        private int errorcount;

        private System.ComponentModel.IContainer components;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrRefresh;
        private SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrAxis;

        /// <summary>
        /// Couples one chart series with the data fields that feed it. A plain series binds Y to
        /// the raw value. After AddStacked, a computed start and an end of start plus own value let
        /// the bar sit on top of other series. After FromTop, the bar runs from the raw value up to
        /// a computed end. Set up the variant first, then call AddDataFields and only after that
        /// AddBindings.
        /// </summary>
        class SerieType
        {
            string id;
            string dataPath;
            string displayName;

            /// <summary>
            /// Sources for the stacked start value: maxFrom raises it to a maximum, stackedFrom is
            /// summed and stackedMinusFrom is subtracted; all are set only by AddStacked.
            /// </summary>
            SerieType[] maxFrom;
            SerieType[] stackedFrom;
            SerieType[] stackedMinusFrom;
            bool fromTop = false;

            /// <summary>
            /// The chart series this wrapper binds; its Visible flag is also read by other
            /// wrappers' stacked delegates.
            /// </summary>
            SeriesAttributes serie;
            /// <summary>
            /// Raw value read from the row column named by dataPath, typed as int; the stacked
            /// delegates cast GetValue results of this field to int.
            /// </summary>
            NumericDataField dfData;
            NumericDataField dfDataStart;
            NumericDataField dfDataEnd;

            /// <summary>
            /// Only creates the raw field; the start and end fields stay null until FromTop or
            /// AddStacked, which makes AddBindings fall back to a plain Y binding.
            /// </summary>
            public SerieType(string ID, string DataPath, string DisplayName, SeriesAttributes Serie)
            {
                id = ID;
                dataPath = DataPath;
                displayName = DisplayName;
                serie = Serie;
                dfData = new NumericDataField(typeof(int));
                dfData.DataPath = dataPath;
                dfData.ID = id;
                dfData.DisplayName = displayName;
            }

            public string DataPath { get { return dataPath; } }
            public SeriesAttributes Serie { get { return serie; } }

            /// <summary>
            /// The start field becomes the raw field itself, and the end field yields 1 for every
            /// item. In Init the no-data series uses this on AxisY2, whose range is 0 to 1: a
            /// module with DataTimePercent 0.8 draws a bar from 0.8 to 1, the 20 % without data.
            /// </summary>
            public void FromTop(double top)
            {
                fromTop = true;
                dfDataStart = dfData;
                dfDataEnd = new NumericDataField();
                dfDataEnd.ID = id + "End";
                dfDataEnd.DisplayName = displayName;
                dfDataEnd.GetValueDelegate = delegate (object item)
                {
                    try
                    {
                        return 1d;
                    }
                    catch
                    {
                        return null;
                    }
                };
            }

            /// <summary>
            /// Shortcut for a stack with neither max nor minus sources.
            /// </summary>
            public void AddStacked(params SerieType[] StackedFrom)
            {
                AddStacked(null, null, StackedFrom);
            }
            /// <summary>
            /// The arrays are copied element by element, so later changes to the caller's arrays do
            /// not reach this series. The start delegate below is evaluated per row each time the
            /// chart reads data.
            /// </summary>
            public void AddStacked(SerieType[] MaxFrom, SerieType[] StackedMinusFrom, params SerieType[] StackedFrom)
            {
                if (MaxFrom != null)
                {
                    maxFrom = new SerieType[MaxFrom.Length];
                    for (int i = 0; i < MaxFrom.Length; i++)
                    {
                        maxFrom[i] = MaxFrom[i];
                    }
                }
                if (StackedMinusFrom != null)
                {
                    stackedMinusFrom = new SerieType[StackedMinusFrom.Length];
                    for (int i = 0; i < StackedMinusFrom.Length; i++)
                    {
                        stackedMinusFrom[i] = StackedMinusFrom[i];
                    }
                }
                if (StackedFrom != null)
                {
                    stackedFrom = new SerieType[StackedFrom.Length];
                    for (int i = 0; i < StackedFrom.Length; i++)
                    {
                        stackedFrom[i] = StackedFrom[i];
                    }
                }
                dfDataStart = new NumericDataField();
                dfDataStart.ID = id + "Start";
                dfDataStart.DisplayName = "!";
                // Start per row: sum of the visible stackedFrom values, minus every
                // stackedMinusFrom value only if all stackedFrom series are visible, then raised
                // to the largest visible maxFrom value. Example: A=5 and B=3 visible, minus C=2
                // gives 6; a visible maxFrom D=10 lifts it to 10. Any exception, such as a non-int
                // value, yields null for that row.
                dfDataStart.GetValueDelegate = delegate (object item)
                {
                    try
                    {
                        bool AllStackedFromAreVisible = true;
                        int dfData = 0;
                        if (stackedFrom != null)
                        {
                            foreach (SerieType serie in stackedFrom)
                            {
                                if (serie.serie.Visible)
                                {
                                    dfData += (int)serie.dfData.GetValue(item);
                                }
                                else
                                {
                                    AllStackedFromAreVisible = false;
                                }
                            }
                        }
                        if (AllStackedFromAreVisible)
                        {
                            if (stackedMinusFrom != null)
                            {
                                foreach (SerieType serie in stackedMinusFrom)
                                {
                                    dfData = dfData - (int)serie.dfData.GetValue(item);
                                }
                            }
                        }

                        if (maxFrom != null)
                        {
                            foreach (SerieType serie in maxFrom)
                            {
                                if (serie.serie.Visible)
                                {
                                    int value = (int)serie.dfData.GetValue(item); ;
                                    if (value > dfData)
                                    {
                                        dfData = value;
                                    }
                                }
                            }
                        }
                        return dfData;
                    }
                    catch
                    {
                        return null;
                    }
                };
                dfDataEnd = new NumericDataField();
                dfDataEnd.ID = id + "End";
                dfDataEnd.DisplayName = displayName;
                // End of the floating bar is start plus own raw value; for start 6 and own value 4
                // the bar spans 6 to 10. A failure in either field yields null.
                dfDataEnd.GetValueDelegate = delegate (object item)
                {
                    try
                    {
                        return (int)dfDataStart.GetValue(item) + (int)dfData.GetValue(item);
                    }
                    catch
                    {
                        return null;
                    }
                };
            }

            /// <summary>
            /// The raw field is always registered. A FromTop series adds only its end, because its
            /// start is the raw field itself; a stacked series adds start and end. All series must
            /// register their fields before any binding refers to them.
            /// </summary>
            public void AddDataFields(DataFieldCollection DataFields)
            {
                DataFields.Add(dfData);
                if (fromTop)
                {
                    DataFields.Add(dfDataEnd);
                }
                else
                {
                    if (stackedFrom != null)
                    {
                        DataFields.Add(dfDataStart);
                        DataFields.Add(dfDataEnd);
                    }
                }
            }

            /// <summary>
            /// A missing start or end means a plain series, bound by Y alone; otherwise YFrom and Y
            /// make a floating bar.
            /// </summary>
            public void AddBindings()
            {
                if (dfDataStart == null || dfDataEnd == null)
                {
                    serie.Bindings.Y = dfData;
                }
                else
                {
                    if (fromTop)
                    {
                        serie.Bindings.YFrom = dfData;
                        serie.Bindings.Y = dfDataEnd;
                    }
                    else
                    {
                        serie.Bindings.YFrom = dfDataStart;
                        serie.Bindings.Y = dfDataEnd;
                    }
                }
            }
        }

        /// <summary>
        /// Both are set in Init only when the chart exists, yet AdjustBarWidths and the chart
        /// handlers dereference them.
        /// </summary>
        SerieType serieCO2;
        SerieType serieNoDataPercent;
        /// <summary>
        /// Holds the wrappers at the same indexes as the chart's series, so chart_GetTip can map
        /// e.Series to a DataPath.
        /// </summary>
        SerieType[] Series;

        /// <summary>
        /// Set by SetSoftwareRights only while the view is active; RefreshData(SoftwareUser, bool)
        /// compares against it to spot a user change, and the module filter calls its rights check.
        /// </summary>
        ValsaRa.SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Cached bounds for the toolbar's range limits, queried lazily by the GetMinDate and
        /// GetMaxDate handlers and cleared on every refill so that they are queried again.
        /// </summary>
        DateTime? FirstDate = null;
        DateTime? LastDate = null;

        /// <summary>
        /// At normal run time the UI is built later in Init, and here the control only turns on
        /// double buffering. In pretranslate or design mode, InitializeComponent runs now;
        /// pretranslate also builds the columns so their header texts are collected for
        /// translation, and then returns.
        /// </summary>
        public ctrlOnlineModulStatisticModulvergleichCO2()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                    return;
                }
            }
            else
            {
                DoubleBuffered = true;
            }

        }

        /// <summary>
        /// Registers the translation keys with their default texts; the same keys are also passed
        /// with inline defaults where they are used.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("NoData", "keine Daten");
            Translate("Data", "Daten über");
            Translate("NoCo2Factor", "Achtung! {0} Modulen ist kein CO2-Faktor zugewiesen!");
            Translate("StatLog24ModulCO2_Title", "Modulvergleich CO2");
            Translate("MissingData", "Achtung: ungenügend Daten!");
        }

        /// <summary>
        /// Unhooks everything Init hooked only when Init has run. The session's module entries are
        /// cleared before the session row is deleted. Session is reset to Empty in either case.
        /// </summary>
        protected override void InitDispose()
        {
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged -= statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData -= statToolBar_RefreshData;

                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

                if (Database != null)
                {
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }

                if (Database != null && ((Mekm3DataSet)Database).MekmNotifyClient != null)
                {
                    ((Mekm3DataSet)Database).MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            Session = System.Guid.Empty;

            base.InitDispose();
        }

        /// <summary>
        /// Order matters here: the session must exist before any query, columns must exist before
        /// sorting and before the toolbar reads them, and chart fields must be registered before
        /// bindings. The finally block resumes layout even when setup throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                Updating = true;
                Session = Guid.NewGuid();
                // The session row is tagged with the computer name and the user name joined by a
                // backslash.
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);

                ((Mekm3DataSet)Database).MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                // Columns

                dgvData.CellFormatting += dgvData_CellFormatting;
                // Rows are four pixels taller than the icon and do not auto-size, so every row
                // keeps that height.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                // With column generation off, only the columns from AddColumns appear, even though
                // the table may hold more fields.
                dgvData.AutoGenerateColumns = false;

                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24ModulCO2;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                // All columns sort automatically except the filler column, and the first view is
                // sorted by module name ascending with the module column frozen at the left.
                foreach (DataGridViewColumn Column in dgvData.Columns)
                {
                    Column.SortMode = DataGridViewColumnSortMode.Automatic;
                };
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                colModul.Frozen = true;
                dgvData.Sort(colModul, ListSortDirection.Ascending);

                // The toolbar builds its menu items from the grid, so the columns must already
                // exist.
                statToolBar.AddToolStripMenueItems(dgvData);

                // Rangeevents
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;

                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                // Cleared before the chart setup and before base.Init, so refreshes triggered from
                // there are no longer blocked.
                Updating = false;

                // Chart
                if (ZoomChart.chart != null)
                {
                    // The chart reads the same table as the grid, so each refill shows up in both.
                    ZoomChart.chart.DataSource = dtStatLog24ModulCO2;
                    var DfModul = new StringDataField()
                    {
                        DataPath = "ModulName",
                        ID = "ModulName",
                        DisplayName = CommonTranslations.Modul
                    };

                    ZoomChart.chart.DataSourceSettings.DataFields.Add(DfModul);
                    // Computed label field: the module name with two leading spaces, used for the
                    // X axis labels; a missing name throws inside the delegate, which then returns
                    // null.
                    var DfModulX = new StringDataField()
                    {
                        ID = "ModulNameX",
                        DisplayName = CommonTranslations.Modul,
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                return "  " + DfModul.GetValue(item).ToString();
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(DfModulX);

                    // Two wrappers filled from the last index down: iSerie starts at 1, so the CO2
                    // wrapper takes chart series 1 and the no-data wrapper takes chart series 0,
                    // keeping Series[i] paired with chart.Series[i].
                    Series = new SerieType[2];
                    int iSerie = 0;
                    ZoomChart.chart.Data.Series = Series.Length;
                    iSerie = ZoomChart.chart.Data.Series - 1;
                    Series[iSerie] = serieCO2 = new SerieType("CO2", "CO2", CommonTranslations.CO2, ZoomChart.chart.Series[iSerie--]);
                    Series[iSerie] = serieNoDataPercent = new SerieType("DataTimePercent", "DataTimePercent", Translate("NoData", "keine Daten"), ZoomChart.chart.Series[iSerie--]);
                    serieNoDataPercent.FromTop(1);

                    // Every series registers its fields before any series binds, as AddBindings
                    // requires.
                    foreach (var Serie in Series)
                    {
                        Serie.AddDataFields(ZoomChart.chart.DataSourceSettings.DataFields);
                    }
                    foreach (var Serie in Series)
                    {
                        Serie.AddBindings();
                    }

                    ZoomChart.chart.AxisX.Bindings.Label = DfModulX;
                    // Legend order is inverted, so the entries appear in the reverse of the series
                    // order.
                    ZoomChart.chart.LegendBox.ItemAttributes[ZoomChart.chart.Series] = new LegendItemAttributes() { Inverted = true };

                    // Three titles: title 0 holds the placeholder "*" until RefreshData(bool)
                    // writes the real heading; titles 1 and 2, shown in dark red, carry the
                    // missing CO2 factor and missing data warnings.
                    ZoomChart.chart.Titles.Add(new TitleDockable("*"));
                    ZoomChart.chart.Titles.Add(new TitleDockable(""));
                    ZoomChart.chart.Titles.Add(new TitleDockable(" "));
                    ZoomChart.chart.Titles[1].TextColor = System.Drawing.Color.DarkRed;
                    ZoomChart.chart.Titles[2].TextColor = System.Drawing.Color.DarkRed;

                    // A Gantt gallery with horizontal series draws one horizontal bar per module,
                    // and overlap lets the no-data bar lie on top of the CO2 bar in the same slot.
                    ZoomChart.chart.Gallery = Gallery.Gantt;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    var bar = (DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes;
                    bar.Template = DravoTec.WinForms.Galleries.VectorBarTemplate.Rect_3D2;
                    bar.Overlap = true;
                    AdjustBarWidths();

                    serieCO2.Serie.Color = MekmColors.CO2_Bar;
                    serieCO2.Serie.BarShape = BarShape.Box;

                    // The no-data series uses a hidden secondary axis fixed at 0 to 1, so its
                    // fraction bar is scaled to the full plot width independently of the kg scale
                    // of the CO2 bars.
                    serieNoDataPercent.Serie.AxisY = ZoomChart.chart.AxisY2;
                    ZoomChart.chart.AxisY2.Max = 1;
                    ZoomChart.chart.AxisY2.Min = 0;
                    ZoomChart.chart.AxisY2.Visible = false;
                    // Alpha 64 keeps the dark red overlay translucent so the CO2 bar stays visible
                    // beneath it; the border is removed.
                    serieNoDataPercent.Serie.Color = System.Drawing.Color.FromArgb(64, System.Drawing.Color.DarkRed);
                    serieNoDataPercent.Serie.Border.Width = 0;
                    serieNoDataPercent.Serie.Border.Color = System.Drawing.Color.FromArgb(0, System.Drawing.Color.DarkRed);

                    // Inverted X axis, auto scrolling and a step of 1 give every module its own
                    // label.
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisX.Step = 1;
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    // Only the initial format; RefreshData(bool) replaces it after each load
                    // depending on MaxCO2, and chart_GetAxisLabel may rewrite the resulting text
                    // in tonnes.
                    ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0 kg";

                    ZoomChart.chart.AxisY.Notify = true;
                    ZoomChart.chart.AxisY2.Notify = true;

                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Anchored bottom-right inside the chart, so it stays in that corner when the
                // chart resizes.
                picShowData = new PictureBox();
                picShowData.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                picShowData.BackColor = System.Drawing.Color.Transparent;
                picShowData.Image = Properties.Resources.ButtonData;
                picShowData.Location = new System.Drawing.Point(ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new System.Drawing.Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += new System.EventHandler(picShowData_Click);
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picHideChart.BackColor = System.Drawing.Color.Transparent;
                picHideChart.Image = Properties.Resources.ButtonRedX;
                picHideChart.Location = new System.Drawing.Point(ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new System.Drawing.Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += new System.EventHandler(picHideChart_Click);
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                // Both buttons are children of the chart control and are brought to the front so
                // the chart does not paint over them.
                ZoomChart.Controls.Add(picShowData);
                ZoomChart.Controls.Add(picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();


                picHideData = new PictureBox();
                picHideData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picHideData.BackColor = System.Drawing.Color.Transparent;
                picHideData.Image = Properties.Resources.ButtonRedX;
                // Placed left of the grid's vertical scrollbar when one is visible;
                // dgvData_ScrollBarVisibleChanged repeats this calculation when the scrollbar
                // appears or disappears.
                picHideData.Location = new System.Drawing.Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new System.Drawing.Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += picHideData_Click;
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                picShowChart = new PictureBox();
                picShowChart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picShowChart.BackColor = System.Drawing.Color.Transparent;
                picShowChart.Image = Properties.Resources.ButtonBars;
                picShowChart.Location = new System.Drawing.Point(dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new System.Drawing.Size(24, 24);
                picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += picShowChart_Click;
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(picHideData);
                dgvData.Controls.Add(picShowChart);

                // Restores the split position under the key also used when saving. With either
                // panel collapsed, the show buttons appear; image export and zoom stay enabled
                // only if the chart panel, Panel1, is open.
                UserSettings.RestoreSplitter(splitContainer1, "StatLog24ModuleCO2");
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

                // Runs after the controls exist, so the base class initialization can work on a
                // fully built view.
                base.Init(Database, softwareUser);
                if (ZoomChart.chart != null)
                {
                    ZoomChart.LoadSettings("StatLog24ModuleCO2");
                    this.cmbViewType_SelectedIndexChanged(null, null);
                }

                // Set only now, so the first dgvData_VisibleChanged auto-sizes and restores the
                // saved layout, and column changes made during setup are not saved.
                AutoResizeColumns = true;

                // Hands the chart to the toolbar and syncs the zoom bar with the toolbar's zoom
                // state before the stored bar settings are loaded.
                statToolBar.SetActiveChart(ZoomChart, this, false);
                statToolBar_Zoom(null, null);
                ZoomChart.LoadBarSettings();

                if (ZoomChart.chart != null)
                {
                    // Bar widths are applied again after the bar settings were loaded, and then
                    // the chart reads the bound data.
                    AdjustBarWidths();
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Keeps the hide button clear of the vertical scrollbar and keeps visible overlay buttons
        /// in front of the grid.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new System.Drawing.Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (picHideData != null && picHideData.Visible)
            {
                picHideData.BringToFront();
            }
            if (picShowChart != null && picShowChart.Visible)
            {
                picShowChart.BringToFront();
            }
        }


        /// <summary>
        /// Every splitter move is saved at once under the same key that Init restores.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
        }

        /// <summary>
        /// The Y label was formatted in kg by the chart; trailing spaces and the letters k, g and t
        /// are stripped and the number is re-parsed. From MaxCO2 of 10,000 on, it is shown in
        /// tonnes: with format "#,##0 t" the value 120000 first reads "120,000 t" and becomes "120
        /// t". Below 10,000 the text stays unchanged; a parse failure is written to the console and
        /// the text is kept.
        /// </summary>
        private void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    var text = e.Text;
                    var Value = double.Parse(text.TrimEnd(' ', 'k', 'g', 't'));
                    if (MaxCO2 >= 100000)
                    {
                        e.Text = (Value / 1000).ToString("#,##0 t");
                    }
                    else
                    if (MaxCO2 >= 10000)
                    {
                        e.Text = (Value / 1000).ToString("#,##0.0 t");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// For CO2 bars, labels follow the same tonne thresholds as the axis with one more decimal.
        /// In horizontal layout, a bar longer than half of MaxCO2 gets its label aligned far,
        /// otherwise near, each with a small offset. In vertical layout the label is centered and
        /// aligned far. Properties are written only when they differ. Labels on AxisY2 show the
        /// no-data share.
        /// </summary>
        private void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if (ZoomChart.chart.Series[e.Series] == serieCO2.Serie)
                    {
                        var text = e.Text;
                        var Value = double.Parse(text.TrimEnd(' ', 'k', 'g', 't'));
                        if (MaxCO2 >= 100000)
                        {
                            e.Text = (Value / 1000).ToString("#,##0.0 t");
                        }
                        else
                        if (MaxCO2 >= 10000)
                        {
                            e.Text = (Value / 1000).ToString("#,##0.00 t");
                        }
                        if (ZoomChart.chart.AllSeries.Horizontal)
                        {
                            if (ZoomChart.chart.Points[e.Series, e.Point].PointLabels.LineAlignment != StringAlignment.Center)
                            {
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.LineAlignment = StringAlignment.Center;
                            }
                            if (Value > MaxCO2 / 2)
                            {
                                if (ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment != StringAlignment.Far)
                                {
                                    ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment = StringAlignment.Far;
                                    ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Offset = new Point(0, 5);
                                }
                            }
                            else if (ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment != StringAlignment.Near)
                            {
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment = StringAlignment.Near;
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Offset = new Point(0, -5);
                            }
                        }
                        else
                        {
                            if (ZoomChart.chart.Series[e.Series].PointLabels.Alignment != StringAlignment.Center)
                            {
                                ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                            }
                            if (ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment != StringAlignment.Center)
                            {
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Alignment = StringAlignment.Center;
                            }
                            if (ZoomChart.chart.Points[e.Series, e.Point].PointLabels.LineAlignment != StringAlignment.Far)
                            {
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.LineAlignment = StringAlignment.Far;
                                ZoomChart.chart.Points[e.Series, e.Point].PointLabels.Offset = new Point(1, 5);
                            }
                        }
                    }
                }
                else if (e.Axis == ZoomChart.chart.AxisY2)
                {
                    // The row is taken from the table's DefaultView at the point index, so the
                    // chart points must follow the view's sort order. DataTimePercent 0.85 gives
                    // "15.0 %", since the percent format multiplies by 100.
                    var DataTimePercent = (double)dtStatLog24ModulCO2.DefaultView[e.Point].Row["DataTimePercent"];
                    e.Text = (1 - DataTimePercent).ToString("0.0 %");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds the point tooltip: module name in bold, the shift name on a new line when the
        /// shift model has an entry for SelectedShift, a separator line, then the series name and
        /// value. Any hit other than a point clears the tooltip.
        /// </summary>
        private void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.HitType == DravoTec.WinForms.HitType.Point)
            {
                var Serie = ZoomChart.chart.Series[e.Series];
                var Name = Serie.Bindings.Y.DisplayName;
                var Modul = dtStatLog24ModulCO2.DefaultView[e.Point].Row["ModulName"].ToString();
                // The value column comes from the wrapper at the same index as the chart series,
                // which Init guarantees by filling both arrays together.
                var DataPath = Series[e.Series].DataPath;
                var Schicht = "";
                if (ShiftModel != null && ShiftModel.Length > 0 && ShiftModel.Length >= SelectedShift && SelectedShift > 0)
                {
                    Schicht = "<br/>" + ShiftModel[SelectedShift - 1].Name;
                }
                var Value = (double)dtStatLog24ModulCO2.DefaultView[e.Point].Row[DataPath];
                // Units and decimals depend on the value itself, not on MaxCO2: 8.5 kg shows three
                // decimals in kg, and 2,500 kg shows as 2.5 t with three decimals.
                if (Serie == serieCO2.Serie)
                {
                    var Text = "";
                    if (Value < 10)
                    {
                        Text = Value.ToString("#,##0.000 kg");
                    }
                    else if (Value < 100)
                    {
                        Text = Value.ToString("#,##0.00 kg");
                    }
                    else if (Value < 1000)
                    {
                        Text = Value.ToString("#,##0.0 kg");
                    }
                    else if (Value < 10000)
                    {
                        Text = (Value / 1000).ToString("#,##0.000 t");
                    }
                    else if (Value < 100000)
                    {
                        Text = (Value / 1000).ToString("#,##0.00 t");
                    }
                    else
                    {
                        Text = (Value / 1000).ToString("#,##0.0 t");
                    }
                    e.Text = string.Format("<b>{0}</b>{1}<br/>{2}<br/>{3} : {4}", Modul, Schicht, "--------------------------------------", Name, Text);
                }
                else
                if (Serie == serieNoDataPercent.Serie)
                {
                    // DataTimePercent is a fraction, so 0.85 shows as "15.0 %" without data.
                    e.Text = string.Format("<b>{0}</b>{1}<br/>{2}<br/>{3} : {4}", Modul, Schicht, "--------------------------------------", Name, (100 - Value * 100).ToString("0.0") + " %");
                }
            }
            else
            {
                e.Text = "";
            }
        }

        /// <summary>
        /// Scales each channel by 0.8 and returns an opaque color; R 200 becomes 160.
        /// </summary>
        Color Darker(Color c)
        {
            return Color.FromArgb((byte)(c.R * 0.8), (byte)(c.G * 0.8), (byte)(c.B * 0.8));
        }
        /// <summary>
        /// A click on the background hides all point labels. A click on a point or on the plot with
        /// a series toggles that series' labels and styles them with a darker copy of the series
        /// color, white text and a half-transparent border. Alignment is fixed here only for
        /// non-CO2 series, because chart_GetPointLabel places CO2 labels per point.
        /// </summary>
        private void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case DravoTec.WinForms.HitType.BackGroundStyle:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case DravoTec.WinForms.HitType.Plot:
                case DravoTec.WinForms.HitType.Point:
                    if (e.Series >= 0)
                    {
                        ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = false;
                        if (ZoomChart.chart.Series[e.Series] != serieCO2.Serie)
                        {
                            if (ZoomChart.chart.AllSeries.Horizontal)
                            {
                                ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                                ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Far;
                                ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, 5);
                            }
                            else
                            {
                                ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                                ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Near;
                                ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                            }
                        }
                        ZoomChart.chart.Series[e.Series].PointLabels.BackColor = Darker(ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128,Darker(ZoomChart.chart.Series[e.Series].Color));
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the toolbar for this view inside a layout suspension: shows its items, sets the
        /// shift list and attaches the handlers that Deactivating detaches. When the cached shift
        /// rows were deleted meanwhile, the shift model is reloaded and the shift list is set
        /// again.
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

            try
            {
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, false, false, false);
            }
            catch (System.Data.RowNotInTableException)
            {
                if (ShiftModelID == null || ShiftModelID == MekmGuids.GuidDifferentSettings)
                {
                    ShiftModel = null;
                }
                else
                {
                    ShiftModel = Database.GetShiftModel((Guid)ShiftModelID);
                }
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, false, false, false);
            }
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);

            statToolBar.ToolItemSelectRangeVisible = true;
            // Raster selection is hidden because this view has no raster choice.
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;

            statToolBar.ToolItemExportExcelEnabled = true;

            statToolBar.SetActiveChart(ZoomChart, this, false);

            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;

            statToolBar.ToolItemResumeLayout();

            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }

            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;

            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.Zoom += statToolBar_Zoom;
            statToolBar.Rot90 += StatToolBar_Rot90;
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;

            // The bar template and overlap are set again on activation.
            if (ZoomChart != null)
            {
                var bar = (DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes;
                bar.Template = DravoTec.WinForms.Galleries.VectorBarTemplate.Rect_3D2;
                bar.Overlap = true;
            }

            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Applies the bar template and overlap again whenever the toolbar raises Rot90.
        /// </summary>
        private void StatToolBar_Rot90(object sender, EventArgs e)
        {
            var bar = (DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes;
            bar.Template = DravoTec.WinForms.Galleries.VectorBarTemplate.Rect_3D2;
            bar.Overlap = true;
        }

        /// <summary>
        /// Detaches exactly the handlers attached in Activate; the range, shift and refresh
        /// handlers from Init remain until InitDispose.
        /// </summary>
        public override void Deactivating()
        {
            StatToolBar.RefreshData -= StatToolBar_Refresh;
            StatToolBar.ExportExcel -= StatToolBar_ExportExcel;

            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.Zoom -= statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            statToolBar.Rot90 -= StatToolBar_Rot90;
            base.Deactivating();
        }

        /// <summary>
        /// Series visibility feeds the stacked delegates, so bar widths are set again and the chart
        /// re-reads its data to recompute derived fields.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            if (Activated == false)
            {
                return;
            }
            if (ZoomChart.chart != null)
            {
                AdjustBarWidths();
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// The no-data bar fills the whole slot and the CO2 bar 80 % of it, so the translucent
        /// overlay extends beyond the CO2 bar on both sides.
        /// </summary>
        void AdjustBarWidths()
        {
            serieNoDataPercent.Serie.Volume = 100;
            serieCO2.Serie.Volume = 80;
        }

        /// <summary>
        /// Runs once after Init: the columns are first auto-sized and then the saved layout is
        /// restored, so saved widths take precedence; clearing the flag afterwards enables saving.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                UserSettings.RestoreDataGridView(dgvData, "ModulCO2");
                AutoResizeColumns = false;
            }
        }

        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }
        /// <summary>
        /// Creates a read-only, right-aligned column bound to DataPropertyName.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible, string Format)
        {
            var Column = new DataGridViewTextBoxColumn();
            Column.Name = Name;
            Column.HeaderText = HeaderText;

            // Wenn es nur ein %-Wort gibt meist PercentSeAl dann kein WordWrap
            if (HeaderText.EndsWith("%") && (!HeaderText.Substring(0, HeaderText.Length - 2).Contains(" ")))
            {
                Column.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            }

            Column.ReadOnly = true;
            if (Format != null)
            {
                Column.DefaultCellStyle.Format = Format;
            }
            Column.DataPropertyName = DataPropertyName;
            Column.Visible = Visible;
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(Column);
            return Column;
        }

        /// <summary>
        /// The module column shows the module name with an icon located through the row's ModulIcon
        /// and ModulInvalid fields. ModulNr, ModulID and ShiftNr are hidden but bound; ModulID
        /// serves the double-click navigation. Two visible columns share DataTimePercent:
        /// dgvData_CellFormatting shows one as the share with data and the other as its complement.
        /// The pretranslate path returns before the filler column.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            // Module
            colModul = new IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn();
            colModul.Name = "Modul";
            colModul.HeaderText = "Modul";
            colModul.MinImageSize = UserSettings.IconSize;
            colModul.MaxImageSize = UserSettings.IconSize;
            colModul.ReadOnly = true;
            // The null-conditional keeps the pretranslate path working when no database is
            // attached yet.
            colModul.ImageList = Database?.Icons.iListIcons;
            colModul.DataPropertyName = "ModulName";

            colModul.ReportIconKeyPropertyName = "ModulIcon";
            colModul.ReportIconKeyPrefix = "X";
            colModul.ReportIconKeyPrefixPropertyName = "ModulInvalid";

            dgvData.Columns.Add(colModul);

            // Invisible Columns

            colModulNr = AddTextColumn("ModulNr", "", "ModulNr", false);

            colModulID = AddTextColumn("ModulID", "", "ModulID", false);

            colShift = AddTextColumn("ShiftNr", "Schicht", "ShiftNr", false);

            // Visible Columns

            colCO2 = AddTextColumn("CO2", CommonTranslations.CO2, "CO2", true);
            colDataTimePercent = AddTextColumn("DataTimePercent", Translate("Data", "Daten über"), "DataTimePercent", true);
            colNoDataPercent = AddTextColumn("NoDataPercent", Translate("NoData", "keine Daten"), "DataTimePercent", true);

            if (pretranslate)
            {
                return;
            }
            // Dummy Column
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        /// <summary>
        /// The layout is saved only after the first auto-size and only when the grid has rows, so
        /// an empty grid does not overwrite the stored layout.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (changingCmbViewType)
            {
                return;
            }
            if (AutoResizeColumns == false)
            {
                if (dgvData.RowCount > 0)
                {
                    UserSettings.SaveDataGridView(dgvData, "ModulCO2");
                }
            }
        }

        /// <summary>
        /// Applies the same save conditions as dgvData_ColumnStateChanged.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (changingCmbViewType)
            {
                return;
            }
            if (AutoResizeColumns == false)
            {
                if (dgvData.RowCount > 0)
                {
                    UserSettings.SaveDataGridView(dgvData, "ModulCO2");
                }
            }
        }

        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Null values and non-double values such as DBNull keep default formatting; the module,
        /// ID, number, shift and filler columns are never reformatted. DataTimePercent 0.876 shows
        /// as "87.6 %" in the data column and "12.4 %" in the no-data column. CO2 uses MaxCO2
        /// thresholds matching the axis: with MaxCO2 at 50,000, a cell of 12,345 kg shows "12.3 t".
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            if (e.ColumnIndex == colModul.Index || e.ColumnIndex == colModulID.Index || e.ColumnIndex == colModulNr.Index || e.ColumnIndex == colDummy.Index || e.ColumnIndex == colShift.Index)
            {
                return;
            }
            if (e.ColumnIndex == colDataTimePercent.Index)
            {
                if (e.Value.GetType() == typeof(double))
                {
                    try
                    {
                        var DataTimePercent = (double)e.Value;
                        e.Value = (DataTimePercent * 100).ToString("0.0") + " %";
                        e.FormattingApplied = true;
                    }
                    catch
                    {
                    }
                }
            }
            else
            if (e.ColumnIndex == colNoDataPercent.Index)
            {
                if (e.Value.GetType() == typeof(double))
                {
                    try
                    {
                        var NoDataPercent = 1 - (double)e.Value;
                        e.Value = (NoDataPercent * 100).ToString("0.0") + " %";
                        e.FormattingApplied = true;
                    }
                    catch
                    {
                    }
                }
            }
            else if (e.ColumnIndex == colCO2.Index)
            {
                if (e.Value.GetType() == typeof(double))
                {
                    try
                    {
                        var CO2 = (double)e.Value;
                        if (MaxCO2 < 10)
                        {
                            e.Value = CO2.ToString("#,##0.00 kg");
                        }
                        else
                        {
                            if (MaxCO2 < 100)
                            {
                                e.Value = CO2.ToString("#,##0.0 kg");
                            }
                            else
                            {
                                if (MaxCO2 < 10000)
                                {
                                    e.Value = CO2.ToString("#,##0 kg");
                                }
                                else
                                {
                                    if (MaxCO2 < 100000)
                                    {
                                        e.Value = (CO2 / 1000).ToString("#,##0.0 t");
                                    }
                                    else
                                    {
                                        e.Value = (CO2 / 1000).ToString("#,##0 t");
                                    }
                                }
                            }
                        }
                        e.FormattingApplied = true;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// While inactive, a user change or a forced reload only sets SaveForceReload. While
        /// active, the same user with nothing forced or pending gets the timestamp-based refresh.
        /// Otherwise the selection color is set, the user is stored, the session's module list and
        /// shift model are rebuilt, and a full reload follows.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Activated == false)
            {
                if (softwareUser != actualSoftwareUser || ForceReload == true)
                {
                    SaveForceReload = true;
                }
                return;
            }
            else
            if (softwareUser == actualSoftwareUser && ForceReload == false && SaveForceReload == false)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;

            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                // In admin mode the selection color is the window color moved 32 toward contrast
                // on each channel and clamped: a white window, 255,255,255, gives 223,223,223, and
                // a black window gives 32,32,32.
                var Change = 32;
                if (SystemColors.Window != System.Drawing.Color.Black)
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(
                        (SystemColors.Window.R - Change > 0 ? SystemColors.Window.R - Change : 0),
                        (SystemColors.Window.G - Change > 0 ? SystemColors.Window.G - Change : 0),
                        (SystemColors.Window.B - Change > 0 ? SystemColors.Window.B - Change : 0));
                }
                else
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(
                        (SystemColors.Window.R + Change < 255 ? SystemColors.Window.R + Change : 255),
                        (SystemColors.Window.G + Change < 255 ? SystemColors.Window.G + Change : 255),
                        (SystemColors.Window.B + Change < 255 ? SystemColors.Window.B + Change : 255));
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                // Outside admin mode, selected rows look like unselected ones because the
                // selection color equals the background.
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }

            // The user must be stored before the module loop, which calls actualSoftwareUser.
            SetSoftwareRights(softwareUser);

            if (Updating == true)
            {
                return;
            }

            ShiftModelID = null;
            ModulNrs.Clear();
            // The session's module list is emptied before it is rebuilt, so modules no longer
            // selected drop out of every later query.
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            ShiftModelIDs.Clear();
            // Modules of type NoEasyKey are skipped. Others are added when the toolbar reports
            // MaxViewNothing, in which case RefreshData(bool) clears the table anyway, or when the
            // user holds the statistics scope right for that module.
            foreach (DataSetMekm3.ModulesRow Row in SelectedModulRows)
            {
                if (Row.ModulType != (int)ModulTypes.NoEasyKey)
                {
                    if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing || actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, Row.ModulID))
                    {
                        ModulNrs.Add(Row.ModulNr);
                        Database.Dx.taDxNmSessionInt.Insert(Session, Row.ModulNr);

                        // The first collected module sets the shift model; any later module with
                        // another model switches to GuidDifferentSettings, which then stays for
                        // the rest of the loop.
                        if (ShiftModelID == null)
                        {
                            ShiftModelID = Row.ShiftModel;
                        }
                        else
                        {
                            if (ShiftModelID != Row.ShiftModel && ShiftModelID != MekmGuids.GuidDifferentSettings)
                            {
                                ShiftModelID = MekmGuids.GuidDifferentSettings;
                            }
                        }
                        if (!ShiftModelIDs.Contains(Row.ShiftModel))
                        {
                            ShiftModelIDs.Add(Row.ShiftModel);
                        }
                    }
                }
            }
            if (ShiftModelID == null || ShiftModelID == MekmGuids.GuidDifferentSettings)
            {
                ShiftModel = null;
            }
            else
            {
                ShiftModel = Database.GetShiftModel((Guid)ShiftModelID);
            }
            StatToolBar.ToolItemSetShiftNrs(ShiftModel, false, false, false);
            RefreshData(true);
        }

        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
        }

        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
        }

        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
        }

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // A null ChangedTables counts as relevant; a list that names none of the watched
            // tables is ignored. BeginInvoke needs a window handle, hence the handle check.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stopping first makes the timer fire once per start; an ObjectDisposedException from a
        /// control disposed in the meantime is swallowed.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
                // Ignored
            }
        }

        /// <summary>
        /// Compares byte by byte. A null, an empty array or different lengths count as changed, so
        /// a missing timestamp always leads to a refill; two 8-byte values differing only in the
        /// last byte also count as changed.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if (t1 == null || t2 == null)
            {
                return true;
            }
            if (t1.Length != t2.Length)
            {
                return true;
            }
            if (t1.Length == 0)
            {
                return true;
            }
            for (int i = 0; i < t1.Length; i++)
            {
                if (t1[i] != t2[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The range, refresh and shift handlers behave alike: full reload when active, otherwise
        /// only mark a pending reload.
        /// </summary>
        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }

        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }

        /// <summary>
        /// Opens both panels and returns to the hide buttons; the state is saved at once.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }
        /// <summary>
        /// With the chart collapsed, image export and zoom are disabled because there is no chart
        /// to act on.
        /// </summary>
        private void picHideChart_Click(object sender, System.EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Collapsing the grid keeps the chart visible, so image export and zoom stay enabled.
        /// </summary>
        private void picHideData_Click(object sender, System.EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        private void picShowData_Click(object sender, System.EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Opens both panels and enables the chart-related toolbar items again.
        /// </summary>
        private void picShowChart_Click(object sender, System.EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCO2", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }


        /// <summary>
        /// Returns the StartTimeQ of shift ShiftNr, passed to the range calculations so that day
        /// boundaries follow the shift start. Shift 0, a null model or a number outside 1 to the
        /// shift count yield 0. If the cached rows were deleted, the model is reloaded and read
        /// once more; a second failure propagates.
        /// </summary>
        private int GetShiftStartQ(int ShiftNr)
        {
            if (ShiftNr == 0) return 0;

            try
            {
                if (ShiftModel == null) return 0;
                if (ShiftNr > ShiftModel.Length || ShiftNr < 0) return 0;
                return ShiftModel[ShiftNr - 1].StartTimeQ;
            }
            catch (System.Data.RowNotInTableException)
            {
                if (ShiftModelID == null || ShiftModelID == MekmGuids.GuidDifferentSettings)
                {
                    ShiftModel = null;
                }
                else
                {
                    ShiftModel = Database.GetShiftModel((Guid)ShiftModelID);
                }

                if (ShiftModel == null) return 0;
                if (ShiftNr > ShiftModel.Length || ShiftNr < 0) return 0;
                return ShiftModel[ShiftNr - 1].StartTimeQ;
            }
        }

        ShiftModeTypes selectedShiftMode = ShiftModeTypes.Individual;
        public ShiftModeTypes ShiftMode { get { return selectedShiftMode; } set { selectedShiftMode = value; } }

        /// <summary>
        /// The fixed modes return 1 to 4; Individual defers to the toolbar's current selection.
        /// </summary>
        int SelectedShift
        {
            get
            {
                switch (selectedShiftMode)
                {
                    case ShiftModeTypes.Shift1:
                        return 1;
                    case ShiftModeTypes.Shift2:
                        return 2;
                    case ShiftModeTypes.Shift3:
                        return 3;
                    case ShiftModeTypes.Shift4:
                        return 4;
                    default:
                        return statToolBar.ToolItemSelectedShift;
                }
            }
        }

        /// <summary>
        /// Returns early while updating or inactive. NoRights is recomputed only on a full reload,
        /// and a MaxViewNothing state only clears the table. Otherwise the latest timestamp for the
        /// shift-adjusted range is read; a SqlException forces a full reload. The table is refilled
        /// only when forced or when the timestamp moved. The wait cursor is restored in the finally
        /// block.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating == true)
            {
                return;
            }
            if (Activated == false)
            {
                return;
            }
            if (ReloadAll)
            {
                NoRights = statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing ? NoRightTypes.NoRights : NoRightTypes.OK;
            }
            if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
            {
                dtStatLog24ModulCO2.Clear();
                return;
            }

            var OldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var ShiftStartQ = GetShiftStartQ(SelectedShift);

                var OldMaxTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24ModulCO2.GetMaxTimestampBySession(statToolBar.RangeFromDays(ShiftStartQ), statToolBar.RangeToDays(ShiftStartQ), Session);
                }
                catch (SqlException)
                {
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(OldMaxTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // The cached bounds are cleared so the toolbar queries them again for the new
                    // data.
                    FirstDate = null;
                    LastDate = null;

                    try
                    {
                        dtStatLog24ModulCO2.Clear();
                        statToolBar.CalcRange();

                        // Filters by the session's modules, the selected shift and the day range
                        // shifted by the shift start, cast to whole days.
                        Database.DstatView.taStatLog24ModulCO2.FillBySession(dtStatLog24ModulCO2, Session, SelectedShift, (int)statToolBar.RangeFromDays(ShiftStartQ), (int)statToolBar.RangeToDays(ShiftStartQ));
                        MissingDataCount = 0;
                        MaxCO2 = 0;
                        foreach (DataSetDstatView.StatLog24ModulCO2Row Row in dtStatLog24ModulCO2)
                        {
                            // A row counts as missing data when its coverage is null or below
                            // 0.99; 0.985 counts, 0.99 does not.
                            if (Row.IsDataTimePercentNull() || Row.DataTimePercent < 0.99)
                            {
                                MissingDataCount++;
                            }
                            if (!Row.IsCO2Null() && Row.CO2 > MaxCO2)
                            {
                                MaxCO2 = Row.CO2;
                            }
                        }

                        int CountCo2FactorNull = 0;
                        // Counts every selected module without a CO2 factor, including modules the
                        // user has no right to view.
                        foreach (DataSetMekm3.ModulesRow item in SelectedModulRows)
                        {
                            if(item.IsCO2FactorNull())
                            {
                                CountCo2FactorNull++;
                            }
                        }
                        if (CountCo2FactorNull>0)
                        {
                            ZoomChart.chart.Titles[1].Text = String.Format(Translate("NoCo2Factor", "Achtung! {0} Modulen ist kein CO₂-Faktor zugewiesen!"), CountCo2FactorNull.ToString());
                        }
                        else
                        {
                            ZoomChart.chart.Titles[1].Text = "";
                        }

                        // The axis format follows the same thresholds as the grid cells; the "t"
                        // formats still receive kg values, and chart_GetAxisLabel divides them by
                        // 1000.
                        if (MaxCO2 < 10)
                        {
                            ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0.00 kg";
                        }
                        else
                        {
                            if (MaxCO2 < 100)
                            {
                                ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0.0 kg";
                            }
                            else
                            {
                                if (MaxCO2 < 10000)
                                {
                                    ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0 kg";
                                }
                                else
                                {
                                    if (MaxCO2 < 100000)
                                    {
                                        ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0.0 t";
                                    }
                                    else
                                    {
                                        ZoomChart.chart.AxisY.LabelsFormat.CustomFormat = "#,##0 t";
                                    }
                                }
                            }
                        }

                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        // After the error dialog, the load is retried through a recursive full
                        // reload while errorcount is at most 2.
                        frmErrorBox.ShowDialog(this, ErrorNums.dgvData_DataError, "Mobile Easykey Manager", ex);
                        errorcount++;
                        if (errorcount <= 2)
                        {
                            RefreshData(true);
                        }
                    }
                }
                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0)
                {
                    // The heading is rebuilt on a full reload or while title 0 still holds its
                    // placeholder, so a timestamp-only refill keeps the previous heading. It
                    // combines the translated title, the shift name when SelectedShift exists in
                    // the model, the selected module count and the toolbar range.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        string ShiftName;
                        if (ShiftModel != null && ShiftModel.Length > 0 && ShiftModel.Length >= SelectedShift && SelectedShift > 0)
                        {
                            ShiftName = Translate("StatLog24ModulCO2_Title", "Modulvergleich CO₂") + " " + ShiftModel[SelectedShift - 1].Name + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ")";
                        }
                        else
                        {
                            ShiftName = Translate("StatLog24ModulCO2_Title", "Modulvergleich CO₂") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ")";
                        }
                        ZoomChart.chart.Titles[0].Text = ShiftName;
                        // Missing data shows the warning and the no-data series; otherwise both
                        // are hidden and the series gets the "!" tag. The toolbar's series menu is
                        // rebuilt after each change.
                        if (MissingDataCount > 0)
                        {
                            ZoomChart.chart.Titles[2].Text = Translate("MissingData", "Achtung: ungenügend Daten!");
                            serieNoDataPercent.Serie.Visible = true;
                            serieNoDataPercent.Serie.Tag = null;
                            statToolBar.AddChartSeriesToolStripMenueItems();
                        }
                        else
                        {
                            ZoomChart.chart.Titles[2].Text = " ";
                            serieNoDataPercent.Serie.Visible = false;
                            serieNoDataPercent.Serie.Tag = "!";
                            statToolBar.AddChartSeriesToolStripMenueItems();
                        }
                        if (ZoomChart.chart.AxisX.AutoScroll)
                        {
                            ZoomChart.chart.AxisX.AutoScroll = false;
                            ZoomChart.chart.AxisX.AutoScroll = true;
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = OldCursor;
            }
        }

        /// <summary>
        /// Writes the zoom state only when it differs from the toolbar's.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (ZoomChart != null)
            {
                if (ZoomChart.ZoomVisible != statToolBar.IsZoom)
                {
                    ZoomChart.ZoomVisible = statToolBar.IsZoom;
                }
            }
        }

        /// <summary>
        /// Attached in Activate; it repeats the active check and forces a full reload.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (Activated == false)
            {
                return;
            }
            RefreshData(true);
        }

        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (Activated == false)
            {
                return;
            }
            // The export covers the grid, not the chart.
            dgvData.ExportToExcel(false);
        }

        bool changingCmbViewType;

        private void cmbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating)
            {
                return;
            }
        }

        /// <summary>
        /// LastDate is queried once per load for the session and cached; when the query returns
        /// null, the event argument stays unchanged.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (Activated == false)
            {
                return;
            }
            if (LastDate == null)
            {
                LastDate = Database.DstatView.GetLastDate(Session);
            }
            if (LastDate != null)
            {
                e.MinMaxDate = (DateTime)LastDate;
            }
        }

        /// <summary>
        /// Mirrors statToolBar_GetMaxDate for the earliest date.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (Activated == false)
            {
                return;
            }
            if (FirstDate == null)
            {
                FirstDate = Database.DstatView.GetFirstDate(Session);
            }
            if (FirstDate != null)
            {
                e.MinMaxDate = (DateTime)FirstDate;
            }
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Jumps to the clicked module's own statistic, found through the module and ModulID
        /// columns, but only when more than one module is selected.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedModulRows.Count > 1) GotoStatisticOfRow(e, colModul, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.DataGridView_CellDoubleClick);
        }

        /// <summary>
        /// The user is stored only while active, so actualSoftwareUser stays null until the first
        /// refresh of an activated view.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (Activated == false)
            {
                return;
            }
            actualSoftwareUser = softwareUser;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a horizontal split with the zoom chart in the top panel and the grid in
        /// the bottom one. Chart events, grid events and both timers are wired here. tmrRefresh
        /// runs with a 1 ms interval, so a notification turns into a refresh on the next timer
        /// tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ZoomChart = new ctrlOnlineStatisticZoomBar();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrAxis = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ZoomChart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // ZoomChart
            // 
            this.ZoomChart.AllowAutoScroll = false;
            this.ZoomChart.AllowZoom = true;
            this.ZoomChart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZoomChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoomChart.Horizontal = false;
            this.ZoomChart.Location = new System.Drawing.Point(0, 0);
            this.ZoomChart.Name = "ZoomChart";
            this.ZoomChart.Size = new System.Drawing.Size(693, 276);
            this.ZoomChart.StatisticName = "";
            this.ZoomChart.TabIndex = 2;
            this.ZoomChart.ViewPercent = false;
            this.ZoomChart.GetAxisLabel += new System.EventHandler<DravoTec.WinForms.AxisLabelEventArgs>(this.chart_GetAxisLabel);
            this.ZoomChart.GetPointLabel += new System.EventHandler<DravoTec.WinForms.PointLabelEventArgs>(this.chart_GetPointLabel);
            this.ZoomChart.GetTip += new System.EventHandler<DravoTec.WinForms.GetTipEventArgs>(this.chart_GetTip);
            this.ZoomChart.MouseClick += new System.EventHandler<DravoTec.WinForms.HitTestEventArgs>(this.chart_MouseClick);
            this.ZoomChart.LayoutChanged += new System.EventHandler(this.zoomchart_LayoutChanged);
            this.ZoomChart.BtrFormatChanged += new System.EventHandler(this.ZoomChart_BtrFormatChanged);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            alternatingRowsCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 222, 229);
            this.dgvData.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = defaultCellStyle;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 272);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineModulStatisticModulvergleichCO2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineModulStatisticModulvergleichCO2";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
