/*
 * Attribute for properties and fields holding one Boolean, fixed when constructed and returned by
 * GetFlag.
 */
using System;

namespace DravoTec.WinForms.Gauge {
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	internal class FlagAttribute : Attribute {
		private readonly bool flag;

		public FlagAttribute(bool flag) {
			this.flag = flag;
		}

		public bool GetFlag() {
			return flag;
		}
	}
}
