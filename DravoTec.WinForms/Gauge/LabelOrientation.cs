namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How label text is turned against the scale.
	/// </summary>
	public enum LabelOrientation {
		Horizontal = 0,
		Tangent = 1,
		Perpendicular = 2,
	}
}
