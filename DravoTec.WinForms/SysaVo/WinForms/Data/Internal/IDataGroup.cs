/*
 * Group that is itself a group item and enumerates child items, with a title, per-field display
 * values and property descriptors.
 */
using System.ComponentModel;

using SysaVo.WinForms.Internal;



namespace SysaVo.WinForms.Data.Internal
{
	public interface IDataGroup : IDataGroupItem, IIndexableEnumerable<IDataGroupItem>
    {		
		bool ContainsGroups{get;}		

		string Title{get;}

		string GetDisplayValue(DataField field);

		PropertyDescriptorCollection Properties
		{
			get;
		}
	}	
}
