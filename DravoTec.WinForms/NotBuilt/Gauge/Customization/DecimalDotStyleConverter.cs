/*
 * Gives DecimalDotStyle a designer type converter by passing its type to StaticPropertyConverter.
 */
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge.Customization
{
#pragma warning disable 1591
	internal class DecimalDotStyleConverter : StaticPropertyConverter
	{
		public DecimalDotStyleConverter() : base(typeof(DecimalDotStyle))
		{
		}
	}
}
