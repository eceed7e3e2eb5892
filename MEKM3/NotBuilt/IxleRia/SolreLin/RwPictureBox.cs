/*
 * Shows a grayed copy of its image while disabled. Assigning Image stores the original and builds
 * the gray version once, and Enabled changes swap which of the two the base PictureBox displays.
 * Image returns the original in both states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
    {
    public class RwPictureBox : PictureBox
        {
        protected Image DisabledImage;
        protected Image EnabledImage;

        /// <summary>
        /// Hides the base property, so setting Image through a PictureBox reference skips the gray
        /// copy.
        /// </summary>
        public new Image Image
            {
            get
                {
                return EnabledImage;
                }
            set
                {
                if (value != null)
                    {
                    EnabledImage = value;
                    // The gray copy is drawn against BackColor as it is at assignment time; a
                    // later BackColor change does not rebuild it.
                    DisabledImage = GrayImage(value);
                    if (this.Enabled)
                        base.Image = EnabledImage;
                    else
                        base.Image = DisabledImage;
                    }
                else
                    {
                    EnabledImage = value;
                    DisabledImage = value;
                    base.Image = value;
                    }
                }
            }
        protected override void OnEnabledChanged(EventArgs e)
            {
            base.OnEnabledChanged(e);
            if (this.Enabled)
                base.Image = EnabledImage;
            else
                base.Image = DisabledImage;
            this.Invalidate();
            }

        protected Image GrayImage(Image image)
            {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                {
                ControlPaint.DrawImageDisabled(g, image, 0, 0, this.BackColor);
                }
            return bitmap;
            }
        }
    }
