using System;

namespace DravoTec.WinForms.Statistical {
	/// <summary>
	///	A histogram is a graphical representation of the distribution of data. It is an estimate of
	///	the probability distribution of a continous variable and was first introduced by Karl
	///	Pearson.
	/// </summary>
	/// <remarks>
	///	A histogram is a graphical representation of the distribution of data. It is an estimate of
	///	the probability distribution of a continous variable and was first introduced by Karl
	///	Pearson.
	/// </remarks>
	public sealed class Histogram : IntervalChartWithNormal, DravoTec.WinForms.Internal.IGalleryType {
		/// <summary>
		///	Initializes a new instance of the <see cref="Histogram"/> class.
		/// </summary>
		public Histogram()
			: base() {
			this.CurrentGallery = Galleries.Gallery.Histogram;
			// Axis breaks let a large gap in the value range be cut out instead of squeezing the
			// bars together.
			AxisX.Style |= AxisStyles.AxisBreaks;
			// Labels go at the interval boundaries rather than the centre of each bar's range.
			AxisX.Style &= ~AxisStyles.LabelsAxisByRangeCenter;
		}

		/// <summary>
		///	Attaches the <see cref="Statistics"/> object to this <see cref="Histogram"/> instance.
		/// </summary>
		/// <param name="statistics">
		/// The <see cref="Statistics"/> object that is to be attached to the current <see cref="Histogram"/>
		/// object.
		/// </param>
		protected internal override void Attach(Statistics statistics) {
			base.Attach(statistics);
			// The bars are drawn by the chart's Bar gallery, so it must be fetched after the base
			// class has stored the statistics object.
			baseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Bar);
		}

		/// <summary>
		/// Gets the gallery properties.
		/// </summary>
		/// <param name="index"></param>
		/// <returns>The gallery properties.</returns>
		DravoTec.WinForms.Internal.GalleryProp DravoTec.WinForms.Internal.IGalleryType.GetProperties(int index) {
			// Once attached, properties come from the Bar gallery's entry at index 2. Before
			// Attach, baseGallery is null and this fixed set is returned instead.
			return baseGallery?.GetProperties(2) ?? DravoTec.WinForms.Internal.GalleryProp.HasPoints |
				DravoTec.WinForms.Internal.GalleryProp.HasText |
				DravoTec.WinForms.Internal.GalleryProp.AllowFunnel;
		}

		/// <summary>
		///		Gets the gallery attributes.
		/// </summary>
		/// <param name="index" />
		/// <param name="attribute" />
		/// <param name="value" />
		/// <param name="paintMark" />
		/// <returns>An <see cref="Object"/> that represents the gallery attributes.</returns>
		object DravoTec.WinForms.Internal.IGalleryType.GetAttr(int index, DravoTec.WinForms.Internal.GalleryAttribute attribute, object value, DravoTec.WinForms.Internal.PaintMarkBase paintMark) {
			switch (attribute) {
			case DravoTec.WinForms.Internal.GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case DravoTec.WinForms.Internal.GalleryAttribute.DefaultName:
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryOptions:
				// Before a statistics object is attached there is no options lookup, so the plain
				// display name is returned for both attributes.
				return (statistics != null) ? statistics.GetGalleryOptions("histogram") : "Histogram";
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryStripRect:
				// Index 0 selects this chart's image in the shared gallery strip.
				return ResourceHelper.GetImageStrip("GalleryStrip", 0);
			}
			return null;
		}

		/// <summary>
		/// Returns the <see cref="String"/> representation of this <see cref="Histogram"/> instance.
		/// </summary>
		/// <returns>
		/// The <see cref="String"/> representation of this <see cref="Histogram"/> instance.
		/// </returns>
		public override string ToString() {
			return "Histogram";
		}
	}
}
