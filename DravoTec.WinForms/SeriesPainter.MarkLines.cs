/*
 * Converts an axis value to a pixel coordinate and, if asked, draws a grid line at that coordinate
 * across every rectangle that EnumeratePaneRectangles yields. FindMarkPosition makes a dimmed pen,
 * finds the position, and returns -1 without drawing when it falls outside the plot area.
 * Otherwise a horizontal axis gets vertical lines and any other axis gets horizontal lines. In 3D
 * each pane gets a line at a chosen depth plus a segment running through the full depth along one
 * pane edge; in 2D it gets one flat line.
 */
namespace DravoTec.WinForms
{
    using System.Collections.Generic;
    using System.Drawing;

    using DravoTec.WinForms.Adornments;
    using DravoTec.WinForms.Internal;

    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        public int FindMarkPosition(bool bNotSecondSkewed, double value, Axis axis, bool horizontal, Line line, bool drawLines, HighlightState highlightState)
        {
            Pen penAxis = CreatePenWithDimming(line, highlightState);

            int p = axis.ComputeValuePosition(m_scaleInfo, value);

            if (horizontal)
            {
                // The bounds test is inclusive, so with Left 50 and Right 450 a position of 450 is
                // drawn and 451 yields -1.
                if (p < m_scaleInfo.m_plotAreaBounds.Left || p > m_scaleInfo.m_plotAreaBounds.Right)
                    p = -1;
                else if (drawLines)
                    DrawVerticalLines(penAxis, p, bNotSecondSkewed);
            }
            else
            {
                if (p < m_scaleInfo.m_plotAreaBounds.Top || p > m_scaleInfo.m_plotAreaBounds.Bottom)
                    p = -1;
                else if (drawLines)
                    DrawHorizontalLines(penAxis, p, bNotSecondSkewed);
            }

            // The pen is made anew on each call and released here once drawing is done.
            penAxis.Dispose();

            return p;
        }

        public void DrawHorizontalLines(Pen pen, int y, bool bNotSecondSkewed)
        {
            // A negative m_x3DSig inverts the flag: with m_x3DSig -1 and bNotSecondSkewed true,
            // the depth segment goes on the left edge.
            bool rightEdge = (m_scaleInfo.m_x3DSig >= 0) ? bNotSecondSkewed : !bNotSecondSkewed;
            // The pane list is passed only for horizontal charts; DrawVerticalLines does the
            // reverse.
            IEnumerable<Pane> panes = m_scaleInfo.m_horizontalChart ? PointLabelHost.Panes : null;

            foreach (Rectangle r in EnumeratePaneRectangles(panes, m_scaleInfo))
            {
                if (IsFlag(AttributesFlags.Show3D))
                {
                    int z;
                    // A false flag picks depth 0, or m_zMax when m_zWall is itself 0, so the line
                    // never shares the m_zWall depth.
                    if (bNotSecondSkewed)
                        z = m_scaleInfo.m_zWall;
                    else if (m_scaleInfo.m_zWall != 0)
                        z = 0;
                    else
                        z = m_scaleInfo.m_zMax;

                    m_engine3D.DrawLine(m_gx, pen, r.Left, y, z, r.Right - 1, y, z);

                    int x = rightEdge ? r.Right - 1 : r.Left;
                    // This segment keeps x and y fixed and runs from depth 0 to m_zMax along the
                    // chosen pane edge.
                    m_engine3D.DrawLine(m_gx, pen, x, y, 0, x, y, m_scaleInfo.m_zMax);
                }
                else
                {
                    m_gx.DrawLine(pen, r.Left, y, r.Right, y);
                }
            }
        }

        public void DrawVerticalLines(Pen pen, int x, bool bNotSecondSkewed)
        {
            IEnumerable<Pane> panes = m_scaleInfo.m_horizontalChart ? null : PointLabelHost.Panes;

            foreach (Rectangle r in EnumeratePaneRectangles(panes, m_scaleInfo))
            {
                if (IsFlag(AttributesFlags.Show3D))
                {
                    int z;
                    if (bNotSecondSkewed)
                        z = m_scaleInfo.m_zWall;
                    else if (m_scaleInfo.m_zWall != 0)
                        z = 0;
                    else
                        z = m_scaleInfo.m_zMax;

                    m_engine3D.DrawLine(m_gx, pen, x, r.Bottom, z, x, r.Top, z);

                    // Here the edge choice follows HasFloor rather than the sign of m_x3DSig.
                    bool bottomEdge = m_scaleInfo.HasFloor ? bNotSecondSkewed : !bNotSecondSkewed;
                    int y = bottomEdge ? r.Bottom : r.Top;
                    m_engine3D.DrawLine(m_gx, pen, x, y, 0, x, y, m_scaleInfo.m_zMax);
                }
                else
                {
                    m_gx.DrawLine(pen, x, r.Top, x, r.Bottom);
                }
            }
        }
    }
}
