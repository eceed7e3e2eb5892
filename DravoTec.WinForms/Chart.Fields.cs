using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Construction, state and the small services of the chart the other parts of the class
    /// rely on.
    /// </summary>
    public partial class Chart
    {
        /// <summary>Property names by property-manager slot; Save and Load use the same slots.</summary>
        private static readonly string[] propertyNames =
        {
            "Antialiasing", "TemplateContents", "PlotAreaMargin", "View3D", "AxesStyle", "AllowChanges", "ExtraStyle",
            "AllowDrag", "ContextMenus", "Crosshairs", "ToolTips", "Monochrome", "ToolTipFormat", "Personalize",
            "Strings", "Culture", "Highlight", "Selection", "BackColor", "PlotAreaColor", "ForeColor", "PageColor",
            "Font", "Data", "RandomData", "DataSourceSettings", "Zoom", "Panes", "AxesX", "Extensions", "AllSeries",
            "Series", "ConditionalAttributes", "Points", "Titles", "Palette", "Printer", "Commands", "ToolBar",
            "MenuBar", "LegendBox", "DataGrid", "Border", "Background", "DataAnalysisViews", "DrillDownType",
            "UndoRedo", "ExportImageSize", "ActionBar"
        };

        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
        private ChartScaleLayout scaleLayout;
        private SeriesPainter seriesPainter;
        private object settings;
        private bool exportFlag;
        private EventHandler age;
        private bool allowEvents = true;
        private bool designToolTipMode;
        private int updateDepth;
        private RepaintFlags pendingUpdateFlags;
        private System.Collections.Generic.Dictionary<string, string> messageTexts;

        /// <summary>Creates a chart. The licence is validated first, as for every licensed control.</summary>
        public Chart()
        {
            licenseInfo = (ChartLicense)LicenseManager.Validate(typeof(Chart), this);
            settings = this;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            InitializeDefaults();
            Size = DefaultSize;
        }

        #region Layout state

        /// <summary>Gets the layout of the last paint.</summary>
        internal ChartScaleLayout ChartSettings
        {
            get { return scaleLayout; }
        }

        /// <summary>Gets the rectangle of the chart area.</summary>
        internal Rectangle ChartAreaRectangle
        {
            get { return scaleLayout.m_chartAreaBounds; }
        }

        /// <summary>Gets the rectangle the chart paints in.</summary>
        internal Rectangle GetDisplayRectangle()
        {
            return ClientRectangle;
        }

        /// <summary>Lays out the frame, its bars and the chart area again.</summary>
        internal void RecalculateLayout(IGraphicsEx graphics, bool fullLayout)
        {
            RecalcLayout(graphics, fullLayout);
        }

        /// <summary>Creates a graphics object for measuring and painting on the control.</summary>
        internal IGraphicsEx CreateGraphicsEx()
        {
            return new GraphicsEx(CreateGraphics());
        }

        /// <summary>Gets the size images of the chart are exported with: the export size when set, the control size otherwise.</summary>
        internal Size GetImageSize()
        {
            if (exportImageSize.Width > 0 && exportImageSize.Height > 0)
                return exportImageSize;
            return Size;
        }

        #endregion

        #region Updates

        /// <summary>Gets or sets whether the chart raises its events.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowEvents
        {
            get { return allowEvents; }
            set { allowEvents = value; }
        }

        /// <summary>Starts a batch of changes; the chart repaints once at the matching EndUpdate.</summary>
        public void BeginUpdate()
        {
            if (updateDepth++ == 0)
                frame.IgnoreLayout++;
        }

        /// <summary>Ends a batch of changes and repaints what the changes and the given flags ask for.</summary>
        internal void EndUpdate(RepaintFlags flags)
        {
            pendingUpdateFlags |= flags;
            if (updateDepth == 0 || --updateDepth != 0)
                return;
            frame.IgnoreLayout--;
            RepaintFlags repaint = pendingUpdateFlags | RepaintFlags.SizeChanged | RepaintFlags.Invalidate;
            pendingUpdateFlags = RepaintFlags.None;
            RepaintChart(repaint);
        }

        /// <summary>Ends a batch of changes.</summary>
        public void EndUpdate()
        {
            EndUpdate(RepaintFlags.None);
        }

        /// <summary>Ends a batch of changes without repainting.</summary>
        internal void CancelUpdate()
        {
            if (updateDepth == 0 || --updateDepth != 0)
                return;
            frame.IgnoreLayout--;
            pendingUpdateFlags = RepaintFlags.None;
        }

        /// <summary>Gets whether the chart is being restored from designer generated code.</summary>
        internal bool IsInitializingFromDesignerOutput
        {
            get { return isInitializing && DesignMode; }
        }

        /// <summary>Gets or sets whether the design-time tool tip is shown.</summary>
        internal bool DesignToolTipMode
        {
            get { return designToolTipMode; }
            set { designToolTipMode = value; }
        }

        /// <summary>Tells the bars that the double-buffer setting may have changed and applies it to the control.</summary>
        internal void NotifyDoubleBuffer()
        {
            ToggleDoubleBuffering();
        }

        /// <summary>Applies the double-buffer style that fits the chart styles and the border.</summary>
        internal void ApplyDoubleBufferStyle()
        {
            SetStyles();
        }

        /// <summary>Applies the control styles that depend on the chart state.</summary>
        internal void UpdateState()
        {
            SetStyles();
        }

        /// <summary>Lets the control paint a transparent back colour when one is chosen.</summary>
        internal void ApplyBackColorStyle(Color color)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            if (color.A < 255)
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #endregion

        #region Properties

        /// <summary>Gets the selection state of the chart.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectionAttributes Selection
        {
            get { return selectionAttributes; }
        }

        /// <summary>Gets the undo and redo history of the changes the user made.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UndoRedo UndoRedo
        {
            get { return undoRedo ?? (undoRedo = new UndoRedo(this)); }
        }

        /// <summary>Gets or sets the border drawn around the chart.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAdornment Border
        {
            get { return frame.Border; }
            set { SetBorder(propertyManager.Set(value, 42)); }
        }

        /// <summary>Gets or sets the background of the chart.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAdornment Background
        {
            get { return frame.Background; }
            set { frame.Background = propertyManager.Set(value, 43); RepaintChart(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets the background of the plot area.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAdornment PlotAreaBackground
        {
            get { return adornment; }
            set { adornment = value; RepaintChart(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets the colour around the chart border.</summary>
        public Color PageColor
        {
            get { return pageColor; }
            set { pageColor = propertyManager.Set(value, 21); RepaintChart(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets whether the chart is zoomed; false shows all values again.</summary>
        [DefaultValue(false)]
        public bool Zoom
        {
            get { return isInitializing; }
            set
            {
                isInitializing = propertyManager.Set(value, 26);
                if (value)
                    return;
                BeginUpdate();
                foreach (AxisX axis in AxisXCollection)
                    axis.ZoomOff();
                foreach (Pane pane in PaneCollection)
                {
                    foreach (AxisY axis in pane.Axes)
                        axis.ZoomOff();
                }
                EndUpdate(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
            }
        }

        /// <summary>Gets or sets the culture texts and numbers are written in; the current culture when not set.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo Culture
        {
            get { return culture ?? CultureInfo.CurrentCulture; }
            set { culture = propertyManager.Set(value, 15); RepaintChart(RepaintFlags.SizeChanged | RepaintFlags.Invalidate); }
        }

        /// <summary>Gets the culture the string resources are looked up in.</summary>
        internal CultureInfo CultureResource
        {
            get { return culture ?? CultureInfo.CurrentUICulture; }
        }

        /// <summary>Gets the identifier of the chart used to name its parts (such as per-pane images).</summary>
        internal string ClientID
        {
            get { return string.IsNullOrEmpty(Name) ? "Chart" : Name; }
        }

        /// <summary>Gets the printing settings of the chart.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Printer Printer
        {
            get { return printer ?? (printer = propertyManager.Set(new Printer(this), 36)); }
        }

        /// <summary>Gets the real-time settings of the chart data.</summary>
        [Browsable(false)]
        public RealTimeSettings RealTime
        {
            get { return dataValues.RealTime; }
        }

        /// <summary>Gets or sets the method that configures the chart for an applied data analysis view.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ConfigureChartViewDelegate ConfigureChartViewDelegate
        {
            get { return configureViewHandler; }
            set { configureViewHandler = value; }
        }

        #endregion

        #region Series and axes

        /// <summary>Gets the attributes of a series.</summary>
        internal SeriesAttributes GetSeriesAttributes(int index)
        {
            return GetSeries(index);
        }

        /// <summary>Gets the series bound to the data field with the given id.</summary>
        internal SeriesAttributes GetSeriesAttributesBelonging(string fieldId)
        {
            return FindSeriesById(fieldId);
        }

        /// <summary>Gets every Y axis of every pane; with <paramref name="visibleOnly"/> only the visible ones.</summary>
        internal Axis[] GetAxesY(bool visibleOnly)
        {
            System.Collections.Generic.List<Axis> axes = new System.Collections.Generic.List<Axis>();
            foreach (Pane pane in PaneCollection)
            {
                foreach (AxisY axis in pane.Axes)
                {
                    if (!visibleOnly || axis.Visible)
                        axes.Add(axis);
                }
            }
            return axes.ToArray();
        }

        /// <summary>Gets whether the panes show their titles as labels (when there is more than one pane).</summary>
        internal bool ShowPanelLabels()
        {
            return PaneCollection != null && PaneCollection.Count > 1;
        }

        #endregion

        #region Serialization helpers

        internal bool ShouldSerializeCommands()
        {
            return commands != null && propertyManager.IsSet(37);
        }

        internal bool ShouldSerializeToolBar()
        {
            return toolBar != null;
        }

        internal bool ShouldSerializeMenuBar()
        {
            return secondaryToolBar != null;
        }

        internal bool ShouldSerializeLegendBox()
        {
            return legendBox != null;
        }

        internal bool ShouldSerializeDataGrid()
        {
            return dataGrid != null;
        }

        internal bool ShouldSerializeExtensions()
        {
            return extensions != null && extensions.Count != 0;
        }

        internal bool ShouldSerializePanes()
        {
            return PaneCollection != null && (PaneCollection.Count > 1 || propertyManager.IsSet(27));
        }

        internal bool ShouldSerializePoint()
        {
            return pointAttributes != null && propertyManager.IsSet(33);
        }

        internal bool ShouldSerializeTitles()
        {
            return titleCollection != null && titleCollection.Count != 0;
        }

        #endregion

        #region Events

        protected virtual void OnDrillDown(DrillDownEventArgs e)
        {
            DrillDownEventHandler handler = drillDownHandler;
            if (allowEvents && handler != null)
                handler(this, e);
        }

        protected virtual void OnDataChanged(EventArgs e)
        {
            EventHandler handler = dataChangedHandler;
            if (allowEvents && handler != null)
                handler(this, e);
        }

        protected virtual void OnAttributesChanged(EventArgs e)
        {
            EventHandler handler = age;
            if (allowEvents && handler != null)
                handler(this, e);
        }

        #endregion

        #region Strings and messages

        /// <summary>Gets a text of the chart's string table, the key itself when the table has none.</summary>
        internal static string GetCoreString(string key)
        {
            object value = GetResourceObject(key, false);
            return value as string ?? key;
        }

        /// <summary>Gets a text in the chart's culture: a text set by the application, then the string tables, then the key.</summary>
        internal string LookupString(string key)
        {
            string text;
            if (messageTexts != null && messageTexts.TryGetValue(key, out text))
                return text;
            EnsureResources();
            text = resourceSet2 != null ? resourceSet2.GetString(key) : null;
            return text ?? GetCoreString(key);
        }

        /// <summary>Gets a message text.</summary>
        internal string GetMessageText(string key)
        {
            return LookupString(key);
        }

        /// <summary>Replaces a message text of the chart.</summary>
        internal void SetMessageText(string key, string value)
        {
            if (messageTexts == null)
                messageTexts = new System.Collections.Generic.Dictionary<string, string>();
            if (value == null)
                messageTexts.Remove(key);
            else
                messageTexts[key] = value;
        }

        /// <summary>Gets a vector template (XAML text) of the chart's template table.</summary>
        internal static string GetVectorTemplate(string name)
        {
            LoadResources();
            object value = GetResourceObject(name, false);
            return value as string;
        }

        /// <summary>Shows an error to the user.</summary>
        internal void ErrorMessageBox(string title, string message)
        {
            MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Gets whether text can be drawn on the graphics (a measuring-only graphics cannot).</summary>
        internal bool CanDrawText(IGraphicsEx graphics)
        {
            return graphics != null && graphics.Graphics != null;
        }

        /// <summary>Formats a point text (label or tip) by expanding its macros.</summary>
        internal string FormatPoint(string format, HitType hitType, int series, int point, ExpandMacroStyles styles)
        {
            return ExpandFormatString(format, hitType, series, point, styles);
        }

        /// <summary>Expands the macros of a text for a point.</summary>
        internal string ExpandMacrosFromAttributesInternal(string format, HitType hitType, int series, int point, ExpandMacroStyles styles)
        {
            return ExpandFormatString(format, hitType, series, point, styles);
        }

        /// <summary>
        /// Gets the key of the notice an unlicensed chart shows, null for a licensed one.
        /// </summary>
        internal string GetLicenseMessageKey(out string argument)
        {
            argument = null;
            if (licenseInfo == null)
                return "Unlicensed";
            string notice = licenseInfo.GetNoticeText();
            if (string.IsNullOrEmpty(notice))
                return null;
            argument = notice;
            return "LicenseNotice";
        }

        #endregion

        #region Export

        /// <summary>Paints the chart into a bitmap of the export size and writes it as PNG when a stream is given.</summary>
        internal Bitmap ExportToBitmap(Stream stream)
        {
            Size size = GetImageSize();
            if (size.Width <= 0 || size.Height <= 0)
                size = DefaultSize;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
            if (stream != null)
                bitmap.Save(stream, ImageFormat.Png);
            return bitmap;
        }

        #endregion
    }
}
