/*
 * Item carrying a settable DataField.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface IRenderableDataFieldItem
	{
		DataField DataField
		{
			get; set;
		}
	}
}
