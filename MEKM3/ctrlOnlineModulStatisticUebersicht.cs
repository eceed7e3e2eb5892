using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Fleet utilisation overview: for every quarter-hour of the tool bar's range, how many of the
    /// selected modules were powered, logged in and in use (the quarter-hour seconds of all
    /// modules added up and divided by 900, so 3 means three modules for the whole quarter-hour).
    /// A click on a point lists the modules of that quarter-hour.
    /// </summary>
    public class ctrlOnlineModulStatisticUebersicht : InitTransModul, IStatisticInterface
    {
        private const int SecondsPerQuarter = 900;

        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        public ctrlOnlineModulStatisticUebersicht()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll) Translate();
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        protected override void PreTranslate()
        {
            Translate("Modules", "Module");
            base.PreTranslate();
        }

        private DateTime? FirstDate = null;
        private DateTime? LastDate = null;
        private Guid Session = Guid.Empty;
        private SoftwareUser actualSoftwareUser = null;
        private bool SaveForceReload = false;
        private DataSetDstatView.StatLog15Overview24DataTable dtStatLog15 = new DataSetDstatView.StatLog15Overview24DataTable();
        /// <summary>The quarter-hour (DateTime15) of each chart point.</summary>
        private int[] PointDateTime15 = new int[0];
        /// <summary>The StatLog15ModulList column each series stands for.</summary>
        private readonly string[] SeriesField = { "PowerTime", "LoginTime", "UsedTime" };

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate(true);
            try
            {
                actualSoftwareUser = softwareUser;
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);

                Chart chart = zoomchart.chart;
                chart.Gallery = Gallery.Lines;
                chart.Data.Series = 3;
                chart.Series[0].Text = CommonTranslations.PowerOn;
                chart.Series[0].Color = MekmColors.PowerOn;
                chart.Series[1].Text = CommonTranslations.LoggedIn;
                chart.Series[1].Color = MekmColors.LogOn;
                chart.Series[2].Text = CommonTranslations.Utilisation;
                chart.Series[2].Color = MekmColors.Effective;
                // The configured counter type hides the series it does not count, as in the
                // module comparison.
                chart.Series[1].Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Used;
                chart.Series[2].Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login;
                chart.AxisY.Title.Text = Translate("Modules", "Module");
                chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                chart.AxisY.LabelsFormat.Decimals = 1;
                chart.AxisX.Staggered = false;
                chart.ActionBars.Enabled = false;
                chart.ContextMenus = false;
                zoomchart.LoadSettings("FlottenauslastungUebersicht");

                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;

                // The first activation ran before the chart existed.
                statToolBar.SetActiveChart(zoomchart, this, false);
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            if (Initialized && statToolBar != null)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.RefreshData -= statToolBar_RefreshData;
            }
            if (Initialized && Database != null) Database.Dx.taDxNmSessionInt.ClearSession(Session);
            if (Initialized && Database != null) Database.Dx.taDxSessions.DeleteSession(Session);
            Session = Guid.Empty;
            base.InitDispose();
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.ToolItemRefreshVisible = true;
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar.ToolItemZoomEnabled = true;
            statToolBar.SetActiveChart(zoomchart, this, false);
            statToolBar.ToolItemExportImageVisible = true;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemAddToShedulerVisible = true;
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();

            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.ExportImage += statToolBar_ExportImage;
            statToolBar.AddToSheduler += statToolBar_AddToSheduler;

            base.Activate(Database, softwareUser);
        }

        public override void Deactivating()
        {
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.ExportImage -= statToolBar_ExportImage;
            statToolBar.AddToSheduler -= statToolBar_AddToSheduler;
            base.Deactivating();
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;
            RefreshData(ForceReload || SaveForceReload);
        }

        private void RefreshData(bool ForceReload)
        {
            SaveForceReload = false;
            if (ForceReload || PointDateTime15.Length == 0)
            {
                Database.Dx.taDxNmSessionInt.ClearSession(Session);
                foreach (DataSetMekm3.ModulesRow r_Modul in SelectedModulRows)
                {
                    if (r_Modul.ModulType == (int)ModulTypes.NoEasyKey) continue;
                    if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r_Modul.ModulID) == false) continue;
                    Database.Dx.taDxNmSessionInt.Insert(Session, r_Modul.ModulNr);
                }
                // Other modules may have other first and last days.
                FirstDate = null;
                LastDate = null;
                Database.DstatView.taStatLog15Overview24.Fill(dtStatLog15, Session, statToolBar.RangeFrom_dq, statToolBar.RangeTo_dq);
            }

            DataSetDstatView.StatLog15Overview24Row[] rows = (DataSetDstatView.StatLog15Overview24Row[])dtStatLog15.Select("", "DateTime15 ASC");
            Chart chart = zoomchart.chart;
            chart.Data.Clear();
            chart.AxisX.Labels.Clear();
            chart.Data.Series = 3;
            chart.Data.Points = rows.Length;
            PointDateTime15 = new int[rows.Length];
            for (int p = 0; p < rows.Length; p++)
            {
                DataSetDstatView.StatLog15Overview24Row r = rows[p];
                PointDateTime15[p] = r.DateTime15;
                chart.Data[0, p] = (double)r.PowerTime / SecondsPerQuarter;
                chart.Data[1, p] = (double)r.LoginTime / SecondsPerQuarter;
                chart.Data[2, p] = (double)r.UsedTime / SecondsPerQuarter;
                chart.AxisX.Labels[p] = QuarterToLocal(r.DateTime15).ToString("g");
            }
            chart.Refresh();
        }

        /// <summary>DateTime15 counts the quarter-hours after Globals.NullDate (UTC).</summary>
        private static DateTime QuarterToLocal(int DateTime15)
        {
            return Globals.NullDate.AddMinutes((double)DateTime15 * 15).ToLocalTime();
        }

        private void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.Series < 0 || e.Point < 0 || e.Point >= PointDateTime15.Length) return;
            DateTime from = QuarterToLocal(PointDateTime15[e.Point]);
            e.Text = zoomchart.chart.Series[e.Series].Text + "\n" + from.ToString("g") + " - " + from.AddMinutes(15).ToString("t") + "\n" +
                ((double)zoomchart.chart.Data[e.Series, e.Point]).ToString("0.0") + " " + Translate("Modules", "Module");
        }

        /// <summary>
        /// A click on a point lists the modules of that quarter-hour, filtered by the clicked
        /// series.
        /// </summary>
        private void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            if (e.HitType != HitType.Point || e.Series < 0 || e.Series >= SeriesField.Length || e.Point < 0 || e.Point >= PointDateTime15.Length) return;
            using (frmOnlineStatistikFuhrparkauslastungModulList frm = new frmOnlineStatistikFuhrparkauslastungModulList(Database, Session, PointDateTime15[e.Point], SeriesField[e.Series]))
            {
                frm.ShowDialog(this);
            }
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(true);
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(true);
        }

        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue) LastDate = Database.DstatView.GetLastDate(Session);
            if (LastDate.HasValue) e.MinMaxDate = LastDate.Value;
        }

        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue) FirstDate = Database.DstatView.GetFirstDate(Session);
            if (FirstDate.HasValue) e.MinMaxDate = FirstDate.Value;
        }

        private void statToolBar_ExportImage(object sender, ctrlOnlineStatisticToolBar.ExportImageEventArgs e)
        {
            if (!Activated) return;
            using (Bitmap bmp = new Bitmap(zoomchart.chart.Width, zoomchart.chart.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                zoomchart.chart.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                string file = e.Filename;
                if (file.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                    bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                else if (file.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                    bmp.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                else if (file.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                    bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                else
                    bmp.Save(file);
            }
        }

        /// <summary>The fleet utilisation of the tool bar's period (x days, weeks, ...) as a scheduled statistic.</summary>
        private void statToolBar_AddToSheduler(object sender, EventArgs e)
        {
            if (!Activated) return;
            using (DataGridView noData = new DataGridView())
            using (FenneRix.ShedulerStatistics statistic = new FenneRix.ShedulerStatistics(FenneRix.ShedulerStatisticTypes.Fuhrparkauslastung, zoomchart.chart, noData, statToolBar.IntervalType, statToolBar.IntervalCount))
            {
                frmSheduler.AddStatisticTask(this, actualSoftwareUser, Database, System.Text.Json.JsonSerializer.Serialize(statistic.Params), FenneRix.ShedulerStatisticTypes.Fuhrparkauslastung);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zoomchart = new MEKM3.ctrlOnlineStatisticZoomBar();
            this.SuspendLayout();
            // 
            // zoomchart
            // 
            this.zoomchart.AllowAutoScroll = false;
            this.zoomchart.AllowZoom = true;
            this.zoomchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomchart.Location = new System.Drawing.Point(0, 0);
            this.zoomchart.Name = "zoomchart";
            this.zoomchart.Size = new System.Drawing.Size(429, 268);
            this.zoomchart.StatisticName = "FlottenauslastungUebersicht";
            this.zoomchart.TabIndex = 0;
            this.zoomchart.GetTip += new System.EventHandler<DravoTec.WinForms.GetTipEventArgs>(this.chart_GetTip);
            this.zoomchart.MouseClick += new System.EventHandler<DravoTec.WinForms.HitTestEventArgs>(this.chart_MouseClick);
            // 
            // ctrlOnlineModulStatisticUebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zoomchart);
            this.Name = "ctrlOnlineModulStatisticUebersicht";
            this.Size = new System.Drawing.Size(429, 268);
            this.ResumeLayout(false);
        }

        private ctrlOnlineStatisticZoomBar zoomchart;
    }
}
