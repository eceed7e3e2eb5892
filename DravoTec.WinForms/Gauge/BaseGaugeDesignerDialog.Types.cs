/*
 * Marks an enum or enum field with a read-only IsCombination flag, fixed when the attribute is
 * applied.
 */
using System;

namespace DravoTec.WinForms.Gauge {

	[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
	internal class EnumFlagAttribute:System.Attribute {
		private readonly bool m_isCombination;

		public EnumFlagAttribute(bool isCombination) {
			m_isCombination=isCombination;
		}

		public bool IsCombination {
			get {
				return m_isCombination;
			}
		}
	}
}
