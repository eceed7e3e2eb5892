/*
 * Implements an owner-drawn, non-editable combo box that paints an image before each entry's text
 * and exposes its entries as RwImageComboItem objects. Entries may be stored as RwImageComboItem,
 * bound DataRowView rows, primitives, strings or other objects. The nested collection's indexer
 * turns each one into an item on every read, taking text, value, image index and key prefix and
 * suffix from the configured members by column lookup or reflection. Drawing and SelectedImage
 * then find the image either by number or by a string key built from prefix, image index and
 * suffix. Setters that change these members drop the cached wrapper or recompute row height, and
 * change events from a bound list or table trigger a repaint and DataChanged.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

namespace IxleRia.RwImageCombos
{
    /// <summary>
    /// RwImageCombo provide a combopox with images
    /// </summary>
    [
        ToolboxBitmap(typeof(RwImageCombo),  "RwImageCombo.bmp")
    ]
    public class RwImageCombo : ComboBox
    {

        /// <summary>
        /// Drawn in place of the plain control text when no item is selected (draw index below
        /// zero); while null, OnDrawItem paints Text instead.
        /// </summary>
        public RwImageComboItem NullItem = null;
        
        /// <summary>
        /// Wrapper over base.Items, created lazily by the Items property; setters that change bound
        /// members set it to null so the next read builds a new one.
        /// </summary>
        protected RwImageComboItemCollection ImageComboItems = null;

        /// <summary>
        /// Cache around the list assigned through ImageList; null means no images, so rows are text
        /// only and row height ignores image size.
        /// </summary>
        protected CachedImageList imgs = null;
        /// <summary>
        /// When true, images are scaled to the text height instead of keeping the image list size,
        /// and image height no longer raises the row height.
        /// </summary>
        protected bool autoFitImages = false;

        /// <summary>
        /// Name of the column, property or field on each entry that supplies the item's ImageIndex;
        /// empty means none is read.
        /// </summary>
        protected string imageIndexMember = "";
        /// <summary>
        /// Names of the members that supply each entry's key prefix or suffix; a bool value picks
        /// between KeyPrefix and KeyPrefixNot (or the suffix pair), and any other value is used as
        /// text.
        /// </summary>
        protected string keyPrefixMember = "";
        protected string keySuffixMember = "";

        /// <summary>
        /// Fixed prefix and suffix used when the matching member is empty or holds true; any
        /// non-empty key setting switches image lookup from number to string key.
        /// </summary>
        protected string keyPrefix = "";
        protected string keySuffix = "";

        /// <summary>
        /// Prefix and suffix used instead when the matching member holds false.
        /// </summary>
        protected string keyPrefixNot = "";
        protected string keySuffixNot = "";

        /// <summary>
        /// Pixel spacing: textMargin is added above and below the font height when rows are
        /// measured, while rowMargin and imagePadding only change the scaled image width under
        /// AutoFitImages.
        /// </summary>
        protected int rowMargin = 1;
        protected int textMargin = 1;
        protected int imagePadding = 1;

        /// <summary>
        /// Backing value for IndexMode; ignored while the control is bound with a ValueMember.
        /// </summary>
        protected bool indexMode = false;

        /// <summary>
        /// Location the control is moved to whenever its list drops down; the default (0,0) turns
        /// the move off, so the origin itself cannot serve as a fixed spot.
        /// </summary>
        public Point FixedLocation = new Point(0, 0);

        /// <summary>
        /// ImageIndexMemberChanged fires from any key or image member setter,
        /// SelectedImageIndexChanged follows it when an item is selected, and DataChanged fires on
        /// parent changes and on notifications from the bound list or table.
        /// </summary>
        public event EventHandler ImageIndexMemberChanged;
        public event EventHandler SelectedImageIndexChanged;
        public event EventHandler DataChanged;

        public RwImageCombo()
        {
            if (imgs != null && !autoFitImages)
            {
                if (this.ItemHeight < imgs.ImageSize.Height + 2)
                {
                    this.ItemHeight = imgs.ImageSize.Height + 2;
                }
            }

            // Variable owner drawing routes every row through OnMeasureItem and OnDrawItem, and
            // DropDownList makes the edit part show the drawn selected item rather than an
            // editable text box.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.DropDownStyle = ComboBoxStyle.DropDownList;

            // Unsubscribing on dispose keeps a bound list or table that outlives the control from
            // calling back into it.
            this.Disposed += new EventHandler(RwImageCombo_Disposed);

        }

        /// <summary>
        /// Detaches the change handlers attached by the DataSource setter; each detach has its own
        /// try block with exceptions swallowed, so a failure in one does not stop the other.
        /// </summary>
        void RwImageCombo_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (bindingList != null)
                {
                    bindingList.ListChanged -= new ListChangedEventHandler(bindingList_ListChanged);
                }
            }
            catch { }

            try
            {
                if (dataTable != null)
                {
                    dataTable.RowChanged -= new DataRowChangeEventHandler(dataTable_RowChanged);
                }
            }
            catch { }

        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

        }

        /// <summary>
        /// Height for one drop-down row: the item's own font height if it has one, else the control
        /// font, plus textMargin above and below, plus 2; with images and no auto-fit, the image
        /// height plus 2 is used when larger. Example: 13 px font, textMargin 1 and 16 px images
        /// give max(15, 16) + 2 = 18; with AutoFitImages it gives 17.
        /// </summary>
        protected int CalculateItemHeight(Font Font, Graphics Graphics, int Index)
        {
            int h;
            int sep = 0;

            // Index -1 (the edit part) or any failure reading the item lands in the catch and
            // falls back on the control font.
            try
            {
                Font f = Items[Index].Font;
                if (f != null)
                {
                    h = (int)f.GetHeight(Graphics);
                }
                else
                {
                    h = (int) Font.GetHeight(Graphics);
                }
            }
            catch (Exception)
            {
                h = (int)Font.GetHeight(Graphics);
                
            }
            h = h + 2 * textMargin;
            sep = 0;

            if (imgs != null && !autoFitImages)
            {
                if (h > imgs.ImageSize.Height)
                {
                    return h + 2 + sep;
                }
                else
                {
                    return imgs.ImageSize.Height + 2 + sep;
                }
            }
            else
            {
                return h + 2 + sep;
            }


        }

        /// <summary>
        /// Same rule as the per-item overload but always with the control font and no item font,
        /// giving one height for the whole control; the ItemHeight setter also uses it to size the
        /// control itself.
        /// </summary>
        protected int CalculateItemHeight()
        {
            int h;

            h = (int)Font.GetHeight();
            h = h + 2 * textMargin;

            if (imgs != null && !autoFitImages)
            {
                if (h > imgs.ImageSize.Height)
                {
                    return h + 2;
                }
                else
                {
                    return imgs.ImageSize.Height + 2;
                }
            }
            else
            {
                return h + 2;
            }
        }

        /// <summary>
        /// Raises SelectedImageIndexChanged only if someone has subscribed.
        /// </summary>
        protected virtual void OnSelectedImageIndexChanged(EventArgs e)
        {
            if (SelectedImageIndexChanged != null)
            {
                this.SelectedImageIndexChanged(this, e);
            }
        }

        /// <summary>
        /// Dropping ImageComboItems makes the next Items read build a new wrapper. With an item
        /// selected, the selection events are raised again so listeners reread its text, value and
        /// image even though the index did not change.
        /// </summary>
        protected virtual void OnImageIndexMemberChanged(EventArgs e)
        {
            ImageComboItems = null;
            if (ImageIndexMemberChanged != null)
            {
                this.ImageIndexMemberChanged(this, e);
            }
            if (this.SelectedIndex != -1)
            {
                this.OnSelectedItemChanged(e);
                this.OnSelectedIndexChanged(e);
                this.OnSelectedImageIndexChanged(e);

            }

        }

        /// <summary>
        /// In index mode an entry's position serves as its value: SelectedValue returns
        /// SelectedIndex, ContainsValue accepts only an int in range, and the indexer writes the
        /// position into stored RwImageComboItem values.
        /// </summary>
        [
        Description("gets or stes the IndexMode. In IndexMode, the Value property is replaced by index.")
        ]
        public bool IndexMode
        {
            get { 
                if(DataSource != null && ValueMember != null && ValueMember.Length > 0) {
                    return false; // when we bind to a value member, value mode is sure
                }
                return this.indexMode; 

            }
            set { this.indexMode = value; }
        }

        public string ImageIndexMember
        {
            get { return imageIndexMember; }
            set
            {
                // Null is stored as an empty string so the Length checks in drawing and in the
                // indexer see a string.
                imageIndexMember = (value == null) ? "" : value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Changing which member supplies the prefix or suffix goes through
        /// OnImageIndexMemberChanged, so the wrapper is rebuilt and selection listeners see the new
        /// keys.
        /// </summary>
        public string KeyPrefixMember
        {
            get { return keyPrefixMember; }
            set
            {
                keyPrefixMember= (value == null) ? "" : value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }

        public string KeySuffixMember
        {
            get { return keySuffixMember; }
            set
            {
                keySuffixMember = (value == null) ? "" : value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Stored as given and announced through OnImageIndexMemberChanged like the member setters;
        /// a non-empty value switches image lookup to string keys.
        /// </summary>
        public string KeyPrefix
        {
            get
            {
                return keyPrefix;
            }
            set
            {
                keyPrefix = value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }
        public string KeySuffix
        {
            get
            {
                return keySuffix;
            }
            set
            {
                keySuffix = value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Used only when the prefix member yields false for an entry; setting it non-empty also
        /// counts as a key setting for image lookup.
        /// </summary>
        public string KeyPrefixNot
        {
            get
            {
                return keyPrefixNot;
            }
            set
            {
                keyPrefixNot = value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }
        public string KeySuffixNot
        {
            get
            {
                return keySuffixNot;
            }
            set
            {
                keySuffixNot = value;
                OnImageIndexMemberChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Exposes the cache itself; null until an ImageList is assigned.
        /// </summary>
        public CachedImageList CachedImageList
        {
            get { return imgs; }
        }

        /// <summary>
        /// Returns the list wrapped by the cache, or null when none is set.
        /// </summary>
        public ImageList ImageList
        {
            get {
                if (imgs == null)
                {
                    return null;
                }
                return imgs.ImageList;
            }
            set
            {
                // The old cache is disposed before the new list is wrapped, so only one cache is
                // held; row height is then recomputed because image height feeds into it.
                if (imgs != null)
                {
                    imgs.Dispose();
                }
                if(value == null) {
                    imgs = null;
                } else{
                    imgs = new CachedImageList(value);
                }
                this.ItemHeight = CalculateItemHeight();

            }
        }

        /// <summary>
        /// Changing the mode recomputes row height, since auto-fit drops image height from the
        /// calculation.
        /// </summary>
        public bool AutoFitImages
        {
            get { return autoFitImages; }
            set { autoFitImages = value;
                this.ItemHeight = CalculateItemHeight();
            }
        }

        /// <summary>
        /// Row margin, image padding and text margin are stored without remeasuring; a new text
        /// margin shows once height is recomputed by a Font, ImageList or AutoFitImages change or
        /// by item measuring.
        /// </summary>
        public int RowMargin
        {
            get { return rowMargin; }
            set { rowMargin = value; }
        }
        public int ImagePadding
        {
            get { return imagePadding; }
            set { imagePadding = value; }
        }
        public int TextMargin
        {
            get { return textMargin; }
            set { textMargin = value; }
        }

        /// <summary>
        /// Looks the image up in ImageList.Images: by the string key Prefix + ImageIndex + Suffix
        /// when any key setting is non-empty, by number when ImageIndex is an int, else by its
        /// text. Example: prefix "big_", index 2 and empty suffix give the key "big_2". No
        /// selection, no image list or a failed lookup all end in the catch and return null.
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                try
                {
                    if (keyPrefix.Length > 0 || keyPrefixNot.Length > 0 || keyPrefixMember.Length > 0 ||
                        keySuffix.Length > 0 || keySuffixNot.Length > 0 || keySuffixMember.Length > 0)
                    {
                        return ImageList.Images[SelectedItem.Prefix + SelectedItem.ImageIndex.ToString() + SelectedItem.Suffix];
                    }
                    else if (SelectedItem.ImageIndex.GetType() == typeof(int))
                    {
                        return ImageList.Images[(int)SelectedItem.ImageIndex];
                    }
                    else
                    {
                        return ImageList.Images[SelectedItem.ImageIndex.ToString()];
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds the same key SelectedImage uses but without a catch, so it needs a selected item;
        /// without key settings it is just the ImageIndex text.
        /// </summary>
        public string SelectedImageKey
        {
            get
            {
                if (keyPrefix.Length > 0 || keyPrefixNot.Length > 0 || keyPrefixMember.Length > 0 ||
                        keySuffix.Length > 0 || keySuffixNot.Length > 0 || keySuffixMember.Length > 0)
                {
                    return SelectedItem.Prefix + SelectedItem.ImageIndex.ToString() + SelectedItem.Suffix;
                }
                else
                {
                    return SelectedItem.ImageIndex.ToString();
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // While the list is closed, marking the wheel event handled keeps the combo from
            // stepping its selection, and moving focus to the parent lets later wheel messages
            // scroll the container; with the list open the wheel behaves as usual.
            if (!this.DroppedDown)
            {
                ((HandledMouseEventArgs)e).Handled = true; // block this combo , if list is invisible
                // focus on parent to send scroll msg there
                if (this.Parent != null)
                {
                    this.Parent.Focus();
                }
            }
            base.OnMouseWheel(e);
        }

        #region DataBinding Members

        /// <summary>
        /// Hides the base member only to drop the cached wrapper before the base takes the new
        /// name; ValueMember below does the same.
        /// </summary>
        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set
            { 
                ImageComboItems = null;
                base.DisplayMember = value;
            }
        }

        public new string ValueMember
        {
            get { return base.ValueMember; }
            set
            {
                ImageComboItems = null;
                base.ValueMember = value;
            }
        }

        /// <summary>
        /// Source whose ListChanged event is subscribed while bound; set only when DataSource is an
        /// IBindingList.
        /// </summary>
        IBindingList bindingList = null;

        /// <summary>
        /// Table whose RowChanged event is subscribed; DataTable is not an IBindingList, so it gets
        /// its own branch and field.
        /// </summary>
        DataTable dataTable = null;

        /// <summary>
        /// Hooks change notifications before passing the value to the base, so edits made to the
        /// source after binding repaint the control. Sources that are neither an IBindingList nor a
        /// DataTable are bound with no notification hook.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                bindingList = null;
                dataTable = null;
                ImageComboItems = null;
                if ( value != null )
                {
                    if (value is IBindingList)
                    {
                        bindingList = (IBindingList)value;
                        bindingList.ListChanged += new ListChangedEventHandler(bindingList_ListChanged);
                    }
                    else if (value is DataTable)
                    {
                        dataTable = (DataTable)value;
                        dataTable.RowChanged += new DataRowChangeEventHandler(dataTable_RowChanged);
                    }
                }
                base.DataSource = value;
            }
        }

        /// <summary>
        /// A new parent is treated as a data change so the control repaints and DataChanged
        /// listeners can refresh.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            OnDataChanged(new EventArgs());
        }

        protected virtual void OnDataChanged(EventArgs e)
        {
            // Repainting picks up the selected item's current text and image from the source in
            // the edit part.
            this.Invalidate();
            if (DataChanged != null)
            {
                this.DataChanged(this, e);
            }
        }

        /// <summary>
        /// When the selected entry is a row view, only a change to that same row raises
        /// DataChanged; otherwise every row change does.
        /// </summary>
        void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (base.SelectedItem is DataRowView)
            {
                if ( e.Row == ((DataRowView)base.SelectedItem).Row )
                {
                    OnDataChanged(new EventArgs());
                    
                }
            }
            else
            {
                OnDataChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Every list change, of any kind, raises DataChanged.
        /// </summary>
        void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnDataChanged(new EventArgs());
        }


        #endregion

        /// <summary>
        /// Typed view over the combo's ObjectCollection; it stores nothing itself, so every change
        /// goes straight to the control's list, and reads go through the indexer, which converts
        /// whatever is stored into an RwImageComboItem.
        /// </summary>
        public class RwImageComboItemCollection : IList<RwImageComboItem>
        {

            private ComboBox.ObjectCollection Items;
            private RwImageCombo Owner;

            public RwImageComboItemCollection(RwImageCombo owner, 
                ComboBox.ObjectCollection objectCollection)
            {
                Owner = owner;
                Items = objectCollection;
            }

            /// <summary>
            /// Stores the item and hands it back so callers can keep setting it up.
            /// </summary>
            public RwImageComboItem Add(RwImageComboItem item)
            {
                this.Items.Add(item);
                return item;
            }

            #region ICollection<RwImageComboItem> Members

            /// <summary>
            /// Explicit ICollection member, needed because the public Add returns the item instead
            /// of void.
            /// </summary>
            void ICollection<RwImageComboItem>.Add(RwImageComboItem item)
            {
                this.Items.Add(item);
            }

            /// <summary>
            /// Convenience overloads that build the item from text, value and an image index or
            /// key, store it and return it.
            /// </summary>
            public RwImageComboItem Add(string Text)
            {
                RwImageComboItem item = new RwImageComboItem(Text);
                this.Items.Add(item);
                return item;
            }
            public RwImageComboItem Add(object Value, string Text)
            {
                RwImageComboItem item = new RwImageComboItem(Value, Text);
                this.Items.Add(item);
                return item;
            }
            public RwImageComboItem Add(object Value, string Text, int ImageIndex)
            {
                RwImageComboItem item = new RwImageComboItem(Value, Text, ImageIndex);
                this.Items.Add(item);
                return item;
            }
            public RwImageComboItem Add(object Value, string Text, string ImageIndex)
            {
                RwImageComboItem item = new RwImageComboItem(Value, Text, ImageIndex);
                this.Items.Add(item);
                return item;
            }

            /// <summary>
            /// Relies on array covariance to pass the typed array as object[] to the base AddRange.
            /// </summary>
            public void AddRange(RwImageComboItem[] items)
            {
                this.Items.AddRange((object[])items);
            }

            public void Clear()
            {
                this.Items.Clear();
            }

            /// <summary>
            /// Contains, IndexOf, Insert, Remove and RemoveAt work on the stored objects, not on
            /// the items the indexer builds for rows or other objects.
            /// </summary>
            public bool Contains(RwImageComboItem item)
            {
                return this.Items.Contains(item);
            }

            /// <summary>
            /// Copies the stored objects into a typed array, so every stored entry must be an
            /// RwImageComboItem or the array store fails.
            /// </summary>
            public void CopyTo(RwImageComboItem[] destination, int arrayIndex)
            {
                this.Items.CopyTo((object[])destination, arrayIndex);
            }

            /// <summary>
            /// Adds a clone of each stored item to the destination, leaving the originals here;
            /// each stored entry is cast to RwImageComboItem, so the list must hold only those.
            /// </summary>
            public void CopyTo(RwImageCombo.RwImageComboItemCollection destination)
            {
                foreach (RwImageComboItem item in this.Items)
                {
                    destination.Add((RwImageComboItem)item.Clone());
                }
            }


            public int Count
            {
                get { return this.Items.Count; }
            }

            #endregion

            #region IEnumerable<RwImageComboItem> Members

            public IEnumerator<RwImageComboItem> GetEnumerator()
            {
                // Yields through the indexer, so data rows and other objects come out converted
                // and, in index mode, stored items get their position as Value.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    yield return this[i];
                }
            }

            #endregion

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            #endregion

            /// <summary>
            /// Both sides are compared with Equals on the item's Value. An item whose Value is null
            /// matches only a null value, and a boxed int does not equal a boxed long. The
            /// first match wins when values repeat.
            /// </summary>
            public int FindValue(object value)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (object.Equals(this[i].Value, value))
                    {
                        return i;
                    }
                }
                return -1;
            }
            
            /// <summary>
            /// Compares the indexer's Text with ==, an exact case-sensitive match; the first match
            /// wins and -1 means none.
            /// </summary>
            public int FindText(string text)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (this[i].Text == text)
                    {
                        return i;
                    }
                }
                return -1;
            }

            #region IList<RwImageComboItem> Members

            public int IndexOf(RwImageComboItem item)
            {
                return Items.IndexOf(item);
            }

            public void Insert(int index, RwImageComboItem item)
            {
                Items.Insert(index, item);
            }

            #endregion

            #region ICollection<RwImageComboItem> Members


            public bool IsReadOnly
            {
                get { return Items.IsReadOnly; }
            }

            #endregion

            #region IList<RwImageComboItem> Members

            /// <summary>
            /// Converts the stored entry at index into an item. A stored RwImageComboItem is
            /// returned itself, not copied; rows, primitives, strings and other objects get a new
            /// item on every read, so changes made to it are not kept.
            /// </summary>
            public RwImageComboItem this[int index]
            {
                get
                {
                    RwImageComboItem item;
                    // Exact type check: a subclass of RwImageComboItem skips this branch and is
                    // read by reflection below.
                    if (Items[index].GetType() == typeof(RwImageComboItem))
                    {
                        // In index mode the stored item's Value is overwritten with its current
                        // position, so it matches after sorting or inserting.
                        if (Owner.IndexMode)
                        {
                            ((RwImageComboItem)Items[index]).Value = index;
                        }
                        return(RwImageComboItem)Items[index];
                    }
                    item = new RwImageComboItem();
                    item.Prefix = "";
                    item.Suffix = "";

                    // Bound DataTable or DataView rows: text, value, image index, prefix and
                    // suffix come from the named columns, and with no ValueMember the position
                    // serves as value.
                    if (Items[index].GetType() == typeof(DataRowView))
                    {
                        DataRowView dr = (DataRowView)Items[index];

                        if (Owner.DisplayMember.Length > 0)
                        {
                            item.Text = dr[Owner.DisplayMember].ToString();
                        }
                        if (Owner.ValueMember.Length > 0)
                        {
                            item.Value = dr[Owner.ValueMember];
                        }
                        else
                        {
                            item.Value = index;
                        }
                        if (Owner.imageIndexMember.Length > 0)
                        {
                            item.ImageIndex = dr[Owner.imageIndexMember];
                        }
                        // A bool column picks KeyPrefix or KeyPrefixNot, anything else is used as
                        // the prefix text. Example: KeyPrefix "on_", KeyPrefixNot "off_", a false
                        // column, ImageIndex 3 and no suffix give the key "off_3".
                        if (Owner.keyPrefixMember.Length > 0)
                        {
                            if (dr[Owner.keyPrefixMember].GetType() == typeof(bool))
                            {
                                if ((bool)dr[Owner.keyPrefixMember])
                                {
                                    item.Prefix = Owner.KeyPrefix;
                                }
                                else
                                {
                                    item.Prefix = Owner.KeyPrefixNot;
                                }
                            }
                            else
                            {
                                item.Prefix = dr[Owner.keyPrefixMember].ToString();
                            }

                        }
                        else
                        {
                            // Without a prefix member every row shares KeyPrefix.
                            item.Prefix = Owner.KeyPrefix;
                        }
                        // The suffix follows the same rules with KeySuffix and KeySuffixNot.
                        if (Owner.keySuffixMember.Length > 0)
                        {
                            if (dr[Owner.keySuffixMember].GetType() == typeof(bool))
                            {
                                if ((bool)dr[Owner.keySuffixMember])
                                {
                                    item.Suffix = Owner.KeySuffix;
                                }
                                else
                                {
                                    item.Suffix = Owner.KeySuffixNot;
                                }
                            }
                            else
                            {
                                item.Suffix = dr[Owner.keySuffixMember].ToString();
                            }
                        }
                        else
                        {
                            item.Suffix = Owner.KeySuffix;
                        }

                        return item;
                    }

                    // Primitives and strings carry no members: their text is their ToString and
                    // their value is their position, whatever ValueMember says.
                    if (Items[index].GetType().IsValueType && Items[index].GetType().IsPrimitive || 
                        Items[index].GetType() == typeof(string))
                    {
                        item.Text = Items[index].ToString();
                        item.Value = index;
                        return item;
                    }

                    // Other objects: each member is looked up as a readable public property first,
                    // then as a public field; a name matching neither throws ArgumentException
                    // naming the member.
                    try
                    {
                        if (Owner.DisplayMember.Length > 0)
                        {
                            PropertyInfo pi = Items[index].GetType().GetProperty(Owner.DisplayMember);
                            if (pi != null && pi.CanRead)
                            {
                                item.Text = pi.GetValue(Items[index], null).ToString();
                            }
                            else
                            {
                                FieldInfo fi = Items[index].GetType().GetField(Owner.DisplayMember);
                                if (fi != null)
                                {
                                    item.Text = fi.GetValue(Items[index]).ToString();
                                }
                                else
                                {
                                    throw new System.ArgumentException("No value with that name fount", Owner.DisplayMember);
                                }
                            }
                        }

                        if (Owner.ValueMember.Length > 0)
                        {
                            PropertyInfo pi = Items[index].GetType().GetProperty(Owner.ValueMember);
                            if (pi != null && pi.CanRead)
                            {
                                item.Value = pi.GetValue(Items[index], null);
                            }
                            else
                            {
                                FieldInfo fi = Items[index].GetType().GetField(Owner.ValueMember);
                                if (fi != null)
                                {
                                    item.Value = fi.GetValue(Items[index]);
                                }
                                else
                                {
                                    throw new System.ArgumentException("No value with that name fount", Owner.ValueMember);
                                }
                            }
                        }
                        else
                        {
                            item.Value = index;
                        }
                        
                        if (Owner.imageIndexMember.Length > 0)
                        {
                            PropertyInfo pi = Items[index].GetType().GetProperty(Owner.imageIndexMember);
                            if (pi != null && pi.CanRead)
                            {
                                item.ImageIndex = pi.GetValue(Items[index], null);
                            }
                            else
                            {
                                FieldInfo fi = Items[index].GetType().GetField(Owner.imageIndexMember);
                                if (fi != null)
                                {
                                    item.ImageIndex = fi.GetValue(Items[index]);
                                }
                                else
                                {
                                    throw new System.ArgumentException("No value with that name fount", Owner.imageIndexMember);
                                }
                            }
                        }

                        if (Owner.keyPrefixMember.Length > 0)
                        {
                            PropertyInfo pi = Items[index].GetType().GetProperty(Owner.keyPrefixMember);
                            if (pi != null && pi.CanRead)
                            {

                                if (pi.GetValue(Items[index], null).GetType() == typeof(bool))
                                {
                                    if ((bool)pi.GetValue(Items[index], null))
                                    {
                                        item.Prefix = Owner.KeyPrefix;
                                    }
                                    else
                                    {
                                        item.Prefix = Owner.KeyPrefixNot;
                                    }
                                }
                                else
                                {
                                    item.Prefix = pi.GetValue(Items[index], null).ToString();
                                }
                            }
                            else
                            {
                                FieldInfo fi = Items[index].GetType().GetField(Owner.keyPrefixMember);
                                if (fi != null)
                                {
                                    if (fi.GetValue(Items[index]).GetType() == typeof(bool))
                                    {
                                        if ((bool)fi.GetValue(Items[index]))
                                        {
                                            item.Prefix = Owner.KeyPrefix;
                                        }
                                        else
                                        {
                                            item.Prefix = Owner.KeyPrefixNot;
                                        }

                                    }
                                    else
                                    {
                                        item.Prefix = fi.GetValue(Items[index]).ToString();
                                    }
                                }
                                else
                                {
                                    throw new System.ArgumentException("No value with that name fount", Owner.keyPrefixMember);
                                }
                            }
                        }
                        else
                        {
                            item.Prefix = Owner.KeyPrefix;
                        }
                        if (Owner.keySuffixMember.Length > 0)
                        {
                            PropertyInfo pi = Items[index].GetType().GetProperty(Owner.keySuffixMember);
                            if (pi != null && pi.CanRead)
                            {
                                if (pi.GetValue(Items[index], null).GetType() == typeof(bool))
                                {
                                    if ((bool)pi.GetValue(Items[index], null))
                                    {
                                        item.Suffix = Owner.KeySuffix;
                                    }
                                    else
                                    {
                                        item.Suffix = Owner.KeySuffixNot;
                                    }

                                }
                                else
                                {
                                    item.Suffix = pi.GetValue(Items[index], null).ToString();
                                }
                            }
                            else
                            {
                                FieldInfo fi = Items[index].GetType().GetField(Owner.keySuffixMember);
                                if (fi != null)
                                {
                                    if (fi.GetValue(Items[index]).GetType() == typeof(bool))
                                    {
                                        if ((bool)fi.GetValue(Items[index]))
                                        {
                                            item.Suffix = Owner.KeySuffix;
                                        }
                                        else
                                        {
                                            item.Suffix = Owner.KeySuffixNot;
                                        }

                                    }
                                    else
                                    {
                                        item.Suffix = fi.GetValue(Items[index]).ToString();
                                    }

                                }
                                else
                                {
                                    throw new System.ArgumentException("No value with that name fount", Owner.keySuffixMember);
                                }
                            }



                        }
                        else
                        {
                            item.Suffix = Owner.KeySuffix;
                        }

                    }
                    catch (Exception e)
                    {
                        throw e;
                    }


                    return item;
                }
                set
                {
                    // Stores the value directly in the base list, replacing whatever was there.
                    Items[index] = value;
                }
            }

            /// <summary>
            /// The base removes the first occurrence; the result is true when the item is no longer
            /// present afterwards, which also holds if it was never there, and false if another
            /// copy remains.
            /// </summary>
            public bool Remove(RwImageComboItem item)
            {
                Items.Remove(item);
                return ! Items.Contains(item);
            }

            public void RemoveAt(int index)
            {
                Items.RemoveAt(index);
            }

            #endregion

            /// <summary>
            /// Copies the stored objects out, sorts them by their own comparison and re-adds them
            /// in order; BeginUpdate and EndUpdate keep the control from repainting between Clear
            /// and the re-adds. The stored objects must be comparable to each other, or
            /// ArrayList.Sort throws.
            /// </summary>
            public void Sort()
            {
                Owner.BeginUpdate();
                System.Collections.ArrayList tmp = new System.Collections.ArrayList(Items);
                tmp.Sort();
                Items.Clear();
                foreach (object item in tmp)
                {
                    Items.Add(item);
                }
                Owner.EndUpdate();

            }

            /// <summary>
            /// Same as Sort but ordered by the given comparer, which receives the stored objects,
            /// not the built items.
            /// </summary>
            public void Sort(IComparer comparer)
            {
                Owner.BeginUpdate();
                System.Collections.ArrayList tmp = new System.Collections.ArrayList(Items);
                tmp.Sort(comparer);
                Items.Clear();
                foreach (object item in tmp)
                {
                    Items.Add(item);
                }
                Owner.EndUpdate();
            }
        }


        /// <summary>
        /// Hides the base Items with the typed wrapper, created on first use and rebuilt after any
        /// member or data source change sets it to null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RwImageComboItemCollection Items
        {
            get
            {
                if (ImageComboItems == null)
                {
                    ImageComboItems = new RwImageComboItemCollection(this, base.Items);
                }
                return ImageComboItems;
            }
        }

        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("gets or sets the selected item")
        ]
        public RwImageComboItem SelectedItem
        {
            // Returns the item built by the wrapper indexer, so for bound rows each read gives a
            // new item; null when nothing is selected.
            get
            { 
                if(this.SelectedIndex >= 0 && this.SelectedIndex < Items.Count)
                    return Items[this.SelectedIndex];
                return null;
            }
            set
            {
                // Passes the value straight to the base selection.
                base.SelectedItem = value;
            }
        }

        /// <summary>
        /// Returns the index SelectedValue would select, or -1. In index mode only an int in range
        /// counts: with 5 items, 4 gives 4, 5 gives -1 and a long 4 gives -1. Otherwise null is
        /// rejected and FindValue picks the first item with an equal value.
        /// </summary>
        public int ContainsValue(object value)
        {
            
            if (IndexMode)
            {
                if (value is int)
                {
                    if ((int)value < 0 || (int)value >= Items.Count)
                    {
                        return -1;
                    }
                    else
                    {
                        return (int)value;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (value == null)
                {
                    return -1;
                }

                int index = Items.FindValue(value);
                
                if (index < 0 || index >= Items.Count)
                {
                    return -1;
                }
                else
                {
                    return index;
                }
            }
        }

        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("gets the Value of the selected item or sets the selected item")
        ]
        public object SelectedValue
        {
            // Returns null in the designer and with nothing selected; in index mode the position,
            // else the selected item's Value.
            get
            {
                if (this.DesignMode)
                {
                    return null;
                }

                if (this.SelectedItem == null)
                {
                    return null;
                }

                if (IndexMode)
                {
                    return this.SelectedIndex;
                }
                return this.SelectedItem.Value;
            }
            set
            {
                // Null clears the selection; any other value must be found by ContainsValue, or
                // IndexOutOfRangeException is thrown and the selection stays as it was.
                if (value == null)
                {
                    this.SelectedIndex = -1;
                    return;
                }
                int index = ContainsValue(value);
                if (index == -1)
                {
                    if (IndexMode)
                    {
                    throw new System.IndexOutOfRangeException("No such index/value in list! Index/Value '" + value.ToString() + "' not found");
                    }
                    else
                    {
                    throw new System.IndexOutOfRangeException("No such value in list! Value '" + value.ToString() + "' not found");
                    }
                }
                this.SelectedIndex = index;

            }
        
        }

        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("gets the Text of the selected item or sets the selected item")
        ]
        public string SelectedText
        {
            get {
                // Reading with nothing selected throws instead of returning null or empty text.
                if (this.SelectedItem == null)
                {
                    throw new System.NullReferenceException("No Item selected! Text is not valid");
                }
                else
                {
                    return this.SelectedItem.Text;
                }
            }
            set
            {
                // Selects the first item whose text matches exactly; text that no item has throws
                // IndexOutOfRangeException.
                int index = Items.FindText(value);
                if (index == -1)
                {
                    throw new System.IndexOutOfRangeException("No such value in list! Text '" + value + "' not found");
                }
                this.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Every get and set throws NotImplementedException; SelectionLength below does the same.
        /// </summary>
        [Obsolete("Not implemented")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int SelectionStart
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        [Obsolete("Not implemented")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int SelectionLength
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Always reports false and forces the base to stay unsorted, so order changes only through
        /// Sort().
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
                base.Sorted = false;
            }

        }

        /// <summary>
        /// Refuses to sort a bound control. The selection is carried across the reorder: in index
        /// mode by text, since positions (the values) change with the sort, otherwise by value;
        /// with duplicate texts or values the first match after sorting is selected.
        /// </summary>
        public void Sort()
        {
            if (DataSource != null)
            {
                throw new NotSupportedException("Sorting is not supported while control is bouned to a database! Use database sort functions instead.");
            }
            if (IndexMode)
            {
                if (this.SelectedIndex != -1)
                {
                    string x = this.SelectedText;
                    this.Items.Sort();
                    this.SelectedText = x;
                }
                else
                {
                    this.Items.Sort();
                }
            }
            else
            {
                if (this.SelectedIndex != -1)
                {
                    object x = this.SelectedValue;
                    this.Items.Sort();
                    this.SelectedValue = x;
                }
                else
                {
                    this.Items.Sort();
                }
            }
        }

        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Row height is recomputed because the font height feeds into it.
                this.ItemHeight = CalculateItemHeight();
            }
        }

        /// <summary>
        /// Called for each row under OwnerDrawVariable; the height follows the item's own font and
        /// the image size.
        /// </summary>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = CalculateItemHeight(this.Font, e.Graphics, e.Index);
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Moves the control to FixedLocation just before the base opens the list, unless
            // FixedLocation is (0,0).
            if (this.FixedLocation.X != 0 || this.FixedLocation.Y != 0)
            {
                this.Location = FixedLocation;
            }
            base.OnDropDown(e);
        }

        /// <summary>
        /// Sets the base row height and then the control height to the general row height plus 2.
        /// Example: 13 px font, textMargin 1 and 16 px images give 18 and a control 20 px high.
        /// </summary>
        protected new int ItemHeight
        {
            get
            {
                return base.ItemHeight;
            }
            set
            {
                base.ItemHeight = value;
                this.Height = CalculateItemHeight() + 2;
            }    
        }

        /// <summary>
        /// Draws a disabled-look copy of the image onto a new bitmap of the same size, using the
        /// control's back color; a new bitmap is made on each call.
        /// </summary>
        protected Image GrayImage(Image image)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            using (Graphics grp = Graphics.FromImage(bitmap))
            {
                ControlPaint.DrawImageDisabled(grp, image, 0, 0, this.BackColor);
            }
            return bitmap;
        }

        /// <summary>
        /// Paints one row or the edit part: background and focus rectangle first, then image and
        /// text on top. Index -1 with no NullItem paints the control Text; otherwise the row's item
        /// (or NullItem) is painted with its own font and color, and separators are drawn last.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            int imageWidth;
            
            int height;

            if (e.Index < 0 && (NullItem == null))
            {
                // Font height plus one is the text block height used to center text vertically in
                // the row.
                height = (int)e.Font.GetHeight(e.Graphics); // font height in display
                height += 1;
                using (Brush brush = new SolidBrush(this.Enabled?e.ForeColor:SystemColors.GrayText))
                {
                if (imgs == null)
                {
                    e.Graphics.DrawString(this.Text, e.Font, brush, e.Bounds.Left, e.Bounds.Top);
                }
                else
                {
                    if (autoFitImages)
                    {
                        // Auto-fit width is height + 2 × (rowMargin − imagePadding); example: 14
                        // px text height, rowMargin 3 and imagePadding 1 give 18, and the defaults
                        // give exactly the text height.
                        imageWidth = height + (rowMargin-imagePadding)*2;
                    }
                    else
                    {
                        imageWidth = imgs.ImageSize.Height;
                    }

                    // Text starts after the image width plus one so it lines up with rows that
                    // carry an image.
                    if (height < e.Bounds.Height)
                    {
                        e.Graphics.DrawString(this.Text, e.Font, brush, e.Bounds.Left + imageWidth + 1, e.Bounds.Top + (e.Bounds.Height - height) / 2);
                    }
                    else
                    {
                        e.Graphics.DrawString(this.Text, e.Font, brush, e.Bounds.Left + imageWidth + 1, e.Bounds.Top);
                    }


                    
                }
                }
            }
            else
            { // regular Items[0] ...
                RwImageComboItem item;
                // Index -1 here means NullItem is set and stands in for the empty selection.
                if (e.Index >= 0)
                {
                    item = Items[e.Index];
                }
                else
                {
                    item = NullItem;
                }
                // An empty item ForeColor or null item Font falls back on the values the system
                // passed for this row.
                Color textColor = item.ForeColor.IsEmpty ? e.ForeColor : item.ForeColor;
                Font textFont = item.Font != null ? item.Font : e.Font;

                height = (int)textFont.GetHeight(e.Graphics); // font height in display
                height += 1;

                // While disabled, text is drawn in the system gray whatever the item color.
                using (Brush brush = new SolidBrush(this.Enabled?textColor:SystemColors.GrayText))
                {
                
                if (imgs == null)
                {
                    if (height < e.Bounds.Height)
                    {
                        e.Graphics.DrawString(item.Text, textFont, brush, e.Bounds.Left, e.Bounds.Top + (e.Bounds.Height - height) / 2);
                    }
                    else
                    {
                        e.Graphics.DrawString(item.Text, textFont, brush, e.Bounds.Left, e.Bounds.Top);

                    }
                }
                else
                {
                    if (autoFitImages)
                    {
                        imageWidth = height + (rowMargin - imagePadding) * 2;
                    }
                    else
                    {
                        imageWidth = imgs.ImageSize.Height;
                    }


                    Image rwImage = null;

                    // Same lookup rule as SelectedImage but through the cache: any key setting
                    // means a string key, otherwise an int ImageIndex is a number and anything
                    // else a key. Lookup failures are swallowed and the row is drawn without an
                    // image.
                    if (keyPrefix.Length > 0 || keySuffix.Length > 0 || keyPrefixNot.Length > 0 || keySuffixNot.Length > 0 || keyPrefixMember.Length > 0 || keySuffixMember.Length > 0)
                    {
                        try
                        {
                            rwImage = imgs[item.Prefix + item.ImageIndex.ToString() + item.Suffix];
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            if (item.ImageIndex != null)
                            {
                                if (item.ImageIndex.GetType() == typeof(int))
                                {
                                    rwImage = imgs[(int)item.ImageIndex];
                                }
                                else
                                {
                                    rwImage = imgs[item.ImageIndex.ToString()];
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (rwImage != null)
                    {
                        // In the edit part the image is shrunk to the box height so it is not
                        // clipped.
                        if ((e.State & (DrawItemState.ComboBoxEdit)) != 0)
                        {
                            if (imageWidth > e.Bounds.Height)
                            {
                                imageWidth = e.Bounds.Height;
                            }
                        }

                        // A disabled control draws grayed copies of its images.
                        if (!this.Enabled) //make image disabled				
                            rwImage = GrayImage(rwImage);


                        // The image is drawn square, imageWidth on each side, and centered
                        // vertically when smaller than the row.
                        if (imageWidth < e.Bounds.Height)
                        {
                            e.Graphics.DrawImage(rwImage, e.Bounds.Left, e.Bounds.Top + (e.Bounds.Height - imageWidth) / 2, imageWidth, imageWidth);
                        }
                        else
                        {
                            e.Graphics.DrawImage(rwImage, e.Bounds.Left, e.Bounds.Top, imageWidth, imageWidth);
                        }
                    }

                    // Print text
                    if (height < e.Bounds.Height)
                    {
                        // Text starts after the image width even when no image was found, so all
                        // rows stay aligned.
                        e.Graphics.DrawString(item.Text, textFont, brush, e.Bounds.Left + imageWidth, e.Bounds.Top + (e.Bounds.Height - height) / 2);
                    }
                    else
                    {
                        e.Graphics.DrawString(item.Text, textFont, brush, e.Bounds.Left + imageWidth, e.Bounds.Top);
                    }



                }
                }
                // A separator item gets a line along its bottom edge and the item after it a line
                // along its top edge, so the divider shows whichever of the two rows is repainted.
                if (item.separator)
                {
                    e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
                }
                if (e.Index > 0 && Items[e.Index - 1].separator)
                {
                    e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                }
            }

            // The base call raises the DrawItem event after this painting, so handlers can draw
            // over it.
            base.OnDrawItem(e);
        }
    }
}
