/*
 * Attribute for properties that carries one Boolean, set by the constructor and read back through
 * Bindable.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Property)]
	internal class EldevexBindableAttribute : Attribute {
		private readonly bool m_bindable;

		public EldevexBindableAttribute(bool bindable) {
			m_bindable = bindable;
		}

		public bool Bindable {
			get {
				return m_bindable;
			}
		}
	}
}
