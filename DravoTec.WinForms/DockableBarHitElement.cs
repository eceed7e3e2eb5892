/*
 * Wraps a docked bar, which is either a legend box, a data grid or another bar, together with an
 * inner command context, so that one hit on the bar can serve as a hot spot, a command target and
 * a highlight source. A constructor fixes the bar and the context, and the link and title are set
 * afterwards through their setters. The hot-spot ID, the context menu and the hit-test context
 * each branch on whether the inner context is a PointAttributesUIObject. Commands go to the bar
 * before the inner context. IsHighlight turns a series/point context into a resolver stored on the
 * highlight arguments.
 */
using System;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	internal class DockableBarHitElement : Internal.IHitTestElement, IHotSpot, ICommandContext, Internal.Highlight.IHighlightObject
    {
        private DockableBar	m_dbar;
        private ICommandContext m_obj;
        private ILink m_link;
        private string m_shtNm;

		/// <summary>
		/// Builds a series-level context with point index -1. The chart argument is cast to Chart,
		/// so any other IAmbient implementation throws InvalidCastException here.
		/// </summary>
		public DockableBarHitElement(Internal.IAmbient chart, DockableBar bar, int series)
        {
            this.SetBar(bar);
            this.SetCommandContext(new Internal.PointAttributesUIObject((Chart)chart, series, -1, false, false));
        }

        public DockableBarHitElement(Internal.IAmbient chart, DockableBar bar, ICommandContext context)
        {
            this.SetBar(bar);
            this.SetCommandContext(context);
        }

        public DockableBar GetBar()
        {
            return m_dbar;
        }

        private void SetBar(DockableBar bar)
        {
            m_dbar = bar;
        }

        public ICommandContext GetCommandContext()
        {
            return m_obj;
        }

        private void SetCommandContext(ICommandContext context)
        {
            m_obj = context;
        }

        public ILink GetLink()
        {
            return m_link;
        }

        public void SetLink(ILink link)
        {
            m_link = link;
        }

        public string GetTitle()
        {
            return m_shtNm;
        }

        public void SetTitle(string title)
        {
            m_shtNm = title;
        }

        #region Implementation of IHotSpot

        /// <summary>
        /// IHotSpot.ID
        /// </summary>
        string IHotSpot.ID
        {
            get
            {
                // For a series context the ID is 'd', the bar's ZOrder and the series number;
                // ZOrder 2 with series 3 gives "d,2,3". Any other context is cast to IHotSpot and
                // its own ID is appended, so such a context must implement IHotSpot or the cast
                // throws.
                if (this.GetCommandContext() is Internal.PointAttributesUIObject)
                    return String.Format("{0},{1},{2}", 'd', this.GetBar().ZOrder, ((Internal.PointAttributesUIObject) this.GetCommandContext()).Series);
                else
                    return String.Format("{0},{1},{2}", 'd', this.GetBar().ZOrder, ((IHotSpot) this.GetCommandContext()).ID);
            }
        }

        /// <summary>
        /// IHotSpot.Link
        /// </summary>
        ILink IHotSpot.Link
        {
            get { return this.GetLink(); }
        }

        /// <summary>
        /// IHotSpot.Title
        /// </summary>
        string IHotSpot.Title
        {
            get { return this.GetTitle(); }
        }

        #endregion

        #region Implementation of ICommandContext

        /// <summary>
        /// ICommandContext.GetCommandMenu
        /// </summary>
        int ICommandContext.GetCommandMenu(out string Title)
        {
            // Title is preset to the stored title. The legend box and data grid calls replace it
            // through their own out parameter. Any other bar, and a data grid whose context is not
            // series-level, gets a fixed menu id with the stored title.
            Title = this.GetTitle();
            if (this.GetBar() is LegendBox)
                return ((LegendBox) this.GetBar()).GetItemMenu(this.GetCommandContext(), out Title);
            else
                if ((this.GetBar() is DataGrid) && (this.GetCommandContext() is Internal.PointAttributesUIObject))
                return ((DataGrid) this.GetBar()).BuildSeriesMenu(((Internal.PointAttributesUIObject) this.GetCommandContext()).Series, out Title);
            else
                return 29586;
        }

        /// <summary>
        /// ICommandContext.OnCommandEvent
        /// </summary>
        void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool fHandled)
        {
            ((ICommandContext) this.GetBar()).OnCommandEvent(sender, e, ref fHandled);
            // The bar sees the command first; the inner context runs only if the bar's handler
            // leaves e.bContinue true.
            if (e.bContinue)
                this.GetCommandContext().OnCommandEvent(sender, e, ref fHandled);
        }

        #endregion

        #region Implementation of IHitTestElement

        /// <summary>
        /// IHitTestElement.Context
        /// </summary>
        object Internal.IHitTestElement.Context
        {
            get
            {
                // A series-level context is handed out as a SeriesPointIndex, which is the form
                // that IsHighlight expects for its series/point path.
                if (this.GetCommandContext() is Internal.PointAttributesUIObject)
                {
                    Internal.PointAttributesUIObject obj = (Internal.PointAttributesUIObject) this.GetCommandContext();
                    return new Internal.SeriesPointIndex(obj.Series, obj.Point);
                }
                else
                    return this.GetCommandContext();
            }
        }

        /// <summary>
        /// IHitTestElement.HitType
        /// </summary>
        HitType Internal.IHitTestElement.HitType { get { return HitType.Other; } }

        #endregion

        #region Implementation of IHighlightObject

        /// <summary>
        /// Returns false for a null context or when the legend box or data grid has highlighting
        /// disabled. A context that is not a SeriesPointIndex defers to its own IHighlightObject or
        /// otherwise counts as a highlight. A SeriesPointIndex always returns true once it gets
        /// past those checks, with args.Resolver set.
        /// </summary>
        bool Internal.Highlight.IHighlightObject.IsHighlight(Chart chart, object context, Internal.Highlight.HighlightEventArgs args)
		{
            LegendBox lb = null;
            DataGrid dg = null;
            int iSeries, iPoint = 0, nPane;
            PointAttributes ptAttr = null;
            Pane pane = null;
            Internal.ScaleInfoBase scInf;
            SeriesAttributes sa;

            if (context == null)
                return false;

            lb = this.GetBar() as LegendBox;
            if (lb != null)
            {
                if (!lb.Highlight.Enabled)
                    return false;
            }

            dg = this.GetBar() as DataGrid;
            if (dg != null)
            {
                if (!dg.Highlight.Enabled)
                    return false;
            }

            if (!(context is Internal.SeriesPointIndex))
            {
                if (context is Internal.Highlight.IHighlightObject)
                    return ((Internal.Highlight.IHighlightObject) context).IsHighlight(chart, context, args);
                else
                    return true;
            }

            Internal.SeriesPointIndex sp = (Internal.SeriesPointIndex) context;
            iSeries = sp.series;
            iPoint = sp.point;

            // Serialized per-point attributes take priority unless the chart's highlight settings
            // ignore them. A non-null result sets a resolver and the method returns at the next
            // check.
            if (chart.ShouldSerializePoint() && !chart.Highlight.IgnorePointAttributes)
            {
                ptAttr = chart.Points.Serialize(iSeries, iPoint);
                if (ptAttr != null)
                    args.Resolver = new Internal.Highlight.PointAttributesResolver(chart, ptAttr);
            }

            // A resolver already present on args, whether set above or by the caller, also ends
            // the method with true.
            if (args.Resolver != null)
                return true;

            pane = null;
            scInf = ((Internal.IAmbient)chart).ScaleInfo;

            // A one-series gallery, a scale series count no larger than the chart's series count,
            // or a negative series index switches to Immediate mode and sets the series index to
            // -1.
            if (((scInf.m_dwTypeProp & Internal.GalleryProp.OneSeries) != 0) || (scInf.m_seriesCount <= chart.AllSeries.Count) || (iSeries < 0))
            {
                args.Mode = Internal.Highlight.HighlightModes.Immediate;
                iSeries = -1;
            }
            else
            {
                bool singleSeriesPane = false;
                // Without pane info, singleSeriesPane stays false and pane stays null for the
                // resolver.
                if (scInf.m_paneInfo != null)
                {
                    sa = chart.Series[iSeries];
                    pane = sa.Pane;
                    nPane = pane.Index;
                    // A gallery without the Axis property is looked up in pane 0 instead of the
                    // series' own pane index.
                    if ((sa.GalleryType.GetProperties((int)sa.Gallery) & Internal.GalleryProp.Axis) == 0)
                        nPane = 0;

                    singleSeriesPane = (scInf.m_paneInfo[nPane].seriesCount == 1);
                }

                // With a single-series pane or the EachBar flag, the series index is set to -1;
                // otherwise the point index is set to -1.
                if (singleSeriesPane)
                    iSeries = -1;
                else
                    if (scInf.IsFlag(Internal.AttributesFlags.EachBar))
                        iSeries = -1;
                    else
                        iPoint = -1;
            }

            // Here pane is non-null only when the pane-info branch above ran.
            args.Resolver = new Internal.Highlight.SeriesPointResolver(chart, iSeries, iPoint, pane, false, false);
            return true;
        }

        #endregion
	}
}
