using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DravoTec.WinForms;

namespace MEKM3
{
    /// <summary>
    /// The chart of an online statistic page with its zoom bars. The chart lies in a scrolling
    /// panel; the horizontal and vertical zoom bars (100 % to 1000 %) enlarge it beyond the visible
    /// area. The settings of a statistic (percent view, auto scroll, visible series) are kept
    /// per StatisticName in the user settings. The chart's label, tip and click events are passed
    /// on, and LayoutChanged tells the page that the orientation, the zoom or the percent view
    /// changed.
    /// </summary>
    [DefaultEvent("LayoutChanged")]
    public class ctrlOnlineStatisticZoomBar : UserControl
    {
        private const int MinZoom = 100;
        private const int MaxZoom = 1000;

        /// <summary>The chart; the pages fill it and set its attributes directly.</summary>
        public Chart chart;

        private readonly Panel panelChart;
        private readonly TrackBar trackHorizontal;
        private readonly TrackBar trackVertical;
        private readonly Panel panelCorner;
        private MekmUserSettings.OnlineStatisticSettingsType settings = new MekmUserSettings.OnlineStatisticSettingsType();
        private string statisticName = "";
        private bool zoomVisible;
        private bool allowZoom = true;
        private int busy;
        private bool btrFormatAttached;

        public event EventHandler<GetTipEventArgs> GetTip;
        public event EventHandler<PointLabelEventArgs> GetPointLabel;
        public event EventHandler<AxisLabelEventArgs> GetAxisLabel;
        public new event EventHandler<HitTestEventArgs> MouseClick;
        public event EventHandler LayoutChanged;
        public event EventHandler BtrFormatChanged;

        public ctrlOnlineStatisticZoomBar()
        {
            chart = new Chart { Name = "chart", Location = new Point(0, 0) };
            chart.GetTip += (s, e) => GetTip?.Invoke(s, e);
            chart.GetPointLabel += (s, e) => GetPointLabel?.Invoke(s, e);
            chart.GetAxisLabel += (s, e) => GetAxisLabel?.Invoke(s, e);
            chart.MouseClick += (s, e) => MouseClick?.Invoke(s, e);

            panelChart = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            panelChart.Controls.Add(chart);
            panelChart.Resize += (s, e) => SizeChart();

            trackHorizontal = new TrackBar { Dock = DockStyle.Bottom, Orientation = Orientation.Horizontal, Minimum = MinZoom, Maximum = MaxZoom, Value = MinZoom, TickFrequency = 100, SmallChange = 10, LargeChange = 100, Visible = false };
            trackVertical = new TrackBar { Dock = DockStyle.Right, Orientation = Orientation.Vertical, Minimum = MinZoom, Maximum = MaxZoom, Value = MinZoom, TickFrequency = 100, SmallChange = 10, LargeChange = 100, Visible = false };
            panelCorner = new Panel { Dock = DockStyle.Bottom, Height = 0 };
            trackHorizontal.ValueChanged += Zoom_ValueChanged;
            trackVertical.ValueChanged += Zoom_ValueChanged;

            Controls.Add(panelChart);
            Controls.Add(trackVertical);
            Controls.Add(trackHorizontal);
            Controls.Add(panelCorner);
            SizeChart();
        }

        #region Properties

        /// <summary>Key of the stored settings of this statistic.</summary>
        [DefaultValue("")]
        public string StatisticName
        {
            get { return statisticName; }
            set { statisticName = value ?? ""; }
        }

        /// <summary>The zoom bars may be shown.</summary>
        [DefaultValue(true)]
        public bool AllowZoom
        {
            get { return allowZoom; }
            set
            {
                allowZoom = value;
                ShowZoomBars();
            }
        }

        /// <summary>The X axis scrolls through the data instead of squeezing it.</summary>
        [DefaultValue(false)]
        public bool AllowAutoScroll
        {
            get { return chart.AxisX.AutoScroll; }
            set
            {
                chart.AxisX.AutoScroll = value;
                settings.AutoScroll = value;
            }
        }

        /// <summary>The zoom bars are shown (the toolbar's zoom button).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ZoomVisible
        {
            get { return zoomVisible; }
            set
            {
                zoomVisible = value;
                ShowZoomBars();
                if (!value)
                {
                    // Hiding the bars returns to the whole chart in view.
                    trackHorizontal.Value = MinZoom;
                    trackVertical.Value = MinZoom;
                }
            }
        }

        /// <summary>Horizontal zoom in percent (100 = the visible width).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HorizontalZoomValue
        {
            get { return trackHorizontal.Value; }
            set { trackHorizontal.Value = Math.Max(MinZoom, Math.Min(MaxZoom, value)); }
        }

        /// <summary>Vertical zoom in percent (100 = the visible height).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalZoomValue
        {
            get { return trackVertical.Value; }
            set { trackVertical.Value = Math.Max(MinZoom, Math.Min(MaxZoom, value)); }
        }

        /// <summary>Bars lie horizontally (X and Y axis swapped, the toolbar's rotate button).</summary>
        [DefaultValue(false)]
        public bool Horizontal
        {
            get { return chart.AllSeries.Horizontal; }
            set
            {
                if (chart.AllSeries.Horizontal == value) return;
                chart.AllSeries.Horizontal = value;
                OnLayoutChanged();
            }
        }

        /// <summary>Values are shown as percentages (the toolbar's percent button); kept with the settings.</summary>
        [DefaultValue(false)]
        public bool ViewPercent
        {
            get { return settings.ViewPercent; }
            set
            {
                if (settings.ViewPercent == value) return;
                settings.ViewPercent = value;
                SaveSettings();
                OnLayoutChanged();
            }
        }

        #endregion

        #region Settings

        /// <summary>Loads the stored settings of the statistic StatisticName.</summary>
        public void LoadSettings(string StatisticName)
        {
            this.StatisticName = StatisticName;
            MekmUserSettings.OnlineStatisticSettingsType stored = string.IsNullOrEmpty(this.StatisticName) ? null : MekmUserSettings.UserSettings.GetOnlineStatisticSettings(this.StatisticName);
            settings = stored != null ? stored.Clone() : new MekmUserSettings.OnlineStatisticSettingsType();
            if (settings.changed)
            {
                chart.AxisX.AutoScroll = settings.AutoScroll;
            }
        }

        /// <summary>
        /// Shows or hides the series as stored for this statistic. Returns true when a series
        /// changed its visibility.
        /// </summary>
        public bool LoadBarSettings()
        {
            bool changed = false;
            foreach (SeriesAttributes serie in chart.Series)
            {
                MekmUserSettings.OnlineStatisticBarType setting = settings.GetSerieSetting(serie);
                if (setting != null && serie.Visible != setting.Visible)
                {
                    serie.Visible = setting.Visible;
                    changed = true;
                }
            }
            return changed;
        }

        /// <summary>Stores the visibility of a series the user switched on or off.</summary>
        public void SeriesVisibleChanged(SeriesAttributes Serie)
        {
            if (Serie == null) return;
            MekmUserSettings.OnlineStatisticBarType setting = settings.GetSerieSetting(Serie) ?? settings.GetNewSetting();
            setting.Visible = Serie.Visible;
            settings.SaveSerieSetting(Serie, setting);
            SaveSettings();
        }

        private void SaveSettings()
        {
            if (string.IsNullOrEmpty(statisticName)) return;
            settings.changed = true;
            settings.AutoScroll = chart.AxisX.AutoScroll;
            MekmUserSettings.UserSettings.SaveOnlineStatisticSettings(statisticName, settings);
        }

        #endregion

        #region Zoom

        private void ShowZoomBars()
        {
            bool show = allowZoom && zoomVisible;
            trackHorizontal.Visible = show;
            trackVertical.Visible = show;
            SizeChart();
        }

        private void Zoom_ValueChanged(object sender, EventArgs e)
        {
            SizeChart();
            OnLayoutChanged();
        }

        /// <summary>The chart takes the visible area times the zoom.</summary>
        private void SizeChart()
        {
            if (busy > 0) return;
            Size view = panelChart.ClientSize;
            if (view.Width <= 0 || view.Height <= 0) return;
            int width = trackHorizontal.Value <= MinZoom ? view.Width : view.Width * trackHorizontal.Value / 100;
            int height = trackVertical.Value <= MinZoom ? view.Height : view.Height * trackVertical.Value / 100;
            panelChart.AutoScrollMinSize = new Size(width > view.Width ? width : 0, height > view.Height ? height : 0);
            chart.Bounds = new Rectangle(panelChart.AutoScrollPosition.X, panelChart.AutoScrollPosition.Y, width, height);
        }

        private void OnLayoutChanged()
        {
            if (busy > 0) return;
            LayoutChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// While a Busy lives, the chart is not resized by the zoom bars and no LayoutChanged is
        /// raised (e.g. while the chart is inflated for an image export).
        /// </summary>
        public sealed class Busy : IDisposable
        {
            private ctrlOnlineStatisticZoomBar owner;

            public Busy(ctrlOnlineStatisticZoomBar Owner)
            {
                owner = Owner;
                if (owner != null) owner.busy++;
            }

            public void Dispose()
            {
                if (owner == null) return;
                owner.busy--;
                if (owner.busy == 0) owner.SizeChart();
                owner = null;
            }
        }

        #endregion

        #region BtrFormat

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Attached here, not in the constructor, so the designer does not trigger it.
            if (!btrFormatAttached && !DesignMode)
            {
                MekmUserSettings.BtrFormatChanged += UserSettings_BtrFormatChanged;
                btrFormatAttached = true;
            }
        }

        private void UserSettings_BtrFormatChanged(object sender, EventArgs e)
        {
            BtrFormatChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && btrFormatAttached)
            {
                MekmUserSettings.BtrFormatChanged -= UserSettings_BtrFormatChanged;
                btrFormatAttached = false;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
