/*
 * Fills the band between two axis values as a colored panel. FillAxisRange clamps both values to
 * the axis scale and skips an empty band. It then selects the color, turns the values into pixel
 * positions and picks DrawBackWall for an inverted axis or DrawSideWall otherwise. Each builds two
 * four-point quads: "fast" at depth m_zWall, redrawn across each pane rectangle, and "slow" on the
 * wall or floor plane spanning depth 0 to m_zMax. The slow quad is drawn only in 3D, and the back
 * variant also needs a floor.
 */
namespace DravoTec.WinForms
{
    using System.Collections.Generic;
    using System.Drawing;

    using DravoTec.WinForms.Adornments;
    using DravoTec.WinForms.Internal;

    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        public void FillAxisRange(Brush brush, Color color, double from, double to, Axis axis)
        {
            double min, max;
            axis.GetScaleRange(out min, out max);
            // With scale 0 to 100, from -20 and to 150 become 0 and 100; two values beyond the
            // same bound clamp equal and the method returns.
            from = ColorTools.Clamp(from, min, max);
            to = ColorTools.Clamp(to, min, max);
            if (from == to)
                return;

            m_engine3D.SelectColor(m_gx, brush, color, BorderEffect.None);
            // start comes from `to` and end from `from`, the latter pulled back one pixel.
            int start = axis.ComputeValuePosition(m_scaleInfo, to);
            int end = axis.ComputeValuePosition(m_scaleInfo, from) - 1;

            if (axis.IsInvertedAxis(m_scaleInfo))
                DrawBackWall(brush, start, end);
            else
                DrawSideWall(brush, start, end);
        }

        private void DrawSideWall(Brush brushPanel, int start, int end)
        {
            Point3D[] fast = new Point3D[4];
            Point3D[] slow = new Point3D[4];

            fast[0].z = fast[1].z = fast[2].z = fast[3].z = m_scaleInfo.m_zWall; // Z of all the pane planes
            slow[0].x = slow[1].x = slow[2].x = slow[3].x = m_scaleInfo.m_xWall; // X of the wall plane
            // Corners 1 and 2 sit at depth 0 and corners 0 and 3 at m_zMax, so the quad spans the
            // whole depth between start and end.
            slow[1].z = slow[2].z = 0;
            slow[0].z = slow[3].z = m_scaleInfo.m_zMax;
            slow[0].y = slow[1].y = fast[0].y = fast[1].y = start;
            slow[2].y = slow[3].y = fast[2].y = fast[3].y = end;

            // The outline pen uses the fill brush, so edges match the fill; the using block
            // releases it.
            using (Pen penPanel = new Pen(brushPanel))
            {
                IEnumerable<Pane> panes = m_scaleInfo.m_horizontalChart ? PointLabelHost.Panes : null;
                foreach (Rectangle r in EnumeratePaneRectangles(panes, m_scaleInfo))
                {
                    // Only x changes per pane, inset one pixel from each side; y and z were set
                    // before the loop.
                    fast[0].x = fast[3].x = r.Left + 1; // X start and end of the pane planes
                    fast[1].x = fast[2].x = r.Right - 1;

                    m_engine3D.Polygon3D(m_gx, fast, 4, brushPanel, penPanel);
                }
            }

            // The wall quad is drawn after all pane polygons.
            if (IsFlag(AttributesFlags.Show3D))
                m_engine3D.Plane(m_gx, slow, 4, true, brushPanel, null);
        }

        private void DrawBackWall(Brush brushPanel, int start, int end)
        {
            Point3D[] fast = new Point3D[4];
            Point3D[] slow = new Point3D[4];

            fast[0].z = fast[1].z = fast[2].z = fast[3].z = m_scaleInfo.m_zWall; // Z of all the pane planes
            // This uses m_plotAreaBounds directly, not the copy held in m_scaleInfo.
            slow[0].y = slow[1].y = slow[2].y = slow[3].y = m_plotAreaBounds.Bottom; // Y of the floor plane
            slow[0].z = slow[1].z = 0;
            slow[2].z = slow[3].z = m_scaleInfo.m_zMax;
            slow[0].x = slow[3].x = fast[0].x = fast[3].x = start;
            slow[1].x = slow[2].x = fast[1].x = fast[2].x = end;

            using (Pen penPanel = new Pen(brushPanel))
            {
                IEnumerable<Pane> panes = m_scaleInfo.m_horizontalChart ? null : PointLabelHost.Panes;
                foreach (Rectangle r in EnumeratePaneRectangles(panes, m_scaleInfo))
                {
                    // Only y changes per pane, inset one pixel from top and bottom; x and z were
                    // set before the loop.
                    fast[0].y = fast[1].y = r.Top + 1; //  Y start and end of the pane planes
                    fast[2].y = fast[3].y = r.Bottom - 1;

                    m_engine3D.Polygon3D(m_gx, fast, 4, brushPanel, penPanel);
                }
            }

            // The floor quad needs both 3D mode and a floor; otherwise only the pane polygons
            // appear.
            if (IsFlag(AttributesFlags.Show3D) && m_scaleInfo.HasFloor)
                m_engine3D.Plane(m_gx, slow, 4, true, brushPanel, null);
        }
    }
}
