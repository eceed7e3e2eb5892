namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// How a style image is projected when it is drawn: as it is, or mirrored.
	/// </summary>
	internal enum CustomizationProfile
	{
		None = 0,
		HorizontalMirrorProjection = 1,
	}
}
