/*
 * Shows an icon and a text for a key value of type T in a read-only DataGridView cell, with all
 * settings taken from the owning RwDataGridViewImageTextListColumn<T>. GetFormattedValue sends
 * each value through GetInternalRow, which searches the column's dictionary and then a chain of
 * DataTables by primary key, builds an icon key from optional prefix, icon and suffix parts, and
 * stores the icon key and text in two fields. Paint reads those fields, or ManualIcon and
 * ManualText when set, takes the image from the column's cached image lists and draws image and
 * text in a layout chosen by TextBeforeImage and the cell alignment. Paint also records where the
 * image went, and mouse moves over that area switch a hover state that draws from the hover image
 * list and repaints the cell. The pass-through properties yield null, or AllowNothing for
 * LogProhibition, when the cell has no such column.
 */
using MEKM3;
using MekmTranslator;
using IxleRia.RwImageCombos;
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
    /// <summary>
    /// The cell itself holds only the hover flag, the last image rectangle, the two resolved
    /// strings and the public display options; everything else is read from the owning column each
    /// time it is needed. A cell value enters the lookup chain only when its runtime type is
    /// assignable to T.
    /// </summary>
    public class RwDataGridViewImageTextListCell<T> : DataGridViewTextBoxCell
    {
        #region ImageAndTextCell

        /// <summary>
        /// Set by OnMouseMove only when both the normal and the hover image list exist, and cleared
        /// by OnMouseLeave; GetImage reads it to choose the hover list. Every change invalidates
        /// the cell so the other image gets drawn.
        /// </summary>
        protected bool hoover = false;

        /// <summary>
        /// Space around the image inside its strip, in pixels. Paint adds Left and Right to the
        /// image list width to size the strip, so 16 px images with the default 1 and 1 give an 18
        /// px strip, and GetPreferredSize adds Horizontal and Vertical to the size it asks for.
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);
        /// <summary>
        /// Where Paint last put the image, relative to the cell's top-left corner rather than the
        /// grid, because DataGridViewCellMouseEventArgs.Location is cell-relative and OnMouseMove
        /// tests against it. It stays an empty rectangle until the first paint and has zero width
        /// whenever no image is drawn, so hover cannot switch on in those cases.
        /// </summary>
        protected Rectangle ImageBounds = new Rectangle();

        /// <summary>
        /// When not null, Paint draws this icon key instead of the resolved one; GetPreferredSize
        /// and FormattedImage still use the resolved values.
        /// </summary>
        public string ManualIcon = null;
        /// <summary>
        /// When not null, Paint hands this text to the base painter in place of the resolved text;
        /// GetPreferredSize still measures internalItemRowText.
        /// </summary>
        public string ManualText = null;
        /// <summary>
        /// Makes every Paint layout draw the image greyed through ControlPaint.DrawImageDisabled
        /// over the current back or selection color instead of through DrawImage.
        /// </summary>
        public bool DisableIcon = false;

        /// <summary>
        /// Picks the Paint layout: false puts the image at the left, or just left of the text for
        /// right alignment; true puts it after the text, or in a strip at the right edge for right
        /// alignment.
        /// </summary>
        public bool TextBeforeImage = false;

        /// <summary>
        /// Text from the latest GetInternalRow call made by GetFormattedValue. Paint,
        /// GetPreferredSize and FormattedImage read these fields, so they reflect whatever value
        /// was formatted last through this cell instance.
        /// </summary>
        protected string internalItemRowText = "";
        /// <summary>
        /// Icon key from the same call; an empty key makes GetImage return no image, and Paint then
        /// uses its text-only layout.
        /// </summary>
        protected string internalItemRowIcon = "";

        public RwDataGridViewImageTextListCell() : base()
        {
        }

        /// <summary>
        /// Reused by the image-left layout of Paint: each paint overwrites its sides from the
        /// incoming border style with the left side turned off.
        /// </summary>
        private DataGridViewAdvancedBorderStyle advancedBorderStyle2 = new DataGridViewAdvancedBorderStyle();

        /// <summary>
        /// Repaints just this cell and does nothing while the cell is not in a grid.
        /// </summary>
        private void Invalidate()
        {
            if ((DataGridView != null))
            {
                DataGridView.InvalidateCell(this);
            }
        }

        #region Exception-Properties

        /// <summary>
        /// Only read-only mode is supported: assigning true passes through to the base, assigning
        /// false throws.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                if (!value)
                {
                    // The exception leaves before the base value is touched, so the cell keeps its
                    // previous read-only state.
                    throw (new Exception("Only ReadOnly Mode allowed!"));
                }

                base.ReadOnly = value;
            }
        }

        #endregion Exception-Properties

        #region OwningColumn-Properties

        /// <summary>
        /// The owning column cast to this cell's column type; it is null when the cell has no
        /// column or sits in a column of another type, and every pass-through property below then
        /// falls back to null.
        /// </summary>
        private RwDataGridViewImageTextListColumn<T> OwningImageTextListColumn
        {
            get
            {
                return (OwningColumn as RwDataGridViewImageTextListColumn<T>);
            }
        }

        /// <summary>
        /// The column's key-to-item dictionary, checked before any table in GetInternalRow. When it
        /// is null the ContainsKey call there throws, and the catch shows the error icon and text.
        /// </summary>
        private Dictionary<T, RwDataGridViewImageTextList_InternalItemRow> DataListInternal
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataListInternal;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The first DataTable searched by primary key after the dictionary misses; the column-name
        /// settings below decide how icon and text are built from the row it finds.
        /// </summary>
        private DataTable DataTableExternal
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Decides which icon, name and ID forms GetInternalRow shows for rows of DataTableExternal
        /// that are not battery rows.
        /// </summary>
        private XViewTypes LogProhibition
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.LogProhibition;
                }
                else
                {
                    return XViewTypes.AllowNothing;
                }
            }
        }

        /// <summary>
        /// Icon key used for DataTableExternal rows in XIcon mode when the restriction hides the
        /// row's own Icon column; null makes GetInternalRow use the string form of Guid.Empty
        /// instead.
        /// </summary>
        private string DataTableExternal_XIconDefault
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_XIconDefault;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Text shown for DataTableExternal rows when a name interface is missing or the
        /// restriction hides the name; it may be null.
        /// </summary>
        private string DataTableExternal_XDefault
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_XDefault;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Column of DataTableExternal that supplies the middle part of the icon key; "" means no
        /// icon at all, and "XIcon" switches to the restriction-dependent rule in GetInternalRow.
        /// </summary>
        private string DataTableExternal_PropertyName_Icon
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_Icon;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Column of DataTableExternal that supplies the text; "" shows the key value itself, and
        /// XName, XFirstNameLastName, XLastNameFirstName and XPkNumber switch to the
        /// restriction-dependent rules.
        /// </summary>
        private string DataTableExternal_PropertyName_Text
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_Text;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Prefix settings for DataTableExternal rows: the Key names a row column, and when that
        /// column holds a bool the TrueValue or FalseValue string replaces its text. GetPrefix uses
        /// them only while the DataTableMain prefix key is "".
        /// </summary>
        private string DataTableExternal_PropertyName_IconPrefixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconPrefixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconPrefixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconPrefixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconPrefixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconPrefixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// First suffix part for DataTableExternal rows, with the same Key, TrueValue and
        /// FalseValue rule as the prefix.
        /// </summary>
        private string DataTableExternal_PropertyName_IconSuffixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconSuffixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconSuffixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Second suffix part for DataTableExternal rows; GetSuffix appends it after the first
        /// part, so both can be in use at once.
        /// </summary>
        private string DataTableExternal_PropertyName_IconSuffix2Key
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffix2Key;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconSuffix2FalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffix2FalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal_PropertyName_IconSuffix2TrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal_PropertyName_IconSuffix2TrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Searched third; a found row gives its XIcon and XName when the typed row implements
        /// those interfaces, otherwise no icon and a bracketed Administrator label with AdminNr.
        /// </summary>
        private DataTable DataTableExternalAdmins
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternalAdmins;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Searched fourth, with the same rule as the admins table but a LogUser label and the Nr
        /// column.
        /// </summary>
        private DataTable DataTableExternalLogPasswortUsers
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternalLogPasswortUsers;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Further tables searched fifth, in array order; the first table that finds the key wins
        /// and null entries are skipped.
        /// </summary>
        private DataTable[] DataTableExternalX
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternalX;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Searched last before the error result; it has its own icon, text, prefix and suffix
        /// settings, and no restriction or battery rule applies to its rows.
        /// </summary>
        private DataTable DataTableExternal2
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Icon key used for DataTableExternal2 rows whose own XIcon column is true; null falls
        /// back to the string form of Guid.Empty.
        /// </summary>
        private string DataTableExternal2_XIconDefault
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_XIconDefault;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// "" and "XIcon" mean the same as for DataTableExternal, except that in XIcon mode the
        /// row's XIcon column chooses between the default key and the Icon column.
        /// </summary>
        private string DataTableExternal2_PropertyName_Icon
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_Icon;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// "" shows the key value itself; any other value is read as a column name of
        /// DataTableExternal2.
        /// </summary>
        private string DataTableExternal2_PropertyName_Text
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_Text;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconPrefixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconPrefixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconPrefixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconPrefixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconPrefixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconPrefixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffix2Key
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffix2Key;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffix2FalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffix2FalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableExternal2_PropertyName_IconSuffix2TrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableExternal2_PropertyName_IconSuffix2TrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Keys read from the grid's own bound item at the current row rather than from the row
        /// found in a lookup table. When the main prefix or suffix key is not "", GetPrefix or
        /// GetSuffix ignore the external settings for that part completely.
        /// </summary>
        private string DataTableMain_PropertyName_IconPrefixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconPrefixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableMain_PropertyName_IconPrefixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconPrefixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableMain_PropertyName_IconPrefixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconPrefixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableMain_PropertyName_IconSuffixKey
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconSuffixKey;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableMain_PropertyName_IconSuffixFalseValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconSuffixFalseValue;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataTableMain_PropertyName_IconSuffixTrueValue
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataTableMain_PropertyName_IconSuffixTrueValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Image list for normal drawing; its ImageSize also sets the image rectangle in every
        /// Paint layout and the extra size in GetPreferredSize, even when a hover image is drawn.
        /// When null, GetContentBounds returns the base result.
        /// </summary>
        private CachedImageList ImageList
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.cachedImageList;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Image list used while the pointer is over the image; hover tracking runs only when this
        /// list and ImageList both exist.
        /// </summary>
        private CachedImageList ImageListHoover
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.cachedImageListHoover;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Icon key and text for keys that no source knows and for any exception in GetInternalRow;
        /// a null DataErrorText makes the cell show the value's own text instead.
        /// </summary>
        private string DataErrorIcon
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataErrorIcon;
                }
                else
                {
                    return null;
                }
            }
        }

        private string DataErrorText
        {
            get
            {
                if (OwningImageTextListColumn != null)
                {
                    return OwningImageTextListColumn.DataErrorText;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion OwningColumn-Properties

        /// <summary>
        /// Only ImageMargin and TextBeforeImage are assigned by this method; whatever else the
        /// clone carries is what base.Clone gives it.
        /// </summary>
        public override object Clone()
        {
            RwDataGridViewImageTextListCell<T> cell = (RwDataGridViewImageTextListCell<T>)base.Clone();
            cell.ImageMargin = this.ImageMargin;
            cell.TextBeforeImage = this.TextBeforeImage;
            return cell;
        }

        /// <summary>
        /// Tests the cell-relative pointer position against the image rectangle from the last paint
        /// and repaints only when the hover state flips, so moving within the image or within the
        /// text causes no repaint.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);
            if ((this.ImageList != null) && (this.ImageListHoover != null))
            {
                bool h = ImageBounds.Contains(e.Location);
                if (this.hoover != h)
                {
                    hoover = h;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Invalidates only when hover was on, so leaving a cell that was never hovered costs no
        /// repaint.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            if (hoover)
            {
                hoover = false;
                Invalidate();
            }
        }

        /// <summary>
        /// With an image list the grid's content bounds for this cell are the image rectangle
        /// recorded by Paint, not the text area.
        /// </summary>
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            if (ImageList != null)
            {
                return ImageBounds;
            }
            else
            {
                return base.GetContentBounds(graphics, cellStyle, rowIndex);
            }
        }

        #region MekmX..-Name-Properties
        /// <summary>
        /// Returns the list the grid is bound to, so GetPrefix and GetSuffix can take the bound
        /// item for a grid row by index. A DataSet source uses the table named by DataMember, or
        /// the first table when DataMember is empty; other IListSource sources, such as a
        /// DataTable, use GetList(); anything else is cast to IList. It returns null while the cell
        /// is outside a grid.
        /// </summary>
        private IList InnerDataSource()
        {
            if (this.DataGridView == null)
            {
                return null;
            }
            if (this.DataGridView.DataSource is DataSet)
            {
                if (this.DataGridView.DataMember.Length > 0)
                {
                    return ((IListSource)(((System.Data.DataSet)(this.DataGridView.DataSource)).Tables[this.DataGridView.DataMember].DefaultView)).GetList();
                }
                else
                {
                    return ((IListSource)(((System.Data.DataSet)(this.DataGridView.DataSource)).Tables[0].DefaultView)).GetList();
                }
            }
            else if (this.DataGridView.DataSource is IListSource)
            {
                return ((IListSource)(this.DataGridView.DataSource)).GetList();
            }
            else
            {
                // A null DataSource passes through as null; a source that is neither IListSource
                // nor IList makes this cast throw, which GetInternalRow turns into the error icon
                // and text.
                return (IList)(this.DataGridView.DataSource);
            }
        }

        /// <summary>
        /// Returns the icon key prefix: the main key, read from the bound grid item, takes
        /// precedence; otherwise the external key is read from the found lookup row; with both ""
        /// the prefix is "". Only "" turns a key off, a null key counts as set. Bool values pick
        /// the True or False string, others give their text: with TrueValue "a_" a true column
        /// yields "a_", and the number 3 yields "3".
        /// </summary>
        private string GetPrefix(DataRow row, string PropertyName_IconPrefixKey, string PropertyName_IconPrefixTrueValue, string PropertyName_IconPrefixFalseValue, int rowIndex, string PropertyName_IconPrefixMainKey, string PropertyName_IconPrefixMainTrueValue, string PropertyName_IconPrefixMainFalseValue)
        {
            // main?
            if (PropertyName_IconPrefixMainKey != "")
            {
                // Uses rowIndex as a position in the bound list, so it relies on the grid row and
                // the list item at that index being the same record; with a DataTable source the
                // item is a DataRowView.
                var m = InnerDataSource()[rowIndex];
                if (m == null)
                {
                    throw (new ArgumentNullException());
                }
                object value;
                // Get Value
                if (m.GetType() == typeof(DataRowView))
                {
                    // DataRowView items are read by column name; a missing column throws from the
                    // indexer and ends in the error icon through GetInternalRow.
                    value = ((DataRowView)m)[PropertyName_IconPrefixMainKey];
                }
                else if (m.GetType().IsValueType && m.GetType().IsPrimitive || m.GetType() == typeof(bool) || m.GetType() == typeof(string))
                {
                    // A bound list of plain values such as ints or strings has no members to look
                    // up, so the item itself is the value and the key's name only serves to enable
                    // this branch.
                    value = m;
                }
                else
                {
                    try
                    {
                        // For any other object a readable public property with the key's name is
                        // tried first and a public field second.
                        PropertyInfo p = m.GetType().GetProperty(PropertyName_IconPrefixMainKey);
                        if (p != null && p.CanRead)
                        {
                            value = p.GetValue(m, null);
                        }
                        else
                        {
                            FieldInfo f = m.GetType().GetField(PropertyName_IconPrefixMainKey);
                            if (f != null)
                            {
                                value = f.GetValue(m);
                            }
                            else
                            {
                                // An unknown member name throws. GetInternalRow catches it and
                                // shows the error icon and text.
                                throw (new ArgumentException("No value with that name fount", PropertyName_IconPrefixMainKey));
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Passes the exception on; nothing is handled at this level.
                        throw (error);
                    }
                }
                // Convert Value to Prefix
                if (value.GetType() == typeof(bool))
                {
                    // A member that returned null fails at the GetType call just before this;
                    // DBNull and other non-bool values go to ToString, where DBNull gives "".
                    if ((bool)value)
                    {
                        return PropertyName_IconPrefixMainTrueValue;
                    }
                    else
                    {
                        return PropertyName_IconPrefixMainFalseValue;
                    }
                }
                else
                {
                    return value.ToString();
                }
            }
            // main?

            // external
            else if (PropertyName_IconPrefixKey != "")
            {
                // Reads the column from the row that the current lookup table returned, so the key
                // must name a column of that table or the indexer throws.
                var value = row[PropertyName_IconPrefixKey];
                // Convert Value to Prefix
                if (value.GetType() == typeof(bool))
                {
                    if (!((bool)value))
                    {
                        return PropertyName_IconPrefixFalseValue;
                    }
                    else
                    {
                        return PropertyName_IconPrefixTrueValue;
                    }
                }
                else
                {
                    // A DBNull column value gives "" here, so a null in the data leaves the prefix
                    // empty.
                    return value.ToString();
                }
            }
            // external

            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the icon key suffix the same way as GetPrefix, except that without a main key two
        /// external parts are joined, the Suffix part first and the Suffix2 part after it. Example:
        /// a false Suffix column with FalseValue "_off" and a Suffix2 column holding 2 give
        /// "_off2"; with only Suffix2 set the result is "2".
        /// </summary>
        private string GetSuffix(DataRow row, string PropertyName_IconSuffixKey, string PropertyName_IconSuffixTrueValue, string PropertyName_IconSuffixFalseValue, string PropertyName_IconSuffix2Key, string PropertyName_IconSuffix2TrueValue, string PropertyName_IconSuffix2FalseValue, int rowIndex, string PropertyName_IconSuffixMainKey, string PropertyName_IconSuffixMainTrueValue, string PropertyName_IconSuffixMainFalseValue)
        {
            //main?
            if (PropertyName_IconSuffixMainKey != "")
            {
                // Same bound-item lookup as in GetPrefix; once a main suffix key is set, the
                // external settings, Suffix2 included, are not used.
                var m = InnerDataSource()[rowIndex];
                if (m == null)
                {
                    throw (new ArgumentNullException());
                }
                object value;
                // Get Value
                if (m.GetType() == typeof(DataRowView))
                {
                    value = ((DataRowView)m)[PropertyName_IconSuffixMainKey];
                }
                else if (m.GetType().IsValueType && m.GetType().IsPrimitive || m.GetType() == typeof(bool) || m.GetType() == typeof(string))
                {
                    value = m;
                }
                else
                {
                    try
                    {
                        PropertyInfo p = m.GetType().GetProperty(PropertyName_IconSuffixMainKey);
                        if (p != null && p.CanRead)
                        {
                            value = p.GetValue(m, null);
                        }
                        else
                        {
                            FieldInfo f = m.GetType().GetField(PropertyName_IconSuffixMainKey);
                            if (f != null)
                            {
                                value = f.GetValue(m);
                            }
                            else
                            {
                                throw (new ArgumentException("No value with that name fount", PropertyName_IconSuffixMainKey));
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        throw (error);
                    }
                }
                // Convert Value to Suffix
                if (value.GetType() == typeof(bool))
                {
                    if ((bool)value)
                    {
                        return PropertyName_IconSuffixMainTrueValue;
                    }
                    else
                    {
                        return PropertyName_IconSuffixMainFalseValue;
                    }
                }
                else
                {
                    return value.ToString();
                }
            }
            // main?

            // external
            else
            {
                // Suffix A
                string suffixA = "";
                // Each part is skipped while its key is "", so with both keys empty the suffix is
                // "".
                if (PropertyName_IconSuffixKey != "")
                {
                    var value = row[PropertyName_IconSuffixKey];
                    // Convert Value to Suffix
                    if (value.GetType() == typeof(bool))
                    {
                        suffixA = ((bool)value) ? PropertyName_IconSuffixTrueValue : PropertyName_IconSuffixFalseValue;
                    }
                    else
                    {
                        suffixA = value.ToString();
                    }
                }

                // Suffix B
                if (PropertyName_IconSuffix2Key != "")
                {
                    var value = row[PropertyName_IconSuffix2Key];
                    // Convert Value to Suffix
                    if (value.GetType() == typeof(bool))
                    {
                        // Appends to the first part instead of replacing it.
                        suffixA += ((bool)value) ? PropertyName_IconSuffix2TrueValue : PropertyName_IconSuffix2FalseValue;
                    }
                    else
                    {
                        suffixA += value.ToString();
                    }
                }

                // Return Value
                return suffixA;
            }
            // external
        }

        /// <summary>
        /// True only when the row's table has an IsBattery column and that value is true; a DBNull
        /// there fails the bool cast and ends in the error icon. Battery rows of DataTableExternal
        /// bypass the restriction rules for icon, names and XPkNumber.
        /// </summary>
        private bool IsBattery(DataRow row)
        {
            return (row.Table.Columns.Contains("IsBattery") && (bool)row["IsBattery"]);
        }
        #endregion OwningColumn-Properties

        #region Internal icons/texts
        /// <summary>
        /// Resolves icon and text for one value and then lets the owning column change them through
        /// OnGetCellIconAndText. Any exception is written to the console and gives the error icon
        /// and text, as an unknown value does. Values that are null or not
        /// assignable to T get no icon and their ToString text.
        /// </summary>
        protected virtual void GetInternalRow(int rowIndex, object value, ref string icon, ref string text)
        {
            // Results stay in locals until the end; the ref parameters are written only after the
            // column's hook has run or in the catch.
            string valueIcon, valueText;
            // Records which source matched; the column's hook receives it together with icon and
            // text.
            RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;
            try
            {
                // The test uses the value's runtime type, so a value whose type is T or derives
                // from it passes into the lookups.
                if (value != null && typeof(T).IsAssignableFrom(value.GetType()))
                {
                    // The dictionary wins over every table, so a key found there never reaches a
                    // DataTable search.
                    if (DataListInternal.ContainsKey((T)value))
                    {
                        valueIcon = DataListInternal[(T)value].Icon;
                        valueText = DataListInternal[(T)value].Text;
                        foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataListInternal;
                    }
                    else
                    {
                        // DataTable Main
                        DataRow row = DataTableExternal?.Rows?.Find(value);
                        // Rows.Find searches by the table's primary key and throws when the table
                        // has none, which ends in the catch. A null table gives a null row through
                        // the ?. chain and the search moves on to the admins table.
                        if (row != null)
                        {
                            // icon
                            if (this.DataTableExternal_PropertyName_Icon == "")
                            {
                                // An empty icon column name gives no image; prefix and suffix are
                                // not built in that case.
                                valueIcon = "";
                            }
                            else if (DataTableExternal_PropertyName_Icon == "XIcon")
                            {
                                // Compares the restriction's underlying byte value with 0; in that
                                // case, or for a battery row, the full key is prefix + Icon column
                                // + suffix, so prefix "a_", Icon "door" and suffix "_off" give
                                // "a_door_off".
                                if ((byte)LogProhibition == 0 || IsBattery(row))
                                {
                                    valueIcon = GetPrefix(row, this.DataTableExternal_PropertyName_IconPrefixKey, this.DataTableExternal_PropertyName_IconPrefixTrueValue, this.DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                        + row["Icon"].ToString()
                                        + GetSuffix(row, this.DataTableExternal_PropertyName_IconSuffixKey, this.DataTableExternal_PropertyName_IconSuffixTrueValue, this.DataTableExternal_PropertyName_IconSuffixFalseValue, this.DataTableExternal_PropertyName_IconSuffix2Key, this.DataTableExternal_PropertyName_IconSuffix2TrueValue, this.DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                                }
                                else if (LogProhibition == XViewTypes.ServiceMode || LogProhibition == XViewTypes.ServiceModeID)
                                {
                                    // In the two service modes the row's Icon column is replaced
                                    // by the default key, while prefix and suffix are still built
                                    // from the row.
                                    valueIcon = GetPrefix(row, this.DataTableExternal_PropertyName_IconPrefixKey, this.DataTableExternal_PropertyName_IconPrefixTrueValue, this.DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                        + (this.DataTableExternal_XIconDefault ?? System.Guid.Empty.ToString())
                                        + GetSuffix(row, this.DataTableExternal_PropertyName_IconSuffixKey, this.DataTableExternal_PropertyName_IconSuffixTrueValue, this.DataTableExternal_PropertyName_IconSuffixFalseValue, this.DataTableExternal_PropertyName_IconSuffix2Key, this.DataTableExternal_PropertyName_IconSuffix2TrueValue, this.DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                                }
                                else
                                {
                                    // Any other restriction shows the default key alone, with no
                                    // prefix or suffix.
                                    valueIcon = this.DataTableExternal_XIconDefault ?? System.Guid.Empty.ToString();
                                }
                            }
                            else
                            {
                                // Any other icon column name is read straight from the row and
                                // wrapped in prefix and suffix.
                                valueIcon = GetPrefix(row, this.DataTableExternal_PropertyName_IconPrefixKey, this.DataTableExternal_PropertyName_IconPrefixTrueValue, this.DataTableExternal_PropertyName_IconPrefixFalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                        + row[this.DataTableExternal_PropertyName_Icon].ToString()
                                        + GetSuffix(row, this.DataTableExternal_PropertyName_IconSuffixKey, this.DataTableExternal_PropertyName_IconSuffixTrueValue, this.DataTableExternal_PropertyName_IconSuffixFalseValue, this.DataTableExternal_PropertyName_IconSuffix2Key, this.DataTableExternal_PropertyName_IconSuffix2TrueValue, this.DataTableExternal_PropertyName_IconSuffix2FalseValue, rowIndex,
                                        this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                            }
                            // icon

                            // text
                            if (this.DataTableExternal_PropertyName_Text == "")
                            {
                                // With no text column the key value's own text is shown, so a key
                                // of 42 shows as "42".
                                valueText = value.ToString();
                            }
                            else if ((DataTableExternal_PropertyName_Text == "XName" || this.DataTableExternal_PropertyName_Text == "XFirstNameLastName" || this.DataTableExternal_PropertyName_Text == "XLastNameFirstName"))
                            {
                                // Names come through interfaces the typed row may implement; when
                                // it does not, or the property is null, the default text is shown
                                // instead.
                                if ((byte)LogProhibition == 0)
                                {
                                    switch (this.DataTableExternal_PropertyName_Text)
                                    {
                                        case "XFirstNameLastName":
                                            valueText = (row as IMekmXFirstNameLastName)?.XFirstNameLastName ?? DataTableExternal_XDefault;
                                            break;
                                        case "XLastNameFirstName":
                                            valueText = (row as IMekmXFirstNameLastName)?.XLastNameFirstName ?? DataTableExternal_XDefault;
                                            break;
                                        default:
                                            valueText = (row as IMekmXName)?.XName ?? DataTableExternal_XDefault;
                                            break;
                                    }
                                }
                                else if (IsBattery(row))
                                {
                                    // Battery rows always show the plain XName, even when
                                    // XFirstNameLastName or XLastNameFirstName was asked for.
                                    valueText = (row as IMekmXName)?.XName ?? DataTableExternal_XDefault;
                                }
                                else
                                {
                                    // ID forms: a DsysServicePartner row shows the ServicePartner
                                    // label with Nr, a row with UserType 2 the Softwareuser label
                                    // with UserNr, and any other row its Transponder as ten
                                    // uppercase hex digits, so 255 becomes "[00000000FF]".
                                    if (LogProhibition == XViewTypes.AllowIDOnly || LogProhibition == XViewTypes.ServiceModeID)
                                    {
                                        // The casts need exact column types: Nr and UserNr int,
                                        // UserType byte and Transponder long. A missing column, a
                                        // DBNull or another type throws, and the exception message
                                        // becomes the shown text.
                                        try
                                        {
                                            if (row.Table.TableName == "DsysServicePartner")
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.ServicePartner +
                                                    " " +
                                                    ((int)row["Nr"]).ToString() +
                                                    "]";
                                            }
                                            else if ((byte)row["UserType"] == 2)
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.Softwareuser +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                            else
                                            {
                                                // "X10" pads to at least ten digits; longer values
                                                // keep all their digits.
                                                valueText = "[" + ((System.Int64)row["Transponder"]).ToString("X10") + "]";
                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            valueText = error.Message;
                                        }
                                    }
                                    else if (LogProhibition == XViewTypes.ServiceMode)
                                    {
                                        // Service mode differs from the ID forms only in its last
                                        // case, which shows the User label with UserNr instead of
                                        // the transponder.
                                        try
                                        {
                                            if (row.Table.TableName == "DsysServicePartner")
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.ServicePartner +
                                                    " " +
                                                    ((int)row["Nr"]).ToString() +
                                                    "]";
                                            }
                                            else if ((byte)row["UserType"] == 2)
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.Softwareuser +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                            else
                                            {
                                                valueText = "[" +
                                                    CommonTranslations.User +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            valueText = error.Message;
                                        }
                                    }
                                    else
                                    {
                                        // Any other restriction shows the default text, which may
                                        // be null.
                                        valueText = DataTableExternal_XDefault;
                                    }
                                }
                            }
                            else if (DataTableExternal_PropertyName_Text == "XPkNumber")
                            {
                                // Follows the same restriction rules as the name columns but
                                // without the service partner case, and battery rows show
                                // XPkNumber here rather than XName.
                                if ((byte)LogProhibition == 0 || IsBattery(row))
                                {
                                    valueText = (row as IMekmXPkNumber)?.XPkNumber ?? DataTableExternal_XDefault;
                                }
                                else
                                {
                                    if (LogProhibition == XViewTypes.AllowIDOnly || LogProhibition == XViewTypes.ServiceModeID)
                                    {
                                        try
                                        {
                                            if ((byte)row["UserType"] == 2)
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.Softwareuser +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                            else
                                            {
                                                valueText = "[" + ((System.Int64)row["Transponder"]).ToString("X10") + "]";
                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            valueText = error.Message;
                                        }
                                    }
                                    else if (LogProhibition == XViewTypes.ServiceMode)
                                    {
                                        try
                                        {
                                            if ((byte)row["UserType"] == 2)
                                            {
                                                valueText =
                                                    "[" +
                                                    CommonTranslations.Softwareuser +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                            else
                                            {
                                                valueText = "[" +
                                                    CommonTranslations.User +
                                                    " " +
                                                    ((int)row["UserNr"]).ToString() +
                                                    "]";
                                            }
                                        }
                                        catch (Exception error)
                                        {
                                            valueText = error.Message;
                                        }
                                    }
                                    else
                                    {
                                        valueText = DataTableExternal_XDefault;
                                    }
                                }
                            }
                            else
                            {
                                // Any other text column name is read from the row; a DBNull value
                                // gives "".
                                valueText = row[this.DataTableExternal_PropertyName_Text].ToString();
                            }
                            // text
                            foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableExternal;
                        }
                        else
                        {
                            // DataTable Admins
                            row = DataTableExternalAdmins?.Rows?.Find(value);
                            // Admin rows ignore every column-name, prefix, suffix and restriction
                            // setting.
                            if (row != null)
                            {
                                valueIcon = (row as IMekmXIcon)?.XIcon ?? "";
                                // The fallback label casts AdminNr to int, so a typed row without
                                // IMekmXName needs that column.
                                valueText = (row as IMekmXName)?.XName ?? ("[" + MekmTranslator.CommonTranslations.Administrator + " " + ((int)row["AdminNr"]).ToString() + "]");
                                foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableAdmins;
                            }
                            else
                            {
                                // DataTable LogUsers
                                row = DataTableExternalLogPasswortUsers?.Rows?.Find(value);
                                // Same rule as the admins table, with the LogUser label and the Nr
                                // column.
                                if (row != null)
                                {
                                    valueIcon = (row as IMekmXIcon)?.XIcon ?? "";
                                    valueText = (row as IMekmXName)?.XName ?? ("[" + MekmTranslator.CommonTranslations.LogUser + " " + ((int)row["Nr"]).ToString() + "]");
                                    foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableLogPasswordUsers;
                                }
                                else
                                {
                                    // DataTable XX
                                    if (DataTableExternalX != null)
                                    {
                                        // Stops at the first table that knows the key; when none
                                        // does, the last Find has left row null, and with an empty
                                        // array row is still null from the searches above.
                                        foreach (var dataTableExternalX in DataTableExternalX)
                                        {
                                            row = dataTableExternalX?.Rows?.Find(value);
                                            if (row != null)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    if (row != null)
                                    {
                                        valueIcon = (row as IMekmXIcon)?.XIcon ?? "";
                                        // X tables use the same LogUser label and Nr column as the
                                        // log user table.
                                        valueText = (row as IMekmXName)?.XName ?? ("[" + MekmTranslator.CommonTranslations.LogUser + " " + ((int)row["Nr"]).ToString() + "]");
                                        foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableX;
                                    }
                                    else
                                    {
                                        // DataTable External2
                                        row = DataTableExternal2?.Rows?.Find(value);
                                        // Only icon and text settings apply here; there is no
                                        // restriction, battery or name-interface rule.
                                        if (row != null)
                                        {
                                            // icon
                                            if (this.DataTableExternal2_PropertyName_Icon == "")
                                            {
                                                valueIcon = "";
                                            }
                                            else if (DataTableExternal2_PropertyName_Icon == "XIcon")
                                            {
                                                // In XIcon mode the row's own XIcon column decides:
                                                // true takes the default key, false or DBNull takes
                                                // the Icon column, both wrapped in prefix and
                                                // suffix.
                                                if (!row.IsNull("XIcon") && (bool)row["XIcon"])
                                                {
                                                    valueIcon = GetPrefix(row, this.DataTableExternal2_PropertyName_IconPrefixKey, this.DataTableExternal2_PropertyName_IconPrefixTrueValue, this.DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                                    + (this.DataTableExternal2_XIconDefault ?? System.Guid.Empty.ToString())
                                                    + GetSuffix(row, this.DataTableExternal2_PropertyName_IconSuffixKey, this.DataTableExternal2_PropertyName_IconSuffixTrueValue, this.DataTableExternal2_PropertyName_IconSuffixFalseValue, this.DataTableExternal2_PropertyName_IconSuffix2Key, this.DataTableExternal2_PropertyName_IconSuffix2TrueValue, this.DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                                                }
                                                else
                                                {
                                                    valueIcon = GetPrefix(row, this.DataTableExternal2_PropertyName_IconPrefixKey, this.DataTableExternal2_PropertyName_IconPrefixTrueValue, this.DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                                    + row["Icon"].ToString()
                                                    + GetSuffix(row, this.DataTableExternal2_PropertyName_IconSuffixKey, this.DataTableExternal2_PropertyName_IconSuffixTrueValue, this.DataTableExternal2_PropertyName_IconSuffixFalseValue, this.DataTableExternal2_PropertyName_IconSuffix2Key, this.DataTableExternal2_PropertyName_IconSuffix2TrueValue, this.DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                                                }
                                            }
                                            else
                                            {
                                                valueIcon = GetPrefix(row, this.DataTableExternal2_PropertyName_IconPrefixKey, this.DataTableExternal2_PropertyName_IconPrefixTrueValue, this.DataTableExternal2_PropertyName_IconPrefixFalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconPrefixKey, this.DataTableMain_PropertyName_IconPrefixTrueValue, this.DataTableMain_PropertyName_IconPrefixFalseValue)
                                                    + row[this.DataTableExternal2_PropertyName_Icon].ToString()
                                                    + GetSuffix(row, this.DataTableExternal2_PropertyName_IconSuffixKey, this.DataTableExternal2_PropertyName_IconSuffixTrueValue, this.DataTableExternal2_PropertyName_IconSuffixFalseValue, this.DataTableExternal2_PropertyName_IconSuffix2Key, this.DataTableExternal2_PropertyName_IconSuffix2TrueValue, this.DataTableExternal2_PropertyName_IconSuffix2FalseValue, rowIndex,
                                                    this.DataTableMain_PropertyName_IconSuffixKey, this.DataTableMain_PropertyName_IconSuffixTrueValue, this.DataTableMain_PropertyName_IconSuffixFalseValue);
                                            }
                                            // icon

                                            // text
                                            if (this.DataTableExternal2_PropertyName_Text == "")
                                            {
                                                // With no text column the key value's own text is
                                                // shown, as for DataTableExternal.
                                                valueText = value.ToString();
                                            }
                                            else
                                            {
                                                valueText = row[this.DataTableExternal2_PropertyName_Text].ToString();
                                            }
                                            // text
                                            foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.DataTableExternal2;
                                        }
                                        else
                                        {
                                            // No source knew the key; the error icon may be null
                                            // on this path, while the catch below turns a null
                                            // error icon into "".
                                            valueIcon = DataErrorIcon;
                                            valueText = DataErrorText ?? value.ToString();
                                            foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    valueIcon = "";
                    // A null value gives "" as text, never null.
                    valueText = value == null ? "" : value.ToString();
                    foundValues = RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs.FoundValues.NotFound;
                }

                // The hook sees the source, icon and text after all lookups; whatever icon and
                // text the args hold afterwards is what the cell keeps.
                RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs args = new RwDataGridViewImageTextListColumn<T>.GetIconAndTextEventArgs(this, rowIndex, value, foundValues, valueIcon, valueText);
                // Without an owning column no hook runs.
                OwningImageTextListColumn?.OnGetCellIconAndText(args);
                icon = args.Icon;
                text = args.Text;
            }
            catch (Exception e)
            {
                // An exception at any step, the column's hook included, discards the partial
                // result and lands here.
                System.Console.WriteLine(e.ToString());
                icon = DataErrorIcon ?? "";
                text = DataErrorText ?? (value == null ? "" : value.ToString());
            }
        }
        #endregion Internal icons/texts
        #region Image
        /// <summary>
        /// Looks the key up in the hover list while hover is on and that list exists, otherwise in
        /// the normal list. During hover there is no second try in the normal list, so a key
        /// missing from the hover list draws no image while the pointer is over it. Returns null
        /// for "" and for unknown keys.
        /// </summary>
        protected virtual System.Drawing.Image GetImage(string icon)
        {
            if (icon == "")
            {
                return null;
            }

            try
            {
                if (hoover && ImageListHoover != null)
                {
                    if (ImageListHoover.ContainsKey(icon))
                    {
                        return ImageListHoover[icon];
                    }
                }
                else if (ImageList != null)
                {
                    if (ImageList.ContainsKey(icon))
                    {
                        return ImageList[icon];
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                // An OutOfMemoryException from the list lookup counts as no image; other
                // exceptions pass on to the caller.
                return null;
            }
            return null;
        }

        #endregion Image
        #region Public members

        /// <summary>
        /// Declares object as the formatted value type; GetFormattedValue still returns the
        /// resolved text string.
        /// </summary>
        public override Type FormattedValueType
        {
            get
            {
                return typeof(object);
            }
        }

        /// <summary>
        /// Image for the icon key from the last formatting, following the hover state; ManualIcon
        /// is not applied here.
        /// </summary>
        public System.Drawing.Image FormattedImage
        {
            get
            {
                return GetImage(internalItemRowIcon);
            }
        }

        /// <summary>
        /// Formats through the base cell first and runs the lookup on that result, so the lookup
        /// key is the base's formatted value, which must still be of type T to match the dictionary
        /// or a table. The icon key goes into internalItemRowIcon for Paint; only the text is
        /// returned to the grid.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object formattedValue = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            // Writes both fields on every call, which is what later Paint, FormattedImage and
            // GetPreferredSize calls rely on.
            GetInternalRow(rowIndex, formattedValue, ref internalItemRowIcon, ref internalItemRowText);

            return internalItemRowText;
        }

        /// <summary>
        /// Widens the base size by the text and image strip and raises it to the image height. An
        /// error in either part is swallowed and leaves the size as computed so far.
        /// </summary>
        protected override System.Drawing.Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, System.Drawing.Size constraintSize)
        {
            System.Drawing.Size preferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            try
            {

                // The width is recomputed only when the grid asks for a width at a given height,
                // meaning a width constraint of 0 and a positive height; otherwise the base width
                // stays.
                if (constraintSize.Height > 0 && constraintSize.Width == 0)
                {
                    // Measures the last resolved text, not ManualText. Example: text 40 px wide
                    // plus 1, padding 2 left and 2 right, 16 px images and default margins give 41
                    // + 4 + 18 = 63 px.
                    int contentWidth = TextRenderer.MeasureText(graphics, this.internalItemRowText, cellStyle.Font).Width + 1;

                    contentWidth += cellStyle.Padding.Horizontal;

                    int imageWidth = 0;

                    if (this.ImageList != null)
                    {
                        imageWidth = this.ImageList.ImageSize.Width;
                        imageWidth += ImageMargin.Horizontal;
                    }

                    preferredSize = new Size(contentWidth + imageWidth, preferredSize.Height);
                }
            }
            catch { }
            try
            {
                // The height is only ever raised: 16 px images with the default margins ask for at
                // least 20 px.
                if (ImageList != null)
                {
                    int imageHeight = ImageList.ImageSize.Height;
                    imageHeight += ImageMargin.Vertical;
                    if (imageHeight > preferredSize.Height)
                    {
                        preferredSize = new Size(preferredSize.Width, imageHeight);
                    }
                }
            }
            catch { }
            return preferredSize;
        }

        /// <summary>
        /// Draws one of five layouts: text then image in a strip at the right edge, text then image
        /// right after the measured text, text only when there is no image, image just left of
        /// right-aligned text, or an image strip at the left with the text beside it. Each layout
        /// also stores the image rectangle in ImageBounds for hover tests and content bounds.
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
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {

            // ManualIcon and ManualText override the resolved values for this paint only; the
            // stored fields stay as they are.
            Image image = GetImage(ManualIcon ?? internalItemRowIcon);
            string text = ManualText ?? internalItemRowText;
            // The switch below handles only the right alignments; every other alignment falls
            // through to the after-text layout further down.
            if (TextBeforeImage)
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        {
                            // With no image the rectangle becomes zero-width at the right edge and
                            // the text is painted over the full cell.
                            if (image == null)
                            {
                                this.ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height);
                                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle, paintParts);
                                return;
                            }

                            // Strip width is the image list width plus both margins, so 16 px
                            // images with margins 1 and 1 give 18 px.
                            int imageWidth = this.ImageList.ImageSize.Width + this.ImageMargin.Left + this.ImageMargin.Right;
                            // Cell
                            cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imageWidth, cellBounds.Height);
                            // The text is painted into the cell narrowed by the strip: a 100 px
                            // cell leaves 82 px for text and puts the strip at x 82.
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle, paintParts);

                            // Image
                            Rectangle imageCell = new Rectangle(cellBounds.X + cellBounds.Width, cellBounds.Y, imageWidth, cellBounds.Height);
                            // Cell-relative copy of the strip position, in the coordinates
                            // OnMouseMove receives.
                            this.ImageBounds = new Rectangle(cellBounds.Width, 0, imageWidth, cellBounds.Height);

                            // The strip lies outside the narrowed bounds given to the base
                            // painter, so its background is filled here, with the selection color
                            // when the cell is selected.
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                            {
                                using (SolidBrush br = new SolidBrush(cellStyle.SelectionBackColor))
                                {
                                    graphics.FillRectangle(br, imageCell);
                                }
                            }
                            else
                            {
                                using (SolidBrush br = new SolidBrush(cellStyle.BackColor))
                                {
                                    graphics.FillRectangle(br, imageCell);
                                }
                            }

                            // Draws the border around the strip so the cell border continues past
                            // the narrowed text area.
                            base.PaintBorder(graphics, clipBounds, imageCell, cellStyle, advancedBorderStyle);

                            // The image sits at the strip's top-left plus the margins; this layout
                            // does not center it vertically.
                            int imageLeft = imageCell.X + this.ImageMargin.Left;
                            int imageTop = imageCell.Y + this.ImageMargin.Top;
                            Rectangle imageRectangle = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                            // DrawImageDisabled only takes a position, so the greyed image is
                            // drawn at its own size, while DrawImage scales the image into the
                            // image list size.
                            if (DisableIcon)
                            {
                                ControlPaint.DrawImageDisabled(graphics, image, imageRectangle.X, imageRectangle.Y, (cellState & System.Windows.Forms.DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                            }
                            else
                            {
                                graphics.DrawImage(image, imageRectangle);
                            }
                            return;
                        }
                }

                // Other alignments: the base paints the text over the whole cell first, then the
                // image is placed just after the text as measured here.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle, paintParts);
                SizeF textSize = graphics.MeasureString(text, cellStyle.Font);
                // For the three center alignments the text is taken as centered in the cell,
                // otherwise it starts at 0. Example: 100 px cell and 40 px text give (100 - 40) /
                // 2 = 30; Math.Max keeps text wider than the cell from giving a negative offset.
                int textLeft = (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter) ? Math.Max(0, (cellBounds.Width - (int)textSize.Width) / 2) : 0;

                if (image != null)
                {
                    int imageWidth = this.ImageList.ImageSize.Width + this.ImageMargin.Left + this.ImageMargin.Right;
                    int imageHeight = this.ImageList.ImageSize.Height + this.ImageMargin.Top + this.ImageMargin.Bottom;
                    // Records the strip just after the text; with the example above it starts at
                    // 30 + 40 + 1 = 71.
                    ImageBounds = new Rectangle(textLeft + (int)textSize.Width + 1, 0, imageWidth, cellBounds.Height);

                    switch (cellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleLeft:
                        case DataGridViewContentAlignment.MiddleCenter:
                        case DataGridViewContentAlignment.MiddleRight:
                            {
                                int imageLeft = cellBounds.X + textLeft + (int)textSize.Width + 1 + this.ImageMargin.Left;
                                // Middle alignments center the image in the height left by the
                                // margins: a 22 px cell, 16 px image and margins 2 and 2 give 2 +
                                // (22 - 16 - 4) / 2 = 3 px from the top. Horizontally it starts
                                // one margin into the strip, at 72 in the example above.
                                int imageTop = cellBounds.Y + this.ImageMargin.Top + (cellBounds.Height - this.ImageList.ImageSize.Height - this.ImageMargin.Vertical) / 2;
                                Rectangle imageRectangle = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);

                                if (DisableIcon)
                                {
                                    ControlPaint.DrawImageDisabled(graphics, image, imageRectangle.X, imageRectangle.Y, (cellState & System.Windows.Forms.DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                                }
                                else
                                {
                                    graphics.DrawImage(image, imageRectangle);
                                }
                                break;
                            }
                        default:
                            {
                                int imageLeft = cellBounds.X + textLeft + (int)textSize.Width + 1 + this.ImageMargin.Left;
                                // Top and bottom alignments both put the image at the top margin.
                                int imageTop = cellBounds.Y + this.ImageMargin.Top;
                                Rectangle imageRectangle = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);

                                if (DisableIcon)
                                {
                                    ControlPaint.DrawImageDisabled(graphics, image, imageRectangle.X, imageRectangle.Y, (cellState & System.Windows.Forms.DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                                }
                                else
                                {
                                    graphics.DrawImage(image, imageRectangle);
                                }
                                break;
                            }
                    }
                }
                else
                {
                    // No image: the zero-width rectangle sits right after the text so hover cannot
                    // switch on.
                    ImageBounds = new Rectangle(textLeft + (int)textSize.Width + 1, 0, 0, cellBounds.Height);
                }

            }
            else if (image == null)
            {
                // Without an image the whole cell is plain text and the hover rectangle is
                // zero-width at the left edge.
                ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height);
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
            else
            {
                // Image-before-text layouts size the strip from the image list plus the margins.
                int imageWidth = this.ImageList.ImageSize.Width + this.ImageMargin.Left + this.ImageMargin.Right;
                int imageHeight = this.ImageList.ImageSize.Height + this.ImageMargin.Top + this.ImageMargin.Bottom;
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        {
                            // For right alignment the text is painted over the full cell and the
                            // image is drawn just left of where the measured text begins; no strip
                            // background or border is painted in this layout.
                            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle, paintParts);
                            SizeF textSize = graphics.MeasureString(text, cellStyle.Font);

                            // Image
                            Rectangle imageCell = new Rectangle(cellBounds.Right - (int)textSize.Width - 1 - imageWidth, cellBounds.Y, imageWidth, cellBounds.Height);
                            // Example: a 100 px cell, 40 px text and an 18 px strip place the
                            // strip at 100 - 40 - 1 - 18 = 41; the cell-relative copy uses the
                            // width instead of Right for the same position.
                            this.ImageBounds = new Rectangle(cellBounds.Width - (int)textSize.Width - 1 - imageWidth, 0, imageWidth, cellBounds.Height);

                            // Top-aligned at the margins, with no vertical centering in this
                            // layout.
                            int imageLeft = imageCell.X + this.ImageMargin.Left;
                            int imageTop = imageCell.Y + this.ImageMargin.Top;
                            Rectangle imageRectangle = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                            if (DisableIcon)
                            {
                                ControlPaint.DrawImageDisabled(graphics, image, imageRectangle.X, imageRectangle.Y, (cellState & System.Windows.Forms.DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                            }
                            else
                            {
                                graphics.DrawImage(image, imageRectangle);
                            }
                            return;
                        }
                }

                // Image
                Rectangle imageCell1 = new Rectangle(cellBounds.X, cellBounds.Y, imageWidth, cellBounds.Height);
                // The strip takes the first imageWidth pixels of the cell.
                this.ImageBounds = new Rectangle(0, 0, imageWidth, cellBounds.Height);

                // The strip background is filled before the text is painted, since the base
                // painter only covers the narrowed text area.
                if ((cellState & DataGridViewElementStates.Selected) != 0)
                {
                    using (SolidBrush br = new SolidBrush(cellStyle.SelectionBackColor))
                    {
                        graphics.FillRectangle(br, imageCell1);
                    }
                }
                else
                {
                    using (SolidBrush br = new SolidBrush(cellStyle.BackColor))
                    {
                        graphics.FillRectangle(br, imageCell1);
                    }
                }

                // The border goes around the whole cell, strip included; the text part painted
                // next has its left border turned off.
                base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

                // Cell
                cellBounds = new Rectangle(cellBounds.X + imageCell1.Width, cellBounds.Y, cellBounds.Width - imageCell1.Width, cellBounds.Height);
                // From here imageCell1 is reused as the image's own rectangle inside the strip;
                // Middle alignments center it with the same formula as the after-text layout.
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.MiddleLeft:
                    case DataGridViewContentAlignment.MiddleCenter:
                    case DataGridViewContentAlignment.MiddleRight:
                        {
                            int imageLeft = imageCell1.X + this.ImageMargin.Left;
                            int imageTop = imageCell1.Y + this.ImageMargin.Top + (cellBounds.Height - this.ImageList.ImageSize.Height - this.ImageMargin.Vertical) / 2;
                            imageCell1 = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                            break;
                        }
                    default:
                        {
                            int imageLeft = imageCell1.X + this.ImageMargin.Left;
                            int imageTop = imageCell1.Y + this.ImageMargin.Top;
                            imageCell1 = new Rectangle(imageLeft, imageTop, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
                            break;
                        }
                }

                // Copies right, top and bottom from the incoming border and turns the left side
                // off, so no line is drawn between strip and text.
                advancedBorderStyle2.Left = DataGridViewAdvancedCellBorderStyle.None;
                advancedBorderStyle2.Right = advancedBorderStyle.Right;
                advancedBorderStyle2.Top = advancedBorderStyle.Top;
                advancedBorderStyle2.Bottom = advancedBorderStyle.Bottom;
                // The text is painted before the image, so the base paint of the narrowed area
                // cannot cover it.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, text, errorText, cellStyle, advancedBorderStyle2, paintParts);
                if (DisableIcon)
                {
                    ControlPaint.DrawImageDisabled(graphics, image, imageCell1.X, imageCell1.Y, (cellState & System.Windows.Forms.DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                }
                else
                {
                    graphics.DrawImage(image, imageCell1);
                }
            }
        }

        #endregion Public members
        #endregion ImageAndTextCell

    }
}
