namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Whether the gauge is running or importing a saved state.
	/// </summary>
	internal enum SerializationState {
		Running = 0,
		Importing = 1,
	}
}
