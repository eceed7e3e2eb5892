namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Levels at which designer services are made available.
	/// </summary>
	internal enum ServiceLevel
	{
		/// <summary>
		/// Values rise with the level, from Basic at zero to Full at three.
		/// </summary>
		Basic = 0,
		Standard = 1,
		Advanced = 2,
		Full = 3,
	}
}
