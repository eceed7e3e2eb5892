namespace DravoTec.WinForms.Gauge.Designer
{
	/// <summary>
	/// How the property grid shows a value whose state (linked, palette, automatic) is marked:
	/// Normal appends the marker to the value, the others show the marker alone.
	/// </summary>
	internal enum ConverterSettings
	{
		Normal = 0,
		VariantInt = 1,
		TickMark = 2,
	}
}
