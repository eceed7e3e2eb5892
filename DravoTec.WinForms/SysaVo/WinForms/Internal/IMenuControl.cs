using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control shown inside a <see cref="ContextMenu"/> in place of a plain item.
	/// </summary>
	public interface IMenuControl
	{
		bool HasDependantWindows { get; }
		Size RequiredSize { get; }
		IContextMenuItem MenuItem { get; set; }
		object Owner { get; set; }
		ContextMenu ContextMenu { get; set; }
		int CommandId { get; set; }
		void InitializeSubControls();
		void InitializeComponent();
		void OnClosed(EventArgs e);
		void SetLocation(Point point);
		bool ShouldShow(object context);
	}
}
