/*
 * Implements a small scroll bar that the owner draws itself, through IGraphicsEx, and drives by
 * passing mouse events to it. The bar keeps its position as a fraction from 0 to 1. Initialize
 * sets the thumb length from the page size. Paint stores the bar box and computes the thumb
 * rectangle, and IsHit and the button geometry use both of those values, so hit-testing needs an
 * earlier Paint. A press on the thumb starts a drag that maps pixel movement to position. A press
 * on an arrow or on the track starts a repeat timer that steps the position. Every change reaches
 * the owner through UpdateScrollPosition, either at once or, with DelayMove, only when tracking
 * ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal
{
    public sealed class EmbeddedScrollBar : IDisposable
    {
        /// <summary>Ширина панели с кнопками (высота)</summary>
        public const int SizeInPixels = 8;
        /// <summary>
        /// Pixel offset added to the thumb position in PaintInternal, so position 0 places the
        /// thumb 10 pixels in from the bar's start edge.
        /// </summary>
        const int auxButtonSizeInPixels = SizeInPixels + 2;

        /// <summary>Задержка перед ускорением</summary>
        const int repeatDelay = 500;

        /// <summary>Задержка между шагом слайдера</summary>
        const int repeatInterval = 100;

        /// <summary>
        /// Set only by Paint. Track, Buttons and IsHit read it, so it stays empty until the first
        /// paint.
        /// </summary>
        Rectangle rBox;
        /// <summary>
        /// Recomputed on every paint. Hit-testing always uses the thumb as it was last drawn.
        /// </summary>
        Rectangle rThumb;

        /// <summary>Размер виртуальной области окна</summary>
        int windowThumbSize;

        /// <summary>
        /// Multiplies the button delta when a press lands in the track area beside the thumb, in
        /// the same 0..1 units as Position.
        /// </summary>
        double pageSize;
        /// <summary>
        /// Multiplies the button delta when a press lands on an arrow square.
        /// </summary>
        double stepSize;

        /// <summary>Владелец бара</summary>
        IScrollBarContainer owner;

        bool bTracking;
        /// <summary>
        /// Position at BeginTrack. Drag offsets are added to it, and CancelTrack restores it.
        /// </summary>
        double oldPos;

        /// <summary>Точка в которой была нажата кнопка мыши для начала слежения</summary>
        Point oldPoint;

        /// <summary>
        /// Button under the last successful IsHit. Null means the hit was on the thumb, which
        /// selects drag mode instead of stepping.
        /// </summary>
        ScrollButton hotButton;

        /// <summary>
        /// Exists only from a button press in BeginTrack until EndTrack stops and disposes it.
        /// </summary>
        Timer timerRepeat;

        /// <summary>Параметры скроллбара</summary>
        Flags sbFlags;

        public EmbeddedScrollBar(IScrollBarContainer owner)
        {
            this.owner = owner;
        }

        /// <param name="pageSize">Размер страницы скроллинга в точках или незначимых единицах</param>
        /// <param name="stepSize">Величина смещения за один щелчок стрелки скрола</param>
        public void Initialize(int windowSize, double pageSize, double stepSize, Flags flags)
        {
            // Replaces every flag, including Hidden and Horz, with the passed value.
            ScrollFlags = flags;

            this.pageSize = pageSize;
            this.stepSize = stepSize;

            // Leaves out two SizeInPixels ends from the length the thumb can use.
            windowSize -= 2 * SizeInPixels;

            // The thumb takes pageSize/(pageSize+1) of the remaining length. For example, a
            // windowSize of 200 and a pageSize of 3 give 184 * 0.75 = 138 pixels.
            var p = pageSize / (pageSize + 1);
            windowThumbSize = (int)(p * windowSize);

            // For a positive pageSize, p is below 1, so this cap only acts on other inputs. A
            // thumb below 8 pixels is raised later, in PaintInternal.
            if (windowThumbSize > windowSize)
                windowThumbSize = windowSize;
        }

        /// <summary>Освобождение ресурсов</summary>
        public void Dispose()
        {
            if (timerRepeat != null) timerRepeat.Dispose();
        }

        /// <returns>истина если указанная точка попадает на скроллбар</returns>
        public bool IsHit(int x, int y)
        {
            // Clears the previous hot button, so a thumb hit or a miss leaves this null.
            hotButton = null;

            // The thumb is tested before the buttons, so it wins where it overlaps a track area.
            if (rThumb.Contains(x, y))
                return (true);

            // Builds fresh buttons from the current rBox and rThumb. The one kept in hotButton
            // holds the result of its own HitTest.
            var buttons = Buttons;
            for (int i = 0; i < buttons.Length; i++)
            {
                var button = buttons[i];
                if (button.HitTest(x, y))
                {
                    hotButton = button;
                    return (true);
                }
            }

            return (false);
        }

        public bool OnMouseDown(int x, int y)
        {
            // A hidden bar ignores presses, and a press that misses returns false so the owner can
            // handle it.
            if (!Visible || !IsHit(x, y))
                return false;

            BeginTrack(x, y);

            return true;
        }

        public bool OnMouseMove(int x, int y)
        {
            if (!bTracking)
                return false;

            Track(x, y);
            return true;
        }

        public bool OnMouseUp()
        {
            if (!bTracking)
                return false;

            EndTrack();
            bTracking = false;
            return true;
        }

        void timerRepeat_Tick(object sender, EventArgs args)
        {
            // A thumb drag has no hot button, so a tick does nothing.
            if (hotButton == null)
                return;

            // Paging through the track stops once the thumb has moved under the pressed point. The
            // timer keeps running until EndTrack.
            if (hotButton.IsInTrackArea() && rThumb.Contains(oldPoint))
                return;

            TimerTick();
            // The first interval is repeatDelay. After the first repeat, steps come every
            // repeatInterval.
            timerRepeat.Interval = repeatInterval;
        }

        /// <returns>Направление трекинга (для мыши подходит горизонтальный или вертикальный)</returns>
        public UITrackDirection BeginTrack(int x, int y)
        {
            // The position and point captured here are the baseline for every later Track and for
            // CancelTrack.
            oldPos = Position;
            bTracking = true;
            oldPoint = new Point(x, y);

            // A button press steps once at once, then repeats from the timer while the button is
            // held.
            if (hotButton != null)
            {
                timerRepeat = new Timer();
                timerRepeat.Interval = repeatDelay;
                timerRepeat.Tick += timerRepeat_Tick;
                // The first step happens right on the press, not after the delay.
                TimerTick();
                timerRepeat.Start();
                return UITrackDirection.None;
            }
            // Tells the caller which axis to follow for a thumb drag.
            if (Horizontal == false)
                return UITrackDirection.Vertical;

            return UITrackDirection.Horizontal;
        }

        public void Track(int x, int y)
        {
            // Button presses move the bar only through the timer, so mouse movement is ignored.
            if (hotButton != null)
                return;

            int delta;
            double newPosition;

            if (Horizontal == false)
            {
                // Moving up gives a positive delta. A vertical bar without Inverted draws position
                // 0 at the bottom, so the thumb follows the pointer.
                delta = oldPoint.Y - y;
                if ((ScrollFlags & Flags.Inverted) != Flags.None)
                    delta = -delta;
                // Pixels are divided by the free travel of the thumb. With a height of 200 and a
                // thumb of 138, the travel is 200 - 20 - 138 = 42, so a 21-pixel drag adds 0.5.
                newPosition = oldPos + ((double)delta) / ((double)(rBox.Height - 18 - 2 - windowThumbSize));
            }
            else
            {
                delta = x - oldPoint.X;
                if ((ScrollFlags & Flags.Inverted) != Flags.None)
                    delta = -delta;
                newPosition = oldPos + ((double)delta) / ((double)(rBox.Width - 18 - 2 - windowThumbSize));
            }
            // Compares the unclamped value, so dragging past an end still reports a change even
            // when the clamped position stays at 0 or 1.
            bool lChanged = newPosition != Position;
            // Clamps the position to the range from 0 to 1.
            Position = Math.Max(Math.Min(newPosition, 1.0), 0.0);

            // With DelayMove set, the owner hears of the change only from EndTrack.
            if (lChanged && (ScrollFlags & Flags.DelayMove) == Flags.None)
                owner.UpdateScrollPosition(this);
        }

        public void EndTrack()
        {
            // Sends the single delayed notification, and only if the drag ended away from where it
            // started.
            if (((ScrollFlags & Flags.DelayMove) != Flags.None) && Position != oldPos)
            {
                owner.UpdateScrollPosition(this);
            }
            bTracking = false;

            // Stops repeat stepping, so no tick can fire after the button is released.
            if (timerRepeat != null)
            {
                timerRepeat.Stop();
                timerRepeat.Dispose();
                timerRepeat = null;
            }
        }

        public bool CancelTrack()
        {
            // EndTrack can already notify the owner under DelayMove before the position is rolled
            // back here, and the rollback itself sends no notification.
            EndTrack();
            // Returns whether the position had moved, so the caller can decide whether to redraw
            // or notify.
            bool result = Position != oldPos;
            Position = oldPos;
            return result;
        }

        public bool IsTracking()
        {
            return bTracking;
        }

        void TimerTick()
        {
            if (hotButton == null)
                return;

            // The delta has a sign of ±1 from the side of the button, and the sign is flipped when
            // Inverted is set.
            double increment = hotButton.GetScrollDelta(!((ScrollFlags & Flags.Inverted) == Flags.None));
            // The track area moves by a page, and the arrow square moves by a step.
            if (hotButton.IsInTrackArea())
                increment *= pageSize;
            else
                increment *= stepSize;

            // Clamped in two steps, so the position stays between 0 and 1 whatever the size of the
            // increment.
            Position = Math.Min(Position + increment, 1.0);
            Position = Math.Max(Position, 0.0);

            // Unlike Track, this notifies even when DelayMove is set.
            if (owner != null)
                owner.UpdateScrollPosition(this);
        }

        /// <summary>Текущая позиция скролла [0.0f .. 1.0f]</summary>
        public double Position { get; set; }

        /// <summary>Координаты скроллбара</summary>
        public Rectangle Box
        {
            get {
                return rBox;
            }
        }

        /// <summary>Истина, если скроллбар горизонтальный</summary>
        public bool Horizontal
        {
            get { return (ScrollFlags & Flags.Horz) != Flags.None; }
        }

        public bool Visible
        {
            // Visible reflects only the Hidden flag. Setting it leaves the other flags untouched.
            get { return (ScrollFlags & Flags.Hidden) == Flags.None; }
            set {
                if (value)
                    ScrollFlags &= ~Flags.Hidden;
                else
                    ScrollFlags |= Flags.Hidden;
            }
        }

        /// <summary>Параметры скроллбара</summary>
        public Flags ScrollFlags
        {
            get {
                return sbFlags;
            }
            set {
                sbFlags = value;
            }
        }

        void PaintInternal(IGraphicsEx gx, Color colorBox, Color colorThumb)
        {
            bool horz = (ScrollFlags & Flags.Horz) != Flags.None;
            bool invert = ((ScrollFlags & Flags.Inverted) != Flags.None);

            // Raises the stored thumb size permanently, so the drag travel that Track uses also
            // changes after the first paint.
            if (windowThumbSize < SizeInPixels)
                windowThumbSize = SizeInPixels;

            int offset = auxButtonSizeInPixels;

            if (horz)
            {
                int lcx = rBox.Width - 18 - 2;
                // For example, a width of 200, a thumb of 138 and a Position of 0.5 give lcx = 180
                // and pos = 10 + 42 * 0.5 = 31.
                int pos = (int)(offset + (lcx - windowThumbSize) * Position);
                // Without Inverted, a horizontal thumb moves right as the position grows. With
                // Inverted, it moves from the right edge.
                int x = invert ? rBox.Right - windowThumbSize - pos : rBox.X + pos;
                rThumb = new Rectangle(x, rBox.Y + 2, windowThumbSize, 5);
            }
            else
            {
                int lcy = rBox.Height - 18 - 2;
                int pos = (int)(offset + (lcy - windowThumbSize) * Position);
                // Without Inverted, a vertical thumb is measured up from the bottom. With
                // Inverted, it is measured down from the top.
                int y = invert ? rBox.Top + pos : rBox.Bottom - windowThumbSize - pos;
                rThumb = new Rectangle(rBox.X + 2, y, 5, windowThumbSize);
            }

            var oldsmooth = gx.Smooth;
            // Draws the box and thumb with smoothing off, and restores the saved mode before the
            // arrows are drawn.
            gx.Smooth = 0;
            gx.CurrentObject = this;
            // The DrawBox flag alone decides whether the background and border are painted. The
            // border uses the thumb colour.
            if ((ScrollFlags & Flags.DrawBox) != 0)
            {
                using (var bkBrush = new SolidBrush(colorBox))
                using (var borderPen = AntiAliasedPen(colorThumb, 1f))
                {
                    gx.ExtraClass = "ScrollBar";
                    gx.PaintRectangle(bkBrush, borderPen, rBox.X, rBox.Y, rBox.Width, rBox.Height);
                    gx.ExtraClass = null;
                }
            }

            using (var thumbBrush = new SolidBrush(colorThumb))
            {
                gx.ExtraClass = "ScrollThumb";
                gx.PaintRectangle(thumbBrush, (Pen)null, rThumb.X, rThumb.Y, rThumb.Width, rThumb.Height);
                gx.ExtraClass = string.Empty;

                // Arrows are drawn with the caller's smoothing mode, and each ScrollButton.Draw
                // turns it off for its separator line.
                gx.Smooth = oldsmooth;

                var btns = Buttons;
                for (int i = 0; i < btns.Length; i++)
                {
                    ScrollButton btn = btns[i];
                    gx.ExtraClass = "ScrollArrow";
                    btn.Draw(gx, thumbBrush);
                    gx.ExtraClass = string.Empty;
                }
            }

            gx.CurrentObject = null;
            gx.ReleaseObject();
        }

        /// <summary>
        /// The box is taken by reference but only copied. Geometry for hit-testing changes only
        /// when this is called.
        /// </summary>
        public void Paint(IGraphicsEx gx, Color colorBox, Color colorThumb, ref Rectangle rBox)
        {
            this.rBox = rBox;
            PaintInternal(gx, colorBox, colorThumb);
        }

        /// <summary>
        /// Allocates two new buttons on each access, in the order top then bottom for a vertical
        /// bar and left then right for a horizontal one.
        /// </summary>
        ScrollButton[] Buttons
        {
            get {
                if ((ScrollFlags & Flags.Horz) == 0)
                    return new ScrollButton[] { new ScrollButton(rBox, rThumb, ScrollButtonSide.Top),
                            new ScrollButton(rBox, rThumb, ScrollButtonSide.Bottom) };
                else
                    return new ScrollButton[] { new ScrollButton(rBox, rThumb, ScrollButtonSide.Left),
                            new ScrollButton(rBox, rThumb, ScrollButtonSide.Right) };
            }
        }

        /// <summary>
        /// Returns a plain pen of the given width, and the caller disposes it.
        /// </summary>
        static Pen AntiAliasedPen(Color color, float penwidth)
        {
            return new Pen(color, penwidth);
        }

        /// <summary>
        /// Covers one end of the bar: a small arrow square and the track strip between that square
        /// and the thumb.
        /// </summary>
        class ScrollButton
        {
            public const int TrackInset = SizeInPixels + 1;
            Rectangle m_rParent;
            Rectangle m_rArrow;

            ScrollButtonSide m_direction;

            bool _isHot;

            public ScrollButton(Rectangle bar, Rectangle thumb, ScrollButtonSide direction)
            {
                m_direction = direction;

                switch (m_direction)
                {
                    case ScrollButtonSide.Bottom:
                        // A 6×6 arrow square at the bar's far end. The rectangle on the next line
                        // is the strip from the thumb's edge to that square.
                        m_rParent = new Rectangle(bar.X + 1, bar.Bottom - SizeInPixels + 1, SizeInPixels - 2, SizeInPixels - 2);
                        m_rArrow = new Rectangle(thumb.X, thumb.Bottom + 1, thumb.Width, bar.Bottom - (SizeInPixels + 1) - thumb.Bottom - 2);
                        break;
                    case ScrollButtonSide.Top:
                        m_rParent = new Rectangle(bar.X + 1, bar.Y + 1, SizeInPixels - 2, SizeInPixels - 2);
                        // The strip runs from just past the top button to 2 pixels above the
                        // thumb. Its height can come out zero or negative when the thumb is at the
                        // top.
                        m_rArrow = new Rectangle(thumb.X, bar.Y + TrackInset + 1, thumb.Width, thumb.Y - (bar.Y + TrackInset) - 2);
                        break;
                    case ScrollButtonSide.Left:
                        m_rParent = new Rectangle(bar.X + 1, bar.Y + 1, SizeInPixels - 3, SizeInPixels - 2);
                        m_rArrow = new Rectangle(bar.X + TrackInset + 1, thumb.Y, thumb.X - (bar.X + TrackInset) - 2, thumb.Height);
                        break;
                    case ScrollButtonSide.Right:
                        m_rParent = new Rectangle(bar.Right - SizeInPixels + 2, bar.Y + 1, SizeInPixels - 2, SizeInPixels - 2);
                        m_rArrow = new Rectangle(thumb.Right + 1, thumb.Y, bar.Right - (SizeInPixels + 1) - thumb.Right - 2, thumb.Height);
                        break;
                }
            }

            public ScrollButtonSide GetSide()
            {
                return m_direction;
            }

            /// <summary>
            /// Top and Right return +1 and Bottom and Left return -1 when not inverted. This
            /// matches PaintInternal, where position grows toward the top and toward the right.
            /// </summary>
            public int GetScrollDelta(bool invert)
            {
                int result;
                switch (m_direction)
                {
                    case ScrollButtonSide.Top:
                    case ScrollButtonSide.Right:
                        result = invert ? -1 : 1;
                        break;
                    case ScrollButtonSide.Bottom:
                    case ScrollButtonSide.Left:
                        result = invert ? 1 : -1;
                        break;
                    default:
                        result = 1;
                        break;
                }
                return result;
            }

            public void Draw(IGraphicsEx gx, Brush brush)
            {
                Point[] points;
                Rectangle rectangle;
                switch (m_direction)
                {
                    case ScrollButtonSide.Left:
                        points = new Point[3];
                        points[0] = new Point(m_rParent.X, (m_rParent.Y + m_rParent.Bottom) / 2);
                        points[1] = new Point(m_rParent.Right, m_rParent.Y);
                        points[2] = new Point(m_rParent.Right, m_rParent.Bottom);
                        rectangle = new Rectangle(m_rParent.Right + 1, m_rParent.Y, 1, SizeInPixels);
                        break;
                    case ScrollButtonSide.Bottom:
                        points = new Point[3];
                        points[0] = new Point((m_rParent.X + m_rParent.Right) / 2, m_rParent.Bottom);
                        points[1] = new Point(m_rParent.Right, m_rParent.Y);
                        points[2] = new Point(m_rParent.X, m_rParent.Y);
                        rectangle = new Rectangle(m_rParent.X, m_rParent.Y - 2, SizeInPixels, 1);
                        break;
                    case ScrollButtonSide.Right:
                        points = new Point[3];
                        points[0] = new Point(m_rParent.Right, (m_rParent.Y + m_rParent.Bottom) / 2);
                        points[1] = new Point(m_rParent.X, m_rParent.Y);
                        points[2] = new Point(m_rParent.X, m_rParent.Bottom);
                        rectangle = new Rectangle(m_rParent.X - 2, m_rParent.Y, 1, SizeInPixels);
                        break;
                    case ScrollButtonSide.Top:
                        points = new Point[3];
                        points[0] = new Point((m_rParent.X + m_rParent.Right) / 2, m_rParent.Y);
                        points[1] = new Point(m_rParent.Right, m_rParent.Bottom);
                        points[2] = new Point(m_rParent.X, m_rParent.Bottom);
                        rectangle = new Rectangle(m_rParent.X, m_rParent.Bottom + 1, SizeInPixels, 1);
                        break;
                    default:
                        points = null;
                        rectangle = Rectangle.Empty;
                        break;
                }

                // The separator line is drawn without smoothing, and the caller's mode is restored
                // for the triangle.
                SysaVo.WinForms.Internal.SmoothFlags smoothState = gx.Smooth;
                gx.Smooth = 0;
                gx.PaintRectangle(brush, (Pen)null, rectangle);
                gx.Smooth = smoothState;

                gx.ExtraClass = "ScrollArrow";
                gx.PaintPolygon(brush, (Pen)null, points);
                gx.ExtraClass = null;
            }

            public bool HitTest(int x, int y)
            {
                // A hit on the arrow square returns true with _isHot false, which TimerTick reads
                // as a step press.
                _isHot = false;
                if (m_rParent.Contains(x, y))
                    return (true);

                // A hit in the track strip sets _isHot, which selects paging by pageSize.
                _isHot = m_rArrow.Contains(x, y);

                return (_isHot);
            }

            public Rectangle GetButtonRect()
            {
                return m_rParent;
            }

            public Rectangle GetTrackRect()
            {
                return m_rArrow;
            }

            /// <summary>
            /// Holds the result of the last HitTest, not the current pointer position.
            /// </summary>
            public bool IsInTrackArea()
            {
                return _isHot;
            }
        }

        /// <summary>
        /// Marks the bar as hot (pointer over it) for the next paint of <paramref name="owner"/>.
        /// </summary>
        internal void b(DravoTec.WinForms.SeriesPainter painter, object owner, bool hot)
        {
            isHotBar = hot;
        }

        /// <summary>Whether the pointer is over the bar.</summary>
        internal bool IsHotBar
        {
            get { return isHotBar; }
        }

        /// <summary>
        /// Read through IsHotBar and set by the method above. Scrolling and painting here do not
        /// read it.
        /// </summary>
        private bool isHotBar;

        /// <summary>
        /// Bit flags that can be combined. Horz, Inverted and DelayMove change how tracking maps
        /// and reports positions, and Hidden is toggled through Visible.
        /// </summary>
        [System.Flags]
        public enum Flags
        {
            None = 0,
            /// <summary>Horizontal scroll, otherwise vertical</summary>
            Horz = 1,
            DrawBox = 2,
            Inverted = 4,
            /// <summary>Scroll bar hidden</summary>
            Hidden = 8,
            /// <summary>Delay graph update during scroll</summary>
            DelayMove = 16
        }

        enum ScrollButtonSide
        {
            Top = 0,
            Bottom = 1,
            Left = 2,
            Right = 3
        }
    }
}
