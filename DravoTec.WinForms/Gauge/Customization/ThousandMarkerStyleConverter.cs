/*
 * Gives ThousandMarkerStyle a designer type converter by passing its type to
 * StaticPropertyConverter.
 */
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge.Customization
{
#pragma warning disable 1591
	internal class ThousandMarkerStyleConverter : StaticPropertyConverter
	{
		public ThousandMarkerStyleConverter() : base(typeof(ThousandMarkerStyle))
		{
		}
	}
}
