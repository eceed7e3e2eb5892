namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// The palette entry an element takes its color from (the palette mapping targets of a suite file).
	/// </summary>
	public enum PaletteKind {
		NotDefined = 0,
		Default = 1,
		OutsideBorder = 2,
		InsideBorder = 3,
		AlternateInsideBorder = 4,
		Indicator = 5,
		MajorTickmark = 6,
		MediumTickmark = 7,
		MinorTickmark = 8,
		Scale = 9,
		ScaleBorder = 10,
		StripBorder = 11,
		Label = 12,
		CapColor = 13,
		NumericalCharacter = 14,
		Cover = 15,
		Section1 = 16,
		Section2 = 17,
		Section3 = 18,
		AlternateSection1 = 19,
		AlternateSection2 = 20,
		AlternateSection3 = 21,
	}
}
