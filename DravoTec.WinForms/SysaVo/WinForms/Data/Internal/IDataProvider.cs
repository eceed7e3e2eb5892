/*
 * Enumerable data source that also describes its items' properties.
 */
using System.Collections.Generic;
using System.Collections;

namespace SysaVo.WinForms.Data.Internal
{
	public interface IDataProvider : IEnumerable
	{
		ItemProperties GetItemProperties();
	}
}
