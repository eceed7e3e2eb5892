namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The shadow drawn under the gauge elements.
	/// </summary>
	public enum ShadowEffect {
		None = 0,
		Shadow = 1,
		SoftShadow = 2,
	}
}
