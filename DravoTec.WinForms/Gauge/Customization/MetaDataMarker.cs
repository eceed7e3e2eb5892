/*
 * Describes a marker image at one centered location, always created vertical; Clone copies it
 * through the copy constructor.
 */
namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataMarker : CenteredMetaDataNonComposite
	{
		public MetaDataMarker(string location) : base(location, Orientation.Vertical)
		{
		}

		public MetaDataMarker(MetaDataMarker marker) : base(marker)
		{
		}

		public override object Clone()
		{
			return new MetaDataMarker(this);
		}
	}
}
