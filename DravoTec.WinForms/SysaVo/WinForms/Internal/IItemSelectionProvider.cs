using System.ComponentModel;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control whose selected data item (or items) can be read with their properties.
	/// </summary>
	public interface IItemSelectionProvider
	{
		/// <summary>
		/// The selected item, or a list of the selected items when <see cref="AllowMultiple"/> is set.
		/// </summary>
		object SelectedItem { get; }
		bool AllowMultiple { get; set; }
		/// <summary>
		/// The properties of the items.
		/// </summary>
		IIndexableEnumerable<PropertyDescriptor> GetItemProperties();
	}
}
