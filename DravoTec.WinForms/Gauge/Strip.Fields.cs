namespace DravoTec.WinForms.Gauge
{
	using DravoTec.WinForms.Gauge.Tree;
	using SysaVo.WinForms.Internal;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	public abstract partial class Strip
	{
		/// <summary>
		/// Slot order of the property manager: 0 Thickness, 1 Border, 2 AlternateColor, 3 Pattern,
		/// 4 FillType, 5 UseFullRangeForGradient.
		/// </summary>
		private static readonly string[] propertyNames = new string[] { "Thickness", "Border", "AlternateColor", "Pattern", "FillType", "UseFullRangeForGradient" };

		private PropertyManager propertyManager;

		private float thickness;

		private Color alternateColor;

		private HatchStyle pattern;

		private StripFillType fillType;

		private bool useFullRangeForGradient;

		private BarBorder border;

		/// <summary>
		/// Set by the strip collection of the scale the strip is added to.
		/// </summary>
		private Scale parentScale;

		/// <summary>
		/// The thickness used while Thickness is not set, as a fraction of the scale.
		/// </summary>
		protected abstract float DefaultThickness { get; }

		/// <summary>
		/// The distance of the strip from the centre of a radial scale; a linear strip has none.
		/// </summary>
		internal virtual float GetStripRadius()
		{
			return 0f;
		}

		private partial class StripValueProvider
		{
			/// <summary>
			/// The strip whose properties the provider reads each time it is asked.
			/// </summary>
			private readonly Strip strip;

			float IStripStyle.Thickness2 =>
				this.strip.Thickness;
		}
	}
}
