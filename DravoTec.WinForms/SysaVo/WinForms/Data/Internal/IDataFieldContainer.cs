/*
 * Holds a DataFieldCollection and takes list-change details to invalidate its data.
 */
using System.ComponentModel;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IDataFieldContainer
	{
		DataFieldCollection DataFields
		{
			get;
		}

		void InvalidateData(ListChangedEventArgs e);
	}
}
