using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical {
	/// <summary>
	///	A representation of cumulative data in a graphical format.
	/// </summary>
	/// <remarks>
	///	A representation of cumulative data in a graphical format.
	/// </remarks>
	public sealed class Ogive : IntervalChart, DravoTec.WinForms.Internal.IGalleryType {

		/// <summary>
		///	Initializes a new instance of the <see cref="Ogive"/> class.
		/// </summary>
		public Ogive()
			: base() {
			// The gallery identity is set before Cumulative so that later defaults are applied to
			// the Ogive type.
			CurrentGallery = Galleries.Gallery.Ogive;
			// The only difference from a frequency polygon is that each interval adds the counts
			// of all earlier ones. For example, counts 3, 5, 2 plot as 3, 8, 10.
			Cumulative = true;
		}

		/// <summary>
		///	Attaches the <see cref="Statistics" /> object to this <see cref="Ogive" /> instance.
		/// </summary>
		/// <param name="statistics">
		///	The <see cref="Statistics" /> object that is to be attached to the current
		/// <see cref="Ogive" /> object.
		/// </param>
		protected internal override void Attach(Statistics statistics) {
			base.Attach(statistics);
			// Drawing is delegated to the Lines gallery fetched here.
			baseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Lines);
		}

		/// <summary>
		/// Paints the gallery using the specified <see cref="PaintMarkBase"/> 
		/// </summary>
		/// <param name="paintMark"></param>
		/// <param name="attributes"></param>
		/// <param name="items"></param>
		void DravoTec.WinForms.Internal.IGalleryType.Paint(DravoTec.WinForms.Internal.PaintMarkBase paintMark, DravoTec.WinForms.Internal.AttributesBase[] attributes, DravoTec.WinForms.Internal.LogicalItem[][] items) {
			// Painting depends entirely on Attach having run first; before that baseGallery is
			// unset.
			baseGallery.Paint(paintMark, attributes, items);
		}

		/// <summary>
		/// Gets the gallery properties.
		/// </summary>
		/// <param name="index"></param>
		/// <returns>The gallery properties.</returns>
		DravoTec.WinForms.Internal.GalleryProp DravoTec.WinForms.Internal.IGalleryType.GetProperties(int index) {
			return DravoTec.WinForms.Internal.GalleryProp.CanSwap |
				DravoTec.WinForms.Internal.GalleryProp.HasPoints |
				DravoTec.WinForms.Internal.GalleryProp.HasText;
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
				// Without attached statistics, the fixed name "Ogive" is used for both attributes.
				return (statistics != null) ? statistics.GetGalleryOptions("ogive") : "Ogive";
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryStripRect:
				// Index 5 selects this chart's image in the shared gallery strip.
				return ResourceHelper.GetImageStrip("GalleryStrip", 5);
			}
			return null;
		}

		/// <summary>
		///	Returns the <see cref="String" /> representation of this <see cref="Ogive" /> instance.
		/// </summary>
		/// <returns>
		///	The <see cref="String" /> representation of this <see cref="Ogive" /> instance.
		/// </returns>
		public override string ToString() {
			// The text differs from the class name so that menus show the descriptive term.
			return "Cumulative Frequency Polygon";
		}
	}
}
