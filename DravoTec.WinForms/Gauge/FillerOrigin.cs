namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Where a filler starts.
	/// </summary>
	public enum FillerOrigin {
		OriginAtMin = 0,
		CustomOrigin = 1,
	}
}
