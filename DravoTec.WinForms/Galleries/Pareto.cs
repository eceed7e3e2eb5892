using System;
using System.Collections.Generic;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The Pareto gallery: the values of a series as bars, with the line of their cumulative
    /// share of the total drawn over them from 0% at the bottom of the plot area to 100% at the
    /// top.
    /// </summary>
    public sealed class Pareto : SimpleGallery
    {
        protected override string DefaultName
        {
            get { return "Pareto"; }
        }

        protected override GalleryProp GetProperties(int gallery)
        {
            return GalleryProp.OneSeries | GalleryProp.Axis | GalleryProp.Centered | GalleryProp.NoMulti | GalleryProp.Marker;
        }

        protected override void Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            AttributesBase attributes = seriesAttributes[0];
            LogicalItem[] items = logicalItems[0];
            bool horizontal = pms.IsFlag(AttributesFlags.Horizontal);

            pms.EnumerateLogicalItems(items, attributes, new LogicalItemPainterDelegate(PaintBar));

            double total = 0;
            for (int i = 0; !items[i].IsEndMarker; i++)
            {
                if (!items[i].IsHidden && !DataUnit.IsValueHidden(items[i].yValue))
                    total += Math.Abs(items[i].yValue);
            }
            if (total <= 0)
                return;
            Rectangle plot = pms.m_scaleInfo.m_plotAreaBounds;
            List<Point> line = new List<Point>();
            double sum = 0;
            for (int i = 0; !items[i].IsEndMarker; i++)
            {
                if (items[i].IsHidden || DataUnit.IsValueHidden(items[i].yValue))
                    continue;
                sum += Math.Abs(items[i].yValue);
                double share = sum / total;
                if (horizontal)
                    line.Add(new Point(plot.Left + (int)Math.Round(plot.Width * share), items[i].xValuePixel));
                else
                    line.Add(new Point(items[i].xValuePixel, plot.Bottom - (int)Math.Round(plot.Height * share)));
            }
            if (line.Count >= 2)
                pms.m_gx.DrawPolyLine(pms.GetMarkerPen(attributes), line.ToArray());
        }

        private static void PaintBar(PaintMarkBase pms, AttributesBase attributes, ref LogicalItem item)
        {
            if (item.IsHidden || DataUnit.IsValueHidden(item.yValue))
                return;
            int half = Math.Max(item.slotWidth / 2, 1);
            int top = Math.Min(item.yValuePixel, item.yFromValuePixel);
            int bottom = Math.Max(item.yValuePixel, item.yFromValuePixel);
            Rectangle bar = pms.IsFlag(AttributesFlags.Horizontal)
                ? new Rectangle(top, item.xValuePixel - half, bottom - top, half * 2)
                : new Rectangle(item.xValuePixel - half, top, half * 2, bottom - top);
            pms.m_gx.PaintRectangle(pms.GetFillBrush(attributes), pms.GetBorderPen(attributes), bar);
            pms.HitTestPoint(attributes.seriesIndex, item.pointIndex);
        }
    }
}
