namespace DravoTec.WinForms.Gauge
{
	using SysaVo.WinForms.Internal;

	public sealed partial class RadialBorder
	{
		/// <summary>
		/// One slot, index 0, for BorderStyle.
		/// </summary>
		private static readonly string[] managedPropertyNames;

		private static readonly RadialBorderStyle defaultStyle;

		private PropertyManager pm;

		private RadialBorderStyle style;
	}
}
