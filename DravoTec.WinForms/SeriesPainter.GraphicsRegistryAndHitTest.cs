/*
 * Draws chart overlays (a centered word-wrapped label, Z-axis series labels projected through the
 * 3D engine, and a loop-mode real-time marker) and supplies background and foreground colors that
 * switch to white and black in monochrome style. It also keeps a keyed registry of drawing
 * surfaces: BuildElementKey turns a series index, axis or pane into a string key, RegisterGraphic
 * stores a surface under that key, and BeginGraphic and EndGraphic switch m_gx to an element's
 * surface and back. Border colors and pens are derived from a base color and a border effect.
 * HitTest builds a hit-test surface around the point, delegates to gallery or series hit testing,
 * then finishes painting and disposes that surface.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using DravoTec.WinForms.Internal;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        public void DrawCenteredLabel( Font font, string text )
        {
            Rectangle bounds = m_scaleInfo.m_chartAreaBounds;
            // Narrows the box by 10 on each side and grows it by 10 on top and bottom, so a
            // 200x100 chart area becomes 180x120 around the same center.
            bounds.Inflate( -10, 10 );
            DrawText drawText = new DrawText(
                ResolveColor( ElementColor.PointLabels, m_attributesGlobal.pointLabels.textColor ),
                StringAlignment.Center,
                StringAlignment.Center,
                DrawTextStyles.WordBreak
            );

            drawText.DrawString( m_gx, font, text, ref bounds );
            drawText.Dispose();
        }

        public override Color BackColor
        {
            get
            {
                // Monochrome ignores the ambient palette entirely, so the background is fixed at
                // white.
                if( !IsStyle( ChartStyles.Monochrome ) )
                    return ((IDisplayAmbient)aun).GetElementColor( ElementColor.Background );
                return Color.White;
            }
        }

        public override Color ForeColor
        {
            get
            {
                if( IsStyle( ChartStyles.Monochrome ) )
                    return Color.Black;
                ElementColor element = ElementColor.Text;
                // In 3D the text color is taken from the axis background element instead of the
                // text element.
                if( aun.GlobalAttributes.IsFlag( AttributesFlags.Show3D ) )
                    element = ElementColor.AxisBackground;
                return ((IDisplayAmbient)aun).GetElementColor( element );
            }
        }

        private void DrawZAxisLabels()
        {
            ILabelCollection labels = m_scaleInfo.GetZAxisLabels();
            if( labels == null )
                return;
            int wallWidth = m_scaleInfo.LogicalToPhysical( m_scaleInfo.m_wallWidth );
            Point3D point = new Point3D();
            // The labels sit just outside the side wall, on the right when m_x3DSig is negative
            // and otherwise on the left, offset by the wall width converted to physical units.
            point.x = m_scaleInfo.m_x3DSig < 0 ? m_scaleInfo.m_plotAreaBounds.Right + wallWidth : m_scaleInfo.m_plotAreaBounds.Left - wallWidth;
            point.y = m_scaleInfo.m_plotAreaBounds.Bottom;
            point.z = 0;
            bool connected = ( m_attributesGlobal.typeProp & GalleryProp.ConnectedZAxis ) != 0;
            // Integer division gives each series an equal slice of depth: with m_zMax 100 and 4
            // clusters, depth is 25.
            int depth = m_scaleInfo.m_zMax / m_scaleInfo.m_clusterCount;
            StringFormat format = new StringFormat();
            // Labels are right-aligned only in a rotated view whose Z direction matches the X
            // direction, and they are vertically centered only for a connected Z axis seen at
            // AngleX 90.
            format.Alignment = m_scaleInfo.m_rotatedView && m_scaleInfo.m_zSig == m_scaleInfo.m_x3DSig ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = connected && m_engine3D.AngleX == 90 ? StringAlignment.Center : StringAlignment.Near;
            Font font = m_attributesGlobal.axisX.Font;
            Brush brush = new SolidBrush(
                ResolveColor( ElementColor.AxisLabels, Color.Empty )
            );

            // The series index drives both the label lookup and the depth slot, so a hidden series
            // is skipped but still leaves its slot empty.
            int seriesCount = m_scaleInfo.m_data.Series;
            int series = 0;
            while( series < seriesCount )
            {
                if( !auo.GetSeries( series ).Visible )
                {
                    ++series;
                    continue;
                }
                string text = labels[series];
                if( connected )
                    point.z = depth * series + ColorTools.a( depth, series, seriesCount );
                else
                    point.z = depth * series + depth / 2;
                Point location = m_engine3D.Project( ref point );
                m_gx.DrawString(
                    text,
                    font,
                    brush,
                    (float)location.X,
                    (float)location.Y,
                    format
                );
                ++series;
            }

            brush.Dispose();
            format.Dispose();
        }

        private void DrawPointMarks()
        {
            if( m_scaleInfo.IsPrinting )
                return;
            if( auo.RealTime.Mode != RealTimeMode.Loop )
                return;
            // A head position of zero means the most recent point is the last one, so with 50
            // points x is 49; a head of 10 gives x = 9.
            int x = m_scaleInfo.m_data.RealTimeHeadPosition != 0 ? m_scaleInfo.m_data.RealTimeHeadPosition - 1 : m_scaleInfo.m_pointCount - 1;
            // The marker is drawn only when x lies on the visible page: with scroll position 40
            // and 20 points per page, x from 40 to 59 is drawn.
            if( x < m_scaleInfo.m_scrollPosition )
                return;
            if( x - m_scaleInfo.m_scrollPosition >= m_scaleInfo.m_pointsPerPage )
                return;
            double value = GetXValue( 0, x, m_attributesGlobal.axisX, m_attributesGlobal.typeProp );
            // For non-centered galleries the value moves half a unit before it is scaled to a
            // pixel offset.
            if( ( m_scaleInfo.m_dwTypeProp & GalleryProp.Centered ) == 0 )
                value += 0.5;
            int pos = m_attributesGlobal.axisX.ComputeScaledOffset(
                m_scaleInfo,
                m_attributesGlobal.axisX.Scale,
                value
            );
            // The pen is disposed below once the lines are drawn.
            Pen pen = auo.RealTime.LoopMarker.CreatePen(
                auo.RealTime.LoopMarker.Color
            );
            if( m_scaleInfo.m_horizontalChart )
                DrawHorizontalLines( pen, pos, false );
            else
                DrawVerticalLines( pen, pos, false );
            pen.Dispose();
        }

        internal void RegisterGraphic( SysaVo.WinForms.Internal.IGraphicsEx graphics, object element )
        {
            // The first surface registered for a key is kept, and later registrations with the
            // same key are ignored.
            string key = BuildElementKey( element );
            if (m_graphicStore.ContainsKey(key))
                return;
            m_graphicStore.Add( key, graphics );
        }

        internal SysaVo.WinForms.Internal.IGraphicsEx GetGraphic( object element )
        {
            string key = BuildElementKey( element );
            if( m_graphicStore.ContainsKey( key ) )
                return m_graphicStore[key];
            // An element with no surface of its own falls back to the surface stored under the
            // default key, and only to m_gx when no surface is stored under that key.
            if ( m_graphicStore.ContainsKey( PaintMarkBase.a ) )
                return m_graphicStore[PaintMarkBase.a];
            return m_gx;
        }

        internal void BeginGraphic( object element )
        {
            // The current surface is pushed first so that EndGraphic can restore it, which means
            // calls must be paired.
            re.Push( m_gx );
            m_gx = GetGraphic( element );
        }

        internal void EndGraphic()
        {
            if( re.Count > 0 )
            {
                m_gx = re.Pop();
                return;
            }
            // With nothing saved, a null element resolves to the default-key surface, or leaves
            // m_gx as it is when no surface is stored under that key.
            m_gx = GetGraphic( null );
        }

        internal static Color GetBorderColor( BorderEffect effect, Color color )
        {
            Color shade1;
            Color shade2;
            Color shade3;
            Color shade4;
            ColorTools.a( color, out shade1, out shade2, out shade3, out shade4 );
            // Raised and Dark share one shade, and any effect not listed yields Transparent, so no
            // border is visible.
            switch (effect)
            {
            case BorderEffect.Raised:
            case BorderEffect.Dark:
                return shade2;
            case BorderEffect.Light:
                return shade3;
            case BorderEffect.Opposite:
                // Opposite picks its shade from the base color's brightness: black (brightness 0)
                // takes shade4, white (brightness 1) takes shade2.
                if ( color.GetBrightness() < 0.5 )
                    return shade4;
                return shade2;
            default:
                return Color.Transparent;
            }
        }

        /// <summary>
        /// Returns a new pen with the source pen's width and dash style; the caller owns it and
        /// must dispose it.
        /// </summary>
        internal static Pen CreateBorderPen( Pen pen, Color color, BorderEffect effect )
        {
            Pen borderPen = null;
            color = GetBorderColor( effect, color );
            borderPen = new Pen( color, pen.Width );
            if (pen.DashStyle != DashStyle.Solid)
                borderPen.DashStyle = pen.DashStyle;
            return borderPen;
        }

        internal static string BuildElementKey( object element )
        {
            if (element is int)
            {
                int index = (int) element;
                // A series index maps to a key such as "Series3".
                return string.Format( "Series{0}", index );
            }
            if (element is AxisY)
            {
                AxisY axisY = element as AxisY;
                // Axis and pane keys include the owning chart's ClientID, so equal indexes in
                // different charts stay apart: ClientID "c1", pane 0, Y axis 1 gives
                // "c1-Pane0-AxisY1".
                return string.Format( "{1}-Pane{0}-AxisY{2}", axisY.Pane.Index, ( (Chart) axisY.Ambient ).ClientID, axisY.Index );
            }
            if (element is AxisX)
            {
                AxisX axisX = element as AxisX;
                return string.Format( "{0}-AxisX{1}", ( (Chart) axisX.Ambient ).ClientID, axisX.Index );
            }
            if (element is Pane)
            {
                Pane pane = element as Pane;
                return string.Format( "{1}-Panel{0}", pane.Index, ( (Chart) pane.Ambient ).ClientID );
            }
            // Null and any unrecognized element share the default key.
            return PaintMarkBase.a;
        }

        private void InvalidateLayout()
        {
            ResetGraphicsState();
        }

        public IHitTestElement HitTest( int x, int y, out HitType hitType )
        {
            hitType = HitType.Background;
            if( !CheckStatusText() )
                return null;
            Rectangle area = m_scaleInfo.m_plotAreaBounds;
            // The plot area grows by the 3D projection waste to the right and upward, while its
            // bottom edge stays put: (10,20,100,80) with waste 5 becomes (10,15,105,85).
            area.Width += m_scaleInfo.m_3DProyectionWaste;
            area.Height += m_scaleInfo.m_3DProyectionWaste;
            area.Y -= m_scaleInfo.m_3DProyectionWaste;
            bool inside = area.Contains( x, y );
            CreateHitTestGraphics( x, y );
            // InsideArea is reported only for points inside the area of an axis gallery; otherwise
            // the hit type stays Background.
            if( inside && ( m_scaleInfo.m_dwTypeProp & GalleryProp.Axis ) != 0 )
                hitType = HitType.InsideArea;
            IHitTestElement element = null;
            if( TryPrepareRendering( true ) )
            {
                if( ( m_attributesGlobal.typeProp & GalleryProp.Axis ) != 0 )
                    element = HitTestGallery( inside, x, y );
                else
                    element = HitTestSeries( inside, x, y );
            }
            // The paint is finished and the hit-test surface is disposed even when rendering could
            // not be prepared, in which case null is returned.
            FinishPaint();
            DisposeHitTestGraphics();
            return element;
        }
    }
}
