namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// The draggable zones of an indicator.
	/// </summary>
	public enum IndicatorSubHitTests {
		None = 0,
		IndicatorDraggableTop = 1,
		IndicatorDraggableBottom = 2,
	}
}
