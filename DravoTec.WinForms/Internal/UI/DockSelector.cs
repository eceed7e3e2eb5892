/*
 * Paints an icon in a frame with rows or columns of small selectable cells along each anchored
 * edge, and lets the user pick one cell by mouse or arrow keys. The selection is a pair of an edge
 * (Dock) and a position along it (SelectedIndex). Changing Anchor, Columns or Icon clears the cell
 * array, and the next paint rebuilds it through LayoutCells. Mouse clicks and key presses update
 * the pair, repaint the control, and raise the selection-changed handlers registered through
 * AddSelectionChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class DockSelector : Control
	{
		private const int EdgeSize = 8;

		/// <summary>
		/// One clickable cell: its hit and paint rectangle, the edge it belongs to, and its
		/// position along that edge.
		/// </summary>
		private struct SelectorCell
		{
			public Rectangle Bounds;

			public DockArea Area;

			public int Index;
		}

		private int columns;

		private int selectedIndex;

		private DockArea dock;

		private AnchorStyles anchor;

		/// <summary>
		/// Null means the layout is stale or could not be built; OnPaint rebuilds it and
		/// OnMouseDown ignores clicks while it is null.
		/// </summary>
		private SelectorCell[] cells;

		private Image icon;

		private bool showFocus;

		private EventHandler selectionChanged;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Hides Control.Dock, so setting it only records the selected edge and repaints; it does
		/// not dock the control in its parent.
		/// </summary>
		public new DockArea Dock
		{
			get
			{
				return dock;
			}
			set
			{
				dock = value;
				Invalidate();
			}
		}

		public int SelectedIndex
		{
			get
			{
				return selectedIndex;
			}
			set
			{
				selectedIndex = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Hides Control.Anchor; here the flags choose which edges get cells, not how the control
		/// resizes.
		/// </summary>
		public new AnchorStyles Anchor
		{
			get
			{
				return anchor;
			}
			set
			{
				anchor = value;
				cells = null;
				Invalidate();
			}
		}

		public int Columns
		{
			get
			{
				return columns;
			}
			set
			{
				columns = value;
				cells = null;
				Invalidate();
			}
		}

		public Image Icon
		{
			get
			{
				return icon;
			}
			set
			{
				icon = value;
				cells = null;
				Invalidate();
			}
		}

		/// <summary>
		/// Builds cells edge by edge in enum order from Left to Bottom, with one cell per column on
		/// each edge whose anchor flag is set, so the array holds count times columns entries.
		/// </summary>
		private void LayoutCells()
		{
			cells = null;
			if (icon == null)
			{
				// Falls back to an embedded image when no icon is set; the setter clears cells
				// again, but this method goes on to rebuild them.
				Icon = new Bitmap(typeof(Chart), "Res.galleryicon.png");
				if (icon == null)
				{
					return;
				}
			}
			int count = 0;
			for (DockArea dockArea = DockArea.Left; dockArea <= DockArea.Bottom; dockArea++)
			{
				if ((AnchorFor(dockArea) & anchor) != 0)
				{
					count++;
				}
			}
			// Returns with cells left null when no edge is anchored or columns is zero, which also
			// keeps the later divisions from dividing by zero.
			if (count * columns == 0)
			{
				return;
			}
			int num;
			// Splits the framed icon span across the columns, leaving one pixel between cells; for
			// a 32-pixel-wide icon and 3 columns, (32 + 2 - 2) / 3 = 10.
			num = (icon.Width + 2 - (columns - 1)) / columns;
			int cellHeight = (icon.Height + 2 - (columns - 1)) / columns;
			cells = new SelectorCell[count * columns];
			int index = 0;
			for (DockArea dockArea = DockArea.Left; dockArea <= DockArea.Bottom; dockArea++)
			{
				if ((AnchorFor(dockArea) & anchor) == 0)
				{
					continue;
				}
				for (int col = 0; col < columns; col++)
				{
					cells[index].Area = dockArea;
					cells[index].Index = col;
					DockArea area = dockArea;
					switch (area)
					{
					case DockArea.Top:
						// Cells start past the 8-pixel edge strip plus one pixel; with width 10,
						// columns 0, 1 and 2 start at x = 9, 20 and 31.
						cells[index].Bounds = new Rectangle(8 + col * num + col + 1, 0, num, 8);
						break;
					case DockArea.Bottom:
						cells[index].Bounds = new Rectangle(8 + col * num + col + 1, icon.Width + 2 + 8 + 2, num, 8);
						break;
					case DockArea.Left:
						cells[index].Bounds = new Rectangle(0, 8 + col * num + col + 1, 8, cellHeight);
						break;
					case DockArea.Right:
						cells[index].Bounds = new Rectangle(icon.Width + 2 + 8 + 2, 8 + col * num + col + 1, 8, cellHeight);
						break;
					}
					index++;
				}
			}
		}

		public static AnchorStyles AnchorFor(DockArea area)
		{
			return area switch
			{
				DockArea.Top => AnchorStyles.Top, 
				DockArea.Right => AnchorStyles.Right, 
				DockArea.Left => AnchorStyles.Left, 
				_ => AnchorStyles.Bottom, 
			};
		}

		public void AddSelectionChanged(EventHandler value)
		{
			selectionChanged += value;
		}

		public void RemoveSelectionChanged(EventHandler value)
		{
			selectionChanged -= value;
		}

		/// <summary>
		/// Handlers are added and removed through the two methods above instead of a public event.
		/// </summary>
		private void OnSelectionChanged(EventArgs e)
		{
			if (selectionChanged != null)
			{
				selectionChanged(this, e);
			}
		}

		/// <summary>
		/// Only the first cell that contains the point is used. The event fires only when the edge
		/// or the index actually changes, and focus is taken even when the click misses every cell.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (cells == null)
			{
				return;
			}
			for (int i = 0; i < cells.Length; i++)
			{
				if (!cells[i].Bounds.Contains(e.Location))
				{
					continue;
				}
				DockArea dockArea = cells[i].Area;
				int num = cells[i].Index;
				if (dockArea != this.Dock || num != this.SelectedIndex)
				{
					Dock = dockArea;
					SelectedIndex = num;
					OnSelectionChanged(EventArgs.Empty);
				}
				break;
			}
			Focus();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (cells == null)
			{
				LayoutCells();
			}
			Graphics graphics = e.Graphics;
			// The frame is offset by the edge strip plus one pixel, so it sits inside the cells
			// drawn around it.
			Rectangle iconBounds = new Rectangle(9, 9, icon.Width + 2, icon.Height + 2);
			Pen framePen = (Enabled ? SystemPens.ControlDark : SystemPens.InactiveBorder);
			graphics.DrawRectangle(framePen, iconBounds.X, iconBounds.Y, iconBounds.Width - 1, iconBounds.Height - 1);
			iconBounds.Inflate(-1, -1);
			if (Enabled)
			{
				e.Graphics.DrawImageUnscaled(icon, iconBounds);
			}
			else
			{
				ColorTools.a(e.Graphics, icon, iconBounds);
			}
			if (cells == null)
			{
				return;
			}
			// The pen and brush are new objects only when the control is enabled; the system pen
			// and brush used otherwise are shared, so only the new ones are disposed below.
			Pen pen = (Enabled ? new Pen(MenuColors.MenuBorderHighlighted, 1f) : SystemPens.InactiveBorder);
			Brush brush = (Enabled ? ((Brush)new SolidBrush(MenuColors.MenuBackHighlighted)) : SystemBrushes.ControlDark);
			Rectangle selectedBounds = Rectangle.Empty;
			for (int i = 0; i < cells.Length; i++)
			{
				Rectangle cellBounds = cells[i].Bounds;
				e.Graphics.DrawRectangle(pen, cellBounds.X, cellBounds.Y, cellBounds.Width - 1, cellBounds.Height - 1);
				if (cells[i].Area != dock || cells[i].Index != selectedIndex)
				{
					continue;
				}
				selectedBounds = cellBounds;
				e.Graphics.FillRectangle(brush, selectedBounds.X + 1, selectedBounds.Y + 1, selectedBounds.Width - 2, selectedBounds.Height - 2);
			}
			if (Enabled)
			{
				brush.Dispose();
				pen.Dispose();
			}
			// A focus rectangle is drawn only when a cell matches the selection, the UI cues ask
			// for focus cues, and the control has focus.
			if (!selectedBounds.IsEmpty && showFocus && Focused)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics, selectedBounds);
			}
		}

		protected override void OnChangeUICues(UICuesEventArgs e)
		{
			base.OnChangeUICues(e);
			showFocus = e.ShowFocus;
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		/// <summary>
		/// Claims the four arrow keys as input keys so they reach OnKeyDown and do not move focus
		/// to another control.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			if (base.IsInputKey(keyData))
			{
				return true;
			}
			if (keyData != Keys.Left && keyData != Keys.Up && keyData != Keys.Right && keyData != Keys.Down)
			{
				return false;
			}
			return true;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			int num = 0;
			Keys keyCode = e.KeyCode;
			switch (keyCode)
			{
			default:
				return;
			case Keys.Right:
			case Keys.Down:
				num++;
				break;
			case Keys.Left:
			case Keys.Up:
				num--;
				break;
			}
			// Stepping past either end of an edge wraps to the first or last column of the next
			// anchored edge; adding 3 modulo 4 steps back one edge.
			if (selectedIndex + num >= columns || selectedIndex + num < 0)
			{
				// With no anchored edge, no other edge can be found, so the key is ignored.
				if (anchor == AnchorStyles.None)
				{
					return;
				}
				selectedIndex = ((num <= 0) ? (columns - 1) : 0);
				if (num < 0)
				{
					num = 3;
				}
				while (true)
				{
					dock = (DockArea)(((int)dock + num) % 4);
					if ((AnchorFor(dock) & anchor) != 0)
					{
						break;
					}
				}
			}
			else
			{
				selectedIndex += num;
			}
			Invalidate();
			OnSelectionChanged(EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Name = "DockedSelector";
		}

		public DockSelector()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			columns = 1;
			selectedIndex = 0;
			anchor = AnchorStyles.None;
			InitializeComponent();
		}
	}
}
