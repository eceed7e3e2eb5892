/*
 * Write-only property through which an IDataProvider is handed to the implementer.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public interface IAssignDataProvider
	{
		IDataProvider DataProvider
		{
			set;
		}
	}
}
