namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Converts a <see cref="NeedleStyle"/> to and from its name for the property grid.
	/// </summary>
	internal class NeedleStyleConverter : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
	{
		public NeedleStyleConverter() : base(typeof(NeedleStyle))
		{
		}
	}
}
