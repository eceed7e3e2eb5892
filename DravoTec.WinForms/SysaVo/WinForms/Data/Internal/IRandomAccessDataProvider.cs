using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// A data provider whose items can be reached by index.
	/// </summary>
	public interface IRandomAccessDataProvider : IDataProvider, IIndexableEnumerable
	{
	}
}
