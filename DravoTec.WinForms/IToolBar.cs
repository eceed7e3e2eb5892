using System;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>A tool bar showing chart commands as buttons.</summary>
	public interface IToolBar
	{
		/// <summary>The commands the buttons execute.</summary>
		ICommandCollection Commands { get; set; }

		/// <summary>Builds one button per command id; -1 adds a separator.</summary>
		void Init(int[] commandIds);

		bool HasItems { get; }
	}

	/// <summary>The tool bar a <see cref="ToolBarItem"/> lives on.</summary>
	public interface IToolBarHost : IToolBar
	{
		/// <summary>The object to refresh after a command changed its state.</summary>
		DravoTec.WinForms.DockedWidgets.IToolBarUpdate GetAxHolder();

		/// <summary>Whether the buttons changed since the bar was saved.</summary>
		bool Dirty { get; set; }
	}
}

namespace DravoTec.WinForms.DockedWidgets
{
	/// <summary>Refreshes the buttons of a tool bar after commands changed.</summary>
	public interface IToolBarUpdate
	{
		void UpdateUI();
	}
}
