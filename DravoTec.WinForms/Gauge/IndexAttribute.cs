/*
 * Attribute for properties and fields holding an integer index returned by GetIndex.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	internal class IndexAttribute : Attribute {
		private readonly int index;

		public IndexAttribute(int index) {
			// Zero is accepted; only negative indexes throw.
			if (index < 0) {
				throw new ArgumentException("The index should not be negative.");
			}
			this.index = index;
		}

		public int GetIndex() {
			return index;
		}
	}
}
