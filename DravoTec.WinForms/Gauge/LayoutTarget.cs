namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// What an element is laid out against; zero is not a valid target.
	/// </summary>
	public enum LayoutTarget {
		AnchorPoint = 1,
		Border = 2,
	}
}
