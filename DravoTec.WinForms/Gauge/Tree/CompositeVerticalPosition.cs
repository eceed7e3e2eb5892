namespace DravoTec.WinForms.Gauge.Tree {
	/// <summary>
	/// Represents the vertical position of a composite element.
	/// </summary>
	public enum CompositeVerticalPosition {
		/// <summary>
		/// Zero marks elements for which the vertical position does not apply.
		/// </summary>
		NotApplicable = 0,
		BehindIndicators = 1,
		AboveIndicators = 2,
		OutsideBorder = 3,
		AboveNeedles = 4,
		BehindNeedles = 5,
		AboveTickmarks = 6,
		BehindTickmarks = 7,
	}
}
