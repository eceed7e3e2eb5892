namespace DravoTec.WinForms.Gauge.Customization.Loading {
	/// <summary>
	/// The kind of content a library resource holds.
	/// </summary>
	internal enum ResourceCategory {
		Palette = 0,
		ClassicalPaletteCollection = 1,
		BinarySerializedVectorialImage = 2,
		DigitalMapping = 3,
	}
}
