using System;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Asks for the meta data of a style the style library does not hold.
	/// </summary>
	public class MetaDataResolveEventArgs : EventArgs
	{
		private readonly IStyle style;

		private readonly StyleTargetTypes targetTypes;

		internal MetaDataResolveEventArgs(IStyle style, StyleTargetTypes targetTypes)
		{
			this.style = style;
			this.targetTypes = targetTypes;
		}

		/// <summary>
		/// The style whose meta data is asked for.
		/// </summary>
		public IStyle Style
		{
			get { return this.style; }
		}

		/// <summary>
		/// The kind of gauge the style is used on.
		/// </summary>
		public StyleTargetTypes TargetTypes
		{
			get { return this.targetTypes; }
		}
	}
}
