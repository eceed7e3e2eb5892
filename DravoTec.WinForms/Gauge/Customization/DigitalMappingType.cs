namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// How the characters of a digital style are drawn: as segments or as a LED dot matrix.
	/// </summary>
	public enum DigitalMappingType {
		Segments = 0,
		Led = 1,
	}
}
