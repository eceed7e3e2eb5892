using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Primitives;

#region NameSpace
namespace DravoTec.WinForms.Gauge.Designer
{

	/// <summary>
	/// Provides a custom converter for collections that are contained within element's editor,
	/// enabling each item within the collection to be a container.
	/// </summary>
	internal class GaugeCollectionConverter : TypeConverter
	{

		#region Public methods

		/// <summary>
		/// Determines if conversion to given type is supported.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type type)
		{
			if (type == typeof(string))
				return true;
			return base.CanConvertTo(context, type);
		}

		/// <summary>
		/// Performs conversion.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value">The object to convert</param>
		/// <param name="type">The Type to convert the value parameter to</param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type type)
		{
			if (type == typeof(string))
			{
				IList list = (IList)value;
				// The grid always shows the fixed text "(Collection)" whatever the list holds; the
				// cast only requires that value be an IList.
				return String.Format("(Collection)");
			}

			return base.ConvertTo(context, culture, value, type);
		}							
   
		/// <summary>
		/// Determines if the object has support to return any property descriptors.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			if (context != null)
			{
				try
				{
					// Reads the live collection from the owning instance. Any failure here (null
					// descriptor, value not an IList) still reports support, so the grid shows an
					// expand box rather than throwing.
					IList list = (IList)context.PropertyDescriptor.GetValue(context.Instance);
					// An empty list reports no sub-properties, so the grid shows no expand box for
					// it.
					return list.Count != 0;
				} catch(Exception)
				{
					return true;
				}
			}            

			// Without a context there is no owner to read the list from, so no sub-properties are
			// offered.
			return false;
		}

		/// <summary>
		/// Returns a PropertyDescriptorCollection, created from the object being converted, that describes
		/// the object's properties. This method will convert an IList to a
		/// PropertyDescriptorCollection by wrapping each item within the IList
		/// in a ListItemPropertyDescriptor.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="value"></param>
		/// <param name="arrtibutes"></param>
		/// <returns></returns>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] arrtibutes)
		{
			IList list = (IList)value;
			ArrayList properties = new ArrayList();

			int n = 0;
			// One descriptor per item, in list order, so the item at index n is shown as "[n]".
			while (n < list.Count)
			{
				properties.Add(CreateItemDescriptor(list, n, arrtibutes));
				n++;
			}

			return new PropertyDescriptorCollection((PropertyDescriptor[])properties.ToArray(typeof(PropertyDescriptor)));
		}

		#endregion
                    
		#region Protected methods

		/// <summary>
		/// Creates a property descriptor for the given object at the given index in the array list.
		/// </summary>
		/// <param name="list"></param>
		/// <param name="index"></param>
		/// <param name="attributes"></param>
		/// <returns></returns>
		protected virtual ListItemPropertyDescriptor CreateItemDescriptor(IList list, int index, Attribute[] attributes)
		{
			return new ListItemPropertyDescriptor(list, index, attributes);
		}                

		#endregion

		#region ListItemPropertyDescriptor
		
		/// <summary>
		/// Provides a PropertyDescriptor implementation that wraps objects inside an InstanceDescriptor,
		/// enabling the objects within the collection to be editable within the element editor.
		/// </summary>
		protected class ListItemPropertyDescriptor : PropertyDescriptor
		{
			
			#region Members
			/// <summary>
			/// Index
			/// </summary>
            private readonly int m_index;
			/// <summary>
			/// List
			/// </summary>
            private readonly IList m_list;
			/// <summary>
			/// Set once a property of the item has changed.
			/// </summary>
            private bool m_changed;
			#endregion

			#region Constructor
			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="list"></param>
			/// <param name="index"></param>
			/// <param name="attributes"></param>
			public ListItemPropertyDescriptor(IList list, int index, Attribute[] attributes) 
				: base(list[index].ToString(), attributes) {
				m_index = index;
				m_list = list;
				// Subscribes to every property of the wrapped item so that an edit inside it marks
				// this entry as changed and notifies the gauge. The handlers are attached to the
				// item present at construction; if SetValue later stores a new object, that object
				// is not watched.
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(Container, attributes);
				foreach (PropertyDescriptor propertyDescriptor in properties) {
					propertyDescriptor.AddValueChanged(Container, new EventHandler(OnPropertyValueChanged));
				}
			}

			#endregion

			#region Properties

			/// <summary>
			/// Display Name
			/// </summary>
			public override string DisplayName
			{
				get 
				{
					// The item's own text is used only as the internal Name; the grid label is the
					// index, e.g. "[2]".
					return String.Format("[{0}]", GetIndex()); 
				}
			}
			/// <summary>
			/// Index.
			/// </summary>
			protected int GetIndex()
			{
				return m_index; 
			}
			/// <summary>
			/// List
			/// </summary>
			protected IList GetItems()
			{
				return m_list; 
			}

			/// <summary>
			/// Type of the current property.
			/// </summary>
			public override Type PropertyType
			{
				get 
				{
					// Taken from the item currently stored at this index, so replacing an item
					// with one of another type changes the type and the converter used.
					return GetItems()[GetIndex()].GetType();
				}
			}

			/// <summary>
			/// Container object.
			/// </summary>
			private object Container
			{
				get 
				{
					// Looked up on each access rather than cached, so it follows whatever is
					// stored at the index at that moment.
					return GetItems()[GetIndex()]; 
				}
			}

			/// <summary>
			/// Returns the type of the container object.
			/// </summary>
			public override Type ComponentType 
			{ 
				get 
				{
					return GetItems().GetType(); 
				} 
			}

			/// <summary>
			/// Indicator if the property is being read only.
			/// </summary>
			public override bool IsReadOnly 
			{ 
				get 
				{
					return false; 
				}
			}

			/// <summary>
			/// Type converter for current instance.
			/// </summary>
			public override TypeConverter Converter
			{ 
				get 
				{
					return TypeDescriptor.GetConverter(PropertyType); 
				}
			}					

			#endregion

			#region Public methods

			/// <summary>
			/// Gets the value out of container object, if any.
			/// </summary>
			/// <param name="component">The associated container. Unused.</param>
			/// <returns></returns>
			public override object GetValue(object component)
			{
				// The component argument is ignored; the value always comes from the list at the
				// stored index.
				return Container;
			}

			/// <summary>
			/// Sets the value on particular container.
			/// </summary>
			/// <param name="component"></param>
			/// <param name="value"></param>
			public override void SetValue(object component, object value)
			{
				GetItems()[GetIndex()] = value;
			}

			/// <summary>
			/// Returns whether the value can be reset; it never can.
			/// </summary>
			/// <param name="component">Container. Unused.</param>
			/// <returns></returns>
			public override bool CanResetValue(object component)
			{
				return false;
			}

			/// <summary>
			/// Resets value. Abstract method not used here, no implementation.
			/// </summary>
			/// <param name="component">Unused.</param>
			public override void ResetValue(object component)
			{
			}

			/// <summary>
			/// Returns true if the given object has been changed.
			/// </summary>
			/// <param name="component">Associated container.</param>
			/// <returns></returns>
			public override bool ShouldSerializeValue(object component)
			{
				// False until some property of the item has raised a change, so unchanged items
				// are not written out.
				return m_changed;
			}

			/// <summary>
			/// Override to specify custom attributes. This method is used to tag certain properties of the ListItemPropertyDescriptor e.g.
			/// to set it as a parent it's property by adding the NotifyParentPropertyAttribute.
			/// </summary>
			/// <param name="list"></param>
			protected override void FillAttributes(IList list)
			{
				base.FillAttributes (list);
				// Makes the grid refresh the parent collection entry when this item changes.
				list.Add(new NotifyParentPropertyAttribute(true));
			}
			#endregion

			#region Private methods

			/// <summary>
			/// Callback to be invoked when the component has changed.
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			private void OnPropertyValueChanged(object sender, EventArgs e)
			{
				// Raised with the list as the component, since the list is what owns this entry.
				OnValueChanged(GetItems(), EventArgs.Empty);

				#region Notifications

				IElement element = GetItems() as IElement;
				if (element != null && element.RelatedGauge != null)
				{
					BaseGauge gauge = element.RelatedGauge;

					// When the related gauge sits inside an outer gauge, the change is reported on
					// the outer one.
					if (element.RelatedGauge.OuterGauge != null)
					{
						gauge = element.RelatedGauge.OuterGauge;
					}

					ShareUtils.NotifyComponentChange(gauge);                        
				}

				// Set after notification; from here on ShouldSerializeValue returns true.
				m_changed = true;
				#endregion
			}
			#endregion
		}					
		#endregion
	}
}
#endregion
