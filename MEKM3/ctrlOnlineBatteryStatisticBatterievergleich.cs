/*
 * Shows a per-battery comparison of time totals for a chosen date range, drawing the rows of one
 * StatLog24BatteryCompare table both as horizontal Gantt-style bars and as a read-only grid. Init
 * opens a database session keyed by a new Guid, builds the grid columns and nine chart series
 * (several of them stacked on others), restores splitter and chart settings, and wires toolbar,
 * grid and notify events. Activate and Deactivating attach and detach the toolbar handlers needed
 * only while the control is shown. RefreshData(SoftwareUser, bool) writes the selected, permitted
 * battery numbers into the session. RefreshData(bool) then reloads the table, but only when asked
 * to or when the session's maximum timestamp has moved. Notifications from the server restart a
 * short timer so that a burst of changes gives one reload, and InitDispose removes the handlers
 * and deletes the session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using IxleRia.RwDataGridView;
using DravoTec.WinForms;
 using System.Drawing.Drawing2D;
using System.Linq;
 using SysaVo.WinForms.Data;

namespace MEKM3
{
    public partial class ctrlOnlineBatteryStatisticBatterievergleich : InitTransUser, IStatisticInterface
    {
        /// <summary>
        /// When pretranslating or in the designer the components are built right away; in
        /// pretranslate mode the texts and the pretranslate column set are translated and the
        /// constructor returns. At run time only double buffering is turned on here, and
        /// InitializeComponent waits until Init.
        /// </summary>
        public ctrlOnlineBatteryStatisticBatterievergleich()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    // AddColumns(true) returns before adding colDummy, so TranslateColumns sees
                    // only the columns that carry text.
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                    return;
                }
            }
            else
            {
                this.DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid and from serialization because the value is
        /// only read from a static source.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode
        {
            get
            {
                // Reads the static ctrlOnlineStatistic.LocalAdminMode; the visibility of the
                // time-error series and the grid's selection colour follow this value.
                return ctrlOnlineStatistic.LocalAdminMode;
            }
        }

        /// <summary>
        /// Registers the title key with its German default; RefreshData uses the same key and
        /// default when it builds the chart title.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24BatteryCompare_Title", "Batterievergleich");
        }
 
        //Related with splitter//
        private bool AutoResizeColumns = false;
        /// <summary>
        /// Undoes what Init set up and resets Session to Guid.Empty. The ServiceMode handler is
        /// removed whatever the state, because removing a handler that was never added has no
        /// effect.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
            // Toolbar, grid and notify handlers and the session rows exist only after Init, so
            // they are removed only when Initialized is set.
            if (Initialized)
            {
                statToolBar.RangeChanged -= new EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(statToolBar_RangeChanged);
                statToolBar.ToggleData -= new EventHandler(statToolBar_ToggleData);
                statToolBar.RefreshData -= new EventHandler(statToolBar_RefreshData);
                this.dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
                this.dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);
                if (Database != null)
                {
                    // The session's battery rows are cleared first, then the session row itself is
                    // deleted.
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }
                if (Database != null && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }
        
        /// <summary>
        /// Order matters here. Updating stays true while columns, sort and toolbar events are set
        /// up, so no reload runs half-built. The session row is inserted before the notify handler
        /// is attached. The chart series exist before base.Init and before the chart settings are
        /// loaded. The finally block resumes layout even if setup throws, while the ServiceMode
        /// handler is attached only after Init completes without an exception.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                // While Updating is true, RefreshData(bool) returns at once and
                // RefreshData(SoftwareUser, bool) stops before it touches the session.
                Updating = true;

                // One Guid per control instance keys every session query (FillBySession,
                // GetMaxTimestampBySession, GetMinDate, GetMaxDate); the row stores the computer
                // name and Windows user name joined by a backslash.
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                Database.MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
               
                dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);

                // Rows have a fixed height of the user's icon height plus 4 pixels;
                // AutoSizeRowsMode None replaces the designer's AllCells, which would otherwise
                // resize the rows again.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // With AutoGenerateColumns off, only the columns built by AddColumns appear, each
                // bound through its DataPropertyName to the table assigned as DataSource.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24BatteryCompare;

                this.AddColumns(false);
                this.TranslateColumns(this.dgvData.Columns);


                // Every column is set to Automatic here, including colBatteryID, which AddColumns
                // made Programmatic; colDummy is then switched back to NotSortable.
                foreach (DataGridViewColumn Column in dgvData.Columns)
                {
                    Column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // With the ELK time counter, the usage column is hidden and its header emptied;
                // the matching Used and BLSUsed chart series are hidden further down.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.ELKTimeCounter)
                {
                    this.colUsedTime.HeaderText = "";
                    this.colUsedTime.Visible = false;
                }


                // Freezing the battery column keeps it in view during horizontal scrolling; the
                // initial ascending sort matches the Ascending start value of sortOrder.
                colBatteryID.Frozen = true;
                dgvData.Sort(colBatteryID, ListSortDirection.Ascending);

                statToolBar.AddToolStripMenueItems(dgvData);

                // These three toolbar handlers live as long as the control and are removed in
                // InitDispose, unlike the ones Activate adds.
                statToolBar.RangeChanged += new EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(statToolBar_RangeChanged);
                statToolBar.ToggleData += new EventHandler(statToolBar_ToggleData);
                statToolBar.RefreshData += new EventHandler(statToolBar_RefreshData);
                dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                // Updating is cleared before the chart setup and base.Init, so refreshes requested
                // from here on are no longer suppressed.
                Updating = false;

                // The whole chart setup is skipped when ZoomChart has no chart; the later chart
                // steps check for null in the same way.
                if (ZoomChart.chart != null)
                {
                    #region chart
                    ZoomChart.chart.DataSource = dtStatLog24BatteryCompare;
                    // The Name string field becomes the X-axis label binding further down, so
                    // every bar is labelled with the battery name.
                    StringDataField dfName = new StringDataField();
                    dfName.DataPath = "Name";
                    dfName.ID = "ID";
                    dfName.DisplayName = CommonTranslations.Battery;
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfName);

                    // Nine series are filled from the last index down. C# evaluates the target
                    // Series[sNr] before the argument ZoomChart.chart.Series[sNr--], so NoData
                    // takes index 8, Garage 7, and so on down to TimeError at 0. Each SerieType
                    // therefore sits at the same index as its chart series, which
                    // chart_GetPointLabel and chart_GetTip rely on.
                    Series = new SerieType[9];
                    ZoomChart.chart.Data.Series = Series.Length;
                    int sNr = Series.Length - 1;

                    Series[sNr] = serieNoDataPowerOff = new SerieType("NoData", "NoData", CommonTranslations.NoDataPowerOff, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieGarage = new SerieType("Garage", "GarageTime", CommonTranslations.Garage, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = seriePowerOn = new SerieType("PowerOn", "PowerTime", CommonTranslations.PowerOn, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieUsed = new SerieType("Used", "UsedTime", CommonTranslations.Utilisation, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieBLSUsed = new SerieType("BLSUsed", "BLSUsedTime", CommonTranslations.BLSUtilisation, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieELS = new SerieType("ELS", "ElektrolytLowTime", CommonTranslations.ELS, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieELSPower = new SerieType("ELSPower", "ElektrolytLowPowerTime", CommonTranslations.ELSPower, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieTimeCorrection = new SerieType("TimeCorrection", "TimeCorrection", CommonTranslations.TimeCorrection, ZoomChart.chart.Series[sNr--]);
                    Series[sNr] = serieTimeError = new SerieType("TimeError", "TimeError", CommonTranslations.TimeError, ZoomChart.chart.Series[sNr--]);

                    // Garage bars start where PowerOn ends, and NoData bars start after PowerOn
                    // plus Garage. TimeCorrection sums PowerOn, Garage and NoData, then moves up
                    // to the largest visible value among Used, BLSUsed, ELS and ELSPower. Example:
                    // PowerOn 3600, Garage 600, NoData 0 gives 4200, and Used 5000 raises the
                    // start to 5000. Series without stacking start at zero and overlap each other.
                    serieGarage.AddStacked(seriePowerOn);
                    serieNoDataPowerOff.AddStacked(seriePowerOn, serieGarage);
                    serieTimeCorrection.AddStacked(new SerieType[] { serieUsed, serieBLSUsed, serieELS, serieELSPower }, null,
                                                    new SerieType[] { seriePowerOn, serieGarage, serieNoDataPowerOff });

                    // Every series adds its data fields before any binding is made; AddDataFields
                    // adds Start and End fields only for series that have a stacked list.
                    foreach (SerieType serie in Series)
                    {
                        serie.AddDataFields(ZoomChart.chart.DataSourceSettings.DataFields);
                    }

                    ZoomChart.chart.AxisX.Bindings.Label = dfName;
                    foreach (SerieType serie in Series)
                    {
                        serie.AddBindings();
                    }
                    // The "*" title is a marker: RefreshData replaces the title on a full reload
                    // or whenever it still reads "*".
                    ZoomChart.chart.Titles.Add(new TitleDockable("*"));

                    // Horizontal Gantt bars with Overlap on let the series lie on top of one
                    // another, so their widths, set by AdjustVolume, decide which ones stay
                    // visible underneath.
                    ZoomChart.chart.Gallery = Gallery.Gantt;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AxisX.Step = 1;
                    ((DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes).Overlap = true;
                    // AdjustVolume runs again below, after the visibility of the time-error and
                    // ELK series has been set, because the volumes depend on which series are
                    // visible.
                    AdjustVolume();

                    serieNoDataPowerOff.Serie.Color = MekmColors.PowerOff;
                    serieNoDataPowerOff.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieNoDataPowerOff.Serie.Pattern = HatchStyle.BackwardDiagonal;
                    serieGarage.Serie.Color = MekmColors.Garage;
                    seriePowerOn.Serie.Color = MekmColors.PowerOn;
                    serieUsed.Serie.Color = MekmColors.Effective;
                    serieBLSUsed.Serie.Color = MekmColors.BLSEffective;
                    serieELS.Serie.Color = MekmColors.ELS;
                    serieELSPower.Serie.Color = MekmColors.ELSPower;
                    serieTimeCorrection.Serie.Color = Color.White;
                    serieTimeCorrection.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeCorrection.Serie.Pattern = HatchStyle.DiagonalCross;
                    serieTimeCorrection.Serie.Border.Style = DashStyle.Solid;
                    serieTimeCorrection.Serie.Border.Color = Color.Gray;
                    serieTimeCorrection.Serie.Border.Visible = true;
                    serieTimeError.Serie.Color = Color.Red;
                    serieTimeError.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeError.Serie.Pattern = HatchStyle.DiagonalCross;
                    // The time-error series shows only in local admin mode, and its Tag is "!"
                    // whenever it is hidden this way. RefreshData(SoftwareUser, bool) keeps both
                    // values in step when the admin mode changes.
                    serieTimeError.Serie.Visible = LocalAdminMode;
                    serieTimeError.Serie.Tag = LocalAdminMode ? null : "!";
                    // The Used and BLSUsed series are hidden under the ELK time counter, and given
                    // the same "!" tag as the hidden time-error series.
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.ELKTimeCounter)
                    {
                        serieUsed.Serie.Visible = false;
                        serieUsed.Serie.Tag = "!";
                        serieBLSUsed.Serie.Visible = false;
                        serieBLSUsed.Serie.Tag = "!";
                    }
                    AdjustVolume();
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    // The Y values are seconds; chart_GetAxisLabel parses the number-formatted
                    // label text back into a double and rewrites it as a duration.
                    ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    ZoomChart.chart.AxisY.Notify = true;
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                    #endregion
                }


                // Four 24-pixel picture buttons lie over the panels: show-data and hide-chart sit
                // on the chart, hide-data and show-chart on the grid. At any time only one pair of
                // each kind is visible, depending on whether a panel is collapsed.
                picShowData = new PictureBox();
                picShowData.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                picShowData.BackColor = Color.Transparent;
                picShowData.Image = Properties.Resources.ButtonData;
                // The position comes from the chart's current size, and the anchors keep the
                // button in its corner when the panel is resized.
                picShowData.Location = new Point(ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += new EventHandler(picShowData_Click);
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picHideChart.BackColor = Color.Transparent;
                picHideChart.Image = Properties.Resources.ButtonRedX;
                picHideChart.Location = new Point(ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += new EventHandler(picHideChart_Click);
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);


                ZoomChart.Controls.Add(picShowData);
                ZoomChart.Controls.Add(picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();

                picHideData = new PictureBox();
                picHideData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picHideData.BackColor = Color.Transparent;
                picHideData.Image = Properties.Resources.ButtonRedX;
                // The hide-data button is moved left by the scrollbar width when the vertical
                // scrollbar shows; dgvData_ScrollBarVisibleChanged repeats this calculation.
                picHideData.Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += new EventHandler(picHideData_Click);
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                picShowChart = new PictureBox();
                picShowChart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picShowChart.BackColor = Color.Transparent;
                picShowChart.Image = Properties.Resources.ButtonBars;
                picShowChart.Location = new Point(dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new Size(24, 24);
                picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += new EventHandler(picShowChart_Click);
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(picHideData);
                dgvData.Controls.Add(picShowChart);

                // After the saved splitter is restored, the visible buttons and toolbar items are
                // derived from which panel, if any, ended up collapsed.
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24BatteryCompare");


                // If either panel is collapsed, the show buttons replace the hide buttons. Image
                // export and zoom stay enabled only while the chart panel (Panel1) is open.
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
                statToolBar.SetActiveChart(ZoomChart, this, true);
                base.Init(Database, softwareUser);
                if (ZoomChart.chart != null)
                {
                    // Chart settings are loaded after base.Init and before the chart reads its
                    // data.
                    ZoomChart.LoadSettings("StatLog24BatteryCompare");
                }
                // While AutoResizeColumns is true, the column width and state handlers do not save
                // the grid layout. The first time the grid becomes visible, dgvData_VisibleChanged
                // auto-sizes the columns, restores the saved layout and clears the flag.
                AutoResizeColumns = true;
                this.statToolBar_Zoom(null, null);


                // When LoadBarSettings returns true, the volumes are computed again, since they
                // depend on which series are visible.
                if (ZoomChart.LoadBarSettings())
                {
                    AdjustVolume();
                }
                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                // ResumeAllLayout runs on success and on failure alike, so layout is never left
                // suspended.
                ResumeAllLayout();
            }
            ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
        }

        #region ServiceMode
        /// <summary>
        /// Switching service mode forces a full reload of the table.
        /// </summary>
        void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }
        #endregion

        /// <summary>
        /// Keeps the hide-data button clear of the vertical scrollbar and brings the visible
        /// overlay buttons in front of the grid again.
        /// </summary>
        void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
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
        /// Each user move of the splitter is saved at once under the same key that Init restores.
        /// </summary>
        void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);
        }

        #region chart Events
        /// <summary>
        /// Y labels arrive as second counts. When AdjustAxisY has chosen a decimal-hours format,
        /// the value is divided by 3600, so "5400" with "0.0" becomes "1.5" plus the hours unit.
        /// Otherwise FormatBtr formats the whole seconds. A parse error is written to the console
        /// and the label keeps its text.
        /// </summary>
        void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == this.ZoomChart.chart.AxisY)
                {
                    if (AxisYFixedFormat != null)
                        e.Text = (double.Parse(e.Text) / 3600).ToString(AxisYFixedFormat) + " " + CommonTranslations.BtrHoursUnit;
                    else
                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)double.Parse(e.Text));
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }
 
        /// <summary>
        /// The point index addresses DefaultView, so the label follows the view's current Name
        /// sort. The label shows the series' own value from its DataPath column, not the stacked
        /// end position, and a null value gives an empty label.
        /// </summary>
        void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == this.ZoomChart.chart.AxisY)
                {
                    string path = Series[e.Series].DataPath;
                    if (this.dtStatLog24BatteryCompare.DefaultView[e.Point].Row.IsNull(path))
                    {
                        e.Text = ""; ;
                    }
                    else
                    {

                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)this.dtStatLog24BatteryCompare.DefaultView[e.Point].Row[path]);
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

        }

        /// <summary>
        /// Builds an HTML-like tip of the form "name&lt;br/&gt;&lt;b&gt;series: time&lt;/b&gt;".
        /// For stacked series the Y binding is the End field, which carries the same display name.
        /// Hits on anything other than a point give an empty tip.
        /// </summary>
        void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.HitType == HitType.Point)
            {
                string serie = this.ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string battname = this.dtStatLog24BatteryCompare.DefaultView[e.Point].Row["Name"].ToString();
                string path = Series[e.Series].DataPath;
                string sTime = "";
                if (!this.dtStatLog24BatteryCompare.DefaultView[e.Point].Row.IsNull(path))
                {
                    sTime = MekmUserSettings.UserSettings.FormatBtr((long)this.dtStatLog24BatteryCompare.DefaultView[e.Point].Row[path]);
                }
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", battname, serie, sTime);
            }
            else
            {
                e.Text = "";
            }
        }
        /// <summary>
        /// Perceived brightness as a weighted sum of squared channels, ranging from 0 for black to
        /// 65025 for white. Pure red gives 255 × 255 × 0.241 ≈ 15671, below the 16900 threshold in
        /// chart_MouseClick, so its labels get white text.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }
       
        /// <summary>
        /// Clicking the action bar hides all point labels. Clicking a point or series toggles the
        /// labels of that one series, placed beside horizontal bars or above vertical ones. The
        /// labels use the series colour as background, black or white text by Brightness2, and a
        /// half-transparent border of the same colour.
        /// </summary>
        void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case HitType.ActionBar:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case HitType.Point:
                case HitType.Series:
                    // A series hit can report a negative index, so labels are changed only for a
                    // real series.
                    if (e.Series >= 0)
                    {
                        ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                        if (ZoomChart.chart.AllSeries.Horizontal)
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Near;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                        }
                        else
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Far;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1, 5);
                        }
                        ZoomChart.chart.Series[e.Series].PointLabels.BackColor = ZoomChart.chart.Series[e.Series].Color;
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900 ? Color.Black : Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Hides every toolbar item and then shows only those this statistic uses, all inside one
        /// suspend/resume pair. The toolbar events attached here must be removed by Deactivating
        /// before the next Activate; otherwise each handler would run twice.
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
            this.statToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemRot90Visible = true;
            statToolBar.ToolItemSetShiftNrs(null, false, false, false);
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            // Brings the zoom bar in line with the toolbar's zoom state each time the control is
            // activated.
            this.statToolBar_Zoom(null, null);
            this.StatToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.SetActiveChart(ZoomChart, this, true);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            // Image export and zoom work on the chart, so they are enabled only while the chart
            // panel is open.
            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }
            statToolBar.RefreshData += new EventHandler(StatToolBar_Refresh);
            statToolBar.ExportExcel += new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom += new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged += new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);
            base.Activate(Database, softwareUser);
        }
        /// <summary>
        /// Detaches exactly the handlers Activate attached, so a later Activate does not add them
        /// twice.
        /// </summary>
        public override void Deactivating()
        {
            StatToolBar.RefreshData -= new EventHandler(StatToolBar_Refresh);
            StatToolBar.ExportExcel -= new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom -= new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged -= new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);
            base.Deactivating();
        }

        /// <summary>
        /// Volumes step down by 10 from 80 per group, and a step is taken only when the group
        /// before has a visible series. With everything visible: PowerOn, Garage and NoData 80,
        /// Used and BLSUsed 70, ELS and ELSPower 60, TimeCorrection 50, TimeError 40. If the ELK
        /// counter hides Used and BLSUsed, ELS gets 70, TimeCorrection 60 and TimeError 50.
        /// </summary>
        private void AdjustVolume()
        {
            short vol = 80;
            serieNoDataPowerOff.Serie.Volume = vol;
            serieGarage.Serie.Volume = vol; ;
            seriePowerOn.Serie.Volume = vol;
            if (serieNoDataPowerOff.Serie.Visible || serieGarage.Serie.Visible || seriePowerOn.Serie.Visible)
            {
                vol -= 10;
            }
            serieUsed.Serie.Volume = vol;
            serieBLSUsed.Serie.Volume = vol;
            if (serieUsed.Serie.Visible || serieBLSUsed.Serie.Visible)
            {
                vol -= 10;
            }
            serieELS.Serie.Volume = vol;
            serieELSPower.Serie.Volume = vol;
            if (serieELS.Serie.Visible || serieELSPower.Serie.Visible)
            {
                vol -= 10;
            }
            serieTimeCorrection.Serie.Volume = vol;
            if (serieTimeCorrection.Serie.Visible)
            {
                vol -= 10;
            }
            serieTimeError.Serie.Volume = vol;
        }


        /// <summary>
        /// Volumes are recomputed even while inactive. The chart reads its data again only when
        /// activated, because stacked start values depend on which series are visible.
        /// </summary>
        void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            AdjustVolume();
            if (!this.Activated)
                return;

            if (ZoomChart.chart != null)
            {
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }


        #region Event's
        /// <summary>
        /// Splitter
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            // Runs once after Init. Columns are first auto-sized to their content, then any saved
            // layout overrides those widths, and clearing the flag lets later width and state
            // changes be saved.
            if ((this.Visible) && (AutoResizeColumns))
            {
                this.dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvData, "StatLog24BatteryCompare");
                this.AutoResizeColumns = false;
            }
        }
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Jumps to the statistic of the clicked battery in the Batteries tree, but only when
        /// SelectedUserRows holds more than one row.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedUserRows.Count > 1) GotoStatisticOfRow(e, colBatteryID, colBatteryID, ctrlMain.MainTrees.Batteries, ErrorNums.Goto_DoesNotExists);
        }
        /// <summary>
        /// A click on the battery header alternates the DefaultView sort on Name between ASC and
        /// DESC and sets the glyph itself; sortOrder remembers the choice so RefreshData can apply
        /// it again after a reload. Any other header sets None, so reloads stop forcing the Name
        /// sort, and the next battery-header click sorts ascending.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colBatteryID.Index)
            {
                if (sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24BatteryCompare.DefaultView.Sort = "Name ASC";
                    colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24BatteryCompare.DefaultView.Sort = "Name DESC";
                    colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
            }
            else
            {
                sortOrder = SortOrder.None;
            }
        }
        #endregion
        /// <summary>
        /// Same as the five-argument overload with no format string.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }
        /// <summary>
        /// Every text column built here is read-only and right-aligned; a cell format is set only
        /// when Format is not null.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible, string Format)
        {
            DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();
            Column.Name = Name;
            Column.HeaderText = HeaderText;
            Column.ReadOnly = true;
            if (Format != null)
            {
                Column.DefaultCellStyle.Format = Format;
            }
            Column.DataPropertyName = DataPropertyName;
            Column.Visible = Visible;
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.dgvData.Columns.Add(Column);
            return Column;
        }

        /// <summary>
        /// Add Columns to DataGridView
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            // The battery column looks up its icon and text in the Users table by the BatteryID
            // Guid, naming the Icon, Lastname and IsValid columns. Without a Database, as in the
            // constructor's pretranslate path, both the image list and the lookup table are null.
            colBatteryID = new RwDataGridViewImageTextListColumn<Guid>();
            colBatteryID.Name = "BatteryID";
            colBatteryID.HeaderText = "Batterie";
            colBatteryID.ReadOnly = true;
            colBatteryID.ImageList = Database == null ? null : (Database).Icons.iListIcons;
            colBatteryID.DataTableExternal = Database == null ? null : ((Mekm3DataSet)Database).dsMekm3.Users;
            colBatteryID.LogProhibition = XViewTypes.AllowAll;
            colBatteryID.DataTableExternal_PropertyName_Icon = "Icon";
            colBatteryID.DataTableExternal_PropertyName_Text = "Lastname";
            colBatteryID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colBatteryID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colBatteryID.DataPropertyName = "BatteryID";
            colBatteryID.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dgvData.Columns.Add(colBatteryID);

            // The hidden battery-number column has no header and is left untouched by
            // dgvData_CellFormatting.
            colBatteryNr = AddTextColumn("BatteryNr", "", "BatteryNr", false);

            // The German headers are defaults that TranslateColumns replaces. TotalTime,
            // TimeCorrection and TimeError start hidden, and the column selector can show them.
            colNoDataPowerOffTime = AddTextColumn("NoData", CommonTranslations.NoDataPowerOff, "NoData", true);
            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);
            colPowerTime = AddTextColumn("PowerTime", "PowerOn", "PowerTime", true);

            colUsedTime = AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);
            colELSTime = AddTextColumn("ElektrolytLowTime", "Elektrolyt zu gering", "ElektrolytLowTime", true);
            colELSPowerTime = AddTextColumn("ElektrolytLowPowerTime", "Elektrolyt zu gering nach Neubestromen", "ElektrolytLowPowerTime", true);
            colTotalTime = AddTextColumn("TotalTime", "Gesamtzeit", "TotalTime", false);
            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);
            colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);

            // In pretranslate mode the text-free filler column is not needed.
            if (pretranslate)
            {
                return;
            }

            // The filler column has Fill mode, so it takes up the width left over and the data
            // columns keep the widths they were given or restored to.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvData.Columns.Add(colDummy);

        }
        #region Events

        /// <summary>
        /// DataGridView Event for Splitter
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // The layout is saved only after the first auto-size has finished and only when the
            // grid has rows, so startup sizing or an empty grid never overwrites the stored
            // layout.
            if ((!AutoResizeColumns) && (dgvData.RowCount > 0))
            {
                MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24BatteryCompare");
            }
        }
        private void dgvData_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            // Same rule as dgvData_ColumnStateChanged, applied to width changes.
            if ((!AutoResizeColumns) && (dgvData.RowCount > 0))
            {
                MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24BatteryCompare");
            }
        }

        /// <summary>
        /// Int64 values in every column except battery ID and battery number are shown through
        /// FormatBtr. A negative value keeps a "- " prefix before the formatted absolute value, so
        /// -90 becomes "- " plus FormatBtr(90). Nulls and values of other types keep the default
        /// formatting, and an exception while formatting is swallowed, leaving the raw value.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colBatteryID.Index && e.ColumnIndex != colBatteryNr.Index)
            {
                if (e.Value != null)
                {
                    if (e.Value.GetType() == typeof(Int64))
                    {
                        try
                        {
                            Int64 value = Convert.ToInt64(e.Value);
                            if (value < 0)
                            {
                                e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(value * -1);
                            }
                            else
                            {
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(value);
                            }
                            e.FormattingApplied = true;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        #region Changes form user rights
        /// <summary>
        /// While inactive it only records that a full reload is due, when the user changed or one
        /// was forced. While active, the same user with nothing pending gets an incremental
        /// refresh. Any other case updates the selection colour and the current user, rebuilds the
        /// session's battery list and reloads everything.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                if (!(softwareUser == actualSoftwareUser) || ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }

            // The admin mode can change while the control is shown, so the time-error series'
            // visibility and Tag are brought into step and the toolbar's series menu is rebuilt.
            if ((ZoomChart != null) && (ZoomChart.chart != null) && (ZoomChart.chart.Series.Count > 0) && (serieTimeError.Serie.Visible != LocalAdminMode))
            {
                serieTimeError.Serie.Visible = LocalAdminMode;
                serieTimeError.Serie.Tag = LocalAdminMode ? null : "!";
                StatToolBar.AddChartSeriesToolStripMenueItems();
            }

            if ((softwareUser == actualSoftwareUser) && (!ForceReload) && (!SaveForceReload))
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;
            // In admin mode the selection background is the window colour shifted by 32 per
            // channel and clamped to 0..255: darker unless the window is black, in which case
            // lighter. A white window gives (223,223,223). Outside admin mode the selection
            // background equals the normal background, so a selection does not show.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                int diff = 32;
                if (SystemColors.Window != Color.Black)
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb((SystemColors.Window.R - diff > 0 ? SystemColors.Window.R - diff : 0),
                                                                                (SystemColors.Window.G - diff > 0 ? SystemColors.Window.G - diff : 0),
                                                                                (SystemColors.Window.B - diff > 0 ? SystemColors.Window.B - diff : 0));
                }
                else
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb((SystemColors.Window.R + diff < 255 ? SystemColors.Window.R + diff : 255),
                                                                                (SystemColors.Window.G + diff < 255 ? SystemColors.Window.G + diff : 255),
                                                                                (SystemColors.Window.B + diff < 255 ? SystemColors.Window.B + diff : 255));
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }
            // The control is known to be activated at this point, so actualSoftwareUser is always
            // updated here.
            SetSoftwareRights(softwareUser);

            // During Init, only colours and rights are applied; the session is left as it is.
            if (Updating)
                return;

            // The session's battery list is rebuilt from the selected users, each kept if the view
            // type is MaxViewNothing or the user has the battery statistic scope right for it.
            // With MaxViewNothing, RefreshData(true) then clears the table and loads nothing.
            BatteryNrs.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach(DataSetMekm3.UsersRow User in SelectedUserRows)
            {
                if ((statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing) || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.StatisticForBatteries, User.UserID))
                {
                    BatteryNrs.Add(User.UserNr);
                    Database.Dx.taDxNmSessionInt.Insert(Session, User.UserNr);
                }
            }
            // A full reload follows, since the set of batteries in the session has just changed.
            RefreshData(true);

        }
        /// <summary>
        /// Stores the user only while activated; RefreshData compares it with the incoming user to
        /// decide between an incremental and a full reload.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
                return;

            actualSoftwareUser = softwareUser;
        }
        #endregion
        /// <summary>
        /// A layout change alters the pane size, which decides how many Y labels fit, so the step
        /// is computed again.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }
        private bool forceAdjustAxis = false;
        /// <summary>
        /// The flag makes the next AdjustAxisY reset the step to 0 before fitting. It stays set
        /// while inactive, so the reset happens on the first fit after activation.
        /// </summary>
        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            forceAdjustAxis = true;
            if (!Activated)
                return;

            AdjustAxisY();
        }
        /// <summary>
        /// One-shot: stops itself and repeats an AdjustAxisY call that was put off because another
        /// call was still running.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            AdjustAxisY();
        }
        /// <summary>
        /// Number format for the Y labels in hours when the duration format is decimal; null makes
        /// chart_GetAxisLabel use FormatBtr instead.
        /// </summary>
        private string AxisYFixedFormat = null;
        /// <summary>
        /// Greater than zero while AdjustAxisY runs; a nested call only restarts tmrAxis, so the
        /// fit runs again 200 ms later.
        /// </summary>
        private int recursionAdjustAxisY = 0;
        /// <summary>
        /// Picks the smallest Y step from a table that leaves labels room. Example: a range of
        /// 86400 s, a 500-pixel pane at 100 % zoom and a 13-pixel label give MaxLabels = 500 / 14 =
        /// 35 and TimeAfterSec = 86400 / 35 + 1 = 2469, so the step becomes 3600. If the range
        /// already fits, or no table entry is large enough, the step is reset to 0.
        /// </summary>
        private void AdjustAxisY()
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

                if (forceAdjustAxis && ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;
                }
                forceAdjustAxis = false;

                // Whole seconds covered by the Y scale; both ends are truncated to Int64 before
                // subtracting.
                Int64 TimeRangeSec = (Int64)ZoomChart.chart.AxisY.MainScale.To - (Int64)ZoomChart.chart.AxisY.MainScale.From;
                // Label height is measured from a sample time string, plus one pixel of spacing.
                Int64 YLabelPixelHeight = TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                YLabelPixelHeight += 1;
                Int64 MaxLabels;
                // The pane length used is the width for a horizontal zoom bar and the height
                // otherwise, each scaled by the matching zoom percentage.
                if (ZoomChart.Horizontal)
                {
                    MaxLabels = ((ZoomChart.chart.MainPane.BoundingRectangle.Width) * ZoomChart.HorizontalZoomValue / 100) / YLabelPixelHeight;
                }
                else
                {
                    MaxLabels = ((ZoomChart.chart.MainPane.BoundingRectangle.Height) * ZoomChart.VerticalZoomValue / 100) / YLabelPixelHeight;
                }
                if (MaxLabels > 0 && TimeRangeSec > MaxLabels)
                {
                    Int64 TimeAfterSec = TimeRangeSec / MaxLabels;
                    TimeAfterSec += 1;      //Some rounding Error, In Xps bei 24h manchmal zu wenig

                    // Hour-minute formats can use steps from 2 s upward. The decimal formats start
                    // at 36 s, which is 0.01 h.
                    int[] Steps;
                    switch (MekmUserSettings.UserSettings.btrFormat)
                    {
                        case MekmUserSettings.BtrFormats.HoursMinutes:
                        case MekmUserSettings.BtrFormats.HoursMinutesSeconds:
                            Steps = new int[] { 2, 5, 10, 15, 20, 30, 60, 120, 300, 600, 900, 1200, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                            break;
                        default:
                            Steps = new int[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000,180000000, 360000000 };
                            break;
                    }
                    foreach (int Step in Steps)
                    {
                        // The first entry strictly greater than the needed seconds per label wins;
                        // with 2469 that is 3600 in both tables.
                        if (TimeAfterSec < Step)
                        {
                            if (ZoomChart.chart.AxisY.Step != Step)
                            {
                                ZoomChart.chart.AxisY.Step = Step;
                            }
                            switch (MekmUserSettings.UserSettings.btrFormat)
                            {
                                case MekmUserSettings.BtrFormats.HoursMinutes:
                                case MekmUserSettings.BtrFormats.HoursMinutesSeconds:
                                    AxisYFixedFormat = null;
                                    break;
                                // In decimal formats the step decides the precision: up to 180 s
                                // shows "0.00" hours, up to 1800 s "0.0", above that whole hours.
                                // A 720-second step is therefore labelled 0.2, 0.4 and so on.
                                default:
                                    if (Step <= 180) AxisYFixedFormat = "0.00";
                                    else if (Step <= 1800) AxisYFixedFormat = "0.0";
                                    else AxisYFixedFormat = "0";
                                    break;
                            }
                            return;
                        }
                    }
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;
                    }
                    return;
                }
                else
                {
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;
                    }
                    return;
                }
            }
            catch (Exception exc)
            {
                // Any error while fitting is only written to the console; the finally block still
                // lowers the recursion counter.
                Console.WriteLine(exc.ToString());
                return;
            }
            finally
            {
                if (recursionAdjustAxisY > 0)
                {
                    recursionAdjustAxisY--;
                }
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
            // A notification without a ChangedTables list is treated as relevant.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications that arrive before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // The control can be disposed between the BeginInvoke call and the UI thread
                // running it, so this is checked again.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// tmrRefresh has a 1 ms interval and is stopped first, so each burst of notifications
        /// gives one tick. An ObjectDisposedException during the reload is ignored.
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
            }
        }

        /// <summary>
        /// Compares two rowversion-like byte arrays byte by byte. A null array, arrays of different
        /// lengths, or empty arrays all count as changed, so in doubt a reload happens. Example:
        /// {0,0,0,1} against {0,0,0,2} returns true at the last byte.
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
 
        #endregion
 
        #region VarialblesPublic
        /// <summary>
        /// Public field so callers can reach the grid; most of the layout, sort and export code
        /// works through it.
        /// </summary>
        public RwDataGridView dgvData;
        #endregion

        #region VariablesPrivate

        /// <summary>
        /// Set only around Init's setup; both RefreshData overloads check it.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Guid.Empty before Init and after InitDispose; all session-scoped queries pass it.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// Last maximum timestamp read for the session and range; RefreshData(bool) compares each
        /// new value with it to skip reloads when nothing changed.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8]; 

        /// <summary>
        /// Single data source for the grid and the chart. Point labels and tips index its
        /// DefaultView, so they follow the sort set on that view.
        /// </summary>
        private DataSetDstatView.StatLog24BatteryCompareDataTable dtStatLog24BatteryCompare = new DataSetDstatView.StatLog24BatteryCompareDataTable();
        List<int> BatteryNrs = new List<int>();
        
 
        /// <summary>
        /// Name sort last chosen on the battery header, applied again after every full reload; None
        /// leaves the view order alone.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;

        //Datacolumns
        private RwDataGridViewImageTextListColumn<Guid> colBatteryID;
        DataGridViewTextBoxColumn colBatteryNr;
        DataGridViewTextBoxColumn colNoDataPowerOffTime;
        DataGridViewTextBoxColumn colGarageTime;
        DataGridViewTextBoxColumn colPowerTime;
        DataGridViewTextBoxColumn colUsedTime;
        DataGridViewTextBoxColumn colELSTime;
        DataGridViewTextBoxColumn colELSPowerTime;
        DataGridViewTextBoxColumn colTotalTime;
        DataGridViewTextBoxColumn colTimeCorrection;
        DataGridViewTextBoxColumn colTimeError;
 
        //Dummy Column
        private DataGridViewTextBoxColumn colDummy;

        //Chart
        private class SerieType
        {
            /// <summary>
            /// Pairs one chart series with an Int64 data field on its table column. A series given
            /// a stacked list also gets Start and End computed fields, bound as YFrom and Y, so its
            /// bar floats from Start to Start plus its own value.
            /// </summary>
            string id;
            string dataPath;
            string displayName;
            SerieType[] maxFrom;
            SerieType[] stackedFrom;
            SerieType[] stackedMinusFrom;
            SeriesAttributes serie;
            NumericDataField dfData;
            NumericDataField dfDataStart;
            NumericDataField dfDataEnd;
 
            /// <summary>
            /// The data field reads the DataPath column as Int64 and uses ID and DisplayName for
            /// the chart's field list.
            /// </summary>
            public SerieType(string ID, string DataPath, string DisplayName, SeriesAttributes Serie)
            {
                id = ID;
                dataPath = DataPath;
                displayName = DisplayName;
                serie = Serie;
                dfData = new NumericDataField(typeof(Int64));
                dfData.DataPath = dataPath;
                dfData.ID = id; 
                dfData.DisplayName = displayName;
            }

            public string DataPath
            {
                get
                {
                    return dataPath;
                }
            }
            public SeriesAttributes Serie
            {
                get
                {
                    return serie;
                }
            }

            /// <summary>
            /// Shortcut for a series that only stacks on others, with no max or minus lists.
            /// </summary>
            public void AddStacked(params SerieType[] StackedFrom)
            {
                AddStacked(null, null, StackedFrom);
            }
            /// <summary>
            /// The arrays are copied, so later changes to the caller's arrays do not affect the
            /// stacking. Start and End fields are created on every call, even when a list is null.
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
                // Start sums the values of the visible stacked series. The minus list is
                // subtracted only if all of them were visible, and the result is then raised to
                // the largest visible max value. Example for NoData: PowerOn 3600 and Garage 600
                // give 4200, while with Garage hidden the start is 3600. Any exception while
                // reading or casting returns null.
                dfDataStart.GetValueDelegate = delegate(object item)
                {
                    try
                    {
                        bool allVisible = true;
                        Int64 start = 0;
                        if (stackedFrom != null)
                        {
                            foreach (SerieType stacked in stackedFrom)
                            {
                                if (stacked.serie.Visible)
                                {
                                    start += (Int64)stacked.dfData.GetValue(item);
                                }
                                else
                                {
                                    allVisible = false;
                                }
                            }
                        }
                        if (allVisible && stackedMinusFrom != null)
                        {
                            foreach (SerieType stacked in stackedMinusFrom)
                            {
                                start -= (Int64)stacked.dfData.GetValue(item);
                            }
                        }
                        if (maxFrom != null)
                        {
                            foreach (SerieType max in maxFrom)
                            {
                                if (max.serie.Visible)
                                {
                                    Int64 value = (Int64)max.dfData.GetValue(item);
                                    if (value > start)
                                    {
                                        start = value;
                                    }
                                }
                            }
                        }
                        return start;
                    }
                    catch
                    {
                        return null;
                    }
                };
                dfDataEnd = new NumericDataField();
                dfDataEnd.ID = id + "End";
                dfDataEnd.DisplayName = displayName;
                // End is the computed start plus the series' own value; null if either side
                // throws, for example when Start returned null.
                dfDataEnd.GetValueDelegate = delegate(object item)
                {
                    try
                    {
                        return (Int64)dfDataStart.GetValue(item) + (Int64)dfData.GetValue(item);
                    }
                    catch
                    {
                        return null;
                    }
                };
            }

            /// <summary>
            /// Stacked series add their Start and End fields after the plain value field, so all
            /// three are in the collection before AddBindings refers to them.
            /// </summary>
            public void AddDataFields(DataFieldCollection DataFields)
            {
                DataFields.Add(dfData);
                if (stackedFrom != null)
                {
                    DataFields.Add(dfDataStart);
                    DataFields.Add(dfDataEnd);
                }
            }
            /// <summary>
            /// Plain series bind Y to their own value. Stacked series bind YFrom to Start and Y to
            /// End, giving floating bars.
            /// </summary>
            public void AddBindings()
            {
                if (dfDataStart == null || dfDataEnd == null)
                {
                    serie.Bindings.Y = dfData;
                }
                else
                {
                    serie.Bindings.YFrom = dfDataStart;
                    serie.Bindings.Y = dfDataEnd;
                }
            }
        }
        private SerieType serieNoDataPowerOff;
        private SerieType serieGarage;
        private SerieType seriePowerOn;
        private SerieType serieUsed;
        private SerieType serieBLSUsed;
        private SerieType serieELS;
        private SerieType serieELSPower;
        private SerieType serieTimeCorrection;
        private SerieType serieTimeError;
        /// <summary>
        /// Indexed like ZoomChart.chart.Series, so chart events can use e.Series to find the
        /// DataPath.
        /// </summary>
        private SerieType[] Series;
 
        /// <summary>
        /// The user the current rights were applied for; compared by reference equality in
        /// RefreshData(SoftwareUser, bool).
        /// </summary>
        private SoftwareUser actualSoftwareUser;

        //Ranges
        private DateTime? FirstDate = null;        
        /// <summary>
        /// FirstDate and LastDate are bounds cached for the toolbar, cleared on every full reload
        /// and filled lazily by statToolBar_GetMinDate and statToolBar_GetMaxDate.
        /// </summary>
        private DateTime? LastDate = null;
        /// <summary>
        /// Overlay buttons created in Init; the click handlers and the toolbar toggle keep their
        /// visibility consistent with the splitter.
        /// </summary>
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
 

        #endregion

        /// <summary>
        /// Every toolbar call goes through this field; the StatToolBar property only exposes it.
        /// </summary>
        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get 
            {
                return statToolBar; 
            }
            set
            {
                statToolBar = value;

            }
        }
        #region Changes form splitter
        /// <summary>
        /// A full reload requested while inactive. RefreshData(SoftwareUser, bool) handles it on
        /// the next active call and then clears it.
        /// </summary>
        private bool SaveForceReload = false;
        #endregion
        #region reload data
        /// <summary>
        /// Counts load failures. A failed load shows the error dialog and retries while the count
        /// before the increment is below 2, so two retries follow the first failure. A successful
        /// load resets it to 0.
        /// </summary>
        private int errorcount;

        /// <summary>
        /// While inactive, a range change only marks a full reload as due.
        /// </summary>
        void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (this.Activated)
            {
                this.RefreshData(true);
            }
            else
            {
                this.SaveForceReload = true;
            }
        }

        void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (this.Activated)
            {
                this.RefreshData(true);
            }
            else
            {
                this.SaveForceReload = true;
            }
        }

        /// <summary>
        /// Skipped during Init or while inactive. A full reload first checks view rights. The
        /// session's maximum timestamp for the range is read; if that query throws, a full reload
        /// is forced. The table is refilled only on a full reload or when the timestamp changed,
        /// after which the Name sort is applied again and the chart title refreshed. The wait
        /// cursor is always restored.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating)
                return;
            if (!Activated)
                return;

            if (ReloadAll)
            {
                // Without view rights the control is marked NoRights and the table is emptied
                // instead of loaded.
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    NoRights = InitTrans.NoRightTypes.NoRights;
                    dtStatLog24BatteryCompare.Clear();
                    return;
                }
                NoRights = InitTrans.NoRightTypes.OK;
            }

            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The previous value is kept so it can be compared with the one just read.
                byte[] oldTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24BatteryCompare.GetMaxTimestampBySession(statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), Session);
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    ReloadAll = true;
                }

                if (ReloadAll || TimestampChanged(oldTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // Resetting the cached bounds makes the toolbar query them again for the new
                    // data.
                    FirstDate = null;
                    LastDate = null;
                    try
                    {
                        // The table is cleared before the range is computed and the fill runs, so
                        // a failure leaves it empty rather than half-filled.
                        dtStatLog24BatteryCompare.Clear();
                        statToolBar.CalcRange();
                        // The span in whole seconds, passed to FillBySession; a seven-day range
                        // gives 604800. An int holds spans of up to about 68 years.
                        int rangeSeconds = (int)((statToolBar.RangeTo.Ticks - statToolBar.RangeFrom.Ticks) / TimeSpan.TicksPerSecond);
                        Database.DstatView.taStatLog24BatteryCompare.FillBySession(dtStatLog24BatteryCompare, rangeSeconds, Session, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0));
                        // The grid's "no data" overlay shows exactly when the fill returned no
                        // rows.
                        dgvData.NoDataVisible = dtStatLog24BatteryCompare.Count == 0;
                        // The fill produces its own row order, so the remembered Name sort and
                        // glyph are applied again; None leaves the view as filled.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24BatteryCompare.DefaultView.Sort = "Name ASC";
                                colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24BatteryCompare.DefaultView.Sort = "Name DESC";
                                colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }
                        errorcount = 0;
                    }
                    catch (Exception exc)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.ReadData, "Mobile Easykey Manager", exc);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }
                }

                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0)
                {
                    // The title is rebuilt on a full reload, or the first time it still holds the
                    // "*" marker, from the translated name and the toolbar's range text.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24BatteryCompare_Title", "Batterievergleich") + " (" + StatToolBar.RangeFromTo + ")";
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
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Attached by Activate; asks for a full reload only while active.
        /// </summary>
        void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated)
                return;

            RefreshData(true);
        }

        /// <summary>
        /// Exports the grid, not the chart, and only while the control is active.
        /// </summary>
        void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated)
                return;

            dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// The query returns a day count after Globals.NullDate; 10 becomes NullDate plus 10 days.
        /// The result is cached until the next full reload, and without a value e.MinMaxDate is
        /// left as the toolbar set it.
        /// </summary>
        void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
                return;

            if (!LastDate.HasValue)
            {
                short? maxDays = Database.DstatView.taStatLog24BatteryCompare.GetMaxDate(Session);
                if (maxDays.HasValue)
                {
                    LastDate = Globals.NullDate.AddDays(maxDays.Value);
                }
            }
            if (LastDate.HasValue)
            {
                e.MinMaxDate = LastDate.Value;
            }
        }

        /// <summary>
        /// Mirrors statToolBar_GetMaxDate for the earliest day of the session's data, using the
        /// same day-count conversion and caching.
        /// </summary>
        void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
                return;

            if (!FirstDate.HasValue)
            {
                short? minDays = Database.DstatView.taStatLog24BatteryCompare.GetMinDate(Session);
                if (minDays.HasValue)
                {
                    FirstDate = Globals.NullDate.AddDays(minDays.Value);
                }
            }
            if (FirstDate.HasValue)
            {
                e.MinMaxDate = FirstDate.Value;
            }
        }
        #endregion

 
        #region chart functions

        /// <summary>
        /// Only writes ZoomVisible when it differs from the toolbar's zoom state.
        /// </summary>
        void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (ZoomChart != null && ZoomChart.ZoomVisible != statToolBar.IsZoom)
            {
                ZoomChart.ZoomVisible = statToolBar.IsZoom;
            }
        }

        #region Datalist functions
        /// <summary>
        /// Opens both panels, swaps the overlay buttons, saves the splitter and enables the
        /// chart-only toolbar items, since the chart is visible again.
        /// </summary>
        void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);

            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;

        }
        /// <summary>
        /// Hiding the chart collapses Panel1 and disables image export and zoom, which need the
        /// chart.
        /// </summary>
        void picHideChart_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;

            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);

            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }
        /// <summary>
        /// Hiding the table collapses Panel2; the chart stays visible, so export and zoom are left
        /// as they were.
        /// </summary>
        void picHideData_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;

            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);

            statToolBar.ToolItemToggleDataEnabled = true;
        }
        /// <summary>
        /// Opens both panels; export and zoom are left as they were, since this button sits on the
        /// chart and the chart is already open.
        /// </summary>
        void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;

            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);

            statToolBar.ToolItemToggleDataEnabled = false;
        }
        /// <summary>
        /// Opens both panels and enables export and zoom again, since this button sits on the grid
        /// and the chart may have been hidden.
        /// </summary>
        void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;

            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24BatteryCompare", true);

            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        #endregion
 

 
        #endregion

        /// <summary>
        /// Disposes the container that owns the two timers and the tooltip before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            this.ZoomChart.AllowAutoScroll = false;
            this.ZoomChart.AllowZoom = true;
            this.ZoomChart.AutoSize = true;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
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
            // ctrlOnlineBatteryStatisticBatterievergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineBatteryStatisticBatterievergleich";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns tmrRefresh, tmrAxis and toolTip1, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrAxis;
       #endregion
    }
}
