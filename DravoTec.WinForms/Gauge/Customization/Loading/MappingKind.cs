namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// The format a library resource is stored in.
	/// </summary>
	internal enum MappingKind
	{
		Text = 0,
		Xml = 1,
		Binary = 2,
		Digital = 3,
	}
}
