/*
 * Shows a grid text cell with an icon beside its text, and picks that icon for each row. Paint
 * takes the icon from the owning column's LockImage when that is set. Otherwise GetReportIcon
 * chooses it from an image list, using an index or key read from the bound row item or the cell's
 * fixed index or key. If that finds nothing, it uses a file icon for the extension of the cell
 * value. Paint stores the icon's area in ImageBounds, which OnMouseMove uses to set hoover and
 * swap to the hover list. Row values are read by InnerDataSource and the Get…Field helpers, from
 * DataRowView columns or by reflection on properties and fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using IxleRia.RwImageCombos;

namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewFileCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Explicit source set on the cell; when it is null the DataSource getter falls back to the
        /// grid's DataSource.
        /// </summary>
        protected object dataSource;
        /// <summary>
        /// Normal icon list; it is also the fallback when the hover list has no icon for a row.
        /// </summary>
        protected CachedImageList imageList;
        protected CachedImageList imageListHoover;
        /// <summary>
        /// Set by OnMouseMove and cleared by OnMouseLeave; while true, GetReportIcon tries
        /// imageListHoover first.
        /// </summary>
        protected bool hoover;

        /// <summary>
        /// Names of members read from each bound row item; the index name and the key name exclude
        /// each other, as their setters clear the other one.
        /// </summary>
        protected string reportIconIndexPropertyName = "";
        protected string reportIconKeyPropertyName = "";
        protected string reportIconKeyPrefixPropertyName = "";
        protected string reportIconKeySuffixPropertyName = "";

        /// <summary>
        /// Fixed icon choice used when no index or key member name applies; -1 means no fixed
        /// index. A new cell starts at 0, while Clone sets it from defaultReportIconIndex.
        /// </summary>
        protected int reportIconIndex;
        protected string reportIconKey = "";
        protected string reportIconKeyPrefix = "";
        protected string reportIconKeySuffix = "";

        /// <summary>
        /// Value that Clone copies into the clone's fixed reportIconIndex.
        /// </summary>
        protected internal int defaultReportIconIndex = -1;

        /// <summary>
        /// Icon area relative to the cell's top-left corner, written on every Paint; OnMouseMove
        /// hit-tests against it and GetContentBounds returns it.
        /// </summary>
        protected Rectangle ImageBounds;

        /// <summary>
        /// When true the icon sits after the text; when false it sits before the text.
        /// </summary>
        public bool TextBeforeImage = false;

        /// <summary>
        /// With the default margins, Horizontal is 2 and Vertical is 4, which GetPreferredSize adds
        /// to ImageSize.
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);

        /// <summary>
        /// Used for preferred size and for the file icon lookup; icons from the image lists are
        /// drawn at their own width and height.
        /// </summary>
        public Size ImageSize = new Size(24, 24);
        public RwDataGridViewFileCell() : base()
        {

        }

        /// <summary>
        /// Repaints the cell only when it belongs to a grid; property setters call this before the
        /// cell is added without failing.
        /// </summary>
        private void Invalidate()
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        /// <summary>
        /// When no explicit source is set, the getter reads DataGridView.DataSource, so the cell
        /// must then be attached to a grid.
        /// </summary>
        public object DataSource
        {
            get
            {
                if( dataSource == null)
                {
                    return this.DataGridView.DataSource;
                }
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

        public string ReportIconIndexPropertyName
        {
            get
            {
                return reportIconIndexPropertyName;
            }
            // A non-empty index name clears the key name so that index binding applies; setting ""
            // leaves the key name as it is.
            set
            {
                if (value != "")
                {
                    reportIconKeyPropertyName = "";
                }
                reportIconIndexPropertyName = value;
                Invalidate();
            }
        }
        public string ReportIconKeyPropertyName
        {
            get { return reportIconKeyPropertyName; }
            // A non-empty key name clears the index name, mirroring ReportIconIndexPropertyName.
            set
            {
                if (value != "")
                {
                    reportIconIndexPropertyName = "";
                }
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
        /// With a hover list and hoover set, the hover list is tried first and the normal list is
        /// used when it returns null.
        /// </summary>
        private Image GetReportIcon(int rowIndex)
        {
            if (hoover && imageListHoover != null)
            {
                return GetReportIcon(imageListHoover, rowIndex) ?? GetReportIcon(imageList, rowIndex);
            }
            return GetReportIcon(imageList, rowIndex);
        }
        /// <summary>
        /// Order of choice is bound index, then bound key with prefix and suffix, then fixed index,
        /// then fixed key. A bound lookup that fails returns null without trying the fixed values.
        /// Any exception, such as a missing member or an unconvertible value, yields null.
        /// </summary>
        private Image GetReportIcon(CachedImageList imageList, int rowIndex)
        {
            if( imageList == null)
            {
                return null;
            }
            
            try
            {
                if (DataSource != null)
                {
                    if (reportIconIndexPropertyName != "")
                    {
                        // A row index at or past the end of the bound list has no item, so no icon
                        // is chosen.
                        if (InnerDataSource().Count <= rowIndex)
                        {
                            return null;
                        }
                        
                        int field = GetIntField(rowIndex, reportIconIndexPropertyName);
                        // DBNull reaches here as -1 from GetIntField and is rejected; for example,
                        // with 3 images, field 3 is also rejected.
                        if (field < 0 || field >= imageList.Count)
                            return null;
                        return imageList[field];
                    }
                    else if (reportIconKeyPropertyName != "")
                    {
                        string field = GetReportIconKeyWithPrefixSuffix(rowIndex);

                        if (field == null)
                            return null;
                        if (!imageList.ContainsKey(field))
                            return null;
                        return imageList[field];
                    }
                }

                // Reached when no source exists or when both member names are empty.
                if (reportIconIndex != -1)
                {
                    if (reportIconIndex >= imageList.Count)
                        return null;
                    return imageList[reportIconIndex];
                }
                else if (reportIconKey != "")
                {
                    // Only the prefix is joined to the fixed key here; the suffix is not added.
                    if (!imageList.ContainsKey(reportIconKeyPrefix + reportIconKey))
                        return null;
                    return imageList[reportIconKeyPrefix + reportIconKey];
                }
            }
            catch (Exception)
            {
                return null;
                    //Image missing!
            }
            return null;
        }

        /// <summary>
        /// Backs the ReportIconIndex getter; it throws when key binding is active, because a bound
        /// key has no index.
        /// </summary>
        private int GetReportIconIndex(int rowIndex)
        {
            if (DataSource != null)
            {
                if (reportIconIndexPropertyName != "")
                    return GetIntField(rowIndex, reportIconIndexPropertyName);
                else if (reportIconKeyPropertyName != "")
                    throw new InvalidOperationException("ReportIconIndex is not valid if ReportIconKey is bound!");
            }
            return reportIconIndex;
        }
        /// <summary>
        /// Backs the ReportIconKey getter and returns the raw bound key, without prefix or suffix.
        /// </summary>
        private string GetReportIconKey(int rowIndex)
        {
            if (DataSource != null)
            {
                if (reportIconKeyPropertyName != "")
                    return GetStringField(rowIndex, reportIconKeyPropertyName);
                else if (reportIconIndexPropertyName != "")
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
            }
            return reportIconKey;
        }
        /// <summary>
        /// Builds the lookup key for key binding, and any null part makes the whole key null. For
        /// example, take a prefix member "IsOpen" that is a bool and ReportIconKeyPrefix "open_". A
        /// row with IsOpen true and key "folder" gives "open_folder", and IsOpen false gives
        /// "folder". An empty prefix member name adds "" rather than the fixed prefix.
        /// </summary>
        private string GetReportIconKeyWithPrefixSuffix(int rowIndex)
        {
            if (DataSource != null)
            {
                if (reportIconKeyPropertyName != "")
                {
                    string prefix = GetPrefixSuffixField(rowIndex, reportIconKeyPrefixPropertyName, reportIconKeyPrefix, "");
                    if (prefix == null) return null;

                    string name = GetStringField(rowIndex, reportIconKeyPropertyName);
                    if (name == null) return null;

                    string suffix = GetPrefixSuffixField(rowIndex, reportIconKeySuffixPropertyName, reportIconKeySuffix, "");
                    if (suffix == null) return null;

                    return prefix + name + suffix;
                }
                else if (reportIconIndexPropertyName != "")
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
            }
            return reportIconKeyPrefix + reportIconKey + reportIconKeySuffix;
        }

        /// <summary>
        /// The getter reads the current row through RowIndex; the setter is refused while an index
        /// or key member is bound.
        /// </summary>
        public int ReportIconIndex
        {
            get
            {
                return GetReportIconIndex(this.RowIndex);
            }
            set
            {
                if (reportIconIndex == value) return;

                // The first test keeps the DataSource getter from reading DataGridView when the
                // cell has neither its own source nor a grid.
                if ((dataSource != null || DataGridView != null) && DataSource != null)
                {
                    if (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != "")
                        throw new Exception("set ReportIcon not allowed in DataBound Mode");
                }
                // Clearing the key makes the fixed index the active choice; ReportIconKey does the
                // reverse by setting the index to -1.
                reportIconKey = "";
                reportIconIndex = value;
                Invalidate();
            }
        }
        public string ReportIconKey
        {
            get
            {
                return GetReportIconKey(this.RowIndex);
            }
            set
            {
                if(reportIconKey == value) return;

                if ((dataSource != null || DataGridView != null) && DataSource != null)
                {
                    if (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != "")
                        throw new Exception("set ReportIcon not allowed in DataBound Mode");
                }
                // -1 lets GetReportIcon pass the fixed index check and reach the fixed key.
                reportIconIndex = -1;
                reportIconKey = value;
                Invalidate();
            }
        }

        public string ReportIconKeyPrefix
        {
            get
            {
                return reportIconKeyPrefix;
            }
            set
            {
                reportIconKeyPrefix = value;
                Invalidate();
            }
        }

        public string ReportIconKeySuffix
        {
            get
            {
                return reportIconKeySuffix;
            }
            set
            {
                reportIconKeySuffix = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Turns the source into a row list, returning null when the cell has no grid or no source.
        /// A DataSet uses the table named by the grid's DataMember, or else its first table,
        /// through that table's DefaultView. An IListSource gives its GetList result, and any other
        /// source is cast to IList, which throws if it is not a list.
        /// </summary>
        private IList InnerDataSource()
        {
            if (DataGridView == null)
                return null;

            if (DataSource == null)
                return null;

            if(DataSource is DataSet)
            {
                if( DataGridView.DataMember.Length > 0)
                    return ((DataSet)DataSource).Tables[this.DataGridView.DataMember].DefaultView;
                else
                    return ((DataSet)DataSource).Tables[0].DefaultView;
            }
            if (DataSource is IListSource)
                return ((IListSource)DataSource).GetList();
            else
                return (IList)DataSource;
        }

        /// <summary>
        /// Reads a prefix or suffix part for one row. It returns null past the end of the list and
        /// "" for an empty member name. A bool value maps to TrueValue or FalseValue, and any other
        /// value gives its ToString.
        /// </summary>
        public string GetPrefixSuffixField(int rowNum, string FieldName, string TrueValue, string FalseValue)
        {
            IList list = InnerDataSource();
            if (rowNum >= list.Count) return null;
            object source = list[rowNum];
            object output;
            if (FieldName == "")
                return "";

            if (source == null)
                throw new ArgumentNullException();

            if (source.GetType() == typeof(DataRowView))
                output = ((DataRowView)source)[FieldName];
            else
            {
                // Primitive or string items are used as the value themselves, and FieldName is
                // ignored for them.
                if (source.GetType().IsValueType && source.GetType().IsPrimitive || source.GetType() == typeof(bool) || source.GetType() == typeof(string))
                    output = source;
                else
                {
                    try{
                    PropertyInfo property = source.GetType().GetProperty(FieldName);
                    if (property != null && property.CanRead)
                    {
                        output = property.GetValue(source, null);
                    }
                    else
                    {
                        FieldInfo field = source.GetType().GetField(FieldName);
                        if (field != null)
                            output = field.GetValue(source);
                        else
                            throw new ArgumentException("No value with that name fount", FieldName);
                    }
                    }
                    catch(Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            // A DataRowView column holding DBNull is not a bool, so it becomes DBNull's empty
            // string.
            if (output.GetType() == typeof(bool))
            {
                if ((bool)output)
                    return TrueValue;
                else
                    return FalseValue;
            }
            return output.ToString();
        }

        /// <summary>
        /// Reads an icon index for one row, and there is no list-length check here; GetReportIcon
        /// checks the count before calling. DBNull gives -1. Other values go through
        /// Convert.ToInt32, so a long 3 or a string "3" gives 3 and "abc" throws FormatException.
        /// </summary>
        public int GetIntField(int rowNum, string FieldName)
        {
            object source = InnerDataSource()[rowNum];
            object output;

            if (source == null)
                throw new ArgumentNullException();

            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");


            if (source.GetType() == typeof(DataRowView))
                output = ((DataRowView)source)[FieldName];
            else
            {
                // Primitive items are the index themselves; for example, in a list of ints {2, 0},
                // row 0 gives 2.
                if (source.GetType().IsValueType && source.GetType().IsPrimitive || source.GetType() == typeof(int))
                    output = source;
                else
                {
                    try
                    {
                        PropertyInfo property = source.GetType().GetProperty(FieldName);
                        if (property != null && property.CanRead)
                        {
                            output = property.GetValue(source, null);
                        }
                        else
                        {
                            FieldInfo field = source.GetType().GetField(FieldName);
                            if (field != null)
                                output = field.GetValue(source);
                            else
                                throw new ArgumentException("No value with that name fount", FieldName);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            if (output.GetType() == typeof(DBNull))
                return -1;
            return Convert.ToInt32(output);
        }

        /// <summary>
        /// Reads a key string for one row and returns null past the end of the list. For a
        /// DataRowView, a DBNull column gives an empty string. String and primitive items return
        /// themselves, and other items are read through a property first and then a public field.
        /// </summary>
        public string GetStringField(int rowNum, string FieldName)
        {
            IList list = InnerDataSource();
            if (rowNum >= list.Count) return null;
            object source = list[rowNum];
            if (source == null)
                throw new ArgumentNullException();

            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");

            if (source.GetType() == typeof(DataRowView))
                return ((DataRowView)source)[FieldName].ToString();
            if (source.GetType() == typeof(string))
                return (string)source;
            if (source.GetType().IsValueType && source.GetType().IsPrimitive)
                return source.ToString();
            
            try
            {
                PropertyInfo property = source.GetType().GetProperty(FieldName);
                if (property != null && property.CanRead)
                {
                    return property.GetValue(source, null).ToString();
                }
                else
                {
                    FieldInfo field = source.GetType().GetField(FieldName);
                    if (field != null)
                        return field.GetValue(source).ToString();
                    else
                        throw new ArgumentException("No value with that name fount", FieldName);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// Copies the cell's settings onto the clone that base.Clone creates. The clone's fixed
        /// index comes from defaultReportIconIndex, its fixed key stays at its initial "", and
        /// hoover is not copied.
        /// </summary>
        public override object Clone()
        {
            RwDataGridViewFileCell dataGridViewButtonCell = (RwDataGridViewFileCell)base.Clone();
            dataGridViewButtonCell.DataSource = dataSource;
            dataGridViewButtonCell.imageList = imageList;
            dataGridViewButtonCell.imageListHoover = imageListHoover;
            dataGridViewButtonCell.reportIconIndexPropertyName = reportIconIndexPropertyName;
            dataGridViewButtonCell.reportIconKeyPropertyName = reportIconKeyPropertyName;
            dataGridViewButtonCell.reportIconKeyPrefixPropertyName = reportIconKeyPrefixPropertyName;
            dataGridViewButtonCell.reportIconKeySuffixPropertyName = reportIconKeySuffixPropertyName;
            dataGridViewButtonCell.reportIconKeyPrefix = reportIconKeyPrefix;
            dataGridViewButtonCell.reportIconKeySuffix = reportIconKeySuffix;
            dataGridViewButtonCell.defaultReportIconIndex = defaultReportIconIndex;
            dataGridViewButtonCell.reportIconIndex = defaultReportIconIndex;
            dataGridViewButtonCell.ImageMargin = this.ImageMargin;
            dataGridViewButtonCell.ImageSize = this.ImageSize;
            dataGridViewButtonCell.TextBeforeImage = this.TextBeforeImage;
            return dataGridViewButtonCell;
        }

        /// <summary>
        /// With both lists, hoover follows whether the pointer, in cell coordinates, is inside the
        /// icon area from the last Paint. With only one list, hoover turns on anywhere in the cell,
        /// and with neither list nothing changes. The cell repaints only when hoover changes.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);

            if(ImageList != null && imageListHoover != null)
            {
                bool newhoover = ImageBounds.Contains(e.Location);
                if( hoover != newhoover)
                {
                    hoover = newhoover;
                    DataGridView.InvalidateCell(this);
                }
            }
            else if(ImageList != null || imageListHoover != null)
            {
                bool newhoover = true;
                if (hoover != newhoover)
                {
                    hoover = newhoover;
                    DataGridView.InvalidateCell(this);
                }
            }
        }
        /// <summary>
        /// Ends the hover state and repaints, so the normal icon returns after the pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            hoover = false;
            DataGridView.InvalidateCell(this);
        }

        /// <summary>
        /// Content bounds are the icon area, so content clicks and hit tests map to the icon rather
        /// than to the text.
        /// </summary>
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            return ImageBounds;
        }

        /// <summary>
        /// Fitting width (height given, width 0) adds room for the icon beside the text: with
        /// defaults, 24 + 2 = 26 pixels. Fitting height (width given, height 0) takes the larger of
        /// the text height and 24 + 4 = 28. Any other constraint keeps the base size, and any
        /// exception also leaves the base size.
        /// </summary>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            Size PreferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            try
            {
                if (constraintSize.Height > 0 && constraintSize.Width == 0)
                {
                    int newWidth = ImageSize.Width;
                    newWidth += ImageMargin.Horizontal;

                    PreferredSize = new Size(PreferredSize.Width + newWidth, PreferredSize.Height);
                }
                else if (constraintSize.Width > 0 && constraintSize.Height == 0)
                {
                    int newHeight = ImageSize.Height;
                    newHeight += ImageMargin.Vertical;

                    if (newHeight > PreferredSize.Height)
                        PreferredSize = new Size(PreferredSize.Width, newHeight);
                }
            }
            catch
            {
            }
            return PreferredSize;
        }

        /// <summary>
        /// A non-null LockValue on the owning column replaces the cell's text for every row of that
        /// column.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            RwDataGridViewFileColumn col = this.OwningColumn as RwDataGridViewFileColumn;
            if (col != null && col.LockValue != null)
                return col.LockValue;
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        protected override void PaintBorder(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle bounds, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            base.PaintBorder(graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);
        }
        /// <summary>
        /// Chooses the icon, then lays out text and icon by TextBeforeImage and alignment. Each
        /// branch sets ImageBounds relative to the cell, where a width of zero means there is no
        /// icon to hit.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText, 
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {

            Image img;
            RwDataGridViewFileColumn col = this.OwningColumn as RwDataGridViewFileColumn;
            if (col != null && col.LockImage != null)
                img = col.LockImage;
            else
            {
                img = GetReportIcon(rowIndex);

                if (img == null && value != null)
                {
                    // File-type icon for the extension of the cell value, lowercased. It is
                    // skipped if the value is null.
                    img = FileIcons.GetFileIcon(Path.GetExtension(value.ToString()).ToLowerInvariant(), ImageSize);
                }
            }

            if (TextBeforeImage)
            {
                switch (cellStyle.Alignment)
                {
                    // Right-aligned text before the icon makes room by narrowing the text area.
                    // For example, with a 100 px cell, a 16 px image and margins 1 and 1, imgWidth
                    // is 18, the text gets 82 px and the icon strip starts 82 px into the cell.
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        if (img == null)
                        {
                            // A zero-width area at the right edge means hover never finds an icon
                            // here.
                            ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                        }
                        else
                        {

                            int imgWidth = img.Width + ImageMargin.Left + ImageMargin.Right;

                            cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imgWidth, cellBounds.Height);

                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                            // The strip right of the narrowed text area is painted by hand, since
                            // base.Paint covered only the narrowed area.
                            Rectangle backrect = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y, imgWidth, cellBounds.Height);
                            ImageBounds = new Rectangle(cellBounds.Width, 0, imgWidth, cellBounds.Height);
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                            {
                                using (SolidBrush brush = new SolidBrush(cellStyle.SelectionBackColor))
                                {
                                    graphics.FillRectangle(brush, backrect);
                                }
                            }
                            else
                            {
                                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                                {
                                    graphics.FillRectangle(brush, backrect);
                                }
                            }

                            PaintBorder(graphics, clipBounds, backrect, cellStyle, advancedBorderStyle);

                            Rectangle imageBounds = new Rectangle(backrect.X + ImageMargin.Left, backrect.Y + ImageMargin.Top, img.Width, img.Height);

                            graphics.DrawImage(img, imageBounds);
                        }

                        break;
                    // For left or centre alignment, the text fills the whole cell and the icon is
                    // placed 1 px past the measured text width, over the painted background. For
                    // example, centred text 40 px wide in a 100 px cell starts at 30, so the icon
                    // area starts at 71.
                    default:
                        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                        // For other alignments the icon is drawn right after the end of the
                        // measured text, over the text cell that is already painted.
                        SizeF stringSize = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                        int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)stringSize.Width) / 2) : 0;
                        if (img != null)
                        {
                            int imgWidth = img.Width + ImageMargin.Left + ImageMargin.Right;
                            ImageBounds = new Rectangle(textLeft + (int)stringSize.Width + 1, 0, imgWidth, cellBounds.Height);

                            Rectangle imageBounds = new Rectangle(cellBounds.X + textLeft + (int)stringSize.Width + 1 + ImageMargin.Left, cellBounds.Y + ImageMargin.Top, img.Width, img.Height);

                            graphics.DrawImage(img, imageBounds);
                        }
                        else
                        {
                            ImageBounds = new Rectangle(textLeft + (int)stringSize.Width + 1, 0, 0, cellBounds.Height);
                        }

                        break;
                }
            }
            else
            {
                // With TextBeforeImage false, the icon comes before the text.
                if (img == null)
                {
                    ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                }
                else
                {
                    int imgWidth = img.Width + ImageMargin.Left + ImageMargin.Right;
                    switch (cellStyle.Alignment)
                    {
                        // Right-aligned text is painted over the full cell, and the icon goes just
                        // left of the measured text. For example, a cell at X 200, width 100, with
                        // text 40 px and imgWidth 18, gives a strip at 300 - 40 - 1 - 18 = 241,
                        // which is 41 relative to the cell.
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                            SizeF stringSize = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);

                            Rectangle backrect = new Rectangle(cellBounds.Right - (int)stringSize.Width - 1 - imgWidth, cellBounds.Y, imgWidth, cellBounds.Height);
                            ImageBounds = new Rectangle(cellBounds.Width - (int)stringSize.Width - 1 - imgWidth, 0, imgWidth, cellBounds.Height);

                            Rectangle imageBoundsR = new Rectangle(backrect.X + ImageMargin.Left, backrect.Y + ImageMargin.Top, img.Width, img.Height);
                            graphics.DrawImage(img, imageBoundsR);

                            break;
                        // Other alignments reserve a strip of imgWidth at the left, and the text
                        // area is shifted right and narrowed by that width.
                        default:
                            backrect = new Rectangle(cellBounds.X, cellBounds.Y, imgWidth, cellBounds.Height);

                            ImageBounds = new Rectangle(0, 0, imgWidth, cellBounds.Height);
                            cellBounds = new Rectangle(cellBounds.X + backrect.Width, cellBounds.Y, cellBounds.Width - backrect.Width, cellBounds.Height);

                            // The strip is filled with the selection or normal back color, because
                            // base.Paint will only cover the narrowed text area.
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                            {
                                using (SolidBrush brush = new SolidBrush(cellStyle.SelectionBackColor))
                                {
                                    graphics.FillRectangle(brush, backrect);
                                }
                            }
                            else
                            {
                                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                                {
                                    graphics.FillRectangle(brush, backrect);
                                }
                            }

                            PaintBorder(graphics, clipBounds, backrect, cellStyle, advancedBorderStyle);

                            imageBoundsR = new Rectangle(backrect.X + ImageMargin.Left, backrect.Y + ImageMargin.Top, img.Width, img.Height);

                            graphics.DrawImage(img, imageBoundsR);

                            // Painted last with the narrowed bounds, so the text starts after the
                            // icon strip.
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                            break;
                    }
                }
            }
        }
    }
}
