using System;
using Gallery=DravoTec.WinForms.Gallery;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical {
	/// <summary>
	///	A frequency polygon (or line graph) is a graphical representation of a frequency
	///	distribution of collected data.
	/// </summary>
	/// <remarks>
	///	A frequency polygon (or line graph) is a graphical representation of a frequency
	///	distribution of collected data.
	/// </remarks>
	public sealed class FrequencyPolygon : IntervalChartWithNormal, DravoTec.WinForms.Internal.IGalleryType {
		/// <summary>
		///	Initializes a new instance of the <see cref="FrequencyPolygon"/> class.
		/// </summary>
		public FrequencyPolygon()
			: base() {
			// Everything other than the gallery identity is inherited from the interval base
			// class, including the normal-curve option.
			CurrentGallery = Galleries.Gallery.FrequencyPolygon;
		}

		/// <summary>
		///	Attaches the <see cref="Statistics"/> object to this <see cref="FrequencyPolygon"/>
		/// instance.
		/// </summary>
		/// <param name="statistics">
		/// The <see cref="Statistics"/> object that is to be attached to the current
		/// <see cref="FrequencyPolygon"/> object.
		/// </param>
		protected internal override void Attach(Statistics statistics) {
			base.Attach(statistics);
			// The polygon is drawn by the chart's Lines gallery, fetched only after the base class
			// has stored the statistics object.
			baseGallery = statistics.ContainerX.GetGalleryObj(Gallery.Lines);
		}

		/// <summary>
		/// Gets the gallery properties.
		/// </summary>
		/// <param name="index"></param>
		/// <returns>The gallery properties.</returns>
		DravoTec.WinForms.Internal.GalleryProp DravoTec.WinForms.Internal.IGalleryType.GetProperties(int index) {
			// These properties are fixed, unlike Histogram, which forwards to its base gallery
			// once attached.
			return DravoTec.WinForms.Internal.GalleryProp.CanSwap |
				DravoTec.WinForms.Internal.GalleryProp.HasPoints |
				DravoTec.WinForms.Internal.GalleryProp.HasText;
		}

		/// <summary>
		///	Gets the gallery attributes.
		/// </summary>
		/// <param name="index" />
		/// <param name="attribute" />
		/// <param name="value" />
		/// <param name="paintMark" />
		/// <returns>
		///	An <see cref="Object"/> that represents the gallery attribute.
		/// </returns>
		object DravoTec.WinForms.Internal.IGalleryType.GetAttr(int index, DravoTec.WinForms.Internal.GalleryAttribute attribute, object value, DravoTec.WinForms.Internal.PaintMarkBase paintMark) {
			switch (attribute) {
			case DravoTec.WinForms.Internal.GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case DravoTec.WinForms.Internal.GalleryAttribute.DefaultName:
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryOptions:
				// With no statistics attached yet, the fixed display name is returned for both the
				// default name and the options.
				return (statistics != null) ? statistics.GetGalleryOptions("frequencypolygon") : "Frequency Polygon";
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryStripRect:
				// Index 4 selects this chart's image in the shared gallery strip.
				return ResourceHelper.GetImageStrip("GalleryStrip", 4);
			}
			return null;
		}

		/// <summary>
		///	 Returns the <see cref="String" /> representation of this <see cref="FrequencyPolygon"/>
		/// instance.
		/// </summary>
		/// <returns>
		///	 The <see cref="String" /> representation of this <see cref="FrequencyPolygon" /> instance.
		/// </returns>
		public override string ToString() {
			return "Frequency Polygon";
		}
	}
}
