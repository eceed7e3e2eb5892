/*
 * Keeps two lazily rebuilt caches for a collection of text labels: the largest measured label size
 * (with the indices of the widest and tallest labels) and the number of non-empty labels. Adding,
 * removing and setting labels go through UpdateText, which adjusts both caches in place where it
 * can and otherwise marks them stale. It then asks the ambient to repaint, adding margin and
 * layout flags when the label extent or count may have changed. Clearing or loading resets the
 * caches, and GetTextExtent or CountNotEmpty rebuild them on the next read.
 */
using System.Drawing;
using SysaVo.WinForms;
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Provides an implementation that manages a collection of labels.
	/// </summary>
	internal abstract class LabelAwareCollection<T> : RequiresAmbientCollection<T>, IRequiresAmbient, ILabelCollection, ILabelReceiver, IPropertyManagerContainer
	{
		/// <summary>
		/// Set only by GetTextExtent when setFont is true, so m_maxSize is trusted only for m_font.
		/// </summary>
		private bool m_sizeValid;
		private bool m_notEmptyCountValid;
		/// <summary>
		/// These indices let a different font be handled by measuring just two labels instead of
		/// all of them.
		/// </summary>
		private int m_maxWidthIndex;
		private int m_maxHeightIndex;
		private Size m_maxSize;
		private int m_notEmptyCount;
		private Font m_font;

		protected LabelAwareCollection( bool supportPosition, RepaintFlags repaintFlags )
			: this(null, supportPosition, repaintFlags)
		{
		}

		protected LabelAwareCollection(IAmbient ambient, bool supportPosition, RepaintFlags repaintFlags )
			: base( ambient, supportPosition, repaintFlags )
		{
			// Resets the caches before any label is added so that the first extent or count
			// request does a full pass.
			ClearCount();
			if (ambient != null)
				ambient.ReloadLegendBox();
		}

		void IRequiresAmbient.SetAmbient( IAmbient ambient )
		{
			base.SetAmbient( ambient );

			// With the FastLegends style, a new ambient makes the cached size and count stale.
			if( ambient.ScaleInfo.IsStyle( ChartStyles.FastLegends ) )
				InvalidateSizeAndCount();

			ambient.ReloadLegendBox();
		}

		protected override void Load( IPersistReader reader )
		{
			base.Load( reader );
			InvalidateSizeAndCount();
		}

		public int CountNotEmpty
		{
			get
			{
				if( !m_notEmptyCountValid )
				{
					RecalcNotEmptyCount();
				}

				return m_notEmptyCount;
			}
		}

		public bool IsEmpty
		{
			get
			{
				return Count == 0;
			}
		}
		public Size GetTextExtent( IGraphicsEx gx, Font font, bool setFont, out bool fresh )
		{
			Size size = Size.Empty;
			// Fast path for a valid cache with a different font or while printing: only the cached
			// widest and tallest labels are remeasured. For example, with both indices at 3 this
			// is a single measurement. m_font and m_maxSize are left unchanged, so later calls
			// take this path again.
			if( m_sizeValid && ( m_font != font || Ambient.ScaleInfo.IsPrinting ) && gx != null )
			{
				string lbl = GetStringItem( m_maxWidthIndex, false );
				SizeF widestSize = gx.MeasureString( lbl, font, 0, false );
				size = widestSize.ToSize();
				// The width still comes from the widest label; only the height is taken from the
				// tallest one.
				if( m_maxHeightIndex != m_maxWidthIndex )
				{
					lbl = GetStringItem( m_maxHeightIndex, false );
					SizeF tallestSize = gx.MeasureString( lbl, font, 0, false );
					size.Height = (int) tallestSize.Height;
				}
				fresh = true;
				return size;
			}

			fresh = false;
			// When the cache is valid and the font matches, or gx is null, the cached m_maxSize is
			// returned with fresh false. A rebuild without setFont returns the new size but leaves
			// the cache invalid.
			if( !m_sizeValid )
			{
				RecalcTextSize( gx, font );
				fresh = true;
				if( setFont )
				{
					m_sizeValid = true;
					m_font = font;
				}
			}
			size = m_maxSize;

			return size;
		}

		string ILabelCollection.this[int index]
		{
			get
			{
				return GetStringItem( index, true );
			}
			set
			{
				SetStringItem( index, value, true );
			}
		}

		protected Size MaxSize
		{
			get
			{
				return m_maxSize;
			}
			set
			{
				m_maxSize = value;
			}
		}

		protected int MaxWidthIndex
		{
			get
			{
				return m_maxWidthIndex;
			}
			set
			{
				m_maxWidthIndex = value;
			}
		}

		protected int MaxHeightIndex
		{
			get
			{
				return m_maxHeightIndex;
			}
			set
			{
				m_maxHeightIndex = value;
			}
		}

		protected int NotEmptyCount
		{
			get
			{
				return m_notEmptyCount;
			}
			set
			{
				m_notEmptyCount = value;
			}
		}

		/// <summary>
		/// A null slot reads as an empty label; isUserIndex is not used here but is passed on to
		/// overrides.
		/// </summary>
		protected virtual string GetStringItem( int index, bool isUserIndex )
		{
			object o = this[index];
			if( o == null )
			{
				return string.Empty;
			}
			else
			{
				ITextEditor item = o as ITextEditor;
				return item.Text;
			}
		}

		protected virtual void SetStringItem(int index, string value, bool isUserIndex)
		{
			object o = this[index];
			ITextEditor item = o as ITextEditor;
			item.Text = value;
		}

		private void InvalidateSizeAndCount()
		{
			m_sizeValid = false;
			m_notEmptyCountValid = false;
		}

		private void RecalcTextSize( IGraphicsEx gx, Font font )
		{
			// Strict comparisons keep the first index on ties; an empty collection gives 0x0 and
			// leaves both indices unchanged.
			this.m_maxSize = new Size( 0, 0 );
			ILabelCollection thisL = this;
			int count = this.Count;
			for( int i=0; i < count; i++ )
			{
				SizeF mSize = gx.MeasureString( thisL[i], font, 0, false );
				Size s = mSize.ToSize();
				if( s.Width > m_maxSize.Width )
				{
					m_maxSize.Width = s.Width;
					m_maxWidthIndex = i;
				}
				if( s.Height > m_maxSize.Height )
				{
					m_maxSize.Height = s.Height;
					m_maxHeightIndex = i;
				}
			}
		}

		private void RecalcNotEmptyCount()
		{
			string lab;
			ILabelCollection thisL = this;
			int count = this.Count;
			// Reads go through the ILabelCollection indexer, so overridden GetStringItem logic
			// decides what counts as empty.
			m_notEmptyCountValid = true;
			m_notEmptyCount = 0;
			for( int i=0; i < count; i++ )
			{
				lab = thisL[i];
				if( string.IsNullOrEmpty( lab ) == false )
				{
					m_notEmptyCount ++;
				}
			}
		}

		protected void ClearCount()
		{
			m_sizeValid = false;
			m_notEmptyCountValid = false;
			// Indices return to 0, matching the empty 0x0 size.
			m_maxWidthIndex = m_maxHeightIndex = 0;
			m_notEmptyCount = 0;
			m_maxSize = new Size( 0, 0 );
		}

		protected void UpdateText( int index, string text )
		{
			string oldLabel;
			bool changed;
			bool oldEmpty;
			bool newEmpty;
			Size oldSize;
			Size newSize;
			RepaintFlags repaintFlags;
			int count = this.Count;
			ILabelCollection thisL = this;
			// An index at or past Count, as when appending, is treated as an empty old label.
			if( ( index >= 0 ) && ( index < count ) )
				oldLabel = thisL[index];
			else
				oldLabel = string.Empty;
			if( oldLabel == null )
			{
				oldLabel = string.Empty;
			}
			if( text == null )
			{
				text = string.Empty;
			}

			changed = false;
			// The count is adjusted by one only while it is valid; a stale count is left for
			// RecalcNotEmptyCount.
			if( m_notEmptyCountValid )
			{
				oldEmpty = ( oldLabel.Length == 0 );
				newEmpty = ( text.Length == 0 );
				if( oldEmpty && !newEmpty )
				{
					changed = true;
					++m_notEmptyCount;
				}
				else if( !oldEmpty && newEmpty )
				{
					changed = true;
					-- m_notEmptyCount;
				}
			}

			if( m_sizeValid )
			{
				oldSize = newSize = Size.Empty;
				// Both labels are measured with the cached font; any measuring failure drops the
				// size cache.
				using( IGraphicsEx gx = GraphicsEx.CreateMeasuringGraphics() )
				{
					try
					{
						SizeF oldSzf = gx.MeasureString( oldLabel, m_font, 0, false );
						oldSize = oldSzf.ToSize();

						SizeF newSzf = gx.MeasureString( text, m_font, 0, false );
						newSize = newSzf.ToSize();
					}
					catch
					{
						m_sizeValid = false;
					}
				}

				// If this label set the maximum width and does not grow, the new maximum is
				// unknown. For example, a maximum of 120 from this label replaced by 80 forces a
				// full rebuild later.
				if( !m_sizeValid || ( ( newSize.Width <= oldSize.Width ) && ( oldSize.Width == m_maxSize.Width ) ) )
				{
					m_sizeValid = false;
					changed = true;
				}
				else
				{
					// Otherwise the cached maximum can only grow, and this index becomes the new
					// widest or tallest.
					if( newSize.Width > m_maxSize.Width )
					{
						m_maxSize.Width = newSize.Width;
						m_maxWidthIndex = index;
						changed = true;
					}

					if( newSize.Height > m_maxSize.Height )
					{
						m_maxSize.Height = newSize.Height;
						m_maxHeightIndex = index;
						changed = true;
					}
				}
			}
			else
			{
				changed = true;
			}

			// Without an ambient, or with NoLegInvalidate, the caches are still updated but
			// nothing is repainted.
			if( ( Ambient == null ) || Ambient.ScaleInfo.IsStyle( ChartStyles.NoLegInvalidate ) )
			{
				return;
			}

			repaintFlags = RepaintFlags.InvalidateAll;
			if( changed )
			{
				repaintFlags |= RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin |
					RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.RecalcLayout;

				// count is taken before the change, so this flag is added when the first label
				// goes into an empty collection.
				if( count == 0 )
				{
					repaintFlags |= RepaintFlags.CommandsOther;
				}
			}

			Ambient.Repaint( repaintFlags );
		}
		void ILabelReceiver.SetLabel( int index, string text )
		{
			UpdateText( index, text );
		}

		protected override void PrepareItemBeforeAdding( T item, int index )
		{
			base.PrepareItemBeforeAdding( item, index );
			ITextEditor appearance = item as ITextEditor;
			if( item != null )
			{
				// The item's current text is counted as if it replaced an empty label at its
				// insertion index.
				appearance.Attach( this );
				UpdateText( index, appearance.Text );
			}
		}

		protected override void RemoveItem( int index )
		{
			// Runs before the base removal so the outgoing label can still be read at index.
			UpdateText( index, string.Empty );
			base.RemoveItem( index );
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			// The base clear runs first, then the caches are reset to match the empty collection.
			ClearCount();
		}
	}
}
