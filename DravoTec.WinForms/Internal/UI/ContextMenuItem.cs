/*
 * A context-menu item that keeps its own text, id, size, location, selection and draw state, and
 * returns fixed values for images, check mark and click behavior. The public Set methods change
 * the values that the explicit IContextMenuItem members read back. Painting is handed to the
 * fly-out menu stored in Menu, so Menu must be assigned before OnPaint runs or the call throws.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System.Drawing;
	using System.Windows.Forms;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using ContextMenu = SysaVo.WinForms.Internal.ContextMenu;

	/// <summary>
	/// Menu item that stores its layout and state but always paints through the menu that holds it
	/// with the ColorSeries paint flags.
	/// </summary>
	internal sealed class ContextMenuItem : IContextMenuItem
	{
		private bool m_fSeparator;
		private int m_id;
		private int m_height;
		private string m_menuText;
		private bool m_visible;
		private int m_width;
		private ContextMenu m_cmenuFlyOut;
		private bool m_fSelected;
		/// <summary>
		/// Despite its name, this is a Point holding only the item's location, with no size.
		/// </summary>
		private Point m_rectBounds;
		private DrawItemCmdState m_state;
		/// <summary>
		/// Set only by the four-argument constructor and null for items made with the default
		/// constructor.
		/// </summary>
		private object m_owner;

		public ContextMenuItem()
		{
			// Only visibility is set here; text stays null and id, height and width stay 0 until
			// assigned.
			m_visible = true;
		}

		/// <summary>A caption item of a menu built for <paramref name="owner"/> (header ids are negative).</summary>
		public ContextMenuItem(string text, bool afterSeparator, int id, object owner)
			: this()
		{
			m_menuText = text;
			m_fSeparator = afterSeparator;
			m_id = id;
			m_owner = owner;
		}

		/// <summary>The object the menu was built for.</summary>
		internal object Owner
		{
			get { return m_owner; }
		}

		private CommandPaintFlags PaintFlags
		{
			get
			{
				return CommandPaintFlags.ColorSeries;
			}
		}

		/// <summary>
		/// AfterSeparator, ID and Text are read-only through the interface, so SetAfterSeparator,
		/// SetId and SetText are the only ways to change them after construction.
		/// </summary>
		bool IContextMenuItem.AfterSeparator
		{
			get
			{
				return m_fSeparator;
			}
		}

		public void SetAfterSeparator(bool value)
		{
			m_fSeparator = value;
		}

		int IContextMenuItem.ID
		{
			get
			{
				return m_id;
			}
		}

		public void SetId(int value)
		{
			m_id = value;
		}

		/// <summary>
		/// Height and Width start at 0 and return exactly what a caller last stored, with no
		/// checks.
		/// </summary>
		int IContextMenuItem.Height
		{
			get
			{
				return m_height;
			}
			set
			{
				m_height = value;
			}
		}

		string IContextMenuItem.Text
		{
			get
			{
				return m_menuText;
			}
		}

		public void SetText(string value)
		{
			m_menuText = value;
		}

		bool IContextMenuItem.Visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				m_visible = value;
			}
		}

		int IContextMenuItem.Width
		{
			get
			{
				return m_width;
			}
			set
			{
				m_width = value;
			}
		}

		string IContextMenuItem.AlternateText
		{
			get
			{
				return null;
			}
		}

		bool IContextMenuItem.Checked
		{
			get
			{
				return false;
			}
		}

		bool IContextMenuItem.CloseOnClick
		{
			get
			{
				return false;
			}
		}

		string IContextMenuItem.ControlTypeName
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Always reports true, and the setter discards any value given to it.
		/// </summary>
		bool IContextMenuItem.ForceList
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		int IContextMenuItem.ImageIndex
		{
			get
			{
				return -1;
			}
		}

		ContextMenu IContextMenuItem.Menu
		{
			get
			{
				return m_cmenuFlyOut;
			}
			set
			{
				m_cmenuFlyOut = value;
			}
		}

		MenuItemRightImageMode IContextMenuItem.RightImageMode
		{
			get
			{
				return MenuItemRightImageMode.Rectangle;
			}
		}

		Size IContextMenuItem.RightImageSize
		{
			get
			{
				return Size.Empty;
			}
		}

		Image IContextMenuItem.RightImageStrip
		{
			get
			{
				return null;
			}
		}

		bool IContextMenuItem.Selected
		{
			get
			{
				return m_fSelected;
			}
			set
			{
				m_fSelected = value;
			}
		}

		Point IContextMenuItem.Location
		{
			get
			{
				return m_rectBounds;
			}
			set
			{
				m_rectBounds = value;
			}
		}

		/// <summary>
		/// Stored and returned as given; OnPaint does not read it and always passes the Checked
		/// state instead.
		/// </summary>
		DrawItemCmdState IContextMenuItem.State
		{
			set
			{
				m_state = value;
			}

			get
			{
				return m_state;
			}
		}

		/// <summary>
		/// Clicks on the item do nothing here.
		/// </summary>
		void IContextMenuItem.OnClick(MouseEventArgs e)
		{
		}

		void IContextMenuItem.OnPaint(PaintEventArgs e)
		{
			// Passes no image, index -1 and the Checked state, takes the clip rectangle as the
			// bounds, and uses the ColorSeries flags from PaintFlags with no highlight.
			DrawItemCmdEventArgs args = new DrawItemCmdEventArgs(e.Graphics, null, e.ClipRectangle, -1, DrawItemCmdState.Checked, -1, 0);
			((IContextMenuItem)this).Menu.OnDrawItem(args, this.PaintFlags, HiliteFlags.None, this);
		}
	}
}
