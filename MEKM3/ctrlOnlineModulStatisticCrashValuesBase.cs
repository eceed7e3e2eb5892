using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// What the crash value pages share: the crashes (log actions 20 to 24 active, 25 to 29
    /// passive) of the selected modules in the tool bar's range, with their shock value
    /// (CS3ValueQV) and microphone value (CS3Value), and the tool bar handling of a chart page.
    /// The pages only draw the rows in their own way (Draw).
    /// </summary>
    public class ctrlOnlineModulStatisticCrashValuesBase : InitTransModul, IStatisticInterface
    {
        protected const byte FirstActiveCrash = 20;
        protected const byte LastActiveCrash = 24;
        protected const byte LastPassiveCrash = 29;

        protected ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        protected ctrlOnlineStatisticZoomBar zoomchart;
        protected SoftwareUser actualSoftwareUser = null;
        private bool SaveForceReload = false;
        private bool Loaded = false;

        /// <summary>The crashes of the selected modules in the range, oldest first.</summary>
        protected readonly List<DataSetDlLogView.DlLogViewRow> CrashRows = new List<DataSetDlLogView.DlLogViewRow>();

        public ctrlOnlineModulStatisticCrashValuesBase()
        {
            if (!(MekmLanguages.PreTranslateAll || IsDesignMode))
            {
                DoubleBuffered = true;
            }
        }

        protected override void PreTranslate()
        {
            Translate("CrashValue", "Erschütterung");
            Translate("MicValue", "Mikrofon");
            base.PreTranslate();
        }

        protected string CrashValueText { get { return Translate("CrashValue", "Erschütterung"); } }
        protected string MicValueText { get { return Translate("MicValue", "Mikrofon"); } }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            SuspendLayout();
            zoomchart = new ctrlOnlineStatisticZoomBar();
            zoomchart.Name = "zoomchart";
            zoomchart.Dock = DockStyle.Fill;
            zoomchart.AllowAutoScroll = false;
            zoomchart.AllowZoom = true;
            zoomchart.StatisticName = Name;
            zoomchart.GetTip += chart_GetTip;
            Controls.Add(zoomchart);
            Translate(true);
            try
            {
                actualSoftwareUser = softwareUser;
                zoomchart.chart.ActionBars.Enabled = false;
                zoomchart.chart.ContextMenus = false;
                zoomchart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                zoomchart.chart.AxisY.LabelsFormat.Decimals = 0;
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;
                // The first activation ran before the chart existed.
                statToolBar.SetActiveChart(zoomchart, this, false);
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        protected override void InitDispose()
        {
            if (Initialized && statToolBar != null)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.RefreshData -= statToolBar_RefreshData;
            }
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
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            statToolBar.ExportImage += statToolBar_ExportImage;
            base.Activate(Database, softwareUser);
        }

        public override void Deactivating()
        {
            statToolBar.ExportImage -= statToolBar_ExportImage;
            base.Deactivating();
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;
            RefreshData(ForceReload || SaveForceReload || !Loaded);
        }

        protected void RefreshData(bool ForceReload)
        {
            SaveForceReload = false;
            if (ForceReload)
            {
                LoadCrashRows();
                Loaded = true;
            }
            Draw();
            zoomchart.chart.Refresh();
        }

        /// <summary>
        /// Reads the crashes of the range and keeps those of the selected modules the user may
        /// see statistics of.
        /// </summary>
        private void LoadCrashRows()
        {
            HashSet<Guid> modules = new HashSet<Guid>();
            foreach (DataSetMekm3.ModulesRow r_Modul in SelectedModulRows)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r_Modul.ModulID) == false) continue;
                modules.Add(r_Modul.ModulID);
            }
            CrashRows.Clear();
            if (modules.Count == 0) return;
            DataSetDlLogView.DlLogViewDataTable dt = Database.DlLogView.taDlLogView.GetDataBySearchCrash(FirstActiveCrash, LastPassiveCrash, statToolBar.RangeFrom, statToolBar.RangeTo);
            foreach (DataSetDlLogView.DlLogViewRow r in dt)
            {
                if (modules.Contains(r.ModulID)) CrashRows.Add(r);
            }
            CrashRows.Sort((a, b) => a.LogTime.CompareTo(b.LogTime));
        }

        protected static bool IsActiveCrash(DataSetDlLogView.DlLogViewRow r)
        {
            return r.LogAction >= FirstActiveCrash && r.LogAction <= LastActiveCrash;
        }

        /// <summary>The shock value of a crash; null where the module sent none.</summary>
        protected static int? CrashValue(DataSetDlLogView.DlLogViewRow r)
        {
            return r.IsCS3ValueQVNull() ? (int?)null : r.CS3ValueQV;
        }

        /// <summary>The microphone value of a crash; null where the module sent none.</summary>
        protected static int? MicValue(DataSetDlLogView.DlLogViewRow r)
        {
            return r.IsCS3ValueNull() ? (int?)null : r.CS3Value;
        }

        protected string ModulName(Guid ModulID)
        {
            DataSetMekm3.ModulesRow m = Database.dsMekm3.Modules.FindByModulID(ModulID);
            return m == null ? ModulID.ToString() : m.Name;
        }

        /// <summary>Fills the chart from CrashRows.</summary>
        protected virtual void Draw()
        {
        }

        protected virtual void chart_GetTip(object sender, GetTipEventArgs e)
        {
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
    }
}
