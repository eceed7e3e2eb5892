/*
 * A context-menu entry for one saved data analysis view. Clicking it either deletes the view, when
 * the click lands on its right-side icon, or makes the view current. Either way the menu's items
 * are then refilled through the owning command's delegate. Painting sets the hover state and the
 * current-view image, then hands drawing to the shared context menu through _parent1. Most
 * interface properties read fields that the Set methods fill in.
 */
using System;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using System.Windows.Forms;
using SysaVo.WinForms.Data;
using System.Drawing;
using DravoTec.WinForms.Adornments;



namespace DravoTec.WinForms.Internal.UI
{
	internal sealed partial class DataAnalysisViewMenuItem : IContextMenuItem
	{
		private DataAnalysisView _view;
		private bool _afterSeparator;
		private int _id;
		private int _height;
		private string _text;
		private bool _visible;
		private int _width;
		private bool _closeOnClick;
		private int _rightImageIndex;
		private ContextMenu _menu;
		private bool _selected;
		private Point _location;
		private DrawItemCmdState _state;
		/// <summary>
		/// Every paint call asks the menu to draw this item as a button.
		/// </summary>
		private CommandPaintFlags Required
		{
			get { return CommandPaintFlags.Button; }
		}

		bool IContextMenuItem.AfterSeparator
		{
			get { return _afterSeparator; }
		}
		public void SetAfterSeparator(bool value)
		{
			_afterSeparator = value;
		}
		int IContextMenuItem.ID
		{
			get { return _id; }
		}
		public void SetId(int value)
		{
			_id = value;
		}
		int IContextMenuItem.Height
		{
			get { return _height; }
			set { _height = value; }
		}
		string IContextMenuItem.Text
		{
			get { return _text; }
		}
		public void SetText(string value)
		{
			_text = value;
		}
		bool IContextMenuItem.Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}
		int IContextMenuItem.Width
		{
			get { return _width; }
			set { _width = value; }
		}
		string IContextMenuItem.AlternateText
		{
			get { return null; }
		}
		bool IContextMenuItem.Checked
		{
			get { return false; }
		}
		bool IContextMenuItem.CloseOnClick
		{
			get { return _closeOnClick; }
		}
		private void SetCloseOnClick(bool value)
		{
			_closeOnClick = value;
		}
		string IContextMenuItem.ControlTypeName
		{
			get { return null; }
		}
		bool IContextMenuItem.ForceList
		{
			// Always reports true, and the setter ignores assigned values.
			get { return true; }
			set { }
		}
		int IContextMenuItem.ImageIndex
		{
			get { return _rightImageIndex; }
		}
		private void SetImageIndex(int value)
		{
			_rightImageIndex = value;
		}
		ContextMenu IContextMenuItem.Menu
		{
			get { return _menu; }
			set { _menu = value; }
		}
		MenuItemRightImageMode IContextMenuItem.RightImageMode
		{
			// Only a view whose ID is exactly "Default View" gets the right-side button, drawn
			// from RightImageStrip; all other views show no right image.
			get { return _view.ID == "Default View" ? MenuItemRightImageMode.Button : MenuItemRightImageMode.None; }
		}
		System.Drawing.Size IContextMenuItem.RightImageSize
		{
			get { return new Size(16, 16); }
		}
		bool IContextMenuItem.Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
		Point IContextMenuItem.Location
		{
			get { return _location; }
			set { _location = value; }
		}
		DrawItemCmdState IContextMenuItem.State
		{
			get { return _state; }
			set { _state = value; }
		}
		void IContextMenuItem.OnClick(MouseEventArgs e)
		{
			// A hit on the right icon deletes the view and leaves the menu open so the refreshed
			// list stays visible; any other click makes the view current and lets the menu close.
			if (_parent1.ContextMenu.InsideRightIcon(this, e.Location))
			{
				DataAnalysisSaveForm.DeleteView(_parent1.Element, _view);
				this.SetCloseOnClick(false);
			}
			else
			{
				_parent1.Element.DataAnalysisViews.Current = _view;
				this.SetCloseOnClick(true);
			}
			// Rebuilding in both branches drops deleted views from the list; empty is true once no
			// views remain.
			DataAnalysisViewMenuItem.RebuildMenuItems(((IContextMenuItem)this).Menu, _parent1.Element.DataAnalysisViews.Count == 0);
		}
		/// <summary>
		/// Clears the items, refills them via the command's FillMenuSubItemsDelegate with the
		/// menu's context, then prepares layout so the new items get positions and sizes.
		/// </summary>
		internal static void RebuildMenuItems(ContextMenu parent, bool empty)
		{
			parent.MenuItems.Clear();
			if (empty)
			{
				// With no views left, the menu's selection is reset to null before refilling.
				parent.Select(null);
			}
			((Command)parent.Command).FillMenuSubItemsDelegate(new FillCommandMenuSubItemsArgs(parent.MenuItems, parent.MenuContext));
			parent.PrepareLayout();
		}
		void IContextMenuItem.OnPaint(PaintEventArgs e)
		{
			IContextMenuItem item = this;
			DrawItemCmdEventArgs de = new DrawItemCmdEventArgs(e.Graphics, null, e.ClipRectangle, item.ID, DrawItemCmdState.Drawing, item.ID, 0);
			Rectangle r = new Rectangle(item.Location.X,
				item.Location.Y, item.Width, item.Height);
			// The paint args carry no mouse state, so hover is found by converting the current
			// cursor position to menu client coordinates.
			if (r.Contains(item.Menu.PointToClient(Control.MousePosition)))
			{
				de.State |= DrawItemCmdState.MouseOver;
			}
			// The current view draws image index 4, and the others use -1 for none.
			if (_view == _parent1.Element.DataAnalysisViews.Current)
			{
				this.SetImageIndex(4);
			}
			else
			{
				this.SetImageIndex(-1);
			}
			_parent1.ContextMenu.OnDrawItem(de, this.Required, HiliteFlags.None, this);
		}
		Image IContextMenuItem.RightImageStrip
		{
			get { return DravoTec.WinForms.Properties.Resources.redXButton; }
		}
	}
}
