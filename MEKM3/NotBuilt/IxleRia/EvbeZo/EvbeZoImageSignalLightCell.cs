/*
 * A grid text cell that shows a status icon beside or instead of its text and tints its background
 * by comparing a row value against per-row thresholds. Paint asks GetReportIcon for an image and
 * colors, and GetReportIcon reads the value and thresholds from the bound list through
 * InnerDataSource and GetValue. It checks overdue, then alarm, then warning, and Alarm does each
 * numeric comparison. Image lists are indexed 0 for OK, 1 for warning, 2 for alarm and 3 for
 * overdue. Paint records the icon's cell-relative rectangle in ImageBounds, which OnMouseMove uses
 * to set the hover flag that picks the hover image list. The owning column's LockImage and
 * LockValue, when set, replace the computed icon and text.
 */
using IxleRia.TormeLio;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace IxleRia.EvbeZo
{
    /// <summary>
    /// Text cell whose settings are copied in Clone, because the grid builds row cells by cloning
    /// the column's template cell.
    /// </summary>
    public class EvbeZoImageSignalLightCell : DataGridViewTextBoxCell
    {
        // Properties
        protected object dataSource = null;
        /// <summary>
        /// Indexed by severity: 0 OK, 1 warning, 2 alarm, 3 overdue.
        /// </summary>
        protected CachedImageList imageList = null;
        /// <summary>
        /// Used instead of imageList while hoover is true. If it returns null for an entry, the
        /// normal list is used.
        /// </summary>
        protected CachedImageList imageListHoover = null;
        /// <summary>
        /// An empty name means the cell's own value is compared instead of a field of the bound row
        /// item.
        /// </summary>
        protected string valuePropertyName = "";
        /// <summary>
        /// Names of row fields holding thresholds. An empty name skips that level.
        /// </summary>
        protected string warningPropertyName = "";
        protected string alarmPropertyName = "";
        protected string overduePropertyName = "";
        /// <summary>
        /// Color.Empty leaves the grid style's color unchanged for that state.
        /// </summary>
        protected Color backColorOK = Color.Empty;
        protected Color backColorWarning = Color.Empty;
        protected Color backColorAlarm = Color.Empty;
        protected Color backColorOverdue = Color.Empty;
        protected Color backColorOverdueBlink = Color.Empty;
        protected Color backColorSelectedOK = Color.Empty;
        protected Color backColorSelectedWarning = Color.Empty;
        protected Color backColorSelectedAlarm = Color.Empty;
        protected Color backColorSelectedOverdue = Color.Empty;
        protected Color backColorSelectedOverdueBlink = Color.Empty;
        /// <summary>
        /// Space around the icon. With the default 24x24 image, the icon slot is 24+1+1 = 26 wide
        /// and 24+2+2 = 28 high.
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);
        public Size ImageSize = new Size(24, 24);
        public CachedImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; Invalidate(); }
        }
        public CachedImageList ImageListHoover
        {
            get { return imageListHoover; }
            set { imageListHoover = value; Invalidate(); }
        }
        public EvbeZoImageSignalLightColumn.DisplayStyleTypes DisplayStyle = EvbeZoImageSignalLightColumn.DisplayStyleTypes.ImageBeforeText;
        /// <summary>
        /// Reverses Alarm's test so a value below the threshold triggers it instead of one above
        /// it.
        /// </summary>
        public bool AlarmIfLower = false;
        /// <summary>
        /// Relative to the cell's top-left corner. Set on each Paint, so it is empty until the cell
        /// has been painted once.
        /// </summary>
        protected Rectangle ImageBounds;
        /// <summary>
        /// True while the pointer counts as over the icon. OnMouseMove sets it and OnMouseLeave
        /// clears it.
        /// </summary>
        protected bool hoover = false;
        public EvbeZoImageSignalLightCell() { }
        /// <summary>
        /// Setters repaint only when the cell is attached to a grid. A detached cell just stores
        /// the value.
        /// </summary>
        private void Invalidate()
        {
            if (DataGridView != null) DataGridView.InvalidateCell(this);
        }
        /// <summary>
        /// With no own source set, the getter reads the owning grid's DataSource, so it needs the
        /// cell to be attached to a grid.
        /// </summary>
        public object DataSource
        {
            get
            {
                if (dataSource == null)
                    return DataGridView.DataSource;
                else
                    return dataSource;
            }
            set { 
                dataSource = value;
            }
        }
        public string ValuePropertyName
        {
            get { return valuePropertyName; }
            set { valuePropertyName = value;  Invalidate(); }
        }
        public string WarningPropertyName
        {
            get { return warningPropertyName; }
            set { warningPropertyName = value; Invalidate(); }
        }
        public string AlarmPropertyName
        {
            get { return alarmPropertyName; }
            set { alarmPropertyName = value; Invalidate(); }
        }
        public string OverduePropertyName
        {
            get { return overduePropertyName; }
            set { overduePropertyName = value; Invalidate(); }
        }
        public Color BackColorOK
        {
            get { return backColorOK; }
            set { backColorOK = value; Invalidate(); }
        }
        public Color BackColorWarning
        {
            get { return backColorWarning; }
            set { backColorWarning = value; Invalidate(); }
        }
        public Color BackColorAlarm
        {
            get { return backColorAlarm; }
            set { backColorAlarm = value; Invalidate(); }
        }
        public Color BackColorOverdue
        {
            get { return backColorOverdue; }
            set { backColorOverdue = value; Invalidate(); }
        }
        public Color BackColorOverdueBlink
        {
            get { return backColorOverdueBlink; }
            set { backColorOverdueBlink = value; Invalidate(); }
        }
        public Color BackColorSelectedOK
        {
            get { return backColorSelectedOK; }
            set { backColorSelectedOK = value; Invalidate(); }
        }
        public Color BackColorSelectedWarning
        {
            get { return backColorSelectedWarning; }
            set { backColorSelectedWarning = value; Invalidate(); }
        }
        public Color BackColorSelectedAlarm
        {
            get { return backColorSelectedAlarm; }
            set { backColorSelectedAlarm = value; Invalidate(); }
        }
        public Color BackColorSelectedOverdue
        {
            get { return backColorSelectedOverdue; }
            set { backColorSelectedOverdue = value; Invalidate(); }
        }
        public Color BackColorSelectedOverdueBlink
        {
            get { return backColorSelectedOverdueBlink; }
            set { backColorSelectedOverdueBlink = value; Invalidate(); }
        }
        /// <summary>
        /// While hovering with a hover list, asks that list first and falls back to imageList on
        /// null. The second call overwrites the out colors with the same values it computed before.
        /// </summary>
        private Image GetReportIcon(int rowIndex, object value, out Color backcolor, out Color backcolorselected)
        {
            if (hoover && imageListHoover != null)
                return GetReportIcon(imageListHoover, rowIndex, value, out backcolor, out backcolorselected)
                    ?? GetReportIcon(imageList, rowIndex, value, out backcolor, out backcolorselected);
            return GetReportIcon(imageList, rowIndex, value, out backcolor, out backcolorselected);
        }
        /// <summary>
        /// Returns true only when value is strictly past threshold, for example value 10 with
        /// threshold 10 gives false. A null on either side never alarms, so a row without a
        /// threshold stays quiet.
        /// </summary>
        private bool Alarm(object value, object threshold)
        {
            if (value != null && threshold != null)
            {
                // Double comparison is used when both sides are boxed doubles, floats or decimals
                // of the same type. Any other pair goes through Convert.ToInt64, which rounds to
                // the nearest whole number: a float 3.4 against an int threshold 3 becomes 3 > 3,
                // so it does not alarm. A non-numeric value makes Convert throw, which the caller
                // catches.
                if (value.GetType() == threshold.GetType() && (value is double || value is float || value is decimal))
                {
                    if (AlarmIfLower)
                        return Convert.ToDouble(value) < Convert.ToDouble(threshold);
                    else
                        return Convert.ToDouble(value) > Convert.ToDouble(threshold);
                }
                else
                {
                    if (AlarmIfLower)
                        return Convert.ToInt64(value) < Convert.ToInt64(threshold);
                    else
                        return Convert.ToInt64(value) > Convert.ToInt64(threshold);
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the icon and colors for the first level, checked in the order overdue, alarm,
        /// warning, whose threshold the value passes. If none is passed but a threshold was
        /// present, the result is the OK state.
        /// </summary>
        private Image GetReportIcon(CachedImageList imageList, int rowIndex, object value, out Color backcolor, out Color backcolorselected)
        {
            // No bound data means no row to read thresholds from, so the cell is drawn plain.
            if (DataSource == null)
            {
                backcolor = Color.Empty;
                backcolorselected = Color.Empty;
                return null;
            }
            try
            {
                // A row index at or past the list's count, for example index 5 in a 5-item list,
                // has no backing item, so the cell is drawn plain.
                if (InnerDataSource().Count <= rowIndex)
                {
                    backcolor = Color.Empty;
                    backcolorselected = Color.Empty;
                    return null;
                }
                object thisvalue = null;
                // An empty name compares the value handed in by Paint.
                if (valuePropertyName != "")
                    thisvalue = GetValue(rowIndex, valuePropertyName);
                else
                    thisvalue = value;
                bool inspected = false;
                // inspected is reassigned at each configured level. It ends up reflecting only the
                // last configured threshold, which is warning if that is set. Example: with
                // overdue set and present, and warning set but null in this row, inspected ends
                // false and no OK color is used.
                if (overduePropertyName != "")
                {
                    object thisvalueOverdue = GetValue(rowIndex, overduePropertyName);
                    if (Alarm(thisvalue, thisvalueOverdue))
                    {
                        backcolor = backColorOverdue;
                        backcolorselected = backColorSelectedOverdue;
                        // The overdue image is index 3. Without an image list, only the colors
                        // apply.
                        return imageList == null ? null : imageList[3];
                    }
                    else
                        inspected = thisvalueOverdue != null;
                }
                if (alarmPropertyName != "")
                {
                    object thisvalueAlarm = GetValue(rowIndex, alarmPropertyName);
                    if (Alarm(thisvalue, thisvalueAlarm))
                    {
                        backcolor = backColorAlarm;
                        backcolorselected = backColorSelectedAlarm;
                        return imageList == null ? null : imageList[2];
                    }
                    else
                        inspected = thisvalueAlarm != null;
                }
                if (warningPropertyName != "")
                {
                    object thisvalueWarning = GetValue(rowIndex, warningPropertyName);
                    if (Alarm(thisvalue, thisvalueWarning))
                    {
                        backcolor = backColorWarning;
                        backcolorselected = backColorSelectedWarning;
                        return imageList == null ? null : imageList[1];
                    }
                    else
                        inspected = thisvalueWarning != null;
                }
                // At least one threshold existed and none was passed, so the row is shown as OK.
                if (inspected)
                {
                    backcolor = backColorOK;
                    backcolorselected = backColorSelectedOK;
                    return imageList == null ? null : imageList[0];
                }
                else
                {
                    backcolor = Color.Empty;
                    backcolorselected = Color.Empty;
                }
            }
            catch (Exception)
            { }
            // Reached when no threshold was present, or after any exception from the lookup or
            // conversion, such as a missing field or non-numeric value. The cell then gets no tint
            // and no icon.
            backcolor = Color.Empty;
            backcolorselected = Color.Empty;
            return null;
        }


        /// <summary>
        /// Gives the row list that rowIndex refers to. For a DataSet it uses the DefaultView of the
        /// table named by the grid's DataMember, or the first table when DataMember is empty. An
        /// IListSource gives its list, and any other source is cast to IList directly.
        /// </summary>
        private IList InnerDataSource()
        {
            if (DataGridView == null) return null;
            if (DataSource == null) return null;
            if (DataSource is System.Data.DataSet)
            {
                if (DataGridView.DataMember.Length > 0)
                    return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView).GetList();
                else
                    return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataSource).Tables[0].DefaultView).GetList();
            }
            else if (DataSource is System.ComponentModel.IListSource)
                return ((System.ComponentModel.IListSource)DataSource).GetList();
            else
                return (IList)((IList)DataSource);
        }

        /// <summary>
        /// Reads a named field from the item at rowNum. A DataRowView is read by column name. A
        /// primitive item is returned as-is whatever the name. Other items are read by public
        /// property first, then public field, matched by exact name through reflection. Null and
        /// DBNull both come back as null, which Alarm treats as missing.
        /// </summary>
        public object GetValue(int rowNum, string FieldName)
        {
            object data = InnerDataSource()[rowNum];
            if (data == null)
                throw new System.ArgumentNullException();
            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");
            object val;
            if (data.GetType() == typeof(System.Data.DataRowView))
            {
                val = ((System.Data.DataRowView)data)[FieldName];
            }
            else if (data.GetType().IsValueType && data.GetType().IsPrimitive || data.GetType() == typeof(int))
            {
                val = data;
            }
            else
            {
                try
                {
                    PropertyInfo pi = data.GetType().GetProperty(FieldName); //\-- get property-info with right case
                    if (pi != null && pi.CanRead)
                        val = pi.GetValue(data, null);
                    else
                    {
                        FieldInfo fi = data.GetType().GetField(FieldName); //\-- get field-info with right case
                        if (fi != null)
                            val = fi.GetValue(data);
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
            if (val == null || val.GetType() == typeof(System.DBNull))
                return null;
            else
                return val;
        }

        /// <summary>
        /// The base clone copies only base cell state. Every setting added to this class has to be
        /// copied here, or cells cloned for new rows lose it. The private field is copied, not the
        /// getter's result, so a clone without its own source still follows the grid.
        /// </summary>
        public override object Clone()
        {
            EvbeZoImageSignalLightCell DataGridViewThisCell =
                (EvbeZoImageSignalLightCell)base.Clone();
            DataGridViewThisCell.DataSource = dataSource;
            DataGridViewThisCell.imageList = imageList;
            DataGridViewThisCell.imageListHoover = imageListHoover;
            DataGridViewThisCell.valuePropertyName = valuePropertyName;
            DataGridViewThisCell.warningPropertyName = warningPropertyName;
            DataGridViewThisCell.alarmPropertyName = alarmPropertyName;
            DataGridViewThisCell.overduePropertyName = overduePropertyName;
            DataGridViewThisCell.backColorOK = backColorOK;
            DataGridViewThisCell.backColorWarning = backColorWarning;
            DataGridViewThisCell.backColorAlarm = backColorAlarm;
            DataGridViewThisCell.backColorOverdue = backColorOverdue;
            DataGridViewThisCell.backColorOverdueBlink = backColorOverdueBlink;
            DataGridViewThisCell.backColorSelectedOK = backColorSelectedOK;
            DataGridViewThisCell.backColorSelectedWarning = backColorSelectedWarning;
            DataGridViewThisCell.backColorSelectedAlarm = backColorSelectedAlarm;
            DataGridViewThisCell.backColorSelectedOverdue = backColorSelectedOverdue;
            DataGridViewThisCell.backColorSelectedOverdueBlink = backColorSelectedOverdueBlink;
            DataGridViewThisCell.ImageMargin = ImageMargin;
            DataGridViewThisCell.ImageSize = ImageSize;
            DataGridViewThisCell.DisplayStyle = DisplayStyle;
            DataGridViewThisCell.AlarmIfLower = AlarmIfLower;
            return DataGridViewThisCell;
        }
        /// <summary>
        /// With both lists, hover is true only while the cell-relative pointer is inside the
        /// ImageBounds from the last paint. With only one list, any move sets it. The cell is
        /// repainted only when the flag changes, not on every move.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ImageList != null && imageListHoover != null)
            {
                bool value = ImageBounds.Contains(e.Location);
                if (hoover != value)
                {
                    hoover = value;
                    DataGridView.InvalidateCell(this);
                }
            }
            else if (ImageList != null || imageListHoover != null)
            {
                bool value = true;
                if (hoover != value)
                {
                    hoover = value;
                    DataGridView.InvalidateCell(this);
                }
            }
        }
        /// <summary>
        /// Clears hover and repaints so the normal image comes back when the pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            hoover = false;
            DataGridView.InvalidateCell(this);
        }

        /// <summary>
        /// Reports the icon rectangle from the last paint as the cell's content area, not the text.
        /// </summary>
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            return ImageBounds;
        }

        /// <summary>
        /// ImageOnly with the defaults gives 26x28. For text plus image, a height-only constraint
        /// adds the 26-pixel slot to the text width. A width-only constraint raises the height to
        /// at least 28. Other constraints keep the base size.
        /// </summary>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            switch (DisplayStyle)
            {
                case EvbeZoImageSignalLightColumn.DisplayStyleTypes.ImageOnly:
                    {
                        return new Size(
                            ImageSize.Width + ImageMargin.Horizontal,
                            ImageSize.Height + ImageMargin.Vertical);
                    }
                case EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextOnly:
                    {
                        return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
                    }
                case EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextBeforeImage:
                case EvbeZoImageSignalLightColumn.DisplayStyleTypes.ImageBeforeText:
                    {
                        Size result = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
                        try
                        {
                            if (constraintSize.Height > 0 && constraintSize.Width == 0)
                            {
                                int wh = ImageSize.Width;
                                wh +=  ImageMargin.Horizontal;
                                result = new Size(result.Width + wh, result.Height);
                            }
                            else if (constraintSize.Width > 0 && constraintSize.Height == 0)
                            {
                                int wh = ImageSize.Height;
                                wh += ImageMargin.Vertical;
                                if (wh > result.Height)
                                    result = new Size(result.Width, wh);
                            }
                        }
                        catch
                        { }
                        return result;
                    }
                default:
                    return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }
        }

        /// <summary>
        /// ImageOnly cells show no text. A column LockValue replaces every cell's text in that
        /// column.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, 
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            if (DisplayStyle == EvbeZoImageSignalLightColumn.DisplayStyleTypes.ImageOnly)
                return "";

            EvbeZoImageSignalLightColumn column = this.OwningColumn as EvbeZoImageSignalLightColumn;

            if (column != null && column.LockValue != null)
                return column.LockValue;

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            base.PaintBorder(graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);
        }

        /// <summary>
        /// Chooses the icon and colors, then lays out the text and icon according to DisplayStyle
        /// and text alignment. Each branch stores the icon slot in ImageBounds for hit testing.
        /// </summary>
        protected override void Paint(
            Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyleOriginal,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            EvbeZoImageSignalLightColumn column = this.OwningColumn as EvbeZoImageSignalLightColumn;

            Image reportIcon = null;
            Color backcolor = Color.Empty;
            Color backcolorselected = Color.Empty;
            // A locked column image skips the threshold lookup, so the colors stay empty and the
            // style is not tinted.
            if (column != null && column.LockImage != null)
                reportIcon = column.LockImage;
            else
                reportIcon = GetReportIcon(rowIndex, value, out backcolor, out backcolorselected);
            // TextOnly still runs the lookup above, so the background tint applies even though no
            // icon is drawn.
            if (DisplayStyle == EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextOnly)
                reportIcon = null;
            // Works on a copy, so the tint does not change the style object passed in by the grid.
            DataGridViewCellStyle cellStyle = cellStyleOriginal.Clone();
            if (backcolorselected != Color.Empty)
                cellStyle.SelectionBackColor = backcolorselected;
            // If only the normal status color is set, it is also used when selected, so a selected
            // row still shows its state.
            if (backcolor != Color.Empty)
            {
                cellStyle.BackColor = backcolor;
                if (backcolorselected == Color.Empty)
                    cellStyle.SelectionBackColor = backcolor;
            }
            // With no icon, a slot of the configured size is still reserved, so text lines up with
            // rows that do show an icon. With an icon, the slot follows the image's actual width.
            int imgHorizontalExtension = 0;
            if (reportIcon == null)
            {
                if (DisplayStyle != EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextOnly)
                {
                    imgHorizontalExtension = ImageSize.Width + ImageMargin.Left + ImageMargin.Right;
                }
            }
            else
            {
                if (DisplayStyle != EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextOnly)
                {
                    imgHorizontalExtension = reportIcon.Width + ImageMargin.Left + ImageMargin.Right;
                }
            }
            if (DisplayStyle == EvbeZoImageSignalLightColumn.DisplayStyleTypes.TextBeforeImage)
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight: //rechts ausgerichteter Text
                        {
                            // Right-aligned text keeps the left part of the cell and the icon gets
                            // a strip at the right. Example: a 100-wide cell with a 26 slot gives
                            // 74 for text and ImageBounds starting at x 74.
                            cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imgHorizontalExtension, cellBounds.Height);
                            ImageBounds = new Rectangle(cellBounds.Width, 0, imgHorizontalExtension, cellBounds.Height);
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                            if (reportIcon != null)
                            {
                                // The strip lies just past the shrunken text area. It is filled
                                // and bordered by hand because base.Paint did not cover it.
                                Rectangle imgBounds = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y, imgHorizontalExtension, cellBounds.Height);
                                if ((cellState & DataGridViewElementStates.Selected) != 0)
                                {
                                    using (SolidBrush cellBackground = new SolidBrush(cellStyle.SelectionBackColor))
                                    {
                                        graphics.FillRectangle(cellBackground, imgBounds);
                                    }
                                }
                                else
                                    using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                                    {
                                        graphics.FillRectangle(cellBackground, imgBounds);
                                    }
                                // Draws the normal cell border around the strip, which base.Paint
                                // excluded.
                                PaintBorder(graphics, clipBounds, imgBounds, cellStyle, advancedBorderStyle);
                                Rectangle iconBounds = new Rectangle(imgBounds.X + ImageMargin.Left, imgBounds.Y + ImageMargin.Top, reportIcon.Width, reportIcon.Height);
                                graphics.DrawImage(reportIcon, iconBounds);
                            }
                        }
                        break;
                    default: //links ausgerichteter Text
                        {
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                            // For left-aligned or centred text, the icon sits just after the
                            // measured text. MeasureString can differ slightly from how the grid
                            // draws text, so the position is approximate.
                            SizeF textSize = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                            // Centered text starts halfway through the free width. Example: cell
                            // 100, text 40 gives textLeft 30, so the slot starts at 71. Other
                            // alignments start at 0.
                            int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)textSize.Width) / 2) : 0;
                            ImageBounds = new Rectangle(textLeft + (int)textSize.Width + 1, 0, imgHorizontalExtension, cellBounds.Height);
                            if (reportIcon != null)
                            {
                                // Drawn over the already painted cell, so no background fill is
                                // needed here.
                                Rectangle iconBounds = new Rectangle(cellBounds.X + textLeft + (int)textSize.Width + 1 + ImageMargin.Left, cellBounds.Y + ImageMargin.Top, reportIcon.Width, reportIcon.Height);
                                graphics.DrawImage(reportIcon, iconBounds);
                            }
                        }
                        break;
                }
            }
            else
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight: //rechts ausgerichteter Text
                        {
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                            // The icon goes just left of the right-aligned text. Example: cell
                            // right edge 300 and width 100, text 40, slot 26 gives the slot at
                            // screen x 233 and ImageBounds at x 33.
                            SizeF textSize = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                            Rectangle imgBounds = new Rectangle(cellBounds.Right - (int)textSize.Width - 1 - imgHorizontalExtension, cellBounds.Y, imgHorizontalExtension, cellBounds.Height);
                            ImageBounds = new Rectangle(cellBounds.Width - (int)textSize.Width - 1 - imgHorizontalExtension, 0, imgHorizontalExtension, cellBounds.Height);
                            if (reportIcon != null)
                            {
                                Rectangle iconBounds = new Rectangle(imgBounds.X + ImageMargin.Left, imgBounds.Y + ImageMargin.Top, reportIcon.Width, reportIcon.Height);
                                graphics.DrawImage(reportIcon, iconBounds);
                            }
                        }
                        break;
                    default: //links ausgerichteter Text
                        {
                            // Left-aligned or centered text goes after a slot at the cell's left
                            // edge. The slot is filled, bordered and given its icon, then the text
                            // is painted in the remaining width. Example: a 100-wide cell at x 50
                            // gives the slot 50 to 76 and text bounds 76 to 150.
                            Rectangle imgBounds = new Rectangle(cellBounds.X, cellBounds.Y, imgHorizontalExtension, cellBounds.Height);
                            ImageBounds = new Rectangle(0, 0, imgHorizontalExtension, cellBounds.Height);
                            cellBounds = new Rectangle(cellBounds.X + imgBounds.Width, cellBounds.Y, cellBounds.Width - imgBounds.Width, cellBounds.Height);
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                            {
                                using (SolidBrush cellBackground = new SolidBrush(cellStyle.SelectionBackColor))
                                {
                                    graphics.FillRectangle(cellBackground, imgBounds);
                                }
                            }
                            else
                                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                                {
                                    graphics.FillRectangle(cellBackground, imgBounds);
                                }
                            PaintBorder(graphics, clipBounds, imgBounds, cellStyle, advancedBorderStyle);
                            if (reportIcon != null)
                            {
                                Rectangle iconBounds = new Rectangle(imgBounds.X + ImageMargin.Left, imgBounds.Y + ImageMargin.Top, reportIcon.Width, reportIcon.Height);
                                graphics.DrawImage(reportIcon, iconBounds);
                            }
                            // Painted last, into bounds that exclude the slot, so the text cannot
                            // overwrite the icon.
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                        }
                        break;
                }
            }
        }
    }

}
