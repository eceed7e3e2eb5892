namespace DravoTec.WinForms
{
	/// <summary>
	/// The names of the axis changes its property manager tracks (the minimum, the maximum and the
	/// thickness of the axis), also the names of the notifications raised for them.
	/// </summary>
	internal static class EventNames
	{
		internal const string MinimumChanged = "MinimumChanged";
		internal const string MaximumChanged = "MaximumChanged";
		internal const string ThicknessChanged = "ThicknessChanged";
	}
}
