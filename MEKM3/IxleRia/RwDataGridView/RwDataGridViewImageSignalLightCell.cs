using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using IxleRia.RwImageCombos;

namespace IxleRia.RwDataGridView
{
	/// <summary>
	/// RwDataGridViewImageSignalLightCell is the cell type to fit into 
	/// a RwDataGridViewImageSignalLightColumn.
	/// </summary>
	public class RwDataGridViewImageSignalLightCell : DataGridViewTextBoxCell
	{
		#region Fields
		/// <summary>
		/// Holds the datasource.
		/// </summary>
		protected object dataSource;
		/// <summary>
		/// Holds the CachedImageList.
		/// </summary>
		protected CachedImageList imageList;
		/// <summary>
		/// Holds the CachedImageList during hoover.
		/// </summary>
		protected CachedImageList imageListHoover;
		/// <summary>
		/// Holds a value indicating if the cell is during a hoover
		/// over the image.
		/// </summary>
		protected bool hoover;
		/// <summary>
		/// The valuePropertyName is the name of the object property
		/// to use when compared to the alarm and warning.
		/// </summary>
		protected string valuePropertyName = "";
		/// <summary>
		/// The warningPropertyName is the name of the object property to
		/// use when calling GetValue to find the warning value.
		/// </summary>
		protected string warningPropertyName = "";
		/// <summary>
		/// The alarmPropertyName is the name of the object property to
		/// use when calling GetValue to find the alarm value.
		/// </summary>
		protected string alarmPropertyName = "";
		/// <summary>
		/// The overduePropertyName is the name of the object property to
		/// use when calling GetValue to find the overdue value.
		/// </summary>
		protected string overduePropertyName = "";
		/// <summary>
		/// Backcolor for OK.
		/// </summary>
		protected Color backColorOK = Color.Empty;
		/// <summary>
		/// Backcolor for the warning status.
		/// </summary>
		protected Color backColorWarning = Color.Empty;
		/// <summary>
		/// Backcolor for the alarm status.
		/// </summary>
		protected Color backColorAlarm = Color.Empty;
		/// <summary>
		/// Backcolor for the overdue status.
		/// </summary>
		protected Color backColorOverdue = Color.Empty;
		/// <summary>
		/// Backcolor for the overdue status when blinking.
		/// </summary>
		protected Color backColorOverdueBlink = Color.Empty;
		/// <summary>
		/// Backcolor for OK when selected.
		/// </summary>
		protected Color backColorSelectedOK = Color.Empty;
		/// <summary>
		/// Backcolor for the warning status when selected.
		/// </summary>
		protected Color backColorSelectedWarning = Color.Empty;
		/// <summary>
		/// Backcolor for the alarm status when selected.
		/// </summary>
		protected Color backColorSelectedAlarm = Color.Empty;
		/// <summary>
		/// Backcolor for the overdue status when selected.
		/// </summary>
		protected Color backColorSelectedOverdue = Color.Empty;
		/// <summary>
		/// Backcolor for the overdue status when blinking and selected.
		/// </summary>
		protected Color backColorSelectedOverdueBlink = Color.Empty;
		/// <summary>
		///The Rectangle where the image is displayed.
		/// </summary>
		protected Rectangle ImageBounds;
		/// <summary>
		/// AlarmIfLower is a flag that indicates the alarm state.
		/// It is false as default, meaning that the "normal" state is low.
		/// If set to true, the "normal" state is high, and the data column
		/// will rise in alarm when there are too low values.
		/// </summary>
		public bool AlarmIfLower = false;
		/// <summary>
		/// ImageMargin holds the space around the image.
		/// </summary>
		public Padding ImageMargin = new Padding(1,2,1,2);
		/// <summary>
		/// ImageSize holds the size of the image that is being displayed.
		/// </summary>
		public Size ImageSize = new Size(24,24);
		/// <summary>
		/// DisplayStyle specifies how the cell should display the image.
		/// </summary>
		public RwDataGridViewImageSignalLightColumn.DisplayStyleTypes DisplayStyle =
			RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.ImageBeforeText;
		#endregion

		#region Constructors
		/// <summary>
		/// Standard constructor of the cell.
		/// </summary>
		public RwDataGridViewImageSignalLightCell()
		{
		}

		#endregion

		/// <summary>
		/// Use the methods to invalidate the cell.
		/// </summary>
		private void Invalidate()
		{
			if(DataGridView != null)
			{
				DataGridView.InvalidateCell(this);
			}
		}

		#region Properties

		/// <summary>
		/// Property DataSource holds the datasource that the
		/// RwDataGridViewImageSignalLightColumn.DataSource will
		/// be set to.
		/// </summary>
		public object DataSource
		{
			get
			{
				// When no source is set on the cell, the grid's own DataSource is used, so row
				// indexes refer to the list the grid is bound to.
				if(dataSource == null)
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
		/// Property ImageList holds the default image showed by
		/// the cell.
		/// </summary>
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

		/// <summary>
		/// Property ImageListHoover holds the image list that is shown
		/// whenever the mouse hover over the cell.
		/// </summary>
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

		/// <summary>
		/// Property ValuePropertyName is the name of the object property
		/// to use when compared to the alarm and warning.
		/// </summary>
		public string ValuePropertyName
		{
			get
			{
				return valuePropertyName;
			}
			set
			{
				valuePropertyName = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Property WarningPropertyName is the name of the object property to
		/// use when calling GetValue to find the warning value.
		/// </summary>
		public string WarningPropertyName
		{
			get
			{
				return warningPropertyName;
			}
			set
			{
				warningPropertyName = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Property AlarmPropertyName is the name of the object property to
		/// use when calling GetValue to find the alarm value.
		/// </summary>
		public string AlarmPropertyName
		{
			get
			{
				return alarmPropertyName;
			}
			set
			{
				alarmPropertyName = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Property OverduePropertyName is the name of the object property to
		/// use when calling GetValue to find the Overdue value.
		/// </summary>
		public string OverduePropertyName
		{
			get
			{
				return overduePropertyName;
			}
			set
			{
				overduePropertyName = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Property BackColorOK is the backcolor when in OK state.
		/// </summary>
		public Color BackColorOK
		{
			get
			{
				return backColorOK;
			}
			set
			{
				backColorOK = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorWarning is the backcolor when in warning state.
		/// </summary>
		public Color BackColorWarning
		{
			get
			{
				return backColorWarning;
			}
			set
			{
				backColorWarning = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorAlarm is the backcolor when in alarm state.
		/// </summary>
		public Color BackColorAlarm
		{
			get
			{
				return backColorAlarm;
			}
			set
			{
				backColorAlarm = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorOverdue is the backcolor when in overdue state.
		/// </summary>
		public Color BackColorOverdue
		{
			get
			{
				return backColorOverdue;
			}
			set
			{
				backColorOverdue = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorOverdueBlink is the backcolor when in
		/// overdue blinking state.
		/// </summary>
		public Color BackColorOverdueBlink
		{
			get
			{
				return backColorOverdueBlink;
			}
			set
			{
				backColorOverdueBlink = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorSelectedOK is the backcolor when in OK
		/// state and selected.
		/// </summary>
		public Color BackColorSelectedOK
		{
			get
			{
				return backColorSelectedOK;
			}
			set
			{
				backColorSelectedOK = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorSelectedWarning is the backcolor when in warning
		/// state and selected.
		/// </summary>
		public Color BackColorSelectedWarning
		{
			get
			{
				return backColorSelectedWarning;
			}
			set
			{
				backColorSelectedWarning = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorSelectedAlarm is the backcolor when in alarm state
		/// and selected.
		/// </summary>
		public Color BackColorSelectedAlarm
		{
			get
			{
				return backColorSelectedAlarm;
			}
			set
			{
				backColorSelectedAlarm = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorSelectedOverdue is the backcolor when in
		/// overdue state and selected.
		/// </summary>
		public Color BackColorSelectedOverdue
		{
			get
			{
				return backColorSelectedOverdue;
			}
			set
			{
				backColorSelectedOverdue = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Property BackColorSelectedOverdueBlink is the backcolor when in
		/// overdue blinking state and selected.
		/// </summary>
		public Color BackColorSelectedOverdueBlink
		{
			get
			{
				return backColorSelectedOverdueBlink;
			}
			set
			{
				backColorSelectedOverdueBlink = value;
				Invalidate();
			}
		}

		#endregion

		/// <summary>
		/// GetReportIcon returns the image to be shown in the cell according to
		/// the value specified by the calling function and the return value from
		/// GetValue for ValuePropertyName, OverduePropertyName, WarningPropertyName
		/// and AlarmPropertyName. GetReportIcon also returns the cell backcolor and
		/// selected backcolor.
		/// </summary>
		/// <param name="rowIndex">The index of the row in which the cell is located.</param>
		/// <param name="value">Cell value.</param>
		/// <param name="backcolor">Cell backcolor.</param>
		/// <param name="backcolorselected">Cell selected backcolor.</param>
		/// <returns>The image to show in the cell and the cell background color.</returns>
		private Image GetReportIcon(int rowIndex, object value,
			out Color backcolor, out Color backcolorselected)
		{
			// Hover images are used only while the hover flag is set and a hover list exists;
			// otherwise the normal list decides.
			if(hoover && imageListHoover != null)
			{
				// The hover list is tried first; if it yields no image, the normal list is asked
				// again, and that second call also overwrites both colours.
				return GetReportIcon(imageListHoover, rowIndex, value, out backcolor, out backcolorselected) ??
					GetReportIcon(imageList, rowIndex, value, out backcolor, out backcolorselected);
			}
			return GetReportIcon(imageList, rowIndex, value, out backcolor, out backcolorselected);
		}

		/// <summary>
		/// The Alarm function compares the two values and returns true if the
		/// object value is higher (or lower if AlarmIfLower == true) than the
		/// object threshold. If one of the objects are null the result will
		/// always be false. If the objects are of different types, they will
		/// be converted to int64 if possible.
		/// </summary>
		/// <param name="value">The object being tested against the threshold.</param>
		/// <param name="threshold">The threshold value.</param>
		/// <returns></returns>
		private bool Alarm(object value, object threshold)
		{
			// A missing value or threshold never raises a state, so a row whose limit is null or
			// DBNull falls through to the next, lower check.
			if(value == null || threshold == null) return false;

			// When both sides are boxed doubles, floats or decimals of the same type they are
			// compared as doubles. Any other mix goes through Convert.ToInt64, which rounds to the
			// nearest integer: value 2.6 against threshold 3 becomes 3 > 3, which is false.
			if(value.GetType() == threshold.GetType() &&
				(value is double || value is float || value is decimal))
			{
				if(AlarmIfLower)
				{
					return Convert.ToDouble(value) < Convert.ToDouble(threshold);
				}
				else
				{
					return Convert.ToDouble(value) > Convert.ToDouble(threshold);
				}
			}
			// A value that cannot be converted to Int64 throws here, and the calling GetReportIcon
			// turns that into no icon and empty colours.
			if(AlarmIfLower)
			{
				return Convert.ToInt64(value) < Convert.ToInt64(threshold);
			}
			return Convert.ToInt64(value) > Convert.ToInt64(threshold);
		}

		/// <summary>
		/// GetReportIcon returns the image, the cell background color and
		/// the cell selected background color based on the value in the cell
		/// and the settings in the properties of the RwDataGridViewImageSignalLightColumn
		/// and RwDataGridViewImageSignalLightCell.
		/// </summary>
		/// <param name="imageList"></param>
		/// <param name="rowIndex"></param>
		/// <param name="value"></param>
		/// <param name="backcolor"></param>
		/// <param name="backcolorselected"></param>
		/// <returns></returns>
		private Image GetReportIcon(CachedImageList imageList, int rowIndex, object value,
			out Color backcolor, out Color backcolorselected)
		{
			// Without any data source there is nothing to look up, so the cell shows neither an
			// icon nor a status colour.
			if(DataSource == null)
			{
				backcolor = Color.Empty;
				backcolorselected = Color.Empty;
				return null;
			}
			try
			{
				// A row index at or past the end of the list, such as the grid's new-row line,
				// gets no icon or colour.
				if(InnerDataSource().Count <= rowIndex)
				{
					backcolor = Color.Empty;
					backcolorselected = Color.Empty;
					return null;
				}
				// With no value property name set, the cell's own value is compared with the
				// limits.
				object valueObj = valuePropertyName != "" ? GetValue(rowIndex, valuePropertyName) : value;

				// Each configured limit overwrites this flag, so only the last one checked decides
				// whether the OK image is shown when no limit is exceeded.
				bool errorChecksEnabled = false;
				// Limits are checked from most to least severe, overdue, alarm, then warning, and
				// the first one exceeded wins. Image indexes are 3 for overdue, 2 for alarm, 1 for
				// warning and 0 for OK.
				if(overduePropertyName != "")
				{
					object overdue = GetValue(rowIndex, overduePropertyName);
					if(Alarm(valueObj, overdue))
					{
						backcolor = this.backColorOverdue;
						backcolorselected = this.backColorSelectedOverdue;
						// The colours are set even when no image list is given, so the status
						// still shows as a background.
						return imageList?[3];
					}
					errorChecksEnabled = overdue != null;
				}
				if(alarmPropertyName != "")
				{
					object alarm = GetValue(rowIndex, alarmPropertyName);
					if(Alarm(valueObj, alarm))
					{
						backcolor = this.backColorAlarm;
						backcolorselected = this.backColorSelectedAlarm;
						return imageList?[2];
					}
					errorChecksEnabled = alarm != null;
				}
				if(warningPropertyName != "")
				{
					object warning = GetValue(rowIndex, warningPropertyName);
					if(Alarm(valueObj, warning))
					{
						backcolor = this.backColorWarning;
						backcolorselected = this.backColorSelectedWarning;
						return imageList?[1];
					}
					errorChecksEnabled = warning != null;
				}
				if(errorChecksEnabled)
				{
					backcolor = this.backColorOK;
					backcolorselected = this.backColorSelectedOK;
					return imageList?[0];
				}
				// No limit property is configured, or the last one checked was null, so the cell
				// is painted as a plain cell.
				backcolor = Color.Empty;
				backcolorselected = Color.Empty;
				return null;
			}
			catch(Exception)
			{
			}
			backcolor = Color.Empty;
			backcolorselected = Color.Empty;
			return null;
		}


		/// <summary>
		/// Returns the inner datasource as an IList.
		/// </summary>
		/// <returns></returns>
		private System.Collections.IList InnerDataSource()
		{
			if(DataGridView == null)
			{
				return null;
			}
			if(DataSource == null)
			{
				return null;
			}
			// For a DataSet the table named by the grid's DataMember is used, or else the first
			// table. Its DefaultView is taken so that the row order follows the view's sort and
			// filter.
			if(DataSource is System.Data.DataSet)
			{
				if(((System.Windows.Forms.DataGridView)DataGridView).DataMember.Length > 0)
				{
					return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView).GetList();
				}
				return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataSource).Tables[0].DefaultView).GetList();
			}
			// Any other IListSource, such as a DataTable or a BindingSource-like source, is asked
			// for its list. Everything else must already be an IList.
			if(DataSource is System.ComponentModel.IListSource)
			{
				return (((System.ComponentModel.IListSource)DataSource).GetList());
			}
			return ((System.Collections.IList)DataSource);
		}

		/// <summary>
		/// Returns the value of the specified field.
		/// </summary>
		/// <param name="rowNum">The row number in the source list.</param>
		/// <param name="FieldName">The name of the field.</param>
		/// <returns>The value as an object.</returns>
		public object GetValue(int rowNum, string FieldName)
		{
			// The row is looked up by the grid's row index in the source list, so both must be in
			// the same order.
			object item = InnerDataSource()[rowNum];
			if(item == null) throw new ArgumentNullException();
			if(FieldName == "") throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");
			object result;
			// DataRowView items are read by column name through their indexer.
			if(item.GetType() == typeof(System.Data.DataRowView))
			{
				result = ((System.Data.DataRowView)item)[FieldName];
			}
			else if((item.GetType().IsValueType && item.GetType().IsPrimitive) ||
				item.GetType() == typeof(int))
			{
				result = item;
			}
			else
			{
				try
				{
					// A readable public property is tried first, then a public field of the same
					// name.
					PropertyInfo pi = item.GetType().GetProperty(FieldName);
					if(pi != (PropertyInfo)null && pi.CanRead)
					{
						result = pi.GetValue(item, null);
					}
					else
					{
						FieldInfo fi = item.GetType().GetField(FieldName);
						if(fi != (FieldInfo)null)
						{
							result = fi.GetValue(item);
						}
						else
						{
							throw new ArgumentException("No value with that name fount", FieldName);
						}
					}
				}
				catch(Exception exception)
				{
					throw exception;
				}
			}

			// DBNull is turned into null, so Alarm treats an empty database field as no limit.
			if(result == null || result.GetType() == typeof(System.DBNull))
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Overridden for the support of the clipboard copy command.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			RwDataGridViewImageSignalLightCell dataGridViewImageCell =
				(RwDataGridViewImageSignalLightCell)base.Clone();
			// The field is copied rather than the getter's result, so a clone with no own source
			// still falls back to its grid's source.
			dataGridViewImageCell.DataSource = dataSource;
			dataGridViewImageCell.imageList = imageList;
			dataGridViewImageCell.imageListHoover = imageListHoover;
			dataGridViewImageCell.valuePropertyName = valuePropertyName;
			dataGridViewImageCell.warningPropertyName = warningPropertyName;
			dataGridViewImageCell.alarmPropertyName = alarmPropertyName;
			dataGridViewImageCell.overduePropertyName = overduePropertyName;
			dataGridViewImageCell.backColorOK = backColorOK;
			dataGridViewImageCell.backColorWarning = backColorWarning;
			dataGridViewImageCell.backColorAlarm = backColorAlarm;
			dataGridViewImageCell.backColorOverdue = backColorOverdue;
			dataGridViewImageCell.backColorOverdueBlink = backColorOverdueBlink;
			dataGridViewImageCell.backColorSelectedOK = backColorSelectedOK;
			dataGridViewImageCell.backColorSelectedWarning = backColorSelectedWarning;
			dataGridViewImageCell.backColorSelectedAlarm = backColorSelectedAlarm;
			dataGridViewImageCell.backColorSelectedOverdue = backColorSelectedOverdue;
			dataGridViewImageCell.backColorSelectedOverdueBlink = backColorSelectedOverdueBlink;
			dataGridViewImageCell.ImageMargin = ImageMargin;
			dataGridViewImageCell.ImageSize = ImageSize;
			dataGridViewImageCell.DisplayStyle = DisplayStyle;
			dataGridViewImageCell.AlarmIfLower = AlarmIfLower;
			return dataGridViewImageCell;
		}

		#region Event handlers
		/// <summary>
		/// Overridden for the support of hoover icons.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseMove (e);
			if(ImageList != null && imageListHoover != null)
			{
				// When both lists exist, hover applies only over the image area. ImageBounds is
				// relative to the cell, which matches the cell-relative mouse location.
				bool newHoover = ImageBounds.Contains(e.Location);
				if(hoover != newHoover)
				{
					hoover = newHoover;
					// Repainting only when the state changes avoids a repaint on every mouse move.
					DataGridView.InvalidateCell(this);
				}
			}
			else if(ImageList != null || imageListHoover != null)
			{
				bool newHoover = true;
				if(hoover != newHoover)
				{
					hoover = newHoover;
					DataGridView.InvalidateCell(this);
				}
			}
		}

		/// <summary>
		/// Overridden for the support of hoover icons switching back
		/// from hoover mode to normal mode.
		/// </summary>
		/// <param name="rowIndex"></param>
		protected override void OnMouseLeave(int rowIndex)
		{
			base.OnMouseLeave(rowIndex);
			// Leaving the cell always drops hover, so the normal image is shown again.
			hoover = false;
			DataGridView.InvalidateCell(this);
		}
		#endregion

		#region Overridden painting methods

		/// <summary>
		/// Returns the visible bounds of the content of the specified
		/// cell assuming it were contained in the specified graphics
		/// context and using the specified cell style.
		/// </summary>
		/// <param name="graphics">The Graphics the cell is drawn in.</param>
		/// <param name="cellStyle">The cell style.</param>
		/// <param name="rowIndex">The index of the cells row.</param>
		/// <returns>A Rectangle that encloses the bounds that the cell's
		/// content occupies using a specified Graphics, DataGridViewCellStyle
		/// and 0 as the height constraint.</returns>
		protected override Rectangle GetContentBounds(Graphics graphics,
			DataGridViewCellStyle cellStyle, int rowIndex)
		{
			// The content area reported to the grid is the image area stored by the last paint.
			return ImageBounds;
		}
		
		/// <summary>
		/// Returns the size of the cell content given the bounds of the
		/// specified state.
		/// </summary>
		/// <param name="graphics">The Graphics the cell is drawn in.</param>
		/// <param name="cellStyle">The cell style.</param>
		/// <param name="rowIndex">The index of the cells row.</param>
		/// <param name="constraintSize">Cell constraint size.</param>
		/// <returns>A Size that specifies the optimal cell size.</returns>
		protected override Size GetPreferredSize(Graphics graphics,
			DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
		{
			switch (this.DisplayStyle)
			{
				// ImageOnly size is the image plus its margins: 24x24 with the default margins of
				// 1,2,1,2 gives 26x28.
				case RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.ImageOnly:
					return new Size(ImageSize.Width + ImageMargin.Horizontal,
						ImageSize.Height + ImageMargin.Vertical);
				case RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextOnly:
					return base.GetPreferredSize(graphics,
						cellStyle, rowIndex, constraintSize);

				case RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextBeforeImage:
				case RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.ImageBeforeText:
					Size size = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
					try
					{
						// When the height is fixed and the width is free, the image width plus its
						// side margins is added to the text width, e.g. 24 + 1 + 1 = 26 pixels.
						if(constraintSize.Height > 0 && constraintSize.Width == 0)
						{
							int preferredWidth = this.ImageSize.Width;
							preferredWidth += ImageMargin.Horizontal;
							size = new Size(size.Width + preferredWidth, size.Height);
						}
						else if(constraintSize.Width > 0 && constraintSize.Height == 0)
						{
							int preferredHeight = this.ImageSize.Height;
							preferredHeight += ImageMargin.Vertical;
							if(preferredHeight > size.Height)
							{
								size = new Size(size.Width, preferredHeight);
							}
						}
					}
					catch
					{
					}
					return size;

				default:
					return base.GetPreferredSize(graphics,
						cellStyle, rowIndex, constraintSize);
			}
		}

		/// <summary>
		/// Returns the string that represent the cell value formatted for
		/// copying to the clipboard.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="rowIndex"></param>
		/// <param name="cellStyle"></param>
		/// <param name="valueTypeConverter"></param>
		/// <param name="formattedValueTypeConverter"></param>
		/// <param name="context"></param>
		/// <returns>The formatted value.</returns>
		protected override object GetFormattedValue(object value,
			int rowIndex, ref DataGridViewCellStyle cellStyle,
			TypeConverter valueTypeConverter,
			TypeConverter formattedValueTypeConverter,
			DataGridViewDataErrorContexts context)
		{
			if(this.DisplayStyle == RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.ImageOnly)
			{
				// ImageOnly cells give an empty text, which also means nothing is copied to the
				// clipboard.
				return "";
			}
			RwDataGridViewImageSignalLightColumn col =
				OwningColumn as RwDataGridViewImageSignalLightColumn;
			// A LockValue on the owning column replaces the text of every cell in it.
			if(col != null && col.LockValue != null)
			{
				return col.LockValue;
			}
			return base.GetFormattedValue(value, rowIndex, ref cellStyle,
				valueTypeConverter, formattedValueTypeConverter, context);
		}

		/// <summary>
		/// Default painting method of cell border overridden for
		/// specific support of the icon cell.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="clipBounds"></param>
		/// <param name="bounds"></param>
		/// <param name="cellStyle"></param>
		/// <param name="advancedBorderStyle"></param>
		protected override void PaintBorder(Graphics graphics, Rectangle clipBounds,
			Rectangle bounds, DataGridViewCellStyle cellStyle,
			DataGridViewAdvancedBorderStyle advancedBorderStyle)
		{
			base.PaintBorder(graphics, clipBounds, bounds,
				cellStyle, advancedBorderStyle);
			return;
		}

		/// <summary>
		/// Painting method of cell's content overridden for specific
		/// support of the icon cell.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="clipBounds"></param>
		/// <param name="cellBounds"></param>
		/// <param name="rowIndex"></param>
		/// <param name="cellState"></param>
		/// <param name="value"></param>
		/// <param name="formattedValue"></param>
		/// <param name="errorText"></param>
		/// <param name="cellStyleOriginal"></param>
		/// <param name="advancedBorderStyle"></param>
		/// <param name="paintParts"></param>
		protected override void Paint(Graphics graphics, Rectangle clipBounds,
			Rectangle cellBounds, int rowIndex,
			DataGridViewElementStates cellState, object value,
			object formattedValue, string errorText,
			DataGridViewCellStyle cellStyleOriginal,
			DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts)
		{
			RwDataGridViewImageSignalLightColumn col =
				OwningColumn as RwDataGridViewImageSignalLightColumn;
			Image img = null;
			Color color = Color.Empty;
			Color colSel = Color.Empty;

			// A LockImage on the owning column replaces the status icon, and the status colours
			// then stay empty.
			if(col != null && col.LockImage != null)
			{
				img = col.LockImage;
			}
			else
			{
				img = GetReportIcon(rowIndex, value, out color, out colSel);
			}
			if(DisplayStyle == RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextOnly)
			{
				img = null;
			}

			// The style is cloned so the status colours change only this paint and not a style
			// shared with other cells.
			DataGridViewCellStyle cellStyle = cellStyleOriginal.Clone();
			if(colSel != Color.Empty)
			{
				cellStyle.SelectionBackColor = colSel;
			}
			// When only a normal status colour exists, it is also used as the selection colour, so
			// the status stays visible on selected rows.
			if(color != Color.Empty)
			{
				cellStyle.BackColor = color;
				if(colSel == Color.Empty)
				{
					cellStyle.SelectionBackColor = color;
				}
			}

			int ImageBoundsWidth = 0;
			// Without an image the space of ImageSize is still reserved, so text lines up with
			// rows that do show an icon.
			if(img == null)
			{
				if(DisplayStyle !=
					RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextOnly)
				{
					ImageBoundsWidth = ImageSize.Width +
						this.ImageMargin.Left + this.ImageMargin.Right;
				}
			}
			else
			{
				if(DisplayStyle !=
					RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextOnly)
				{
					ImageBoundsWidth = img.Width +
						this.ImageMargin.Left + this.ImageMargin.Right;
				}
			}


			if(DisplayStyle ==
				RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.TextBeforeImage)
			{
				switch (cellStyle.Alignment)
				{
					// The image is drawn according to the cell alignment.
					case DataGridViewContentAlignment.TopRight:
					case DataGridViewContentAlignment.MiddleRight:
					case DataGridViewContentAlignment.BottomRight:
						// For right-aligned TextBeforeImage the text area is narrowed and the
						// image takes the strip at the right edge. ImageBounds is stored relative
						// to the cell for hit testing.
						cellBounds = new Rectangle(cellBounds.X, cellBounds.Y,
							cellBounds.Width - ImageBoundsWidth, cellBounds.Height);
						ImageBounds = new Rectangle(cellBounds.Width, 0,
							ImageBoundsWidth, cellBounds.Height);

						base.Paint(graphics, clipBounds, cellBounds, rowIndex,
							cellState, value, formattedValue, errorText,
							cellStyle, advancedBorderStyle,
							paintParts);

						if(img != null)
						{
							// The strip right of the narrowed text area is filled with the same
							// background as the text, because base.Paint did not cover it.
							Rectangle imageBounds = new Rectangle(cellBounds.X + 
								cellBounds.Width,
								cellBounds.Y, ImageBoundsWidth, cellBounds.Height);
							if ((cellState & DataGridViewElementStates.Selected) != 0)
							{
								using(SolidBrush cb = new SolidBrush(cellStyle.SelectionBackColor))
								{
									graphics.FillRectangle(cb, imageBounds);
								}
							}
							else
							{
								using(SolidBrush cb = new SolidBrush(cellStyle.BackColor))
								{
									graphics.FillRectangle(cb, imageBounds);
								}
							}

							PaintBorder(graphics, clipBounds, imageBounds, cellStyle,
								advancedBorderStyle);

							Rectangle imageClipBounds = new Rectangle(imageBounds.X +
								this.ImageMargin.Left, imageBounds.Y +
								this.ImageMargin.Top, img.Width, img.Height);

							graphics.DrawImage(img, imageClipBounds);
						}
						break;

					default:
						base.Paint(graphics, clipBounds, cellBounds, rowIndex,
							cellState, value, formattedValue, errorText,
							cellStyle, advancedBorderStyle,
							paintParts);

						// For other alignments the image is placed just after the measured text,
						// one pixel past its end.
						SizeF sizeF = graphics.MeasureString(
							formattedValue.ToString(),
							cellStyle.Font);
						int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)sizeF.Width) / 2) : 0;

						ImageBounds = new Rectangle(textLeft + (int)sizeF.Width + 1, 0,
							ImageBoundsWidth, cellBounds.Height);

						if(img != null)
						{
							Rectangle imageClipBounds = new Rectangle(cellBounds.X +
								textLeft + (int)sizeF.Width + 1 +
								this.ImageMargin.Left, cellBounds.Y +
								this.ImageMargin.Top, img.Width, img.Height);

							graphics.DrawImage(img, imageClipBounds);
						}
						break;
				}
				return;
			}

			switch (cellStyle.Alignment)
			{
				// The image is drawn according to the cell alignment.
				case DataGridViewContentAlignment.TopRight:
				case DataGridViewContentAlignment.MiddleRight:
				case DataGridViewContentAlignment.BottomRight:
					base.Paint(graphics, clipBounds, cellBounds, rowIndex,
						cellState, value, formattedValue, errorText,
						cellStyle, advancedBorderStyle,
						paintParts);

					// For right-aligned ImageBeforeText the text sits at the right edge, so the
					// image goes just left of the measured text.
					SizeF sizeF = graphics.MeasureString(
						formattedValue.ToString(),
						cellStyle.Font);

					Rectangle imageBounds = new Rectangle(cellBounds.Right -
						(int)sizeF.Width - 1 - ImageBoundsWidth,
						cellBounds.Y, ImageBoundsWidth, cellBounds.Height);

					// The same position is stored relative to the cell, from the width instead of
					// Right, for the mouse test.
					ImageBounds = new Rectangle(cellBounds.Width -
						(int)sizeF.Width - 1 - ImageBoundsWidth,
						0, ImageBoundsWidth, cellBounds.Height);
					
					if(img != null)
					{
						Rectangle imageClipBounds = new Rectangle(imageBounds.X +
							this.ImageMargin.Left, imageBounds.Y +
							this.ImageMargin.Top, img.Width, img.Height);

						graphics.DrawImage(img, imageClipBounds);
					}
					break;

				default:
					// For left and centre alignments the image takes a strip at the left edge and
					// the text area starts after it.
					imageBounds = new Rectangle(cellBounds.X, cellBounds.Y, ImageBoundsWidth, cellBounds.Height);
					ImageBounds = new Rectangle(0, 0,
						ImageBoundsWidth, cellBounds.Height);
					cellBounds = new Rectangle(cellBounds.X + imageBounds.Width,
						cellBounds.Y, cellBounds.Width - imageBounds.Width,
						cellBounds.Height);
					
					// The strip is filled in the selection or normal colour, because base.Paint
					// only paints the narrowed text area.
					if ((cellState & DataGridViewElementStates.Selected) != 0)
					{
						using(SolidBrush cb = new SolidBrush(cellStyle.SelectionBackColor))
						{
							graphics.FillRectangle(cb, imageBounds);
						}
					}
					else
					{
						using(SolidBrush cb = new SolidBrush(cellStyle.BackColor))
						{
							graphics.FillRectangle(cb, imageBounds);
						}
					}

					PaintBorder(graphics, clipBounds, imageBounds,
						cellStyle, advancedBorderStyle);

					if(img != null)
					{
						Rectangle imageClipBounds = new Rectangle(imageBounds.X +
							this.ImageMargin.Left, imageBounds.Y +
							this.ImageMargin.Top, img.Width, img.Height);

						graphics.DrawImage(img, imageClipBounds);
					}

					// The text is painted last, into the narrowed bounds, so it does not paint
					// over the image strip.
					base.Paint(graphics, clipBounds, cellBounds, rowIndex,
						cellState, value, formattedValue, errorText,
						cellStyle, advancedBorderStyle,
						paintParts);
					break;
			}
		}
		#endregion
	}
}
