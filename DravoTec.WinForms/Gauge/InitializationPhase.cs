namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Where the gauge stands in ISupportInitialize.
	/// </summary>
	internal enum InitializationPhase {
		None = 0,
		Initializing = 1,
		ExecutingEndInit = 2,
	}
}
