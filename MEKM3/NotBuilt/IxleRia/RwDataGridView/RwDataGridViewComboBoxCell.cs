/*
 * Draws a grid cell as an image, a text and a drop-down button, all taken from a hidden
 * RwImageCombo that holds the list of value, text and image entries. GetFormattedValue looks the
 * cell value up in that combo and turns it into display text. Paint looks it up again to pick an
 * image, lays out image, button and text rectangles, and hands the shrunken text area to the
 * text-box painting. GetPreferredSize runs the same width calculation when the grid sizes columns.
 * Because each lookup sets the combo's SelectedIndex, the selection is shared state that the next
 * caller reads. Clone hands the same combo to every copy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using IxleRia.RwImageCombos;

namespace IxleRia.RwDataGridView
{
	/// <summary>
	/// A text-box cell that paints a combo look and edits through RwDataGridViewComboBoxEdit; the
	/// stored value is matched against ImageCombo entries.
	/// </summary>
	public class RwDataGridViewComboBoxCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// Extra gap kept right of the image when its computed width falls below minImageWidth; it
		/// is added to the text indent and to the preferred width.
		/// </summary>
		protected int imageRightSpace;

		/// <summary>
		/// Read by Paint to choose the hot button look.
		/// </summary>
		protected bool hoover;

		/// <summary>
		/// True between mouse down and mouse up on this cell, so Paint draws the pressed button.
		/// </summary>
		protected bool mouseDown;

		/// <summary>
		/// The read-only state the caller asked for, kept apart from base.ReadOnly, which is forced
		/// to true while the cell is disabled.
		/// </summary>
		protected bool readOnly;

		protected Image defaultImage;

		protected Image nullImage;

		protected bool indentIfNoImage;

		protected RwImageCombos.RwImageCombo ImageCombo = new RwImageCombos.RwImageCombo();

		protected bool showComboButton = true;

		protected bool enabled = true;

		protected int maxImageWidth = 32;

		protected int minImageWidth = 16;

		protected Size minButtonSize = new Size(20, 16);

		/// <summary>
		/// A height of -1 means the button height is not capped (see the second CalculateWidth).
		/// </summary>
		protected Size maxButtonSize = new Size(20, -1);

		protected RwDataGridViewComboBoxErrorValueTypes showErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets;

		protected bool showButtonIfNull = true;

		protected string defaultValue = "";

		protected string nullValue = "";

		protected string imageKeyPrefixMember = "";

		protected string imageKeySuffixMember = "";

		protected string imageKeyPrefix = "";

		protected string imageKeySuffix = "";

		public Padding ImageMargin = new Padding(1, 2, 1, 2);

		public Padding TextMargin = new Padding(1, 2, 1, 2);

		public Padding ButtonMargin = new Padding(1, 2, 1, 2);

		/// <summary>
		/// The setter moves the DataChanged subscription to the new combo and hides it, so a combo
		/// shared by clones repaints each attached cell.
		/// </summary>
		public RwImageCombos.RwImageCombo RwImageCombo
		{
			get
			{
				return ImageCombo;
			}
			set
			{
				if (ImageCombo != null)
				{
					ImageCombo.DataChanged -= ImageCombo_DataChanged;
				}
				ImageCombo = value;
				if (ImageCombo != null)
				{
					ImageCombo.DataChanged += ImageCombo_DataChanged;
					ImageCombo.Visible = false;
				}
			}
		}

		/// <summary>
		/// Invalidates only when the cell is attached to a grid at a real row and column; a shared
		/// cell reports RowIndex -1 and is skipped. Exceptions are swallowed so a failed repaint
		/// does not reach the code raising DataChanged.
		/// </summary>
		private void ImageCombo_DataChanged(object sender, EventArgs e)
		{
			if (DataGridView != null)
			{
				try
				{
					if (ColumnIndex >= 0 && RowIndex >= 0)
					{
						DataGridView.InvalidateCell(this);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public bool ShowComboButton
		{
			get
			{
				return showComboButton;
			}
			set
			{
				showComboButton = value;
			}
		}

		/// <summary>
		/// Turning the cell off forces base.ReadOnly to true; turning it on restores the stored
		/// readOnly. Example: ReadOnly=false, Enabled=false gives base true; Enabled=true again
		/// gives base false.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				if (enabled != value)
				{
					enabled = value;
					if (enabled)
					{
						base.ReadOnly = readOnly;
					}
					else
					{
						base.ReadOnly = true;
					}
					if (DataGridView != null)
					{
						DataGridView.InvalidateCell(this);
					}
				}
			}
		}

		/// <summary>
		/// Hides the base property so the requested state survives while disabled; it reaches the
		/// base only when enabled.
		/// </summary>
		public new bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				readOnly = value;
				if (enabled)
				{
					base.ReadOnly = readOnly;
				}
			}
		}

		public bool ShowButtonIfNull
		{
			get
			{
				return showButtonIfNull;
			}
			set
			{
				showButtonIfNull = value;
			}
		}

		public RwDataGridViewComboBoxErrorValueTypes ShowErrorValue
		{
			get
			{
				return showErrorValue;
			}
			set
			{
				showErrorValue = value;
			}
		}

		public string DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				defaultValue = value;
			}
		}

		public Image DefaultImage
		{
			get
			{
				return defaultImage;
			}
			set
			{
				defaultImage = value;
			}
		}

		public string NullValue
		{
			get
			{
				return nullValue;
			}
			set
			{
				nullValue = value;
			}
		}

		public Image NullImage
		{
			get
			{
				return nullImage;
			}
			set
			{
				nullImage = value;
			}
		}

		public string ImageKeyPrefixMember
		{
			get
			{
				return imageKeyPrefixMember;
			}
			set
			{
				// Null becomes "" because Paint reads Length on this value.
				imageKeyPrefixMember = ((value == null) ? "" : value);
			}
		}

		public string ImageKeySuffixMember
		{
			get
			{
				return imageKeySuffixMember;
			}
			set
			{
				imageKeySuffixMember = ((value == null) ? "" : value);
			}
		}

		public string ImageKeyPrefix
		{
			get
			{
				return imageKeyPrefix;
			}
			set
			{
				imageKeyPrefix = value;
			}
		}

		public string ImageKeySuffix
		{
			get
			{
				return imageKeySuffix;
			}
			set
			{
				imageKeySuffix = value;
			}
		}

		public bool IndentIfNoImage
		{
			get
			{
				return indentIfNoImage;
			}
			set
			{
				indentIfNoImage = value;
			}
		}

		public int MaxImageWidth
		{
			get
			{
				return maxImageWidth;
			}
			set
			{
				maxImageWidth = value;
			}
		}

		public int MinImageWidth
		{
			get
			{
				return minImageWidth;
			}
			set
			{
				minImageWidth = value;
			}
		}

		public Size MaxButtonSize
		{
			get
			{
				return maxButtonSize;
			}
			set
			{
				maxButtonSize = value;
			}
		}

		public Size MinButtonSize
		{
			get
			{
				return minButtonSize;
			}
			set
			{
				minButtonSize = value;
			}
		}

		/// <summary>
		/// Subscribing here makes changes to the combo's data repaint the cell.
		/// </summary>
		public RwDataGridViewComboBoxCell()
			: base()
		{
			ImageCombo.DataChanged += ImageCombo_DataChanged;
			ImageCombo.FixedLocation = new Point(0, -4);
			ImageCombo.DropDownHeight = 400;
		}

		/// <summary>
		/// Gives the hidden combo the grid's parent as its own parent, only once and only when it
		/// has no parent yet.
		/// </summary>
		protected override void OnDataGridViewChanged()
		{
			base.OnDataGridViewChanged();
			if (ImageCombo.Parent == null && DataGridView != null && DataGridView.Parent != null)
			{
				ImageCombo.Parent = DataGridView.Parent;
			}
		}

		/// <summary>
		/// Resolves the grid's DataSource to a row list: for a DataSet, the DefaultView of the
		/// table named by DataMember, or of the first table when DataMember is empty; for any other
		/// IListSource, its GetList(); otherwise a plain cast, which throws InvalidCastException
		/// for a source that is not an IList.
		/// </summary>
		private System.Collections.IList InnerDataSource()
		{
			if (DataGridView == null)
			{
				return null;
			}
			if (DataGridView.DataSource is DataSet)
			{
				if (DataGridView.DataMember.Length > 0)
				{
					return ((IListSource)((DataSet)DataGridView.DataSource).Tables[DataGridView.DataMember].DefaultView).GetList();
				}
				return ((IListSource)((DataSet)DataGridView.DataSource).Tables[0].DefaultView).GetList();
			}
			if (DataGridView.DataSource is IListSource)
			{
				return ((IListSource)DataGridView.DataSource).GetList();
			}
			return (System.Collections.IList)DataGridView.DataSource;
		}

		/// <summary>
		/// Reads FieldName from the bound row at rowNum and turns it into text. A bool field gives
		/// TrueValue or FalseValue; any other value gives its ToString(). Example: Paint passes
		/// imageKeyPrefix as TrueValue and "" as FalseValue, so a true column adds the prefix and a
		/// false one adds nothing. An empty FieldName returns "".
		/// </summary>
		public string GetPrefixSuffixField(int rowNum, string FieldName, string TrueValue, string FalseValue)
		{
			object rowItem = InnerDataSource()[rowNum];
			if (FieldName == "")
			{
				return "";
			}
			if (rowItem == null)
			{
				throw new ArgumentNullException();
			}
			object fieldValue;
			if (rowItem.GetType() == typeof(DataRowView))
			{
				fieldValue = ((DataRowView)rowItem)[FieldName];
			}
			else if ((rowItem.GetType().IsValueType && rowItem.GetType().IsPrimitive) || rowItem.GetType() == typeof(bool) || rowItem.GetType() == typeof(string))
			{
				fieldValue = rowItem;
			}
			else
			{
				// Looks for a readable public property first, then a public field, and throws
				// ArgumentException if neither exists.
				try
				{
					PropertyInfo property = rowItem.GetType().GetProperty(FieldName);
					if (property != null && property.CanRead)
					{
						fieldValue = property.GetValue(rowItem, null);
					}
					else
					{
						FieldInfo field = rowItem.GetType().GetField(FieldName);
						if (field != null)
						{
							fieldValue = field.GetValue(rowItem);
						}
						else
						{
							throw new ArgumentException("No value with that name fount", FieldName);
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			if (fieldValue.GetType() == typeof(bool))
			{
				if ((bool)fieldValue)
				{
					return TrueValue;
				}
				return FalseValue;
			}
			return fieldValue.ToString();
		}

		public override object Clone()
		{
			RwDataGridViewComboBoxCell rwDataGridViewComboBoxCell = (RwDataGridViewComboBoxCell)base.Clone();
			// Assigning through the property drops the clone's own combo subscription and attaches
			// it to this cell's combo, so every clone shares one combo and its selection.
			rwDataGridViewComboBoxCell.RwImageCombo = ImageCombo;
			rwDataGridViewComboBoxCell.showComboButton = showComboButton;
			rwDataGridViewComboBoxCell.showButtonIfNull = showButtonIfNull;
			rwDataGridViewComboBoxCell.ShowErrorValue = showErrorValue;
			rwDataGridViewComboBoxCell.DefaultValue = defaultValue;
			rwDataGridViewComboBoxCell.DefaultImage = defaultImage;
			rwDataGridViewComboBoxCell.NullValue = nullValue;
			rwDataGridViewComboBoxCell.NullImage = nullImage;
			rwDataGridViewComboBoxCell.ImageKeySuffix = imageKeySuffix;
			rwDataGridViewComboBoxCell.ImageKeyPrefix = imageKeyPrefix;
			rwDataGridViewComboBoxCell.ImageKeySuffixMember = imageKeySuffixMember;
			rwDataGridViewComboBoxCell.ImageKeyPrefixMember = imageKeyPrefixMember;
			rwDataGridViewComboBoxCell.IndentIfNoImage = indentIfNoImage;
			rwDataGridViewComboBoxCell.enabled = enabled;
			rwDataGridViewComboBoxCell.maxImageWidth = maxImageWidth;
			rwDataGridViewComboBoxCell.minImageWidth = minImageWidth;
			rwDataGridViewComboBoxCell.maxButtonSize = maxButtonSize;
			rwDataGridViewComboBoxCell.minButtonSize = minButtonSize;
			rwDataGridViewComboBoxCell.ImageMargin = ImageMargin;
			rwDataGridViewComboBoxCell.TextMargin = TextMargin;
			rwDataGridViewComboBoxCell.ButtonMargin = ButtonMargin;
			return rwDataGridViewComboBoxCell;
		}

		/// <summary>
		/// A LockValue on an owning RwDataGridViewComboBoxColumn overrides everything. Otherwise
		/// the base-formatted value is looked up in the combo; a match returns that entry's text
		/// and leaves it selected for Paint and the editing control. A miss clears the selection.
		/// </summary>
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			object rawValue = value;
			value = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
			if (!(OwningColumn is RwDataGridViewComboBoxColumn) || ((RwDataGridViewComboBoxColumn)OwningColumn).LockValue == null)
			{
				int index = ImageCombo.ContainsValue(value);
				try
				{
					ImageCombo.SelectedIndex = index;
					if (index != -1)
					{
						return ImageCombo.SelectedItem.Text;
					}
					ImageCombo.SelectedIndex = -1;
				}
				catch (Exception)
				{
					ImageCombo.SelectedIndex = -1;
				}
				// A non-null value that has no entry is shown according to showErrorValue.
				// Example: value 7 with the default setting shows "<< 7 >>". A null or DBNull raw
				// value shows nullValue.
				if (value != null && rawValue != null && !(rawValue is DBNull))
				{
					switch (showErrorValue)
					{
					case RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue:
						return defaultValue;
					case RwDataGridViewComboBoxErrorValueTypes.ShowValueToString:
						return value.ToString();
					case RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets:
						return "<< " + value.ToString() + " >>";
					default:
						return "<< " + value.ToString() + " >>";
					}
				}
				return nullValue;
			}
			return ((RwDataGridViewComboBoxColumn)OwningColumn).LockValue;
		}

		protected override void OnClick(DataGridViewCellEventArgs e)
		{
			base.OnClick(e);
			// A single click starts editing and selects all of the editing control's contents.
			DataGridView.BeginEdit(true);
		}

		protected override void OnMouseEnter(int rowIndex)
		{
			base.OnMouseEnter(rowIndex);
		}

		protected override void OnMouseLeave(int rowIndex)
		{
			base.OnMouseLeave(rowIndex);
		}

		protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
		{
			mouseDown = true;
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
		{
			mouseDown = false;
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Fits the image to the row height less the image margins, keeping the ImageList aspect
		/// ratio, then caps the width at maxImageWidth. The button width is the row height less the
		/// button margins, clamped to the min and max button widths, plus the left and right
		/// margins. Example: row 22, margins 1,2,1,2, 16x16 images: image 18; button 18 clamped up
		/// to 20, plus 2 gives 22.
		/// </summary>
		protected virtual void CalculateWidth(int Parts, int RowHeight, int RowWidth, out int imageWidth, out int buttonWidth)
		{
			int availableHeight = RowHeight - ImageMargin.Top - ImageMargin.Bottom;
			if (ImageCombo.ImageList != null && ImageCombo.ImageList.ImageSize.Height != 0)
			{
				imageWidth = availableHeight * ImageCombo.ImageList.ImageSize.Width / ImageCombo.ImageList.ImageSize.Height;
			}
			else
			{
				imageWidth = availableHeight;
			}
			if (imageWidth > maxImageWidth)
			{
				imageWidth = maxImageWidth;
			}
			if (imageWidth < minImageWidth)
			{
				imageRightSpace = MinImageWidth - imageWidth;
			}
			buttonWidth = RowHeight - ButtonMargin.Top - ButtonMargin.Bottom;
			if (buttonWidth > maxButtonSize.Width)
			{
				buttonWidth = maxButtonSize.Width;
			}
			if (buttonWidth < minButtonSize.Width)
			{
				buttonWidth = minButtonSize.Width;
			}
			buttonWidth += ButtonMargin.Left + ButtonMargin.Right;
		}

		/// <summary>
		/// Adds heights and vertical offsets. The image height is capped by maxImageWidth, then
		/// width and height are cut to keep the image's aspect ratio, and the image is centered in
		/// the free height. Example: row 40 with 16x16 images gives image 32x32 and imageTop
		/// (36-32)/2 = 2. The button height includes its margins and is centered the same way.
		/// </summary>
		protected virtual void CalculateWidth(int Parts, int RowHeight, int RowWidth, out int imageWidth, out int buttonWidth, out int imageHeight, out int buttonHeight, out int imageTop, out int buttonTop)
		{
			CalculateWidth(Parts, RowHeight, RowWidth, out imageWidth, out buttonWidth);
			imageHeight = RowHeight - ImageMargin.Top - ImageMargin.Bottom;
			if (imageHeight > maxImageWidth)
			{
				imageHeight = maxImageWidth;
			}
			if (ImageCombo.ImageList != null && ImageCombo.ImageList.ImageSize.Height != 0 && imageWidth > imageHeight * ImageCombo.ImageList.ImageSize.Width / ImageCombo.ImageList.ImageSize.Height)
			{
				imageWidth = imageHeight * ImageCombo.ImageList.ImageSize.Width / ImageCombo.ImageList.ImageSize.Height;
			}
			if (ImageCombo.ImageList != null && ImageCombo.ImageList.ImageSize.Width != 0 && imageHeight > imageWidth * ImageCombo.ImageList.ImageSize.Height / ImageCombo.ImageList.ImageSize.Width)
			{
				imageHeight = imageWidth * ImageCombo.ImageList.ImageSize.Height / ImageCombo.ImageList.ImageSize.Width;
			}
			if (imageWidth < minImageWidth)
			{
				imageRightSpace = MinImageWidth - imageWidth;
			}
			if (imageHeight < RowHeight - ImageMargin.Top - ImageMargin.Bottom)
			{
				imageTop = (RowHeight - ImageMargin.Top - ImageMargin.Bottom - imageHeight) / 2;
			}
			else
			{
				imageTop = 0;
			}
			buttonHeight = RowHeight - ButtonMargin.Top - ButtonMargin.Bottom;
			if (maxButtonSize.Height != -1 && buttonHeight > maxButtonSize.Height)
			{
				buttonHeight = maxButtonSize.Height;
			}
			buttonHeight += ButtonMargin.Top + ButtonMargin.Bottom;
			if (buttonHeight < RowHeight)
			{
				buttonTop = (RowHeight - buttonHeight) / 2;
			}
			else
			{
				buttonTop = 0;
			}
		}

		/// <summary>
		/// Fills the background, lays out and draws the image, then the button, then lets the base
		/// text-box paint draw the text inside what is left. The image, the text and any border
		/// come out in that order.
		/// </summary>
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			int imageTop = 0;
			RwDataGridViewComboBoxColumn rwDataGridViewComboBoxColumn = OwningColumn as RwDataGridViewComboBoxColumn;
			graphics.FillRectangle((cellState & DataGridViewElementStates.Selected) != DataGridViewElementStates.None ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor), cellBounds);
			int imageWidth;
			int buttonWidth;
			int imageHeight;
			int buttonHeight;
			int buttonTop;
			CalculateWidth(showComboButton ? 3 : 2, cellBounds.Height, cellBounds.Width, out imageWidth, out buttonWidth, out imageHeight, out buttonHeight, out imageTop, out buttonTop);
			Rectangle textClip;
			Rectangle cellBoundsText;
			if (ImageCombo.ImageList != null)
			{
				// Narrows the image so that it plus its margins never exceeds the cell width, then
				// rescales the height to the image aspect ratio.
				if (imageWidth + ImageMargin.Left + ImageMargin.Right > cellBounds.Width)
				{
					imageWidth = cellBounds.Width - ImageMargin.Left - ImageMargin.Right;
				}
				if (ImageCombo.ImageList != null && imageHeight > imageWidth * ImageCombo.ImageList.ImageSize.Height / ImageCombo.ImageList.ImageSize.Width)
				{
					imageHeight = imageWidth * ImageCombo.ImageList.ImageSize.Height / ImageCombo.ImageList.ImageSize.Width;
				}
				if (imageWidth < minImageWidth)
				{
					imageRightSpace = MinImageWidth - imageWidth;
				}
				if (imageHeight < cellBounds.Height - ImageMargin.Top - ImageMargin.Bottom)
				{
					imageTop = (cellBounds.Height - ImageMargin.Top - ImageMargin.Bottom - imageHeight) / 2;
				}
				else
				{
					imageTop = 0;
				}
				// The centered offsets are half the free space, so top alignment zeroes them and
				// bottom alignment doubles them to push image and button to the bottom.
				switch (cellStyle.Alignment)
				{
				case DataGridViewContentAlignment.TopLeft:
				case DataGridViewContentAlignment.TopCenter:
				case DataGridViewContentAlignment.TopRight:
					imageTop = 0;
					buttonTop = 0;
					break;
				case DataGridViewContentAlignment.BottomLeft:
				case DataGridViewContentAlignment.BottomCenter:
				case DataGridViewContentAlignment.BottomRight:
					imageTop *= 2;
					buttonTop *= 2;
					break;
				}
				Image image = null;
				try
				{
					// Image priority: the column's LockImage, then nullImage for a null value,
					// then the matched entry's image, and defaultImage when there is no match or
					// the lookup throws.
					if (rwDataGridViewComboBoxColumn != null && rwDataGridViewComboBoxColumn.LockImage != null)
					{
						image = rwDataGridViewComboBoxColumn.LockImage;
					}
					else if (value == null)
					{
						image = nullImage;
					}
					else
					{
						int index = ImageCombo.ContainsValue(value);
						try
						{
							ImageCombo.SelectedIndex = index;
							if (index != -1)
							{
								string prefix = "";
								string suffix = "";
								if (imageKeyPrefixMember.Length > 0)
								{
									prefix = GetPrefixSuffixField(rowIndex, imageKeyPrefixMember, imageKeyPrefix, "");
								}
								if (imageKeySuffixMember.Length > 0)
								{
									suffix = GetPrefixSuffixField(rowIndex, imageKeySuffixMember, imageKeySuffix, "");
								}
								// With a prefix or suffix from the bound row, the image key
								// becomes prefix + entry key + suffix. Example: prefix "a", key
								// "b", no suffix gives "ab". A key missing from the ImageList
								// falls back to defaultImage.
								if (prefix.Length > 0 || suffix.Length > 0)
								{
									string key = prefix + ImageCombo.SelectedImageKey + suffix;
									if (ImageCombo.ImageList.Images.ContainsKey(key))
									{
										image = ImageCombo.ImageList.Images[key];
									}
									else
									{
										image = defaultImage;
									}
								}
								else
								{
									image = ImageCombo.SelectedImage;
								}
							}
							else
							{
								image = defaultImage;
							}
						}
						catch (Exception)
						{
							image = defaultImage;
						}
					}
					Rectangle imageRect = new Rectangle(cellBounds.X + ImageMargin.Left, cellBounds.Y + ImageMargin.Top + imageTop, imageWidth, imageHeight);
					if (image != null)
					{
						graphics.DrawImage(image, imageRect);
					}
				}
				catch (Exception)
				{
					image = null;
				}
				// The text starts at the cell's left edge only when no image was drawn and
				// indentIfNoImage is false. Otherwise it moves right by the image width, its
				// margins and imageRightSpace; for example 18 + 1 + 1 + 0 = 20 pixels.
				if (image == null && !indentIfNoImage)
				{
					textClip = clipBounds;
					cellBoundsText = cellBounds;
				}
				else
				{
					int imageSpace = imageWidth + ImageMargin.Left + ImageMargin.Right + imageRightSpace;
					textClip = new Rectangle(clipBounds.X + imageSpace, clipBounds.Y, clipBounds.Width - imageSpace, clipBounds.Height);
					cellBoundsText = new Rectangle(cellBounds.X + imageSpace, cellBounds.Y, cellBounds.Width - imageSpace, cellBounds.Height);
				}
			}
			else
			{
				textClip = clipBounds;
				cellBoundsText = cellBounds;
			}
			// The button sits at the right edge and its width is taken from the text area. A null
			// value hides it unless showButtonIfNull is set.
			if (showComboButton && (showButtonIfNull || value != null))
			{
				Rectangle buttonRect = new Rectangle(cellBounds.X + cellBounds.Width - buttonWidth, cellBounds.Y, buttonWidth, buttonHeight);
				textClip.Width -= buttonWidth;
				cellBoundsText.Width -= buttonWidth;
				int marginTop = ButtonMargin.Top;
				int marginBottom = ButtonMargin.Bottom;
				// When the vertical button margins leave less than minButtonSize.Height, they are
				// reduced in proportion, never below zero. Example: cell 18, minimum 16, margins
				// 2+2: overflow 2, each margin drops by 1.
				if (marginTop + marginBottom > cellBounds.Height - minButtonSize.Height && marginTop + marginBottom > 0)
				{
					int overflow = marginTop + marginBottom - (cellBounds.Height - minButtonSize.Height);
					marginTop -= overflow * ButtonMargin.Top / (ButtonMargin.Top + ButtonMargin.Bottom);
					marginBottom -= overflow * ButtonMargin.Bottom / (ButtonMargin.Top + ButtonMargin.Bottom);
					if (marginBottom < 0)
					{
						marginBottom = 0;
					}
					if (marginTop < 0)
					{
						marginTop = 0;
					}
				}
				buttonRect = new Rectangle(buttonRect.X + ButtonMargin.Left, buttonRect.Y + marginTop + buttonTop, buttonRect.Width - ButtonMargin.Left - ButtonMargin.Right, buttonRect.Height - marginTop - marginBottom);
				// Visual styles are used when the OS supports them and the user has them on;
				// otherwise embedded bitmaps found next to this type are drawn. Disabled or
				// read-only wins over pressed, and pressed wins over hot.
				if (VisualStyleInformation.IsSupportedByOS && VisualStyleInformation.IsEnabledByUser)
				{
					VisualStyleRenderer visualStyleRenderer;
					if (!enabled || readOnly)
					{
						visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.ComboBox.DropDownButton.Disabled);
					}
					else if (mouseDown)
					{
						visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.ComboBox.DropDownButton.Pressed);
					}
					else if (hoover)
					{
						visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.ComboBox.DropDownButton.Hot);
					}
					else
					{
						visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.ComboBox.DropDownButton.Normal);
					}
					visualStyleRenderer.DrawBackground(graphics, buttonRect);
				}
				else
				{
					Bitmap buttonImage;
					if (!enabled || readOnly)
					{
						buttonImage = new Bitmap(GetType(), "DropDownDisabled.bmp");
					}
					else if (mouseDown)
					{
						buttonImage = new Bitmap(GetType(), "DropDownPressed.bmp");
					}
					else
					{
						buttonImage = new Bitmap(GetType(), "DropDown.bmp");
					}
					graphics.DrawImage(buttonImage, buttonRect);
				}
			}
			// Insets the text by TextMargin before the base paint, then draws the border once over
			// the full cell through the base method.
			textClip = new Rectangle(textClip.X + TextMargin.Left, textClip.Y + TextMargin.Top, textClip.Width - TextMargin.Left - TextMargin.Right, textClip.Height - TextMargin.Top - TextMargin.Bottom);
			cellBoundsText = new Rectangle(cellBoundsText.X + TextMargin.Left, cellBoundsText.Y + TextMargin.Top, cellBoundsText.Width - TextMargin.Left - TextMargin.Right, cellBoundsText.Height - TextMargin.Top - TextMargin.Bottom);
			base.Paint(graphics, textClip, cellBoundsText, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
		}

		/// <summary>
		/// Empty so that border drawing routed through this virtual method during base.Paint does
		/// nothing. Without it, the border would also be drawn around the shrunken text rectangle.
		/// </summary>
		protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
		{
		}

		/// <summary>
		/// With a height constraint, the base text width is widened by the image, the margins,
		/// imageRightSpace and the button, or by 2 pixels when there is no button. A selected entry
		/// with empty text starts from zero size. Without a height constraint, only the text's
		/// vertical margins are added to the height.
		/// </summary>
		protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
		{
			Size result = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
			if (constraintSize.Height > 0)
			{
				try
				{
					if (ImageCombo.SelectedIndex != -1 && ImageCombo.SelectedItem.Text == "")
					{
						result = new Size(0, 0);
					}
				}
				catch (Exception)
				{
				}
				CalculateWidth(1, constraintSize.Height, result.Width, out int imageWidth, out int buttonWidth);
				if (ImageCombo.ImageList != null)
				{
					result.Width += imageWidth + ImageMargin.Left + ImageMargin.Right;
					result.Width += TextMargin.Left + TextMargin.Right + imageRightSpace;
				}
				else
				{
					result.Width += TextMargin.Left + TextMargin.Right;
				}
				result.Width = ((!showComboButton) ? (result.Width + 2) : (result.Width + buttonWidth));
			}
			else
			{
				result.Height += TextMargin.Top + TextMargin.Bottom;
			}
			return result;
		}

		public override bool KeyEntersEditMode(KeyEventArgs e)
		{
			// Alt+Down opens the editor, as it would on a standard combo box.
			if (e.Alt && e.KeyCode == Keys.Down)
			{
				return true;
			}
			return base.KeyEntersEditMode(e);
		}

		/// <summary>
		/// Copies the combo's entries into the editing control and selects the index the shared
		/// combo holds, which GetFormattedValue and Paint last set from the value they handled.
		/// </summary>
		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			RwDataGridViewComboBoxEdit editControl = DataGridView.EditingControl as RwDataGridViewComboBoxEdit;
			editControl.CloneFromRwImageCombo(ImageCombo);
			editControl.SelectedIndex = ImageCombo.SelectedIndex;
		}

		public override Type EditType
		{
			get
			{
				return typeof(RwDataGridViewComboBoxEdit);
			}
		}

		public override Type ValueType
		{
			get
			{
				return typeof(object);
			}
		}

		public override Type FormattedValueType
		{
			get
			{
				return typeof(object);
			}
		}

		/// <summary>
		/// New rows start with the first entry's Value, or -1L when the combo is empty.
		/// </summary>
		public override object DefaultNewRowValue
		{
			get
			{
				if (ImageCombo.Items.Count <= 0)
				{
					return -1L;
				}
				return ImageCombo.Items[0].Value;
			}
		}
	}
}
