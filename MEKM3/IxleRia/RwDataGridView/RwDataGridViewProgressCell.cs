/*
 * Draws an integer cell value as a progress bar built from bitmaps in Bitmaps; the cell is
 * read-only. Four source images are stretched to the column's bar width and cached in static
 * fields shared by every instance, and each paint works on a copy of a cached bitmap. The value
 * chooses what is drawn. Special values registered on an owning RwDataGridViewProgressColumn show
 * their text and image. Zero and out-of-range values use whole images, and values in between
 * overlay part of the coloured bar on the gray one, with a negative range for the timeout images.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace IxleRia.RwDataGridView
{

	public class RwDataGridViewProgressCell : DataGridViewTextBoxCell
	{

		/// <summary>
		/// These caches are shared by all progress cells and rebuilt lazily by the image properties
		/// below. LastWidth records the bar width they were stretched to.
		/// </summary>
		protected static Bitmap progressBarImage = null; 
		protected static Bitmap progressBarImageGray = null; 
		protected static Bitmap progressBarTimeoutImage = null; 
		protected static Bitmap progressBarTimeoutImageGray = null; 

		/// <summary>
		/// This is the size of the unstretched source image; target widths up to OriginalWidth are
		/// copied without stretching.
		/// </summary>
		protected static int OriginalWidth = Bitmaps.ProgressBarImage48.Width;
		protected static int OriginalHeight = Bitmaps.ProgressBarImage48.Height;
		protected static int LastWidth = 0;

		/// <summary>
		/// A value of -1, or any value of 0 or below, means no cap for the bar height or width.
		/// </summary>
		protected int progressbarMaxHeight = -1;
		protected int max = 100;
		protected int progressBarMaxWidth = -1;

		public RwDataGridViewProgressCell() {
		}

		public override bool ReadOnly {
			get { 
				return base.ReadOnly; 
			}
			set {
				// Writing false throws, so the cell can only be read-only.
				if(!value)
					throw new Exception("Only ReadOnly Mode allowed!");
				base.ReadOnly = value; 
			}
		}

		public override Type ValueType {
			get { 
				return typeof(int); 
			}
		}

		/// <summary>
		/// New rows start at 0, which Paint draws as the empty gray bar.
		/// </summary>
		public override	object DefaultNewRowValue {
			get { 
				return 0; 
			}
		}

		public int ProgressBarMaxHeight {
			get { 
				return progressbarMaxHeight; 
			}
			set { 
				progressbarMaxHeight = value; 
			}
		}


		public int Max {
			get { 
				return max; }
			set { 
				// Max must be at least 1 because Paint divides by it.
				if(value < 1)
					throw new ArgumentOutOfRangeException("Max");
				max = value; 
			}
		}


		public int ProgressBarMaxWidth {
			get { 
				return progressBarMaxWidth; 
			}
			set { 
				progressBarMaxWidth = value; 
			}
		}

		/// <summary>
		/// Copies the three settings onto the base clone so that clones of a column's template keep
		/// its Max and size caps. Max goes through its setter check again.
		/// </summary>
		public override object Clone()	{
			RwDataGridViewProgressCell d;
			d = (RwDataGridViewProgressCell)base.Clone();
			d.ProgressBarMaxHeight = progressbarMaxHeight;
			d.Max = max;
			d.ProgressBarMaxWidth = progressBarMaxWidth;
			return d;
		}

		protected int ActualProgressBarWidth {
			get {
				// Returns the column width, capped at progressBarMaxWidth when that cap is
				// positive. For example, a 200 pixel column with a cap of 150 gives 150. The cell
				// must have an OwningColumn.
				int width = OwningColumn.Width;
				if(progressBarMaxWidth > 0 && width > progressBarMaxWidth)
					return progressBarMaxWidth;
				else
					return width;
			}
		}

		protected Bitmap StretchProgressBar(Bitmap OriginalProgressBarImage) {
			Bitmap progressBarImage;


			int finalProgressBarWidth = ActualProgressBarWidth;

			// Wider targets keep both ends unscaled and stretch the middle third. For example, a
			// 30 pixel source and a 90 pixel target give a scaled base copy. Source x 10 to 20 is
			// then stretched onto x 15 to 75, source x 0 to 15 is copied to x 0 to 15, and source
			// x 15 to 30 is copied to x 75 to 90.
			if(finalProgressBarWidth > OriginalWidth) {
				progressBarImage = new Bitmap(OriginalProgressBarImage, new Size(finalProgressBarWidth, OriginalHeight));
				using (Graphics g = Graphics.FromImage(progressBarImage)) {
					g.DrawImage(OriginalProgressBarImage,
						new Rectangle(OriginalWidth/2, 0, finalProgressBarWidth-OriginalWidth, OriginalHeight),
						new Rectangle(OriginalWidth/3, 0, OriginalWidth/3, OriginalHeight),
						GraphicsUnit.Pixel);
					g.DrawImage(OriginalProgressBarImage,
						new Rectangle(0, 0, OriginalWidth/2, OriginalHeight),
						new Rectangle(0, 0, OriginalWidth/2, OriginalHeight),
						GraphicsUnit.Pixel);
					g.DrawImage(OriginalProgressBarImage,
						new Rectangle(finalProgressBarWidth-OriginalWidth/2, 0, OriginalWidth/2, OriginalHeight),
						new Rectangle(OriginalWidth/2, 0, OriginalWidth/2, OriginalHeight),
						GraphicsUnit.Pixel);
				}
			}
			else {
				// Narrower targets get an unscaled copy; Paint's DrawImage into bitmapBounds
				// scales it later.
				progressBarImage = new Bitmap(OriginalProgressBarImage);
			}

			return progressBarImage;
		}

		protected Bitmap ProgressBarImage {
			get {
				// A width change clears all four caches together, since images stretched to the
				// old width no longer fit. LastWidth is static, so the width asked for last
				// applies to every cell.
				if(LastWidth != ActualProgressBarWidth)
				{
					progressBarImage = null;
					progressBarImageGray = null;
					progressBarTimeoutImage = null;
					progressBarTimeoutImageGray = null;
					LastWidth = ActualProgressBarWidth;
				}
				if(progressBarImage == null)
					progressBarImage = StretchProgressBar(Bitmaps.ProgressBarImage48);
				return progressBarImage;
			}
		}

		protected Bitmap ProgressBarImageGray {
			get {
				// Applies the same width check and lazy build as ProgressBarImage, for the gray
				// source.
				if(LastWidth != ActualProgressBarWidth)
				{
					progressBarImage = null;
					progressBarImageGray = null;
					progressBarTimeoutImage = null;
					progressBarTimeoutImageGray = null;
					LastWidth = ActualProgressBarWidth;
				}
				if(progressBarImageGray == null)
					progressBarImageGray = StretchProgressBar(Bitmaps.ProgressBarImage48gray);
				return progressBarImageGray;
			}
		}

		protected Bitmap ProgressBarTimeoutImage {
			get {
				if(LastWidth != ActualProgressBarWidth)
				{
					progressBarImage = null;
					progressBarImageGray = null;
					progressBarTimeoutImage = null;
					progressBarTimeoutImageGray = null;
					LastWidth = ActualProgressBarWidth;
				}
				if(progressBarTimeoutImage == null)
					progressBarTimeoutImage = StretchProgressBar(Bitmaps.ProgressBarTimeoutImage48);
				return progressBarTimeoutImage;
			}
		}

		protected Bitmap ProgressBarTimeoutImageGray {
			get {
				if(LastWidth != ActualProgressBarWidth)
				{
					progressBarImage = null;
					progressBarImageGray = null;
					progressBarTimeoutImage = null;
					progressBarTimeoutImageGray = null;
					LastWidth = ActualProgressBarWidth;
				}
				if(progressBarTimeoutImageGray == null)
					progressBarTimeoutImageGray = StretchProgressBar(Bitmaps.ProgressBarTimeoutImage48gray);
				return progressBarTimeoutImageGray;
			}
		}

		protected int ProgressBarOffsetLeft {
			get {
				// These are fixed margins outside the fill range. The fill starts after the left 6
				// pixels, and ProgressBarWidth leaves out both ends.
				return 6;
			}
		}

		protected int ProgressBarOffsetRight {
			get {
				return 8;
			}
		}

		protected int ProgressBarWidth {
			get {
				return ActualProgressBarWidth - ProgressBarOffsetLeft - ProgressBarOffsetRight;
			}
		}

		#region Methods

		protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize) {
			Size baseSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

			// The minimum width is the width cap when one is set, otherwise the unstretched image
			// width.
			int actualMinProgrssbarWidth = (progressBarMaxWidth <= 0) ? OriginalWidth : progressBarMaxWidth;

			RwDataGridViewProgressColumn progressColumn = OwningColumn as RwDataGridViewProgressColumn;

			int height = baseSize.Height;

			int width = baseSize.Width;

			// Adds room for a special value's image beside the text and raises the height to fit
			// the image.
			if(progressColumn != null) {
				height = Math.Max(height, progressColumn.SpecialValueMaxSize.Height);
				width += progressColumn.SpecialValueMaxSize.Width;
			}
			if(progressbarMaxHeight <= 0) {
				return new Size(Math.Max(width, actualMinProgrssbarWidth), height);
			}
			else {
				return new Size(Math.Max(width, actualMinProgrssbarWidth), Math.Max(height, progressbarMaxHeight));
			}
		}

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
			// Only values found in the owning column's SpecialValues produce text. Every other
			// value, including null and DBNull, formats as an empty string, so the grid shows no
			// number.
			if(value != null && !Convert.IsDBNull(value)) {
				int progressValue = Convert.ToInt32(value);
				RwDataGridViewProgressSpecialValue specialValue;

				RwDataGridViewProgressColumn progressColumn = OwningColumn as RwDataGridViewProgressColumn;
				if(progressColumn != null) {
					if(progressColumn.SpecialValues.TryGetValue(progressValue, out specialValue)) {
						return specialValue.text;
					}
				}
			}
			return "";
		}


		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {

			SolidBrush br;

			// The whole cell is filled first with the selected or unselected back colour given by
			// RwDataGridView, and everything else is drawn on top.
			if((cellState & DataGridViewElementStates.Selected) != 0)
				br = new SolidBrush(RwDataGridView.GetInheritedSelectionSelectionBackColor(this));
			else
				br = new SolidBrush(RwDataGridView.GetInheritedSelectionBackColor(this));

			graphics.FillRectangle(br, cellBounds);

			Bitmap img = null;

			// Any exception in this block, such as a value Convert.ToInt32 cannot convert, is
			// caught below, and painting goes on to the image step and the border.
			try {
				if(value != null && !Convert.IsDBNull(value)) {
					// With Max 100 the value maps as follows: -1 to -9 draws nothing, 0 draws the
					// empty gray bar, and 100 or more draws the full bar. Values of -110 or less
					// draw the full timeout bar, 1 to 99 draws a partial bar, and -10 to -109
					// draws a partial timeout bar.
					int progressValue = Convert.ToInt32(value);
					RwDataGridViewProgressSpecialValue specialValue;

					RwDataGridViewProgressColumn progressColumn = OwningColumn as RwDataGridViewProgressColumn;
					// Special values take precedence over every range below and end the paint
					// early.
					if(progressColumn != null && progressColumn.SpecialValues.TryGetValue(progressValue, out specialValue)) {
						if(specialValue.image == null) {
							// Without an image, the base text box paints the special text over the
							// whole cell using the caller's paint parts.
							base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, specialValue.text, errorText, cellStyle, advancedBorderStyle, paintParts);
						}
						else {
							int specialImageWidth = specialValue.image.Width;
							int specialImageHeight = specialValue.image.Height;
							// The image sits at the left, vertically centred. The text is painted
							// to its right with only the content foreground, so the filled
							// background is not painted again, and the border follows separately.
							graphics.DrawImage(specialValue.image, cellBounds.X, cellBounds.Y + (cellBounds.Height - specialImageHeight) / 2);

							Rectangle contentBounds = new Rectangle(cellBounds.X + specialImageWidth, cellBounds.Y, cellBounds.Width - specialImageWidth, cellBounds.Height);
							base.Paint(graphics, clipBounds, contentBounds, rowIndex, cellState, value, specialValue.text, errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.ContentForeground);

							PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
						}
						return;
					}
					else if(progressValue < 0 && progressValue > -10) {
						// -1 .. -9 -> nothing is drawn
					}
					else if(progressValue == 0) {
						// 0 -> nice gray
						img = new Bitmap(ProgressBarImageGray);
					}
					else if(progressValue >= Max) {
						// >= 100 -> 100%
						img = new Bitmap(ProgressBarImage);
					}
					else if(progressValue <= (-1)*Max-10) {
						// <= -110 -> 100%
						img = new Bitmap(ProgressBarTimeoutImage);
					}
					else {
						// 1 - 99 -> Ladebalken, 0-1 liegt dazwischen...
						if(progressValue <= -10) {
							// Shifts the timeout range onto the normal one, so -10 becomes 0 and
							// -60 becomes 50, and the same fill formula applies.
							progressValue += 10;
							progressValue *= -1;
							// Computes the integer fill width. For example, a 120 pixel bar with
							// Max 100 and value 50 gives (120-6-8)*50/100 = 53, plus the left
							// offset of 6 gives 59 pixels copied from the coloured image.
							int width = ProgressBarWidth * progressValue / Max;
							width += ProgressBarOffsetLeft;

							// Draws on a new Bitmap copy because the cached images are shared by
							// every cell and must stay unchanged. The copy is disposed once it has
							// been drawn.
							img = new Bitmap(ProgressBarTimeoutImageGray);
							using (Graphics g = Graphics.FromImage(img)) {
								g.DrawImage(ProgressBarTimeoutImage,
									new Rectangle(0, 0, width, img.Height),
									new Rectangle(0, 0, width, img.Height),
									GraphicsUnit.Pixel);
							}

						}
						else {
							int width = ProgressBarWidth * progressValue / Max;
							width += ProgressBarOffsetLeft;

							img = new Bitmap(ProgressBarImageGray);
							using (Graphics g = Graphics.FromImage(img)) {
								g.DrawImage(ProgressBarImage,
									new Rectangle(0, 0, width, img.Height),
									new Rectangle(0, 0, width, img.Height),
									GraphicsUnit.Pixel);
							}
						}
					}
				}

			}
			catch(Exception) { }

			if(img != null) {
				// The bitmap is drawn at the cell's left, no wider than progressBarMaxWidth. It is
				// vertically centred at the capped height when progressbarMaxHeight is smaller
				// than the cell, and otherwise spans the full cell height.
				int actualMaxWidth = ((progressBarMaxWidth > 0) && (progressBarMaxWidth < cellBounds.Width)) ? progressBarMaxWidth : cellBounds.Width;
				Rectangle bitmapBounds;
				if((progressbarMaxHeight > 0) && (progressbarMaxHeight < cellBounds.Height)) {
					bitmapBounds = new Rectangle(cellBounds.X, cellBounds.Y + (cellBounds.Height - progressbarMaxHeight) / 2, actualMaxWidth, progressbarMaxHeight);
				}
				else {
					bitmapBounds = new Rectangle(cellBounds.X, cellBounds.Y, actualMaxWidth, cellBounds.Height);
				}

				graphics.DrawImage(img, bitmapBounds);
				img.Dispose();
			}

			// The border is painted last so that the bar does not cover it.
			PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
		}

		#endregion
	}
}
