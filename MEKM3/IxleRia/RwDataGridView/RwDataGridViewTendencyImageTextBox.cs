/*
 * Grid cells that draw an icon beside their text, plus a list of menu entries and a button cell
 * that can be painted disabled. The text cell picks its icon by using an integer in the cell
 * style's Tag as an index into an image list, and switches to a second list while the mouse
 * hovers. Each Paint records where the icon went in ImageBounds, which the mouse handlers and
 * GetContentBounds then read. The column forwards its settings to its cell template and wraps
 * plain ImageLists in CachedImageList, disposing the ones it replaces.
 */
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewTendencyImageTextBoxCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// Source set on this cell alone; shared by reference with clones made by Clone.
		/// </summary>
		protected Object dataSource;
		protected CachedImageList imageList;
		protected CachedImageList imageListHoover;
		/// <summary>
		/// Hover flag set by OnMouseMove and cleared by OnMouseLeave; GetReportIcon reads it to
		/// choose the hover list.
		/// </summary>
		protected bool hoover;

		/// <summary>
		/// Space around the icon: Left and Right widen the icon strip, and Top moves the icon down
		/// from the cell's top edge.
		/// </summary>
		public Padding ImageMargin = new Padding(1, 2, 1, 2);
		public Size ImageSize = new Size(24, 24);
		/// <summary>
		/// Cell-relative area of the icon from the last Paint, with X and Y starting at the cell's
		/// top-left. Mouse locations in cell mouse events use the same origin, so hit-testing
		/// compares them directly. It is an empty rectangle until the first paint.
		/// </summary>
		protected Rectangle ImageBounds;
		public bool TextBeforeImage;

		public RwDataGridViewTendencyImageTextBoxCell()
		{
		}

		/// <summary>
		/// Asks the grid to repaint only this cell, and does nothing while the cell is detached.
		/// </summary>
		private void Invalidate()
		{
			if (this.DataGridView != null)
				this.DataGridView.InvalidateCell(this);
		}

		public Object DataSource
		{
			get
			{
				// Falls back to the grid's own DataSource when none is set on the cell, and to null
				// when the cell is not attached to a grid.
				if (dataSource == null)
					return this.DataGridView != null ? this.DataGridView.DataSource : null;
				else
					return dataSource;
			}
			set
			{
				dataSource = value;
			}
		}

		public CachedImageList ImageList
		{
			get
			{
				return imageList;
			}
			set
			{
				imageList = value;
				Invalidate();
			}
		}

		public CachedImageList ImageListHoover
		{
			get
			{
				return imageListHoover;
			}
			set
			{
				imageListHoover = value;
				Invalidate();
			}
		}

		private System.Drawing.Image GetReportIcon(DataGridViewCellStyle cellStyle)
		{
			// While hovering, an icon from the hover list wins, and a null there falls back to the
			// normal list.
			if (hoover && imageListHoover != null)
				return GetReportIcon(imageListHoover, cellStyle) ?? GetReportIcon(imageList, cellStyle);
			else
				return GetReportIcon(imageList, cellStyle);
		}

		private System.Drawing.Image GetReportIcon(CachedImageList imageList, DataGridViewCellStyle cellStyle)
		{
			if (imageList == null)
				return null;

			// The Tag must hold a boxed Int32 exactly: a Tag of 2 selects imageList[2], while a
			// long 2L or the string "2" gives no icon.
			if (cellStyle == null || cellStyle.Tag == null || cellStyle.Tag.GetType() != typeof(Int32))
				return null;

			// Any failure during the lookup, such as an index past the end of the list, is
			// swallowed and yields no icon.
			try
			{
				var index = (int)cellStyle.Tag;
				return imageList[index];
			}
			catch (Exception ex)
			{ }
			return null;
		}


		/// <summary>
		/// Resolves the data source to an IList. For a DataSet it uses the table named by the
		/// grid's DataMember, or the first table when DataMember is empty, and takes its
		/// DefaultView list. An IListSource gives its GetList, and anything else is cast directly,
		/// which throws InvalidCastException if it is not an IList.
		/// </summary>
		IList InnerDataSource()
		{
			if (this.DataGridView == null)
				return null;
			if (this.DataSource == null)
				return null;
			if (this.DataSource is DataSet)
			{
				if (this.DataGridView.DataMember.Length > 0)
					return ((IListSource)((DataSet)this.DataSource).Tables[this.DataGridView.DataMember].DefaultView).GetList();
				return ((IListSource)((DataSet)this.DataSource).Tables[0].DefaultView).GetList();
			}
			else if (this.DataSource is IListSource)
				return ((IListSource)this.DataSource).GetList();
			return (IList)this.DataSource;
		}

		public override object Clone()
		{
			// The image lists are copied by reference, so a clone and its original share the same
			// CachedImageList objects.
			var cell = (RwDataGridViewTendencyImageTextBoxCell)base.Clone();
			cell.DataSource = dataSource;
			cell.imageList = imageList;
			cell.imageListHoover = imageListHoover;
			cell.ImageMargin = ImageMargin;
			cell.ImageSize = ImageSize;
			cell.TextBeforeImage = TextBeforeImage;
			return cell;
		}

		protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseMove(e);
			// With both lists set, hovering means being over the icon strip itself. With only one
			// list set, any movement over the cell counts as hovering.
			if (ImageList != null && imageListHoover != null)
			{
				var newHoover = ImageBounds.Contains(e.Location);
				// Repaints only when the state flips, so moving within one state does not
				// invalidate the cell again on every move.
				if (hoover != newHoover)
				{
					hoover = newHoover;
					Invalidate();
				}
			}
			else if (ImageList != null || imageListHoover != null)
			{
				var newHoover = true;
				if (hoover != newHoover)
				{
					hoover = newHoover;
					Invalidate();
				}
			}
		}

		protected override void OnMouseLeave(int rowIndex)
		{
			base.OnMouseLeave(rowIndex);
			if (hoover)
			{
				hoover = false;
				Invalidate();
			}
		}

		protected override Rectangle GetContentBounds(System.Drawing.Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
		{
			// With an image list set, the content area is the icon strip from the last paint, so
			// content clicks land on the icon rather than the text.
			if (imageList != null)
				return ImageBounds;
			else
				return base.GetContentBounds(graphics, cellStyle, rowIndex);
		}

		protected override System.Drawing.Size GetPreferredSize(System.Drawing.Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, System.Drawing.Size constraintSize)
		{
			var size = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
			if (imageList != null)
			{
				try
				{
					// When only the height is constrained, the width grows by the icon plus its
					// horizontal margins. For example, 24 px images with margins 1 and 1 add 26
					// px.
					if (constraintSize.Height > 0 && constraintSize.Width == 0)
					{
						var width = imageList.ImageSize.Width;
						width += ImageMargin.Horizontal;
						size = new Size(size.Width + width, size.Height);
					}
					else if (constraintSize.Width > 0 && constraintSize.Height == 0)
					{
						// When only the width is constrained, the height becomes at least image
						// height plus vertical margin. For example, 24 + 2 + 2 = 28 px replaces a
						// smaller text height.
						var height = imageList.ImageSize.Height;
						height += ImageMargin.Vertical;
						if (height > size.Height)
							size = new Size(size.Width, height);
					}
				}
				catch
				{ }
			}
			return size;
		}

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			// A LockValue on an owning RwDataGridViewImageTextBoxColumn replaces the cell's
			// formatted text for every row.
			var column = this.OwningColumn as RwDataGridViewImageTextBoxColumn;

			if (column != null && column.LockValue != null)
				return column.LockValue;

			return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			Image icon;

			var column = this.OwningColumn as RwDataGridViewImageTextBoxColumn;

			// A LockImage on such a column overrides the per-cell icon from the image lists.
			if (column != null && column.LockImage != null)
				icon = column.LockImage;
			else
				icon = GetReportIcon(cellStyle);

			if (this.TextBeforeImage == true)
			{
				switch (cellStyle.Alignment)
				{
					case DataGridViewContentAlignment.TopRight:
					case DataGridViewContentAlignment.MiddleRight:
					case DataGridViewContentAlignment.BottomRight:

						if (icon == null)
						{
							// With no icon, a zero-width strip is recorded at the right edge so
							// that no mouse position counts as over it.
							this.ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
							base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
								formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
							break;
						}
						// Example: a cell 100 px wide with a 24 px icon and margins 1 and 1 gives
						// a 26 px strip. The text is drawn in the left 74 px, and the icon strip
						// covers 74 to 100, with the icon itself starting at 75.
						var imageWidth = icon.Width + ImageMargin.Left + ImageMargin.Right;

						cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imageWidth, cellBounds.Height);

						// Draw Text
						base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
							formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

						// Image area after the text
						Rectangle decodeBounds = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y,
							imageWidth, cellBounds.Height);

						// Recorded cell-relative, so X is the shrunken text width rather than the
						// absolute position in decodeBounds.
						this.ImageBounds = new Rectangle(cellBounds.Width, 0, imageWidth, cellBounds.Height);


						// The strip lies outside the area the base paint covered, so it is filled
						// here with the matching selected or normal background.
						if ((cellState & DataGridViewElementStates.Selected) != 0)
						{
							using (var brush = new SolidBrush(cellStyle.SelectionBackColor))
								graphics.FillRectangle(brush, decodeBounds);
						}
						else
						{
							using (var brush = new SolidBrush(cellStyle.BackColor))
								graphics.FillRectangle(brush, decodeBounds);
						}
						PaintBorder(graphics, clipBounds, decodeBounds, cellStyle, advancedBorderStyle);

						// Draw Image
						var location = new Rectangle(decodeBounds.X + ImageMargin.Left,
							decodeBounds.Y + ImageMargin.Top,
							icon.Width, icon.Height);

						graphics.DrawImage(icon, location);
						break;

					default:
						// For other alignments the text fills the whole cell first, and the icon
						// is then drawn over the cell just after the measured text.
						base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
							formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

						// Text border size
						var sizeString = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
						// For centred text the text starts at half the leftover width, clamped to
						// 0 when the text is wider than the cell. For example, a 100 px cell with
						// 40 px text gives textLeft 30.
						int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)sizeString.Width) / 2) : 0;

						// Draw Image
						if (icon != null)
						{
							int width = icon.Width + ImageMargin.Left + ImageMargin.Right;

							this.ImageBounds = new Rectangle(textLeft + (int)sizeString.Width + 1, 0, width, cellBounds.Height);
							// The icon starts one pixel past the end of the measured text. Example:
							// left-aligned text measuring 40.6 px truncates to 40, so with
							// ImageMargin.Left 1 the icon starts 42 px right of the cell's left edge.
							location = new Rectangle(cellBounds.X + textLeft + (int)sizeString.Width + 1 + ImageMargin.Left, cellBounds.Y + ImageMargin.Top, icon.Width, icon.Height);
							graphics.DrawImage(icon, location);
						}
						else
							this.ImageBounds = new Rectangle(textLeft + (int)sizeString.Width + 1, 0, 0, cellBounds.Height);

						break;
				}
			}
			else
			{
				if (icon == null)
				{
					// With no icon, the cell is painted as plain text, and a zero-width strip at
					// the left edge keeps hover detection from ever hitting.
					this.ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
						formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
					return;
				}
				int width = icon.Width + ImageMargin.Left + ImageMargin.Right;
				switch (cellStyle.Alignment)
				{
					case DataGridViewContentAlignment.TopRight:
					case DataGridViewContentAlignment.MiddleRight:
					case DataGridViewContentAlignment.BottomRight:

						// Text border size
						base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
							formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
						// Measuring happens after the base paint because the icon is placed
						// relative to where the right-aligned text ended up.
						var sizeString = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);

						// Create image border in front of the text
						Rectangle textBounds = new Rectangle(cellBounds.Right - (int)sizeString.Width - 1 - width,
							cellBounds.Y, width, cellBounds.Height);

						this.ImageBounds = new Rectangle(cellBounds.Width - (int)sizeString.Width - 1 - width,
							0, width, cellBounds.Height);

						// Draw Image
						Rectangle imageLocation = new Rectangle(textBounds.X + ImageMargin.Left,
							textBounds.Y + ImageMargin.Top,
							icon.Width, icon.Height);

						graphics.DrawImage(icon, imageLocation);
						break;

					default:

						// Create image border at the start of the text
						textBounds = new Rectangle(cellBounds.X, cellBounds.Y, width, cellBounds.Height);
						this.ImageBounds = new Rectangle(0, 0, width, cellBounds.Height);
						// The text area is shifted right by the strip width, so the base paint
						// below cannot overdraw the icon.
						cellBounds = new Rectangle(cellBounds.X + textBounds.Width, cellBounds.Y,
							cellBounds.Width - textBounds.Width, cellBounds.Height);

						if ((cellState & DataGridViewElementStates.Selected) != 0)
						{
							using (var brush = new SolidBrush(cellStyle.SelectionBackColor))
								graphics.FillRectangle(brush, textBounds);
						}
						else
						{
							using (var brush = new SolidBrush(cellStyle.BackColor))
								graphics.FillRectangle(brush, textBounds);
						}
						PaintBorder(graphics, clipBounds, textBounds, cellStyle, advancedBorderStyle);

						// Draw Image
						imageLocation = new Rectangle(textBounds.X + ImageMargin.Left,
							textBounds.Y + ImageMargin.Top,
							icon.Width, icon.Height);

						graphics.DrawImage(icon, imageLocation);

						// Draw Text
						base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value,
							formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
						break;
				}
			}
		}
	}

	public class RwDataGridViewTendencyImageTextBoxColumn : DataGridViewTextBoxColumn
	{
		protected Image lockImage;
		protected string lockValue;

		public RwDataGridViewTendencyImageTextBoxColumn()
			: base()
		{
			// New cells in this column are cloned from this template, so they are created as
			// tendency image cells.
			this.CellTemplate = new RwDataGridViewTendencyImageTextBoxCell();
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// A non-null template is rejected with InvalidCastException unless its runtime
				// type is assignable from the tendency cell type.
				if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(RwDataGridViewTendencyImageTextBoxCell)))
				{
					throw new InvalidCastException("Must be a RwDataGridViewTendencyImageTextBoxCell");
				}
				base.CellTemplate = value;
			}
		}

		/// <summary>
		/// Disposes the template's image lists and clears them before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.CellTemplate != null)
				{
					if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList != null)
					{
						((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList.Dispose();
						((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList = null;
					}

					if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover != null)
					{
						((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover.Dispose();
						((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover = null;
					}
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This property and those below read and write the cell template through casts. Changes
		/// therefore reach cells cloned from the template afterwards, and the casts fail if no
		/// template of this type is set.
		/// </summary>
		public Padding ImageMargin
		{
			get
			{
				return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageMargin;
			}
			set
			{
				((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageMargin = value;
			}
		}

		public Object DataSource
		{
			get
			{
				return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).DataSource;
			}
			set
			{
				((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).DataSource = value;
			}
		}
		public ImageList ImageList
		{
			get
			{
				if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList == null)
					return null;
				else
					return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList.ImageList;
			}
			// The setter disposes the previous wrapper, then wraps the new ImageList in a fresh
			// CachedImageList, or clears it when given null.
			set
			{
				if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList != null)
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList.Dispose();
				if (value == null)
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList = null;
				else
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageList =
						new CachedImageList(value);
			}
		}

		public ImageList ImageListHoover
		{
			get
			{
				if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover == null)
					return null;
				else
					return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover.ImageList;
			}
			// Follows the same replace-and-dispose steps as ImageList, but for the hover list.
			set
			{
				if (((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover != null)
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover.Dispose();
				if (value == null)
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover = null;
				else
					((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageListHoover =
						new CachedImageList(value);
			}
		}

		public Size ImageSize
		{
			get
			{
				return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageSize;
			}
			set
			{
				((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).ImageSize = value;
			}
		}

		public bool TextBeforeImage
		{
			get
			{
				return ((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).TextBeforeImage;
			}
			set
			{
				((RwDataGridViewTendencyImageTextBoxCell)this.CellTemplate).TextBeforeImage = value;
			}
		}
	}


	/// <summary>
	/// Immutable pair of an icon and a name, since its private setters can only be assigned in the
	/// constructor.
	/// </summary>
	public struct RwSubMenue
	{
		public Bitmap Icon { get; private set; }

		public string MenueName { get; private set; }


		public RwSubMenue(Bitmap Icon, string MenueName)
		{
			this.Icon = Icon;
			this.MenueName = MenueName;
		}

	}

	/// <summary>
	/// Flat, ordered list of menu entries that always starts with the entry given to the
	/// constructor.
	/// </summary>
	public class RwSubMenues
	{
		public List<RwSubMenue> SubMenues = new List<RwSubMenue>();

		public RwSubMenues(Bitmap Icon, string MenueName)
		{
			this.SubMenues.Add(new RwSubMenue(Icon, MenueName));
		}

		/// <summary>
		/// Appends the entry at the end and returns this same instance, so calls can be chained.
		/// </summary>
		public RwSubMenues AddParentMenue(Bitmap Icon, string MenueName)
		{
			this.SubMenues.Add(new RwSubMenue(Icon, MenueName));

			return this;
		}

		/// <summary>
		/// Appends every entry of the other list, in order, after the existing ones.
		/// </summary>
		public RwSubMenues AddParentMenue(RwSubMenues SubMenues)
		{
			this.SubMenues.AddRange(SubMenues.SubMenues);

			return this;
		}

	}

	public class RwDataGridViewDisableButtonCell : DataGridViewButtonCell
	{
		private Boolean enabledValue;
		private Image buttonImageValue;

		public Boolean Enabled
		{
			get { return enabledValue; }
			set
			{
				// Returning early when the value has not changed avoids repainting the cell when
				// nothing visible changes.
				if (enabledValue == value)
				{
					return;
				}
				enabledValue = value;
				// Force repainting of the cell.
				if (this.DataGridView != null)
				{
					this.DataGridView.InvalidateCell(this);
				}
			}
		}
		public Image ButtonImage
		{
			get { return buttonImageValue; }
			set { buttonImageValue = value; }
		}
		public override Object Clone()
		{
			var cell = (RwDataGridViewDisableButtonCell)base.Clone();
			// Carries the enabled state over to the clone made by the base class.
			cell.Enabled = Enabled;
			return cell;
		}

		public RwDataGridViewDisableButtonCell()
			: base()
		{
			// Cells start enabled until Enabled is set to false.
			enabledValue = true;
		}

		protected override void Paint(System.Drawing.Graphics graphics,
			System.Drawing.Rectangle clipBounds,
			System.Drawing.Rectangle cellBounds,
			int rowIndex,
			DataGridViewElementStates elementState,
			object value,
			object formattedValue,
			string errorText,
			DataGridViewCellStyle cellStyle,
			DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts)
		{
			// First paint the border and background of the cell.
			if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
			{
				var cellBackground = new SolidBrush(cellStyle.BackColor);
				graphics.FillRectangle(cellBackground, cellBounds);
				cellBackground.Dispose();
			}
			if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
			{
				PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
			}

			// The button area is inset by the border widths, so the button is drawn inside the
			// cell border.
			Rectangle buttonArea = cellBounds;
			Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
			buttonArea.X += buttonAdjustment.X;
			buttonArea.Y += buttonAdjustment.Y;
			buttonArea.Height -= buttonAdjustment.Height;
			buttonArea.Width -= buttonAdjustment.Width;

			// Draw the button.
			ButtonRenderer.DrawButton(graphics, buttonArea, this.enabledValue ?
				System.Windows.Forms.VisualStyles.PushButtonState.Normal :
				System.Windows.Forms.VisualStyles.PushButtonState.Disabled);

			// Draw the item image
			if (this.buttonImageValue != null)
			{
				// Draw the image
				graphics.DrawImage(buttonImageValue, buttonArea.X, buttonArea.Y);
				// Moves the text area to the right of the image, which is drawn at the button's
				// top-left corner, so the two do not overlap.
				buttonArea.X += buttonImageValue.Width;
				buttonArea.Width -= buttonImageValue.Width;
			}

			// Only string values are drawn. The text uses the grid's font rather than the cell
			// style's font, and system grey text when the cell is disabled.
			if (formattedValue is String)
			{
				TextRenderer.DrawText(graphics, (string)formattedValue,
					this.DataGridView.Font,
					buttonArea, this.enabledValue ? cellStyle.ForeColor : SystemColors.GrayText);
			}
		}
	}

	public class RwDataGridViewDisableButtonColumn : DataGridViewButtonColumn
	{
		public RwDataGridViewDisableButtonColumn()
		{
			// New cells in this column are cloned from this template, so they support the Enabled
			// flag.
			this.CellTemplate = new RwDataGridViewDisableButtonCell();
		}
	}


}
