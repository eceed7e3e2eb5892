/*
 * Part of the Chart control that moves between data analysis views, finds series and X axes by
 * binding ID, tears down drawing resources, checks the license, applies the chart font and lazily
 * builds the command objects, action bar and settings wrapper. Drill-up walks the current view
 * back to its parent and keeps one command's visibility in step with whether a further parent
 * exists. A font given to ApplyFont is marked by the Outline flag, and DisposeResources and
 * ApplyFont read that flag when releasing it. The command collection and the ChartCommands binding
 * are created on first use, so callers can use them without a separate setup step.
 */
using DravoTec.WinForms;

namespace DravoTec.WinForms {
    public partial class Chart {
        /// <summary>
        /// Does nothing while the drill-up command is hidden. A handler that sets Handled cancels
        /// the default step. Otherwise the current view becomes its parent, the command with ID
        /// 29546 stays visible only if that parent has a parent of its own, and the undo history is
        /// discarded after each view change.
        /// </summary>
        public void PerformDrillUp()
        {
            if (!DrillUpCommandVisible)
                return;

            DrillDownEventArgs args = new DrillDownEventArgs(null, DrillDownDirection.Up);
            OnDrillDown(args);
            if (args.Handled)
                return;

            DataAnalysisViews.Current = DataAnalysisViews.Current.Parent;
            Commands[29546].Visible = !(DataAnalysisViews.Current.Parent == null);
            RepaintChart(global::DravoTec.WinForms.Internal.RepaintFlags.Invalidate);
            UndoRedo.ClearHistory();
        }

        internal void RefreshDataAnalysisViews()
        {
            // Reads the field, not the property, and returns quietly when there are no views; only
            // an unloaded current view is bound, so repeated calls do not rebind it.
            if (dataAnalysisViews == null)
                return;
            if (dataAnalysisViews.Count == 0)
                return;
            if (!dataAnalysisViews.Current.IsLoaded)
                dataAnalysisViews.Current.BindToChart(this);
        }

        /// <summary>
        /// Linear search that matches an ID against either the Y or the YFrom binding of each
        /// series. Within a series Y is checked first, and across series the first match in
        /// collection order wins: if series A has YFrom "x" and a later series B has Y "x", A is
        /// returned.
        /// </summary>
        internal SeriesAttributes FindSeriesById(string id)
        {
            if (id == null || SeriesAttributes == null)
                return null;

            foreach (SeriesAttributes series in SeriesAttributes) {
                if (series.Bindings.Y != null && series.Bindings.Y.ID == id)
                    return series;
                if (series.Bindings.YFrom != null && series.Bindings.YFrom.ID == id)
                    return series;
            }
            return null;
        }

        /// <summary>
        /// Same search for X axes, but only the Label binding is compared; a null ID or collection
        /// gives null.
        /// </summary>
        internal AxisX FindAxisById(string id)
        {
            if (id == null || AxisXCollection == null)
                return null;

            foreach (AxisX axis in AxisXCollection) {
                if (axis.Bindings.Label != null && axis.Bindings.Label.ID == id)
                    return axis;
            }
            return null;
        }

        /// <summary>
        /// Order matters: resourceSet2 and adornment are nulled after disposal, but
        /// globalAttributes and frame keep their references. The full ResetByFlags runs after the
        /// adornment is gone and before the 3D engine and the axis and pane collections are
        /// disposed.
        /// </summary>
        private void DisposeResources()
        {
            stateFlags |= LabelFlags.Center | LabelFlags.Trim;

            if (resourceSet2 != null) {
                resourceSet2.Dispose();
                resourceSet2 = null;
            }

            // The second argument is true only when the Outline flag is clear, that is, when
            // chartFont was not last set to a non-null font through ApplyFont.
            ColorTools.ReleaseFont(ref chartFont, (stateFlags & LabelFlags.Outline) == 0);

            if (globalAttributes != null)
                ((global::System.IDisposable)globalAttributes).Dispose();

            if (frame != null)
                frame.Dispose();

            if (adornment != null) {
                ((global::System.IDisposable)adornment).Dispose();
                adornment = null;
            }

            ResetByFlags(RenderFlags.Everything);

            if (ChartSettings.m_engine3D != null)
                ((global::System.IDisposable)ChartSettings.m_engine3D).Dispose();

            ((global::System.IDisposable)AxisXCollection).Dispose();
            ((global::System.IDisposable)PaneCollection).Dispose();
            ColorTools.SafeDispose(toolBar);
            ColorTools.SafeDispose(secondaryToolBar);
            ColorTools.SafeDispose(legendBox);
            ColorTools.SafeDispose(dataGrid);
            ColorTools.SafeDispose(highlightAttributes);
            ColorTools.SafeDispose(printer);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void SetLicenseString(string licenseString)
        {
            LoadResources();

            if (licenseString == null) {
                global::SysaVo.WinForms.Internal.SoftwareLicenseProvider.currentLicense = null;
                return;
            }

            global::SysaVo.WinForms.Internal.ChartLicense license = global::SysaVo.WinForms.Internal.SoftwareLicenseProvider.currentLicense;
            if (license != null)
                return;

            license = new global::SysaVo.WinForms.Internal.ChartLicense(typeof(Chart));
            license.LoadKey(licenseString);
            global::SysaVo.WinForms.Internal.SoftwareLicenseProvider.currentLicense = license;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsLicensed()
        {
            LoadResources();
            global::SysaVo.WinForms.Internal.ChartLicense license = global::SysaVo.WinForms.Internal.SoftwareLicenseProvider.currentLicense;
            if (license == null)
                license = global::SysaVo.WinForms.Internal.LicenseHelper.GetLicense(null, typeof(Chart), null, false, new global::SysaVo.WinForms.Internal.SoftwareLicenseProvider());

            if (license == null)
                return false;
            return license.GetStatus() == global::SysaVo.WinForms.Internal.ChartPart.Left;
        }

        /// <summary>
        /// Loads the key and status first. Validation runs only when a key is present and the
        /// global check is still enabled. A valid license turns that check off for later calls, and
        /// an invalid one is reported.
        /// </summary>
        private static void InitializeLicense(global::SysaVo.WinForms.Internal.ChartLicense license, string key, global::SysaVo.WinForms.Internal.ChartPart status)
        {
            license.LoadKey(key);
            license.SetStatus(status);

            if (!license.HasKey())
                return;
            if (!global::SysaVo.WinForms.Internal.ChartLicense.CheckEnabled())
                return;

            if (license.IsValid())
                global::SysaVo.WinForms.Internal.ChartLicense.SetCheckEnabled(false);
            else
                license.ReportInvalid();
        }

        internal global::SysaVo.WinForms.Internal.ChartLicense License { get { return licenseInfo; } }

        internal global::DravoTec.WinForms.Internal.IFrame Frame { get { return frame; } }

        /// <summary>
        /// Created on the first get, stored in the property manager under slot 48 and given this
        /// chart as its ambient source. InitializeCommands only wires its toolbar if it already
        /// exists.
        /// </summary>
        internal ActionBarPanel ActionBar
        {
            get
            {
                if (actionBarCache == null) {
                    actionBarCache = propertyManager.Set<ActionBarPanel>(new ActionBarPanel(), 48);
                    actionBarCache.SetAmbient(this);
                }
                return actionBarCache;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public ActionBarSettings ActionBars
        {
            get
            {
                if (actionBarSettings == null)
                    actionBarSettings = new ActionBarSettings(this);
                return actionBarSettings;
            }
        }

        internal int ToolTipSelectedSeries { get { return seriesCount; } }

        internal int ToolTipSelectedPoint { get { return pointCount; } }

        /// <summary>
        /// The font is stored in property slot 22 before chartFont changes. The old font is
        /// released with the Outline flag as it stood before this call. After ApplyFont(f), a call
        /// to ApplyFont(null) releases f with false, then clears the flag. Every margin is then
        /// repainted and the layout is recalculated.
        /// </summary>
        internal void ApplyFont(global::System.Drawing.Font font)
        {
            propertyManager.Set<global::System.Drawing.Font>(font, 22);

            if (font != chartFont)
                ColorTools.ReleaseFont(ref chartFont, (stateFlags & LabelFlags.Outline) == 0);

            if (font != null) {
                chartFont = font;
                stateFlags |= LabelFlags.Outline;
            } else {
                chartFont = null;
                stateFlags &= ~LabelFlags.Outline;
            }

            RepaintChart(global::DravoTec.WinForms.Internal.RepaintFlags.LeftMargin | global::DravoTec.WinForms.Internal.RepaintFlags.TopMargin | global::DravoTec.WinForms.Internal.RepaintFlags.RightMargin | global::DravoTec.WinForms.Internal.RepaintFlags.BottomMargin | global::DravoTec.WinForms.Internal.RepaintFlags.Invalidate | global::DravoTec.WinForms.Internal.RepaintFlags.RecalcLayout | global::DravoTec.WinForms.Internal.RepaintFlags.ApplyToAll);
        }

        /// <summary>
        /// A newly created binding is always attached, whatever is passed. For an existing binding,
        /// false does nothing.
        /// </summary>
        internal void SetToolTipTracking(bool attach)
        {
            if (cachedBinding == null) {
                cachedBinding = new ChartCommands();
                attach = true;
            }

            if (attach)
                cachedBinding.Attach(this);
        }

        internal void InitializeCommands(bool initialize, bool resetBars, bool resetCommands)
        {
            // On first use the collection is created and is assigned to any toolbar or action bar
            // that already exists. Both initialize and resetBars are then forced to true, but
            // resetCommands keeps its passed value.
            if (commands == null) {
                commands = new global::SysaVo.WinForms.CommandCollection();
                initialize = true;
                resetBars = true;

                if (toolBar != null)
                    toolBar.InnerToolBar.Commands = commands;
                if (secondaryToolBar != null)
                    secondaryToolBar.InnerToolBar.Commands = commands;
                if (actionBarCache != null)
                    actionBarCache.GetToolBar().Commands = commands;
            }

            if (initialize)
                ChartCommands.InitializeCommands(this, resetBars, resetCommands);
        }

        internal void RepaintToolTip(global::DravoTec.WinForms.Internal.RepaintFlags flags)
        {
            // Does nothing until SetToolTipTracking or HandleCommandsEvent has created the
            // binding.
            if (cachedBinding != null)
                cachedBinding.RefreshCommandStates(flags);
        }

        internal void HandleCommandsEvent(object sender, global::SysaVo.WinForms.Internal.CommandsEventArgs e)
        {
            // Calling this with false makes sure cachedBinding exists, and is attached if new,
            // before the event is forwarded.
            SetToolTipTracking(false);
            cachedBinding.OnCommandEvent2(sender, e);
        }
    }
}
