namespace DravoTec.WinForms.Gauge.Designer
{
	/// <summary>
	/// The property grid categories of the gauge properties; the name is the category shown.
	/// </summary>
	internal enum EldevexCategoryType
	{
		Appearance = 0,
		Behavior = 1,
		Layout = 2,
		Tickmarks = 3,
	}
}
