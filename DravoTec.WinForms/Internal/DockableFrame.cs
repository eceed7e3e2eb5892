using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal 
{
    /// <summary>
    ///  A complete layout engine for a stand alone frame, with support for movable and resizable dockable bars
    /// </summary>
    internal sealed partial class DockableFrame : IFrame, IDisposable
    {
        private IDockableBarMouse m_lastMouse;
        private Rectangle m_lastMouseRect;
        private IDockableBarMouse m_captured;
        private bool m_acceptingClick;
        private IFrameClient m_client;
        private AreaMargins m_defaultMargins;
        private IAdornmentHost m_hHost;
        private IAdornment m_border;
        private IAdornment m_back;
        private Rectangle m_rect;
        private Rectangle m_rectBack;
        private Point m_ptOrigin;
        private ViewFlags m_flags;
        private Rectangle m_rectBars;
        private int m_ignoreLayout;
        private List<IDockableBar> m_bars;
        private Rectangle m_rectOutBounds;
        private Title m_title;

        /// <summary>
        /// Sets the handler that GetBarFromPoint returns for any point inside the inner rectangle
        /// (m_rectBars). That rectangle is checked before the bars, so this handler takes priority
        /// over them. It may be null; hits in the inner area then go to no handler.
        /// </summary>
        public void SetClientMouse(IDockableBarMouse clientMouse)
        {
            m_captured = clientMouse;
        }

        /// <summary>
        /// Turns a routed message into the matching call on the handler. Hover passes only the
        /// pointer location, while the other calls get the full event args. MouseLeave and any
        /// other value fall through with no call here, because DispatchMouseMessage handles leave
        /// itself.
        /// </summary>
        private void OnMouse(IDockableBarMouse mouse, DockableBarMouseMessage nMessage, MouseEventArgs e) 
        {
            switch (nMessage) 
            {
                case DockableBarMouseMessage.MouseHover:
                    mouse.OnMouseHover(e.Location);
                    break;
                case DockableBarMouseMessage.MouseMove:
                    mouse.OnMouseMove(e);
                    break;
                case DockableBarMouseMessage.MouseDown:
                    mouse.OnMouseDown(e);
                    break;
                case DockableBarMouseMessage.MouseUp:
                    mouse.OnMouseUp(e);
                    break;
                case DockableBarMouseMessage.MouseClick:
                    mouse.OnMouseClick(e);
                    break;
                case DockableBarMouseMessage.MouseDoubleClick:
                    mouse.OnMouseDoubleClick(e);
                    break;
            }
        }

        /// <summary>
        /// Routes a mouse message to one handler, kept in m_lastMouse. A handler keeps getting
        /// messages while the pointer stays inside the rectangle it was found in, or while a press
        /// is active (from MouseDown until MouseUp). Example: press inside bar A and drag outside
        /// it. The moves still reach A, the MouseUp reaches A and clears the press, and the next
        /// move outside sends A a leave and then hit-tests again.
        /// </summary>
        public void DispatchMouseMessage(DockableBarMouseMessage message, MouseEventArgs e) 
        {
            if (message == DockableBarMouseMessage.MouseLeave) 
            {
                // A leave with no current target does nothing.
                if (m_lastMouse == null) return;

                m_lastMouse.OnMouseLeave();
                m_lastMouse = null;
                return;
            }

            if (message == DockableBarMouseMessage.MouseDown) 
            {
                m_acceptingClick = true;
            }

            if (m_lastMouse != null) 
            {
                // While m_acceptingClick is set, the pointer position is ignored, so a drag that
                // leaves the bar's rectangle stays with the bar that got the press.
                if (m_acceptingClick || m_lastMouseRect.Contains(e.Location)) 
                {
                    if (message == DockableBarMouseMessage.MouseUp) 
                    {
                        m_acceptingClick = false;
                    }
                    OnMouse(m_lastMouse, message, e);
                    return;
                }

                // The pointer has left the target's rectangle and no press is active, so the old
                // target gets a leave before a new hit test picks the next one.
                m_lastMouse.OnMouseLeave();
                m_lastMouse = null;
            }

            // A MouseUp that no current target receives still ends the press, so a later message
            // is not held by a stale press.
            if (message == DockableBarMouseMessage.MouseUp) 
            {
                m_acceptingClick = false;
            }

            // The out parameter also stores the hit rectangle that later messages are tested
            // against. The result is Rectangle.Empty when nothing was hit.
            m_lastMouse = GetBarFromPoint(e.Location, out m_lastMouseRect);
            if (m_lastMouse == null) return;

            OnMouse(m_lastMouse, message, e);
        }

        /// <summary>
        /// Hit-tests the inner rectangle first, then the bars in list order. Only visible bars that
        /// implement IDockableBarMouse count. Where bars overlap, the first one in the list wins.
        /// With no hit, the result is null and r is Empty.
        /// </summary>
        public IDockableBarMouse GetBarFromPoint(Point pt, out Rectangle r)
        {
            if (m_rectBars.Contains(pt)) 
            {
                r = m_rectBars;
                return m_captured;
            }

            foreach (IDockableBar bar in ((IFrame)this).Bars)
            {
                if (!bar.Visible) continue;

                IDockableBarMouse mouse = bar as IDockableBarMouse;
                if (mouse == null) continue;
                
                Rectangle rect = bar.ClientRectangle;
                if (!rect.Contains(pt)) continue;

                r = rect;
                return mouse;
            }

            r = Rectangle.Empty;
            return null;
        }

        /// <summary>
        /// m_hHost is the client seen as an IAdornmentHost and is null when the client does not
        /// implement it. The Border setter calls into this host, so it must be present by then.
        /// </summary>
        public DockableFrame(IFrameClient frame) 
        {
            m_client = frame;
            m_hHost = frame as IAdornmentHost;
            m_ptOrigin = new Point(0, 0);
            m_bars = new List<IDockableBar>();
        }

        /// <summary>
        /// Raising IgnoreLayout first makes every later ApplyLayout return at once, so no layout
        /// runs on adornments that are being disposed. Both adornments are released and their
        /// fields set to null.
        /// </summary>
        public void Dispose() 
        {
            ((IFrame)this).IgnoreLayout++;
            if (m_border != null) 
            {
                ((IDisposable)m_border).Dispose();
                m_border = null;
            }
            if (m_back != null) 
            {
                ((IDisposable)m_back).Dispose();
                m_back = null;
            }
        }

        /// <summary>
        /// Setting a border attaches it to the host, refreshes the Grid and Markers bits from its
        /// flags, and asks the host for a full recalc. A null border clears both bits.
        /// </summary>
        IAdornment IFrame.Border
        {
            get { return m_border; }
            set 
            {
                m_border = value;
                if (m_border != null) m_border.Host = m_hHost;
                UpdateBorderFlags(m_border);
                m_hHost.RecalcLayout(true);
            }
        }

        /// <summary>
        /// Lays the background out at once against the current draw and back rectangles, without
        /// asking the host for a new layout.
        /// </summary>
        IAdornment IFrame.Background
        {
            get { return m_back; }
            set 
            {
                m_back = value;
                if (m_back != null) 
                {
                    m_back.Host = m_hHost;
                    m_back.RecalcLayout(AdornmentItem.Self, ref m_rect, ref m_rectBack, 0);
                }
            }
        }

        IFrameAmbient IFrame.Ambient
        {
            get { return m_client; }
        }

        /// <summary>
        /// Reflects the Ticks bit, which ApplyLayout sets when a draw rectangle was fixed, either
        /// by a border with an inner background or by a bar.
        /// </summary>
        bool IFrame.FullBorder
        {
            get { return (m_flags & ViewFlags.Ticks) != 0; }
        }

        /// <summary>
        /// Until this is true, ApplyLayout only records that a full layout is pending (the Fills
        /// bit) and lays out nothing.
        /// </summary>
        bool IFrame.HasSize
        {
            get { return (m_flags & ViewFlags.Borders) != 0; }
            set 
            {
                if (value) 
                {
                    m_flags |= ViewFlags.Borders;
                } 
                else 
                {
                    m_flags &= ~ViewFlags.Borders;
                }
            }
        }

        /// <summary>
        /// Any value other than zero makes ApplyLayout return at once. Dispose raises it and never
        /// lowers it.
        /// </summary>
        int IFrame.IgnoreLayout
        {
            get { return m_ignoreLayout; }
            set { m_ignoreLayout = value; }
        }

        Point IFrame.Origin
        {
            get { return m_ptOrigin; }
        }

        /// <summary>
        /// The area left after the border and the bars, stored at the end of each ApplyLayout.
        /// </summary>
        Rectangle IFrame.InsideRectangle
        {
            get { return m_rectBars; }
        }

        Rectangle IFrame.OutsideRectangle
        {
            get { return m_rectOutBounds; }
            set { m_rectOutBounds = value; }
        }

        /// <summary>
        /// Recomputed by ComputeMargins on every layout that gets past the size checks.
        /// </summary>
        AreaMargins IFrame.Margins
        {
            get { return m_defaultMargins; }
        }

        Title IFrame.Title
        {
            get { return m_title; }
            set { m_title = value; }
        }
        IEnumerable<IDockableBar> IFrame.Bars
        {
            get { return m_bars; }
        }

        /// <summary>
        /// Fills info from the client and returns the stored border, even during a pass that uses a
        /// built-in replacement border.
        /// </summary>
        public IAdornment GetAdornmentInfo(ref AdornmentInfo info)
        {
            m_client.GetAdornmentInfo(ref info);
            return m_border;
        }

        /// <summary>
        /// Lays out against a copy of OutsideRectangle, so the stored outside bounds are not
        /// changed by the layout.
        /// </summary>
        public void RecalcLayout(IGraphicsEx g, LayoutFlag flags)
        {
            Rectangle insideRect = ((IFrame)this).OutsideRectangle;
            ApplyLayout(g, flags, ref insideRect);
        }
        
        /// <summary>
        /// Runs one layout pass. The border shrinks rect, the client and the bars lay out on what
        /// is left, and one draw rectangle is chosen for painting. The area that remains becomes
        /// the inner rectangle, and its top-left corner becomes Origin. Nothing happens while
        /// IgnoreLayout is not zero.
        /// </summary>
        internal void ApplyLayout(IGraphicsEx g, LayoutFlag flags, ref Rectangle rect)
        {
            if (m_ignoreLayout != 0) return;

            IAdornment border = m_border;

            if (!((IFrame)this).HasSize) 
            {
                // remember that a full layout is pending until the frame gets a size
                if ((flags & LayoutFlag.FullLayout) != 0) 
                {
                    m_flags |= ViewFlags.Fills;
                }
                return;
            }

            // An empty rectangle returns before the Fills bit is cleared, so a pending full layout
            // stays pending.
            if (rect.Width == 0 || rect.Height == 0) return;

            // BuiltinBorder swaps in a fresh SimpleBorder for this pass only; m_border is left
            // unchanged. The swap forces a full layout so the flags follow the substitute border.
            if ((flags & LayoutFlag.BuiltinBorder) != 0) 
            {
                border = CreateBorder();
                flags |= LayoutFlag.FullLayout;
            }

            // The Grid and Markers bits are refreshed on a full layout, or on the first sized
            // layout after one that was skipped, from whichever border this pass uses.
            if ((flags & LayoutFlag.FullLayout) != 0 || (m_flags & ViewFlags.Fills) != 0) 
            {
                m_flags &= ~ViewFlags.Fills;
                UpdateBorderFlags(border);
            }

            // The old margins are kept so the client gets a PreLayout call only when the bars'
            // external gaps changed.
            AreaMargins oldMargins = m_defaultMargins;
            ComputeMargins();
            // bFixed means the border paints an inner background (the Grid bit). The draw
            // rectangle is then fixed, and no bar or FixDraw call chooses it.
            bool bFixed = (m_flags & ViewFlags.Grid) != 0;
            bool bDrawRect = bFixed;
            m_rect = rect;
            m_rectBack = rect;
            if (border != null) 
            {
                // The border shrinks rect to its inside and writes the background rectangle into
                // m_rectBack. With no border, both keep the full rectangle.
                border.RecalcLayout(AdornmentItem.Border, ref rect, ref m_rectBack, 0);
            }

            BarLayoutEventArgs args = new BarLayoutEventArgs(border, m_hHost, ref rect, g, flags);
            args.m_rectBack = m_rectBack;
            if (bFixed) 
            {
                args.m_bFixDraw = false;
            }

            if (!m_defaultMargins.Equals(oldMargins)) 
            {
                m_client.LayoutClient(args, LayoutClientState.PreLayout);
            }

            if ((flags & LayoutFlag.NoVisible) == 0) 
            {
                m_client.LayoutClient(args, LayoutClientState.Layout);
            }

            if ((flags & LayoutFlag.IgnoreBars) == 0) 
            {
                // The bars lay out in list order. The first bar that ends its layout with
                // m_bCalcDraw false sets m_rect from args.m_rectDraw, and later bars no longer
                // change it.
                foreach (IDockableBar bar in m_bars) 
                {
                    if (bar == null) continue;
                    if (!bar.Visible) continue;
                    if (!bar.PaintTest((PaintBar)flags)) continue;

                    bar.RecalcLayout(args);
                    if (bDrawRect) continue;
                    if (args.m_bCalcDraw) continue;

                    bDrawRect = true;
                    m_rect = args.m_rectDraw;
                }
            }

            // If the bars left the draw rectangle still to be computed, FixDraw settles it here.
            if (!bFixed && args.m_bCalcDraw) 
            {
                args.FixDraw();
                bDrawRect = true;
                m_rect = args.m_rectDraw;
            }

            // With PrintLike and no draw rectangle chosen yet, the remaining area becomes the draw
            // rectangle. The border is then laid out again around it in mode 1.
            if ((flags & LayoutFlag.PrintLike) != 0 && !bFixed && !bDrawRect) 
            {
                Rectangle rectDraw = args.m_rect;
                m_rect = args.m_rect;
                if (border != null) 
                {
                    border.RecalcLayout(AdornmentItem.Border, ref args.m_rect, ref rectDraw, 1);
                }
            }

            // Ticks records whether a draw rectangle was chosen; FullBorder reports it and Paint
            // uses it to decide whether to draw the border.
            if (bDrawRect) 
            {
                m_flags |= ViewFlags.Ticks;
            } 
            else 
            {
                m_flags &= ~ViewFlags.Ticks;
            }

            // The background is laid out over the final draw rectangle, so it follows whatever the
            // bars chose.
            if (m_back != null) 
            {
                m_back.RecalcLayout(AdornmentItem.Self, ref m_rect, ref m_rectBack, 0);
            }

            m_ptOrigin = args.m_rect.Location;
            // NoVisible layouts end with QuickLayout; all others end with PostLayout.
            m_client.LayoutClient(args, (flags & LayoutFlag.NoVisible) != 0 ? LayoutClientState.QuickLayout : LayoutClientState.PostLayout);
            m_rectBars = args.m_rect;
            // The bar rectangles may have moved, so the remembered mouse target is dropped. The
            // next message hit-tests again without sending a leave.
            m_lastMouse = null;
        }

        /// <summary>
        /// The caller owns the returned bitmap. The paint rectangle starts at 0,0 with the
        /// requested size.
        /// </summary>
        public Bitmap PaintToBitmap(Size sz, PaintBar flags)
        {
            Rectangle r = new Rectangle(0, 0, sz.Width, sz.Height);
            Bitmap bitmap = new Bitmap(sz.Width, sz.Height);

            IGraphicsEx gx = GraphicsEx.FromImage(bitmap, false);

            PaintToGraphics(gx, ref r, flags);
            return bitmap;
        }

        /// <summary>
        /// The transparent fill reaches one pixel past the size on each axis. The flags include
        /// Outer, so Paint keeps the frame's own border instead of the simple replacement.
        /// </summary>
        public void PaintToMetafile(Metafile meta, Size sz)
        {
            GraphicsEx gx = GraphicsEx.FromImage(meta, false);
            Rectangle r = new Rectangle(0, 0, sz.Width, sz.Height);

            gx.PaintRectangle(Brushes.Transparent, null, 0, 0, sz.Width + 1, sz.Height + 1);

            PaintToGraphics(gx, ref r, PaintBar.Image | PaintBar.Transparent | PaintBar.Outer | PaintBar.Background);
            gx.Dispose();
        }

        /// <summary>
        /// Paints an aligned area
        /// </summary>
        /// <remarks>
        /// This function assumes that the area is already recalculated, in other words,
        /// RecalcLayout has already been called; it is most suitable for drawing for
        /// animation on top of part of the area
        /// </remarks>
        /// <param name="gx">graphical context</param>
        /// <param name="r">rectangle of the area (will be initialized)</param>
        /// <param name="paintBar">part to draw of the bar</param>
        public PaintBar Paint(IGraphicsEx gx, ref Rectangle r, PaintBar paintBar, Rectangle rClip)
        {
            PaintInfo info = new PaintInfo();
            info.gx = gx;
            info.rMain = m_rectBars;
            // bNoBack starts from the Grid bit and is forced on when a replacement border is used
            // below.
            bool bNoBack = (m_flags & ViewFlags.Grid) != 0;
            IAdornment border = m_border;

            // when printing or exporting, a border that cannot render there is replaced by a simple one
            if ((paintBar & PaintBar.Outer) == 0 && (paintBar & (PaintBar.Print | PaintBar.Image)) != 0 &&
                border != null && (border.Flags & AdornmentFlags.RecalcWhenInvalidate) == 0) 
            {
                // The replacement is used for this paint only and matches the border BeginPaint
                // lays out with BuiltinBorder.
                border = CreateBorder();
                bNoBack = true;
            }

            // Background implies Back. Once the background is painted, Back is removed from the
            // returned flags.
            if ((paintBar & PaintBar.Background) != 0) 
            {
                paintBar |= PaintBar.Back;
            }

            PaintBar result = paintBar;
            info.adornment = border;
            m_client.GetAdornmentInfo(ref info.adornmentInfo);
            Color clrBack = info.adornmentInfo.clrBack;
            IAdornment adornmentBack = info.adornmentInfo.adornmentBack;
            info.adornmentBack = adornmentBack;

            // The border is drawn when layout chose a draw rectangle (Ticks) or when the client is
            // painted too. r is set to the draw rectangle in either case.
            bool bPaintBorder = (m_flags & ViewFlags.Ticks) != 0 || (paintBar & PaintBar.PaintClient) != 0;
            if (bPaintBorder) 
            {
                r = m_rect;
                IBorderAdornmentPainter outsidePainter = border as IBorderAdornmentPainter;
                if (outsidePainter != null) 
                {
                    outsidePainter.FillOutsideMargin(info.gx, info, r);
                }
            }

            if ((paintBar & PaintBar.Background) != 0) 
            {
                result &= ~PaintBar.Back;
                info.paintBar = paintBar | PaintBar.Clip;
                if (m_title != null) 
                {
                    PaintTitle(true);
                }

                info.gx.ExtraClass = "Border";
                // With no border, the plain background fills m_rectBack.
                if (border == null) 
                {
                    AdornmentUtils.PaintBackground(ref info, ref m_rectBack, m_back, clrBack);
                } 
                else if (bNoBack && (m_flags & ViewFlags.Markers) == 0) 
                {
                    // When the border has an inner background but does not paint it itself (the
                    // Markers bit is off), the background is clipped to the border's inner shape.
                    // A mode 1 recalculation yields the back rectangle, and its location becomes
                    // the paint offset.
                    info.adornmentInfo.rBack = r;
                    Rectangle rectBack = r;
                    border.RecalcLayout(AdornmentItem.Border, ref rectBack, ref info.adornmentInfo.rBack, 1);

                    IBorderAdornmentPainter clipPainter = border as IBorderAdornmentPainter;
                    if (clipPainter != null) 
                    {
                        clipPainter.GetClippingPath(info.gx, AdornmentItem.Border, ref info, r);
                    }

                    info.adornmentInfo.ptOffset = info.adornmentInfo.rBack.Location;
                    info.paintBar |= PaintBar.Fill | PaintBar.PaintRect;
                    AdornmentUtils.PaintBackground(ref info, ref m_rectBack, m_back, clrBack);
                    // PaintRect, Cache and the clipping path are cleared so they do not carry over
                    // into the border draw and the bar painting that reuse info.
                    info.paintBar &= ~(PaintBar.PaintRect | PaintBar.Cache);
                    info.clippingPath = null;
                }
                info.gx.ExtraClass = null;
            }

            if (bPaintBorder) 
            {
                info.adornmentInfo.clrBack = clrBack;
                info.adornmentInfo.bNoBack = bNoBack;
                if (bNoBack) 
                {
                    info.adornmentInfo.adornmentBack = adornmentBack;
                }

                info.adornmentInfo.dockBorder = DockBorder.None;
                r = m_rect;
                if (border != null) 
                {
                    // The border is set as the current object only around its Draw call and is
                    // released right after.
                    info.gx.CurrentObject = border;
                    border.Draw(AdornmentItem.Border, info.gx, ref r, ref info.adornmentInfo, ref info);
                    info.gx.CurrentObject = null;
                    info.gx.ReleaseObject();
                }
            }

            // Runs after the border has drawn, so a title the border drew can be hidden from the
            // title's own pass.
            if (m_title != null) 
            {
                PaintTitle(false);
            }

            info.paintBar = paintBar | PaintBar.Clip | PaintBar.Outer;
            if (bNoBack) 
            {
                info.paintBar |= PaintBar.Fill;
            }

            info.r = r;
            // Clipping applies only to a non-empty clip rectangle that differs from the draw
            // rectangle. Bars, and the client, outside it are then skipped.
            bool bClip = !rClip.IsEmpty && rClip != info.r;
            PaintParents(paintBar, ref info, bClip, ref rClip);
            // On return, r holds the inner rectangle.
            r = m_rectBars;

            if ((paintBar & PaintBar.PaintClient) == 0) return result;
            // A clip rectangle that misses the inner area skips the client paint but still returns
            // the flags.
            if (bClip && !rClip.IntersectsWith(m_rectBars)) return result;

            m_client.PaintClient(result, gx, ref m_rectBars);
            return result;
        }

        /// <summary>
        /// The frame's title is drawn by the border (the host's DrawTitle marks it Selected when it
        /// does). Before the border paints, the mark is cleared; afterwards a title the border drew
        /// is hidden from the chart's own title pass so it is not drawn twice.
        /// </summary>
        private void PaintTitle(bool beforeBorder)
        {
            if (beforeBorder)
            {
                m_title.Flags &= ~ChartPartFlags.Selected;
                return;
            }
            // This method sets Transparent but never clears it.
            if ((m_title.Flags & ChartPartFlags.Selected) != 0)
                m_title.Flags |= ChartPartFlags.Transparent;
        }

        /// <summary>
        /// NoBars skips every bar. PaintTest sees the caller's flags, while each bar paints with
        /// info.paintBar, which adds Clip, Outer and possibly Fill.
        /// </summary>
        private void PaintParents(PaintBar paintBar, ref PaintInfo info, bool bClip, ref Rectangle rClip)
        {
            if ((paintBar & PaintBar.NoBars) != 0) return;

            foreach (IDockableBar bar in m_bars) 
            {
                if (bar == null) continue;
                if (!bar.Visible) continue;
                if (!bar.PaintTest(paintBar)) continue;
                if (bClip && !rClip.IntersectsWith(bar.ClientRectangle)) continue;

                bar.Paint(info.paintBar, ref info);
            }
        }

        /// <summary>
        /// Every non-null bar gets the event in list order, hidden bars included.
        /// </summary>
        public void SendBarEvent(BarEvent barEvent, object param)
        {
            foreach (IDockableBar bar in m_bars) 
            {
                if (bar == null) continue;

                bar.BarEvent(barEvent, param);
            }
        }

        /// <summary>
        /// A bar already in the list is ignored. The frame ambient is set before insertion, and
        /// AddToFrame runs last, once the bar is in place. No layout is started here.
        /// </summary>
        public void AddBar(IDockableBar bar, bool recalc)
        {
            if (m_bars.Contains(bar)) return;

            AmbientUtils.SetFrameAmbient(bar, m_client);
            int index = GetInsertIndex(bar);
            if (index != -1) 
            {
                m_bars.Insert(index, bar);
            } 
            else 
            {
                m_bars.Add(bar);
            }
            bar.AddToFrame(this);
        }

        public void RemoveBar(IDockableBar bar)
        {
            // A full layout follows even when the bar was not in the list. It runs against
            // OutsideRectangle with no graphics.
            m_bars.Remove(bar);
            RecalcLayout(null, LayoutFlag.FullLayout);
        }

        /// <summary>
        /// With noRecalc, the list empties but the stored rectangles keep their old values until
        /// the next layout.
        /// </summary>
        public void RemoveAll(bool noRecalc)
        {
            m_bars.Clear();
            if (!noRecalc) 
            {
                RecalcLayout(null, LayoutFlag.FullLayout);
            }
        }

        /// <summary>
        /// Gives each visible bar that passes the Image test a strip along its dock edge of the
        /// rectangle that is left, then removes that strip. Example: rect 0,0,200,100 with a left
        /// bar of width 30 paints the bar in 0,0,30,100, and the next bar gets 30,0,170,100. Bars
        /// on any other dock value get the whole rectangle and take nothing from it.
        /// </summary>
        public void PaintBarsIn(Rectangle rect, PaintBar paintBar, ref PaintInfo info)
        {
            foreach (IDockableBar bar in ((IFrame)this).Bars) 
            {
                if (!bar.Visible) continue;
                if (!bar.PaintTest(PaintBar.Image)) continue;

                info.r = rect;
                switch (bar.Dock) 
                {
                    case DockArea.LeftSide:
                        info.r.Width = bar.Width;
                        break;
                    case DockArea.TopSide:
                        info.r.Height = bar.Height;
                        break;
                    case DockArea.RightSide:
                        info.r.X = rect.Right - bar.Width;
                        info.r.Width = bar.Width;
                        break;
                    case DockArea.BottomSide:
                        info.r.Y = rect.Bottom - bar.Height;
                        info.r.Height = bar.Height;
                        break;
                }

                info.rClient = info.r;
                bar.Paint(paintBar, ref info);
                ExcludeBar(bar, ref rect);
            }
        }

        /// <summary>
        /// Dock values other than the four sides leave rect unchanged.
        /// </summary>
        private static void ExcludeBar(IDockableBar bar, ref Rectangle rect)
        {
            DockArea dock = bar.Dock;
            // Each bar is taken off its own edge: a top bar of height 20 on a rectangle at Y=0
            // with height 100 gives Y=20 and height 80; left and right bars reduce the width.
            switch (dock) 
            {
                case DockArea.LeftSide:
                    rect.X += bar.Width;
                    rect.Width -= bar.Width;
                    break;
                case DockArea.TopSide:
                    rect.Y += bar.Height;
                    rect.Height -= bar.Height;
                    break;
                case DockArea.RightSide:
                    rect.Width -= bar.Width;
                    break;
                case DockArea.BottomSide:
                    rect.Height -= bar.Height;
                    break;
            }
        }

        /// <summary>
        /// Lays out against the paint rectangle r rather than OutsideRectangle, using NoVisible,
        /// ClientImage and PrintLike. It then gives the client a PreLayoutPaint call on the new
        /// inner rectangle. BuiltinBorder is added under the same condition Paint uses to swap in a
        /// simple border, so layout and paint use the same border. interactiveLayoutFlags is only
        /// returned to the caller.
        /// </summary>
        public void BeginPaint(IGraphicsEx gx, ref Rectangle r, PaintBar paintBar, out LayoutFlag layoutFlags, out LayoutFlag interactiveLayoutFlags)
        {
            layoutFlags = LayoutFlag.NoVisible | LayoutFlag.ClientImage | LayoutFlag.PrintLike;
            interactiveLayoutFlags = LayoutFlag.NoVisible | LayoutFlag.Interactive;

            if ((paintBar & PaintBar.Print) != 0) 
            {
                layoutFlags |= LayoutFlag.Print;
            }

            if ((paintBar & PaintBar.Interactive) != 0) 
            {
                layoutFlags |= LayoutFlag.Interactive;
            }

            if ((paintBar & PaintBar.Outer) == 0 && (paintBar & (PaintBar.Print | PaintBar.Image)) != 0) 
            {
                if (m_border != null && (m_border.Flags & AdornmentFlags.RecalcWhenInvalidate) == 0) 
                {
                    layoutFlags |= LayoutFlag.BuiltinBorder;
                }
                interactiveLayoutFlags |= LayoutFlag.FullLayout;
            }

            // The layout works on a copy, so the caller's r is not changed here.
            Rectangle r1 = r;
            ApplyLayout(gx, layoutFlags, ref r1);

            BarLayoutEventArgs args = new BarLayoutEventArgs(m_border, m_hHost, ref m_rectBars, gx, layoutFlags);
            m_client.LayoutClient(args, LayoutClientState.PreLayoutPaint);
        }

        public void DoPaint(IGraphicsEx gx, ref Rectangle r, PaintBar paintBar, LayoutFlag layoutFlags)
        {
            // Paint runs with Cache and PaintClient added. The flags it returns, with Back removed
            // if the background was painted, are passed on to the client.
            paintBar = Paint(gx, ref r, paintBar | PaintBar.Cache | PaintBar.PaintClient, Rectangle.Empty);
            m_client.PaintClient(paintBar, gx, ref m_rectBars);
        }

        /// <summary>
        /// Lays out again against OutsideRectangle with the given flags, after BeginPaint laid out
        /// against the paint rectangle.
        /// </summary>
        public void EndPaint(IGraphicsEx gx, LayoutFlag layoutFlags)
        {
            RecalcLayout(gx, layoutFlags);
        }

        /// <summary>
        /// Each call creates a new SimpleBorder attached to the host. It is not stored in m_border,
        /// and the frame does not dispose it.
        /// </summary>
        internal IAdornment CreateBorder()
        {
            IAdornment run = new SimpleBorder();
            run.Host = m_hHost;

            return run;
        }

        /// <summary>
        /// All four margins are reset to zero. Each visible bar then writes its ExternalGap to its
        /// own side, so the last such bar on a side wins. Example: top bars with gaps 4 and 6, in
        /// that order, give Top = 6.
        /// </summary>
        private void ComputeMargins()
        {
            m_defaultMargins.Left = m_defaultMargins.Top = m_defaultMargins.Right = m_defaultMargins.Bottom = 0;
            foreach (IDockableBar bar in m_bars)
            {
                if (bar == null) continue;
                if (!bar.Visible) continue;

                DockArea bt = bar.Dock;
                int size = bar.ExternalGap;

                switch (bt)
                {
                    case DockArea.LeftSide: m_defaultMargins.Left = size; break;
                    case DockArea.TopSide: m_defaultMargins.Top = size; break;
                    case DockArea.RightSide: m_defaultMargins.Right = size; break;
                    case DockArea.BottomSide: m_defaultMargins.Bottom = size; break;
                }
            }
        }

        private void UpdateBorderFlags(IAdornment border)
        {
            // Both bits are cleared first, so a null border, or one without these flags, leaves
            // them off.
            m_flags &= ~(ViewFlags.Grid | ViewFlags.Markers);
            if (border == null) return;

            AdornmentFlags flags = border.Flags;
            if ((flags & AdornmentFlags.InnerBackground) != 0) 
            {
                m_flags |= ViewFlags.Grid;
            }
            if ((flags & AdornmentFlags.DrawsBackground) != 0) 
            {
                m_flags |= ViewFlags.Markers;
            }
        }

        /// <summary>
        /// A ZOrder of 0 returns -1, so AddBar appends the bar. Otherwise the result is the index
        /// of the first bar with a larger ZOrder, or the list length. A null entry stops the scan
        /// at its own index. Example: ZOrders [1, 3, 0] with a new value of 2 give index 1; a new
        /// value of 5 gives 3.
        /// </summary>
        private int GetInsertIndex(IDockableBar dockableBar)
        {
            int zOrder = dockableBar.ZOrder;
            if (zOrder == 0) return -1;

            int iter = 0;
            foreach (IDockableBar bar in m_bars)
            {
                if (bar == null) break;
                if (bar.ZOrder > zOrder) 
                    return iter;

                ++iter;
            }
            return iter;
        }
    }
}
