/*
 * Data provider that raises DataChanged with list change details.
 */
using System.ComponentModel;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IObservableDataProvider : IDataProvider
	{
		event ListChangedEventHandler DataChanged;
	}
}
