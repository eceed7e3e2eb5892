/*
 * Attribute for structs and enums that stores one string, possibly null, returned unchanged by
 * GetLabel.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum)]
	internal class LabelAttribute : Attribute {
		private readonly string label;

		public LabelAttribute(string label) {
			this.label = label;
		}

		public string GetLabel() {
			return label;
		}
	}
}
