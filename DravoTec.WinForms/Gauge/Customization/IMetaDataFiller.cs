namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Meta data of a filler: a stretched three-part image or a repeated one.
	/// </summary>
	public interface IMetaDataFiller : IMetaData
	{
		/// <summary>
		/// True when the image is repeated along the filler rather than stretched.
		/// </summary>
		bool Repeater { get; }
	}
}
