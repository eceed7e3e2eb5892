namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// Tells whether one half of a composite image is mirrored to draw the other half.
	/// </summary>
	public enum SymmetricProjectionUsage {
		None = 0,
		UseLeftToRenderRight = 1,
		UseRightToRenderLeft = 2,
	}
}
