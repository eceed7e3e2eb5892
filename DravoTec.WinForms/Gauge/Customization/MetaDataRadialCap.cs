/*
 * Describes a radial cap image at one centered location with vertical orientation, plus a flag for
 * whether it rotates with the needle; the copy constructor carries that flag.
 */
namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataRadialCap : CenteredMetaDataNonComposite
	{
		private bool rotateWithNeedle;

		public bool RotateWithNeedle
		{
			get
			{
				return this.rotateWithNeedle;
			}
			set
			{
				this.rotateWithNeedle = value;
			}
		}

		public MetaDataRadialCap(string location) : base(location, Orientation.Vertical)
		{
		}

		public MetaDataRadialCap(MetaDataRadialCap cap) : base(cap)
		{
			this.rotateWithNeedle = cap.RotateWithNeedle;
		}

		public override object Clone()
		{
			return new MetaDataRadialCap(this);
		}
	}
}
