/*
 * Draws a combo-box-like control whose edit area is painted by the command collection's painter
 * and whose drop-down is a command menu opened through the collection. A mouse down that opens the
 * drop-down focuses the control and calls PushCommand with OnCommandSelected as the callback. That
 * callback stores the chosen ID, clears the dropped state, repaints and raises
 * SelectionChangeCommitted. Painting draws the border and drop button first, then hands the
 * remaining rectangle to the painter, highlighted while focused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	public sealed class CommandComboImage: Control
	{
		private ICommandCollection m_cmds;
		private ICommand m_cmd;
		private int m_nCmd;
		/// <summary>
		/// Flipped by every mouse down and cleared by the selection callback, so a click while it
		/// is still set closes it without pushing a menu.
		/// </summary>
		private bool m_bDropped;
		/// <summary>
		/// Stays -1 until a selection callback stores evArgs.nID; it is passed to the painter as
		/// the selected item.
		/// </summary>
		private int m_nSelected;
		private int m_nParam;

		public CommandComboImage (ICommandCollection cmds, int nCmd, int nParam)
		{
			m_cmds = cmds;
			m_cmd = cmds.GetCommandFromIndex (nCmd);
			m_nCmd = nCmd;
			m_nSelected = -1;
			m_nParam = nParam;
		}

		private void DrawControl (Graphics g)
		{
			Rectangle rcClient = ClientRectangle;
			Rectangle rcItem = CommandDrawHelpers.DrawDropButton (g, rcClient, Enabled);
			HiliteFlags hilite;
			if (Focused)
				hilite = HiliteFlags.On;
			else
				hilite = HiliteFlags.Off;
			CommandPaint paint = default(CommandPaint);
			paint.brushBack = Enabled? SystemBrushes.Window: SystemBrushes.Control;
			// Keeps item painting inside the border: for a 100x20 client and cx of 17,
			// DrawDropButton returns (1,1,81,18), which becomes (2,2,78,16).
			rcItem.Width -= 1;
			rcItem.Inflate (-1, -1);
			IGraphicsEx gx = new GraphicsEx (g);
			m_cmds.Painter.Paint (m_cmds, gx, ref rcItem, 
				CommandPaintFlags.NoSelector | CommandPaintFlags.NoListSel | 
				CommandPaintFlags.ComboEdit | CommandPaintFlags.Combo,
				m_cmd, hilite, ref paint, m_nSelected, m_nParam, null);
		}

		protected override void OnPaint (PaintEventArgs e)
		{
			DrawControl (e.Graphics);
		}

		private void OnCommandSelected (object sender, CommandsEventArgs evArgs)
		{
			m_nSelected = evArgs.nID;
			m_bDropped = false;
			Refresh ();
			OnSelectionChangeCommitted (EventArgs.Empty);
		}

		protected override void OnMouseDown (MouseEventArgs e)
		{
			m_bDropped = !m_bDropped;
			if (!m_bDropped)
				return;
			// A SecurityException from Focus is ignored so the menu is still pushed.
			try
			{
				Focus ();
			}
			catch (System.Security.SecurityException)
			{
			}
			// Passes the bottom-left corner of the client area as the point, along with the whole
			// client rectangle.
			m_cmds.PushCommand (this, m_nCmd, m_cmd, new Point (0, ClientSize.Height),
				ClientRectangle, new CommandEventHandler (OnCommandSelected),
				CommandMenuFlags.None, null, null);
		}

		private void Redraw ()
		{
			// Paints at once with a temporary Graphics, which is disposed afterwards, so the focus
			// highlight changes without waiting for a paint message.
			Graphics g = CreateGraphics ();
			DrawControl (g);
			g.Dispose ();
		}

		protected override void OnLostFocus (EventArgs evArgs)
		{
			Redraw ();
		}

		protected override void OnGotFocus (EventArgs evArgs)
		{
			Redraw ();
		}

		public int SelectedIndex
		{
			get { return m_nSelected; }
		}

		public int Param
		{
			get { return m_nParam; }
		}

		public event EventHandler SelectionChangeCommitted;

		private void OnSelectionChangeCommitted (EventArgs evArgs)
		{
			if (SelectionChangeCommitted != null)
				SelectionChangeCommitted (this, evArgs);
		}
	}

	internal static class CommandDrawHelpers
	{
		internal static DrawItemCmdEventArgs CreateDrawItemArgs (DrawItemEventArgs evArgs, 
			Font font, int cmdId)
		{
			return new DrawItemCmdEventArgs (evArgs.Graphics, font, evArgs.Bounds,
				evArgs.Index, (DrawItemCmdState)evArgs.State, cmdId, 0);
		}

		internal static MeasureItemCmdEventArgs CreateMeasureItemArgs (MeasureItemEventArgs evArgs, 
			Font font, int cmdId, int index)
		{
			return new MeasureItemCmdEventArgs (evArgs.Graphics, font, cmdId, index);
		}

	    /// <summary>
	    /// Draws a flat border, then splits the inner rectangle into a text area and a right strip
	    /// as wide as a scroll-bar arrow. It uses visual styles when supported, otherwise the
	    /// classic button 16 pixels wide, and returns the text area.
	    /// </summary>
	    internal static Rectangle DrawDropButton (Graphics g, Rectangle rcB, bool enabled)
		{
			int cx  = SystemInformation.HorizontalScrollBarArrowWidth;

			ControlPaint.DrawBorder3D (g, rcB, Border3DStyle.Flat);
			
			rcB.Inflate (-1, -1);
			Rectangle rcN = rcB;
			rcN.Width -= cx;
			rcB.X = rcN.Right;
			rcB.Width = cx;

			if (ComboBoxRenderer.IsSupported)
				ComboBoxRenderer.DrawDropDownButton (g, rcB, enabled? 
					System.Windows.Forms.VisualStyles.ComboBoxState.Normal:
					System.Windows.Forms.VisualStyles.ComboBoxState.Disabled);
			else
				ControlPaint.DrawComboButton (g, rcB.Left, rcB.Top, 16, rcB.Height,
					enabled? ButtonState.Normal: ButtonState.Inactive);
			return rcN;
		}

		// Determines how best to model a square given the number of items to divide
		public static void GetSquareRootBounds (int items, out int x, out int y)
		{
			// For 10 items x is 3 and y is 4, and for 9 items both are 3; for 7 items x is 2 and y
			// starts at 3, but 6 is less than 7, so y becomes 4.
			double z = Math.Sqrt(items);
			x = (int)Math.Floor (z);
			y = (int)Math.Ceiling (z);
			if (x * y < items)
				y = y + 1;
		}
	}
}
