using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The pie and doughnut galleries: each point of a series is a slice whose angle is its share
    /// of the series total; a doughnut leaves the centre open. Slices pulled out by
    /// SeparateSlice move away from the centre by that percentage of the radius.
    /// </summary>
    public sealed class Pie : SimpleGallery
    {
        /// <summary>Share of the radius the hole of a doughnut takes.</summary>
        private const float HoleRatio = 0.5f;

        protected override string DefaultName
        {
            get { return "Pie"; }
        }

        protected override GalleryProp GetProperties(int gallery)
        {
            return GalleryProp.OneSeries | GalleryProp.Radial | GalleryProp.FixedLayout | GalleryProp.Percentage | GalleryProp.NoMulti;
        }

        protected override void Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            AttributesBase attributes = seriesAttributes[0];
            LogicalItem[] items = logicalItems[0];
            double total = 0;
            for (int i = 0; !items[i].IsEndMarker; i++)
            {
                if (!items[i].IsHidden && !DataUnit.IsValueHidden(items[i].yValue))
                    total += Math.Abs(items[i].yValue);
            }
            if (total <= 0)
                return;

            Rectangle plot = pms.m_scaleInfo.m_plotAreaBounds;
            int diameter = Math.Min(plot.Width, plot.Height);
            if (diameter <= 0)
                return;
            Rectangle bounds = new Rectangle(plot.Left + (plot.Width - diameter) / 2, plot.Top + (plot.Height - diameter) / 2, diameter, diameter);
            bool doughnut = attributes.gallery == Gallery.Doughnut;

            double start = -90;
            for (int i = 0; !items[i].IsEndMarker; i++)
            {
                if (items[i].IsHidden || DataUnit.IsValueHidden(items[i].yValue))
                    continue;
                double sweep = Math.Abs(items[i].yValue) / total * 360.0;
                AttributesBase pointAttributes = pms.GetPointAttributes(attributes, items[i].pointIndex);
                Rectangle slice = bounds;
                if (pointAttributes.sliceSeparation > 0)
                {
                    // The slice moves out along its middle angle.
                    double middle = (start + sweep / 2) * Math.PI / 180.0;
                    double offset = diameter / 2.0 * pointAttributes.sliceSeparation / 100.0;
                    slice.Offset((int)Math.Round(Math.Cos(middle) * offset), (int)Math.Round(Math.Sin(middle) * offset));
                }
                pms.m_gx.PaintPie(pms.GetFillBrush(pointAttributes), pms.GetBorderPen(pointAttributes), slice, start, sweep);
                if (pms.HitTestPoint(attributes.seriesIndex, items[i].pointIndex))
                    return;
                start += sweep;
            }

            if (doughnut)
            {
                int hole = (int)(diameter * HoleRatio);
                using (Brush back = new SolidBrush(pms.BackColor))
                    pms.m_gx.PaintEllipse(back, null, bounds.Left + (diameter - hole) / 2, bounds.Top + (diameter - hole) / 2, hole, hole);
            }
        }
    }
}
