/*
 * Base for chart-type menu entries, each owning one GalleryForm built from the derived Key.
 * ShouldShow lets that form decide whether the entry appears, and CreateSubControls adds the form
 * as the entry's sub-control. GetContainerType maps a chart's gallery and bar shape to the
 * container type for it, or null when there is none.
 */
using System;
using System.Windows.Forms;

using DravoTec.WinForms;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// Base class for all chart type menu items.
	/// </summary>
	internal abstract class GalleryMenuContainer : MenuContainer
	{
		/// <summary>
		/// Created in the constructor, so it exists before ShouldShow or CreateSubControls can be
		/// called.
		/// </summary>
		GalleryForm galleryForm;

		protected abstract string Key { get; }

		protected override bool ShouldShow (object itemContainer)
		{
			// The form rejects hidden categories and then checks whether any item passes
			// validation.
			return galleryForm.IsCategoryVisible (itemContainer as Chart);
		}

		public override void Reset()
		{
		}

		/// <summary>
		/// Examples: Bar with Rectangle gives GalleryBarContainer, Gantt with Rectangle gives
		/// GalleryHorizontalBarContainer, either with Cylinder gives null, and any gallery not
		/// listed gives null.
		/// </summary>
		internal static Type GetContainerType (AttributesBase attributes)
		{
			Type result = null;

			Gallery gallery = attributes.gallery;
            // The shape is read only for Bar and Gantt; other galleries ignore it.
            BarShape barShape = default (BarShape);
            switch (gallery)
            {
                case Gallery.Bar: barShape = attributes.barShape; break;
                case Gallery.Gantt: barShape = attributes.barShape; break;
            }
            
            switch (gallery)
			{
				case Gallery.Pie:
				case Gallery.Doughnut:
					result = typeof (GalleryPieDoughnutContainer);
					break;
				case Gallery.Area:
				case Gallery.CurveArea:
					result = typeof (GalleryAreaContainer);
					break;
				case Gallery.Bar:
					switch (barShape)
					{
						case BarShape.Rectangle:
							result = typeof (GalleryBarContainer);
							break;
						// Cylinder leaves the result null, like a gallery with no mapping.
						case BarShape.Cylinder:
							break;
						case BarShape.Pyramid:
							result = typeof (GalleryPyramidContainer);
							break;
						case BarShape.Cone:
							result = typeof (GalleryConeContainer);
							break;
					}
					break;
				case Gallery.Gantt:
					switch (barShape)
					{
						case BarShape.Rectangle:
							result = typeof (GalleryHorizontalBarContainer);
							break;
						case BarShape.Cylinder:
							break;
						// Pyramid and Cone give the same types as under Bar.
						case BarShape.Pyramid:
							result = typeof (GalleryPyramidContainer);
							break;
						case BarShape.Cone:
							result = typeof (GalleryConeContainer);
							break;
					}
					break;
				case Gallery.HighLowClose:
				case Gallery.Candlestick:
				case Gallery.OpenHighLowClose:
                    result = typeof(GalleryFinancialContainer);
					break;
				case Gallery.Cube:
				case Gallery.Scatter:
                    result = typeof(GalleryScatterContainer);
					break;
				case Gallery.Radar:
                    result = typeof(GalleryRadarPolarContainer);
					break;
				case Gallery.Pyramid:
					result = typeof (GalleryPyramidContainer);
					break;
				case Gallery.Contour:
				case Gallery.Surface:
					result = typeof (GallerySurfaceContourContainer);
					break;
				case Gallery.Lines:
				case Gallery.Curve:
				case Gallery.Step:
                    result = typeof(GalleryLineContainer);
					break;
				case Gallery.Pareto:
					result = typeof (GalleryCombinationContainer);
					break;
				case Gallery.Bubble:
					result = typeof (GalleryBubbleContainer);
					break;
			}

			return result;
		}

		public GalleryMenuContainer ()
		{
			// Reads an abstract property from the base constructor, so the derived override runs
			// before the derived constructor body has run.
			galleryForm = new GalleryForm (this.Key);
			// 
			// m_galleryMenuContainer
			// 
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		}

		/// <summary>
		/// The form created in the constructor becomes the only sub-control this base adds.
		/// </summary>
		public override void CreateSubControls ()
		{
			SubControls.Add (galleryForm);
		}
	}
}
