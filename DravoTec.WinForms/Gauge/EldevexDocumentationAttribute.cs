/*
 * Attribute for methods, properties, fields and interfaces that holds a single Boolean fixed at
 * construction and exposed through Document.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface)]
	internal class EldevexDocumentationAttribute : Attribute {
		private readonly bool m_document;

		public EldevexDocumentationAttribute(bool document) {
			m_document = document;
		}

		public bool Document {
			get {
				return m_document;
			}
		}
	}
}
