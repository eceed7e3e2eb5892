/*
 * Configures a read-only grid column whose cells show an icon and a text for each value. It holds
 * the lookup sources: an internal dictionary keyed by T, several external DataTables and the names
 * of the columns to read from them. OnGetCellIconAndText raises GetCellIconAndText, whose handlers
 * learn where a value was found and may replace its icon key and text. The image lists are wrapped
 * in CachedImageList objects that the column disposes when they are replaced. The column also
 * repaints itself on static change events of MEKM3.MekmXName and detaches from them when disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.Collections.Generic;
using IxleRia.RwImageCombos;


namespace IxleRia.RwDataGridView
{
  /// <summary>
  /// One entry of the internal list: the value it stands for, the key of its icon, and a text that
  /// can still be changed.
  /// </summary>
  public class RwDataGridViewImageTextList_InternalItemRow
  {
    public readonly object Value;
    public readonly string Icon;
    public string Text;
    public RwDataGridViewImageTextList_InternalItemRow(object value, string icon, string text)
    {
      Value = value;
      Icon = icon;
      Text = text;
    }
  }
  public class RwDataGridViewImageTextListColumn<T> : DataGridViewTextBoxColumn, IRwDataGridViewColumn
  {
    /// <summary>
    /// Carries a row index and a value; Value is writable so a handler can replace it.
    /// </summary>
    public class GetValueEventArgs : EventArgs 
    {
      /// <summary>
      /// Row Index
      /// </summary>
      public readonly int RowIndex;
      /// <summary>
      /// Value
      /// </summary>
      public object Value;
      public GetValueEventArgs(int RowIndex, object Value)
      {
        this.RowIndex = RowIndex;
        this.Value = Value;
      }
    }


    public class GetIconAndTextEventArgs : EventArgs
    {
      public readonly RwDataGridViewImageTextListCell<T> Cell;

      /// <summary>
      /// NotFound is -1 and DataListInternal is 0; the others follow as 1 to 5 in declaration
      /// order.
      /// </summary>
      public enum FoundValues
      {
        NotFound = -1,
        DataListInternal = 0,
        DataTableExternal,
        DataTableExternal2,
        DataTableAdmins,
        DataTableLogPasswordUsers,
        DataTableX,
      }

      /// <summary>
      /// Row Index
      /// </summary>
      public readonly int RowIndex;

      /// <summary>
      /// Value
      /// </summary>
      public readonly object Value;

      /// <summary>
      /// Where the Value Was Found
      /// </summary>
      public readonly FoundValues Found;

      /// <summary>
      /// Icon Text
      /// </summary>
      public string Icon;

      /// <summary>
      /// Text
      /// </summary>
      public string Text;

      public GetIconAndTextEventArgs(RwDataGridViewImageTextListCell<T> Cell, int RowIndex, object Value, FoundValues Found, string Icon, string Text)
      {
        this.Cell = Cell;
        this.RowIndex = RowIndex;
        this.Value = Value;
        this.Found = Found;
        this.Icon = Icon;
        this.Text = Text;
      }
    }

    public event EventHandler<GetIconAndTextEventArgs> GetCellIconAndText;

    /// <summary>
    /// Readonly only keeps the field from being replaced; entries can still be added through
    /// DataListInternalAdd or directly.
    /// </summary>
    public readonly Dictionary<T, RwDataGridViewImageTextList_InternalItemRow> DataListInternal = new Dictionary<T, RwDataGridViewImageTextList_InternalItemRow>();
    public DataTable DataTableExternal;
    public XViewTypes LogProhibition;
    public string DataTableExternal_PropertyName_Icon = "";
    public string DataTableExternal_XDefault = "<< -X- >>";
    public string DataTableExternal_XIconDefault;
    public string DataTableExternal_PropertyName_Text = "";
    public string DataTableExternal_PropertyName_IconPrefixKey = "";
    public string DataTableExternal_PropertyName_IconPrefixFalseValue = "";
    public string DataTableExternal_PropertyName_IconPrefixTrueValue = "";
    public string DataTableExternal_PropertyName_IconSuffixKey = "";
    public string DataTableExternal_PropertyName_IconSuffixFalseValue = "";
    public string DataTableExternal_PropertyName_IconSuffixTrueValue = "";
    public string DataTableExternal_PropertyName_IconSuffix2Key = "";
    public string DataTableExternal_PropertyName_IconSuffix2FalseValue = "";
    public string DataTableExternal_PropertyName_IconSuffix2TrueValue = "";
    public DataTable DataTableExternalAdmins;
    public DataTable DataTableExternalLogPasswortUsers;
    public DataTable[] DataTableExternalX;
    public DataTable DataTableExternal2;
    public string DataTableExternal2_PropertyName_Icon = "";
    public string DataTableExternal2_PropertyName_Text = "";
    public string DataTableExternal2_XIconDefault;
    public string DataTableExternal2_PropertyName_IconPrefixKey = "";
    public string DataTableExternal2_PropertyName_IconPrefixFalseValue = "";
    public string DataTableExternal2_PropertyName_IconPrefixTrueValue = "";
    public string DataTableExternal2_PropertyName_IconSuffixKey = "";
    public string DataTableExternal2_PropertyName_IconSuffixFalseValue = "";
    public string DataTableExternal2_PropertyName_IconSuffixTrueValue = "";
    public string DataTableExternal2_PropertyName_IconSuffix2Key = "";
    public string DataTableExternal2_PropertyName_IconSuffix2FalseValue = "";
    public string DataTableExternal2_PropertyName_IconSuffix2TrueValue = "";
    public string DataTableMain_PropertyName_IconPrefixKey = "";
    public string DataTableMain_PropertyName_IconPrefixFalseValue = "";
    public string DataTableMain_PropertyName_IconPrefixTrueValue = "";
    public string DataTableMain_PropertyName_IconSuffixKey = "";
    public string DataTableMain_PropertyName_IconSuffixFalseValue = "";
    public string DataTableMain_PropertyName_IconSuffixTrueValue = "";
    public string DataErrorText;
    public string DataErrorIcon = "";
    /// <summary>
    /// Forces read-only mode, installs the template and subscribes to two static events. Those
    /// events hold a reference to this column, so the Disposed handler removes both again.
    /// </summary>
    public RwDataGridViewImageTextListColumn()
    {
      ReadOnly = true;
      CellTemplate = new RwDataGridViewImageTextListCell<T>();
      this.Disposed += new EventHandler(RwDataGridViewImageTextListColumn_Disposed);
      MEKM3.MekmXName.XUsersChanged += new EventHandler(XUsersChanged);
      MEKM3.MekmXName.XAdminsChanged += new EventHandler(MekmXName_XAdminsChanged);
    }
    private void RwDataGridViewImageTextListColumn_Disposed(object sender, EventArgs e)
    {
      // A new delegate with the same target and method compares equal, so these removals detach
      // the handlers added in the constructor.
      MEKM3.MekmXName.XUsersChanged -= new EventHandler(XUsersChanged);
      MEKM3.MekmXName.XAdminsChanged -= new EventHandler(MekmXName_XAdminsChanged);
    }

    private void XUsersChanged(object sender, EventArgs e) 
    {
      if (DataGridView != null && DataTableExternal != null)
      {
        // Only columns that show the XName or XPkNumber field of the external table are repainted;
        // other columns are left as they are.
        if (DataTableExternal_PropertyName_Text == "XName" || DataTableExternal_PropertyName_Text == "XPkNumber")
        {
          DataGridView.InvalidateColumn(Index);
        }
      }
    }
    /// <summary>
    /// Repaints the whole column, but only when an admins table is set.
    /// </summary>
    private void MekmXName_XAdminsChanged(object sender, EventArgs e)
    {
      if (DataGridView != null && DataTableExternalAdmins != null)
      {
        DataGridView.InvalidateColumn(Index);
      }
    }

    bool sortByFormattedValue = true;
    public bool SortByFormattedValue
    {
      get { return sortByFormattedValue; }
      set { sortByFormattedValue = value; }
    }



    internal RwImageCombos.CachedImageList cachedImageList;
    /// <summary>
    /// Setting a new list disposes the previous cache before wrapping the new one, and null clears
    /// it. The getter returns the wrapped ImageList, not the cache.
    /// </summary>
    public ImageList ImageList {
      get {
        if (cachedImageList == null) return null;
        return cachedImageList.ImageList;
      }
      set 
      {
        if (cachedImageList != null) cachedImageList.Dispose();
        if (value == null) cachedImageList = null;
        else cachedImageList = new RwImageCombos.CachedImageList(value);
      }
    }
    public RwImageCombos.CachedImageList CachedImageList {
      get { return cachedImageList;}
    }


    internal RwImageCombos.CachedImageList cachedImageListHoover;
    /// <summary>
    /// Follows the same replace-and-dispose rules as ImageList, for ImageListHoover.
    /// </summary>
    public ImageList ImageListHoover {
      get {
        if (cachedImageListHoover == null) return null;
        return cachedImageListHoover.ImageList;
      }
      set 
      {
        if (cachedImageListHoover != null) cachedImageListHoover.Dispose();
        if (value == null) cachedImageListHoover = null;
        else cachedImageListHoover = new RwImageCombos.CachedImageList(value);
      }
    }
    public RwImageCombos.CachedImageList CachedImageListHoover
    {
      get { return cachedImageListHoover; }
    }

    /// <summary>
    /// Setting false throws. The constructor's first step sets true, which passes this check.
    /// </summary>
    public override bool ReadOnly {
      get 
      {
        return base.ReadOnly;
      }
      set 
      {
        if (value != true) throw new Exception("Only ReadOnly Mode allowed!");
        base.ReadOnly = value;
      }
    }
    public override DataGridViewCell CellTemplate {
      get {
        return base.CellTemplate;
      }
      set 
      {
        // Accepts null, or a cell whose type is RwDataGridViewImageTextListCell<T> or one of its
        // base types. The error names the type argument, for example System.Int32 when T is int.
        if (value != null &&
            !value.GetType().IsAssignableFrom(typeof(RwDataGridViewImageTextListCell<T>))) {
          throw new InvalidCastException("Must be a RwDataGridViewImageTextListCell<" + typeof(T).ToString() + ">");
        }
        base.CellTemplate = value;
      }
    }
    public Padding ImageMargin {
      get {
        return ((RwDataGridViewImageTextListCell<T>)CellTemplate).ImageMargin;
      }
      set 
      {
        ((RwDataGridViewImageTextListCell<T>)base.CellTemplate).ImageMargin = value;
      }
    }
    public bool TextBeforeImage {
      get {
        return ((RwDataGridViewImageTextListCell<T>)CellTemplate).TextBeforeImage;
      }
      set {
        ((RwDataGridViewImageTextListCell<T>)CellTemplate).TextBeforeImage = value;
      }
    }


    /// <summary>
    /// The key is stored both as the dictionary key and as the row's Value; Dictionary.Add throws
    /// ArgumentException for a key already present.
    /// </summary>
    public void DataListInternalAdd(T key, string text, string icon)
    {
      DataListInternal.Add(key, new RwDataGridViewImageTextList_InternalItemRow(key, icon, text));
    }

    /// <summary>
    /// Raises GetCellIconAndText with this column as sender; with no handler, the args keep the
    /// values they were built with.
    /// </summary>
    internal virtual void OnGetCellIconAndText(GetIconAndTextEventArgs e)
    {
      if (GetCellIconAndText != null) GetCellIconAndText(this, e);
    }

  }
}
