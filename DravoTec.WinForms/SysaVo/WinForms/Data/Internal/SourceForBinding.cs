/*
 * Binding source kinds; the names match the BindingViews string constants.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public enum SourceForBinding
	{
		All,
		Current,
		CurrentDetail,
		ToolTipCurrent,
		ToolTipCurrentDetail
	}
}
