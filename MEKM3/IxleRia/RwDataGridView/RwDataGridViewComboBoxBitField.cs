/*
 * Adds a grid combo-box column whose editor lists only the image-combo items that match an integer
 * bit mask taken from the current row. The column forwards BitFieldDataSource and
 * BitFieldPropertyName to its template cell, and Clone carries both to each cell made from that
 * template. When editing begins, the cell reads the mask through GetIntField. GetIntField finds
 * the row's item in the cell's own data source, or else in the grid's. The mask goes to the edit
 * control, which rebuilds its item list from the column's image combo and keeps the selection if
 * that item survives the filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using IxleRia.RwImageCombos;


namespace IxleRia.RwDataGridView
{
  public class RwDataGridViewComboBoxBitFieldColumn : RwDataGridViewComboBoxColumn
  {
    /// <summary>
    /// The base constructor receives a fresh bit-field cell as the template, so by default the
    /// casts in the forwarding properties below succeed.
    /// </summary>
    public RwDataGridViewComboBoxBitFieldColumn(Control Parent) : base(Parent, new RwDataGridViewComboBoxBitFieldCell()) { }
    public override DataGridViewCell CellTemplate
    {
      get { return base.CellTemplate; }
      set
      {
        if (value != null &&
          !value.GetType().IsAssignableFrom(typeof(RwDataGridViewComboBoxBitFieldCell)))
        {
          throw new InvalidCastException("Must be a RwDataGridViewComboBoxBitFieldCell");
        }
        base.CellTemplate = value;
      }
    }
    public object BitFieldDataSource
    {
      // Both properties read and write the template only; cells that already exist keep the values
      // Clone gave them.
      get { return ((RwDataGridViewComboBoxBitFieldCell)CellTemplate).BitFieldDataSource; }
      set { ((RwDataGridViewComboBoxBitFieldCell)CellTemplate).BitFieldDataSource = value; }
    }
    public string BitFieldPropertyName
    {
      get { return ((RwDataGridViewComboBoxBitFieldCell)CellTemplate).BitFieldPropertyName; }
      set { ((RwDataGridViewComboBoxBitFieldCell)CellTemplate).BitFieldPropertyName = value; }
    }
    
  }

  public class RwDataGridViewComboBoxBitFieldCell : RwDataGridViewComboBoxCell
  {
    protected object bitFieldDataSource = null;
    protected string bitFieldPropertyName;
    
    public RwDataGridViewComboBoxBitFieldCell() : base() { }
    /// <summary>
    /// Runs after the base has set up the editor. The row's mask filters the items, and value-0
    /// items are always kept because AddValue_0 is true. Example: items with values 0, 1, 2, 4 and
    /// a mask of 5 leave 0, 1, 4; if the source had index 3 (value 4) selected, the editor selects
    /// index 2. If the source selection was not copied, SelectedIndex1 stays 0, and an empty list
    /// gives -1.
    /// </summary>
    public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
      base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
      RwDataGridViewComboBoxBitFieldEdit TheEditCobmobox = DataGridView.EditingControl as RwDataGridViewComboBoxBitFieldEdit;

      int SelectedIndex1 = 0;
      TheEditCobmobox.CloneFromRwImageCombo(ImageCombo, GetIntField(rowIndex, bitFieldPropertyName), true, ref SelectedIndex1);
      TheEditCobmobox.SelectedIndex = TheEditCobmobox.Items.Count > 0 ? SelectedIndex1 : -1;
    }
    public override Type EditType {
      get { return typeof(RwDataGridViewComboBoxBitFieldEdit);}
    }
    public object BitFieldDataSource
    {
      get
      {
        return bitFieldDataSource;
      }
      set
      {
        bitFieldDataSource = value;
      }
    }
    public string BitFieldPropertyName
    {
      get
      {
        return bitFieldPropertyName;
      }
      set
      {
        bitFieldPropertyName = value;
      }
    }
    public override object Clone() {
      RwDataGridViewComboBoxBitFieldCell c = (RwDataGridViewComboBoxBitFieldCell)base.Clone();
      c.BitFieldDataSource = BitFieldDataSource;
      c.BitFieldPropertyName = BitFieldPropertyName;
      return c;
    }
    /// <summary>
    /// Resolves the list whose items line up with grid rows, and the cell's own BitFieldDataSource
    /// wins. A DataSet yields its first table's DefaultView, an IListSource yields its GetList
    /// result, and anything else is cast to IList. Without its own source, the cell applies the
    /// same rules to the grid's DataSource, where a non-empty DataMember names the DataSet table.
    /// With no grid it returns null.
    /// </summary>
    private IList InnerDataSource()
    {
      if (BitFieldDataSource != null)
      {
        if (BitFieldDataSource is DataSet)
        {
          return ((DataSet)BitFieldDataSource).Tables[0].DefaultView;
        }
        else if (BitFieldDataSource is IListSource)
        {
          return ((IListSource)BitFieldDataSource).GetList();
        }
        return (IList)BitFieldDataSource;
      }
      else
      {
        if (DataGridView == null) return null;
        if (DataGridView.DataSource is DataSet)
        {
          if (DataGridView.DataMember.Length > 0) return ((DataSet)DataGridView.DataSource).Tables[DataGridView.DataMember].DefaultView;
          else return ((DataSet)DataGridView.DataSource).Tables[0].DefaultView;
        }
        else if (DataGridView.DataSource is IListSource) return ((IListSource)DataGridView.DataSource).GetList();
        return (IList)DataGridView.DataSource;
      }
    }

    /// <summary>
    /// Returns the integer stored under FieldName in the bound item of rowNum, or -1 when that
    /// value is null or DBNull. A null item throws ArgumentNullException, and an empty FieldName
    /// throws even when the item is itself a number.
    /// </summary>
    public int GetIntField(int rowNum, string FieldName) 
    {
      object
      o1 = InnerDataSource()[rowNum];

      if (o1 == null)
        throw new ArgumentNullException();

      if (FieldName == "")
      {
        throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");
      }

      object o2;
      // The type tests are exact. A DataRowView is read by column name, and a primitive or Int32
      // item is the value itself. Any other object is read through a public readable property,
      // then through a public field of that name.
      if (o1.GetType() == typeof(DataRowView))
      {
        o2 = ((DataRowView)o1)[FieldName];

      }
      else if (o1.GetType().IsValueType && o1.GetType().IsPrimitive || o1.GetType() == typeof(System.Int32))
      {
        o2 = o1;
      }
      else
      {
        try
        {
          PropertyInfo pi = o1.GetType().GetProperty(FieldName);
          if ((pi != null) && (pi.CanRead))
          {
            o2 = pi.GetValue(o1, null);
          }
          else
          {
            FieldInfo fi = o1.GetType().GetField(FieldName);
            if (fi != null) o2 = fi.GetValue(o1);
            else throw new ArgumentException("No value with that name fount", FieldName);
          }
        }
        catch (Exception e)
        {
          throw e;
        }
      }

      // A null value from a property or field is treated like DBNull.
      if (o2 == null || o2.GetType() == typeof(System.DBNull)) return -1;
      // Convert.ToInt32 also accepts bools and numeric strings; out-of-range or non-numeric values
      // throw from here.
      return System.Convert.ToInt32(o2);
    }

  }


  internal class RwDataGridViewComboBoxBitFieldEdit : RwDataGridViewComboBoxEdit
  {
    /// <summary>
    /// Copies the display settings and the matching items from imageCombo. SelectedIndex changes
    /// only when the source's selected item is copied, and it then receives that item's position in
    /// the new list. Each Value is unboxed as int, so it must hold a boxed Int32.
    /// </summary>
    public void CloneFromRwImageCombo(RwImageCombo imageCombo, int BitFieldFilter, bool AddValue_0, ref int SelectedIndex)
    {
      Items.Clear();

      imgs = imageCombo.CachedImageList;
      Font = imageCombo.Font;
      autoFitImages = imageCombo.AutoFitImages;
      rowMargin = imageCombo.RowMargin;
      imagePadding = imageCombo.ImagePadding;
      MaxDropDownItems = imageCombo.MaxDropDownItems;
      DropDownHeight = imageCombo.DropDownHeight;
      DropDownWidth = imageCombo.DropDownWidth;
      keyPrefix = imageCombo.KeyPrefix;
      keySuffix = imageCombo.KeySuffix;
      keyPrefixMember = imageCombo.KeyPrefixMember;
      keySuffixMember = imageCombo.KeySuffixMember;
      FixedLocation = imageCombo.FixedLocation;

      for (int i = 0; i < imageCombo.Items.Count; i++)
      {
        // With a mask of 0 the second test matches nothing, so only value-0 items remain.
        if (
          (AddValue_0 && (int)imageCombo.Items[i].Value == 0) ||
          (((int)imageCombo.Items[i].Value & BitFieldFilter) > 0)
        )
        {
          Items.Add(imageCombo.Items[i]);
          if (imageCombo.SelectedIndex == i) SelectedIndex = Items.Count - 1;
        }
      }
    }
  }

}
