namespace DravoTec.WinForms.Gauge.HitDetection {
	/// <summary>
	/// Represents the border zone for hit testing.
	/// </summary>
	public enum BorderZone {
		/// <summary>
		/// Inside border.
		/// </summary>
		InsideBorder,

		/// <summary>
		/// Outside border.
		/// </summary>
		OutsideBorder,

		/// <summary>
		/// Glare.
		/// </summary>
		Glare,
	}
}
