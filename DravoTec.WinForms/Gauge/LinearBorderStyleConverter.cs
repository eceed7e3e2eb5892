namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Converts a <see cref="LinearBorderStyle"/> to and from its name for the property grid.
	/// </summary>
	internal class LinearBorderStyleConverter : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
	{
		public LinearBorderStyleConverter() : base(typeof(LinearBorderStyle))
		{
		}
	}
}
