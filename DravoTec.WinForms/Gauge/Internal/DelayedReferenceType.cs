namespace DravoTec.WinForms.Gauge.Internal {
	/// <summary>
	/// Delayed reference types.
	/// </summary>
	public enum DelayedReferenceType {
		/// <summary>
		/// Kinds of element that a delayed reference can point to.
		/// </summary>
		Scale,

		Gauge,

		Indicator,

		Strip,

		Section,
	}
}
