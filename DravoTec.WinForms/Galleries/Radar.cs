using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The radar gallery: the points of a series on spokes around the centre of the plot area,
    /// one spoke per point, at a distance from the centre proportional to the value between the
    /// minimum and maximum of the Y axis, joined into a closed line.
    /// </summary>
    public sealed class Radar : SimpleGallery
    {
        private bool showLines = true;
        private bool shadows;
        private bool fillArea;
        private bool clockwise = true;
        private bool circular;

        protected override string DefaultName
        {
            get { return "Radar"; }
        }

        /// <summary>Joins the points of a series with lines.</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowLines
        {
            get { return showLines; }
            set { showLines = value; }
        }

        /// <summary>Draws a shadow under the series line or area.</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Shadows
        {
            get { return shadows; }
            set { shadows = value; }
        }

        /// <summary>Fills the polygon of each series.</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool FillArea
        {
            get { return fillArea; }
            set { fillArea = value; }
        }

        /// <summary>Places the points clockwise (otherwise counter-clockwise) from the top.</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool Clockwise
        {
            get { return clockwise; }
            set { clockwise = value; }
        }

        /// <summary>Draws the grid as circles instead of polygons.</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Circular
        {
            get { return circular; }
            set { circular = value; }
        }

        protected override GalleryProp GetProperties(int gallery)
        {
            return GalleryProp.NeedPen | GalleryProp.Connected | GalleryProp.Marker | GalleryProp.Radial | GalleryProp.FixedLayout | GalleryProp.MarkerAlternate;
        }

        protected override void Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            AttributesBase attributes = seriesAttributes[0];
            LogicalItem[] items = logicalItems[0];
            int count = 0;
            while (!items[count].IsEndMarker)
                count++;
            if (count == 0)
                return;

            Rectangle plot = pms.m_scaleInfo.m_plotAreaBounds;
            int radius = Math.Min(plot.Width, plot.Height) / 2;
            if (radius <= 0)
                return;
            Point center = new Point(plot.Left + plot.Width / 2, plot.Top + plot.Height / 2);
            double min = attributes.axisY != null ? (double)attributes.axisY.Min : 0;
            double max = attributes.axisY != null ? (double)attributes.axisY.Max : 0;
            if (DataUnit.IsValueHidden(min) || DataUnit.IsValueHidden(max) || max <= min)
            {
                min = 0;
                max = 0;
                for (int i = 0; i < count; i++)
                {
                    if (!DataUnit.IsValueHidden(items[i].yValue))
                        max = Math.Max(max, items[i].yValue);
                }
                if (max <= min)
                    max = min + 1;
            }

            Point[] points = new Point[count + 1];
            int used = 0;
            for (int i = 0; i < count; i++)
            {
                if (items[i].IsHidden || DataUnit.IsValueHidden(items[i].yValue))
                    continue;
                double share = Math.Max(0, Math.Min(1, (items[i].yValue - min) / (max - min)));
                double angle = (-90 + (clockwise ? 360.0 : -360.0) * i / count) * Math.PI / 180.0;
                points[used++] = new Point(center.X + (int)Math.Round(Math.Cos(angle) * radius * share), center.Y + (int)Math.Round(Math.Sin(angle) * radius * share));
            }
            if (used == 0)
                return;
            points[used++] = points[0];
            Point[] line = new Point[used];
            Array.Copy(points, line, used);
            if (shadows)
            {
                Point[] shadow = new Point[used];
                for (int i = 0; i < used; i++)
                    shadow[i] = new Point(line[i].X + 3, line[i].Y + 3);
                using (Pen shadowPen = new Pen(Color.FromArgb(64, Color.Black), 2))
                    pms.m_gx.DrawPolyLine(shadowPen, shadow);
            }
            if (fillArea)
            {
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddPolygon(line);
                    pms.m_gx.PaintPath(pms.GetFillBrush(attributes), null, path);
                }
            }
            if (showLines || fillArea)
                pms.m_gx.DrawPolyLine(pms.GetBorderPen(attributes), line);
            pms.HitTestPointSegment(attributes.seriesIndex, items[count - 1].pointIndex, true);
            if (attributes.markerShape == MarkerShape.None)
                return;
            for (int i = 0; i < used - 1; i++)
            {
                pms.PaintPointMarkerAtLocation(attributes, line[i]);
                if (pms.HitTestPoint(attributes.seriesIndex, items[i].pointIndex))
                    return;
            }
        }
    }
}
