namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The axis an angle is mirrored on.
	/// </summary>
	public enum SymmetricAxis {
		VerticalAxis = 0,
		HorizontalAxis = 1,
	}
}
