/*
 * Resets chosen parts of the chart and applies border, background and user zoom changes.
 * ResetByFlags reads a RenderFlags mask and, for each set bit, disposes, clears or drops one group
 * of chart state. The Trim bit of the shared stateFlags field decides whether those parts are
 * fully released or reset in place. The border and background setters hand the adornment to the
 * frame and then request a full repaint. ApplyUserZoom turns a pixel rectangle into a data range
 * on each Y axis of each pane and on each X axis, between the UserZooming and UserZoom events.
 */
using System;

namespace DravoTec.WinForms
{
    public partial class Chart : 
        System.Windows.Forms.Control,
        SysaVo.WinForms.Internal.IPropertyManagerContainer, 
        DravoTec.WinForms.Internal.IFrameClient, DravoTec.WinForms.Adornments.Internal.IAdornmentHost, DravoTec.WinForms.Internal.IContainerX, DravoTec.WinForms.Internal.IDualData, 
        DravoTec.WinForms.Internal.IDataAmbient, DravoTec.WinForms.Internal.IAmbient, DravoTec.WinForms.Internal.IFrameAmbient, DravoTec.WinForms.Internal.IDisplayAmbient, 
        SysaVo.WinForms.Internal.IStringAmbient, SysaVo.WinForms.Internal.ILinkHost, SysaVo.WinForms.Internal.IPaintDCHost, 
        SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IItemSelectionProvider, 
        SysaVo.WinForms.Internal.IToolTipSelectionProvider, System.ComponentModel.IListSource, 
        SysaVo.WinForms.Data.Internal.IDataFieldContainer, SysaVo.WinForms.Internal.IReversibleOperationProvider,
        System.Runtime.Serialization.ISerializable, System.ComponentModel.ISupportInitialize, IHitTestHandler
    {
        /// <summary>
        /// Exposes the raw stateFlags bits. Assigning replaces all bits at once, including the
        /// Gradient bit read by IgnoreBackground and the Trim bit that ResetByFlags uses to choose
        /// full release.
        /// </summary>
        internal LabelFlags InternalFlag
        {
            get 
            { 
                return stateFlags; 
            }
            set 
            { 
                stateFlags = value; 
            }
        }

        /// <summary>
        /// Backed by the Gradient bit of stateFlags. Setting true ORs the bit in and setting false
        /// masks it out, leaving the other bits untouched.
        /// </summary>
        internal bool IgnoreBackground
        {
            get
            {
                return (stateFlags & LabelFlags.Gradient) != 0;
            }
            set
            {
                if(value)
                    stateFlags|=LabelFlags.Gradient;
                else
                    stateFlags&=~LabelFlags.Gradient;
            }
        }

        /// <summary>
        /// Each set bit in cleanFlags selects one group of state to reset, and the bits are tested
        /// in a fixed order, so one call can reset several groups. When stateFlags contains Trim
        /// (releaseAll), some groups are released with nothing put back; otherwise they are reset
        /// or rebuilt in place.
        /// </summary>
        private void ResetByFlags(RenderFlags cleanFlags)
        {
            bool releaseAll = (stateFlags&LabelFlags.Trim)!=0;

            // Raises the frame's IgnoreLayout counter for the whole reset and lowers it again at
            // the end, so layout is held back while the state is torn down.
            if(frame!=null)
                frame.IgnoreLayout++;

            // Both data fields end up referring to the same new DataValues instance.
            if((cleanFlags&RenderFlags.Solid)!=0)
            {
                // reset data
                dataValues = dataValues2 = new DataValues(this);
            }

            if((cleanFlags&RenderFlags.Mitered)!=0)
            {
                // reset series
                if(SeriesAttributes!=null)
                {            
                    ((IDisposable)SeriesAttributes).Dispose();
                    // Dispose runs while the collection still holds its items; only then is it
                    // emptied and the reference dropped.
                    SeriesAttributes.Clear();
                    SeriesAttributes = null;
                }

                // Resetting series forces the point reset as well by adding Engrave to the mask.
                // This works only because the Engrave check comes after this block: a mask of
                // Mitered alone clears both SeriesAttributes and PointAttributes.
                cleanFlags |= RenderFlags.Engrave;
                if(globalAttributes!=null)
                    globalAttributes.MultiMask = 0;
            }

            if((cleanFlags&RenderFlags.Engrave)!=0)
            {
                // reset points
                if(PointAttributes!=null)
                {
                    ((IDisposable)PointAttributes).Dispose();
                    PointAttributes.Clear();
                    PointAttributes = null;
                }
            }

            if((cleanFlags&RenderFlags.DashDot)!=0)
            {
                if(ConditionalAttributesCollection!=null)
                {
                    ((IDisposable)ConditionalAttributesCollection).Dispose();
                    ConditionalAttributesCollection.Clear();
                    ConditionalAttributesCollection = null;
                }
            }

            if((cleanFlags&RenderFlags.Beveled)!=0)
            {
                // reset panes
                ((IDisposable)PaneCollection).Dispose();
                ((IDisposable)AxisXCollection).Dispose();
                // Panes and X axes are disposed and emptied, but the collections themselves are
                // kept, so the Smooth block below can still enumerate AxisXCollection.
                PaneCollection.Clear();
                AxisXCollection.Clear();
            }

            if((cleanFlags&(RenderFlags.Dashed|RenderFlags.Dotted))!=0)
            {
                // Dashed clears sections and Dotted clears decorators on each axis from
                // GetAxes(true); with both bits set, each axis gets both clears in one pass.
                Axis[] axes = GetAxes(true);
                for(int i=0; i<axes.Length; i++)
                {
                    Axis axis=axes[i];
                    if((cleanFlags&RenderFlags.Dashed)!=0)
                        axis.ClearSections();
                    if((cleanFlags&RenderFlags.Dotted)!=0)
                        axis.ClearDecorator();
                }
            }

            if((cleanFlags&RenderFlags.Gradient)!=0)
            {
                // reset titles
                if(TitleCollection!=null)
                {
                    ((IDisposable)TitleCollection).Dispose();
                    TitleCollection.Clear();
                    TitleCollection = null;
                }
            }

            if((cleanFlags&RenderFlags.Pattern)!=0)
            {
                // Pattern keeps series and axes but resets their text: the series text when series
                // exist, and the labels of each axis.
                if(SeriesAttributes!=null)
                    SeriesAttributes.ResetSeriesText();

                Axis[] axes = GetAxes(true);
                for(int i=0; i<axes.Length; i++)
                {
                    Axis axis=axes[i];
                    axis.ResetLabels();
                }
            }

            if((cleanFlags&RenderFlags.ShadowEffect)!=0)
            {
                // reset bars
                toolBar = null;
                secondaryToolBar = null;
                dataGrid = null;
                legendBox = null;
                if(personalizeAttributes!=null && releaseAll)
                    personalizeAttributes.Dispose();
                cachedBinding = null;
                RemoveFrameBars(releaseAll);
            }

            if((cleanFlags&RenderFlags.Contour)!=0)
            {
                // reset back
                if(releaseAll)
                {
                    // On full release, each adornment is passed to ColorTools.a and its field is
                    // nulled. Otherwise ResetBorder and ResetBackground run instead, and the
                    // fields are not nulled here.
                    ColorTools.a(Background);
                    Background = null;
                    ColorTools.a(Border);
                    Border = null;
                    ColorTools.a(adornment);
                    adornment = null;
                }
                else
                {
                    ResetBorder();
                    ResetBackground();
                }
            }

            if(extensions!=null && (cleanFlags&RenderFlags.Reflection)!=0)
            {
                // reset extensions - remove host
                if(releaseAll)
                {
                    // The items are copied to an array before extensions.a(false) runs. Each
                    // copied item that implements IDisposable is then disposed, so disposal works
                    // on the snapshot taken before that call.
                    object[] cols = new object[extensions.Count];
                    extensions.CopyTo(cols, 0);
                    extensions.a(false);
                    foreach(object mcol in cols)
                    {
                        IDisposable col = mcol as IDisposable;
                        if(col!=null)
                            col.Dispose();
                    }
                }
                else
                    extensions.a(true);
                // extensions is nulled in both branches, so a later call with Reflection skips
                // this block until the field is set again.
                extensions = null;
            }

            if((cleanFlags&RenderFlags.Highlight)!=0)
            {
                // reset commands
                if(commands!=null)
                {
                    // Commands are disposed and, unless fully releasing, rebuilt at once through
                    // InitializeCommands(false, false, false).
                    commands.Dispose();
                    commands = null;
                }
                if(!releaseAll)
                    InitializeCommands(false, false, false);
            }

            if((cleanFlags&RenderFlags.Smooth)!=0)
            {
                // Clears bindings on the X axes still in AxisXCollection. If Beveled was also set,
                // that collection was emptied above and this loop does nothing.
                foreach(AxisX axisx in AxisXCollection)
                    axisx.Bindings.Clear();

                ColorTools.a(dataSourceSettings);
                dataSourceSettings = null;
            }

            // Matches the increment at the start. Both must run for the frame to resume layout.
            if(frame!=null)
                frame.IgnoreLayout--;
        }

        /// <summary>
        /// Returns null, so no empty adornment object is ever created here.
        /// </summary>
        private DravoTec.WinForms.Adornments.Internal.IAdornment CreateEmptyAdornment()
        {
            return null;
        }

        internal void SetBorder(DravoTec.WinForms.Adornments.Internal.IAdornment border)
        {
            // The frame takes the border, the double-buffer style is reapplied, and each docked
            // bar's State gets PartFlags.Labels before the whole chart, frame included, is
            // invalidated.
            frame.Border = border;
            ApplyDoubleBufferStyle();
            foreach(DravoTec.WinForms.Internal.IDockableBar idb in frame.Bars)
                ((DockableBar)idb).State |= DravoTec.WinForms.Internal.PartFlags.Labels;
            this.RepaintChart(DravoTec.WinForms.Internal.RepaintFlags.Invalidate | DravoTec.WinForms.Internal.RepaintFlags.InvalidateFrame | DravoTec.WinForms.Internal.RepaintFlags.ApplyToAll);
        }

        private DravoTec.WinForms.Adornments.Internal.IAdornment CreateDefaultBorder()
        {
            return new DravoTec.WinForms.Adornments.VectorBorder((DravoTec.WinForms.Adornments.VectorBorderType)1);
        }
       
        internal void SetBackground(DravoTec.WinForms.Adornments.Internal.IAdornment background)
        {
            // Unlike SetBorder, no double-buffer style or bar state is updated; only the frame
            // background changes before the repaint.
            frame.Background = background;
            this.RepaintChart(DravoTec.WinForms.Internal.RepaintFlags.Invalidate | DravoTec.WinForms.Internal.RepaintFlags.InvalidateFrame | DravoTec.WinForms.Internal.RepaintFlags.ApplyToAll);
        }

        internal void ApplyUserZoom(int left, int top, int right, int bottom)
        {
            DravoTec.WinForms.Internal.ScaleInfoBase scaleInfo = ChartSettings;
            UserZoomingEventArgs e = new UserZoomingEventArgs(left, top, right, bottom);
            // A UserZooming handler can cancel by setting Handled. In that case no axis changes
            // and UserZoom is not raised.
            OnUserZooming(e);
            if(e.Handled)
                return;

            // left and right go through ColorTools.a by reference. When m_horizontalChart is set,
            // the left/top and right/bottom pairs also go through it before any conversion.
            ColorTools.a(ref left, ref right);
            if(scaleInfo.m_horizontalChart)
            {
                ColorTools.a(ref left, ref top);
                ColorTools.a(ref right, ref bottom);
            }

            // BeginUpdate and EndUpdate(RepaintFlags.None) wrap all axis zooms so they apply as
            // one update.
            BeginUpdate();
            foreach(Pane p in PaneCollection)
            {
                foreach(AxisY axis in p.Axes)
                {
                    // The bottom pixel becomes the low end of each Y range and the top pixel the
                    // high end. Conversion uses the ChartSettings scale info captured before the
                    // event.
                    double l_y = axis.PixelToValue3(scaleInfo, bottom);
                    double h_y = axis.PixelToValue3(scaleInfo, top);
                    axis.Zoom((DataUnit)l_y, (DataUnit)h_y);
                }
            }

            foreach(AxisX axis in AxisXCollection)
            {
                // Each X axis takes left as its low end and right as its high end.
                double l_x = axis.PixelToValue3(scaleInfo, left);
                double h_x = axis.PixelToValue3(scaleInfo, right);
                axis.Zoom((DataUnit)l_x, (DataUnit)h_x);
            }

            EndUpdate(DravoTec.WinForms.Internal.RepaintFlags.None);
            // UserZoom fires only after all axes are zoomed and the update has ended.
            OnUserZoom(EventArgs.Empty);
        }
    }
}
