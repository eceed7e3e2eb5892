/*
 * An owner-drawn drop-down-list combo box that paints each row with an optional image beside its
 * text and hands out entries as RwImageComboItem objects. The nested collection wraps the base
 * ObjectCollection and converts each stored entry whenever it is read. Typed items come back as
 * stored, while DataRowView rows and other objects become fresh items built from DisplayMember,
 * ValueMember, ImageIndexMember and the key prefix/suffix settings. OnDrawItem reads rows through
 * that collection and fetches images from the cached image list, either by position or by the
 * string key Prefix + ImageIndex + Suffix. Changing a binding or key setting drops the cached
 * wrapper, and binding to an IBindingList or DataTable hooks change events that repaint and raise
 * DataChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace IxleRia.RwImageCombos
{
	[ToolboxBitmap(typeof(RwImageCombo), "RwImageCombo.bmp")]
	public class RwImageCombo : ComboBox
	{
        /// <summary>
        /// Drawn for index -1 (the edit area with no selection) when set; while null, the control's
        /// Text is drawn there instead.
        /// </summary>
        public RwImageComboItem NullItem = null;

		/// <summary>
		/// Lazily built by the Items getter and reset to null whenever a binding or key setting
		/// changes, so the next read of Items builds a new wrapper.
		/// </summary>
		protected RwImageComboItemCollection ImageComboItems = null;
		/// <summary>
		/// Replaced by the ImageList setter, which disposes the previous instance first.
		/// </summary>
		protected CachedImageList imgs = null;
		/// <summary>
		/// When true, image cells are sized from the font height rather than the image list, and
		/// image height no longer counts toward row height.
		/// </summary>
		protected bool autoFitImages = false;
		protected bool indexMode = false;

        /// <summary>
        /// Only one of these two is set, and only by the DataSource setter; they are kept so the
        /// Disposed handler can unhook the change events.
        /// </summary>
        private IBindingList bindingList = null;
        private DataTable dataTable = null;

		/// <summary>
		/// When any of the six key strings below is non-empty, images are looked up by the string
		/// key Prefix + ImageIndex + Suffix instead of by ImageIndex alone.
		/// </summary>
		protected string imageIndexMember = "";
		/// <summary>
		/// Names a column, property or field; a bool value picks KeyPrefix (true) or KeyPrefixNot
		/// (false), and any other value supplies the prefix text itself.
		/// </summary>
		protected string keyPrefixMember = "";
		protected string keySuffixMember = "";
		protected string keyPrefix = "";
		protected string keySuffix = "";
		protected string keyPrefixNot = "";
		protected string keySuffixNot = "";

		/// <summary>
		/// rowMargin and imagePadding are read only when auto-fit computes the image width;
		/// textMargin is added above and below the font height.
		/// </summary>
		protected int rowMargin = 1;
		protected int textMargin = 1;		
		protected int imagePadding = 1;

        /// <summary>
        /// A value other than (0,0) moves the control to this point each time the list drops down;
        /// (0,0) leaves the location alone.
        /// </summary>
        public Point FixedLocation = new Point(0, 0);

		public RwImageCombo() : base()
		{
			if( imgs != null && ! autoFitImages )
			{
				if( ItemHeight < imgs.ImageSize.Height + 2 )
				{
					ItemHeight = imgs.ImageSize.Height+2;
				}
			}

			// OwnerDrawVariable makes WinForms call OnMeasureItem for each row and OnDrawItem for
			// each paint, including the edit area of the drop-down list.
			DrawMode = DrawMode.OwnerDrawVariable;
			DropDownStyle = ComboBoxStyle.DropDownList;

            // Unhooks the data source events on disposal so a still-living list or table stops
            // calling into the disposed control.
            this.Disposed += new EventHandler(RwImageCombo_Disposed);
		}

        private void RwImageCombo_Disposed(object sender, EventArgs e)
        {
            // Each unhook has its own try so a failure on the first does not skip the second;
            // errors are swallowed.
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
			base.OnCreateControl ();		
		}

		/// <summary>
		/// Row height is the item's own Font height (or the given font when the item has none),
		/// plus 2 * textMargin, raised to the image height when images count, plus 2. Example: font
		/// 13, textMargin 1 gives 15; with 16-pixel images and no auto-fit, the result is 16 + 2 =
		/// 18.
		/// </summary>
		protected int CalculateItemHeight( Font Font, Graphics Graphics , int Index )
		{
			int hFont;

			try 
			{
				Font fntUsed = Items[Index].Font;

				if( fntUsed != null )
				{
					hFont = (int)fntUsed.GetHeight( Graphics );
				}
				else
				{
					hFont = (int)Font.GetHeight( Graphics );
				}
			}
			catch( Exception )
			{
				hFont = (int)Font.GetHeight( Graphics );
			}

			hFont += 2 * textMargin;

			int hImage = 0;

			if( imgs != null && ! autoFitImages )
			{
				if( hFont > imgs.ImageSize.Height )
				{
					return hFont + 2 + hImage;
				}
				else
				{
					return imgs.ImageSize.Height + 2 + hImage;
				}
			}
			else
			{
				return hFont + 2 + hImage;
			}
		}

		/// <summary>
		/// Same height rule as the per-row overload, but uses only the control font and needs no
		/// Graphics, so property setters can call it.
		/// </summary>
		protected int CalculateItemHeight()
		{
			int hFont;

			hFont = (int)Font.GetHeight();

			hFont += 2 * textMargin;

			if( imgs != null && ! autoFitImages )
			{
				if( hFont > imgs.ImageSize.Height )
				{
					return hFont + 2;
				}
				else
				{
					return imgs.ImageSize.Height + 2;
				}
			}
			else
			{
				return hFont + 2;
			}
		}
		
		protected virtual void OnSelectedImageIndexChanged(EventArgs e)
		{
			if( this.SelectedImageIndexChanged != null )
			{
				this.SelectedImageIndexChanged.Invoke( this, e );
			}
		}

		/// <summary>
		/// Drops the cached wrapper so items are rebuilt with the new settings, then re-raises the
		/// selection events while something is selected so listeners re-read the selected image and
		/// values.
		/// </summary>
		protected virtual void OnImageIndexMemberChanged(EventArgs e)
		{
			this.ImageComboItems = null;

			if( this.ImageIndexMemberChanged != null )
			{
				this.ImageIndexMemberChanged.Invoke( this, e );
			}

			if( this.SelectedIndex != -1)
			{
				this.OnSelectedItemChanged( e);
				this.OnSelectedIndexChanged( e);
				this.OnSelectedImageIndexChanged( e);
			}
		}

		public event EventHandler ImageIndexMemberChanged;

		public event EventHandler SelectedImageIndexChanged;
		
		/// <summary>
		/// Forced to false while bound with a non-empty ValueMember, whatever flag is stored. In
		/// index mode SelectedValue is the position, and the collection indexer overwrites each
		/// typed item's Value with its position.
		/// </summary>
		[Description("gets or stes the IndexMode. In IndexMode, the Value property is replaced by index.")]
		public bool IndexMode
		{
			get
			{
				if( DataSource != null && ValueMember != null && ValueMember.Length > 0 )
				{
					return false;
				}

				return this.indexMode; 
			}
			set
			{ 
				this.indexMode = value; 			
			}
		}

		public string ImageIndexMember
		{
			get
			{
				return this.imageIndexMember ;
			}
			set
			{
				// Null is stored as "" because the indexer and the drawing code read Length on
				// these member names.
				this.imageIndexMember = value == null ? "" : value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeyPrefixMember
		{
			get 
			{ 
				return this.keyPrefixMember; 
			}

			set
			{
				this.keyPrefixMember = value == null ? "" : value;
				
				// Reuses the image-member change path so items are rebuilt and the selection
				// events fire again.
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeySuffixMember
		{
			get 
			{ 
				return this.keySuffixMember; 
			}

			set
			{
				this.keySuffixMember = value == null ? "" : value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeyPrefix
		{
			get 
			{ 
				return this.keyPrefix; 
			}

			set
			{
				// Used as the prefix when KeyPrefixMember is empty, or when that member's value is
				// true.
				this.keyPrefix = value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeySuffix
		{
			get 
			{ 
				return this.keySuffix; 
			}

			set
			{
				this.keySuffix = value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeyPrefixNot
		{
			get 
			{ 
				return this.keyPrefixNot; 
			}

			set
			{
				// Used as the prefix only when KeyPrefixMember's value is false.
				this.keyPrefixNot = value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public string KeySuffixNot
		{
			get 
			{ 
				return this.keySuffixNot; 
			}

			set
			{
				this.keySuffixNot = value;
				
				OnImageIndexMemberChanged( EventArgs.Empty );
			}
		}

		public CachedImageList CachedImageList
		{
			get
			{
				return imgs;
			}
		}

		public ImageList ImageList
		{
			get
			{
				if( imgs == null ) return null;

				return this.imgs.ImageList;
			}
			set
			{
				// The old cache is disposed before the new one is created, and the row height is
				// recomputed because image height enters it.
				if( imgs != null ) imgs.Dispose();

				if( value == null ) 
				{
					imgs = null;
				}
				else
				{
					imgs = new CachedImageList(value);
				}

				this.ItemHeight = CalculateItemHeight();
			}
		}

		public bool AutoFitImages
		{
			get
			{
				return this.autoFitImages;
			}
			set
			{
				// Row height is recomputed because auto-fit decides whether the image height
				// counts.
				this.autoFitImages = value;

				this.ItemHeight = CalculateItemHeight();
			}
		}

		/// <summary>
		/// Read only in the auto-fit image width; setting it neither recomputes heights nor
		/// repaints.
		/// </summary>
		public int RowMargin
		{
			get
			{
				return this.rowMargin;
			}
			set
			{
				this.rowMargin = value;
			}
		}

		public int ImagePadding
		{
			get
			{
				return this.imagePadding;
			}
			set
			{
				this.imagePadding = value;
			}
		}

		/// <summary>
		/// The setter does not recompute ItemHeight; the new margin applies at the next measure or
		/// at the next height-affecting property change.
		/// </summary>
		public int TextMargin
		{
			get
			{
				return this.textMargin;
			}
			set
			{
				this.textMargin = value;
			}
		}

		/// <summary>
		/// Reads from the plain ImageList rather than the cache; any failure, including having no
		/// selection, yields null. Key example: Prefix "on_", ImageIndex 3, Suffix "" gives key
		/// "on_3"; without key mode, an int ImageIndex is a position and anything else is used as a
		/// key via ToString.
		/// </summary>
		public Image SelectedImage
		{
			get
			{
				try
				{
					if( keyPrefix.Length > 0 || keyPrefixNot.Length > 0 || keyPrefixMember.Length > 0 || keySuffix.Length > 0 || keySuffixNot.Length > 0 || keySuffixMember.Length > 0 )
					{
						return this.ImageList.Images[SelectedItem.Prefix + SelectedItem.ImageIndex.ToString() + SelectedItem.Suffix];
					}
					else
					{
						if( SelectedItem.ImageIndex.GetType() == typeof(int) )
						{
							return this.ImageList.Images[(int)SelectedItem.ImageIndex];
						}
						else
						{
							return this.ImageList.Images[SelectedItem.ImageIndex.ToString()];
						}
					}
				}
				catch( Exception )
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Requires a selected item with a non-null ImageIndex; unlike SelectedImage there is no
		/// catch, so a missing selection throws NullReferenceException.
		/// </summary>
		public string SelectedImageKey
		{
			get
			{
				if( keyPrefix.Length > 0 || keyPrefixNot.Length > 0 || keyPrefixMember.Length > 0 || keySuffix.Length > 0 || keySuffixNot.Length > 0 || keySuffixMember.Length > 0 )
				{
					return SelectedItem.Prefix + SelectedItem.ImageIndex.ToString() + SelectedItem.Suffix;
				}
				else
				{
					return SelectedItem.ImageIndex.ToString();
				}
			}
		}

		/// <summary>
		/// While the list is closed, the wheel event is marked handled so the base class does not
		/// change the selection, and focus moves to the parent so later wheel turns go there. The
		/// cast relies on WinForms delivering wheel events as HandledMouseEventArgs.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if( DroppedDown == false )
			{
				((HandledMouseEventArgs)e).Handled = true;

				if( Parent != null )
				{
					Parent.Focus();
				}
			}

			base.OnMouseWheel (e);
		}
		
		/// <summary>
		/// Hides the base member to drop the cached wrapper; because it uses new rather than
		/// override, setting it through a ComboBox reference skips the reset.
		/// </summary>
		public new string DisplayMember
		{
			get
			{
				return base.DisplayMember;
			}
			set
			{
				this.ImageComboItems = null;

				base.DisplayMember = value;
			}
		}

		public new string ValueMember
		{
			get
			{
				return base.ValueMember;
			}
			set
			{
				this.ImageComboItems = null;

				base.ValueMember = value;
			}
		}

		/// <summary>
		/// An IBindingList is tested first; a DataTable is not an IBindingList (its DataView is),
		/// so a table reaches the second branch. Both fields are cleared first so only the newest
		/// source's hook is tracked for disposal.
		/// </summary>
		public new object DataSource
		{
			get
			{
				return base.DataSource;
			}
			set
			{
                bindingList = null;
                dataTable = null;

				ImageComboItems = null;

                if (value != null)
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
        /// Reparenting repaints and raises DataChanged so listeners can refresh against the new
        /// parent.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            OnDataChanged(new EventArgs()); 
        }

		protected virtual void OnDataChanged(EventArgs e)
		{
            this.Invalidate();
			if( this.DataChanged != null )
			{
				this.DataChanged.Invoke( this, e );
			}
		}

        /// <summary>
        /// When the selection is a DataRowView, only changes to that same row raise DataChanged;
        /// with no selection or non-row items, every row change does. base.SelectedItem is used
        /// because this class's SelectedItem returns a converted wrapper, not the row.
        /// </summary>
        private void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (base.SelectedItem is DataRowView)
            {
                if(e.Row == ((DataRowView)base.SelectedItem).Row )
                {
                    this.OnDataChanged(new EventArgs());
                }
            }
            else
            {
                this.OnDataChanged(new EventArgs());
            }
        }

        private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnDataChanged(new EventArgs()); 
        }

		public event EventHandler DataChanged;
	
		/// <summary>
		/// The wrapper holds no copy, so adds and removes go straight to the base item list.
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new RwImageComboItemCollection Items
		{
			get
			{
				if( ImageComboItems == null )
				{
					ImageComboItems = new RwImageComboItemCollection( this , base.Items);
				}

				return ImageComboItems;
			}
		}

		[Description("gets or sets the selected item")]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new RwImageComboItem SelectedItem
		{
			// For bound rows and plain objects the indexer builds a new item on each read, so two
			// reads do not return the same instance.
			get
			{
				if( SelectedIndex >= 0 && SelectedIndex < Items.Count  )
				{
					return Items[SelectedIndex];
				}
				else
				{
					return null;
				}
			}
			set
			{
				// The base class looks the object up in its own list, so this selects only objects
				// actually stored there, such as typed items added directly.
				base.SelectedItem = value;
			}
		}

		/// <summary>
		/// Returns the matching position or -1. Index mode with 3 items: 2 gives 2, 5 gives -1, and
		/// a non-int such as "2" gives -1; otherwise the first item whose Value equals the argument
		/// is found.
		/// </summary>
		public int ContainsValue( object value)
		{
			if(IndexMode )
			{
				if( value is int )
				{
					if( (int)value < 0 || (int)value >= Items.Count )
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
				if( value == null ) return -1;

				int index = Items.FindValue( value );

				if( index < 0 || index >= Items.Count )
				{
					return -1;
				}
				else
				{
					return index;
				}
			}
		}
		
		[Description("gets the Value of the selected item or sets the selected item")]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new object SelectedValue
		{
			get
			{
                // Returns null in the designer so the property grid does not read item data.
                if (this.DesignMode)
                {
                    return null;
                }
				if( SelectedItem == null) return null;

				if( IndexMode )
				{
					return SelectedIndex;
				}
				else
				{
					return SelectedItem.Value;
				}
			}
			set
			{
				// Null clears the selection; any other value that ContainsValue cannot find throws
				// IndexOutOfRangeException rather than leaving the selection unchanged.
				if( value == null)
				{
					SelectedIndex = -1;
				}
				else
				{
					int index = ContainsValue(value);
				
					if( index == -1 )
					{
						if( IndexMode )
						{
							throw new IndexOutOfRangeException( "No such index/value in list! Index/Value '"+ value.ToString()+"' not found" );
						}
						else
						{
							throw new IndexOutOfRangeException( "No such value in list! Value '"+ value.ToString()+"' not found" );
						}
					}
					else
					{
						SelectedIndex = index;	
					}
				}
			}	
		}
	
		[Description("gets the Text of the selected item or sets the selected item")]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new string SelectedText
		{
			get
			{
				// Reading with nothing selected throws instead of returning an empty string.
				if( SelectedItem == null) throw new NullReferenceException("No Item selected! Text is not valid");
				
				return SelectedItem.Text;				
			}
			set
			{
				// Selects the first item whose Text is exactly equal (case-sensitive); with
				// duplicate texts the first one wins, and an unknown text throws.
				int index = Items.FindText( value );
				
				if( index == -1 )
				{
					throw new IndexOutOfRangeException( "No such value in list! Text '"+ value +"' not found" );
				}

				SelectedIndex = index;
			}
		}

		/// <summary>
		/// Always reports false and keeps the base flag off, because ordering is done only by
		/// Sort().
		/// </summary>
		[Obsolete("Not implemented")]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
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

		public void Sort()
		{
			// Bound lists cannot be reordered here, since the base items come from the data
			// source.
			if( DataSource != null)
			{
				throw new NotSupportedException("Sorting is not supported while control is bouned to a database! Use database sort functions instead.");
			}

			// Sorting clears and re-adds the items, which drops the selection. In index mode
			// values are positions that move, so the selection is restored by text; duplicate
			// texts restore the first match.
			if(IndexMode )
			{
				if( SelectedIndex != -1 )
				{
					string TmpText = SelectedText;
					Items.Sort();
					SelectedText = TmpText;
				}
				else
				{
					Items.Sort();
				}
			}
			else
			{
				if( SelectedIndex != -1 )
				{
					// save selected value: sorting will rearange the indexes and will loose the selection index.
					object TmpValue = SelectedValue;
					Items.Sort();
					SelectedValue = TmpValue;
				}
				else
				{
					Items.Sort();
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
				// The base font is set first so CalculateItemHeight measures the new font.
				base.Font = value;
				this.ItemHeight = CalculateItemHeight();
			}
		}

		protected override void OnMeasureItem( MeasureItemEventArgs e)
		{
			// Called for each row because of OwnerDrawVariable; the index lets the item's own Font
			// affect its height.
			e.ItemHeight = CalculateItemHeight( Font, e.Graphics , e.Index );
		}

        protected override void OnDropDown(EventArgs e)
        {
            if (FixedLocation.X != 0 || FixedLocation.Y != 0)
            {
                this.Location = FixedLocation;
            }

            base.OnDropDown(e);
        }

		/// <summary>
		/// The setter also resizes the control: Height = control-level row height + 2, e.g. font 13
		/// and textMargin 1 with no images gives 17, so Height becomes 19.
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
				this.Height = this.CalculateItemHeight() + 2;
			}
		}

		/// <summary>
		/// Returns a new bitmap with the disabled look drawn over the control's BackColor.
		/// </summary>
		protected Image GrayImage(Image image)
		{
			Bitmap bmp = new Bitmap(image.Width, image.Height);

			using(Graphics g = Graphics.FromImage( bmp) )
			{
				ControlPaint.DrawImageDisabled(g, image, 0, 0, this.BackColor);
			}

			return bmp;
		}

		/// <summary>
		/// Draws the background and focus, then either the control's Text (index -1 with no
		/// NullItem) or an item: image cell on the left, text after it, and separator lines. The
		/// text moves down to the vertical centre when the row is taller than the font.
		/// </summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
           
            if (e.Index < 0 && NullItem == null)
			{			
				// The extra pixel is included in the height test that decides whether the text is
				// centred.
				int hFont = (int)e.Font.GetHeight( e.Graphics ) + 1;                
				
				using(Brush brush =  new SolidBrush( this.Enabled ? e.ForeColor : SystemColors.GrayText))
				{
					if( imgs == null )
					{	
						e.Graphics.DrawString(Text,e.Font ,brush , e.Bounds.Left , e.Bounds.Top);
					}
					else
					{
						int ImgWidth;
						
						if( autoFitImages )
						{
							// Auto-fit width example: hFont 14, rowMargin 1, imagePadding 1 gives
							// 14; with rowMargin 3 it gives 18. Cells are square, so this width is
							// also the image height.
							ImgWidth = hFont + (rowMargin - imagePadding )* 2; 
						}
						else
						{
							// Uses the image list's height as the width, keeping cells square.
							ImgWidth = imgs.ImageSize.Height;
						}

						if( hFont < e.Bounds.Height )									
						{
							// The text is shifted past the image column so it lines up with rows
							// that show images.
							e.Graphics.DrawString(Text ,e.Font, brush , e.Bounds.Left +ImgWidth +1 , e.Bounds.Top + (e.Bounds.Height - hFont)/2 );
						}
						else
						{
							e.Graphics.DrawString(Text ,e.Font, brush , e.Bounds.Left +ImgWidth +1 , e.Bounds.Top );
						}
					}
				}
			}
			else
			{
				RwImageComboItem item = e.Index < 0 ? NullItem :  Items[e.Index];

				Color itemForeColor = item.ForeColor;
				// An empty ForeColor on the item means "use the default"; when disabled, GrayText
				// replaces either.
				Color itemUsedColor = itemForeColor.IsEmpty ? e.ForeColor : item.ForeColor;

				Font itemUsedFont = item.Font != null ? item.Font : e.Font;

				int hFont = (int)itemUsedFont.GetHeight( e.Graphics ) + 1;									
				
				using(Brush brush =  new SolidBrush( this.Enabled ?  itemUsedColor : SystemColors.GrayText))
				{
					if( imgs == null )
					{	
						if( hFont < e.Bounds.Height )			
						{	            
							e.Graphics.DrawString(item.Text ,itemUsedFont, brush , e.Bounds.Left , e.Bounds.Top + (e.Bounds.Height - hFont)/2 );                        
						}
						else
						{
                            e.Graphics.DrawString(item.Text, itemUsedFont, brush, e.Bounds.Left, e.Bounds.Top);                        
						}
					}
					else
					{
						int ImgWidth;

						if( autoFitImages )
						{
							ImgWidth = hFont + (rowMargin - imagePadding )* 2; 
						}
						else
						{
							ImgWidth = imgs.ImageSize.Height;
						}

						Image img = null;

						// Key mode builds the same prefix + index + suffix key as SelectedImage; a
						// failed lookup is swallowed and the row is drawn without an image.
						if( keyPrefix.Length > 0 || keySuffix.Length > 0 || keyPrefixNot.Length > 0 || keySuffixNot.Length > 0 || keyPrefixMember.Length > 0 || keySuffixMember.Length > 0 )
						{
							try
							{
								img = imgs[item.Prefix + item.ImageIndex.ToString() + item.Suffix ];
							}
							catch( Exception )
							{
							}
						}
						else
						{
							try
							{
								// A null ImageIndex means no image; an int is a position and any
								// other value is used as a key via ToString.
								if( item.ImageIndex != null )
								{
									if( item.ImageIndex.GetType() == typeof(int) )
									{
										img = imgs[(int)item.ImageIndex];
									}
									else
									{
										img = imgs[item.ImageIndex.ToString()];
									}
								}
							}
							catch( Exception )
							{
							}
						}

						if( img != null )
						{
							// In the edit area the image cell shrinks to the box height so it does
							// not overflow.
							if( (e.State & DrawItemState.ComboBoxEdit) != 0 && ImgWidth > e.Bounds.Height)
							{
								ImgWidth = e.Bounds.Height;
							}

                            if (!this.Enabled)
							{
								img = GrayImage( img );
							}

							// The square image is centred vertically when the row is taller than
							// the cell.
							if( ImgWidth < e.Bounds.Height )									
							{
								e.Graphics.DrawImage (img,e.Bounds.Left ,e.Bounds.Top + (e.Bounds.Height - ImgWidth)/2, ImgWidth,ImgWidth );
							}
							else
							{
								e.Graphics.DrawImage (img,e.Bounds.Left,e.Bounds.Top, ImgWidth,ImgWidth );
							}
						}

                       
						// Text starts after the image column even when no image was found, so
						// texts stay aligned.
						if( hFont < e.Bounds.Height )									
						{
							e.Graphics.DrawString(item.Text ,itemUsedFont, brush , e.Bounds.Left + ImgWidth , e.Bounds.Top +  (e.Bounds.Height - hFont)/2  );
						}
						else
						{
							e.Graphics.DrawString(item.Text ,itemUsedFont, brush , e.Bounds.Left + ImgWidth , e.Bounds.Top );
						}						
					}
				}
				
				// A separator flag draws a line at this row's bottom, and the next row draws one
				// at its top, so the line shows on both sides of the boundary.
				if(item.separator)
				{
					e.Graphics.DrawLine( System.Drawing.SystemPens.ControlDark ,e.Bounds.Left ,e.Bounds.Bottom ,e.Bounds.Right ,e.Bounds.Bottom );
				}

				// Reading the previous item goes through the converting indexer, so for bound
				// lists that row is built again here.
				if( e.Index > 0 && Items[ e.Index -1].separator)
				{
					e.Graphics.DrawLine( System.Drawing.SystemPens.ControlDark ,e.Bounds.Left ,e.Bounds.Top ,e.Bounds.Right ,e.Bounds.Top );
				}
			}

			// The base call raises the DrawItem event after custom drawing.
			base.OnDrawItem (e);

		}

		/// <summary>
		/// Typed view over the base ObjectCollection; it stores only the owner and the base list,
		/// and converts entries on each read using the owner's binding and key settings.
		/// </summary>
		public class RwImageComboItemCollection : IList<RwImageComboItem>
		{	
			ComboBox.ObjectCollection Items = null;
			RwImageCombo Owner = null;

			public RwImageComboItemCollection( RwImageCombo owner, ComboBox.ObjectCollection objectCollection)
			{
				this.Owner = owner;
				this.Items = objectCollection;					
			}

			/// <summary>
			/// Returns the added item so callers can set further properties on it.
			/// </summary>
			public RwImageComboItem Add( RwImageComboItem item)
			{
				Items.Add( item );
				
				return item;
			}	
			
			void ICollection<RwImageComboItem>.Add(RwImageComboItem item)
			{
				Items.Add( item );
			}	
		
			public RwImageComboItem Add(string Text )
			{
				RwImageComboItem item = new RwImageComboItem( Text);

				Items.Add( item );

				return item;
			}

			public RwImageComboItem Add(object Value , string Text )
			{
				RwImageComboItem item = new RwImageComboItem( Value , Text );
			
				Items.Add( item );

				return item;
			}

			public RwImageComboItem Add(object Value , string Text , int ImageIndex)
			{
				RwImageComboItem item = new RwImageComboItem( Value , Text , ImageIndex );
			
				Items.Add( item );

				return item;
			}

			public RwImageComboItem Add(object Value , string Text , string ImageIndex)
			{
				RwImageComboItem item = new RwImageComboItem( Value , Text , ImageIndex );
			
				Items.Add( item );

				return item;
			}

			public void AddRange( RwImageComboItem[] items)
			{
				Items.AddRange( items );
			}	

			public void Clear()
			{
				Items.Clear();
			}

			public bool Contains( RwImageComboItem item )
			{
				return Items.Contains( item );
			}
	
			public void CopyTo( RwImageComboItem[] destination , int arrayIndex )
			{
				Items.CopyTo( destination , arrayIndex );
			}

			/// <summary>
			/// Iterates the raw stored objects and casts each to RwImageComboItem, so any other
			/// stored type makes the cast throw; every typed item is added to the destination as a
			/// clone.
			/// </summary>
			public void CopyTo( RwImageComboItemCollection destination )
			{
				foreach( RwImageComboItem item in Items )
				{
					destination.Add( (RwImageComboItem)item.Clone() );
				}
			}

			public int Count
			{
				get
				{
					return Items.Count;
				}
			}

			/// <summary>
			/// Yields through the converting indexer, so each enumeration builds fresh items for
			/// bound rows and plain objects.
			/// </summary>
			public IEnumerator<RwImageComboItem> GetEnumerator()
			{
				for( int i = 0; i < Items.Count ; i++ )
				{
					yield return this[i];
				}
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}

			/// <summary>
			/// Compares with the stored Value's Equals. An item whose Value is null matches only
			/// a null value. Boxed types must match, so an int 1 does not find a
			/// long 1.
			/// </summary>
			public int FindValue( object value )
			{
				// Each step converts an item, so a scan over n bound rows builds up to n new
				// items.
				for( int i = 0; i < Items.Count ; i++ )
				{
					if( object.Equals( this[i].Value, value ) )
					{
						return i;								
					}
				}

				return -1;
			}

			public int FindText( string text )
			{
				for( int i = 0; i < Items.Count ; i++ )
				{
					if( this[i].Text == text )
					{
						return i;					
					}
				}

				return -1;
			}

			/// <summary>
			/// Searches the raw stored objects, so converted wrappers for bound rows or plain
			/// objects are not found.
			/// </summary>
			public int IndexOf( RwImageComboItem item )
			{
				return Items.IndexOf( item );
			}

			public void Insert( int index , RwImageComboItem item )
			{
				Items.Insert( index , item);
			}
				
			public bool IsReadOnly
			{
				get
				{
					return Items.IsReadOnly;
				}
			}
		
			/// <summary>
			/// The exact type test sends subclasses of RwImageComboItem down the conversion path.
			/// In index mode the stored item's Value is overwritten with its position on every
			/// read.
			/// </summary>
			public RwImageComboItem this[int index]
			{
				get
				{
					object item = Items[index];

					if( item.GetType() == typeof( RwImageComboItem ) )
					{
                        if (Owner.IndexMode)
                        {
                            ((RwImageComboItem)item).Value = index;
                        }

                        return (RwImageComboItem)item;
					}

					// A fresh item starts with empty prefix and suffix, so later key building
					// never joins a null.
					RwImageComboItem rwImageComboItem = new RwImageComboItem();
					rwImageComboItem.Prefix = "";
					rwImageComboItem.Suffix = "";

					// Row example: KeyPrefixMember "Active", KeyPrefix "on_", KeyPrefixNot "off_",
					// row Active = false, ImageIndex 4 gives key "off_4". A DBNull key column is
					// not bool, so its ToString of "" becomes the prefix.
					if( item.GetType() == typeof( DataRowView ) )
					{
						DataRowView datarow = (DataRowView)item;

						if( Owner.DisplayMember.Length > 0 )
						{
							rwImageComboItem.Text = datarow[Owner.DisplayMember].ToString();
						}

						if( Owner.ValueMember.Length > 0 )
						{
							rwImageComboItem.Value = datarow[Owner.ValueMember];
						}
						else
						{
							// With no ValueMember, the row's position serves as its value.
							rwImageComboItem.Value = index;
						}

						if( Owner.imageIndexMember.Length > 0 )
						{
							rwImageComboItem.ImageIndex = datarow[Owner.imageIndexMember];
						}

						if( Owner.keyPrefixMember.Length > 0 )
						{
							if( datarow[Owner.keyPrefixMember].GetType() == typeof( bool ) )
							{
								if( (bool)datarow[Owner.keyPrefixMember])
								{
									rwImageComboItem.Prefix = Owner.KeyPrefix;
								}
								else
								{
									rwImageComboItem.Prefix = Owner.KeyPrefixNot;
								}
							}
							else
							{
								rwImageComboItem.Prefix = datarow[Owner.keyPrefixMember].ToString();
							}
						}
						else
						{
							rwImageComboItem.Prefix = Owner.KeyPrefix;
						}

						if( Owner.keySuffixMember.Length > 0 )
						{
							if( datarow[Owner.keySuffixMember].GetType() == typeof( bool ) )
							{
								if( (bool)datarow[Owner.keySuffixMember])
								{
									rwImageComboItem.Suffix = Owner.KeySuffix;
								}
								else
								{
									rwImageComboItem.Suffix = Owner.KeySuffixNot;
								}
							}
							else
							{
								rwImageComboItem.Suffix = datarow[Owner.keySuffixMember].ToString();
							}
						}
						else
						{
							rwImageComboItem.Suffix = Owner.KeySuffix;
						}

						return rwImageComboItem;
					}

					// Primitives and strings take their text from ToString and their value from
					// the position; they get no image index.
					if( item.GetType().IsPrimitive ||   item.GetType() == typeof(string ) )
					{
						rwImageComboItem.Text = item.ToString();
						rwImageComboItem.Value = index;

						return rwImageComboItem;
					}

					// Other objects are read by reflection: a readable public property first, then
					// a public field; a name matching neither throws ArgumentException. An empty
					// DisplayMember leaves Text at its default.
					try
					{
						if( Owner.DisplayMember.Length > 0 )
						{
							PropertyInfo displayProperty = item.GetType().GetProperty( Owner.DisplayMember );
						
							if( displayProperty != null && displayProperty.CanRead)
							{
								rwImageComboItem.Text = displayProperty.GetValue( item , null ).ToString();
							}
							else
							{
								FieldInfo displayField = item.GetType().GetField( Owner.DisplayMember );
								
								if( displayField != null )
								{
									rwImageComboItem.Text = displayField.GetValue( item ).ToString();
								}
								else
								{
									throw new ArgumentException("No value with that name fount" , Owner.DisplayMember);
								}
							}
						}

						if( Owner.ValueMember.Length > 0 )
						{
							PropertyInfo valueProperty = item.GetType().GetProperty( Owner.ValueMember );
						
							if( valueProperty != null && valueProperty.CanRead )
							{
								rwImageComboItem.Value = valueProperty.GetValue( item , null );
							}
							else
							{
								FieldInfo valueField = item.GetType().GetField( Owner.ValueMember );
								
								if( valueField != null )
								{
									rwImageComboItem.Value = valueField.GetValue( item );
								}
								else
								{
									throw new ArgumentException("No value with that name fount" , Owner.ValueMember);
								}
							}
						}
						else
						{
							rwImageComboItem.Value = index;
						}

						if( Owner.imageIndexMember.Length > 0 )
						{
							PropertyInfo imageProperty = item.GetType().GetProperty( Owner.imageIndexMember );
						
							if( imageProperty != null && imageProperty.CanRead)
							{
								rwImageComboItem.ImageIndex = imageProperty.GetValue( item , null );
							}
							else
							{
								FieldInfo imageField = item.GetType().GetField( Owner.imageIndexMember );
								
								if( imageField != null )
								{
									rwImageComboItem.ImageIndex = imageField.GetValue( item );
								}
								else
								{
									throw new ArgumentException("No value with that name fount" , Owner.imageIndexMember);
								}
							}
						}

						if( Owner.keyPrefixMember.Length > 0 )
						{
							PropertyInfo keyPrefixProperty = item.GetType().GetProperty( Owner.keyPrefixMember );
						
							if( keyPrefixProperty != null && keyPrefixProperty.CanRead)
							{
								// As with rows, a bool value chooses KeyPrefix or KeyPrefixNot,
								// and any other value supplies the prefix text.
								if( keyPrefixProperty.GetValue( item , null ).GetType() == typeof(bool) )
								{
									if( (bool)keyPrefixProperty.GetValue( item , null ) )
									{
										rwImageComboItem.Prefix = Owner.KeyPrefix;
									}
									else
									{
										rwImageComboItem.Prefix = Owner.KeyPrefixNot;
									}
								}
								else
								{
									rwImageComboItem.Prefix = keyPrefixProperty.GetValue( item , null ).ToString();
								}
							}
							else
							{
								FieldInfo keyPrefixField = item.GetType().GetField( Owner.keyPrefixMember);
								
								if( keyPrefixField != null )
								{
									if( keyPrefixField.GetValue( item ).GetType() == typeof(bool) )
									{
										if( (bool)keyPrefixField.GetValue( item ) == true)
										{
											rwImageComboItem.Prefix = Owner.KeyPrefix;
										}
										else
										{
											rwImageComboItem.Prefix = Owner.KeyPrefixNot;
										}
									}
									else
									{
										rwImageComboItem.Prefix = keyPrefixField.GetValue( item ).ToString();
									}
								}
								else
								{
									throw new ArgumentException("No value with that name fount" , Owner.keyPrefixMember);
								}
							}
						}
						else
						{
							rwImageComboItem.Prefix = Owner.KeyPrefix;
						}

						if( Owner.keySuffixMember.Length > 0 )
						{
							PropertyInfo keySuffixProperty = item.GetType().GetProperty( Owner.keySuffixMember );
						
							if( keySuffixProperty != null && keySuffixProperty.CanRead)
							{
								if( keySuffixProperty.GetValue( item , null ).GetType() == typeof(bool) )
								{
									if( (bool)keySuffixProperty.GetValue( item , null ))
									{
										rwImageComboItem.Suffix = Owner.KeySuffix;
									}
									else
									{
										rwImageComboItem.Suffix = Owner.KeySuffixNot;
									}
								}
								else
								{
									rwImageComboItem.Suffix = keySuffixProperty.GetValue( item , null ).ToString();
								}
							}
							else
							{
								FieldInfo keySuffixField = item.GetType().GetField( Owner.keySuffixMember );
								
								if( keySuffixField != null )
								{
									if( keySuffixField.GetValue( item ).GetType() == typeof(bool) )
									{
										if( (bool)keySuffixField.GetValue( item ) )
										{
											rwImageComboItem.Suffix = Owner.KeySuffix;
										}
										else
										{
											rwImageComboItem.Suffix = Owner.KeySuffixNot;
										}
									}
									else
									{
										rwImageComboItem.Suffix = keySuffixField.GetValue( item ).ToString();
									}
								}
								else
								{
									throw new ArgumentException("No value with that name fount" , Owner.keySuffixMember);
								}
							}
						}
						else
						{
							rwImageComboItem.Suffix = Owner.KeySuffix;
						}
					}
					catch( Exception exc)
					{
						throw exc;
					}

					return rwImageComboItem;
				}
				set
				{
					// Stores the given item as is in the base list, replacing whatever object was
					// at that position.
					Items[index] = value;
				}
			}
		
			/// <summary>
			/// Returns true whenever the item is absent afterwards, including when it was never in
			/// the list.
			/// </summary>
			public bool Remove( RwImageComboItem item )
			{
				Items.Remove( item );

				return ! Items.Contains( item );
			}

			public void RemoveAt( int index )
			{
				Items.RemoveAt( index );
			}

			public void Sort()
			{			  
				// BeginUpdate/EndUpdate suppress repainting while the list is cleared and
				// refilled. The default sort needs the stored objects to be comparable with each
				// other, and clearing drops the selection, which the owner's Sort restores.
				this.Owner.BeginUpdate();

				ArrayList ItemsList = new ArrayList( Items );
			
				ItemsList.Sort();
				
				Items.Clear();

				foreach( object o in ItemsList )
				{
					Items.Add( o );
				}

				this.Owner.EndUpdate();
			}
		
			/// <summary>
			/// Same copy, sort, clear and re-add sequence as the parameterless Sort, ordered by the
			/// supplied comparer.
			/// </summary>
			public void Sort( IComparer comparer )
			{			  
				this.Owner.BeginUpdate();

				ArrayList ItemsList = new ArrayList( Items );
			
				ItemsList.Sort( comparer );
				
				Items.Clear();

				foreach( object o in ItemsList )
				{
					Items.Add( o );
				}

				this.Owner.EndUpdate();
			}
		}
	}
};                                                                                
