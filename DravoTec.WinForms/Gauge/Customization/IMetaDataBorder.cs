using System.Drawing;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Meta data of a gauge border (radial or linear).
	/// </summary>
	public interface IMetaDataBorder : IMetaData
	{
		/// <summary>
		/// Where the designer places a new annotation on this border.
		/// </summary>
		PointF DefaultDesignTimeAnnotationLocation { get; set; }
	}
}
