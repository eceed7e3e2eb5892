/*
 * Grid text cell that draws an icon beside its text. The icon is the owning column's lock image if
 * set, else a report icon from a CachedImageList, else a file-type icon looked up by the value's
 * extension. Report icons come from fixed settings or from a named property, public field or
 * DataRowView column of the row's item, read from the cell's own data source or the grid's. Paint
 * lays out text and icon by alignment and TextBeforeImage and stores the icon's cell-relative
 * rectangle in ImageBounds. OnMouseMove and GetContentBounds read that rectangle. Settings on a
 * template cell reach grid cells through Clone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IxleRia.TormeLio;
using IO=System.IO;

namespace IxleRia.EvbeZo
{
	public class EvbeZoFileCell : DataGridViewTextBoxCell
	{
		public EvbeZoFileCell() : base()
		{
		}

		/// <summary>
		/// Every setter calls this after a change so the new icon shows; a cell not attached to a
		/// grid is only changed in memory.
		/// </summary>
		private void Invalidate()
		{
			// don't want to invalidate a grid changing from one row to nothing
			if (DataGridView != null)
				DataGridView.InvalidateCell(this);
		}

		#region ADD YOUR CODE HERE...

		/// <summary>
		/// Explicit row source; null means the owning grid's DataSource is used instead, so the
		/// same cell works bound to its grid or to a separate list.
		/// </summary>
		protected object dataSource;

		public object DataSource
		{
			get
			{
				// Without an explicit source this needs an owning grid, since it reads the grid's
				// DataSource.
				if (dataSource == null)
				{
					return DataGridView.DataSource;
				}
				return dataSource;
			}
			set
			{
				dataSource = value;
			}
		}

		/// <summary>
		/// Normal icon list, used when not hovering and as the fallback when the hover list yields
		/// no icon.
		/// </summary>
		protected TormeLio.CachedImageList imageList;

		public TormeLio.CachedImageList ImageList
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

		/// <summary>
		/// Hover icon list, consulted only while hoover is true.
		/// </summary>
		protected TormeLio.CachedImageList imageListHoover;

		public TormeLio.CachedImageList ImageListHoover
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

		/// <summary>
		/// Set by OnMouseMove and cleared by OnMouseLeave; GetReportIcon reads it to choose the
		/// list.
		/// </summary>
		protected bool hoover = false;

		#region ReportIcon
		/// <summary>
		/// Fixed icon index used when no property is bound; -1 means the fixed key is used instead.
		/// It is 0 on a newly constructed cell and Clone sets it from defaultReportIconIndex.
		/// </summary>
		protected int reportIconIndex;
		/// <summary>
		/// Names of row members read per row; an empty string means not bound.
		/// </summary>
		protected string reportIconIndexPropertyName = "";
		protected string reportIconKeyPropertyName = "";
		protected string reportIconKeyPrefixPropertyName = "";
		protected string reportIconKeySuffixPropertyName = "";

		/// <summary>
		/// Fixed key and the affixes placed around keys; when the prefix or suffix member is bound
		/// to a bool, the fixed affix is the text used for true.
		/// </summary>
		protected string reportIconKey = "";
		protected string reportIconKeyPrefix = "";
		protected string reportIconKeySuffix = "";

		/// <summary>
		/// Copied by Clone into each new cell's reportIconIndex; the column exposes it as
		/// DefaultReportIconIndex.
		/// </summary>
		protected internal int defaultReportIconIndex = -1;

		public string ReportIconIndexPropertyName
		{
			get { return reportIconIndexPropertyName; }
			set
			{
				// Binding the index clears the key binding so at most one is bound; assigning an
				// empty string leaves the key binding as it is.
				if (value != "")
					reportIconKeyPropertyName = "";
				reportIconIndexPropertyName = value;
				Invalidate();
			}
		}
		public string ReportIconKeyPropertyName
		{
			get { return reportIconKeyPropertyName; }
			set
			{
				// Mirror of the index setter: binding the key clears the index binding.
				if (value != "")
					reportIconIndexPropertyName = "";
				reportIconKeyPropertyName = value;
				Invalidate();
			}
		}
		public string ReportIconKeyPrefixPropertyName
		{
			get { return reportIconKeyPrefixPropertyName; }
			set
			{
				reportIconKeyPrefixPropertyName = value;
				Invalidate();
			}
		}
		public string ReportIconKeySuffixPropertyName
		{
			get { return reportIconKeySuffixPropertyName; }
			set
			{
				reportIconKeySuffixPropertyName = value;
				Invalidate();
			}
		}
		/// <summary>
		/// With a hover list and the pointer hovering, the hover icon is tried first and the normal
		/// list is used when that yields null.
		/// </summary>
		private System.Drawing.Image GetReportIcon(int rowIndex)
		{
			if (hoover && imageListHoover != null)
				return GetReportIcon(imageListHoover, rowIndex) ?? GetReportIcon(imageList, rowIndex);
			return GetReportIcon(imageList, rowIndex);
		}
		/// <summary>
		/// Order: bound index member, then bound key member (prefix + key + suffix), then fixed
		/// index, then fixed prefix + key. An index outside 0..Count-1 or a key missing from the
		/// list gives null. Any exception from reading the row is swallowed and gives null, so
		/// Paint falls back to the file-type icon.
		/// </summary>
		private System.Drawing.Image GetReportIcon(TormeLio.CachedImageList imageList, int rowIndex)
		{
			if (imageList == null)
				return null;
			try
			{
				if (DataSource != null)
				{
					if (reportIconIndexPropertyName != "")
					{
						// Checked here because GetIntField does no range check; rows past the end
						// of the bound list get no icon.
						if (InnerDataSource().Count <= rowIndex)
							return null;

						// A DBNull value arrives as -1 and so yields no icon.
						int iconIndex = GetIntField(rowIndex, reportIconIndexPropertyName);
						if (iconIndex < 0 || iconIndex >= imageList.Count)
							return null;

						return imageList[iconIndex];
					}
					if (reportIconKeyPropertyName != "")
					{
						// Null means the row is past the end of the list.
						var iconKey = GetReportIconKeyWithPrefixSuffix(rowIndex);
						if (iconKey == null)
							return null;
						if (!imageList.ContainsKey(iconKey))
							return null;
						return imageList[iconKey];
					}
				}
				// Reached with no data source, or with a source but neither member bound.
				if (reportIconIndex != -1)
				{
					if (reportIconIndex >= imageList.Count)
						return null;

					return imageList[reportIconIndex];
				}
				if (reportIconKey != "")
				{
					if (!imageList.ContainsKey(reportIconKeyPrefix + reportIconKey))
						return null;
					return imageList[reportIconKeyPrefix + reportIconKey];
				}
			}
			catch (Exception)
			{
				/* ignore */
			}
			return null;
		}

		/// <summary>
		/// Backs the ReportIconIndex getter: the row's bound value when the index is bound, else
		/// the fixed index; asking for an index while the key is bound throws.
		/// </summary>
		private int GetReportIconIndex(int rowIndex)
		{
			if (DataSource != null)
			{
				if (reportIconIndexPropertyName != "")
				{
					return GetIntField(rowIndex, reportIconIndexPropertyName);
				}
				else
				if (reportIconKeyPropertyName != "")
				{
					throw new InvalidOperationException("ReportIconIndex is not valid if ReportIconKey is bound!");
				}
			}
			return reportIconIndex;
		}
		/// <summary>
		/// Key counterpart of GetReportIconIndex, returning the key without prefix or suffix.
		/// </summary>
		private string GetReportIconKey(int rowIndex)
		{
			if (DataSource != null)
			{
				if (reportIconKeyPropertyName != "")
				{
					return GetStringField(rowIndex, reportIconKeyPropertyName);
				}
				else
				if (reportIconIndexPropertyName != "")
				{
					throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
				}
			}
			return reportIconKey;
		}
		/// <summary>
		/// Builds the full list key. Example: prefix bound to a bool that is true with
		/// ReportIconKeyPrefix s_, key pdf, suffix bound to a bool that is false: s_ + pdf + empty
		/// = s_pdf. A null part, meaning the row is past the list end, makes the whole key null.
		/// </summary>
		private string GetReportIconKeyWithPrefixSuffix(int rowIndex)
		{
			if (DataSource != null)
			{
				if (reportIconKeyPropertyName != "")
				{
					// An unbound prefix member name yields an empty string here, so in bound mode
					// the fixed prefix reaches the key only through a true bool.
					var prefix = GetPrefixSuffixField(rowIndex, reportIconKeyPrefixPropertyName, reportIconKeyPrefix, "");
					if (prefix == null)
						return null;
					var key = GetStringField(rowIndex, reportIconKeyPropertyName);
					if (key == null)
						return null;
					var suffix = GetPrefixSuffixField(rowIndex, reportIconKeySuffixPropertyName, reportIconKeySuffix, "");
					if (suffix == null)
						return null;
					return prefix + key + suffix;
				}
				else
				if (reportIconIndexPropertyName != "")
				{
					throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
				}
			}
			// Unbound: the fixed key with both fixed affixes.
			return reportIconKeyPrefix + reportIconKey + reportIconKeySuffix;
		}

		public int ReportIconIndex
		{
			get { return GetReportIconIndex(this.RowIndex); }
			set
			{
				// An unchanged value returns early so no repaint is queued.
				if (reportIconIndex == value)
					return;
				// The first test keeps the DataSource getter from running with neither an explicit
				// source nor a grid, where it would read a null grid.
				if ((dataSource != null || DataGridView != null) && DataSource != null)
				{
					if (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != "")
						throw new Exception("set ReportIcon not allowed in DataBound Mode");
				}
				// Fixed index and fixed key exclude each other: setting the index clears the key.
				reportIconKey = "";
				reportIconIndex = value;
				Invalidate();
			}
		}
		public string ReportIconKey
		{
			get { return GetReportIconKey(this.RowIndex); }
			set
			{
				if (reportIconKey == value)
					return;
				if ((dataSource != null || DataGridView != null) && DataSource != null)
				{
					if (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != "")
						throw new Exception("set ReportIcon not allowed in DataBound Mode");
				}
				// Setting the key sets the index to -1, which GetReportIcon reads as use the key.
				reportIconIndex = -1;
				reportIconKey = value;
				Invalidate();
			}
		}
		public string ReportIconKeyPrefix
		{
			get { return reportIconKeyPrefix; }
			set
			{
				reportIconKeyPrefix = value;
				Invalidate();
			}
		}
		public string ReportIconKeySuffix
		{
			get { return reportIconKeySuffix; }
			set
			{
				reportIconKeySuffix = value;
				Invalidate();
			}
		}
		#endregion

		/// <summary>
		/// Turns the source into the list that row indexes address. A DataSet gives the DefaultView
		/// of the table named by the grid's DataMember, or of its first table; an IListSource gives
		/// its list; anything else is cast to IList, which throws if it is not one. Null with no
		/// grid or no source.
		/// </summary>
		private IList InnerDataSource()
		{
			if (DataGridView == null)
				return null;
			if (DataSource == null)
				return null;

			if (DataSource is DataSet)
			{
				if (DataGridView.DataMember.Length > 0)
					return ((IListSource)((DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView).GetList();
				else
					return ((IListSource)((DataSet)DataSource).Tables[0].DefaultView).GetList();
			}
			else
			if (DataSource is IListSource)
			{
				return ((IListSource)DataSource).GetList();
			}
			else
			{
				return (IList)DataSource;
			}
		}

		/// <summary>
		/// Reads one row's value as an affix string: null past the list end, empty when no member
		/// is named, TrueValue or FalseValue for a bool, otherwise ToString. A primitive, bool or
		/// string item is itself the value; otherwise a DataRowView column, a readable public
		/// property, then a public field of that name is read, and a missing name throws
		/// ArgumentException.
		/// </summary>
		public string GetPrefixSuffixField(int rowNum, string FieldName, string TrueValue, string FalseValue)
		{
			IList ilist = InnerDataSource();

			if (rowNum >= ilist.Count)
				return null;

			Object item = ilist[rowNum];

			// Tested after the range check, so even an unbound affix gives null for rows past the
			// end and stops the key being built.
			if (FieldName == "")
				return "";

			if (item == null)
				throw new ArgumentNullException();
			Object val;

			if (item.GetType() == typeof(DataRowView))
			{
				val = ((DataRowView)item)[FieldName];
			}
			else
			if ((item.GetType().IsValueType && item.GetType().IsPrimitive) || item is bool || item is string)
			{

				val = item;
			}
			else
			{
				try
				{
					PropertyInfo infoProperty = item.GetType().GetProperty(FieldName);
					if (infoProperty != null && infoProperty.CanRead)
					{
						val = infoProperty.GetValue(item, null);
					}
					else
					{
						FieldInfo info = item.GetType().GetField(FieldName);
						if (info != null)
						{
							val = info.GetValue(item);
						}
						else
						{
							throw new System.ArgumentException("No value with that name fount", FieldName);
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			// A DBNull from a DataRowView is not a bool and ends as its ToString, an empty string.
			if (val.GetType() == typeof(bool))
			{
				if ((bool)val)
					return TrueValue;
				else
					return FalseValue;
			}
			return val.ToString();
		}

		/// <summary>
		/// Reads one row's value as an int through the same lookup as GetPrefixSuffixField, with no
		/// row range check. DBNull becomes -1; anything else goes through Convert.ToInt32, so a
		/// decimal 3 gives 3 and a string 2 gives 2.
		/// </summary>
		public int GetIntField(int rowNum, string FieldName)
		{
			Object val;
			Object item = InnerDataSource()[rowNum];
			if (item == null)
				throw new ArgumentNullException();
			if (FieldName == "")
				throw new System.ArgumentOutOfRangeException("FieldName must not be an empty string!");

			if (item.GetType() == typeof(DataRowView))
			{
				val = ((DataRowView)item)[FieldName];
			}
			else
			if (item.GetType().IsValueType && item.GetType().IsPrimitive || item.GetType() == typeof(Int32))
			{

				val = item;
			}
			else
			{
				try
				{
					PropertyInfo infoProperty = item.GetType().GetProperty(FieldName);
					if (infoProperty != null && infoProperty.CanRead)
					{
						val = infoProperty.GetValue(item, null);
					}
					else
					{
						FieldInfo info = item.GetType().GetField(FieldName);
						if (info != null)
						{
							val = info.GetValue(item);
						}
						else
						{
							throw new System.ArgumentException("No value with that name fount", FieldName);
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}

			if (val.GetType() == typeof(System.DBNull))
				return -1;
			return Convert.ToInt32(val);
		}

		/// <summary>
		/// String form of the lookup: null past the list end, a DataRowView column's ToString
		/// (empty for DBNull), the item itself when it is a string or primitive, else a readable
		/// property or public field of that name.
		/// </summary>
		public string GetStringField(int rowNum, string FieldName)
		{
			IList ilist = InnerDataSource();

			if (rowNum >= ilist.Count)
				return null;

			Object item = ilist[rowNum];

			if (item == null)
				throw new ArgumentNullException();
			if (FieldName == "")
				throw new System.ArgumentOutOfRangeException("FieldName must not be an empty string!");

			if (item.GetType() == typeof(DataRowView))
				return ((DataRowView)item)[FieldName].ToString();
			if (item.GetType() == typeof(String))
				return (String)item;
			if (item.GetType().IsValueType && item.GetType().IsPrimitive)
				return item.ToString();
			try
			{
				PropertyInfo infoProperty = item.GetType().GetProperty(FieldName);
				if (infoProperty != null && infoProperty.CanRead)
				{
					return infoProperty.GetValue(item, null).ToString();
				}
				FieldInfo info = item.GetType().GetField(FieldName);
				if (info != null)
				{
					return info.GetValue(item).ToString();
				}
				throw new System.ArgumentException("No value with that name fount", FieldName);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region General code

		/// <summary>
		/// The grid builds its cells by cloning the column's template, so a setting reaches them
		/// only if copied here. The explicit source field is copied rather than the getter's
		/// fallback, so each clone still falls back to its own grid. The clone's fixed index is
		/// defaultReportIconIndex, not the template's current index.
		/// </summary>
		public override object Clone()
		{
			EvbeZoFileCell cachedCell = (EvbeZoFileCell)base.Clone();

			cachedCell.DataSource = dataSource;
			cachedCell.imageList = imageList;
			cachedCell.imageListHoover = imageListHoover;
			cachedCell.reportIconIndexPropertyName = reportIconIndexPropertyName;
			cachedCell.reportIconKeyPropertyName = reportIconKeyPropertyName;
			cachedCell.reportIconKeyPrefixPropertyName = reportIconKeyPrefixPropertyName;
			cachedCell.reportIconKeySuffixPropertyName = reportIconKeySuffixPropertyName;
			cachedCell.reportIconKeyPrefix = reportIconKeyPrefix;
			cachedCell.reportIconKeySuffix = reportIconKeySuffix;
			cachedCell.defaultReportIconIndex = defaultReportIconIndex;
			cachedCell.reportIconIndex = defaultReportIconIndex;
			cachedCell.ImageMargin = ImageMargin;
			cachedCell.ImageSize = ImageSize;
			cachedCell.TextBeforeImage = TextBeforeImage;
			return cachedCell;
		}

		/// <summary>
		/// Defaults give 2 pixels of horizontal and 4 of vertical margin around a 24x24 image;
		/// ImageSize is also the size requested for file-type icons.
		/// </summary>
		public Padding ImageMargin = new Padding(1, 2, 1, 2);
		public Size ImageSize = new Size(24, 24);

		/// <summary>
		/// Icon rectangle relative to the cell's top-left, written by each Paint and read by
		/// OnMouseMove and GetContentBounds; empty until the first paint.
		/// </summary>
		protected Rectangle ImageBounds = new Rectangle();
		/// <summary>
		/// True puts the text first with the icon after it; false puts the icon first.
		/// </summary>
		public bool TextBeforeImage = false;

		/// <summary>
		/// With both lists present, hover means the pointer is inside the painted icon rectangle;
		/// with one list, any move over the cell sets hover. Only a change of state repaints.
		/// </summary>
		protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (ImageList != null && imageListHoover != null)
			{
				bool newState = ImageBounds.Contains(e.Location);
				if (hoover != newState)
				{
					hoover = newState;
					DataGridView.InvalidateCell(this);
				}
			}
			else
			if (ImageList != null || imageListHoover != null)
			{
				// Without a hover list this flag changes no icon, because GetReportIcon needs that
				// list to act on it.
				bool newState = true;
				if (hoover != newState)
				{
					hoover = newState;
					DataGridView.InvalidateCell(this);
				}

			}
		}

		/// <summary>
		/// Leaving the cell always clears hover and repaints.
		/// </summary>
		protected override void OnMouseLeave(int rowIndex)
		{
			base.OnMouseLeave(rowIndex);
			hoover = false;
			DataGridView.InvalidateCell(this);
		}

		/// <summary>
		/// Reports the last painted icon rectangle as the content area, regardless of the graphics,
		/// style or row passed in.
		/// </summary>
		protected override Rectangle GetContentBounds(Graphics graphics,
			DataGridViewCellStyle cellStyle, int rowIndex)
		{
			return ImageBounds;
		}

		/// <summary>
		/// Adds room for the icon to the base size. With defaults: height fixed, the width grows by
		/// 24 + 2 = 26; width fixed, the height becomes at least 24 + 4 = 28. Other constraints
		/// return the base size. Any exception leaves the base size.
		/// </summary>
		protected override Size GetPreferredSize(Graphics graphics,
			DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
		{
			Size preferred = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

			try
			{
				// HEIGHT is fixed so calculate WIDTH
				if (constraintSize.Height > 0 && constraintSize.Width == 0)
				{
					int width = ImageSize.Width;
					width += ImageMargin.Horizontal; // ADD MARGINS
					preferred = new Size(preferred.Width + width, preferred.Height);
				}
				else if (constraintSize.Width > 0 && constraintSize.Height == 0)
				{
					int height = ImageSize.Height;
					height += ImageMargin.Vertical;
					if (height > preferred.Height)
						preferred = new Size(preferred.Width, height);
				}
			}
			catch
			{
				/* Never throw exceptions from here! - a grid display disaster will occur! */
			}
			return preferred;
		}


		/// <summary>
		/// A non-null LockValue on the owning column replaces every cell's displayed text.
		/// </summary>
		protected override object GetFormattedValue(object value,
			int rowIndex, ref DataGridViewCellStyle cellStyle,
			TypeConverter valueTypeConverter,
			TypeConverter formattedValueTypeConverter,
			DataGridViewDataErrorContexts context)
		{
			var cColumn = OwningColumn as EvbeZoFileColumn;
			if (cColumn != null)
			{
				if (cColumn.LockValue != null)
				return cColumn.LockValue;
			}
			return base.GetFormattedValue(value, rowIndex, ref cellStyle, 
										valueTypeConverter, formattedValueTypeConverter, 
										context);
		}

		/// <summary>
		/// Forwards to the base; Paint also calls it to border the separately painted icon block.
		/// </summary>
		protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, 
							Rectangle bounds, DataGridViewCellStyle cellStyle, 
							DataGridViewAdvancedBorderStyle advancedBorderStyle)
		{
			base.PaintBorder (graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);
		}

		/// <summary>
		/// Picks the icon, then lays out text and icon by TextBeforeImage and alignment. Each
		/// branch stores ImageBounds, with zero width when no icon is drawn, so hover tests and
		/// content bounds match what was painted.
		/// </summary>
		protected override void Paint(Graphics graphics, Rectangle clipBounds, 
			Rectangle cellBounds, int rowIndex, 
			DataGridViewElementStates cellState, object value, 
			object formattedValue, string errorText, 
			DataGridViewCellStyle cellStyle, 
			DataGridViewAdvancedBorderStyle advancedBorderStyle, 
			DataGridViewPaintParts paintParts)
		{
			var cColumn = OwningColumn as EvbeZoFileColumn;
			Image lockImage;
			if (cColumn != null && cColumn.LockImage != null)
			{
				lockImage = cColumn.LockImage;
			}
			else
			{
				// Hover state picks the list here; the lock image and file-type icons do not
				// change on hover.
				lockImage = GetReportIcon(rowIndex);
				if (lockImage == null && value != null)
				{
					// File type fallback uses the lower-case extension of the cell value. A null
					// value gets no icon.
					lockImage = FileIcons.GetFileIcon(IO.Path.GetExtension(value.ToString()).ToLowerInvariant(), ImageSize);
				}
			}
			if (TextBeforeImage)
			{
				switch (cellStyle.Alignment)
				{
					case DataGridViewContentAlignment.TopRight:
					case DataGridViewContentAlignment.MiddleRight:
					case DataGridViewContentAlignment.BottomRight:
						{
							if (lockImage == null)
							{
								ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
								base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
							}
							else
							{
								// Example: a 24-wide image with default margins gives 24 + 1 + 1 =
								// 26; in a 200-wide cell the text gets 174 and the icon block
								// spans 174 to 200.
								int ImageWidth = lockImage.Width + ImageMargin.Left + ImageMargin.Right;

								// MEASURE TEXT SIZE - AND ADJUST THE CELLBOUNDS ACCORDINGLY
								cellBounds = new Rectangle(
									cellBounds.X,
									cellBounds.Y,
									cellBounds.Width - ImageWidth,
									cellBounds.Height);

								// Text is painted into the narrowed bounds, so the base leaves the
								// icon block alone; its background and border are painted below.
								base.Paint(graphics, clipBounds, cellBounds, rowIndex,
									cellState, value, formattedValue, errorText, cellStyle,
									advancedBorderStyle, paintParts);

								Rectangle imgBounds = new Rectangle(
									cellBounds.X + cellBounds.Width,
									cellBounds.Y,
									ImageWidth,
									cellBounds.Height);

								// STORE THE IMAGE BOUNDS LOCATION FOR OnMouseMove
								ImageBounds = new Rectangle(cellBounds.Width, 0, ImageWidth, cellBounds.Height);

								// If the cell is selected, paint the selection background.
								if (((cellState & DataGridViewElementStates.Selected) != 0))
								{
									using (SolidBrush backgroundBrush =
										   new SolidBrush(cellStyle.SelectionBackColor))
									{
										graphics.FillRectangle(backgroundBrush, imgBounds);
									}
								}
								else
								{
									using (SolidBrush backgroundBrush =
										   new SolidBrush(cellStyle.BackColor))
									{
										graphics.FillRectangle(backgroundBrush, imgBounds);
									}
								}

								// Paint border
								PaintBorder(graphics, clipBounds, imgBounds, cellStyle, advancedBorderStyle);

								// Paint image
								Rectangle r = new Rectangle(imgBounds.X + ImageMargin.Left,
									imgBounds.Y + ImageMargin.Top,
									lockImage.Width,
									lockImage.Height);

								graphics.DrawImage((Image)lockImage, r);
							}
							break;
						}
					default:
						{
							// TEXT IS LEFT ALIGNED USING FULL WIDTH
							// BUT DOES NOT TEXT WRAP - SO MEASURE THE SIZE - THEN CALCULATE
							// LEFTOVER SPACE ON THE RIGHT HAND SIDE

							base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
								value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

							// MEASURE THE WIDTH OF THE DISPLAYED VALUE
							SizeF sz = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
							// Center alignments shift the icon by half the spare width. Example:
							// 200-wide cell and 80-wide text give (200 - 80) / 2 = 60, so the icon
							// block starts at 60 + 80 + 1 = 141. Other alignments start at 0.
							int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)sz.Width) / 2) : 0;

							// The base already painted the whole cell background, so the image is
							// drawn straight over it.
							if (lockImage != null)
							{
								int ImageWidth = lockImage.Width + ImageMargin.Left + ImageMargin.Right;
								// ALLOW 1 PIXEL OF ROOM
								ImageBounds = new Rectangle(textLeft + (int)sz.Width + 1,
									0,
									ImageWidth,
									cellBounds.Height);

								Rectangle imgBounds = new Rectangle(cellBounds.X + textLeft + (int)sz.Width + 1 + ImageMargin.Left,
									cellBounds.Y + ImageMargin.Top,
									lockImage.Width,
									lockImage.Height);

								// Paint image
								graphics.DrawImage((Image)lockImage, imgBounds);
							}
							else
							{
								ImageBounds = new Rectangle(textLeft + (int)sz.Width + 1, 0, 0, cellBounds.Height);
							}
							break;
						}
				}
			}
			else
			{
				if (lockImage != null)
				{
					int ImageWidth = lockImage.Width + ImageMargin.Left + ImageMargin.Right;

					switch (cellStyle.Alignment)
					{
						case DataGridViewContentAlignment.TopRight:
						case DataGridViewContentAlignment.MiddleRight:
						case DataGridViewContentAlignment.BottomRight:
							{
								// TEXT IS RIGHT ALIGNED USING FULL WIDTH
								// SO MEASURE THE SIZE - THEN CALCULAT
								// LEFT OVER SPACE ON THE LEFT HAND SIDE

								base.Paint(graphics, clipBounds, cellBounds, rowIndex,
									cellState, value, formattedValue, errorText, cellStyle,
									advancedBorderStyle, paintParts);

								// MEASURE THE WIDTH OF THE DISPLAYED VALUE
								SizeF sz = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);

								// The icon block sits left of the text with one pixel between.
								// Example: cell X 100, width 200 (Right 300), text 80, block 26
								// gives x = 300 - 80 - 1 - 26 = 193, stored relative as 93.
								Rectangle imgBounds = new Rectangle(cellBounds.Right - (int)sz.Width - 1 - ImageWidth,
									cellBounds.Y,
									ImageWidth,
									cellBounds.Height);

								// STORE THE IMAGE BOUNDS LOCATION FOR OnMouseMove
								ImageBounds = new Rectangle(cellBounds.Width - (int)sz.Width - 1 - ImageWidth, 0, ImageWidth, cellBounds.Height);

								Rectangle r = new Rectangle(imgBounds.X + ImageMargin.Left,
									imgBounds.Y + ImageMargin.Top,
									lockImage.Width,
									lockImage.Height);

								// Paint image
								graphics.DrawImage((Image)lockImage, r);
								break;
							}
						default:
							{
								// The icon block takes the left edge and the text bounds shrink by
								// its width, so the later base.Paint does not cover the image.
								Rectangle imgBounds = new Rectangle(cellBounds.X,
									cellBounds.Y,
									ImageWidth,
									cellBounds.Height);

								// STORE THE IMAGE BOUNDS LOCATION FOR OnMouseMove
								ImageBounds = new Rectangle(0, 0, ImageWidth, cellBounds.Height);

								// NOT RIGHT ALIGNED SO PAINT IMAGE FIRST THEN LET THE BASE CLASS DRAW THE TEXT SEPARATELY
								cellBounds = new Rectangle(cellBounds.X + imgBounds.Width,
									cellBounds.Y,
									cellBounds.Width - imgBounds.Width,
									cellBounds.Height);

								// If the cell is selected, paint the selection background.
								if (((cellState & DataGridViewElementStates.Selected) != 0))
								{
									using (SolidBrush backgroundBrush =
										   new SolidBrush(cellStyle.SelectionBackColor))
									{
										graphics.FillRectangle(backgroundBrush, imgBounds);
									}
								}
								else
								{
									using (SolidBrush backgroundBrush =
										   new SolidBrush(cellStyle.BackColor))
									{
										graphics.FillRectangle(backgroundBrush, imgBounds);
									}
								}

								// Paint border
								PaintBorder(graphics, clipBounds, imgBounds, cellStyle, advancedBorderStyle);

								// Paint image
								Rectangle r = new Rectangle(imgBounds.X + ImageMargin.Left,
									imgBounds.Y + ImageMargin.Top,
									lockImage.Width,
									lockImage.Height);

								graphics.DrawImage((Image)lockImage, r);

								// Paint the string.
								base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
									value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

								break;
							}
					}
				}
				else
				{
					// IMAGE IS MISSING - SO FALL BACK TO BASE
					// CLASS - BUT MAKE SURE WE RESET BOUNDS

					ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				}
			}
		}
		#endregion
	}

}
