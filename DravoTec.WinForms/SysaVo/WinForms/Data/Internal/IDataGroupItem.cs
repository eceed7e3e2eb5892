/*
 * Group member linked to its containing group through a settable Parent.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface IDataGroupItem
	{
		IDataGroup Parent{get; set;}
	}
}
