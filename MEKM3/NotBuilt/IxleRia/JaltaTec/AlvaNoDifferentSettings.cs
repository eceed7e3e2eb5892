/*
 * Extends AlvaNo with an extra different-settings state that is not one of its items and is shown
 * with its own text, image, colour and font. Setting SelectedIndex to -2 or SelectedValue to
 * DifferentSettingsValue enters the state and clears the base selection. While it lasts,
 * SelectedIndex, SelectedValue and Text report the special values. Selecting a real item, in code
 * or through the base control, leaves the state, and OnDrawItem paints the special text and image
 * in place of the empty selection.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.JaltaTec
{
    public class AlvaNoDifferentSettings : AlvaNo
    {
        private System.Drawing.Image differentSettingsImage = null;
        private System.Drawing.Font differentSettingsFont = null;

        /// <summary>
        /// True while the control shows the different-settings state, during which the base
        /// selection is -1.
        /// </summary>
        private bool differentSettings = false;
        private string differentSettingsText = "#########";
        /// <summary>
        /// Returned by SelectedValue in that state and recognised by its setter, so a value equal
        /// to it is always taken as the special state and never as an item.
        /// </summary>
        private System.Guid differentSettingsValue = new System.Guid("{955DC67D-2DB2-4478-B3A3-8E3A9DF72482}");
        private System.Drawing.Color differentSettingsForeColor = System.Drawing.Color.Empty;


        public AlvaNoDifferentSettings()
            : base() { }




        public System.Guid DifferentSettingsValue
        {
            get { return differentSettingsValue; }
            set { differentSettingsValue = value; }
        }

        public System.Drawing.Image DifferentSettingsImage
        {
            get { return differentSettingsImage; }
            set { differentSettingsImage = value; }
        }

        public string DifferentSettingsText
        {
            get { return differentSettingsText; }
            set { differentSettingsText = value; }
        }

        public System.Drawing.Color DifferentSettingsForeColor
        {
            get { return differentSettingsForeColor; }
            set { differentSettingsForeColor = value; }
        }

        public System.Drawing.Font DifferentSettingsFont
        {
            get { return differentSettingsFont; }
            set { differentSettingsFont = value; }
        }


        /// <summary>
        /// Declared new rather than override, so code that holds the control as its base type reads
        /// and sets the base SelectedIndex and never sees -2.
        /// </summary>
        public new int SelectedIndex
        {
            get
            {
                if (differentSettings)
                    return -2;
                else
                    return base.SelectedIndex;
            }
            set
            {
                // -2 enters the special state with no base item selected; any other value,
                // including -1, leaves it.
                if (value == -2)
                {
                    differentSettings = true;
                    base.SelectedIndex = -1;
                    this.Invalidate();
                }
                else
                {
                    differentSettings = false;
                    base.SelectedIndex = value;
                    this.Invalidate();
                }
            }
        }



        public override System.Guid SelectedValue
        {
            get
            {
                if (differentSettings)
                    return DifferentSettingsValue;
                // Outside the special state an empty base selection reads as Guid.Empty without
                // asking the base.
                if (base.SelectedIndex == -1)
                    return System.Guid.Empty;

                return base.SelectedValue;
            }
            set
            {
                if (value == DifferentSettingsValue)
                {
                    differentSettings = true;
                    base.SelectedIndex = -1;
                    this.Invalidate();
                }
                else if (value == System.Guid.Empty)
                {
                    differentSettings = false;
                    base.SelectedIndex = -1;
                    this.Invalidate();
                }
                else
                {
                    // Any other value is passed to the base, and the special state is dropped even
                    // if the base finds no matching item.
                    differentSettings = false;
                    base.SelectedValue = value;
                }
            }
        }



        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Only a real item at index 0 or above ends the special state. The setters set the
            // flag before moving the base index to -1, and this check keeps the flag because that
            // index is negative.
            if (base.SelectedIndex >= 0)
            {
                this.differentSettings = false;
            }
            base.OnSelectedIndexChanged(e);
        }



        public override string Text
        {
            get
            {
                // In the special state Text reports DifferentSettingsText; setting Text still goes
                // to the base unchanged.
                if (this.differentSettings)
                    return DifferentSettingsText;
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }


        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Custom drawing applies only to the entry with a negative index while in the special
            // state; every other item uses the base drawing.
            if (e.Index < 0 && differentSettings)
            {
                e.DrawBackground();
                e.DrawFocusRectangle();
                Color fc = DifferentSettingsForeColor.IsEmpty ? e.ForeColor : DifferentSettingsForeColor;
                Font fn = (DifferentSettingsFont != null) ? DifferentSettingsFont : e.Font;
                // Text height plus one pixel, used to centre the text vertically: with fh 15 in
                // 20-pixel bounds the text starts (20 - 15) / 2 = 2 pixels below the top.
                int fh = (int)(fn.GetHeight(e.Graphics) + 1);
                Brush br;
                // When disabled, the system brush is used, and that one must not be disposed.
                if (this.Enabled)
                    br = new SolidBrush(fc);
                else
                    br = SystemBrushes.GrayText;


                if (imgs == null)
                {
                    if (fh < e.Bounds.Height)
                        e.Graphics.DrawString(DifferentSettingsText, fn, br, e.Bounds.Left, e.Bounds.Top + ((e.Bounds.Height - fh) / 2));
                    else
                        e.Graphics.DrawString(DifferentSettingsText, fn, br, e.Bounds.Left, e.Bounds.Top);
                    if (br != SystemBrushes.GrayText) br.Dispose();
                    return;
                }


                //Draw text after counting rectangle
                int imgsize;
                // The image square follows the font height when autoFitImages is set; for example,
                // fh 15 with rowMargin 3 and imagePadding 1 gives 15 + 2 * 2 = 19, and otherwise
                // it is the image list's height.
                if (this.autoFitImages)
                    imgsize = fh + (this.rowMargin - this.imagePadding) * 2;
                else
                    imgsize = imgs.ImageSize.Height;
                if (DifferentSettingsImage != null)
                {
                    if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                    {
                        if (imgsize > e.Bounds.Height)
                            imgsize = e.Bounds.Height;
                    }

                    Rectangle rc;
                    if (imgsize < e.Bounds.Height)
                        rc = new Rectangle(e.Bounds.Left, e.Bounds.Top + ((e.Bounds.Height - imgsize) / 2), imgsize, imgsize);
                    else
                        rc = new Rectangle(e.Bounds.Left, e.Bounds.Top, imgsize, imgsize);
                    // When disabled, the image is first drawn on a window-coloured square, then
                    // drawn using only the black (K) output channel with gamma 0.65 for a grey
                    // look.
                    if (!Enabled)
                    {
                        using (Bitmap bitmap = new Bitmap(imgsize, imgsize))
                        {
                            using (Graphics graphics = Graphics.FromImage(bitmap))
                            {
                                graphics.FillRectangle(SystemBrushes.Window, 0, 0, imgsize, imgsize);
                                graphics.DrawImage(DifferentSettingsImage, 0, 0, imgsize, imgsize);
                            }

                            System.Drawing.Imaging.ImageAttributes IA = new System.Drawing.Imaging.ImageAttributes();
                            IA.SetOutputChannel(System.Drawing.Imaging.ColorChannelFlag.ColorChannelK);
                            IA.SetGamma(0.65f);
                            e.Graphics.DrawImage(bitmap, rc, 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, IA);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(DifferentSettingsImage, rc.Left, rc.Top, imgsize, imgsize);
                    }
                }
                // The text is shifted right by imgsize even when DifferentSettingsImage is null,
                // leaving an empty gap of that width before it.
                if (fh < e.Bounds.Height)
                    e.Graphics.DrawString(DifferentSettingsText, fn, br, e.Bounds.Left + imgsize, e.Bounds.Top + ((e.Bounds.Height - fh) / 2));
                else
                    e.Graphics.DrawString(DifferentSettingsText, fn, br, e.Bounds.Left + imgsize, e.Bounds.Top);
                if (br != SystemBrushes.GrayText) br.Dispose();
            }
            else
                base.OnDrawItem(e);
        }


    }
}
