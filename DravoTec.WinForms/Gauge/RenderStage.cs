namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The stages of drawing a gauge, as the performance reports name them.
	/// </summary>
	internal enum RenderStage {
		Drawing = 0,
		PreProcessingBeforeDrawing = 1,
		DrawingSvgOnly = 2,
		DrawingShadowOnly = 3,
		DrawingGdiOnly = 4,
		Updating = 5,
		LoadSvg = 6,
		LoadPalette = 7,
		UpdateShadow = 8,
		License = 9,
		DecryptionLicense = 10,
		HitTesting = 11,
	}
}
