/*
 * Paints an int cell value either as a progress bar built from the Bitmaps bar images or as an
 * image and text taken from the owning column's special-value table. StretchProgressBar stretches
 * the four bar images to the column width, and they are cached in static fields shared by every
 * cell, keyed only by the last width seen. A getter that finds a different width drops all four
 * and rebuilds the one it was asked for. Paint picks an image by the sign and size of the value,
 * overlays the filled part onto a copy of a gray image, and scales that copy into the cell. The
 * cell is read-only, and its three settings survive cloning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewProgressCell
        : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Shared by every instance and tied to LastWidth, so cells in columns of different widths
        /// trigger a rebuild each time the width seen alternates.
        /// </summary>
        protected static Bitmap progressBarImage = null;
        protected static Bitmap progressBarImageGray = null;
        protected static Bitmap progressBarTimeoutImage = null;
        protected static Bitmap progressBarTimeoutImageGray = null;
        /// <summary>
        /// Size of the source bitmap. Both stretching and the preferred width fall back to it.
        /// </summary>
        protected static int OriginalWidth = Bitmaps.ProgressBarImage48.Width;
        protected static int OriginalHeight = Bitmaps.ProgressBarImage48.Height;

        /// <summary>
        /// For either maximum, zero or less means no limit. Max is the value that counts as full.
        /// </summary>
        protected int progressbarMaxHeight = -1;
        protected int max = 100;
        protected int progressBarMaxWidth = -1;

        protected static int LastWidth = 0;

        public RwDataGridViewProgressCell()
        {
        }

        public override bool ReadOnly
        {
            get => base.ReadOnly;
            set
            {
                if (!value)
                {
                    throw new Exception("Only ReadOnly Mode allowed!");
                }
                else
                {
                    base.ReadOnly = value;
                }
            }
        }


        public override Type ValueType => typeof(int);

        /// <summary>
        /// New rows start at 0, which Paint shows as the empty gray bar.
        /// </summary>
        public override object DefaultNewRowValue => 0;

        
        public int ProgressBarMaxHeight
        {
            get => progressbarMaxHeight;
            set => progressbarMaxHeight = value;
        }

        public int Max
        {
            get => max;
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(Max));
                }
                else
                {
                    max = value;
                }
            }
        }

        public int ProgressBarMaxWidth
        {
            get => progressBarMaxWidth;
            set => progressBarMaxWidth = value;
        }

        /// <summary>
        /// The grid clones the template for each new row. Without copying these three fields, the
        /// clones would fall back to -1, 100 and -1.
        /// </summary>
        public override object Clone()
        {
            RwDataGridViewProgressCell newCell = (RwDataGridViewProgressCell)base.Clone();
            newCell.ProgressBarMaxHeight = this.progressbarMaxHeight;
            newCell.Max = this.max;
            newCell.ProgressBarMaxWidth = this.progressBarMaxWidth;
            return newCell;
        }

        /// <summary>
        /// Column width capped by ProgressBarMaxWidth when that is positive. For example, a
        /// 300-pixel column with a limit of 150 gives 150.
        /// </summary>
        protected int ActualProgressBarWidth
        {
            get
            {
                int w = this.OwningColumn.Width;
                if(progressBarMaxWidth > 0 && w > progressBarMaxWidth)
                {
                    return progressBarMaxWidth;
                }
                return w;
            }
        }

        /// <summary>
        /// Keeps both ends of the source at natural size and stretches only its middle third across
        /// the rest. Example with a source 40 wide and a target of 160: the whole source is first
        /// scaled to 160, then source pixels 13–26 are drawn over 20–140, the left half 0–20 over
        /// 0–20, and the right half 20–40 over 140–160. A target no wider than the source gets an
        /// unscaled copy, which Paint later scales into the cell.
        /// </summary>
        protected Bitmap StretchProgressBar(Bitmap OriginalProgressBarImage)
        {
            int width = this.ActualProgressBarWidth;
            Bitmap progressBarImage;
            if (width > OriginalWidth)
            {
                progressBarImage = new Bitmap(OriginalProgressBarImage, new Size(width, OriginalHeight));
                using (Graphics g = Graphics.FromImage(progressBarImage))
                {
                    g.DrawImage(OriginalProgressBarImage
                            , new Rectangle(OriginalWidth / 2, 0, width - OriginalWidth, OriginalHeight)
                            , new Rectangle(OriginalWidth / 3, 0, OriginalWidth / 3, OriginalHeight)
                            , GraphicsUnit.Pixel);
                    g.DrawImage(OriginalProgressBarImage
                            , new Rectangle(0, 0, OriginalWidth / 2, OriginalHeight)
                            , new Rectangle(0, 0, OriginalWidth / 2, OriginalHeight)
                            , GraphicsUnit.Pixel);
                    g.DrawImage(OriginalProgressBarImage
                            , new Rectangle(width - OriginalWidth / 2, 0, OriginalWidth / 2, OriginalHeight)
                            , new Rectangle(OriginalWidth / 2, 0, OriginalWidth / 2, OriginalHeight)
                            , GraphicsUnit.Pixel);
                }
            }
            else
            {
                progressBarImage = new Bitmap(OriginalProgressBarImage);
            }
            return progressBarImage;
        }

        protected Bitmap ProgressBarImage
        {
            get
            {
                // A width change drops all four cached images, not just this one, so the set
                // always matches LastWidth. The same check opens each of the four getters.
                if (LastWidth != this.ActualProgressBarWidth)
                {
                    progressBarImage = null;
                    progressBarImageGray = null;
                    progressBarTimeoutImage = null;
                    progressBarTimeoutImageGray = null;
                    LastWidth = this.ActualProgressBarWidth;
                }
                if (progressBarImage == null)
                {
                    progressBarImage = StretchProgressBar(Bitmaps.ProgressBarImage48);
                }
                return progressBarImage;
            }
        }

        protected Bitmap ProgressBarImageGray
        {
            get
            {
                if (LastWidth != this.ActualProgressBarWidth)
                {
                    progressBarImage = null;
                    progressBarImageGray = null;
                    progressBarTimeoutImage = null;
                    progressBarTimeoutImageGray = null;
                    LastWidth = this.ActualProgressBarWidth;
                }
                if (progressBarImageGray == null)
                {
                    progressBarImageGray = StretchProgressBar(Bitmaps.ProgressBarImage48gray);
                }
                return progressBarImageGray;
            }
        }

        protected Bitmap ProgressBarTimeoutImage
        {
            get
            {
                if (LastWidth != this.ActualProgressBarWidth)
                {
                    progressBarImage = null;
                    progressBarImageGray = null;
                    progressBarTimeoutImage = null;
                    progressBarTimeoutImageGray = null;
                    LastWidth = this.ActualProgressBarWidth;
                }
                if (progressBarTimeoutImage == null)
                {
                    progressBarTimeoutImage = StretchProgressBar(Bitmaps.ProgressBarTimeoutImage48);
                }
                return progressBarTimeoutImage;
            }
        }

        protected Bitmap ProgressBarTimeoutImageGray
        {
            get
            {
                if (LastWidth != this.ActualProgressBarWidth)
                {
                    progressBarImage = null;
                    progressBarImageGray = null;
                    progressBarTimeoutImage = null;
                    progressBarTimeoutImageGray = null;
                    LastWidth = this.ActualProgressBarWidth;
                }
                if (progressBarTimeoutImageGray == null)
                {
                    progressBarTimeoutImageGray = StretchProgressBar(Bitmaps.ProgressBarTimeoutImage48gray);
                }
                return progressBarTimeoutImageGray;
            }
        }

        protected int ProgressBarOffsetLeft => 6;
        protected int ProgressBarOffsetRight => 8;
        /// <summary>
        /// Width between the fixed 6-pixel left and 8-pixel right margins, across which the fill is
        /// measured.
        /// </summary>
        protected int ProgressBarWidth => ActualProgressBarWidth - ProgressBarOffsetLeft - ProgressBarOffsetRight;

        /// <summary>
        /// Width is the larger of two: the text width, plus room for a special-value image when the
        /// column is a progress column, and the bar width, which falls back to the source width
        /// when no maximum is set. Height grows to the special image height, and to
        /// ProgressBarMaxHeight when that is positive.
        /// </summary>
        protected override Size GetPreferredSize(
                Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            var baseSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            int PBWidth = progressBarMaxWidth <= 0 ? OriginalWidth : progressBarMaxWidth;
            RwDataGridViewProgressColumn col = this.OwningColumn as RwDataGridViewProgressColumn;
            int maxHeight, width;
            maxHeight = baseSize.Height;
            width = baseSize.Width;
            if(col != null)
            {
                maxHeight = Math.Max(maxHeight, col.SpecialValueMaxSize.Height);
                width += col.SpecialValueMaxSize.Width;
            }
            if (progressbarMaxHeight <= 0)
            {
                return new Size(Math.Max(width, PBWidth), maxHeight);
            }
            else
            {
                return new Size(Math.Max(width, PBWidth), Math.Max(maxHeight, progressbarMaxHeight));
            }
        }

        /// <summary>
        /// Only special values have text. Every other value, including null and DBNull, formats to
        /// an empty string, so the number itself is never shown.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle
                                                  , TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter
                                                  , DataGridViewDataErrorContexts context)
        {
            if (value != null && !(Convert.IsDBNull(value)))
            {
                int intValue = (int)Convert.ToInt32(value);
                RwDataGridViewProgressSpecialValue specialValue = null;
                RwDataGridViewProgressColumn col = this.OwningColumn as RwDataGridViewProgressColumn;
                if(col != null && col.SpecialValues.TryGetValue(intValue, out specialValue))
                {
                    return specialValue.text;
                }
            }
            return "";
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds
            , Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState
            , object value, object formattedValue, string errorText
            , DataGridViewCellStyle cellStyle
            , DataGridViewAdvancedBorderStyle advancedBorderStyle
            , DataGridViewPaintParts paintParts)
        {
            SolidBrush cellBackground;
            // Fills the whole cell first, since the bar branches below paint no background of
            // their own.
            if ((cellState & DataGridViewElementStates.Selected) != 0)
            {
                cellBackground = new SolidBrush(RwDataGridView.GetInheritedSelectionSelectionBackColor(this));
            }
            else
            {
                cellBackground = new SolidBrush(RwDataGridView.GetInheritedSelectionBackColor(this));
            }
            graphics.FillRectangle(cellBackground, cellBounds);

            Bitmap img = null;
            try
            {
                if (value != null && !(Convert.IsDBNull(value)))
                {
                    // Value ranges with Max 100: special entries come first. 0 is the empty gray
                    // bar, 1–99 fill part of the gray bar, and 100 and above show the full bar.
                    // -10 to -109 fill part of the gray timeout bar by -(value + 10), and -110 and
                    // below show the full timeout bar. -9 to -1 draw no bar.
                    int intValue = (int)Convert.ToInt32(value);
                    RwDataGridViewProgressSpecialValue specialValue = null;
                    RwDataGridViewProgressColumn col = this.OwningColumn as RwDataGridViewProgressColumn;
                    if (col != null && col.SpecialValues.TryGetValue(intValue, out specialValue))
                    {
                        // The image is drawn flush left and centered vertically. The base cell
                        // then draws only the text, into the space to the right of the image, and
                        // the border follows.
                        if (specialValue.image != null)
                        {
                            int w = specialValue.image.Width;
                            int h = specialValue.image.Height;
                            graphics.DrawImage(specialValue.image, cellBounds.X, cellBounds.Y + (cellBounds.Height - h) / 2);
                            Rectangle r = new Rectangle(cellBounds.X + w, cellBounds.Y, cellBounds.Width - w, cellBounds.Height);
                            base.Paint(graphics, clipBounds, r, rowIndex, cellState, value, specialValue.text, errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.ContentForeground);
                            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                        }
                        else
                        {
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, specialValue.text, errorText, cellStyle, advancedBorderStyle, paintParts);
                        }
                        return;
                    }
                    else if (intValue >= 0 || intValue <= -10)
                    {
                        if(intValue == 0)
                        {
                            img = new Bitmap(ProgressBarImageGray);
                        }
                        else if(intValue == -1)
                        {
                            img = new Bitmap(ProgressBarTimeoutImageGray);
                        }
                        else if (intValue >= Max)
                        {
                            img = new Bitmap(ProgressBarImage);
                        }
                        else if (intValue <= -1 * Max - 10)
                        {
                            img = new Bitmap(ProgressBarTimeoutImage);
                        }
                        else if(intValue <= -10)
                        {
                            intValue += 10;
                            intValue *= -1;
                            // With ProgressBarWidth 100 and Max 100, the value -35 becomes 25, and
                            // the fill covers 100 * 25 / 100 + 6 = 31 pixels from the left.
                            int width = this.ProgressBarWidth * intValue / Max + this.ProgressBarOffsetLeft;
                            // Draws onto a copy so the shared cached bitmap stays unaltered. The
                            // copy is disposed after painting.
                            img = new Bitmap(ProgressBarTimeoutImageGray);
                            using (Graphics g = Graphics.FromImage(img))
                            {
                                g.DrawImage(ProgressBarTimeoutImage, new Rectangle(0, 0, width, img.Height), new Rectangle(0, 0, width, img.Height), GraphicsUnit.Pixel);
                            }
                        }
                        else
                        {
                            // Integer arithmetic: value 40 of 100 over a 100-pixel span gives 46
                            // pixels, left margin included.
                            int width = this.ProgressBarWidth * intValue / Max + this.ProgressBarOffsetLeft;
                            img = new Bitmap(ProgressBarImageGray);
                            using (Graphics g = Graphics.FromImage(img))
                            {
                                g.DrawImage(ProgressBarImage, new Rectangle(0, 0, width, img.Height), new Rectangle(0, 0, width, img.Height), GraphicsUnit.Pixel);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Also reached after an exception above has been swallowed; whatever image was built
            // by then is drawn.
            if (img != null)
            {
                // The target is the cell width capped by ProgressBarMaxWidth, and the cell height
                // capped by ProgressBarMaxHeight and centered vertically. The image is scaled to
                // fit.
                int aktMaxW = progressBarMaxWidth > 0 && progressBarMaxWidth < cellBounds.Width ? progressBarMaxWidth : cellBounds.Width;
                Rectangle r;
                if (progressbarMaxHeight > 0 && progressbarMaxHeight < cellBounds.Height)
                {
                    r = new Rectangle(cellBounds.X, cellBounds.Y + (cellBounds.Height - progressbarMaxHeight) / 2, aktMaxW, progressbarMaxHeight);
                }
                else
                {
                    r = new Rectangle(cellBounds.X, cellBounds.Y, aktMaxW, cellBounds.Height);

                }
                graphics.DrawImage(img, r);
                img.Dispose();
            }
            base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }
    }
}
