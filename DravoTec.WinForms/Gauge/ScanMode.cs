namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How DigitScanner treats leading zeros: by default they are skipped.
	/// </summary>
	internal enum ScanMode {
		Default = 0,
		KeepZeros = 1,
	}
}
