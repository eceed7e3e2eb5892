/*
 * Represents one legend box item, identified by the point index given at construction, as a
 * hit-test element, hot spot and command context. The hot spot has ID "R,<index>", a javascript
 * no-op link and no title. The command context offers no menu (-1 with an empty title). Command
 * events are acted on only at the nBefore notification. The hit-test context is null.
 */
using System.Globalization;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

#pragma warning disable 1591

namespace DravoTec.WinForms
{
    internal sealed class LegendBoxHitElement : Internal.IHitTestElement, IHotSpot, ICommandContext
    {
        private Chart mAmbient;
        private int mPointIndex;

        public LegendBoxHitElement(Chart chart, int pointIndex)
        {
            mAmbient = chart;
            mPointIndex = pointIndex;
        }

        #region ICommandContext Implementation

        int ICommandContext.GetCommandMenu(out string Title)
        {
            Title = string.Empty;
            return -1;
        }

        void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool fHandled)
        {
            // Any notification other than nBefore leaves fHandled as the caller passed it.
            if (e.nNotify != CommandEventNotify.nBefore)
                return;

            // The label is fetched for the stored point index and the result is discarded; the
            // event is then marked handled.
            mAmbient.LegendBox.GetLabel(mPointIndex);
            fHandled = true;
        }

        #endregion

        #region Implementation of IHotSpot

        string IHotSpot.ID
        {
            // Formatted with the invariant culture, so point index 4 gives "R,4".
            get { return  string.Format(CultureInfo.InvariantCulture, "{0},{1}", 'R', mPointIndex); }
        }

        ILink IHotSpot.Link
        {
            get
            {
                // A new Link is created on every read.
                Link link = new Link();
                link.Url = "javascript:void(0);";
                return link;
            }
        }

        string IHotSpot.Title
        {
            get { return null; }
        }

        #endregion

        #region Implementation of IHitTestElement

        HitType Internal.IHitTestElement.HitType { get { return HitType.LegendBox; } }
        object Internal.IHitTestElement.Context { get { return null; } }

        #endregion
    }
}
