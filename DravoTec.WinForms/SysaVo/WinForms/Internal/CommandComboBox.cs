using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <include file='../doc/CommandComboBox.xml' path='doc/Members/CommandComboBox/Class/*'/>
	public sealed class CommandComboBox: ComboBox
	{
		private ICommandCollection m_cmds;

		/// Creates a new instance of the <b>CommandComboBox</b> class
		/// using the specified collection as its command source.
		/// 
		/// <param name="cmds">
		/// Collection providing data to combo box items
		/// </param>
		public CommandComboBox (ICommandCollection cmds): base ()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			m_cmds = cmds;
		}

		/// <summary>
		/// Fills Items with command indices from nCommand on. When nCmds is -1, it reads the group
		/// that starts there. Otherwise it reads nCmds commands, and always at least one, because
		/// the count is tested only after an add.
		/// </summary>
		public void ReadCommandInfo (int nCmdParent, int nCommand, int nCmds)
		{
			if (nCmdParent != -1)
				m_cmds.GetCommandFromIndex (nCmdParent);
			int nItems      = 0;
			for (; ; )
			{
				ICommand cmd = m_cmds.GetCommandFromIndex (nCommand);
				if (nCmds == -1)
				{
					if (cmd == null || (cmd.Style & CommandStyles.Group) == 0)
						break;
					// The head of the first item's group is kept, but a later group head starts
					// the next group, so it ends this one.
					if ((cmd.Style & CommandStyles.GroupHead) == CommandStyles.GroupHead && nItems != 0)
						break;
				}
				// Items holds the command index itself, which the draw and measure handlers cast
				// back to int.
				int nSelect = Items.Add (nCommand);
				if (cmd.Checked)
					SelectedIndex = nSelect;
				++nCommand;
				++nItems;
				// Unlike menus, combo boxes (with a rare exception) want
				// to know the total number of commands related to them
				if (nCmds != -1 && nItems >= nCmds)
					break;
			}
		}
		
		/// <include file='../doc/CommandComboBox.xml' path='doc/Members/OnDrawItem/*'/>
		protected override void OnDrawItem (DrawItemEventArgs ev)
		{
			int nCmdIndex     = ev.Index;
			if (nCmdIndex == -1)
				return;

			int nCmdId     = (int)Items [nCmdIndex];
			ICommand cmd   = m_cmds.GetCommandFromIndex (nCmdId);
			CommandPaintFlags flags = CommandPaintFlags.List | CommandPaintFlags.NoSelector | CommandPaintFlags.NoCheck | 
						  CommandPaintFlags.Text | CommandPaintFlags.Combo;
			// This state marks the edit portion rather than the drop list, so the painter is told
			// through ComboEdit.
			if ((ev.State & DrawItemState.ComboBoxEdit) != 0)
				flags |= CommandPaintFlags.ComboEdit;

			m_cmds.Painter.OnDrawItem (m_cmds, CommandDrawHelpers.CreateDrawItemArgs(ev, null, nCmdId), flags, cmd, nCmdId);
		}

		/// <include file='../doc/CommandComboBox.xml' path='doc/Members/OnMeasureItem/*' />
		protected override void OnMeasureItem(MeasureItemEventArgs ev)
		{
			const int flags = (int)(        CommandPaintFlags.List  |
										    CommandPaintFlags.NoSelector |
											CommandPaintFlags.NoCheck    |
											CommandPaintFlags.Text);
			int nCmdIndex     = ev.Index;
			if (nCmdIndex == -1)
				return;
			int nCmdId     = (int)Items [nCmdIndex];
			ICommand cmd   = m_cmds.GetCommandFromIndex (nCmdId);
			m_cmds.Painter.OnMeasureItem (m_cmds, 
				CommandDrawHelpers.CreateMeasureItemArgs (ev, null, nCmdId, ev.Index), 
				(CommandPaintFlags)flags, cmd, nCmdId);
		}
	}
}
