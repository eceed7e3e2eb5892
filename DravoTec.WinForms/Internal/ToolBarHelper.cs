/*
 * Builds a toolbar from one of two fixed integer lists chosen by the compact flag; ApplyCommands
 * runs that setup only for a toolbar with no items, and afterwards fills its commands if they are
 * still empty.
 */
using SysaVo.WinForms.Internal;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using DravoTec.WinForms.DockedWidgets;
namespace DravoTec.WinForms.Internal
{
	internal static class ToolBarHelper
	{
		internal static bool IsBarVisible(IDockableBar bar)
		{
			// A null bar counts as hidden instead of throwing.
			if (bar == null)
				return false;
			return bar.Visible;
		}

		internal static void InitToolBar(ICommandCollection commands, IToolBar toolBar, bool compact, bool alternateLayout)
		{
			int[] intnums;
			// Compact gives the five-entry list; otherwise Init gets the twenty-two-entry list.
			if (compact)
			{
				intnums = new int[]
				{
					29470,
					29457,
					29471,
					29458,
					29472
				};
			}
			else
			{
				intnums = new int[]
				{
					29490,
					29457,
					29443,
					-1,
					29467,
					29495,
					-1,
					29542,
					-1,
					29466,
					29453,
					29456,
					29448,
					-1,
					29585,
					29595,
					29603,
					29546,
					29547,
					-1,
					29581,
					29582
				};
			}
			toolBar.Commands = commands;
			toolBar.Init(intnums);
		}

		internal static void ApplyCommands(ICommandCollection commands, IToolBar toolBar, bool compact, bool alternateLayout)
		{
			if (toolBar == null)
				return;
			// A toolbar that already has items keeps them and is not rebuilt.
			if (!toolBar.HasItems)
				InitToolBar(commands, toolBar, compact, alternateLayout);
			// This only changes a toolbar that was skipped above, since InitToolBar already
			// assigns commands.
			if (toolBar.Commands.Count == 0)
				toolBar.Commands = commands;
		}
	}
}
