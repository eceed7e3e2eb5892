using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// One end (left or right) of a composite style image: the image drawn there and whether it
	/// is drawn mirrored. The shared EmptyExtremity stands for a missing end.
	/// </summary>
	public sealed class MetaDataCompositeExtremity : IDisposable
	{
		private static readonly MetaDataCompositeExtremity emptyExtremity = new MetaDataCompositeExtremity((ImageElement)null, CustomizationProfile.None);

		private readonly ImageElement image;

		private readonly CustomizationProfile profile;

		internal MetaDataCompositeExtremity(ImageElement image, CustomizationProfile profile)
		{
			this.image = image;
			this.profile = profile;
		}

		internal MetaDataCompositeExtremity(ImageElement image)
			: this(image, CustomizationProfile.None)
		{
		}

		/// <summary>
		/// Copies the end with its own image element.
		/// </summary>
		internal MetaDataCompositeExtremity(MetaDataCompositeExtremity source)
			: this(source.image != null ? new ImageElement(source.image) : null, source.profile)
		{
		}

		/// <summary>
		/// The end a composite image without that side uses.
		/// </summary>
		public static MetaDataCompositeExtremity EmptyExtremity
		{
			get { return emptyExtremity; }
		}

		public bool IsEmpty
		{
			get { return this.image == null; }
		}

		internal ImageElement Image
		{
			get { return this.image; }
		}

		internal CustomizationProfile Profile
		{
			get { return this.profile; }
		}

		/// <summary>
		/// The width of the end's image for a height of 1; 0 for an empty end.
		/// </summary>
		public float Ratio
		{
			get
			{
				if (this.image == null)
					return 0f;
				SizeF size = this.image.MeasureSize();
				return size.Height > 0f ? size.Width / size.Height : 0f;
			}
		}

		/// <summary>
		/// Loads the image of the end from the style library.
		/// </summary>
		internal void DoLoad()
		{
			if (this.image != null)
				this.image.PreloadImage();
		}

		public void Dispose()
		{
			if (this.image != null)
				this.image.Dispose();
		}
	}
}
