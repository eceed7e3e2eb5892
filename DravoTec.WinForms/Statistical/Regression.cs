using System;
using System.ComponentModel;
using GalAttrFlag=DravoTec.WinForms.Internal.GalleryAttrFlag;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical {
	/// <summary>
	/// Defines the properties of the regression gallery object.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class Regression : IGalleryTypeEx, IGalleryType, IGallery, IExtension {
		internal Statistics statistics;
		private IGalleryType scatterGallery;

		/// <summary>
		/// Initializes a new instance of the <see cref="Regression"/> class.
		/// </summary>
		public Regression() {
			// The constructor and the ResetToDefaults attribute share this method, so any default
			// added to it applies in both places.
			SetupDefaults();
		}

		void SetupDefaults() {
		}

		/// <summary>
		/// Attaches the <see cref="Statistics"/> object to this <see cref="Regression"/> instance.
		/// </summary>
		/// <param name="statistics">
		/// The <see cref="Statistics"/> object that is to be attached to the current <see cref="Regression"/>
		/// object.
		/// </param>
		internal void Attach(Statistics statistics) {
			this.statistics = statistics;
			// Points are drawn by the chart's Scatter gallery, and the fitted line is drawn on top
			// of them in Paint.
			scatterGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Scatter);
		}

		/// <summary>
		/// Gets the number of series in this Regression gallery.
		/// </summary>
		int IGalleryType.GetNumSeries(int index) {
			// Exactly one series is reported, matching the SingleSeries property below.
			return 1;
		}

		/// <summary>
		///		Gets the gallery properties.
		/// </summary>
		/// <param name="index" />
		DravoTec.WinForms.Internal.GalleryProp IGalleryType.GetProperties(int index) {
			// MultiX allows each point to carry its own X value, which a regression over scattered
			// data needs.
			return DravoTec.WinForms.Internal.GalleryProp.SingleSeries |
				DravoTec.WinForms.Internal.GalleryProp.MultiX;
		}

		/// <summary>
		/// Gets the gallery attribute.
		/// </summary>
		/// <param name="index" />
		/// <param name="attribute" />
		/// <param name="value" />
		/// <param name="paintMark" />
		object DravoTec.WinForms.Internal.IGalleryType.GetAttr(int index, DravoTec.WinForms.Internal.GalleryAttribute attribute, object value, DravoTec.WinForms.Internal.PaintMarkBase paintMark) {
			switch (attribute) {
			case DravoTec.WinForms.Internal.GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case DravoTec.WinForms.Internal.GalleryAttribute.DefaultName:
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryOptions:
				return (statistics != null) ? statistics.GetGalleryOptions("regression") : "Regression";
			case DravoTec.WinForms.Internal.GalleryAttribute.GalleryStripRect:
				return ResourceHelper.GetImageStrip("GalleryStrip", 6);
			case DravoTec.WinForms.Internal.GalleryAttribute.ContextMark: {
				// Only the low byte of the flag carries the hit type. The upper bits are masked
				// off before the comparison.
				HitType hitType = (HitType)((int)(GalAttrFlag)value & 0xFF);
				if (hitType != HitType.Point)
					return null;
				// Tooltips are shown only for points; the format holds the series and value
				// placeholders.
				return "%s\n%v";
			}
			}
			return null;
		}

		/// <summary>
		/// Paints Regression gallery.
		/// </summary>
		/// <param name="paintMark">Graphics used for painting. </param>
		/// <param name="attributes">Rectangles, one for each graphic item.</param>
		/// <param name="items">Logical items passed on to the underlying gallery.</param>
		void DravoTec.WinForms.Internal.IGalleryType.Paint(DravoTec.WinForms.Internal.PaintMarkBase paintMark, DravoTec.WinForms.Internal.AttributesBase[] attributes, DravoTec.WinForms.Internal.LogicalItem[][] items) {
			scatterGallery.Paint(paintMark, attributes, items);
			// The fitted line is skipped during hit testing, so only the scatter points can be
			// hit, not the line.
			if (paintMark.m_hitTesting)
				return;
			// The line is computed for the series of the first attribute only.
			DravoTec.WinForms.Internal.AttributesBase attribs = attributes[0];
			int calculatorIndex = statistics.GetCalculatorIndex(attribs.seriesIndex);
			// A series with no calculator gets its points drawn but no regression line.
			if (calculatorIndex < 0)
				return;
			Calculator cAL = statistics.Calculators[calculatorIndex];
			DataUnit X1, X2;
			double Y1, Y2;
			((Axis)attribs.axisX).GetScrollView(out X1, out X2);
			// Each Y is the fitted value at a visible X end. Two points are enough because the fit
			// is a straight line.
			Y1 = cAL.CalculateRegression((double)X1);
			Y2 = cAL.CalculateRegression((double)X2);
			int XP1 = ((Axis)attribs.axisX).ValueToPixel(X1);
			int YP1 = ((Axis)attribs.axisY).ValueToPixel((DataUnit)Y1);
			int XP2 = ((Axis)attribs.axisX).ValueToPixel(X2);
			int YP2 = ((Axis)attribs.axisY).ValueToPixel((DataUnit)Y2);
			paintMark.m_gx.DrawLine(paintMark.GetBorderPen(attribs), XP1, YP1, XP2, YP2);
		}

		void DravoTec.WinForms.Internal.IGalleryTypeEx.Activate(bool active, int index, DravoTec.WinForms.Internal.IDualData data) {
			if (!active)
			{
				// On deactivation the current gallery is cleared to None rather than left pointing
				// at Regression.
				statistics.Gallery.CurrentGallery = Galleries.Gallery.None;
				return;
			}
			statistics.Gallery.CurrentGallery = Galleries.Gallery.Regression;
		}

		bool DravoTec.WinForms.Internal.IGalleryTypeEx.CanActivate(int index) {
			return true;
		}

		bool DravoTec.WinForms.Internal.IGalleryTypeEx.ConvertData() {
			return false;
		}

		/// <summary>
		/// Returning false leaves the default scaling and bounds unchanged.
		/// </summary>
		bool DravoTec.WinForms.Internal.IGalleryTypeEx.ScaleResize(SysaVo.WinForms.Internal.IGraphicsEx graphics, ref System.Drawing.Rectangle bounds, bool resize) {
			return false;
		}

		void DravoTec.WinForms.Internal.IGalleryTypeEx.OverrideWizardValidation(DravoTec.WinForms.Internal.ValidationInfo info) {
		}

		/// <summary>
		///	Returns the <see cref="String" /> representation of this <see cref="Regression" /> instance.
		/// </summary>
		/// <returns>
		///	The <see cref="String" /> representation of this <see cref="Regression" /> instance.
		/// </returns>
		public override string ToString() {
			return "Linear Regression";
		}
	}
}
