/*
 * Captures a command's style, ID, handlers and context, and derives the paint flags and owner-draw
 * setting used to draw it as a menu-bar list item.
 */
namespace SysaVo.WinForms.Internal
{
	internal sealed class CommandItemState
	{
		internal CommandStyles Styles;
		internal ICommandCollection Commands;
		internal CommandPaintFlags PaintFlags;
		internal ICommand Command;
		internal CommandEventHandler PrimaryHandler;
		internal CommandEventHandler SecondaryHandler;
		internal int CommandId;
		internal bool OwnerDraw;
		internal bool UseSelector;
		internal ICommandContext Context;

		public CommandItemState (ICommandCollection cmds, ICommand cmd, CommandEventHandler primaryHandler,
			bool useSelector, CommandEventHandler secondaryHandler, ICommandContext context)
		{
			Commands = cmds;
			Command = cmd;
			// cmd must not be null, since its Style and ID are read here.
			Styles = cmd.Style;
			PrimaryHandler = primaryHandler;
			SecondaryHandler = secondaryHandler;
			CommandId = cmd.ID;
			OwnerDraw = (Styles & CommandStyles.OwnerDraw) != 0;
			UseSelector = useSelector;
			Context = context;
			PaintFlags = CommandPaintFlags.List | CommandPaintFlags.NoSelector | 
				CommandPaintFlags.MenuBar | CommandPaintFlags.Text;
			// A virtual list is always owner-drawn without an image; other commands get ComboEdit
			// instead.
			if ((Styles & CommandStyles.VirtualList) != 0)
			{
				PaintFlags |= CommandPaintFlags.NoImage;
				OwnerDraw = true;
			}
			else
				PaintFlags |= CommandPaintFlags.ComboEdit;
			if (primaryHandler != null)
				PaintFlags |= CommandPaintFlags.NoListSel;
			// PreferImage removes both Text and NoImage, so a virtual list with it ends as List,
			// NoSelector, MenuBar and MenuFixes, and it stays owner-drawn.
			if ((Styles & CommandStyles.PreferImage) != 0)
			{
				PaintFlags |= CommandPaintFlags.MenuFixes;
				PaintFlags &= ~(CommandPaintFlags.Text | CommandPaintFlags.NoImage);
			}
		}
	}
}
