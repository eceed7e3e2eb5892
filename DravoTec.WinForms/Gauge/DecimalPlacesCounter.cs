using System.Globalization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Counts the digits after the decimal point of a number as it is written out (round-trip
	/// form), so 2.5 has one and 100 has none.
	/// </summary>
	internal sealed class DecimalPlacesCounter
	{
		private readonly string text;

		public DecimalPlacesCounter(float value)
		{
			this.text = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public DecimalPlacesCounter(double value)
		{
			this.text = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public int GetDecimalPlaces()
		{
			string digits = this.text;
			int exponent = 0;
			int e = digits.IndexOfAny(new char[] { 'E', 'e' });
			if (e >= 0)
			{
				exponent = int.Parse(digits.Substring(e + 1), CultureInfo.InvariantCulture);
				digits = digits.Substring(0, e);
			}
			int point = digits.IndexOf('.');
			int places = point < 0 ? 0 : digits.Length - point - 1;
			places -= exponent;
			return places < 0 ? 0 : places;
		}
	}
}
