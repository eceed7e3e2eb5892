using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;

#region NameSpace
namespace DravoTec.WinForms.Gauge.Designer
{
	/// <summary>
	/// Custom collection editor.
	/// </summary>
	internal class EditableCollectionConverter : GaugeCollectionConverter
	{
		#region Protected methods

		/// <summary>
		/// This method creates a custom collection property 
		/// descriptor. The default method just creates a 
		/// ListItemPropertyDescriptor.
		/// </summary>
		/// <param name="list"></param>
		/// <param name="index"></param>
		/// <param name="attributes"></param>
		/// <returns></returns>
		protected override ListItemPropertyDescriptor CreateItemDescriptor(IList list, int index, Attribute[] attributes)
		{
			return new EditableListItemDescriptor(list, index, attributes);
		}            							
		#endregion
	
		#region Private Classes

		/// <summary>
		/// Provides a PropertyDescriptor implementation that wraps objects inside an InstanceDescriptor,
		/// enabling the objects within the collection to be editable within the element editor.
		/// </summary>
		private class EditableListItemDescriptor : ListItemPropertyDescriptor
		{
			#region Constructor
			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="list"></param>
			/// <param name="index"></param>
			/// <param name="attributes"></param>
			public EditableListItemDescriptor(IList list, int index, Attribute[] attributes)
				: base(list, index, attributes) {
			}

			#endregion

			#region Public Methods
			/// <summary>
			/// Sets the new value.
			/// </summary>
			/// <param name="component"></param>
			/// <param name="value"></param>
			public override void SetValue(object component, object value)
			{
				// The core service is obtained through the list itself. Removal is allowed only
				// between these two calls, which must stay paired around RemoveAt and Insert.
				ProviderProxy proxy = new ProviderProxy(GetItems());
				IGaugeCoreService service = (IGaugeCoreService)proxy.GetService(typeof(IGaugeCoreService));

				service.AllowMainObjectRemoval(true, GetItems());

				// Replacing by remove then insert, rather than by indexer assignment, keeps the
				// item at the same index, so this descriptor's index still points at the new
				// value.
				GetItems().RemoveAt(GetIndex());
				GetItems().Insert(GetIndex(), value);

				// Removal is turned off again right after the insert. If RemoveAt or Insert
				// throws, this line is not reached.
				service.AllowMainObjectRemoval(false, GetItems());            
			}					
			#endregion
		}					
		#endregion
	}
}
#endregion
