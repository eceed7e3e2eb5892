/*
 * Attribute for properties and fields that stores one alternate name string, set at construction
 * and returned unchanged by AlternateName.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	internal class StyleAlternateNameAttribute : Attribute {
		private readonly string m_alternateName;

		public StyleAlternateNameAttribute(string alternateName) {
			m_alternateName = alternateName;
		}

		public string AlternateName {
			get {
				return m_alternateName;
			}
		}
	}
}
