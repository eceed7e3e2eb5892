using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Reflection;

namespace IxleRia.JaltaTec
{
  /// <summary>
  /// Combo Box with Images. The image index is a Guid that represents an item of the image list.
  /// </summary>
  /// <remarks>
  /// <para>Images can be displayed on left side of the combo box.</para>
  /// <para>Image size does not vary between items. The size is taken from the associated ImageList.</para>
  /// <para>Use the property ImageGuidMember to get or set the images guid.</para>
  /// <para>Use the property SelectedImage to get the SelectedItems Image.</para>
  /// <para>Automatically update size and location to reflect image size: The size of the image determinces the item height.
  /// Vice versa the item height determines the size of the image. use AutoFitImages = true to enable an automatic row height
  /// according to the image size. Increasing or decreasing the row height results in increasing or decreasing used image size.
  /// Use ImageList.ImageSize to change image size to match a given row height.</para>
  /// </remarks>
  [ToolboxBitmap(typeof(AlvaNo), "AlvaNo.bmp")]
  public class AlvaNo : ComboBox
  {
    protected AlvaNoItemCollection ImageComboGuidItems;
    protected ImageList imgs;
    protected bool autoFitImages;
    protected bool indexMode;
    protected string imageGuidMember = "";
    protected int rowMargin = 1;
    protected int imagePadding = 1;
    protected string iconKeyPrefix = "";
    protected string iconKeySuffix = "";

    /// <summary>
    /// Measuring, drawing and the selection properties all go through the wrapped Items collection,
    /// so items stored as plain objects or data rows are still shown with text, value and image.
    /// </summary>
    public AlvaNo()
      : base()
    {
      if (imgs != null && !autoFitImages)
        if (ItemHeight < imgs.ImageSize.Height + 2) ItemHeight = imgs.ImageSize.Height + 2;
      // OwnerDrawVariable makes Windows Forms call OnMeasureItem for each item and OnDrawItem for
      // every item and for the edit area. DropDownList keeps the edit area from taking free text,
      // so it is drawn through OnDrawItem as well.
      DrawMode = DrawMode.OwnerDrawVariable;
      DropDownStyle = ComboBoxStyle.DropDownList;
    }

    protected override void OnCreateControl()
    {
       base.OnCreateControl();
    }

    /// <summary>
    /// Returns the item height without rowMargin. With a 13 px font and 16 px images it returns 16
    /// + 2 = 18. With a 20 px font it returns 20 + 1 = 21.
    /// </summary>
    protected int CalculateItemHeight(Font Font, Graphics Graphics, int Index)
    {
      // When AutoFitImages is set, the current ItemHeight is kept and images are scaled to fit it
      // instead.
      if (autoFitImages) return ItemHeight;
      int textheight;
      try
      {
        Font itemfont = Items[Index].Font;
        if (itemfont != null)
          textheight = (int)itemfont.GetHeight(Graphics);
        else
          textheight = (int)Font.GetHeight(Graphics);
      }
      catch (Exception)
      {
        textheight = (int)Font.GetHeight(Graphics);
      }
      if (imgs != null && !autoFitImages)
      {
        if (textheight > imgs.ImageSize.Height)
          return textheight + 1;
        else return imgs.ImageSize.Height + 2;
      }
      else return textheight + 1;
    }

    /// <summary>
    /// Overload used by property setters where no Graphics or item is at hand; it only looks at the
    /// control font.
    /// </summary>
    protected int CalculateItemHeight()
    {
      if (autoFitImages) return ItemHeight;
      int textheight = (int)Font.GetHeight();
      if (imgs != null && !autoFitImages)
      {
        if (textheight > imgs.ImageSize.Height)
          return textheight + 1;
        else return imgs.ImageSize.Height + 2;
      }
      else return textheight + 1;
    }

    /// <summary>
    /// Indicates if the SelectedImageGuid changed. This includes also changes in SelectedItem
    /// </summary>
    [Category("Action")]
    [Description("Occurs on property change")]
    public event EventHandler SelectedImageGuidChanged;
    /// <summary>
    /// Heaves the SelectedImageGuidChanged event
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected virtual void OnSelectedImageGuidChanged(EventArgs e)
    {
      if (SelectedImageGuidChanged != null) SelectedImageGuidChanged(this, e);
    }

    /// <summary>
    /// Indicates if the ImageGuidMember changed.
    /// </summary>
    [Category("Action")]
    [Description("Occurs on property change")]
    public event EventHandler ImageGuidMemberChanged;
    /// <summary>
    /// Heaves the ImageGuidMemerChanged event.
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected virtual void OnImageGuidMemberChanged(EventArgs e)
    {
      // Dropping the cached collection creates a new wrapper on next access. Wrapped items read
      // the member names each time they are read anyway.
      ImageComboGuidItems = null;
      if (ImageGuidMemberChanged != null) ImageGuidMemberChanged(this, e);
      // The selected item's image may differ under the new member, so listeners are told as if the
      // selection had changed.
      if (SelectedIndex != -1)
      {
        OnSelectedItemChanged(e);
        OnSelectedIndexChanged(e);
        OnSelectedImageGuidChanged(e);
      }
    }

    /// <summary>
    /// The combobox is in IndexMode if this property is set and no ValueMember is used in data bound mode.
    /// </summary>
    [Description("gets or stes the IndexMode. In IndexMode, the Value property is replaced by index.")]
    public bool IndexMode
    {
      get
      {
        // A bound source with a ValueMember always switches IndexMode off, whatever was set.
        if (DataSource != null && ValueMember != null && ValueMember.Length > 0) return false;
        else return indexMode;
      }
      set
      {
        indexMode = value;
      }
    }

    /// <summary>
    /// Set it to the property name in the bound data object used for the image guid property.
    /// </summary>
    /// <remarks>
    /// Only use it in data bound mode!
    /// </remarks>
    public string ImageGuidMember
    {
      get { return imageGuidMember; }
      // Null is stored as "" because the Items indexer tests the member name's Length.
      set { imageGuidMember = value == null ? "" : value;  OnImageGuidMemberChanged(new EventArgs()); }
    }

    /// <summary>
    /// Gets or sets the image list to use. This List is the source of all images used in this combo box.
    /// </summary>
    public ImageList ImageList
    {
      get { return imgs; }
      set
      {
        imgs = value;
        int newItemHeight = CalculateItemHeight();
        // Assigning ItemHeight only when it differs avoids a needless relayout.
        if (newItemHeight != ItemHeight) ItemHeight = newItemHeight;
      }
    }

    /// <summary>
    /// gets or sets automatic row height. If not set the item height is determined by the image size.
    /// </summary>
    public bool AutoFitImages
    {
      get { return autoFitImages; }
      set
      {
        autoFitImages = value;
        int itemHeight = CalculateItemHeight();
        if (itemHeight != ItemHeight) ItemHeight = itemHeight;
      }
    }

    /// <summary>
    /// gets or sets row margin. This is the vertical space above and below the item text.
    /// </summary>
    public int RowMargin
    {
      get { return rowMargin; }
      set { rowMargin = value; }
    }

    /// <summary>
    /// gets or sets Image padding. this is the space above and below the image. If AutoFitImages is set, the image size is
    /// calculated as the row height minus the image padding.
    /// </summary>
    public int ImagePadding
    {
      get { return imagePadding; }
      set { imagePadding = value; }
    }

    public string IconKeyPrefix
    {
      get { return iconKeyPrefix; }
      set { iconKeyPrefix = value; Invalidate(); }
    }

    public string IconKeySuffix
    {
      get { return iconKeySuffix; }
      set { iconKeySuffix = value; Invalidate(); }
    }

    string GetIconKey(Guid guid)
    {
      string prefix = iconKeyPrefix == null ? "" : iconKeyPrefix;
      string suffix = iconKeySuffix == null ? "" : iconKeySuffix;
      // Key example: prefix "ico_", no suffix and a guid give "ico_" followed by the guid's
      // 36-character hyphenated form. ImageList keys must be stored in that same form.
      string iconKey = prefix + guid.ToString() + suffix;
      return iconKey;
    }

    /// <summary>
    /// gets the SelectedImage of the selected item. Null if no item selected.
    /// </summary>
    public Image SelectedImage
    {
      // Any exception, including no selection or no ImageList, yields null rather than an error.
      get { try { string iconKey = GetIconKey(SelectedItem.ImageGuid); if (ImageList.Images.ContainsKey(iconKey)) return ImageList.Images[iconKey]; else return null; } catch (Exception) { return null; } }
    }

    /// <summary>
    /// Prevents the mouse wheel from changing the selection while the drop down menu is closed.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseWheel(MouseEventArgs e)
    {
      // While the list is closed the wheel is marked handled and the base handler is not called,
      // so the selection never moves. Focus goes to the parent so further wheel input lands there.
      if (!DroppedDown)
      {
        ((HandledMouseEventArgs)e).Handled = true;
        if (Parent != null)
          Parent.Focus();
      }
    }

    /// <summary>
    /// Gets or sets the DisplayMember. This used if the combo items are bound to a database.
    /// </summary>
    public new string DisplayMember
    {
      get
      {
        return base.DisplayMember;
      }
      set
      {
        ImageComboGuidItems = null;
        base.DisplayMember = value;
      }
    }

    /// <summary>
    /// Gets or sets the ValueMember. This used if the combo items are bound to a database.
    /// </summary>
    public new string ValueMember
    {
      get
      {
        return base.ValueMember;
      }
      set
      {
        ImageComboGuidItems = null;
        base.ValueMember = value;
      }
    }

    IBindingList bindingList;
    DataTable dataTable;

    /// <summary>
    /// The data source for the combo items. This can be a database.
    /// </summary>
    public new object DataSource
    {
      get { return base.DataSource; }
      set
      {
        // Both references are cleared first so that only the current source type is tracked.
        if (bindingList != null)
          bindingList.ListChanged -= new ListChangedEventHandler(bindingList_ListChanged);
        if (dataTable != null)
          dataTable.RowChanged -= new DataRowChangeEventHandler(dataTable_RowChanged);
        bindingList = null;
        dataTable = null;
        ImageComboGuidItems = null;
        if (value != null)
        {
          if (value is IBindingList)
          {
            bindingList = (IBindingList)value;
            // List changes trigger DataChanged, which repaints the control.
            bindingList.ListChanged += new ListChangedEventHandler(bindingList_ListChanged);
          }
          else if (value is DataTable)
          {
            dataTable = (DataTable)value;
            // DataTable is not an IBindingList, so row changes are watched separately.
            dataTable.RowChanged += new DataRowChangeEventHandler(dataTable_RowChanged);
          }
        }
        // The base assignment comes after the cache reset so the next Items access wraps the new
        // item list.
        base.DataSource = value;
      }
    }

    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);
      // Repaints when the control is put on another parent.
      OnDataChanged(new EventArgs());
    }

    /// <summary>
    /// Indicates data changed in databound mode
    /// </summary>
    public event EventHandler DataChanged;
    /// <summary>
    /// Heaves DataChanged event
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected virtual void OnDataChanged(EventArgs e)
    {
      Invalidate();
      if (DataChanged != null) DataChanged(this, e);
    }

    private void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
    {
      // When the selection is a row, only a change to that row repaints. Otherwise every row
      // change does.
      if (base.SelectedItem is DataRowView)
      {
        if (e.Row == ((DataRowView)base.SelectedItem).Row) OnDataChanged(new EventArgs());
      }
      else OnDataChanged(new EventArgs());
    }

    private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
    {
      OnDataChanged(new EventArgs());
    }

    /// <summary>
    /// Control items
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new AlvaNoItemCollection Items
    {
      get 
      { 
        if (ImageComboGuidItems == null)
          ImageComboGuidItems = new AlvaNoItemCollection(this, base.Items);
        return ImageComboGuidItems;
      }
    }

    /// <summary>
    /// gets the selected item.
    /// </summary>
    [Description("gets or sets the selected item")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual AlvaNoItem SelectedItem
    {
      get
      {
        // The bounds check keeps SelectedIndex -1 or a stale index from throwing, and null is
        // returned instead.
        if (SelectedIndex >= 0 && SelectedIndex < Items.Count)
          return Items[SelectedIndex];
        else return null;
      }
      set
      {
        base.SelectedItem = value;
      }
    }

    /// <summary>
    /// gets or sets the selected items value, not available in IndexMode!
    /// </summary>
    [Description("gets the Value of the selected item or sets the selected item")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual Guid SelectedValue
    {
      get
      {
        // Reading with no selection throws rather than returning an empty guid.
        if (SelectedItem == null) throw new NullReferenceException("No Item selected! Value is not valid");
        if (IndexMode) throw new NotSupportedException("Not supported in IndexMode");
        return SelectedItem.ValueGuid;
      }
      set
      {
        if (IndexMode) throw new NotSupportedException("Not supported in IndexMode");
        // FindValue returns the first match, so with duplicate values the earliest item is
        // selected.
        int i = Items.FindValue(value);
        if (i >= 0 && i < Items.Count)
          SelectedIndex = i;
        else throw new IndexOutOfRangeException("No such value in list! Value '" + value.ToString() + "' not found");
      }
    }

    /// <summary>
    /// gets or sets the SelectedItems Text property.
    /// </summary>
    [Description("gets the Text of the selected item or sets the selected item")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SelectedText
    {
      get
      {
        try
        {
          return SelectedItem.Text;
        }
        catch (NullReferenceException)
        {
          throw new NullReferenceException("No Item selected! Text is not valid");
        }
      }
      set
      {
        // Text comparison is exact and case-sensitive; the first matching item wins.
        int i = Items.FindText(value);
        if (i != -1)
          SelectedIndex = i;
        else throw new IndexOutOfRangeException("No such value in list! Text '" + value + "' not found");
      }
    }

    /// <summary>
    /// Not Implemented!
    /// </summary>
    [Obsolete("Not implemented")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new bool Sorted
    {
      get
      {
        return false;
      }
      set
      {
        // The base list is always kept unsorted; use Sort() instead.
        base.Sorted = false;
      }
    }

    /// <summary>
    /// Sorts the items in the combo box. Preserves description text and value.
    /// </summary>
    /// <exception cref="System.NotSupportedException">not supported in data bound mode!</exception>
    public void Sort()
    {
      if (DataSource != null) throw new NotSupportedException("Sorting is not supported while control is bouned to a database! Use database sort functions instead.");
      // The selection is saved by text in IndexMode and by value otherwise, and restored after
      // sorting. With duplicates the first match after the sort is chosen.
      if (IndexMode)
      {
        if (SelectedIndex != -1)
        {
          string text = SelectedText;
          Items.Sort();
          SelectedText = text;
        }
        else Items.Sort(); 
      }
      else
      {
        if (SelectedIndex != -1)
        {
          Guid value = SelectedValue;
          Items.Sort();
          SelectedValue = value;
        }
        else Items.Sort();
      }
    }

    /// <summary>
    /// Use Font property to adjust item height. If AutoFitImages is true ths height is overwritten according to image size.
    /// </summary>
    public new Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
 	      base.Font = value;
        // Item height follows the new font; with AutoFitImages it stays at the current ItemHeight.
        ItemHeight = CalculateItemHeight();
      }
    }

    /// <summary>
    /// calculates the row height!
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMeasureItem(MeasureItemEventArgs e)
    {
      // Example: item height 18 with rowMargin 1 gives a row of 18 + 2 = 20.
      e.ItemHeight = CalculateItemHeight(Font, e.Graphics, e.Index) + rowMargin * 2;
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      e.DrawBackground();
      e.DrawFocusRectangle();
      // Index -1 is the edit area with no item selected, so the control Text is drawn.
      if (e.Index < 0)
      {
        Brush b;
        // Disabled controls draw text in the system grey text brush.
        if (Enabled) b = new SolidBrush(e.ForeColor);
        else b = SystemBrushes.GrayText;
        int textheight = (int)e.Font.GetHeight(e.Graphics) + 1;
        if (imgs == null)
        {
          e.Graphics.DrawString(Text, e.Font, b, e.Bounds.Left, e.Bounds.Top);
        }
        else
        {
          int imagesize;
          if (autoFitImages)
            imagesize = ItemHeight - imagePadding * 2;
          else imagesize = imgs.ImageSize.Height;
          if (textheight < e.Bounds.Height)
            e.Graphics.DrawString(Text, e.Font, b, e.Bounds.Left + imagesize + 1, e.Bounds.Top + (e.Bounds.Height - textheight) / 2);
          else e.Graphics.DrawString(Text, e.Font, b, e.Bounds.Left + imagesize + 1, e.Bounds.Top);
        }
        if (b != SystemBrushes.GrayText) b.Dispose();
      }
      else
      {
        AlvaNoItem item = Items[e.Index];
        Color c = item.ForeColor;
        // An empty item color falls back to the state's fore color, which already reflects
        // selection highlighting.
        Color foreC = c.IsEmpty == true ? e.ForeColor : item.ForeColor;
        Font itemFont = item.Font == null ? e.Font : item.Font;
        int textheight = (int)itemFont.GetHeight(e.Graphics) + 1;
        Brush b;
        if (Enabled == true)
          b = new SolidBrush(foreC);
        else b = SystemBrushes.GrayText;
        if (imgs == null)
        {
          if (textheight < e.Bounds.Height)
            e.Graphics.DrawString(item.Text, itemFont, b, e.Bounds.Left, e.Bounds.Top + (e.Bounds.Height - textheight) / 2);
          else e.Graphics.DrawString(item.Text, itemFont, b, e.Bounds.Left, e.Bounds.Top);
        }
        else
        {
          int imagesize;
          if (autoFitImages) imagesize = ItemHeight - imagePadding * 2;
          else imagesize = imgs.ImageSize.Height;
          Image image = null;
          string iconKey = GetIconKey(item.ImageGuid);
          // A missing key or a failing lookup just leaves the item without an image.
          try
          {
            if (imgs.Images.ContainsKey(iconKey))
              image = imgs.Images[iconKey];
          }
          catch (Exception)
          {
            image = null;
          }
          if (image != null)
          {
            // In the edit area the image is shrunk to the available height so it is not clipped.
            if ((e.State & DrawItemState.ComboBoxEdit) != 0)
            {
              if (imagesize > e.Bounds.Height)
                imagesize = e.Bounds.Height;
            }
            Rectangle bounds;
            // Vertical centering example: bounds height 20 and image 16 put the image 2 px below
            // the top.
            if (imagesize < e.Bounds.Height)
              bounds = new Rectangle(e.Bounds.Left, e.Bounds.Top + (e.Bounds.Height - imagesize) / 2, imagesize, imagesize);
            else bounds = new Rectangle(e.Bounds.Left, e.Bounds.Top, imagesize, imagesize);
            if (Enabled == false)
            {
             // The image is first drawn onto a window-colored bitmap so transparent parts do not
             // turn dark in the grey pass.
             Bitmap bmp = new Bitmap(imagesize, imagesize);
              using (Graphics g = Graphics.FromImage(bmp))
              {
                g.FillRectangle(SystemBrushes.Window, 0, 0, imagesize, imagesize);
                g.DrawImage(image, 0, 0, imagesize, imagesize);
              }
              System.Drawing.Imaging.ImageAttributes att = new System.Drawing.Imaging.ImageAttributes();
              // Output is limited to the K (black) channel, giving a grey image; gamma 0.65
              // lightens it to look disabled.
              att.SetOutputChannel(System.Drawing.Imaging.ColorChannelFlag.ColorChannelK);
              att.SetGamma(0.65F);
              e.Graphics.DrawImage(bmp, bounds, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, att);
              bmp.Dispose();
            }
            else
              e.Graphics.DrawImage(image, bounds.Left, bounds.Top, imagesize, imagesize);
          }
          // The text offset uses the image size even when the item has no image, so all texts
          // start in the same column.
          if (textheight < e.Bounds.Height)
            e.Graphics.DrawString(item.Text, itemFont, b, e.Bounds.Left + imagesize, e.Bounds.Top + (e.Bounds.Height - textheight) / 2);
          else e.Graphics.DrawString(item.Text, itemFont, b, e.Bounds.Left + imagesize, e.Bounds.Top);
        }
        if (b != SystemBrushes.GrayText) b.Dispose();
      }
      // The base call raises DrawItem after the default painting, so handlers can draw on top.
      base.OnDrawItem(e);
    }

    /// <summary>
    /// Represents a collection of <codeAlvaNoItem</code> items.
    /// </summary>
    public class AlvaNoItemCollection : System.Collections.Generic.IList<AlvaNoItem>
    {
      /// <summary>
      /// Wraps the base ObjectCollection without copying, so every change goes straight to the
      /// combo box.
      /// </summary>
      ComboBox.ObjectCollection Items;
      AlvaNo Owner;

      public AlvaNoItemCollection(AlvaNo owner, ComboBox.ObjectCollection objectCollection)
      {
        Owner = owner;
        Items = objectCollection;
      }

      /// <summary>
      /// Adds a AlvaNoItem to the collection.
      /// </summary>
      /// <param name="item">New Item.</param>
      /// <returns>The added item.</returns>
      public AlvaNoItem Add(AlvaNoItem item)
      {
        Items.Add(item);
        return item;
      }

      void System.Collections.Generic.ICollection<AlvaNoItem>.Add(AlvaNoItem item)
      {
        Items.Add(item);
      }

      /// <summary>
      /// Adds a new AlvaNoItem to the collection.
      /// </summary>
      /// <param name="Text">Item text.</param>
      /// <returns>The added item.</returns>
      public AlvaNoItem Add(string Text)
      {
        AlvaNoItem item = new AlvaNoItem(Text);
        Items.Add(item);
        return item;
      }

      /// <summary>
      /// Adds a new AlvaNoItem to the collection.
      /// </summary>
      /// <param name="ValueGuid">Item's associated value.</param>
      /// <param name="Text">Item text.</param>
      /// <returns>The added item.</returns>
      public AlvaNoItem Add(Guid ValueGuid, string Text)
      {
        AlvaNoItem item = new AlvaNoItem(ValueGuid, Text);
        Items.Add(item);
        return item;
      }

      /// <summary>
      /// Adds a new AlvaNoItem to the collection.
      /// </summary>
      /// <param name="Text">Item text.</param>
      /// <param name="ImageGuid">Item's associated image guid.</param>
      /// <returns>The added item.</returns>
      public AlvaNoItem Add(string Text, Guid ImageGuid)
      {
        AlvaNoItem item = new AlvaNoItem(Text, ImageGuid);
        Items.Add(item);
        return item;
      }

      /// <summary>
      /// Adds a new AlvaNoItem to the collection.
      /// </summary>
      /// <param name="ValueGuid">Item's associated value.</param>
      /// <param name="Text">Item text.</param>
      /// <param name="ImageGuid">Item's associated image guid.</param>
      /// <returns>The added item.</returns>
      public AlvaNoItem Add(Guid ValueGuid, string Text, Guid ImageGuid)
      {
        AlvaNoItem item = new AlvaNoItem(ValueGuid, Text, ImageGuid);
        Items.Add(item);
        return item;
      }

      /// <summary>
      /// Adds an array of <codeAlvaNoItem</code> items to the collection.
      /// </summary>
      /// <param name="items">Array of items to add to the collection.</param>
      public void AddRange(AlvaNoItem[] items)
      {
        Items.AddRange(items);
      }

      /// <summary>
      /// Removes all items from the collection.
      /// </summary>
      public void Clear()
      {
        Items.Clear();
      }

      /// <summary>
      /// Determines if an item exists in the collection.
      /// </summary>
      /// <param name="item"><codeAlvaNoItem</code> to search for in the collection.</param>
      /// <returns></returns>
      public bool Contains(AlvaNoItem item)
      {
        return Items.Contains(item);
      }

      public void CopyTo(AlvaNoItem[] destination, int arrayIndex)
      {
        Items.CopyTo(destination, arrayIndex);
      }

      /// <summary>
      /// Unlike the array overload, this adds clones, so the destination gets separate item
      /// instances.
      /// </summary>
      public void CopyTo(AlvaNoItemCollection destination)
      {
        foreach (AlvaNoItem item in Items)
        {
          destination.Add((AlvaNoItem)item.Clone());
        }
      }

      /// <summary>
      /// Get's the number of items in the collection.
      /// </summary>
      public int Count
      {
        get
        {
          return Items.Count;
        }
      }

      /// <summary>
      /// Enumerates through the indexer, so bound rows and plain objects come back wrapped as
      /// items.
      /// </summary>
      public System.Collections.Generic.IEnumerator<AlvaNoItem> GetEnumerator()
      {
        for (int i = 0; i < Items.Count; i++)
          yield return this[i];
 	    }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
        return this.GetEnumerator();
      }

      /// <summary>
      /// Linear search that returns the first index with that value, or -1.
      /// </summary>
      public int FindValue(Guid valueGuid)
      {
        for (int i = 0; i < Items.Count; i++)
          if (this[i].ValueGuid == valueGuid)
            return i;
        return -1;
      }

      public int FindText(string text)
      {
        for (int i = 0; i < Items.Count; i++)
          if (this[i].Text == text)
            return i;
        return -1;
      }

      /// <summary>
      /// Indicates the index of <codeAlvaNoItem</code> in the collection.
      /// </summary>
      /// <param name="item">Item to get the index of.</param>
      /// <returns>The items index, -1 if not found.</returns>
      public int IndexOf(AlvaNoItem item)
      {
        return Items.IndexOf(item);
      }

      /// <summary>
      /// Inserts an <codeAlvaNoItem</code> into the collection.
      /// </summary>
      /// <param name="index">Index to insert <codeAlvaNoItem</code> at.</param>
      /// <param name="item"><codeAlvaNoItem</code> to insert.</param>
      public void Insert(int index, AlvaNoItem item)
      {
        Items.Insert(index, item);
      }

      /// <summary>
      /// Indicates if the collections is read only.
      /// </summary>
      public bool IsReadOnly
      {
        get
        {
          return Items.IsReadOnly;
        }
      }

      public AlvaNoItem this[Guid valueGuid]
      {
        get
        {
          // A value that is not found reads as null; assigning to it throws ArgumentException.
          int index = FindValue(valueGuid);
          if (index == -1)
            return null;
          return this[index];
        }
        set
        {
          int index = FindValue(valueGuid);
          if (index == -1)
            throw new ArgumentException("Guid not fount", "valueGuid");
          this[index] = value;
        }
      }

      /// <summary>
      /// Indexer to get or set items within this collection using array notation.
      /// </summary>
      public AlvaNoItem this[int index]
      {
        get
        {
          object o = Items[index];
          if (o.GetType() == typeof(AlvaNoItem))
          {
            ((AlvaNoItem)o).Index = index;
            // A stored AlvaNoItem is returned as the same instance, and its Index is overwritten
            // with the position it was read from.
            return (AlvaNoItem)o;
          }

          // Any other stored object is wrapped in a new item on every read, so changes made to the
          // returned item are not kept in the list.
          AlvaNoItem item = new AlvaNoItem();
          item.Index = index;
          if (o.GetType() == typeof(DataRowView))
          {
            DataRowView row = (DataRowView)o;
            if (Owner.DisplayMember.Length != 0)
              item.Text = row[Owner.DisplayMember].ToString();
            if (Owner.ValueMember.Length != 0)
              item.ValueGuid = (Guid)row[Owner.ValueMember];
            if (Owner.imageGuidMember.Length != 0)
              item.ImageGuid = (Guid)row[Owner.imageGuidMember];
            return item;
          }
          // Primitives and strings carry no members, so they only supply text and keep the default
          // value and image guid.
          if ((o.GetType().IsValueType && o.GetType().IsPrimitive) || o.GetType() == typeof(string))
          {
            item.Text = o.ToString();
            return item;
          }
          try
          {
            if (Owner.DisplayMember.Length != 0)
            {
              // A readable property is tried first and a public field second; if neither exists
              // the read throws ArgumentException.
              PropertyInfo pi = o.GetType().GetProperty(Owner.DisplayMember);
              if (pi != null && pi.CanRead == true)
              {
                item.Text = pi.GetValue(o, null).ToString();
              }
              else
              {
                FieldInfo fi = o.GetType().GetField(Owner.DisplayMember);
                if (fi != null)
                {
                  item.Text = fi.GetValue(o).ToString();
                }
                else throw new ArgumentException("No value with that name fount", Owner.DisplayMember);
              }
            }
            if (Owner.ValueMember.Length != 0)
            {
              PropertyInfo pi = o.GetType().GetProperty(Owner.ValueMember);
              if (pi != null && pi.CanRead == true)
              {
                item.ValueGuid = (Guid)pi.GetValue(o, null);
              }
              else
              {
                FieldInfo fi = o.GetType().GetField(Owner.ValueMember);
                if (fi != null)
                {
                  item.ValueGuid = (Guid)fi.GetValue(o);
                }
                else throw new ArgumentException("No value with that name fount", Owner.ValueMember);
              }
            }
            if (Owner.imageGuidMember.Length != 0)
            {
              PropertyInfo pi = o.GetType().GetProperty(Owner.imageGuidMember);
              if (pi != null && pi.CanRead == true)
              {
                item.ImageGuid = (Guid)pi.GetValue(o, null);
              }
              else
              {
                FieldInfo fi = o.GetType().GetField(Owner.imageGuidMember);
                if (fi != null)
                {
                  item.ImageGuid = (Guid)fi.GetValue(o);
                }
                else throw new ArgumentException("No value with that name fount", Owner.imageGuidMember);
              }
            }
          }
          catch (Exception ex)
          {
            // Rethrowing with "throw ex" resets the exception's stack trace to this line.
            throw ex;
          }

          return item;
        }
        set
        {
          Items[index] = value;
        }
      }

      /// <summary>
      /// Removes an <codeAlvaNoItem</code> from the collection.
      /// </summary>
      /// <param name="item"><codeAlvaNoItem</code> to remove.</param>
      /// <returns></returns>
      public bool Remove(AlvaNoItem item)
      {
        // The result is true only when no equal item remains, so it is false if a duplicate is
        // still in the list.
        Items.Remove(item);
        return !Items.Contains(item);
      }

      /// <summary>
      /// Removes an <codeAlvaNoItem</code> at a specified index.
      /// </summary>
      /// <param name="index">Index of item to remove.</param>
      public void RemoveAt(int index)
      {
        Items.RemoveAt(index);
      }

      public void Sort()
      {
        // BeginUpdate and EndUpdate keep the control from repainting while the list is cleared and
        // refilled.
        Owner.BeginUpdate();
        ArrayList list = new ArrayList(Items);
        // ArrayList.Sort uses each item's IComparable and throws InvalidOperationException when
        // items cannot be compared.
        list.Sort();
        Items.Clear();
        foreach (object o in list)
          Items.Add(o);
        Owner.EndUpdate();
      }

    }

  }
}
