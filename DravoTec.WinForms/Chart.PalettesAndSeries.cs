/*
 * Manages palette, series-attribute and highlight state for the chart, and implements the
 * adornment-host hooks that let adornments set the background and draw the top title. Repaint
 * requests are widened into a full set of dependent flags and merged into the pending updates held
 * by ChartSettings. Series attributes are created lazily, and current data is reapplied to them
 * whenever they are ensured, except while designer output is loading or the chart is serializing.
 * Palette labels are built once into a static table that every Chart instance then shares.
 */
namespace DravoTec.WinForms
{
    using DravoTec.WinForms.Adornments.Internal;
    using DravoTec.WinForms.Internal;
    using DravoTec.WinForms.Internal.Highlight;
    using SysaVo.WinForms.Internal;
    using System;
    using System.Drawing;

    public partial class Chart
    {
        /// <summary>
        /// Expands the requested flags so each change also carries what depends on it. The steps
        /// run in order because each one reads bits added by the one before. For example, DataBind
        /// alone adds RecalcLayout, then the four margins and Invalidate, then SizeChanged. The
        /// caller's variable gets the expanded set, which is also ORed into the pending updates, so
        /// earlier requests are kept.
        /// </summary>
        private void ApplyRepaintFlags(ref RepaintFlags flags)
        {
            if ((flags & RepaintFlags.AttributesChanged) != 0)
            {
                // The attributes-changed event is raised here, before the flags are merged into
                // the pending updates.
                OnAttributesChanged(EventArgs.Empty);
            }
            if ((flags & (RepaintFlags.DataBind | RepaintFlags.RecalcScale)) != 0)
            {
                flags |= RepaintFlags.RecalcLayout;
            }
            if ((flags & RepaintFlags.RecalcLayout) != 0)
            {
                flags |= RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate;
            }
            if ((flags & (RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Update3D | RepaintFlags.ReorderSeries | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis)) != 0)
            {
                flags |= RepaintFlags.SizeChanged;
            }
            ChartSettings.m_pendingUpdates |= flags;
        }

        /// <summary>
        /// The instance check skips the lock once this chart already has its names.
        /// </summary>
        private void LoadPalettes()
        {
            if (this.paletteNames != null)
            {
                return;
            }
            // The static defaultLabels table is built under a lock on the Chart type, so
            // concurrent first loads fill it only once.
            lock (typeof(Chart))
            {
                if (defaultLabels == null)
                {
                    // Each index array maps sub-palettes of the named palette onto slots of this
                    // 11-entry table. Across all the calls, each slot 0 to 10 appears exactly
                    // once, and every other entry is -1.
                    defaultLabels = new string[11];
                    defaultPalette.GetSubPalettes("Default", defaultLabels, new int[] { 0 });
                    defaultPalette.GetSubPalettes("DravoTec7", defaultLabels, new int[] { 1 });
                    defaultPalette.GetSubPalettes("Schemes", defaultLabels, new int[] { -1, 2, 7, 9 });
                    defaultPalette.GetSubPalettes("Schemes2", defaultLabels, new int[] { -1, 3, 6 });
                    defaultPalette.GetSubPalettes("DravoTec6", defaultLabels, new int[] { -1, -1, 5, 4 });
                    defaultPalette.GetSubPalettes("Schemes3", defaultLabels, new int[] { 8 });
                    defaultPalette.GetSubPalettes("HighContrast", defaultLabels, new int[] { 10 });
                    defaultPalette.GetSubPalettes("Belltown", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Blues", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Breeze", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Cardinal", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Citrus", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Granite", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Greens", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Jet", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Lacquer", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Lichen", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Magentas", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Metro", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Mobile", defaultLabels, new int[] { -1, -1 });
                    defaultPalette.GetSubPalettes("Mono", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Obsidian", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Oranges", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Petal", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Plastic", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Pocket", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Purples", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Reds", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Reflector", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Robot", defaultLabels, new int[] { -1, -1 });
                    defaultPalette.GetSubPalettes("SP_Classic", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("SP_Default", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("SP_Simple", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Verdant", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Vintage", defaultLabels, new int[] { -1 });
                    defaultPalette.GetSubPalettes("Wheat", defaultLabels, new int[] { -1 });
                }
                // Every instance ends up referencing the same static array.
                this.paletteNames = defaultLabels;
            }
        }

        /// <summary>
        /// Returns false whenever no series-attribute collection exists yet, even if the global
        /// multi mask is set.
        /// </summary>
        internal bool HasMultiFlag()
        {
            if (this.SeriesAttributes != null)
            {
                return this.globalAttributes.MultiMask != 0;
            }
            return false;
        }

        internal void EnsureSeriesAttributes()
        {
            // Does nothing while designer output is loading or the chart is serializing, so those
            // phases never create attributes or apply data.
            if (IsInitializingFromDesignerOutput || IsSerializing)
            {
                return;
            }
            if (this.SeriesAttributes == null)
            {
                this.SeriesAttributes = new SeriesAttributesCollection(this);
            }
            // Without a data provider, dataValues gets its RandomIfNeeded(false) call before
            // attributes are applied.
            if (this.DataSourceSettings.DataProvider == null)
            {
                ((IDataEx)this.dataValues).RandomIfNeeded(false);
            }
            // This step applies data from dataValues2, not from dataValues.
            this.SeriesAttributes.ApplyData(this.dataValues2);
        }

        private bool HasClickEvent
        {
            get
            {
                // Both this property and HasCommandEvent test the same Clipped bit of stateFlags.
                return (this.stateFlags & LabelFlags.Clipped) != 0;
            }
        }

        private bool HasCommandEvent
        {
            get
            {
                return (this.stateFlags & LabelFlags.Clipped) != 0;
            }
        }

        /// <summary>
        /// On first creation, outside designer loading, data is read from the DataSource when no
        /// series exist yet, and then applied. EnsureSeriesAttributes runs in every case
        /// afterwards, so an existing collection also gets data reapplied.
        /// </summary>
        private void UpdateSeriesAttributes()
        {
            if (this.SeriesAttributes == null)
            {
                this.SeriesAttributes = new SeriesAttributesCollection(this);
                if (!IsInitializingFromDesignerOutput)
                {
                    if (Data.Series == 0 && this.DataSourceSettings.DataSource != null)
                    {
                        this.DataSourceSettings.ReadData();
                    }
                    this.SeriesAttributes.ApplyData(this.dataValues2);
                }
            }
            EnsureSeriesAttributes();
        }

        internal SeriesAttributesCollection RawSeriesAttributes
        {
            get
            {
                // When dataValues2 has diverged from dataValues and a snapshot exists, the
                // snapshot's collection is returned instead of the live one.
                if (this.dataValues2 != this.dataValues && this.dataSnapshot != null)
                {
                    return this.dataSnapshot.SeriesAttributes;
                }
                return this.SeriesAttributes;
            }
        }

        /// <summary>
        /// Picks the highlight type from the arguments. A series of -1 means a point across all
        /// series, a point of 0 or more means one point of a series, and anything else means the
        /// whole series. For example, (2, -1) queries Series with Series = 2, while (-1, -1) still
        /// queries Point with Point = -1.
        /// </summary>
        internal HighlightState GetHighlightState(int series, int point)
        {
            if (this.seriesPainter == null)
            {
                // Without a painter there is no highlight manager, so everything reports Normal.
                return HighlightState.Normal;
            }
            HighlightType type;
            SeriesPointInfo info = new SeriesPointInfo();
            if (series == -1)
            {
                type = HighlightType.Point;
                info.Point = point;
            }
            else if (point >= 0)
            {
                type = HighlightType.SeriesPoint;
                info.Series = series;
                info.Point = point;
            }
            else
            {
                type = HighlightType.Series;
                info.Series = series;
            }
            return this.seriesPainter.m_highlightManager.GetState(type, info);
        }

        /// <summary>
        /// The style is applied first, then the color is stored through the property manager under
        /// key 18, and finally it is pushed to the base control so the control's own BackColor
        /// matches.
        /// </summary>
        void IAdornmentHost.SetBackColor(Color color)
        {
            this.ApplyBackColorStyle(color);
            this.backColor = this.propertyManager.Set<Color>(color, 18);
            base.BackColor = this.backColor;
        }

        /// <summary>
        /// Only records the mapped element color; base.BackColor is left unchanged.
        /// </summary>
        void IAdornmentHost.SetBackColor(AdornmentElementColor color)
        {
            this.backColorElement = ToElementColor(color);
        }

        Color IAdornmentHost.GetElementColor(AdornmentElementColor color)
        {
            return ((IDisplayAmbient)this).GetElementColor(ToElementColor(color));
        }

        /// <summary>
        /// Any value not matched below falls back to Background.
        /// </summary>
        private static ElementColor ToElementColor(AdornmentElementColor color)
        {
            switch (color)
            {
                case AdornmentElementColor.Border:
                    return ElementColor.Border;

                case AdornmentElementColor.AlternateBackground:
                    return ElementColor.AlternateBackground;

                case AdornmentElementColor.BorderLight:
                    return ElementColor.BorderLight;

                case AdornmentElementColor.Background:
                    return ElementColor.Background;
            }
            return ElementColor.Background;
        }

        /// <summary>
        /// Draws the title docked at the top that carries the Hovered flag. With no title
        /// collection or no such title, nothing changes, including frame.Title.
        /// </summary>
        void IAdornmentHost.DrawTitle(IGraphicsEx graphics, int index, ref Rectangle bounds)
        {
            if (this.TitleCollection == null)
            {
                return;
            }
            Title title = this.TitleCollection.FindByDock(DockArea.Top, ChartPartFlags.Hovered);
            if (title == null)
            {
                return;
            }
            if (graphics != null)
            {
                // Paints into bounds through a new painter, and Paint receives bounds by
                // reference. The title is then marked Selected.
                SeriesPainter painter = new SeriesPainter(graphics);
                title.Paint(painter, null, ref bounds, true, HighlightState.Normal);
                title.Flags |= ChartPartFlags.Selected;
            }
            else
            {
                // With no graphics object, the title is only marked Transparent and is not
                // painted.
                title.Flags |= ChartPartFlags.Transparent;
            }
            // In both branches the found title becomes the frame's title.
            this.frame.Title = title;
        }
    }
}
