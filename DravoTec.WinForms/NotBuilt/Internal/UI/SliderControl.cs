/*
 * A fixed-size slider built from a value label, a decrease picture button, an embedded scroll bar
 * and an increase picture button. The scroll bar's scale is mapped linearly onto the range from
 * Value() to Maximum(): CurrentPosition converts from the scroll bar, and SetPosition clamps a
 * value and converts it back. Button clicks move the position by Step(). When the scroll bar
 * reports a change, the label is refreshed and the handlers added through AddValueChanged are
 * called. Button images come from one icon strip and are chosen again on hover, press, release,
 * theme change and every invalidation.
 */
namespace DravoTec.WinForms.Internal.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;
    using DravoTec.WinForms.Properties;

    internal class SliderControl : UserControl
    {
        private ExpandState theme;
        private int minimum;
        private int maximum = 100;
        private ImageList icons = null;
        private EventHandler valueChanged;
        private IContainer components;
        private af scrollBar;
        private int step;
        private Label valueLabel;
        private PictureBox increaseButton;
        private PictureBox decreaseButton;

        public SliderControl()
        {
            // An 18x18 ImageSize makes AddStrip cut the strip into 18-pixel-wide images, in the
            // order that GetButtonImage's index sums expect.
            this.icons = new ImageList();
            this.icons.ImageSize = new Size(0x12, 0x12);
            this.icons.Images.AddStrip(Resources.SliderIconStrip);
            // Set before InitializeComponent because it needs no child control; the label text,
            // the scroll bar handler and the images must come after it.
            this.SetStep(10);
            this.InitializeComponent();
            this.valueLabel.Text = this.CurrentPosition().ToString();
            this.scrollBar.a(new EventHandler(this.OnScrollBarValueChanged));
            this.UpdateButtonImages();
            this.Invalidate();
        }

        private void UpdateButtonImages()
        {
            this.increaseButton.Image = this.GetButtonImage(VisibilityState.Visible, this.Theme(), SortMode.Default);
            this.decreaseButton.Image = this.GetButtonImage(VisibilityState.Hidden, this.Theme(), SortMode.Default);
        }

        private void OnScrollBarValueChanged(object sender, EventArgs e)
        {
            // The label is refreshed before subscribers run, so a handler reading it sees the new
            // position.
            this.valueLabel.Text = this.CurrentPosition().ToString();
            if(this.valueChanged != null)
            {
                this.valueChanged(sender, e);
            }
        }

        /// <summary>
        /// Hovering shows the Ascending image. Pressing switches to Descending, releasing goes back
        /// to Ascending, and leaving restores Default.
        /// </summary>
        private void OnIncreaseMouseEnter(object sender, EventArgs e)
        {
            this.increaseButton.Image = this.GetButtonImage(VisibilityState.Visible, this.Theme(), SortMode.Ascending);
        }

        private void OnDecreaseMouseEnter(object sender, EventArgs e)
        {
            this.decreaseButton.Image = this.GetButtonImage(VisibilityState.Hidden, this.Theme(), SortMode.Ascending);
        }

        private void OnIncreaseMouseLeave(object sender, EventArgs e)
        {
            this.increaseButton.Image = this.GetButtonImage(VisibilityState.Visible, this.Theme(), SortMode.Default);
        }

        private void OnDecreaseMouseLeave(object sender, EventArgs e)
        {
            this.decreaseButton.Image = this.GetButtonImage(VisibilityState.Hidden, this.Theme(), SortMode.Default);
        }

        private void OnIncreaseMouseDown(object sender, MouseEventArgs e)
        {
            // SetPosition clamps, so with Maximum 100, position 95 and step 10 the request for 105
            // lands on 100.
            this.SetPosition(this.CurrentPosition() + this.Step());
            this.increaseButton.Image = this.GetButtonImage(VisibilityState.Visible, this.Theme(), SortMode.Descending);
        }

        private void OnDecreaseMouseDown(object sender, MouseEventArgs e)
        {
            this.SetPosition(this.CurrentPosition() - this.Step());
            this.decreaseButton.Image = this.GetButtonImage(VisibilityState.Hidden, this.Theme(), SortMode.Descending);
        }

        private void OnIncreaseMouseUp(object sender, MouseEventArgs e)
        {
            this.increaseButton.Image = this.GetButtonImage(VisibilityState.Visible, this.Theme(), SortMode.Ascending);
        }

        private void OnDecreaseMouseUp(object sender, MouseEventArgs e)
        {
            this.decreaseButton.Image = this.GetButtonImage(VisibilityState.Hidden, this.Theme(), SortMode.Ascending);
        }

        /// <summary>
        /// The strip index is the plain sum of the three enum values, so the strip's order must
        /// give each direction, state and theme combination its own slot.
        /// </summary>
        private Image GetButtonImage(VisibilityState direction, ExpandState theme, SortMode state)
        {
            return this.icons.Images[((int) direction) + ((int) state) + ((int) theme)];
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The requested width and height are ignored, so the control always stays 184 by 28
            // pixels, matching the layout in InitializeComponent.
            base.SetBoundsCore(x, y, 0xb8, 0x1c, specified);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // Runs on every invalidation, so the Invalidate calls in SetValue and SetMaximum also
            // refresh the button images.
            this.UpdateButtonImages();
            base.OnInvalidated(e);
        }

        internal ExpandState Theme()
        {
            return this.theme;
        }

        internal void SetTheme(ExpandState value)
        {
            this.theme = value;
            this.UpdateButtonImages();
        }

        /// <summary>
        /// Despite the field name, this value serves as the lower bound of the range in
        /// CurrentPosition and SetPosition.
        /// </summary>
        public int Value()
        {
            return this.minimum;
        }

        public void SetValue(int value)
        {
            this.minimum = value;
            this.Invalidate();
        }

        public int Maximum()
        {
            return this.maximum;
        }

        public void SetMaximum(int value)
        {
            this.maximum = value;
            this.Invalidate();
        }

        public int Step()
        {
            return this.step;
        }

        public void SetStep(int value)
        {
            this.step = value;
        }

        public int CurrentPosition()
        {
            // num is range units per scroll bar unit. With Value 10, Maximum 60 and g() - h() of
            // 100, num is 0.5, so f() of 40 reads as 40 * 0.5 + 10 = 30, and the int cast
            // truncates.
            double num = ((double) (this.Maximum() - this.Value())) / ((double) (this.scrollBar.g() - this.scrollBar.h()));
            return (int) ((this.scrollBar.f() * num) + this.Value());
        }

        public void SetPosition(int value)
        {
            // Out-of-range requests are pulled back to the nearest bound before conversion.
            if (value < this.Value())
            {
                value = this.Value();
            }
            else if (value > this.Maximum())
            {
                value = this.Maximum();
            }
            // This is the inverse of CurrentPosition. With the same numbers num is 2, so position
            // 30 becomes 30 * 2 - 10 * 2 = 40 for c().
            double num = ((double) (this.scrollBar.g() - this.scrollBar.h())) / ((double) (this.Maximum() - this.Value()));
            this.scrollBar.c((int) ((value * num) - (this.Value() * num)));
        }

        public void AddValueChanged(EventHandler handler)
        {
            EventHandler previous;
            // Lock-free add: the combined delegate is stored only if the field still holds the
            // value read; otherwise the loop retries with the newer value, so concurrent adds and
            // removes are not lost.
            EventHandler current = this.valueChanged;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler) Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref this.valueChanged, combined, previous);
            }
            while (current != previous);
        }

        public void RemoveValueChanged(EventHandler handler)
        {
            EventHandler previous;
            EventHandler current = this.valueChanged;
            do
            {
                previous = current;
                // Removing the last handler leaves the field null, which OnScrollBarValueChanged
                // checks before invoking.
                EventHandler removed = (EventHandler) Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref this.valueChanged, removed, previous);
            }
            while (current != previous);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The children sit left to right inside 184 pixels: the label at x 0, the decrease button
        /// at 35, the scroll bar at 60 with width 95, and the increase button at 161.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueLabel = new Label();
            this.decreaseButton = new PictureBox();
            this.increaseButton = new PictureBox();
            this.scrollBar = new af();
            this.decreaseButton.BeginInit();
            this.increaseButton.BeginInit();
            base.SuspendLayout();
            this.valueLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.valueLabel.ForeColor = SystemColors.ControlText;
            this.valueLabel.Location = new Point(0, 5);
            this.valueLabel.Name = "label1";
            this.valueLabel.Size = new Size(0x23, 0x12);
            this.valueLabel.TabIndex = 4;
            this.valueLabel.TextAlign = ContentAlignment.MiddleRight;
            this.decreaseButton.Cursor = Cursors.Hand;
            this.decreaseButton.Location = new Point(0x23, 5);
            this.decreaseButton.Name = "pictureBox2";
            this.decreaseButton.Size = new Size(0x13, 0x14);
            this.decreaseButton.TabIndex = 6;
            this.decreaseButton.TabStop = false;
            this.decreaseButton.MouseDown += new MouseEventHandler(this.OnDecreaseMouseDown);
            this.decreaseButton.MouseEnter += new EventHandler(this.OnDecreaseMouseEnter);
            this.decreaseButton.MouseLeave += new EventHandler(this.OnDecreaseMouseLeave);
            this.decreaseButton.MouseUp += new MouseEventHandler(this.OnDecreaseMouseUp);
            this.increaseButton.Cursor = Cursors.Hand;
            this.increaseButton.Location = new Point(0xa1, 5);
            this.increaseButton.Name = "pictureBox1";
            this.increaseButton.Size = new Size(0x13, 0x14);
            this.increaseButton.TabIndex = 5;
            this.increaseButton.TabStop = false;
            this.increaseButton.MouseDown += new MouseEventHandler(this.OnIncreaseMouseDown);
            this.increaseButton.MouseEnter += new EventHandler(this.OnIncreaseMouseEnter);
            this.increaseButton.MouseLeave += new EventHandler(this.OnIncreaseMouseLeave);
            this.increaseButton.MouseUp += new MouseEventHandler(this.OnIncreaseMouseUp);
            this.scrollBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.scrollBar.Cursor = Cursors.Hand;
            this.scrollBar.b(true);
            this.scrollBar.Location = new Point(60, 3);
            this.scrollBar.b(100);
            this.scrollBar.a(0);
            this.scrollBar.Name = "embeddedScrollBar1";
            this.scrollBar.Size = new Size(0x5f, 0x17);
            this.scrollBar.TabIndex = 3;
            this.scrollBar.Text = "embeddedScrollBar1";
            this.scrollBar.c(100);
            base.Controls.Add(this.decreaseButton);
            base.Controls.Add(this.increaseButton);
            base.Controls.Add(this.valueLabel);
            base.Controls.Add(this.scrollBar);
            base.Name = "Slider";
            base.Size = new Size(0xb8, 0x1c);
            this.decreaseButton.EndInit();
            this.increaseButton.EndInit();
            base.ResumeLayout(false);
        }
    }
}
