using System;
using System.Collections;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugePropertyProvider
	{
		private readonly BaseGauge gauge;

		public GaugePropertyProvider(BaseGauge A_0)
		{
			this.gauge = A_0;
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

		/// <summary>
		/// Matches by descriptor name against the adapter's element values and returns the first
		/// hit, so a null descriptor or an unknown name yields null.
		/// </summary>
		private ElementValue FindElementValue(DataBoundPropertyDescriptor A_0)
		{
			if (A_0 == null)
			{
				return null;
			}
			ElementValue[] array = this.GetBindingAdapter().GetBindings();
			for (int i = 0; i < array.Length; i++)
			{
				ElementValue elementValue = array[i];
				if (elementValue.GetPropertyName() == A_0.Name)
				{
					return elementValue;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds a binding for the element and property and returns the first descriptor across
		/// all gauge properties whose resolver treats it as the same binding; null when none
		/// matches, which the callers pass on unchecked.
		/// </summary>
		private DataBoundPropertyDescriptor FindDescriptor(IElement element, string element_prop)
		{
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

		public void SetElementValue(IElement element, string element_prop, object elementValue, string value)
		{
			this.SetElementData(this.FindDescriptor(element, element_prop), elementValue, value);
		}

		public void SetElementData(DataBoundPropertyDescriptor A_0, object A_1, string A_2)
		{
			this.UpdateElement(A_0, A_1, A_2, null);
		}

		/// <summary>
		/// Clears any earlier binding on the property, then adds at most one new one. A data source
		/// with a non-empty field wins; otherwise a non-empty text value is bound; if neither is
		/// given, the property is left unbound.
		/// </summary>
		private void UpdateElement(DataBoundPropertyDescriptor A_0, object A_1, string A_2, string A_3)
		{
			ElementValue existing = this.FindElementValue(A_0);
			if (existing != null)
			{
				this.GetBindingAdapter().RemoveBinding(existing);
			}
			// Both the source and a non-empty field are needed; a source with a null or empty
			// field falls through to the text branch.
			if (A_2 != string.Empty && A_2 != null && A_1 != null)
			{
				this.GetBindingAdapter().AddBinding(A_0, A_1, A_2);
				return;
			}
			if (!string.IsNullOrEmpty(A_3))
			{
				this.GetBindingAdapter().AddExpressionBinding(A_0, A_3);
			}
		}

		public void ClearElement(IElement element, string element_prop)
		{
			this.ResetElement(this.FindDescriptor(element, element_prop));
		}

		/// <summary>
		/// Passing no source and no field removes the existing binding without adding a new one.
		/// </summary>
		public void ResetElement(DataBoundPropertyDescriptor A_0)
		{
			this.SetElementData(A_0, null, null);
		}

		public ReferenceSpec GetElementView(IElement element, string element_prop)
		{
			return this.GetElementViewByDescriptor(this.FindDescriptor(element, element_prop));
		}

		public ReferenceSpec GetElementViewByDescriptor(DataBoundPropertyDescriptor A_0)
		{
			ElementValue elementValue = this.FindElementValue(A_0);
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

		public bool ContainsElementDescriptor(DataBoundPropertyDescriptor A_0)
		{
			ElementValue elementValue = this.FindElementValue(A_0);
			return elementValue != null;
		}

		/// <summary>
		/// Bound properties come first; with PropertyScope.All, every property of the gauge's own
		/// type is added as a gauge-level reference with all indexes at -1. Duplicates are then
		/// removed.
		/// </summary>
		public PropertyDescriptorCollection GetGaugeProperties(PropertyScope A_0)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange((ICollection)this.GetBindingKey().GetDescriptors());
			if (A_0 == PropertyScope.All)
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

		/// <summary>
		/// Joins the bound gauge properties with the gauge's attribute-filtered properties; no
		/// duplicate removal is done here.
		/// </summary>
		public PropertyDescriptorCollection GetFilteredProperties(Attribute[] A_0)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange((ICollection)this.GetGaugeProperties(PropertyScope.Bound));
			arrayList.AddRange((ICollection)TypeDescriptor.GetProperties(this.gauge, A_0, true));
			return new PropertyDescriptorCollection((PropertyDescriptor[])arrayList.ToArray(typeof(PropertyDescriptor)));
		}
	}
}
