/*
 * Data group whose data is read by column index and which reports whether it is pivoted and its
 * pivot count.
 */
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;
using Microsoft.Win32;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	#region Data exchange interfaces		

	public interface IColumnarDataGroup : IDataGroup, IIndexableEnumerable<IDataGroupItem>
	{
		object GetData(int columnIndex);
		bool IsPivoted
		{
			get;
		}
		int PivotCount
		{
			get;
		}
	}
		
	#endregion	
}
