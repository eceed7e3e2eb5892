/*
 * Resolves a grid cell's value to an icon key and display text, then paints the text beside an
 * image taken from the owning column's cached image list. GetFormattedValue calls GetInternalRow,
 * which searches the column's dictionary and several DataTables in turn, builds icon keys with
 * GetPrefix and GetSuffix, masks names by LogProhibition and passes the result through the
 * column's OnGetCellIconAndText. The resolved icon and text are kept in fields that Paint and
 * GetPreferredSize read, so formatting must come before painting. Paint records the image area in
 * ImageBounds, which the mouse handlers use to switch to hover images.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IxleRia.RwImageCombos;
using MEKM3;

namespace IxleRia.RwDataGridView
{
    /// <summary>
    /// T is the key type of the owning column's internal dictionary. A value that is null or not
    /// assignable to T skips every lookup and is shown as its plain string with no icon. Nearly all
    /// settings are read live from the owning column through the private properties below, so
    /// changing the column's settings affects the next formatting pass of every cell in it.
    /// </summary>
    public class RwDataGridViewImageTextListCell<T> : DataGridViewTextBoxCell
    {
        /// <summary>
        /// True while the mouse is inside ImageBounds. OnMouseMove sets it only when both the
        /// normal and the hover image lists exist, and GetImage uses it to pick the hover list.
        /// </summary>
        protected bool hoover;
        /// <summary>
        /// Image area in coordinates relative to the cell's top-left corner, so it can be compared
        /// with the cell-relative mouse location. Each Paint call overwrites it; before the first
        /// paint it is an empty rectangle.
        /// </summary>
        protected Rectangle ImageBounds;

        /// <summary>
        /// Text produced by the most recent GetFormattedValue call on this cell instance; Paint and
        /// GetPreferredSize both read it instead of resolving the value again.
        /// </summary>
        protected string internalItemRowText = "";
        /// <summary>
        /// Icon key produced by the most recent GetFormattedValue call; an empty string makes
        /// GetImage return no image.
        /// </summary>
        protected string internalItemRowIcon = "";

        /// <summary>
        /// When not null, these replace the resolved icon key and text, but only in Paint.
        /// GetPreferredSize still measures the resolved text, and FormattedImage still uses the
        /// resolved icon key.
        /// </summary>
        public string ManualIcon = null;
        public string ManualText = null;

        /// <summary>
        /// Edit Mask for Padding of Images 
        /// (like a Padding)
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);

        /// <summary>
        /// Enable or Disable Icon
        /// </summary>
        public bool DisableIcon = false;

        /// <summary>
        /// When true, Paint puts the image after the text, or in a strip at the right edge for
        /// right-aligned text. When false, the image comes first for left and center alignments, or
        /// sits just left of right-aligned text.
        /// </summary>
        public bool TextBeforeImage = false;

        /// <summary>
        /// Reused by each paint of the image-first layout to draw the text area without a left
        /// border, so no line appears between the image strip and the text.
        /// </summary>
        private DataGridViewAdvancedBorderStyle advancedBorderStyle2 = new DataGridViewAdvancedBorderStyle();

        #region constructors

        public RwDataGridViewImageTextListCell()
        {
        }

        /// <summary>
        /// Repaints only this cell, and only when the cell belongs to a grid; a cell not yet added
        /// to a grid has nothing to invalidate.
        /// </summary>
        private void Invalidate()
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        /// <summary>
        /// Only ReadOnly Cells with ImageList are permitting.
        /// </summary>
        public override bool ReadOnly
        {
            get { return base.ReadOnly;  }
            set
            {
                // Assigning false throws, so any attempt to make the cell editable fails at that
                // point, whether it comes from code, the row or the column.
                if (!value) throw new Exception("Only ReadOnly Mode allowed!");
                base.ReadOnly = value;
            }
        }

        /// <summary>
        /// Null when the cell is in no column or in a column of another type. Every settings
        /// property below then yields null, or AllowNothing for LogProhibition, through the
        /// null-conditional access.
        /// </summary>
        private RwDataGridViewImageTextListColumn<T> OwningImageTextListColumn
        {
            get { return OwningColumn as RwDataGridViewImageTextListColumn<T>; }
        }

        #endregion

        /// <summary>
        /// Searched first by GetInternalRow. Unlike the tables it is dereferenced there without a
        /// null check; if there is no owning column the resulting exception is caught by
        /// GetInternalRow's outer handler, which shows the error icon and text.
        /// </summary>
        private System.Collections.Generic.Dictionary<T, RwDataGridViewImageTextList_InternalItemRow> DataListInternal
        {
            get { return OwningImageTextListColumn?.DataListInternal;  }
        }

        private System.Data.DataTable DataTableExternal
        {
            get { return OwningImageTextListColumn?.DataTableExternal; }
        }

        /// <summary>
        /// GetInternalRow treats a byte value of zero as the unrestricted case and compares against
        /// the named XViewTypes members for the masked cases.
        /// </summary>
        private XViewTypes LogProhibition
        {
            get { return OwningImageTextListColumn?.LogProhibition ?? XViewTypes.AllowNothing; }
        }

        private string DataTableExternal_XIconDefault
        {
            get { return OwningImageTextListColumn?.DataTableExternal_XIconDefault; }
        }

        private string DataTableExternal_XDefault
        {
            get { return OwningImageTextListColumn?.DataTableExternal_XDefault; }
        }

        /// <summary>
        /// Column name in DataTableExternal that holds the icon key. An empty string means no icon,
        /// "XIcon" selects the LogProhibition-dependent branch, and any other name is read from the
        /// found row.
        /// </summary>
        private string DataTableExternal_PropertyName_Icon
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_Icon; }
        }

        /// <summary>
        /// An empty string shows the looked-up value itself; XName, XFirstNameLastName,
        /// XLastNameFirstName and XPkNumber select the masked branches; any other name is read from
        /// the found row as a column.
        /// </summary>
        private string DataTableExternal_PropertyName_Text
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_Text; }
        }

        /// <summary>
        /// Prefix settings for DataTableExternal: the key names a column of the found row, and the
        /// True and False strings replace a Boolean column value. An empty key adds nothing.
        /// </summary>
        private string DataTableExternal_PropertyName_IconPrefixKey
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconPrefixKey; }
        }

        private string DataTableExternal_PropertyName_IconPrefixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconPrefixFalseValue; }
        }

        private string DataTableExternal_PropertyName_IconPrefixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconPrefixTrueValue; }
        }

        private string DataTableExternal_PropertyName_IconSuffixKey
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffixKey; }
        }

        private string DataTableExternal_PropertyName_IconSuffixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffixFalseValue; }
        }

        private string DataTableExternal_PropertyName_IconSuffixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffixTrueValue; }
        }

        /// <summary>
        /// The second suffix is appended after the first, so both suffix columns can contribute to
        /// one icon key.
        /// </summary>
        private string DataTableExternal_PropertyName_IconSuffix2Key
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffix2Key; }
        }

        private string DataTableExternal_PropertyName_IconSuffix2FalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffix2FalseValue; }
        }

        private string DataTableExternal_PropertyName_IconSuffix2TrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal_PropertyName_IconSuffix2TrueValue; }
        }

        /// <summary>
        /// Searched after DataTableExternal; names from rows found here are not masked by
        /// LogProhibition.
        /// </summary>
        private System.Data.DataTable DataTableExternalAdmins
        {
            get { return OwningImageTextListColumn?.DataTableExternalAdmins; }
        }

        /// <summary>
        /// Searched after the admins table and before the DataTableExternalX tables.
        /// </summary>
        private System.Data.DataTable DataTableExternalLogPasswortUsers
        {
            get { return OwningImageTextListColumn?.DataTableExternalLogPasswortUsers; }
        }

        /// <summary>
        /// Searched in array order after the two tables above; the first table whose primary key
        /// matches the value wins.
        /// </summary>
        private System.Data.DataTable[] DataTableExternalX
        {
            get { return OwningImageTextListColumn?.DataTableExternalX; }
        }

        /// <summary>
        /// Searched last; a value missing here and everywhere before ends in the not-found case.
        /// </summary>
        private System.Data.DataTable DataTableExternal2
        {
            get { return OwningImageTextListColumn?.DataTableExternal2; }
        }

        private string DataTableExternal2_XIconDefault
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_XIconDefault; }
        }

        private string DataTableExternal2_PropertyName_Icon
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_Icon;}
        }

        private string DataTableExternal2_PropertyName_Text
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_Text; }
        }

        private string DataTableExternal2_PropertyName_IconPrefixKey
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconPrefixKey;}
        }

        private string DataTableExternal2_PropertyName_IconPrefixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconPrefixFalseValue;}
        }

        private string DataTableExternal2_PropertyName_IconPrefixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconPrefixTrueValue;}
        }

        private string DataTableExternal2_PropertyName_IconSuffixKey
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffixKey;}
        }

        private string DataTableExternal2_PropertyName_IconSuffixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffixFalseValue;}
        }

        private string DataTableExternal2_PropertyName_IconSuffixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffixTrueValue;}
        }

        private string DataTableExternal2_PropertyName_IconSuffix2Key
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffix2Key;}
        }

        private string DataTableExternal2_PropertyName_IconSuffix2FalseValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffix2FalseValue;}
        }

        private string DataTableExternal2_PropertyName_IconSuffix2TrueValue
        {
            get { return OwningImageTextListColumn?.DataTableExternal2_PropertyName_IconSuffix2TrueValue;}
        }

        /// <summary>
        /// A non-empty Main key overrides the table-specific prefix or suffix: its value is read
        /// from the grid's own bound item at the cell's row index, not from the looked-up row.
        /// </summary>
        private string DataTableMain_PropertyName_IconPrefixKey
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconPrefixKey; }
        }

        private string DataTableMain_PropertyName_IconPrefixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconPrefixFalseValue; }
        }

        private string DataTableMain_PropertyName_IconPrefixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconPrefixTrueValue; }
        }

        private string DataTableMain_PropertyName_IconSuffixKey
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconSuffixKey; }
        }

        private string DataTableMain_PropertyName_IconSuffixFalseValue
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconSuffixFalseValue; }
        }

        private string DataTableMain_PropertyName_IconSuffixTrueValue
        {
            get { return OwningImageTextListColumn?.DataTableMain_PropertyName_IconSuffixTrueValue; }
        }

        /// <summary>
        /// Normal images. Its ImageSize drives every image layout in Paint and the image part of
        /// GetPreferredSize.
        /// </summary>
        private CachedImageList ImageList
        {
            get { return OwningImageTextListColumn?.cachedImageList; }
        }

        /// <summary>
        /// Used by GetImage instead of the normal list while hoover is true.
        /// </summary>
        private CachedImageList ImageListHoover
        {
            get { return OwningImageTextListColumn?.cachedImageListHoover; }
        }

        /// <summary>
        /// Icon and text shown when a value of type T is found nowhere, or when resolution throws;
        /// a null DataErrorText falls back to the value's string.
        /// </summary>
        private string DataErrorIcon
        {
            get { return OwningImageTextListColumn?.DataErrorIcon; }
        }

        private string DataErrorText
        {
            get { return OwningImageTextListColumn?.DataErrorText; }
        }

        /// <summary>
        /// Clone a Datagridview cell.
        /// </summary>
        /// <returns>Cloned Cell</returns>
        public override object Clone()
        {
            // base.Clone copies the base cell state; ImageMargin and TextBeforeImage are copied
            // here, while other public fields such as DisableIcon, ManualIcon and ManualText are
            // not carried over by this method.
            var newCell = (RwDataGridViewImageTextListCell<T>)base.Clone();
            newCell.ImageMargin = ImageMargin;
            newCell.TextBeforeImage = TextBeforeImage;
            return newCell;
        }

        /// <summary>
        /// MouseMove Event Handling.
        /// </summary>
        /// <param name="e">Parameters</param>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hover tracking runs only when both image lists exist, since without a hover list
            // there is no other image to show.
            if (ImageList != null && ImageListHoover != null)
            {
                bool isIn = ImageBounds.Contains(e.Location);
                // Invalidating only when the in-image state changes avoids a repaint on every
                // mouse move inside the cell.
                if (hoover != isIn)
                {
                    hoover = isIn;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// MouseLeave Event Handling.
        /// </summary>
        /// <param name="rowIndex">Parameters</param>
        /// 
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            // Clears the hover state on leaving so the normal image is drawn again; nothing is
            // repainted when the state was already off.
            if (hoover)
            {
                hoover = false;
                Invalidate();
            }
        }

        protected override Rectangle GetContentBounds(
            Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            // With an image list, the image area as stored by the last Paint counts as the cell's
            // content, for example for the grid's content-click hit testing.
            if (ImageList != null) return ImageBounds;
            return base.GetContentBounds(graphics, cellStyle, rowIndex);
        }

        /// <summary>
        /// Returns the list the grid is bound to, so GetPrefix and GetSuffix can index it by row
        /// index. A DataSet resolves to the DataMember table's default view, or to its first table
        /// when DataMember is empty; an IListSource yields its list; any other source is cast to
        /// IList, which throws for other types and gives null for a null source.
        /// </summary>
        private System.Collections.IList InnerDataSource()
        {
            if (DataGridView == null)
            {
                return null;
            };

            if (DataGridView.DataSource is System.Data.DataSet)
            {

                if (DataGridView.DataMember.Length > 0) return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataGridView.DataSource).Tables[DataGridView.DataMember].DefaultView).GetList(); ;
                return ((System.ComponentModel.IListSource)((System.Data.DataSet)DataGridView.DataSource).Tables[0].DefaultView).GetList(); ;
            }
            else if (DataGridView.DataSource is System.ComponentModel.IListSource)
            {
                return ((System.ComponentModel.IListSource)DataGridView.DataSource).GetList();
            }
            else
            {
                return (System.Collections.IList)DataGridView.DataSource;
            }
        }

        /// <summary>
        /// Builds the icon key prefix. A non-empty Main key takes precedence and reads the grid's
        /// bound item for rowIndex; otherwise the table key reads the looked-up row; with both keys
        /// empty the prefix is "". Booleans map to the True or False string and other values use
        /// ToString. Example: table key "Active" holding true with TrueValue "on_" gives "on_".
        /// </summary>
        private string GetPrefix(System.Data.DataRow row, string PropertyName_IconPrefixKey, string PropertyName_IconPrefixTrueValue, string PropertyName_IconPrefixFalseValue, int rowIndex, string PropertyName_IconPrefixMainKey, string PropertyName_IconPrefixMainTrueValue, string PropertyName_IconPrefixMainFalseValue)
        {
            // Only the empty string skips this branch; a null key also enters it.
            if (PropertyName_IconPrefixMainKey != "")
            {
                object row0 = InnerDataSource()[rowIndex];
                // A null item becomes an exception, which GetInternalRow's outer handler turns
                // into the error icon and text.
                if (row0 == null) throw new ArgumentNullException();

                object value;

                // DataRowView items, as produced by DataSet or DataTable binding, are read by
                // column name.
                if (row0.GetType() == typeof(System.Data.DataRowView))
                {
                    value = ((System.Data.DataRowView)row0)[PropertyName_IconPrefixMainKey];
                }
                else if (row0.GetType().IsValueType && row0.GetType().IsPrimitive
                    || row0.GetType() == typeof(Boolean)
                    || row0.GetType() == typeof(String))
                {
                    // A primitive, Boolean or string item has no members to look up, so the item
                    // itself is the value and the key name is not used.
                    value = row0;
                }
                else
                {
                    try
                    {
                        // A readable public property is tried first, then a public field of the
                        // same name; if neither exists an ArgumentException is thrown.
                        PropertyInfo prop = row0.GetType().GetProperty(PropertyName_IconPrefixMainKey);
                        if (prop != null && prop.CanRead) value = prop.GetValue(row0, null);
                        else
                        {
                            FieldInfo temp = row0.GetType().GetField(PropertyName_IconPrefixMainKey);
                            if (temp != null) value = temp.GetValue(row0);
                            else throw new ArgumentException("No value with that name fount", PropertyName_IconPrefixMainKey);
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                // A DBNull read from a row converts through ToString to an empty string, so a
                // missing column value adds nothing to the key.
                if (value.GetType() == typeof(Boolean))
                {
                    if ((Boolean)value) return PropertyName_IconPrefixMainTrueValue;
                    else return PropertyName_IconPrefixMainFalseValue;
                }
                else return value.ToString();
            }
            // Without a Main key the prefix comes from the looked-up row's own column.
            if (PropertyName_IconPrefixKey != "")
            {
                object value = row[PropertyName_IconPrefixKey];
                if (value.GetType() == typeof(Boolean))
                {
                    if (!(Boolean)value) return PropertyName_IconPrefixFalseValue;
                    else return PropertyName_IconPrefixTrueValue;
                }
                else return value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Same precedence as GetPrefix: a non-empty Main key reads one value from the bound item
        /// and returns it alone, ignoring both row suffixes. Otherwise the first and second row
        /// suffixes are concatenated in that order. Example: Suffix key "Locked" true with
        /// TrueValue "_l" and Suffix2 key "Kind" holding 3 give "_l3".
        /// </summary>
        private string GetSuffix(System.Data.DataRow row, string PropertyName_IconSuffixKey, string PropertyName_IconSuffixTrueValue, string PropertyName_IconSuffixFalseValue, string PropertyName_IconSuffix2Key, string PropertyName_IconSuffix2TrueValue, string PropertyName_IconSuffix2FalseValue, int rowIndex, string PropertyName_IconSuffixMainKey, string PropertyName_IconSuffixMainTrueValue, string PropertyName_IconSuffixMainFalseValue)
        {
            if (PropertyName_IconSuffixMainKey != "")
            {
                object row0 = InnerDataSource()[rowIndex];
                if (row0 == null) throw new ArgumentNullException();
                object value;

                if (row0.GetType() == typeof(System.Data.DataRowView))
                {
                    value = ((System.Data.DataRowView)row0)[PropertyName_IconSuffixMainKey];
                }
                else if (row0.GetType().IsValueType && row0.GetType().IsPrimitive
                    || row0.GetType() == typeof(Boolean)
                    || row0.GetType() == typeof(String))
                {
                    value = row0;
                }
                else
                {
                    try
                    {
                        PropertyInfo prop = row0.GetType().GetProperty(PropertyName_IconSuffixMainKey);
                        if (prop != null && prop.CanRead) value = prop.GetValue(row0, null);
                        else
                        {
                            FieldInfo temp = row0.GetType().GetField(PropertyName_IconSuffixMainKey);
                            if (temp != null) value = temp.GetValue(row0);
                            else throw new ArgumentException("No value with that name fount", PropertyName_IconSuffixMainKey);
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                if (value.GetType() == typeof(Boolean))
                {
                    if ((Boolean)value) return PropertyName_IconSuffixMainTrueValue;
                    else return PropertyName_IconSuffixMainFalseValue;
                }
                else return value.ToString();
            }
            else
            {
                // Starts empty so that, with both keys empty, the suffix adds nothing to the icon
                // key.
                string retValue = "";
                if (PropertyName_IconSuffixKey != "")
                {
                    object value = row[PropertyName_IconSuffixKey];
                    if (value.GetType() == typeof(Boolean))
                    {
                        if ((Boolean)value) retValue = PropertyName_IconSuffixTrueValue;
                        else retValue = PropertyName_IconSuffixFalseValue;
                    }
                    else retValue = value.ToString();
                }

                // Appended rather than assigned, so the second suffix always follows the first.
                if (PropertyName_IconSuffix2Key != "")
                {
                    object value = row[PropertyName_IconSuffix2Key];
                    if (value.GetType() == typeof(Boolean))
                    {
                        if ((Boolean)value) retValue += PropertyName_IconSuffix2TrueValue;
                        else retValue += PropertyName_IconSuffix2FalseValue;
                    }
                    else retValue += value.ToString();
                }

                return retValue;

            }
        }

        /// <summary>
        /// True only when the row's table has an "IsBattery" column holding true. Such rows bypass
        /// LogProhibition masking in several branches. A DBNull in that column makes the cast
        /// throw, which GetInternalRow's outer handler catches.
        /// </summary>
        private bool IsBattery(DataRow row)
        {
            return row.Table.Columns.Contains("IsBattery") && (Boolean)row["IsBattery"];
        }
        /// <summary>
        /// Resolves the icon key and text for a value. Lookup order is the column's dictionary,
        /// DataTableExternal, the admins table, the log password users table, each
        /// DataTableExternalX table and DataTableExternal2; the first match wins and its source is
        /// recorded in foundIn. Table lookups use Rows.Find, so each table needs a primary key
        /// comparable with the value, otherwise Find throws. The result passes through the column's
        /// OnGetCellIconAndText, and any exception is logged and replaced by the error output.
        /// </summary>
        protected virtual void GetInternalRow(int rowIndex, object value, ref string icon, ref string text)
        {
            RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;

            try
            {
                string foundIcon, foundText;
                // The value type of the DataGridViewImageTextListColumn.T is needed so that is does not have to be null  (Invald)
                if (value != null && typeof(T).IsAssignableFrom(value.GetType()))
                {
                    // Dictionary hit: icon and text come straight from the stored item, without
                    // prefix, suffix or masking.
                    if(DataListInternal.ContainsKey((T)value))
                    {
                        foundIcon = DataListInternal[(T)value].Icon;
                        foundText = DataListInternal[(T)value].Text;
                        foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataListInternal;
                    }
                    else if (DataTableExternal?.Rows?.Find(value) is System.Data.DataRow)
                    {
                        // Find is repeated here because the condition above only tested the type
                        // of its result.
                        System.Data.DataRow row = DataTableExternal.Rows.Find(value);
                        // An empty icon column name means rows from this table show no image.
                        if (DataTableExternal_PropertyName_Icon == "")
                        {
                            foundIcon = "";
                        }
                        else if (DataTableExternal_PropertyName_Icon == "XIcon")
                        {
                            // XIcon mode: unrestricted viewing or an IsBattery row uses the row's
                            // Icon column between prefix and suffix; the two service modes keep
                            // prefix and suffix but use the default icon key; any other mode shows
                            // only the default key with no part taken from the row.
                            if ((byte)LogProhibition == 0 || IsBattery(row))
                            {
                                foundIcon = (GetPrefix(row, DataTableExternal_PropertyName_IconPrefixKey, DataTableExternal_PropertyName_IconPrefixTrueValue, DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue, DataTableMain_PropertyName_IconPrefixFalseValue)
                                                    + row["Icon"].ToString()
                                                    + GetSuffix(row, DataTableExternal_PropertyName_IconSuffixKey, DataTableExternal_PropertyName_IconSuffixTrueValue, DataTableExternal_PropertyName_IconSuffixFalseValue, DataTableExternal_PropertyName_IconSuffix2Key, DataTableExternal_PropertyName_IconSuffix2TrueValue, DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue, DataTableMain_PropertyName_IconSuffixFalseValue));
                            }
                            else if (LogProhibition == XViewTypes.ServiceMode || LogProhibition == XViewTypes.ServiceModeID)
                            {
                                // When no default icon key is set, the string form of a Guid is
                                // used in its place.
                                foundIcon = (GetPrefix(row, DataTableExternal_PropertyName_IconPrefixKey, DataTableExternal_PropertyName_IconPrefixTrueValue, DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue, DataTableMain_PropertyName_IconPrefixFalseValue) 
                                    + (DataTableExternal_XIconDefault ?? (new Guid()).ToString())
                                    + GetSuffix(row, DataTableExternal_PropertyName_IconSuffixKey, DataTableExternal_PropertyName_IconSuffixTrueValue, DataTableExternal_PropertyName_IconSuffixFalseValue, DataTableExternal_PropertyName_IconSuffix2Key, DataTableExternal_PropertyName_IconSuffix2TrueValue, DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue, DataTableMain_PropertyName_IconSuffixFalseValue));
                            }
                            else
                            {
                                foundIcon = DataTableExternal_XIconDefault ?? (new Guid()).ToString();
                            }
                        }
                        else
                        {
                            // Any other icon column name is read from the row between prefix and
                            // suffix. Example: prefix "big_", Icon column value "door" and suffix
                            // "_open" give key "big_door_open".
                            foundIcon = GetPrefix(row, DataTableExternal_PropertyName_IconPrefixKey, DataTableExternal_PropertyName_IconPrefixTrueValue, DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue, DataTableMain_PropertyName_IconPrefixFalseValue) 
                                    + row[DataTableExternal_PropertyName_Icon].ToString() 
                                    + GetSuffix(row, DataTableExternal_PropertyName_IconSuffixKey, DataTableExternal_PropertyName_IconSuffixTrueValue, DataTableExternal_PropertyName_IconSuffixFalseValue, DataTableExternal_PropertyName_IconSuffix2Key, DataTableExternal_PropertyName_IconSuffix2TrueValue, DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue, DataTableMain_PropertyName_IconSuffixFalseValue);
                        }

                        // An empty text column name shows the looked-up key itself.
                        if (DataTableExternal_PropertyName_Text == "")
                        {
                            foundText = value.ToString();
                        }
                        else if (DataTableExternal_PropertyName_Text == "XName" || DataTableExternal_PropertyName_Text == "XFirstNameLastName" || DataTableExternal_PropertyName_Text == "XLastNameFirstName")
                        {
                            // Unrestricted: the name comes from the row through
                            // IMekmXFirstNameLastName or IMekmXName when its type implements them;
                            // when it does not, or the property is null,
                            // DataTableExternal_XDefault is shown.
                            if ((byte)LogProhibition == 0) {
                                switch (DataTableExternal_PropertyName_Text)
                                {
                                    case "XFirstNameLastName":
                                        foundText = (row as IMekmXFirstNameLastName)?.XFirstNameLastName ?? DataTableExternal_XDefault;
                                        break;
                                    case "XLastNameFirstName":
                                        foundText = (row as IMekmXFirstNameLastName)?.XLastNameFirstName ?? DataTableExternal_XDefault;
                                        break;
                                    default:
                                        foundText = (row as IMekmXName)?.XName ?? DataTableExternal_XDefault;
                                        break;
                                }
                            }
                            else if (IsBattery(row))
                            {
                                // IsBattery rows show their name even under restrictions, but
                                // always in the XName form, whichever name order was configured.
                                foundText = (row as IMekmXName)?.XName ?? DataTableExternal_XDefault;
                            }
                            else if (LogProhibition == XViewTypes.AllowIDOnly || LogProhibition == XViewTypes.ServiceModeID)
                            {
                                // ID-only modes replace the name with a bracketed identifier:
                                // service partner rows show Nr, UserType 2 shows UserNr, others
                                // show Transponder as ten uppercase hexadecimal digits, so 255
                                // gives "[00000000FF]". The unboxing casts need the exact column
                                // types byte, int and long; a missing column or other type is
                                // caught and its message becomes the text.
                                try {
                                    if (row.Table.TableName == "DsysServicePartner")
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.ServicePartner + " " + ((int)row["Nr"]).ToString() + "]";
                                    }
                                    else if ((byte)row["UserType"] == 2) //MekmEntities.ProhibitUserType2
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.Softwareuser + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                    else
                                    {
                                        foundText = "[" + ((long)row["Transponder"]).ToString("X10") + "]"; //MekmEntities.ProhibitUserType0,1
                                    }
                                }
                                catch(Exception e)
                                {
                                    foundText = e.Message;
                                }
                            }
                            else if (LogProhibition == XViewTypes.ServiceMode)
                            {
                                // Service mode follows the same pattern, but ordinary users are
                                // shown by UserNr with the translated User label instead of by
                                // transponder.
                                try {
                                    if (row.Table.TableName == "DsysServicePartner")
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.ServicePartner + " " + ((int)row["Nr"]).ToString() + "]";
                                    }
                                    else if ((byte)row["UserType"] == 2)
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.Softwareuser + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                    else
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.User + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                }
                                catch (Exception e)
                                {
                                    foundText = e.Message;
                                }
                            }
                            else
                            {
                                // Any other restricted mode shows only the default text.
                                foundText = DataTableExternal_XDefault;
                            }
                        }
                        else if (DataTableExternal_PropertyName_Text == "XPkNumber")
                        {
                            // XPkNumber mode applies the same masking rules without the service
                            // partner case, and the unrestricted text comes from IMekmXPkNumber.
                            if ((byte)LogProhibition == 0 || IsBattery(row))
                            {
                                foundText = (row as IMekmXPkNumber)?.XPkNumber ?? DataTableExternal_XDefault;
                            }
                            else if (LogProhibition == XViewTypes.AllowIDOnly || LogProhibition == XViewTypes.ServiceModeID)
                            {
                                try
                                {
                                    if ((byte)row["UserType"] == 2) 
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.Softwareuser + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                    else
                                    {
                                        foundText = "[" + ((long)row["Transponder"]).ToString("X10") + "]"; //MekmEntities.ProhibitUserType0,1
                                    }
                                }
                                catch (Exception e)
                                {
                                    foundText = e.Message;
                                }
                            }
                            else if (LogProhibition == XViewTypes.ServiceMode)
                            {
                                try {
                                    if ((byte)row["UserType"] == 2)
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.Softwareuser + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                    else
                                    {
                                        foundText = "[" + MekmTranslator.CommonTranslations.User + " " + ((int)row["UserNr"]).ToString() + "]";
                                    }
                                }
                                catch (Exception e)
                                {
                                    foundText = e.Message;
                                }
                            }
                            else
                            {
                                foundText = DataTableExternal_XDefault;
                            }
                        }
                        else
                        {
                            // Any other text column name is read from the row and converted with
                            // ToString, so DBNull shows as an empty string.
                            foundText = row[DataTableExternal_PropertyName_Text].ToString();
                        }
                        foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableExternal;
                    }
                    else if (DataTableExternalAdmins?.Rows?.Find(value) is System.Data.DataRow)
                    {
                        // The icon comes from IMekmXIcon or is empty; when the row gives no name
                        // through IMekmXName, a translated Administrator label with the row's
                        // AdminNr is shown.
                        DataRow row = DataTableExternalAdmins.Rows.Find(value);
                        foundIcon = (row as IMekmXIcon)?.XIcon ?? "";
                        foundText = (row as IMekmXName)?.XName ?? "[" + MekmTranslator.CommonTranslations.Administrator + " " + ((int)row["AdminNr"]).ToString() + "]";
                        foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableAdmins;
                    }
                    else if (DataTableExternalLogPasswortUsers?.Rows?.Find(value) is System.Data.DataRow)
                    {
                        // Same scheme as the admins table, with the translated LogUser label and
                        // the row's Nr column.
                        DataRow row = DataTableExternalLogPasswortUsers.Rows.Find(value);
                        foundIcon = (row as IMekmXIcon)?.XIcon ?? "";
                        foundText = (row as IMekmXName)?.XName ?? "[" + MekmTranslator.CommonTranslations.LogUser + " " + ((int)row["Nr"]).ToString() + "]";
                        foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableLogPasswordUsers;
                    }
                    else
                    {
                        System.Data.DataRow rowX = null;
                        // A null array or null table entry is skipped; the loop stops at the first
                        // table whose Find returns a row.
                        if (DataTableExternalX != null) foreach (var tableX in DataTableExternalX)
                        {
                            rowX = tableX?.Rows?.Find(value);
                            if (rowX != null) break;
                        }

                        if (rowX != null)
                        {
                            foundIcon = (rowX as IMekmXIcon)?.XIcon ?? "";
                            // The fallback text uses the same LogUser label and Nr column as the
                            // password users table.
                            foundText = (rowX as IMekmXName)?.XName ?? "[" + MekmTranslator.CommonTranslations.LogUser + " " + ((int)rowX["Nr"]).ToString() + "]";
                            foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableX;
                        }
                        else if (DataTableExternal2?.Rows?.Find(value) is System.Data.DataRow)
                        {
                            // Icon and text for DataTableExternal2 follow the same column-name
                            // rules as DataTableExternal, but LogProhibition plays no part here.
                            System.Data.DataRow row = DataTableExternal2.Rows.Find(value);
                            if (DataTableExternal2_PropertyName_Icon == "")
                            {
                                foundIcon = "";
                            }
                            else if (DataTableExternal2_PropertyName_Icon == "XIcon")
                            {
                                // In XIcon mode a Boolean XIcon column decides: true uses the
                                // default icon key, false or DBNull uses the row's Icon column,
                                // both between prefix and suffix.
                                if (!row.IsNull("XIcon") && (Boolean)row["XIcon"])
                                {
                                    foundIcon = (GetPrefix(row, DataTableExternal2_PropertyName_IconPrefixKey, DataTableExternal2_PropertyName_IconPrefixTrueValue,
                                    DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue,
                                    DataTableMain_PropertyName_IconPrefixFalseValue)
                                    + (DataTableExternal2_XIconDefault ?? (new Guid()).ToString())
                                    + GetSuffix(row, DataTableExternal2_PropertyName_IconSuffixKey, DataTableExternal2_PropertyName_IconSuffixTrueValue,
                                    DataTableExternal2_PropertyName_IconSuffixFalseValue, DataTableExternal2_PropertyName_IconSuffix2Key, DataTableExternal2_PropertyName_IconSuffix2TrueValue,
                                    DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue,
                                    DataTableMain_PropertyName_IconSuffixFalseValue));
                                }
                                else
                                {
                                    foundIcon = (GetPrefix(row, DataTableExternal2_PropertyName_IconPrefixKey, DataTableExternal2_PropertyName_IconPrefixTrueValue, DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue, DataTableMain_PropertyName_IconPrefixFalseValue)
                                    + row["Icon"].ToString()
                                    + GetSuffix(row, DataTableExternal2_PropertyName_IconSuffixKey, DataTableExternal2_PropertyName_IconSuffixTrueValue, DataTableExternal2_PropertyName_IconSuffixFalseValue, DataTableExternal2_PropertyName_IconSuffix2Key, DataTableExternal2_PropertyName_IconSuffix2TrueValue, DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue, DataTableMain_PropertyName_IconSuffixFalseValue));
                                }
                            }else {
                            foundIcon = GetPrefix(row, DataTableExternal2_PropertyName_IconPrefixKey, DataTableExternal2_PropertyName_IconPrefixTrueValue, DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex, DataTableMain_PropertyName_IconPrefixKey, DataTableMain_PropertyName_IconPrefixTrueValue, DataTableMain_PropertyName_IconPrefixFalseValue) + row[DataTableExternal2_PropertyName_Icon].ToString() + GetSuffix(row, DataTableExternal2_PropertyName_IconSuffixKey, DataTableExternal2_PropertyName_IconSuffixTrueValue, DataTableExternal2_PropertyName_IconSuffixFalseValue, DataTableExternal2_PropertyName_IconSuffix2Key, DataTableExternal2_PropertyName_IconSuffix2TrueValue, DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex, DataTableMain_PropertyName_IconSuffixKey, DataTableMain_PropertyName_IconSuffixTrueValue, DataTableMain_PropertyName_IconSuffixFalseValue);
                            }
                            if (DataTableExternal2_PropertyName_Text == "")
                            {
                                foundText = value.ToString();
                            }
                            else
                            {
                                foundText = row[DataTableExternal2_PropertyName_Text].ToString();
                            }
                            foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableExternal2;
                        }
                        else
                        {
                            // Value of type T found nowhere: the error icon, which may be null,
                            // and the error text or the value's string; the column's handler then
                            // sees NotFound.
                            foundIcon = DataErrorIcon;
                            foundText = DataErrorText ?? value.ToString();
                            foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;
                        }
                    }
                }
                else
                {
                    // Null or wrongly typed values skip every lookup and show as plain text
                    // without an icon.
                    foundIcon = "";
                    foundText = value == null ? "" : value.ToString();
                    foundIn = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;
                }
                {
                    // Every path that does not throw reaches this step, so the column can inspect
                    // foundIn and the found values; the icon and text read back from the args are
                    // what the cell stores.
                    RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs eventArgs = new RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs(this, rowIndex, value, foundIn, foundIcon, foundText);
                    OwningImageTextListColumn?.OnGetCellIconAndText(eventArgs);
                    icon = eventArgs.Icon;
                    text = eventArgs.Text;
                }
            }
            catch (Exception e)
            {
                // Errors are only written to the console. The fallback mirrors the not-found case
                // but turns a null error icon into an empty string, which GetImage treats as no
                // image.
                System.Console.WriteLine(e.ToString());
                icon = DataErrorIcon ?? "";
                text = DataErrorText ?? (value == null ? "" : value.ToString());
            }
        }


        /// <summary>
        /// Maps an icon key to an image, or returns null for an empty key, a missing key or an
        /// OutOfMemoryException from the list. While hovering with a hover list, only the hover
        /// list is consulted; otherwise the normal list.
        /// </summary>
        protected virtual Image GetImage(string icon)
        {
            if (icon == "") return null;
            try
            {
                if (hoover && ImageListHoover != null)
                {
                    if (ImageListHoover.ContainsKey(icon))
                    {
                        return ImageListHoover[icon];
                    }
                }
                else if (ImageList != null && ImageList.ContainsKey(icon))
                {
                    return ImageList[icon];
                }
            }
            catch (OutOfMemoryException) { return null; }
            return null;
        }


        #region Paint

        /// <summary>
        /// Declared as object so base.GetFormattedValue hands back the value in its own type, which
        /// GetInternalRow needs for its check against T, rather than converting it to a string.
        /// </summary>
        public override Type FormattedValueType
        {
            get { return typeof(object); ; }
        }

        /// <summary>
        /// Image for the last resolved icon key, using the hover list while hovered; ManualIcon is
        /// not applied here.
        /// </summary>
        public Image FormattedImage { get { return GetImage(internalItemRowIcon); } }

        /// <summary>
        /// Resolution happens here, and the grid formats a cell before painting it, so each pass
        /// refreshes the icon and text fields that Paint reads. The returned text is what the grid
        /// treats as the formatted value.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The base result, not the raw value, is resolved, so the cell style's null-value
            // handling applies before the lookup.
            object value2 = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            GetInternalRow(rowIndex, value2, ref internalItemRowIcon, ref internalItemRowText);
            return internalItemRowText;
        }

        /// <summary>
        /// Extends the base size to make room for the image. Errors while measuring are swallowed,
        /// leaving the size computed so far.
        /// </summary>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {

            Size result = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            try
            {
                // Only when the grid asks for a width at a fixed height is the width rebuilt.
                // Example: text 40 px wide, cell padding 4 and an image 16 px wide with margins 1
                // and 1 give 40 + 1 + 4 + 16 + 2 = 63.
                if (constraintSize.Height > 0 && constraintSize.Width == 0)
                {
                    // Add the required width for the text.
                    int WordsWidth = TextRenderer.MeasureText(graphics, internalItemRowText, cellStyle.Font).Width + 1 + cellStyle.Padding.Horizontal;
                    int ImageWidth = 0;
                    if (ImageList != null)
                    {
                        ImageWidth = ImageList.ImageSize.Width;
                        ImageWidth += ImageMargin.Horizontal;
                    }
                    result = new Size(WordsWidth + ImageWidth, result.Height);
                }
            }
            catch { }

            try
            {
                // The height grows to fit the image plus its vertical margins whatever the
                // constraint. Example: base height 20 and an image 16 px tall with the default
                // margins 2 and 2 give max(20, 20) = 20.
                if (ImageList != null)
                {
                    int ImageHeight = ImageList.ImageSize.Height;
                    ImageHeight += ImageMargin.Vertical;
                    result.Height = Math.Max(result.Height, ImageHeight);
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Lays out text and image in one of several arrangements and sets ImageBounds in each, for
        /// hit testing. ManualIcon and ManualText take precedence over the resolved values. The
        /// base text cell paints background, borders and text into a rectangle that is narrowed
        /// wherever the image gets its own area.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds,
               Rectangle cellBounds, int rowIndex,
               DataGridViewElementStates cellState, object value,
               object formattedValue, string errorText,
               DataGridViewCellStyle cellStyle,
               DataGridViewAdvancedBorderStyle advancedBorderStyle,
               DataGridViewPaintParts paintParts)
        {
            Image img = GetImage(ManualIcon ?? internalItemRowIcon);
            string txt = ManualText ?? internalItemRowText;

            // Text-first layouts: right alignment reserves an image strip at the cell's right
            // edge; every other alignment draws the image just after the measured text.
            if (TextBeforeImage)
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:

                        // Without an image the whole cell paints as text, and ImageBounds becomes
                        // a zero-width strip at the right edge.
                        if (img == null)
                        {
                            ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
                            base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, txt, errorText,
                            cellStyle, advancedBorderStyle, paintParts);
                            return;
                        }

                        // The strip width comes from the normal list's size even when the image
                        // came from the hover list. Narrowing cellBounds makes the base paint the
                        // text and its background only left of the strip.
                        int imgWidth = (ImageList.ImageSize.Width + ImageMargin.Left + ImageMargin.Right);
                        // Example: a cell 100 px wide and an image 16 px wide with margins 1 and 1
                        // give an 18 px strip and an 82 px text area.
                        cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imgWidth, cellBounds.Height);
                        // Paint the default content.
                        base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, txt, errorText,
                            cellStyle, advancedBorderStyle, paintParts);

                        // Create a rectangle representing the image area right of the text.
                        Rectangle imageBoundsAll = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y, imgWidth, cellBounds.Height);
                        // The relative X equals the narrowed width, which is the strip's left edge
                        // inside the cell.
                        ImageBounds = new Rectangle(cellBounds.Width, 0, imgWidth, cellBounds.Height);

                        // Paint the cell with current selection or background color.
                        if ((cellState & DataGridViewElementStates.Selected) != 0)
                        {
                            using (SolidBrush cellBackground =
                                new SolidBrush(cellStyle.SelectionBackColor))
                            {
                                graphics.FillRectangle(cellBackground, imageBoundsAll);
                            }
                        }
                        else
                        {
                            using (SolidBrush cellBackground =
                                new SolidBrush(cellStyle.BackColor))
                            {
                                graphics.FillRectangle(cellBackground, imageBoundsAll);
                            }
                        }

                        // Paint the cell borders.
                        PaintBorder(graphics, clipBounds, imageBoundsAll,
                            cellStyle, advancedBorderStyle);

                        // In this layout the image sits at the strip's top-left plus margins and
                        // is not centered vertically.
                        int x = imageBoundsAll.X + ImageMargin.Left;
                        int y = imageBoundsAll.Y + ImageMargin.Top;
                        Rectangle imageRect = new Rectangle(x, y, ImageList.ImageSize.Width, ImageList.ImageSize.Height);

                        // Paint image icon
                        if (img != null && ImageList != null)
                        {
                            // DisableIcon draws a greyed image against the cell's current
                            // background color, which depends on whether the cell is selected.
                            if (DisableIcon)
                            {
                                ControlPaint.DrawImageDisabled(
                                    graphics, img,
                                    imageRect.X, imageRect.Y,
                                    (cellState & DataGridViewElementStates.Selected) != 0
                                    ? cellStyle.SelectionBackColor : cellStyle.BackColor);

                            } else {
                                graphics.DrawImage(img, imageRect);
                            }
                        }
                        break;

                    default:

                        // Paint the default content.
                        base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, txt, errorText,
                            cellStyle, advancedBorderStyle, paintParts);

                        // Paint the image in the remaining space.
                        SizeF airdeLine = graphics.MeasureString(txt, cellStyle.Font);
                        // For center alignments the text is taken to start at half the free width,
                        // so the image can follow it; other alignments start at 0. Example: cell
                        // width 100 and text width 40 give textLeft 30 and an image area starting
                        // at 30 + 40 + 1 = 71.
                        int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)airdeLine.Width) / 2) : 0;

                        if (img != null && ImageList != null)
                        {
                            int imageWidth = ImageList.ImageSize.Width + ImageMargin.Left + ImageMargin.Right;
                            ImageBounds = new Rectangle(textLeft + (int)airdeLine.Width + 1, 0, imageWidth, cellBounds.Height);
                            // Middle alignments center the image vertically; top and bottom
                            // alignments place it at the top margin. Example: cell height 24,
                            // image height 16 and margins 2 and 2 give Y offset 2 + (24 - 16 - 4)
                            // / 2 = 4.
                            switch (cellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.MiddleLeft:
                                case DataGridViewContentAlignment.MiddleCenter:
                                case DataGridViewContentAlignment.MiddleRight:

                                    Rectangle imageRectCen = new Rectangle(
                                        cellBounds.X + textLeft + (int)airdeLine.Width + 1 + ImageMargin.Left,
                                        cellBounds.Y + ImageMargin.Top + (cellBounds.Height - ImageList.ImageSize.Height - ImageMargin.Vertical) / 2,
                                        ImageList.ImageSize.Width,
                                        ImageList.ImageSize.Height);

                                    // Paint image icon
                                    if (DisableIcon)
                                    {

                                        ControlPaint.DrawImageDisabled(
                                            graphics, img,
                                            imageRectCen.X, imageRectCen.Y,
                                            (cellState & DataGridViewElementStates.Selected) != 0
                                            ? cellStyle.SelectionBackColor : cellStyle.BackColor);

                                    } else {
                                        graphics.DrawImage(img, imageRectCen);
                                    }
                                    break;

                                default:

                                    Rectangle imageRectTop = new Rectangle(
                                        cellBounds.X + textLeft + (int)airdeLine.Width + 1 + ImageMargin.Left,
                                        cellBounds.Y + ImageMargin.Top,
                                        ImageList.ImageSize.Width,
                                        ImageList.ImageSize.Height);

                                    // Paint image icon
                                    if (DisableIcon)
                                    {

                                        ControlPaint.DrawImageDisabled(
                                            graphics, img,
                                            imageRectTop.X, imageRectTop.Y,
                                            (cellState & DataGridViewElementStates.Selected) != 0
                                            ? cellStyle.SelectionBackColor : cellStyle.BackColor);

                                    } else {
                                        graphics.DrawImage(img, imageRectTop);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Without an image the stored area has zero width, so OnMouseMove
                            // never reports hovering.
                            ImageBounds = new Rectangle(textLeft + (int)airdeLine.Width + 1, 0, 0, cellBounds.Height);
                        }

                        break;
                }
                // Returning here keeps the image-first code below from also drawing.
                return;
            }

            // Image-first layouts. Without an image the whole cell is text, and ImageBounds is a
            // zero-width strip at the left edge.
            if (img == null)
            {
                ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
                base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, txt, errorText,
                            cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            
            {
                // The strip width includes both horizontal margins.
                int imageWidth = (ImageList.ImageSize.Width + ImageMargin.Left + ImageMargin.Right);
                switch (cellStyle.Alignment)
                {
                    // Right alignment: the base paints the whole cell first, then the image is
                    // drawn over the space immediately left of the right-aligned text.
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:

                        // Paint the default content.
                        base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, txt, errorText,
                            cellStyle, advancedBorderStyle, paintParts);

                        // Paint the image in the remaining space.
                        SizeF airdeLine = graphics.MeasureString(txt, cellStyle.Font);

                        // Create a rectangle representing the image area left of the text.
                        Rectangle imageBoundsAll = new Rectangle(cellBounds.Right - (int)airdeLine.Width - 1 - imageWidth, cellBounds.Y,
                            imageWidth, cellBounds.Height);

                        // Example: a cell 100 px wide, text 40 px wide and an 18 px strip give
                        // relative X 100 - 40 - 1 - 18 = 41.
                        ImageBounds = new Rectangle(cellBounds.Width - (int)airdeLine.Width - 1 - imageWidth, 0,
                            imageWidth, cellBounds.Height);

                        // Draw icon
                        int x = imageBoundsAll.X + ImageMargin.Left;
                        int y = imageBoundsAll.Y + ImageMargin.Top;
                        Rectangle imageRect = new Rectangle(x, y, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                        if (DisableIcon)
                        {

                            ControlPaint.DrawImageDisabled(
                                graphics, img,
                                imageRect.X, imageRect.Y,
                                (cellState & DataGridViewElementStates.Selected) != 0
                                ? cellStyle.SelectionBackColor : cellStyle.BackColor);

                        } else {
                            graphics.DrawImage(img, imageRect);
                        }
                        break;

                    default:

                        // Create a rectangle representing the image area at the cell start.
                        Rectangle imageBoundsAll2 = new Rectangle(cellBounds.X, cellBounds.Y, imageWidth, cellBounds.Height);
                        // Left and center alignments: the strip is carved from the cell's left
                        // edge and filled with the selection or normal background before the text
                        // is painted beside it.
                        ImageBounds = new Rectangle(0, 0, imageWidth, cellBounds.Height);


                        // Paint the cell with current selection or background color.
                        if ((cellState & DataGridViewElementStates.Selected) != 0)
                        {
                            using (SolidBrush cellBackground =
                                new SolidBrush(cellStyle.SelectionBackColor))
                            {
                                graphics.FillRectangle(cellBackground, imageBoundsAll2);
                            }
                        }
                        else
                        {
                            using (SolidBrush cellBackground =
                                new SolidBrush(cellStyle.BackColor))
                            {
                                graphics.FillRectangle(cellBackground, imageBoundsAll2);
                            }
                        }

                        // Paint the cell borders.
                        PaintBorder(graphics, clipBounds, cellBounds,
                            cellStyle, advancedBorderStyle);

                        // The text area starts after the strip. Example: a cell at X 10 and 100 px
                        // wide with an 18 px strip gives a text area at X 28 that is 82 px wide.
                        cellBounds = new Rectangle(cellBounds.X + imageBoundsAll2.Width, cellBounds.Y, cellBounds.Width - imageBoundsAll2.Width, cellBounds.Height);

                        // Place icon
                        Rectangle imageRectIcon;
                        switch (cellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.MiddleLeft:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.MiddleRight:
                                int x0 = imageBoundsAll2.X + ImageMargin.Left;
                                // Vertical centering uses the narrowed cellBounds, whose height
                                // equals the original cell height.
                                int y0 = imageBoundsAll2.Y + ImageMargin.Top + (cellBounds.Height - ImageList.ImageSize.Height - ImageMargin.Vertical) / 2;
                                imageRectIcon = new Rectangle(x0, y0, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                                break;

                            default:
                                int x2 = imageBoundsAll2.X + ImageMargin.Left;
                                int y2 = imageBoundsAll2.Y + ImageMargin.Top;
                                imageRectIcon = new Rectangle(x2, y2, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                                break;
                        }

                        // The border object is a field shared by every paint, so all four sides
                        // are set before each use; the left border is dropped because PaintBorder
                        // above already drew the full cell border.
                        advancedBorderStyle2.Left = DataGridViewAdvancedCellBorderStyle.None;
                        advancedBorderStyle2.Right = advancedBorderStyle.Right;
                        advancedBorderStyle2.Top = advancedBorderStyle.Top;
                        advancedBorderStyle2.Bottom = advancedBorderStyle.Bottom;

                        // Paint the default content.
                        base.Paint(graphics, clipBounds, cellBounds,
                        rowIndex, cellState, value, txt, errorText,
                        cellStyle, advancedBorderStyle2, paintParts);

                        // Draw icon
                        if (DisableIcon)
                        {

                            ControlPaint.DrawImageDisabled(
                                graphics, img,
                                imageRectIcon.X, imageRectIcon.Y,
                                (cellState & DataGridViewElementStates.Selected) != 0
                                ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                        }
                        else
                        {
                            graphics.DrawImage(img, imageRectIcon);
                        }
                        break;
                }
            }
        }
        #endregion
    }
}
