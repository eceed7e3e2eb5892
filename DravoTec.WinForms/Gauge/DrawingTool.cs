namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The GDI+ object a drawing step uses.
	/// </summary>
	internal enum DrawingTool {
		Brush = 0,
		Pen = 1,
	}
}
