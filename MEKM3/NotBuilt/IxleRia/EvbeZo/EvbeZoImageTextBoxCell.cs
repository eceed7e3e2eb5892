using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using IxleRia.GaldaVias;

namespace IxleRia.EvbeZo
{
    #region EvbeZoImageTextBoxCell

    /// <summary>
    /// Can be placed in any DataGridViewColumn.  Use the object instead
    /// of a regular DataGridViewTextBoxCell.  You can add a
    /// GaldaVia with images.  In bound mode, this column will
    /// expose the value as a string.
    /// </summary>
    public class EvbeZoImageTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Passed to nested DataGridViews
        /// </summary>
        protected object dataSource = null;
        #region ImageProperties
        /// <summary>
        /// Images
        /// </summary>
        protected CachedImageList imageList = null;
        /// <summary>
        /// Images for hoover
        /// </summary>
        protected CachedImageList imageListHoover = null;
        /// <summary>
        /// Remember hoover state, which is only changed at MouseMove, to call repaint
        /// if states do not match
        /// </summary>
        protected bool hoover = false;
        protected string reportIconIndexPropertyName = "";
        protected string reportIconKeyPropertyName = "";
        protected string reportIconKeyPrefixPropertyName = "";
        protected string reportIconKeySuffixPropertyName = "";
        /// <summary>
        /// The Image Index in ImageList to use for the Report
        /// </summary>
        protected int reportIconIndex;
        protected string reportIconKey = "";
        protected string reportIconKeyPrefix = "";
        protected string reportIconKeySuffix = "";
        protected string reportIconKeyPrefixNot = "";
        protected string reportIconKeySuffixNot = "";
        /// <summary>
        /// The image index a cloned cell starts with.
        /// </summary>
        protected internal int defaultReportIconIndex = -1;
        /// <summary>
        /// Image may have this margins. 
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);
        /// <summary>
        /// MinSize of images.  does not seem to work well at this time.
        /// </summary>
        public Size MinImageSize = new Size(8, 8);
        /// <summary>
        /// MaxSize of images.  does not seem to work well at this time.
        /// </summary>
        public Size MaxImageSize = new Size(64, 64);
        /// <summary>
        /// Rectangle around the image, if there is an image or not.  Used for mouse move/enter/leave operations
        /// </summary>
        protected Rectangle ImageBounds;
        /// <summary>
        /// Display float or formatted values of ints beside rather than
        /// behind the image.
        /// </summary>
        public bool TextBeforeImage = false;
        #endregion

        // ******Miscellaneous
        #region Miscellaneous
        /// <summary>
        /// Constructor of the EvbeZoImageTextBoxCell object
        /// </summary>
        public EvbeZoImageTextBoxCell()
        {
        }

        void Invalidate()
        {
            if (DataGridView != null)
                DataGridView.InvalidateCell(this);
        }
        /// <summary>
        /// Clone the object 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Per-row icon state is not copied: a clone starts from defaultReportIconIndex, and
            // reportIconKey keeps its initial value.
            EvbeZoImageTextBoxCell myClone =
                (EvbeZoImageTextBoxCell)base.Clone();
            // Image lists and the data source are shared by reference, not duplicated.
            myClone.DataSource = dataSource;
            myClone.imageList = imageList;
            myClone.imageListHoover = imageListHoover;
            myClone.reportIconIndexPropertyName = reportIconIndexPropertyName;
            myClone.reportIconKeyPropertyName = reportIconKeyPropertyName;
            myClone.reportIconKeyPrefixPropertyName = reportIconKeyPrefixPropertyName;
            myClone.reportIconKeySuffixPropertyName = reportIconKeySuffixPropertyName;
            myClone.reportIconKeyPrefix = reportIconKeyPrefix;
            myClone.reportIconKeySuffix = reportIconKeySuffix;
            myClone.reportIconKeyPrefixNot = reportIconKeyPrefixNot;
            myClone.reportIconKeySuffixNot = reportIconKeySuffixNot;
            myClone.defaultReportIconIndex = defaultReportIconIndex;
            myClone.reportIconIndex = defaultReportIconIndex;
            myClone.ImageMargin = ImageMargin;
            myClone.MaxImageSize = MaxImageSize;
            myClone.MinImageSize = MinImageSize;
            myClone.TextBeforeImage = TextBeforeImage;
            return myClone;

        }
        #endregion

        // ******Collections
        #region Collections
        /// <summary>
        /// Accessor for the datasource, default to the datsource of the datagridview
        /// </summary>
        public object DataSource
        {
            // Falls back to the grid's data source; this throws if the cell is not attached to a
            // grid and no own data source is set.
            get { return dataSource == null ? DataGridView.DataSource : dataSource; }
            set { dataSource = value; }
        }
        /// <summary>
        /// ImageList for Icons
        /// </summary>
        public CachedImageList ImageList {
            get { return imageList; }
            set
            {
                imageList = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Optional Hoover Effect ImageList
        /// </summary>
        public CachedImageList ImageListHoover
        {
            get { return imageListHoover; }
            set {
                imageListHoover = value;
                Invalidate();
            }
        }
        /// <summary>
        /// If set, reads the ImageIndex Value from this propertyname.
        /// Else use ReportIconIndex Property for setting the icin Index within the imageLit.
        /// Please note, that there is no error checking.  If the properties ImageIndex
        /// is out of bounds, you will get an exception at some time on display.
        /// </summary>
        public string ReportIconIndexPropertyName
        {
            get
            {
                return reportIconIndexPropertyName;
            }

            set
            {
                // Index and key binding exclude each other: setting a non-empty index name clears
                // the key name.
                if (value != "")
                    reportIconKeyPropertyName = "";

                reportIconIndexPropertyName = value;
                Invalidate();
            }
        }
        /// <summary>
        /// If set, reads the ImageKey from this property.
        /// Else use ReportIconIndex Property for setting the
        /// IconIndex within the imageList.
        /// Please note, that there is no error checking.  If the properties ImageIndex
        /// is out of bounds, you will get an exception at some time on display.
        /// </summary>
        public string ReportIconKeyPropertyName
        {
            get
            {
                return reportIconKeyPropertyName;
            }

            set
            {
                // Setting a non-empty key name clears the index name, so only one binding is
                // active.
                if (value != "")
                    reportIconIndexPropertyName = "";

                reportIconKeyPropertyName = value;
                Invalidate();
            }
        }
        /// <summary>
        /// If this property is set, it will extend the icon key value from the ReportIconKeyPropertyName.
        /// The content of this Property will be the prefix. If the property value is empty
        /// the the constant in ReportIconKeyPrefix will be used.
        /// </summary>
        public string ReportIconKeyPrefixPropertyName {
            get
            {
                return reportIconKeyPrefixPropertyName;
            }
            set {
                reportIconKeyPrefixPropertyName = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The suffix that can be appended.  See ReportIconKeyPropertynName and ring key of images 
        /// could read images_<prefix>_<key]_<suffix>.
        /// </summary>
        public string ReportIconKeySuffixPropertyName
        {
            get
            {
                return reportIconKeySuffixPropertyName;
            }
            set
            {
                reportIconKeySuffixPropertyName = value;
                Invalidate();
            }
        }
        #endregion

        // ******FormatValueHandling
        #region FormatValueHandling
        /// <summary>
        /// Returns the icon matching to the currently fetched relative rowIndex value.
        /// Do not use this function elsewhere.
        /// </summary>
        /// <param name="rowIndex">The currently fetched relative rowIndex</param>
        /// <returns>the current image, or null if there is no image</returns>
        Image GetReportIcon(int rowIndex)
        {
            // In hover state the hover list is tried first and the normal list is the fallback
            // when it has no match for this row.
            if (hoover && imageListHoover != null)
            {
                return GetReportIcon(imageListHoover, rowIndex) ??
                    GetReportIcon(imageList, rowIndex);
            }
            else
            {
                return GetReportIcon(imageList, rowIndex);
            }
        }
        Image GetReportIcon(CachedImageList imageList, int rowIndex)
        {
            if (imageList == null)
                return null;

            // Any failure while resolving the icon (bad row, missing field, conversion error) is
            // swallowed and yields no icon, so painting never throws from here.
            try
            {
                if (DataSource != null)
                {
                    if (reportIconIndexPropertyName != "")
                    {
                        // Rows past the end of the inner list, such as the new-row placeholder,
                        // get no icon.
                        if (InnerDataSource().Count <= rowIndex)
                            return null;

                        int index = GetIntField(rowIndex, reportIconIndexPropertyName);

                        // Out-of-range indices, including the -1 that GetIntField returns for
                        // DBNull, mean no icon rather than an exception.
                        if (index < 0 || index >= imageList.Count)
                            return null;

                        return imageList[index];
                    }
                    else if (reportIconKeyPropertyName != "")
                    {
                        string value = GetReportIconKeyWithPrefixSuffix(rowIndex);

                        if (value == null)
                            return null;

                        if (!imageList.ContainsKey(value))
                            return null;

                        return imageList[value];
                    }
                }
                // Unbound or fallback mode: a fixed index takes precedence over a fixed key; -1
                // means no index is set.
                if (reportIconIndex != -1)
                {
                    if (reportIconIndex >= imageList.Count)
                        return null;

                    return imageList[reportIconIndex];
                }
                else if (reportIconKey != "")
                {
                    // The fixed key is composed from the constant prefix and suffix; the NOT
                    // variants are only used in bound mode.
                    if (!imageList.ContainsKey(reportIconKeyPrefix + reportIconKey + reportIconKeySuffix))
                        return null;

                    return imageList[reportIconKeyPrefix + reportIconKey + reportIconKeySuffix];
                }
            }
            catch (Exception) { }

            return null;
        }
        /// <summary>
        /// Read TheImage index for the report icon for report display of this cell
        /// </summary>
        int GetReportIconIndex(int rowIndex)
        {
            if (DataSource != null)
            {
                // Only the index binding can answer; asking for an index while a key is bound is
                // an error.
                if (reportIconIndexPropertyName != "")
                    return GetIntField(rowIndex, reportIconIndexPropertyName);
                else if (reportIconKeyPropertyName != "")
                    throw new InvalidOperationException("ReportIconIndex is not valid if ReportIconKey is bound!");
            }

            return reportIconIndex;
        }

        string GetReportIconKey(int rowIndex)
        {
            if (DataSource != null)
            {
                // Only the key binding can answer; asking for a key while an index is bound is an
                // error.
                if (reportIconKeyPropertyName != "")
                    return GetStringField(rowIndex, reportIconKeyPropertyName);
                else if (reportIconIndexPropertyName != "")
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
            }
            return reportIconKey;
        }

        string GetReportIconKeyWithPrefixSuffix(int rowIndex)
        {
            if (DataSource != null)
            {
                if (reportIconKeyPropertyName != "")
                {
                    // Prefix, key and suffix are each read from the row; any of them being null
                    // (row out of range) means no key. Example: prefix "img_", key "user", suffix
                    // "_ok" gives "img_user_ok".
                    string prefix = GetPrefixSuffixField(rowIndex, reportIconKeyPrefixPropertyName, reportIconKeyPrefix, reportIconKeyPrefixNot);

                    if (prefix == null)
                        return null;

                    string value = GetStringField(rowIndex, reportIconKeyPropertyName);

                    if (value == null)
                        return null;

                    string suffix = GetPrefixSuffixField(rowIndex, reportIconKeySuffixPropertyName, reportIconKeySuffix, reportIconKeySuffixNot);

                    if (suffix == null)
                        return null;

                    return prefix + value + suffix;
                }
                else if (reportIconIndexPropertyName != "")
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!");
            }
            // Unbound: constant prefix plus fixed key plus constant suffix.
            return reportIconKeyPrefix + reportIconKey + reportIconKeySuffix;
        }
        #endregion
        // ******Properties
        #region Properties
        /// <summary>
        /// Read/write the image index of this object.  return -1 for ther is no image index.
        /// </summary>
        public int ReportIconIndex
        {
            get
            {
                return GetReportIconIndex(RowIndex);
            }
            set
            {
                // Unchanged values return early, so no exception is raised in bound mode and no
                // repaint happens.
                if (reportIconIndex == value)
                    return;

                // A fixed icon cannot be set while a field binding is active and a data source
                // exists.
                if (DataSource != null &&
                     (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != ""))
                {
                    throw new Exception("set ReportIcon not allowed in DataBound Mode");
                }
                // Index and key exclude each other: setting an index clears the fixed key.
                reportIconKey = "";
                reportIconIndex = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Read/write the image key value of this object.  set to null, of there is no image key.
        /// </summary>
        public string ReportIconKey
        {
            get
            {
                return GetReportIconKey(RowIndex);
            }
            set
            {
                if (reportIconKey == value)
                    return;

                if (DataSource != null &&
                    (reportIconIndexPropertyName != "" || reportIconKeyPropertyName != ""))
                    throw new Exception("set ReportIcon not allowed in DataBound Mode");

                // Setting a key resets the index to -1 so GetReportIcon reaches the key branch.
                reportIconIndex = -1;
                reportIconKey = value;
                Invalidate();
            }
        }
        /// <summary>
        /// If this property is set, it will extend the icon key from the ReportIconKey with the contents of
        /// this prefix.
        /// </summary>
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
        /// <summary>
        /// If this property is set, it will extend the icon key from the ReportIconKey with the contents of
        /// this suffix.
        /// </summary>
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
        /// If the value of the field is false, this value will
        /// be used instead.  can be used to change the end of key value, like \Error, or \ok
        /// </summary>
        public string ReportIconKeyPrefixNot
        {
            get
            {
                return reportIconKeyPrefixNot;
            }
            set
            {
                reportIconKeyPrefixNot = value;
                Invalidate();
            }
        }

        /// <summary>
        /// If the value of the field is false, this value will
        /// be used instead.  can be used to change the end of key value, like \Error, or \ok
        /// </summary>
        public string ReportIconKeySuffixNot
        {
            get
            {
                return reportIconKeySuffixNot;
            }
            set
            {
                reportIconKeySuffixNot = value;
                Invalidate();
            }
        }

        #endregion

        // ******Accessor
        #region Accessor
        /// <summary>
        /// Given a DataGridView, return the inner datasource of the
        /// grid as an IList
        /// </summary>
        IList InnerDataSource()
        {
            if (DataGridView == null)
                return null;

            if (DataSource == null)
            {
                return null;
            }
            else if (DataSource is DataSet)
                if (DataGridView.DataMember.Length > 0)
                    return ((IListSource)((DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView).GetList();
                else
                    return ((IListSource)((DataSet)DataSource).Tables[0].DefaultView).GetList();
            else if (DataSource is IListSource)
                return ((IListSource)DataSource).GetList();
            else
                return (IList)DataSource;
        }

        /// <summary>
        /// Get the value of the given row, use only with datamember that is
        /// either datarow, or is a class or has a property with that name.
        /// Will throw exceptions if not found.  true will return TrueValue, false returns FalseValue
        /// and nop non bool field return null.
        /// </summary>
        /// <param name="rowNum">rowNum in Collection</param>
        /// <param name="FieldName">Name of int field/property</param>
        /// <returns>write bool of FieldName</returns>
        public string GetPrefixSuffixField(int rowNum, string FieldName, string TrueValue, string FalseValue)
        {
            IList list = InnerDataSource();

            if (rowNum >= list.Count)
                return null;

            object o = list[rowNum];

            // An empty field name means this part of the key is omitted, contributing "" rather
            // than null.
            if (FieldName == "")
                return "";

            if (o == null)
                throw new ArgumentNullException();

            object value;
            // Rows that are themselves primitives or strings are used directly as the value,
            // whatever the field name is.
            if (o.GetType() == typeof(DataRowView))
                value = ((DataRowView)o)[FieldName];
            else if (o.GetType().IsValueType &&
                    o.GetType().IsPrimitive ||
                    o.GetType() == typeof(bool) ||
                    o.GetType() == typeof(string))
                value = o;
            else
                try
                {
                    System.Reflection.PropertyInfo info =
                        o.GetType().GetProperty(FieldName);
                    if (info != null && info.CanRead)
                    {
                        value = info.GetValue(o, null);
                    }
                    else
                    {
                        System.Reflection.FieldInfo finfo =
                            o.GetType().GetField(FieldName);
                        if (finfo != null)
                        {
                            value = finfo.GetValue(o);
                        }
                        else
                            throw new ArgumentException
                                ("No value with that name fount",
                                    FieldName);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

            // Boolean fields choose between the true and false strings; any other value is used as
            // text.
            if (value.GetType() == typeof(bool))
            {
                if ((bool)value)
                    return TrueValue;
                else
                    return FalseValue;
            }
            return value.ToString();
        }
        /// <summary>
        /// Given a field name, find the corresponding int valued field in the dataset.
        /// Also works for generic objects using reflectionproperty read access.
        /// This will throw ArgumentOutrofRangeException if the element has no such
        /// field or the field is not an integer.
        /// </summary>
        /// <param name="rowNum">row number in the datasource of this cell</param>
        /// <param name="FieldName">fieldname that is integer typed</param>
        /// <returns>the field value as an int</returns>
        public int GetIntField(int rowNum, string FieldName)
        {
            object o = InnerDataSource()[rowNum];
            if (o == null)
                throw new ArgumentNullException();
            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");

            object value;
            // DataRowView rows are read by column name; other objects are read by property first
            // and then public field.
            if (o.GetType() == typeof(DataRowView))
                value = ((DataRowView)o)[FieldName];
            else if (o.GetType().IsValueType &&
                    o.GetType().IsPrimitive ||
                    o.GetType() == typeof(int))
                value = o;
            else
                try
                {
                    System.Reflection.PropertyInfo info =
                        o.GetType().GetProperty(FieldName);
                    if (info != null && info.CanRead)
                    {
                        value = info.GetValue(o, null);
                    }
                    else
                    {
                        System.Reflection.FieldInfo finfo =
                            o.GetType().GetField(FieldName);
                        if (finfo != null)
                        {
                            value = finfo.GetValue(o);
                        }
                        else
                            throw new ArgumentException
                                ("No value with that name fount",
                                    FieldName);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

            // A database null maps to -1, which the icon lookup treats as no image.
            if (value.GetType() == typeof(DBNull))
                return -1;
            return Convert.ToInt32(value);
        }
        /// <summary>
        /// Given a field name, find the correcponding string field in the dataset.
        /// also works for generic objects using reflectionproperty read access.
        /// </summary>
        /// <param name="rowNum">row number in the datasource of this cell</param>
        /// <param name="FieldName">field name that is string typed</param>
        /// <returns>the value of the given field as an string</returns>
        public string GetStringField(int rowNum, string FieldName)
        {
            IList list = InnerDataSource();

            // Past the end of the list returns null, which the key composition treats as no key.
            if (rowNum >= list.Count)
                return null;

            object o = list[rowNum];

            if (o == null) throw new ArgumentNullException();
            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");
            if (o.GetType() == typeof(DataRowView))
                return ((DataRowView)o)[FieldName].ToString();
            else if (o.GetType() == typeof(string))
                return (string)o;
            else if (o.GetType().IsValueType && o.GetType().IsPrimitive)
                return o.ToString();
            else
                try
                {
                    System.Reflection.PropertyInfo info =
                        o.GetType().GetProperty(FieldName);
                    if (info != null && info.CanRead)
                        return info.GetValue(o, null).ToString();
                    else
                    {
                        System.Reflection.FieldInfo finfo =
                            o.GetType().GetField(FieldName);
                        if (finfo != null)
                            return finfo.GetValue(o).ToString();
                        else
                            throw new ArgumentException
                                ("No value with that name fount",
                                    FieldName);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

        }

        #endregion // Accessor

        // ******Overrides to DataGridViewComboBoxCell
        #region DataGridViewComboBoxCell overloads
        /// <summary>
        /// Handle Hoovermode change, invalidate when mouse goes over the image
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Hover only tracks the image area when both lists exist; the state changes and
            // repaints only when crossing the image edge.
            if (ImageList != null && imageListHoover != null)
            {
                // ImageBounds is cell-relative, matching e.Location, and is refreshed by each
                // Paint.
                bool h = ImageBounds.Contains(e.Location);
                if (hoover != h)
                {
                    hoover = h;
                    Invalidate();
                }
            }
            else if (imageList != null || imageListHoover != null)
            {
                // unbehandlter fall
                bool h = true;
                // With only one list present, any movement over the cell counts as hovering.
                if (hoover != h)
                {
                    hoover = h;
                    Invalidate();
                }
            }

        }

        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            // Leaving the cell always clears the hover state so the normal icon returns.
            if (hoover)
            {
                hoover = false;
                Invalidate();
            }
        }

        /// <summary>
        /// Thisa handler is required to return the displayed part of the image only.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="cellStyle"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            if (imageList != null)
            {
                Image imgx = GetReportIcon(rowIndex);

                // When an icon is shown, the content area is the image band kept by the last
                // Paint.
                if (imgx != null)
                    return ImageBounds; // this covers both TextBeforeImage and the alignment modes
            }


            return base.GetContentBounds(graphics, cellStyle, rowIndex);
        }

        /// <summary>
        /// Handler that calculates prefered size of the current icon,r eliable under
        /// all ImageAlignmnet  Modes.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="cellStyle"></param>
        /// <param name="rowIndex"></param>
        /// <param name="constraintSize"></param>
        /// <returns></returns>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            Size s = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            if (imageList != null)
                try
                {
                    // Width-only query (height fixed): add the image band width beside the text.
                    if (constraintSize.Height > 0 && constraintSize.Width == 0)
                    {
                        Size sz = imageList.ImageSize;
                        int width = sz.Width;
                        width += ImageMargin.Horizontal;

                        s = new Size(s.Width + width, s.Height);
                    }
                    else if (constraintSize.Width > 0 && constraintSize.Height == 0)
                    {
                        Size sz = imageList.ImageSize;
                        int height = sz.Height;
                        height += ImageMargin.Vertical;
                        if (height > s.Height)
                            s = new Size(s.Width, height);
                    }

                }
                catch { }


            return s;
        }

        /// <summary>
        /// Returns the lock value of the owning column if it has one,
        /// else the regular formatted value.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            EvbeZoImageTextBoxColumn cc = OwningColumn as EvbeZoImageTextBoxColumn;
            // A column LockValue replaces the displayed text of every cell in that column.
            if (cc != null && cc.LockValue != null)
                return cc.LockValue;

            return base.GetFormattedValue(value, rowIndex, ref cellStyle,
                valueTypeConverter, formattedValueTypeConverter, context);
        }

        protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            base.PaintBorder(graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            EvbeZoImageTextBoxColumn cc = OwningColumn as EvbeZoImageTextBoxColumn;

            // A null formatted value shows no icon at all, and a column LockImage overrides the
            // per-row icon.
            Image img = formattedValue == null ? null :
                   (cc != null && cc.LockImage != null) ?
                             cc.LockImage : GetReportIcon(rowIndex);

            if (TextBeforeImage)
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        {
                            if (img == null)
                            {
                                // No icon: a zero-width image band at the right edge, so hover and
                                // content bounds never hit.
                                ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
                                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                                    value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                                    paintParts);
                                return;
                            }
                            int width = img.Width + ImageMargin.Left + ImageMargin.Right;

                            cellBounds = new Rectangle(cellBounds.X, cellBounds.Y,
                                cellBounds.Width - width, cellBounds.Height);
                            // paint base 
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                                value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                                paintParts);
                            // Image band is painted in the strip removed from the right of the
                            // text area, in absolute coordinates.
                            Rectangle imgBounds = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y,
                                width, cellBounds.Height);

                            // ImageBounds is kept relative to the cell (origin 0,0) because
                            // OnMouseMove compares it with cell-relative mouse locations;
                            // imgBounds above is in grid coordinates for drawing only.
                            ImageBounds = new Rectangle(cellBounds.Width, 0,
                                width, cellBounds.Height);

                            // paint backgound
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                                using (SolidBrush brush = new SolidBrush(cellStyle.SelectionBackColor))
                                    graphics.FillRectangle(brush, imgBounds);
                            else
                                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                                    graphics.FillRectangle(brush, imgBounds);
                            // and border
                            PaintBorder(graphics, clipBounds, imgBounds,
                                cellStyle, advancedBorderStyle);

                            Rectangle imgRct = new Rectangle(imgBounds.X + ImageMargin.Left,
                                imgBounds.Y + ImageMargin.Top,
                                img.Width, img.Height
                                );
                            graphics.DrawImage(img, imgRct);
                            break;
                        }
                    default:
                        {
                            // paint base 
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                                value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                                paintParts);
                            //
                            // we have to measure where this text is in order to
                            // get the ImageBounds, allows us to click on the equal sign even if
                            // it is between the text anf the plus sign.  well, at least a try
                            //
                            SizeF size = new SizeF();
                            // The text end decides where the image goes, so the image follows
                            // the text. Example: left aligned text 40.6 pixels wide gives an image
                            // band starting at x = 41.
                            size = graphics.MeasureString(Convert.ToString(formattedValue), cellStyle.Font);
                            int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)size.Width) / 2) : 0;
                            
                            if (img != null)
                            {
                                int width = img.Width + ImageMargin.Left + ImageMargin.Right;
                                int height = img.Height + ImageMargin.Top + ImageMargin.Bottom;

                                // One pixel gap after the measured text; the band spans the full
                                // cell height so hovering anywhere above or below the icon counts.
                                ImageBounds = new Rectangle(textLeft + (int)size.Width + 1, 0,
                                    width, cellBounds.Height);

                                Rectangle imgRct = new Rectangle(cellBounds.X + textLeft + (int)size.Width + 1 + ImageMargin.Left,
                                    cellBounds.Y + ImageMargin.Top,
                                    img.Width, img.Height
                                    );
                                graphics.DrawImage(img, imgRct);
                            }
                            else
                                ImageBounds = new Rectangle(textLeft + (int)size.Width + 1, 0,
                                    0, cellBounds.Height);

                            break;
                        }
                }
            }
            else
            {
                if (img == null)
                {
                    // No icon: ImageBounds becomes zero-width at the left so that hover never
                    // triggers and GetContentBounds falls back to the base.
                    ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                        value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                        paintParts);
                    return;
                }

                // Width of the image band including horizontal margins. Example: a 16 pixel icon
                // with margins 1 and 1 gives 18.
                int width = img.Width + ImageMargin.Left + ImageMargin.Right;

                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        {
                            // paint base 
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                                value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                                paintParts);
                            //
                            // we have to measure where this text is in order to
                            // get the ImageBounds, allows us to click on the equal sign even if
                            // it is between the text anf the plus sign.  well, at least a try
                            //
                            SizeF size = new SizeF();
                            size = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                            // Right aligned text: the image sits just left of the measured text.
                            // Example: cell right edge 200, text 50, image 16 with margins 1+1
                            // gives a band starting at 200 - 50 - 1 - 18 = 131.
                            Rectangle imgBounds = new Rectangle(cellBounds.Right - (int)size.Width - 1 - width,
                                cellBounds.Y,
                                width, cellBounds.Height);

                            // Same position as imgBounds but relative to the cell, for hit
                            // testing.
                            ImageBounds = new Rectangle(cellBounds.Width - (int)size.Width - 1 - width, 0,
                                width, cellBounds.Height);


                            Rectangle imgRct = new Rectangle(imgBounds.X + ImageMargin.Left,
                                imgBounds.Y + ImageMargin.Top,
                                img.Width, img.Height
                                );
                            graphics.DrawImage(img, imgRct);

                            break;
                        }
                    default:
                        {
                            // Default case: the image takes a fixed band at the left and the text
                            // is shifted right by the band width.
                            Rectangle imgBounds = new Rectangle(cellBounds.X, cellBounds.Y,
                                width, cellBounds.Height);
                            ImageBounds = new Rectangle(0, 0, width, cellBounds.Height);

                            // Shrinking cellBounds before base.Paint keeps the base text and
                            // background from painting over the image band.
                            cellBounds = new Rectangle(cellBounds.X + imgBounds.Width, cellBounds.Y,
                                cellBounds.Width - imgBounds.Width, cellBounds.Height);


                            // paint backgound
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                                using (SolidBrush brush = new SolidBrush(cellStyle.SelectionBackColor))
                                    graphics.FillRectangle(brush, imgBounds);
                            else
                                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                                    graphics.FillRectangle(brush, imgBounds);
                            // and border
                            PaintBorder(graphics, clipBounds, imgBounds,
                                cellStyle, advancedBorderStyle);

                            Rectangle imgRct = new Rectangle(imgBounds.X + ImageMargin.Left,
                                imgBounds.Y + ImageMargin.Top,
                                img.Width, img.Height
                                );
                            graphics.DrawImage(img, imgRct);


                            // paint base 
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                                value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                                paintParts);
                            break;
                        }
                }
            }
        }
        #endregion
    }
    #endregion
}
