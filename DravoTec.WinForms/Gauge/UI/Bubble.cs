/*
 * Animates a chain of translucent labelled ellipses that drift across a WinForms control. Each
 * Bubble has its own 40 ms timer: every tick moves it one pixel, and once it has fully left the
 * control it re-enters from a new edge. After 100 ticks, a bubble with depth above zero creates
 * one child bubble of depth one less. Static counters shared by all instances set each new start's
 * direction, colour and text, so bubbles differ from each other. The owning control must call Draw
 * from its paint code, and Dispose stops the timers of the whole chain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.UI
{
    /// <summary>
    /// Class used to draw an animated easter egg
    /// </summary>
    class Bubble : IDisposable
    {
        private const int BubbleWidth = 150;
        private const int BubbleHeight = 50;
        private const int Step = 1;

        private Color fillColor;
        private Color textColor;

        private int fontSize;
        private int direction;
        private Rectangle bounds;
        private string text;

        private IUiSurface timer;

        private int ticks;
        private int depth;

        private readonly Control control;
        private Bubble child;
        /// <summary>
        /// Shared by every instance and advanced on every Restart, so parents and children pick
        /// consecutive entries rather than the same one.
        /// </summary>
        private static int nextIndex;
        private static int count;
        private static int nextDirection;

        private readonly string[] names;

        /// <summary>
        /// Indexed with nextIndex, which wraps at names.Length, so this array must have at least as
        /// many entries as names (six each).
        /// </summary>
        private readonly Color[] colors = new Color[]
			                             {
			                                 Color.FromArgb(128, 81, 121, 214), Color.FromArgb(128, Color.Olive), Color.FromArgb(128, Color.LightBlue),
			                                 Color.FromArgb(128, Color.Salmon), Color.FromArgb(128, Color.PaleGoldenrod), Color.FromArgb(128, Color.Orange)
			                             };


        public Bubble(Control control, int depth)
        {
            AssemblyMetadata metadata = new AssemblyMetadata(this.GetType().Assembly);
            this.names = new [] {metadata.GetProduct(), "AnnaK", "BenT", "ClaraM", "DavidS", "EvaL" };
            this.depth = depth;
            this.control = control;
            this.bounds = new Rectangle(0, 0, 150, 50);
            // Restart reads the old bounds' width and height for the off-screen start, which is
            // why bounds is set just above before this call.
            this.Restart();
            // BubbleTimer.Reset calls Start, so ticks begin on the UI message loop every 40 ms.
            this.timer = new BubbleTimer(this.OnTick, 40);
            this.timer.Reset();
        }

        private void Restart()
        {
            this.ticks = 0;
            var random = new Random();
            // Directions cycle 0 to 3 across all bubbles: 0 enters from the left moving right, 1
            // from the top moving down, 2 from the right moving left, 3 from the bottom moving up.
            this.direction = nextDirection;
            switch (this.direction)
            {
                case 0:
                    // Vertical start is random in [0, Height-50); a 200 pixel tall control gives 0
                    // to 149, keeping the whole ellipse inside.
                    this.bounds = new Rectangle(-this.bounds.Width, random.Next(Math.Max(0, this.control.Height - 50)), 150, 50);
                    break;
                case 1:
                    // The random bound is kept at zero or above when the control is narrower than
                    // 150 pixels (or shorter than 50), so the bubble then starts at the edge.
                    this.bounds = new Rectangle(random.Next(Math.Max(0, this.control.Width - 150)), -this.bounds.Height, 150, 50);
                    break;
                case 2:
                    this.bounds = new Rectangle(this.control.Width, random.Next(Math.Max(0, this.control.Height - 50)), 150, 50);
                    break;
                case 3:
                    this.bounds = new Rectangle(random.Next(Math.Max(0, this.control.Width - 150)), this.control.Height, 150, 50);
                    break;
            }
            this.fillColor = this.colors[nextIndex];
            this.textColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            // Only the entry at index 0, taken from the product metadata, gets the 8 point font;
            // the others use 16.
            this.fontSize = nextIndex == 0 ? 8 : 16;
            this.text = this.names[nextIndex];
            nextIndex = (nextIndex + 1)%this.names.Length;
            count++;
            nextDirection = (nextDirection + 1)%4;
        }

        private void OnTick(object sender, EventArgs e)
        {
            // The child is created once, about four seconds after this bubble starts, and is never
            // cleared, even when this bubble restarts.
            if (this.depth > 0 && this.child == null && this.ticks == 100)
            {
                this.child = new Bubble(this.control, this.depth - 1);
            }
            Rectangle visible = Rectangle.Intersect(this.control.ClientRectangle, this.bounds);
            // The start position is flush against an edge, so the overlap there is a zero-width
            // strip and is not empty; Intersect yields Rectangle.Empty only once the bubble has
            // moved fully past the far edge.
            if (visible.IsEmpty)
            {
                this.Restart();
                this.control.Refresh();
                return;
            }
            this.ticks++;
            switch (this.direction)
            {
                case 0:
                    this.bounds.X += 1;
                    break;
                case 1:
                    this.bounds.Y += 1;
                    break;
                case 2:
                    this.bounds.X -= 1;
                    break;
                case 3:
                    this.bounds.Y -= 1;
                    break;
            }
            // Only the deepest bubble repaints on each tick; its ancestors have still moved, and
            // one Refresh draws them all because Draw recurses through the chain.
            if (this.child == null)
            {
                this.control.Refresh();
            }
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            int x1, y1, x2, y2;
            // Sets a tail line behind the bubble, opposite its motion, half the control's width or
            // height long; for direction 0 it runs from Left-Width/2 to Left at the vertical
            // centre.
            switch (this.direction)
            {
                case 0:
                    x1 = this.bounds.Left - (this.control.Width/2);
                    y1 = (this.bounds.Top + this.bounds.Bottom)/2;
                    x2 = this.bounds.Left;
                    y2 = y1;
                    break;
                case 1:
                    x1 = (this.bounds.Left + this.bounds.Right)/2;
                    y1 = this.bounds.Top - (this.control.Height/2);
                    x2 = x1;
                    y2 = this.bounds.Top;
                    break;
                case 2:
                    x1 = this.bounds.Right;
                    y1 = (this.bounds.Top + this.bounds.Bottom)/2;
                    x2 = this.bounds.Right + (this.control.Width/2);
                    y2 = y1;
                    break;
                case 3:
                    x1 = (this.bounds.Left + this.bounds.Right)/2;
                    y1 = this.bounds.Bottom + (this.control.Height/2);
                    x2 = x1;
                    y2 = this.bounds.Bottom;
                    break;
                default:
                    x1 = 0;
                    y1 = 0;
                    x2 = 0;
                    y2 = 0;
                    break;
            }
            using (var pen = new Pen(this.fillColor, 3f))
            {
                using (var fillBrush = new SolidBrush(this.fillColor))
                {
                    graphics.FillEllipse(fillBrush, this.bounds);
                    graphics.DrawEllipse(pen, this.bounds);
                    graphics.DrawLine(pen, x1, y1, x2, y2);
                }
            }
            using (var textBrush = new SolidBrush(this.textColor))
            {
                using (var font = new System.Drawing.Font("Arial", (float) this.fontSize, FontStyle.Bold))
                {
                    using (var format = new StringFormat())
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Center;
                        graphics.DrawString(this.text, font, textBrush, this.bounds, format);
                    }
                }
            }
            // The child is painted after its parent, so descendants appear on top.
            if (this.child != null)
            {
                this.child.Draw(graphics);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Stops and disposes the timer; the interval value passed has no further effect once
            // the timer is disposed.
            this.timer.SetState(1, true);
            if (this.child != null)
            {
                this.child.Dispose();
            }
        }

        #endregion
    }
}
