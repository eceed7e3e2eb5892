using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
    public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
    {
        #region Internal Declarations
        private Rectangle PaintScrollBarArea(Rectangle arRect, AxisLayoutState origin, ScaleInfoBase scaleInfo, IGraphicsEx g)
        {   // paints the embedded scroll bar and returns the remaining area
            // On a horizontal chart the area is narrowed by both margins along X; otherwise it
            // moves down by TrailingMargin and loses both margins from its height. This adjusted
            // rectangle is what the method returns.
            if (scaleInfo.m_horizontalChart)
            {
                arRect.X += LeadingMargin;
                arRect.Width -= (LeadingMargin + TrailingMargin);
            }
            else
            {
                arRect.Y += TrailingMargin;
                arRect.Height -= (LeadingMargin + TrailingMargin);
            }

            // pos is the strip's edge line along the cross axis. It starts at labelWidth, and on
            // rotated layouts it moves by firstLabelIndex, forward with key labels and backward
            // without.
            int pos = origin.labelWidth;
            if (origin.isRotated)
                pos += origin.hasKeyLabels ? origin.firstLabelIndex : -origin.firstLabelIndex;

            if (origin.isVertical)
            {
                // For vertical layouts the area shifts right and up by the 3D projection amount.
                // pos then moves the same amount, against the labels' side.
                arRect.Offset(scaleInfo.m_3DProyectionWaste, -scaleInfo.m_3DProyectionWaste);
                if (origin.hasKeyLabels)
                    pos -= scaleInfo.m_3DProyectionWaste;
                else
                    pos += scaleInfo.m_3DProyectionWaste;
            }

            Rectangle bounds;
            // The strip is always 8 pixels thick with a 1-pixel gap from pos. With pos = 100: key
            // labels and vertical give Y = 101; key labels only give Y = 91; vertical without key
            // labels gives X = 91; neither gives X = 101.
            if (origin.hasKeyLabels)
                bounds = origin.isVertical ? new Rectangle(arRect.X, pos + 1, arRect.Width, 8) : new Rectangle(arRect.X, pos - 8 - 1, arRect.Width, 8);
            else
                bounds = origin.isVertical ? new Rectangle(pos - 8 - 1, arRect.Y, 8, arRect.Height) : new Rectangle(pos + 1, arRect.Y, 8, arRect.Height);

            // A fully transparent wall or inside background (alpha 0) falls back to the chart
            // background, so the scroll bar gets a visible fill.
            Color colorBackground = Ambient.GlobalAttributes.IsFlag(AttributesFlags.Show3D)
                ? ((IDisplayAmbient)Ambient).GetElementColor(ElementColor.Wall)
                : ((IDisplayAmbient)Ambient).GetElementColor(ElementColor.InsideBackground);
            if (colorBackground.A == 0)
                colorBackground = ((IDisplayAmbient)Ambient).GetElementColor(ElementColor.Background);
            Color axisColor = axisLine == null ? ((IDisplayAmbient)Ambient).GetElementColor(ElementColor.AxesAndGridlines) : axisLine.Color;

            // bounds is passed by ref for the scroll bar's use. The returned area does not
            // subtract the strip.
            scrollBar.Paint(g, colorBackground, axisColor, ref bounds);
            return arRect;
        }

        private LabelCollection CreateLabelCollection()
        {
            return new LabelCollection(Ambient) { UseData = true };
        }

        /// <summary>
        /// In design mode the designer's sample data is reloaded first; a repaint is requested in
        /// every case.
        /// </summary>
        private void RefreshDesignTimeData(bool isUserData)
        {
            if (Ambient != null && Ambient.DesignMode)
                Repaint(RepaintFlags.ReloadDesignTimeData);
            RequestRepaint();
        }

        /// <summary>
        /// Sets e.bContinue to false so no other handler acts on the command. Layout is refreshed
        /// before pixels are converted, so the conversion uses the current size.
        /// </summary>
        void AddCustomGridLine(object sender, CommandsEventArgs e)
        {
            e.bContinue = false;
            ((Chart)Ambient).UpdateSizeNow();

            // An empty point means the command did not come from a drop-down form, so Increment is
            // used as the value instead of a clicked position.
            Point pt = GetDropDownLocation(sender, e);
            DataUnit du;
            if (!pt.IsEmpty)
                du = PixelToValue(Horizontal ? pt.X : pt.Y);
            else
                du = (DataUnit)Increment;

            CustomGridLine gridLine = new CustomGridLine();
            // Categorical axes truncate to a whole category. For example, 3.7 becomes 3, and a
            // continuous axis keeps 3.7.
            double dblValue = IsCategorical(Ambient.ScaleInfo.m_useXData) ? (int)(double)du : (double)du;
            gridLine.Value = (CustomGridLineValue)dblValue;
            gridLine.Adjustable = true;
            CustomGridLines.Add(gridLine);
        }

        /// <summary>
        /// Adds an adjustable section centred on the clicked value (or Increment) and extending
        /// range on each side, using the same drop-down location rules as AddCustomGridLine.
        /// </summary>
        void AddAxisSection(object sender, CommandsEventArgs e)
        {
            Point pt;
            double value;
            AxisScale axisScalePtr;
            bool useXData;
            double down;
            double up;
            double range;
            AxisSection section;

            e.bContinue = false;
            ((Chart)Ambient).UpdateSizeNow();
            pt = GetDropDownLocation(sender, e);
            if (!pt.IsEmpty)
            {
                var scaleInfo = Ambient.ScaleInfo;
                // PixelToValue2 also returns the scale under the pixel, whose minor step sets the
                // section width. Without a location the first scale is used.
                value = (double)PixelToValue2(scaleInfo, Horizontal ? pt.X : pt.Y, out axisScalePtr);
            }
            else
            {
                value = Increment;
                axisScalePtr = Scales[0];
            }

            useXData = IsCategorical(Ambient.ScaleInfo.m_useXData);
            if (useXData)
                value = (int)value;
            // Worked examples: categorical 5.6 truncates to 5 with range 1, giving 4..6.
            // Continuous 5.6 with minor step 0.5 uses range 1, giving 4.6..6.6. With minor step 10
            // it gives -4.4..15.6.
            range = useXData ? 1 : Math.Max(1, axisScalePtr.CurrentMinorStep);

            down = value - range;
            up = value + range;

            section = new AxisSection { From = (AxisSectionValue)down, To = (AxisSectionValue)up, Adjustable = true };
            Sections.Add(section);
        }

        /// <summary>
        /// Moves the axis into a newly created pane. It is detached from its current pane, if one
        /// is found, and inserted first in the new pane before the pane is added to the chart.
        /// </summary>
        void ToggleAxisPane(object sender, CommandsEventArgs e)
        {
            Pane axisPane, pane;
            axisPane = new Pane(Ambient);
            pane = GetPaneIfPossible();
            if (pane != null)
                pane.AxisCollection.Remove(this as AxisY);

            axisPane.AxisCollection.Insert(0, this as AxisY);
            ((Chart)Ambient).Panes.Add(axisPane);
        }

        /// <summary>
        /// Converts the drop-down form's screen location to the chart control's client coordinates.
        /// Point.Empty signals to callers that no form was involved.
        /// </summary>
        Point GetDropDownLocation(object sender, CommandsEventArgs e)
        {
            Point point = Point.Empty;
            DropDownForm pDropDownForm;
            pDropDownForm = sender as DropDownForm;
            if (pDropDownForm != null)
                point = ((Control)((IFrameAmbient)Ambient).Control).PointToClient(pDropDownForm.Location);
            return point;

        }
        internal void GetScaleRange(out double minimum, out double maximum)
        {
            minimum = ScaleMin;
            maximum = ScaleMax;
        }

        internal void SetScaleRange(double newMinimum, double newMaximum)
        {
            RepaintFlags repaintFlags;
            // Cached pixels per unit are cleared before the range changes so later conversions
            // recompute them.
            ResetPixelsPerUnit();
            // Reversed input is accepted: (10, 2) is stored as 2..10.
            if (newMinimum > newMaximum)
                ValueSwapper.Swap(ref newMinimum, ref newMaximum);

            ScaleMin = newMinimum;
            ScaleMax = newMaximum;
            this.NeedsRepaint = true;
            Ambient.UpdateScaleInfo(null, false, Rectangle.Empty);
            repaintFlags = RepaintFlags.SizeChanged | RepaintFlags.Invalidate;

            // The main X axis shown in the legend also repaints the data grid and legend box,
            // whose contents follow its range.
            if (IsMainXAxis && ((ILegendItemCollection)this).ShowInLegend)
                repaintFlags |= RepaintFlags.DataGrid | RepaintFlags.LegendBox;
            Repaint(repaintFlags);
        }

        internal bool ForceScroll
        {
            get => forceScrollEnabled;
            set => forceScrollEnabled = value;
        }
        /// <summary>
        /// Only with BreakZero does the baseline matter. It is returned when inside the range, and
        /// the maximum is returned when the whole range lies below it; otherwise the minimum.
        /// Example with baseline 0: range 5..20 gives 5, and range -10..-2 gives -2.
        /// </summary>
        internal double Origin
        {
            get
            {
                this.GetScaleRange(out double low, out double high);
                if ((styles & AxisStyles.BreakZero) != 0)
                {
                    if (low <= baselineValue && high >= baselineValue)
                        return baselineValue;
                    else if (high < baselineValue)
                        return high;
                }

                return low;
            }
        }
        #endregion

        #region Public API

        /// <summary>Widens the minimum and maximum values of this axis, where they are not fixed, to fit the supplied value.</summary>
        /// <param name="newValue">A new value to fit in the axis minimum and maximum values.</param>
        [HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
        public bool FitNewValue(double newValue)
        {
            double min;
            double max;
            bool value;

            // Hidden values never affect the range and report false.
            if (DataUnit.IsValueHidden(newValue))
                return false;

            // The data extents are widened unconditionally. The returned flag comes only from the
            // scale-range call below.
            TryExtendRange(newValue, ref dataMinimum, ref dataMaximum);
            min = FirstScale.MinValue;
            max = LastScale.MaxValue;
            value = TryExtendRange(newValue, ref min, ref max);
            // Fixed ends keep their values even if the value falls outside them.
            if (!HasFixedMin)
                FirstScale.MinValue = min;
            if (!HasFixedMax)
                LastScale.MaxValue = max;
            return value;
        }

        void IScrollBarContainer.UpdateScrollPosition(EmbeddedScrollBar scrollBar)
        {
            // The scroll bar's position is copied first so the chart's scroll handler sees the new
            // value.
            ScrollPositionPercentage = scrollBar.Position;
            ((Chart)Ambient).OnUserScroll(new AxisEventArgs(this));
        }

        Rectangle IUIObjPaint.Bounds => Bounds2;

        /// <summary>
        /// While tracking, hits report as scrolling rather than as the axis.
        /// </summary>
        HitType IHitTestElement.HitType => this.IsTracking ? HitType.Scroll : HitType.Axis;

        /// <summary>
        /// A NaN current value yields a null context.
        /// </summary>
        object IHitTestElement.Context => !double.IsNaN(CurrentValue) ? (object)CurrentValue : null;

        /// <summary>
        /// Refreshes the checked, enabled and visible states of shared commands from this axis
        /// before its menu is used, and returns the first id from GetCommandsInternal.
        /// </summary>
        int ICommandContext.GetCommandMenu(out string commandName)
        {
            ICommand panelMenuCommand = default;
            commandName = ToString();
            Ambient.GetCommand(CommandId.AxisGrid).Checked = Grids.Major.Visible;
            Ambient.GetCommand(CommandId.Axis2Levels).Checked = HasStyle(AxisStyles.Show2Levels);
            Ambient.GetCommand(CommandId.AxisVertical).Checked = LabelAngle == 90;
            Ambient.GetCommand(CommandId.AxisInterlaced).Checked = Grids.Interlaced;
            panelMenuCommand = Ambient.GetCommand(CommandId.EditTitle);
            panelMenuCommand.Enabled = AxisTitle == null || AxisTitle.RichText == false;
            panelMenuCommand = Ambient.GetCommand(CommandId.ContextMenuAxis);
            // Entry 29535 is kept in the axis menu only for the main X axis with date label
            // formatting. It is inserted before the last two entries when missing, or removed when
            // present and not wanted.
            int entryIndex = panelMenuCommand.SubCommands.IndexOf(29535);
            bool showEntry = IsMainXAxis && labelsFormatValue.IsDate;
            // IgnoreDirty is saved, set during the menu edit and restored afterwards.
            bool ignoreDirty = panelMenuCommand.Commands.IgnoreDirty;
            panelMenuCommand.Commands.IgnoreDirty = true;
            if (entryIndex < 0)
            {
                if (showEntry)
                    panelMenuCommand.SubCommands.Insert(panelMenuCommand.SubCommands.Count - 2, 29535);
            }
            else if (!showEntry)
                panelMenuCommand.SubCommands.RemoveAt(entryIndex);
            panelMenuCommand.Commands.IgnoreDirty = ignoreDirty;
            Ambient.GetCommand(CommandId.ShowHideGridLines).Checked = Grids.Major.Visible;
            Ambient.GetCommand(CommandId.MoveToRightLeft).Checked = Position == AxisPosition.Far;
            Ambient.GetCommand(CommandId.MoveAxisToNewPane).Visible = SentToNewPaneVisible;
            return GetCommandsInternal()[0];
        }

        /// <summary>
        /// Gets the command menus of the axis, the first being its context menu; the X axis adds
        /// its own.
        /// </summary>
        protected virtual int[] GetCommandsInternal()
        {
            // The base axis has just the axis context menu, which GetCommandMenu returns as
            // element 0.
            return new int[] { (int)CommandId.ContextMenuAxis };
        }

        /// <summary>
        /// Binds a data field to the axis. A value axis takes no field; the X axis binds labels
        /// and grouping.
        /// </summary>
        protected virtual void SetDataFieldInternal(SysaVo.WinForms.Data.DataField dataField, SysaVo.WinForms.Data.IDataAnalysisTransformer dataAnalysisTransformer)
        {
        }

        #endregion
    }
}
