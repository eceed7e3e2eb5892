using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class ctrlDropDownAutoSize : ComboBox
	{
		#region Initialize

		public ctrlDropDownAutoSize()
		{
			// DropDownList stops free text input, so the width only has to fit the listed items.
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		#endregion

		#region Properties

		/// <summary>defines if autoresize is allowed. </summary>
		private bool autoSize = true;

		/// <summary>
		/// Gets or sets a value indicating whether AutoSizeing.
		/// </summary>
		public bool AutoSizeing
		{
			get { return this.autoSize; }
			set
			{
				this.autoSize = value;
				if (value)
				{
					this.DoAutoResize();
				}
			}
		}

		#endregion

		#region Custom Methods

		public void ItemsAdd( object item, bool doAutoResize = true )
		{
			this.Items.Add( item );
			if ( doAutoResize )
				this.DoAutoResize();
		}

		public void ItemsAdd ( params object[] items )
		{
			this.Items.AddRange( items );
			this.DoAutoResize();
		}

		public void ItemsAddRange( IEnumerable items )
		{
			foreach ( var item in items )
			{
				this.Items.Add( item );
			}
			this.DoAutoResize();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ComboBox.ObjectCollection Items
		{
			get { return base.Items; }
		}

		public void ItemsAddRange( IEnumerable items, params object[] items2 )
		{
			foreach ( var item in items )
			{
				this.Items.Add( item );
			}

			foreach ( var item in items2 )
			{
				this.Items.Add( item );
			}
			this.DoAutoResize();
		}

		/// <summary>
		/// RefreshItems runs even when auto-size is off. The width is one control height, for the
		/// arrow button, plus the widest item text plus 1. Example: Height 21 with a widest item of
		/// 80.4 gives 21 + 80 + 1 = 102.
		/// </summary>
		public virtual void DoAutoResize()
		{
			RefreshItems();

			if (this.autoSize)
			{
				var maxWidth = 0F;

				// Without a window of its own the box measures on the screen: asking for its window here made it before
				// its page had one, and Mono kept it outside the page.
				using (var g = this.IsHandleCreated ? this.CreateGraphics() : Graphics.FromHwnd(IntPtr.Zero))
				{
					foreach (var i in this.Items)
					{
						maxWidth = Math.Max(
							maxWidth,
							g.MeasureString(
								i.ToString(),
								this.Font).Width);
					}
				}

				var w = this.Height + (int)maxWidth + 1;

				// The width is only assigned when it actually changes, to avoid needless layout
				// passes.
				if (this.Width != w)
				{
					this.Width = w;
				}
			}
		}

		protected override void OnPaddingChanged( EventArgs e )
		{
			base.OnPaddingChanged( e );
			DoAutoResize();
		}

		public new Size Size
		{
			get { return base.Size; }
			// Any size set from code is followed by auto-resizing, so with AutoSizeing on the
			// width given here is replaced.
			set { base.Size = value; DoAutoResize(); }
		}

		#endregion
	}
}
