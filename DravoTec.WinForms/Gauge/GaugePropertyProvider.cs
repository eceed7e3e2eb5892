/*
 * Keeps the data bindings of a gauge's properties in the gauge's binding adapter. Callers name a
 * property either by its descriptor or by an element and property name. The element form is turned
 * into a descriptor by scanning every gauge property for one whose resolver matches a newly built
 * reference binding. Each update first drops the binding found for that property name, then may
 * add a data-source binding or an expression binding.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugePropertyProvider
	{
		/// <summary>
		/// The adapter is read from this gauge on every call, never stored here.
		/// </summary>
		private readonly BaseGauge gauge;

		public GaugePropertyProvider(BaseGauge owner)
		{
			this.gauge = owner;
		}

		private BindingKey GetBindingKey()
		{
			return this.gauge.BindingAdapter.GetKey();
		}

		private BindingAdapter GetBindingAdapter()
		{
			return this.gauge.BindingAdapter;
		}

		public bool HasElements()
		{
			return this.GetBindingAdapter().GetBindings().Length != 0;
		}

		private ElementValue FindElementValue(DataBoundPropertyDescriptor propertyDescriptor)
		{
			if (propertyDescriptor == null)
			{
				return null;
			}
			ElementValue[] array = this.GetBindingAdapter().GetBindings();
			for (int i = 0; i < array.Length; i++)
			{
				ElementValue elementValue = array[i];
				// Matches by property name only, and the first match wins; a null descriptor
				// returns null before the scan.
				if (elementValue.GetPropertyName() == propertyDescriptor.Name)
				{
					return elementValue;
				}
			}
			return null;
		}

		private DataBoundPropertyDescriptor FindDescriptor(IElement element, string element_prop)
		{
			// Builds a throwaway binding to the element property and compares it against each
			// descriptor's resolver. The full property collection is rebuilt on every lookup, and
			// null comes back when nothing matches.
			DelayedReferenceBinding binding = new DelayedReferenceBinding(new DirectDelayedReference(element_prop, element), this.gauge);
			PropertyDescriptorCollection propertyDescriptorCollection = this.GetGaugeProperties(PropertyScope.All);
			foreach (DataBoundPropertyDescriptor descriptor in propertyDescriptorCollection)
			{
				if (descriptor.GetResolver().IsSameBinding(binding))
				{
					return descriptor;
				}
			}
			return null;
		}

		public void SetElementText(IElement element, string element_prop, string value)
		{
			this.SetElementLabel(this.FindDescriptor(element, element_prop), value);
		}

		public void SetElementLabel(DataBoundPropertyDescriptor propertyDescriptor, string value)
		{
			this.UpdateElement(propertyDescriptor, null, null, value);
		}

		/// <summary>
		/// Here elementValue is passed on as the data source and value as the data member.
		/// </summary>
		public void SetElementValue(IElement element, string element_prop, object elementValue, string value)
		{
			this.SetElementData(this.FindDescriptor(element, element_prop), elementValue, value);
		}

		public void SetElementData(DataBoundPropertyDescriptor propertyDescriptor, object dataSource, string dataMember)
		{
			this.UpdateElement(propertyDescriptor, dataSource, dataMember, null);
		}

		private void UpdateElement(DataBoundPropertyDescriptor propertyDescriptor, object dataSource, string dataMember, string expression)
		{
			// Removal comes before adding, so the new binding replaces the old one. When neither
			// kind of binding is added, the property simply ends up unbound.
			ElementValue existing = this.FindElementValue(propertyDescriptor);
			if (existing != null)
			{
				this.GetBindingAdapter().RemoveBinding(existing);
			}
			// A data source wins over an expression: both the source and a non-empty member are
			// needed. For example, a source with member "" adds nothing and falls through to the
			// expression check.
			if (dataMember != string.Empty && dataMember != null && dataSource != null)
			{
				this.GetBindingAdapter().AddBinding(propertyDescriptor, dataSource, dataMember);
				return;
			}
			if (!string.IsNullOrEmpty(expression))
			{
				this.GetBindingAdapter().AddExpressionBinding(propertyDescriptor, expression);
			}
		}

		public void ClearElement(IElement element, string element_prop)
		{
			this.ResetElement(this.FindDescriptor(element, element_prop));
		}

		public void ResetElement(DataBoundPropertyDescriptor propertyDescriptor)
		{
			// With only nulls passed, UpdateElement just removes any existing binding.
			this.SetElementData(propertyDescriptor, null, null);
		}

		public ReferenceSpec GetElementView(IElement element, string element_prop)
		{
			return this.GetElementViewByDescriptor(this.FindDescriptor(element, element_prop));
		}

		public ReferenceSpec GetElementViewByDescriptor(DataBoundPropertyDescriptor propertyDescriptor)
		{
			ElementValue elementValue = this.FindElementValue(propertyDescriptor);
			// Also null when the descriptor itself is null, as when FindDescriptor finds no match.
			if (elementValue == null)
			{
				return null;
			}
			return elementValue.GetReference();
		}

		public bool ContainsElement(IElement element, string element_prop)
		{
			return this.ContainsElementDescriptor(this.FindDescriptor(element, element_prop));
		}

		public bool ContainsElementDescriptor(DataBoundPropertyDescriptor propertyDescriptor)
		{
			ElementValue elementValue = this.FindElementValue(propertyDescriptor);
			return elementValue != null;
		}

		public PropertyDescriptorCollection GetGaugeProperties(PropertyScope scope)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange((ICollection)this.GetBindingKey().GetDescriptors());
			// Bound scope yields only the binding key's descriptors. All scope also wraps each
			// property of the gauge's type as a Gauge reference with indices of -1.
			if (scope == PropertyScope.All)
			{
				PropertyDescriptor[] array = PropertyDescriptorProvider.GetPropertyDescriptors(this.gauge.GetType());
				for (int i = 0; i < array.Length; i++)
				{
					PropertyDescriptor descriptor = array[i];
					arrayList.Add(new DataBoundPropertyDescriptor(new DirectDelayedReference(DelayedReferenceType.Gauge, descriptor.Name, -1, -1, -1), this.gauge));
				}
			}
			PropertyDescriptorCollection result = new PropertyDescriptorCollection((PropertyDescriptor[])arrayList.ToArray(typeof(PropertyDescriptor)));
			return ShareUtils.RemoveDuplicateProperties(result);
		}

		public PropertyDescriptorCollection GetFilteredProperties(Attribute[] attributes)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange((ICollection)this.GetGaugeProperties(PropertyScope.Bound));
			// These are the gauge's attribute-filtered properties, read without its custom type
			// descriptor. Nothing here removes duplicates, so a name may appear twice.
			arrayList.AddRange((ICollection)TypeDescriptor.GetProperties(this.gauge, attributes, true));
			return new PropertyDescriptorCollection((PropertyDescriptor[])arrayList.ToArray(typeof(PropertyDescriptor)));
		}
	}
}
