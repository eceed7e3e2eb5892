namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Converts a <see cref="MarkerStyle"/> to and from its name for the property grid.
	/// </summary>
	internal class MarkerStyleConverter : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
	{
		public MarkerStyleConverter() : base(typeof(MarkerStyle))
		{
		}
	}
}
