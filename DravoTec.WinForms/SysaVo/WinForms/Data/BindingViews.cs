/*
 * String names for binding views; each value equals a SourceForBinding member name, e.g.
 * SelectedItem holds "Current".
 */
namespace SysaVo.WinForms.Data
{
	public static class BindingViews
	{
		public const string SelectedItem = "Current";
		public const string SelectedItemDetail = "CurrentDetail";
		public const string All = "All";
		public const string ToolTipSelectedItem = "ToolTipCurrent";
		public const string ToolTipSelectedItemDetail = "ToolTipCurrentDetail";	
	}
}
