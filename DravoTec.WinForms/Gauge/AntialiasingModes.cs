namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The kinds of drawing smoothed by antialiasing.
	/// </summary>
	[System.Flags]
	public enum AntialiasingModes {
		None = 0,
		Text = 1,
		Graphics = 2,
		All = Text | Graphics,
	}
}
