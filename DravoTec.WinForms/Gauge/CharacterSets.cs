namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The characters a digital style can show.
	/// </summary>
	[System.Flags]
	public enum CharacterSets {
		None = 0,
		Digits = 1,
		Letters = 2,
		Symbols = 4,
		All = Digits | Letters | Symbols,
	}
}
