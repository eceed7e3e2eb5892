/*
 * An owner-drawn menu-style row that shows an option's image and text and carries its value as an
 * untyped object. Setting Image or Text re-measures the control, so its size always reflects its
 * current content. Mouse move and leave toggle a hover flag whose setter invalidates, and OnPaint
 * then picks the highlighted or plain background and border. After the background, painting goes
 * either to the OwnerPaint delegate or to the built-in layout of image, separator line and
 * centered text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal.UI
{
    public class DropDownButtonItem : Control
    {
        private bool _hovered;
        private Image _image;
        private object _value;

        /// <summary>
        /// When set, this replaces the built-in image and text drawing, but the background and
        /// hover border are still painted before it is called.
        /// </summary>
        public DropDownButtonItem.CustomDropDownButtonItemPaintDelegate OwnerPaint;

        /// <summary>
        /// Value has no side effects, while Image and Text each resize the control, so the final
        /// size comes from the pass run after Text is set.
        /// </summary>
        public DropDownButtonItem(DropDownButtonOption value)
        {
            this.Value = value.Value;
            this.Image = value.Image;
            this.Text = value.Text;
        }

        internal bool Hovered
        {
            get
            {
                return this._hovered;
            }
            set
            {
                this._hovered = value;
                // Invalidate queues a repaint so OnPaint redraws with the new background and
                // border.
                base.Invalidate();
            }
        }
        /// <summary>
        /// The check avoids invalidating on every move.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (!this.Hovered)
            {
                
                this.Hovered = true;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Like OnMouseMove, only a real change is written, so leaving an unhovered item causes
            // no repaint.
            if (this.Hovered)
            {

                this.Hovered = false;
            }

            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
   
            if (this.Hovered)
            {
                graphics.Clear(MenuColors.MenuBackHighlighted);
            }
            else
            {
                graphics.Clear(MenuColors.MenuBackNotSelected);
            }

            if (this.Hovered)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(MenuColors.MenuBorderHighlighted))
                {
                    try
                    {
                        Rectangle clipRectangle = e.ClipRectangle;
                        // DrawRectangle covers width + 1 by height + 1 pixels, so shrinking by one
                        // keeps the right and bottom edges inside the clip area.
                        clipRectangle.Height--;
                        clipRectangle.Width--;
                        graphics.DrawRectangle(pen, clipRectangle);
                    }
                    finally
                    {
                        if (pen != null)
                        {
                            pen.Dispose();
                        }
                    }
                }
            }

            if (this.OwnerPaint != null)
            {
                this.OwnerPaint(e);
                // Returning here skips the default image and text drawing entirely.
                return;
            }

            // left is the running x position, starting after 4 px of padding.
            int left = 4;
            if (this._image != null)
            {
                int top = 4;
                // The image is centered only when the control is taller than it, e.g. Height 30
                // and image 16 give top 15 - 8 = 7; otherwise it sits at 4.
                if (base.Height > this._image.Height)
                {
                    top = base.Height / 2 - this._image.Height / 2;
                }
                graphics.DrawImage(this._image, left, top);
                left += this._image.Width;
                // The separator is drawn only when text follows an image: 12 px gap, line, 8 px
                // gap; with a 16 px image the line is at x 32 and the text starts at 40.
                if (!string.IsNullOrEmpty(this.Text))
                {
                    left += 12;
                    graphics.DrawLine(System.Drawing.SystemPens.ControlText, new System.Drawing.Point(left, 4), new System.Drawing.Point(left, base.Height - 4));
                    left += 8;
                }
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                // The text is drawn in a rectangle of exactly its measured size, vertically
                // centered on the control.
                SizeF sizeF = graphics.MeasureString(this.Text, ControlStyleUtils.UIFont);
                graphics.DrawString(this.Text, ControlStyleUtils.UIFont, System.Drawing.SystemBrushes.ControlText, new RectangleF(new PointF((float)left, this.Height / 2 - sizeF.Height / 2f), sizeF));
            }
        }

        private void AdjustSize()
        {
            Graphics g = null;
            Bitmap measureBitmap = null;
            // A throwaway 1x1 bitmap supplies a Graphics only when there is text; a null Graphics
            // tells both adjusters to skip text measurement, and both objects are disposed in
            // finally.
            if (!string.IsNullOrEmpty(this.Text))
            {
                measureBitmap = new Bitmap(1, 1);
                g = Graphics.FromImage(measureBitmap);
            }
            try
            {
                this.AdjustWidth(g);
                this.AdjustHeight(g);
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
                if (measureBitmap != null)
                {
                    measureBitmap.Dispose();
                }
            }
        }

        private void AdjustHeight(Graphics g)
        {
            int imageHeight = 0;
            if (this._image != null)
            {
                // Adds 4 px above and below the image; the final height is the larger of the image
                // and text heights, or 0 with neither.
                imageHeight = 8 + this._image.Height;
            }

            int textHeight = 0;
            if (g != null)
            {
                SizeF sizeF = g.MeasureString(Text, ControlStyleUtils.UIFont);
                textHeight = (int)sizeF.Height + 8;
            }

            base.Height = Math.Max(imageHeight, textHeight);
        }

        private void AdjustWidth(Graphics g)
        {
            // Width is 4 padding, plus image width, plus 20 and the text width when there is text,
            // plus 8; e.g. image 16 and text 50 give 4 + 16 + 20 + 50 + 8 = 98.
            Width = 4;
            if (this._image != null)
            {
                int img= _image.Width;
                Width += img;
            }
            
            if (g != null)
            {
                Width += 20;
                int width = Width;
                SizeF sizeF = g.MeasureString(Text, Font);
                Width = width + (int)sizeF.Width;
            }

            Width += 8;
        }

        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        public Image Image
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
                this.AdjustSize();
            }
        }

        public string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.AdjustSize();
            }
        }

        /// <summary>
        /// The handler gets the control's own PaintEventArgs, so it draws on the same Graphics
        /// after the background.
        /// </summary>
        public delegate void CustomDropDownButtonItemPaintDelegate(PaintEventArgs e);
    }
}
