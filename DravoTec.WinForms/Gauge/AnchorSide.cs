namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The kind of a tickmark.
	/// </summary>
	public enum AnchorSide {
		Major = 0,
		Medium = 1,
		Minor = 2,
	}
}
