using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Reflection;

namespace IxleRia.JaltaTec
{
    /// <summary>
    /// a combobox with icons and custom handling of data members
    /// </summary>
    [ToolboxBitmap(typeof(AlvaNo), "AlvaNo.bmp")]
    public class AlvaNo : ComboBox
    {
        /// <summary>
        /// stores the items in this collection
        /// </summary>
        protected AlvaNoItemCollection ImageComboGuidItems;
        /// <summary>
        /// the ImageList to use for icons
        /// </summary>
        protected ImageList imgs;
        /// <summary>
        /// flag if icons should be resizes to fit in the combobox row (when containing text)
        /// </summary>
        protected bool autoFitImages;
        /// <summary>
        /// stores the constructors default value for index mode
        /// </summary>
        protected bool indexMode;

        /// <summary>
        /// raised when the ImageGuidMember has changed
        /// </summary>
        public event EventHandler ImageGuidMemberChanged;
        /// <summary>
        /// raised when the image guid of the selection has changed
        /// </summary>
        public event EventHandler SelectedImageGuidChanged;
        /// <summary>
        /// raised when the bound data has changed
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// constructor
        /// </summary>
        public AlvaNo()
            : base()
        {
            if (imgs != null && !autoFitImages)
            {
                if (ItemHeight < imgs.ImageSize.Height + 2)
                    ItemHeight = imgs.ImageSize.Height + 2;
            }
            DrawMode = DrawMode.OwnerDrawVariable;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// called after creating control
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// calculates the required item height
        /// </summary>
        protected int CalculateItemHeight( Font Font, Graphics Graphics, int Index )
        {
            if( autoFitImages )
                return ItemHeight;
            int TextHeight;
            try
            {
                // The item font takes precedence so rows with a larger per-item font are measured
                // tall enough; reading Items[Index] can throw for bound data whose member names do
                // not resolve, which falls back to the control font.
                Font ItemFont = Items[Index].Font;
                if( ItemFont != null )
                    TextHeight = (int)ItemFont.GetHeight( Graphics );
                else
                    TextHeight = (int)Font.GetHeight( Graphics );
            }
            catch( Exception )
            {
                TextHeight = (int)Font.GetHeight( Graphics );
            }

            // A row is sized for the icon only when the text is not taller than it; the two extra
            // pixels leave a line above and below, for example a 16-pixel icon with 13-pixel text
            // gives 18.
            if( imgs != null && !autoFitImages && TextHeight <= imgs.ImageSize.Height )
                return imgs.ImageSize.Height + 2;
            else
                return TextHeight + 1;
        }

        /// <summary>
        /// calculates the required item height
        /// </summary>
        protected int CalculateItemHeight()
        {
            if( autoFitImages )
                return ItemHeight;
            int TextHeight;
            TextHeight = (int)Font.GetHeight();

            if( imgs != null && !autoFitImages && TextHeight <= imgs.ImageSize.Height )
                return imgs.ImageSize.Height + 2;
            else
                return TextHeight + 1;
        }

        /// <summary>
        /// call this to raise the ImageGuidChanged event
        /// </summary>
        protected virtual void OnSelectedImageGuidChanged( EventArgs e )
        {
            if( SelectedImageGuidChanged != null )
                SelectedImageGuidChanged( this, e );
        }

        /// <summary>
        /// call this to raise the ImageGuidMemberChanged event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnImageGuidMemberChanged( EventArgs e )
        {
            // Clearing the cached wrapper forces the next Items access to rebuild it with the new
            // member name, and the selection events are replayed so listeners see the image of the
            // current item change.
            ImageComboGuidItems = null;
            if( ImageGuidMemberChanged != null )
                ImageGuidMemberChanged( this, e );
            if( SelectedIndex != -1 )
            {
                OnSelectedItemChanged( e );
                OnSelectedIndexChanged( e );
                OnSelectedImageGuidChanged( e );
            }
        }

        /// <summary>
        /// gets or stes the IndexMode. In IndexMode, the Value property is replaced by index.
        /// </summary>
        [Description( "gets or stes the IndexMode. In IndexMode, the Value property is replaced by index." )]
        public bool IndexMode
        {
            get
            {
                // Binding with a value member always turns index mode off, whatever was stored,
                // because values then come from the data source.
                if( DataSource != null && ValueMember != null && ValueMember.Length > 0 )
                    return false;
                return indexMode;
            }
            set
            {
                indexMode = value;
            }
        }

        /// <summary>
        /// stores the value of the ImageGuidMember property
        /// </summary>
        protected string imageGuidMember = "";

        /// <summary>
        /// use this member to get and set image indexes from database
        /// </summary>
        public string ImageGuidMember { get { return imageGuidMember; } set { imageGuidMember = value == null ? "" : value; OnImageGuidMemberChanged( new EventArgs() ); } }

        /// <summary>
        /// gets/sets the ImageList to use for icons
        /// </summary>
        public ImageList ImageList
        {
            get { return imgs; }
            set
            {
                imgs = value;
                int NewHeight = CalculateItemHeight();
                if( NewHeight != ItemHeight )
                    ItemHeight = NewHeight;
            }
        }

        /// <summary>
        /// flag if icons should be resizes to fit in the combobox row (when containing text)
        /// if true the image shrink or zoom to fit if its size exeeds/falls below the required row height depending on the current font
        /// </summary>
        public bool AutoFitImages
        {
            get { return autoFitImages; }
            set
            {
                autoFitImages = value;
                int NewHeight = CalculateItemHeight();
                if( NewHeight != ItemHeight )
                    ItemHeight = NewHeight;
            }
        }

        /// <summary>
        /// stores the value of the RowMargin property
        /// </summary>
        protected int rowMargin = 1;

        /// <summary>
        /// gets/sets the space above and below the row content (text or icon) 
        /// this size is added to the bottom and top edge of the row dpending on the ammount (text or icon)
        /// </summary>
        public int RowMargin
        {
            get { return rowMargin; }
            set { rowMargin = value; }
        }

        /// <summary>
        /// stores the value of the ImagePadding property
        /// </summary>
        protected int imagePadding = 1;

        /// <summary>
        /// gets/sets the space between image and the left bound of the combobox rectangle
        /// </summary>
        public int ImagePadding
        {
            get { return imagePadding; }
            set { imagePadding = value; }
        }

        /// <summary>
        /// stores the value of the IconKeyPrefix property
        /// </summary>
        protected string iconKeyPrefix = "";

        /// <summary>
        /// gets/sets the prefix of the key of the ImageList.Keys that precedes the ImageGuid
        /// </summary>
        public string IconKeyPrefix
        {
            get { return iconKeyPrefix; }
            set { iconKeyPrefix = value; this.Invalidate(); }
        }

        /// <summary>
        /// stores the value of the IconKeySuffix property
        /// </summary>
        protected string iconKeySuffix = "";

        /// <summary>
        /// gets/sets the prefix of the key of the ImageList.Keys that succeeds the ImageGuid
        /// </summary>
        public string IconKeySuffix
        {
            get { return iconKeySuffix; }
            set { iconKeySuffix = value; this.Invalidate(); }
        }

        /// <summary>
        /// Null prefix or suffix counts as empty, so the icon key is the Guid text with whatever
        /// affixes are set.
        /// </summary>
        private string GetIconKey(Guid guid)
        {
            string prefix = iconKeyPrefix == null ? "" : iconKeyPrefix;
            string suffix = iconKeySuffix == null ? "" : iconKeySuffix;
            return prefix + guid.ToString() + suffix;
        }

        /// <summary>
        /// gets the currently selected image (according to the SelectedValue)
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                try
                {
                    string key = GetIconKey( SelectedItem.ImageGuid);
                    if( ImageList.Images.ContainsKey( key ) )
                        return ImageList.Images[key];
                    return null;
                }
                catch( Exception )
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// (overriden) called if moving the wheel on mouse
        /// if the dropdowm is not active the control is suppressing this event and calls the Parents Focus
        /// if having focus the listbox of the control takes it instead
        /// </summary>
        protected override void OnMouseWheel( MouseEventArgs e )
        {
            if( !DroppedDown )
            {
                ( (HandledMouseEventArgs)e ).Handled = true;
                if( Parent != null )
                {
                    Parent.Focus();
                }
            }
        }

        /// <summary>
        /// (overriden) to change the DataSource flush the internal list of Items
        /// </summary>
        /// <see cref="ComboBox"/>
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
        /// (overriden) to change the DataSource flush the internal list of Items
        /// </summary>
        /// <see cref="ComboBox"/>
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

        private DataTable dataTable = null;
        private IBindingList bindingList = null;

        /// <summary>
        /// (overriden) to change the DataSource flush the internal list of Items
        /// </summary>
        /// <see cref="ComboBox"/>
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // References to the previous source are dropped before the new one is inspected;
                // only an IBindingList or a DataTable gets a change handler, and the IBindingList
                // test runs first.
                if( bindingList != null )
                    bindingList.ListChanged -= new ListChangedEventHandler( bindingList_ListChanged );
                if( dataTable != null )
                    dataTable.RowChanged -= new DataRowChangeEventHandler( dataTable_RowChanged );
                bindingList = null;
                dataTable = null;

                ImageComboGuidItems = null;
                if( value != null )
                {
                    if( value is IBindingList )
                    {
                        bindingList = (IBindingList)value;
                        bindingList.ListChanged += new ListChangedEventHandler( bindingList_ListChanged );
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

        protected override void OnParentChanged( EventArgs e )
        {
            base.OnParentChanged( e );
            OnDataChanged( new EventArgs() );
        }

        protected virtual void OnDataChanged( EventArgs e )
        {
            Invalidate();
            if( DataChanged != null )
                DataChanged( this, e );
        }

        private void dataTable_RowChanged( object sender, DataRowChangeEventArgs e )
        {
            if( base.SelectedItem is DataRowView )
            {
                // When the selection is a data row view, only changes to that very row raise
                // DataChanged; any other selection type reacts to every row change.
                if( e.Row == ( (DataRowView)base.SelectedItem ).Row )
                    OnDataChanged( new EventArgs() );
            }
            else
                OnDataChanged( new EventArgs() );
        }

        private void bindingList_ListChanged( object sender, ListChangedEventArgs e )
        {
            OnDataChanged( new EventArgs() );
        }

        /// <summary>
        /// collection of AlvaNoItem objects
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public AlvaNoItemCollection Items
        {
            get
            {
                if( ImageComboGuidItems == null )
                    ImageComboGuidItems = new AlvaNoItemCollection( this, base.Items );
                return (AlvaNoItemCollection)ImageComboGuidItems;
            }
        }

        [Description( "gets or sets the selected item" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual AlvaNoItem SelectedItem
        {
            get
            {
                // The range check against Items keeps a stale SelectedIndex from throwing,
                // returning null instead.
                if( SelectedIndex >= 0 && SelectedIndex < Items.Count )
                    return Items[SelectedIndex];
                return null;
            }
            set
            {
                base.SelectedItem = value;
            }
        }

        /// <summary>
        /// gets the Value of the selected item or sets the selected item
        /// </summary>
        [Description( "gets the Value of the selected item or sets the selected item" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual Guid SelectedValue
        {
            get
            {
                if( SelectedItem == null )
                    throw new NullReferenceException( "No Item selected! Value is not valid" );
                if( IndexMode )
                    throw new NotSupportedException( "Not supported in IndexMode" );
                return SelectedItem.ValueGuid;
            }
            set
            {
                if( IndexMode )
                    throw new NotSupportedException( "Not supported in IndexMode" );
                // The first item whose ValueGuid matches wins, so duplicate values always select
                // the earliest one.
                int IndexOf = Items.FindValue( value );
                if( IndexOf < 0 || IndexOf >= Items.Count )
                    throw new IndexOutOfRangeException( "No such value in list! Value '" + value.ToString() + "' not found" );
                SelectedIndex = IndexOf;
            }
        }

        /// <summary>
        /// gets the Text of the selected item or sets the selected item
        /// </summary>
        [Description( "gets the Text of the selected item or sets the selected item" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public string SelectedText
        {
            get
            {
                if( SelectedItem == null )
                    throw new NullReferenceException( "No Item selected! Text is not valid" );
                return SelectedItem.Text;
            }
            set
            {
                int IndexOf = Items.FindText( value );
                if( IndexOf == -1 )
                    throw new IndexOutOfRangeException( "No such value in list! Text '" + value + "' not found" );
                SelectedIndex = IndexOf;
            }
        }

        [Obsolete( "Not implemented" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public new int SelectionStart
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        [Obsolete( "Not implemented" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public new int SelectionLength
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        [Obsolete( "Not implemented" )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public new bool Sorted { get { return false; } set { base.Sorted = false; } }

        /// <summary>
        /// causes the Items to be sorted
        /// </summary>
        public void Sort()
        {
            if( DataSource != null )
                throw new NotSupportedException( "Sorting is not supported while control is bouned to a database! Use database sort functions instead." );
            if( IndexMode )
            {
                // The selection is remembered by text in index mode and by value otherwise, and
                // restored after sorting because positions change.
                if( SelectedIndex != -1 )
                {
                    string OldText = SelectedText;
                    Items.Sort();
                    SelectedText = OldText;
                }
                else
                    Items.Sort();
            }
            else
            {
                if( SelectedIndex != -1 )
                {
                    Guid OldValue = SelectedValue;
                    Items.Sort();
                    SelectedValue = OldValue;
                }
                else
                    Items.Sort();
            }
        }

        /// <summary>
        /// (overriden) gets/sets font, required for OwnerDrawnVariable item size mode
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
                // Item height is recomputed after the font changes because variable owner-draw
                // rows depend on the font height.
                ItemHeight = CalculateItemHeight();
            }
        }

        /// <summary>
        /// calculates the required item height using the items font
        /// </summary>
        protected override void OnMeasureItem( MeasureItemEventArgs e )
        {
            // RowMargin is added to both edges, so a margin of 1 on an 18-pixel content height
            // yields a 20-pixel row.
            e.ItemHeight = CalculateItemHeight( Font, e.Graphics, e.Index ) + rowMargin * 2;
        }

        /// <summary>
        /// paints the item
        /// </summary>
        protected override void OnDrawItem( DrawItemEventArgs e )
        {
            int imgHeight;
            int TextMaxHeight;
            Brush brush;
            e.DrawBackground();
            e.DrawFocusRectangle();
            if( e.Index < 0 )
            {
                if( Enabled )
                    brush = new SolidBrush( e.ForeColor );
                else
                    brush = SystemBrushes.GrayText;
                TextMaxHeight = (int)e.Font.GetHeight( e.Graphics ) + 1;
                if( imgs == null )
                    e.Graphics.DrawString( Text, e.Font, brush, (float)e.Bounds.Left, (float)e.Bounds.Top );
                else
                {
                    if( autoFitImages )
                        imgHeight = ItemHeight - imagePadding * 2;
                    else
                        imgHeight = imgs.ImageSize.Height;
                    if( TextMaxHeight < e.Bounds.Height )
                        e.Graphics.DrawString( Text, e.Font, brush, (float)( e.Bounds.Left + imgHeight + 1 ), (float)( e.Bounds.Top + ( e.Bounds.Height - TextMaxHeight ) / 2 ) );
                    else
                        e.Graphics.DrawString( Text, e.Font, brush, (float)( e.Bounds.Left + imgHeight + 1 ), (float)e.Bounds.Top );
                }
            }
            else
            {
                AlvaNoItem item = Items[e.Index];
                Color ForeColor = item.ForeColor.IsEmpty ? e.ForeColor : item.ForeColor;
                Font font = item.Font != null ? item.Font : e.Font;
                TextMaxHeight = (int)font.GetHeight( e.Graphics ) + 1;
                if( Enabled )
                    brush = new SolidBrush( ForeColor );
                else
                    brush = SystemBrushes.GrayText;
                if( imgs == null )
                {
                    if( TextMaxHeight < e.Bounds.Height )
                        e.Graphics.DrawString( item.Text, font, brush, (float)( e.Bounds.Left ), (float)( e.Bounds.Top + ( e.Bounds.Height - TextMaxHeight ) / 2 ) );
                    else
                        e.Graphics.DrawString( item.Text, font, brush, (float)( e.Bounds.Left ), (float)e.Bounds.Top );
                }
                else
                {
                    if( autoFitImages )
                        imgHeight = ItemHeight - imagePadding * 2;
                    else
                        imgHeight = imgs.ImageSize.Height;
                    Image bmp = null;
                    string key = GetIconKey( item.ImageGuid );
                    try
                    {
                        if( imgs.Images.ContainsKey( key ) )
                            bmp = imgs.Images[key];
                    }
                    catch( Exception )
                    { }
                    if( bmp != null )
                    {
                        // In the edit portion the row can be shorter than the icon, so the icon is
                        // clamped to the row height there to keep it inside the visible box.
                        if( ( e.State & DrawItemState.ComboBoxEdit ) != 0 && imgHeight > e.Bounds.Height )
                            imgHeight = e.Bounds.Height;
                        Rectangle imgRect;
                        if( imgHeight < e.Bounds.Height )
                            imgRect = new Rectangle( e.Bounds.Left, e.Bounds.Top + ( e.Bounds.Height - imgHeight ) / 2, imgHeight, imgHeight );
                        else
                            imgRect = new Rectangle( e.Bounds.Left, e.Bounds.Top, imgHeight, imgHeight );

                        // A disabled icon is first flattened onto the window colour in a temporary
                        // square bitmap, then drawn through a single output channel with gamma
                        // 0.65 so it appears greyed rather than in full colour.
                        if( !Enabled )
                        {
                            using( Bitmap enabledBmp = new Bitmap( imgHeight, imgHeight ) )
                            {
                                using( Graphics disabledBkGraph = Graphics.FromImage( enabledBmp ) )
                                {
                                    disabledBkGraph.FillRectangle( SystemBrushes.Window, 0, 0, imgHeight, imgHeight );
                                    disabledBkGraph.DrawImage( bmp, 0, 0, imgHeight, imgHeight );
                                }
                                ImageAttributes attr = new ImageAttributes();
                                attr.SetOutputChannel( ColorChannelFlag.ColorChannelK );
                                attr.SetGamma( 0.65f );
                                e.Graphics.DrawImage( enabledBmp, imgRect, 0, 0,
                                    enabledBmp.Width, enabledBmp.Height,
                                    GraphicsUnit.Pixel, attr );
                            }
                        }
                        else
                            e.Graphics.DrawImage( bmp, imgRect.Left, imgRect.Top, imgHeight, imgHeight );
                    }
                    // Text starts right after the icon width and is centred vertically only when
                    // it is shorter than the row; otherwise it is drawn from the top edge.
                    if( TextMaxHeight < e.Bounds.Height )
                        e.Graphics.DrawString( item.Text, font, brush, (float)( e.Bounds.Left + imgHeight ), (float)( e.Bounds.Top + ( e.Bounds.Height - TextMaxHeight ) / 2 ) );
                    else
                        e.Graphics.DrawString( item.Text, font, brush, (float)( e.Bounds.Left + imgHeight ), (float)e.Bounds.Top );
                }
            }

            if( brush != SystemBrushes.GrayText )
                brush.Dispose();
            base.OnDrawItem( e );
        }

        /// <summary>
        /// stores the items of a AlvaNo
        /// </summary>
        public class AlvaNoItemCollection : IList<AlvaNoItem>
        {
            ComboBox.ObjectCollection Items;
            AlvaNo Owner;
            /// <summary>
            /// constructor
            /// </summary>
            public AlvaNoItemCollection( AlvaNo owner, ComboBox.ObjectCollection objectCollection )
            {
                this.Owner = owner;
                this.Items = objectCollection;
            }

            /// <summary>
            /// adds the given item to the end of the collection, returns the added item
            /// </summary>
            /// <param name="item">must not be null, ArgumentException otherwise</param>
            public AlvaNoItem Add( AlvaNoItem item) 
            { 
                Items.Add( item );
                return item;
            }
            void ICollection<AlvaNoItem>.Add(AlvaNoItem item)
            {
                Items.Add(item);
            }

            /// <summary>
            /// adds a new item with given text to the end of the collection, returns the created item
            /// </summary>
            /// <param name="Text">must not be null, ArgumentException otherwise</param>
            public AlvaNoItem Add( string Text ) 
            { 
                AlvaNoItem rwComboBoxGuidItem = new AlvaNoItem( Text ); 
                Items.Add( rwComboBoxGuidItem ); 
                return rwComboBoxGuidItem; 
            }

            /// <summary>
            /// adds a new item with given value to the end of the collection, returns the created item
            /// </summary>
            /// <param name="ValueGuid">the Guid</param>
            /// <param name="Text">must not be null, ArgumentException otherwise</param>
            public AlvaNoItem Add( Guid ValueGuid, string Text )
            {
                AlvaNoItem rwComboBoxGuidItem = new AlvaNoItem( ValueGuid, Text );
                Items.Add( rwComboBoxGuidItem );
                return rwComboBoxGuidItem;
            }

            /// <summary>
            /// adds a new item with given value to the end of the collection, returns the created item
            /// </summary>
            /// <param name="Text">must not be null, ArgumentException otherwise</param>
            /// <param name="ImageGuid">the image Guif</param>
            public AlvaNoItem Add( string Text, Guid ImageGuid )
            {
                AlvaNoItem rwComboBoxGuidItem = new AlvaNoItem( Text, ImageGuid );
                Items.Add( rwComboBoxGuidItem );
                return rwComboBoxGuidItem;
            }

            /// <summary>
            /// adds a new item with given value to the end of the collection, returns the created item
            /// </summary>
            /// <param name="ValueGuid">the Guid</param>
            /// <param name="Text">must not be null, ArgumentException otherwise</param>
            /// <param name="ImageGuid">the image Guif</param>
            public AlvaNoItem Add( Guid ValueGuid, string Text, Guid ImageGuid )
            {
                AlvaNoItem rwComboBoxGuidItem = new AlvaNoItem( ValueGuid, Text, ImageGuid );
                Items.Add( rwComboBoxGuidItem );
                return rwComboBoxGuidItem;
            }

            /// <summary>
            /// adds a range of items to the end of the collection
            /// </summary>
            /// <param name="items">items to be added must not be null, ArgumentException otherwise</param>
            public void AddRange( AlvaNoItem[] items)
            {
                Items.AddRange(items);
            }

            /// <summary>
            /// removes all items
            /// </summary>
            public void Clear() { Items.Clear(); }

            /// <summary>
            /// determines wether given item exists in the collection, referenceEquals based, always false if item is null
            /// </summary>
            public bool Contains( AlvaNoItem item ) { return Items.Contains( item ); }

            /// <summary>
            /// copyis items starting at arrayIndex to the destination array
            /// </summary>
            /// <param name="destination">the target array must not be null, ArgumentException otherwise</param>
            /// <param name="arrayIndex">the first index of destination array, that should be used</param>
            public void CopyTo( AlvaNoItem[] destination, int arrayIndex ) { Items.CopyTo( destination, arrayIndex ); }

            /// <summary>
            /// copies clones of all items to the given destination
            /// </summary>
            /// <param name="destination">the items will be added to this list</param>
            public void CopyTo( AlvaNoItemCollection destination )
            {
                foreach( AlvaNoItem item2 in Items )
                {
                    destination.Add( (AlvaNoItem)item2.Clone() );
                }
            }

            /// <summary>
            /// gets the number of items in collection
            /// </summary>
            public int Count { get { return Items.Count; } }

            /// <summary>
            /// enumerates the items
            /// </summary>
            public IEnumerator<AlvaNoItem> GetEnumerator()
            {
                for( int i = 0; i < Items.Count; i++ )
                    yield return this[i];
            }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// gets the index of the item with the given value
            /// </summary>
            /// <returns>the index of the item, -1 if not fount</returns>
            public int FindValue( Guid valueGuid )
            {
                for( int i = 0; i < Items.Count; i++ )
                    if( this[i].ValueGuid == valueGuid )
                        return i;
                return -1;
            }

            /// <summary>
            /// gets the index of the item with the given text
            /// </summary>
            /// <returns>the index of the item, -1 if not fount</returns>
            public int FindText(string text)
            {
                for (int i = 0; i < Items.Count; i++)
                    if (this[i].Text == text)
                        return i;
                return -1;
            }

            /// <summary>
            /// gets the index of the item, -1 if not fount, referenceEquals used for comparison
            /// </summary>
            /// <returns>item to get index off, if item is null -1 is always returned</returns>
            public int IndexOf( AlvaNoItem item ) { return Items.IndexOf( item ); }

            /// <summary>
            /// inserts the item at given target position
            /// </summary>
            /// <param name="index">the 0-based target index</param>
            /// <param name="item">the item to insert</param>
            /// <exception cref="ArgumentOutOfRangeException">thrown if index is not in the range of 0..Count</exception>
            /// <exception cref="ArgumentException">thrown if item is null</exception>
            public void Insert( int index, AlvaNoItem item ) { Items.Insert( index, item ); }

            /// <summary>
            /// gets a value indicating wethers the collection is readonly
            /// </summary>
            public bool IsReadOnly { get { return Items.IsReadOnly; } }

            /// <summary>
            /// gets the first item with given Guid value, null if not found
            /// </summary>
            /// <param name="valueGuid">the Guid value to be searched, matched against the ValueGuid of the items</param>
            public AlvaNoItem this[Guid valueGuid]
            {
                get
                {
                    Int32 intIndex = FindValue(valueGuid);
                    if (intIndex == -1)
                        return null;
                    return this[intIndex];
                }
                set
                {
                    Int32 intIndex = FindValue(valueGuid);
                    if( intIndex == -1 )
                        throw new ArgumentException("Guid not fount", "valueGuid");
                    this[intIndex] = value;
                }
            }

            /// <summary>
            /// gets/sets the item at the specified index (0-based)
            /// when this function is used as getter every time constructing a new <see cref="AlvaNoItem"/> object.
            /// thus comparing references will not work as expected. Use the <see cref="IndexOf"/> method instead.
            /// </summary>
            public AlvaNoItem this[int index]
            {
                get
                {
                    AlvaNoItem newItem;
                    // Items added directly are returned as stored objects, while bound rows or
                    // objects get a fresh item on every read, so reference comparison only holds
                    // for the stored kind.
                    object anyItem = Items[index];
                    // The type check is exact, so subclasses of the item type fall through to the
                    // reflection path below.
                    if( anyItem.GetType() == typeof( AlvaNoItem ) )
                    {
                        ( (AlvaNoItem)anyItem ).Index = index;
                        return (AlvaNoItem)anyItem;
                    }
                    newItem = new AlvaNoItem();
                    
                    newItem.Index = index;
                    if( anyItem.GetType() == typeof( DataRowView ) )
                    {
                        DataRowView drv = (DataRowView)anyItem;
                        // DataRowView columns are read directly; the value and image columns must
                        // hold Guid values or the cast throws.
                        if( Owner.DisplayMember.Length > 0 )
                            newItem.Text = drv[Owner.DisplayMember].ToString();
                        if( Owner.ValueMember.Length > 0 )
                            newItem.ValueGuid = (Guid)drv[Owner.ValueMember];
                        if( Owner.imageGuidMember.Length > 0 )
                            newItem.ImageGuid = (Guid)drv[Owner.imageGuidMember];
                        return newItem;
                    }
                    // Primitive values and strings have no members to map, so only their text is
                    // shown and both Guids stay at their defaults.
                    if( ( ( anyItem.GetType().IsValueType && anyItem.GetType().IsPrimitive )
                        || anyItem.GetType() == typeof( string ) ) )
                    {
                        newItem.Text = anyItem.ToString();
                        return newItem;
                    }
                    try
                    {
                        if( Owner.DisplayMember.Length > 0 )
                        {
                            // A readable property is preferred over a public field of the same
                            // name; if neither exists an ArgumentException names the missing
                            // member.
                            PropertyInfo p = anyItem.GetType().GetProperty( Owner.DisplayMember );
                            if( p != null && p.CanRead )
                                newItem.Text = p.GetValue( anyItem, null ).ToString();
                            else
                            {
                                FieldInfo f = anyItem.GetType().GetField( Owner.DisplayMember );
                                if( f != null )
                                    newItem.Text = f.GetValue( anyItem ).ToString();
                                else
                                    throw new ArgumentException( "No value with that name fount", Owner.DisplayMember );
                            }
                        }
                        if( Owner.ValueMember.Length > 0 )
                        {
                            PropertyInfo p = anyItem.GetType().GetProperty( Owner.ValueMember );
                            if( p != null && p.CanRead )
                                newItem.ValueGuid = (Guid)p.GetValue( anyItem, null );
                            else
                            {
                                FieldInfo f = anyItem.GetType().GetField( Owner.ValueMember );
                                if( f != null )
                                    newItem.ValueGuid = (Guid)f.GetValue( anyItem );
                                else
                                    throw new ArgumentException( "No value with that name fount", Owner.ValueMember );
                            }
                        }
                        if( Owner.imageGuidMember.Length > 0 )
                        {
                            PropertyInfo p = anyItem.GetType().GetProperty( Owner.imageGuidMember );
                            if( p != null && p.CanRead )
                                newItem.ImageGuid = (Guid)p.GetValue( anyItem, null );
                            else
                            {
                                FieldInfo f = anyItem.GetType().GetField( Owner.imageGuidMember );
                                if( f != null )
                                    newItem.ImageGuid = (Guid)f.GetValue( anyItem );
                                else
                                    throw new ArgumentException( "No value with that name fount", Owner.imageGuidMember );
                            }
                        }
                    }
                    catch( Exception ex )
                    { throw ex; }
                    return newItem;
                }
                set { Items[index] = value; }
            }

            /// <summary>
            /// removes the given item from canditates list, referenceEquals used as compare
            /// </summary>
            /// <returns>true if removed, false otherwise</returns>
            public bool Remove( AlvaNoItem item ) { Items.Remove( item ); return !Items.Contains( item ); }

            /// <summary>
            /// removes the item at the given 0-based index
            /// </summary>
            /// <param name="index">the 0-based index, if it out of range (i.e 0 > index >= Count) ArgumentOutOfRangeException is thrown</param>
            public void RemoveAt( int index ) { Items.RemoveAt( index ); }

            /// <summary>
            /// sorts the items
            /// </summary>
            public void Sort()
            {
                Owner.BeginUpdate();
                // The items are copied out, sorted with their default comparison, and re-added
                // between BeginUpdate and EndUpdate so the list does not repaint for each insert;
                // items that cannot be compared make the sort throw.
                ArrayList sortList = new ArrayList( Items );
                sortList.Sort();
                Items.Clear();
                foreach( object item in sortList )
                    Items.Add( item );
                Owner.EndUpdate();
            }
        }
    }
}
