namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How an image is sized in the gauge.
	/// </summary>
	public enum ImageSizeMode {
		Normal = 0,
		Stretch = 1,
		Custom = 2,
	}
}
