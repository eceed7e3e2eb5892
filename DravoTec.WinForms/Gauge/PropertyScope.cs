namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Which properties of a gauge are listed: all or only the data-bound ones.
	/// </summary>
	internal enum PropertyScope {
		All = 0,
		Bound = 1,
	}
}
