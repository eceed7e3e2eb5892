using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The coordinate system a gauge is drawn in: it maps the gauge's own (user) coordinates to
	/// the pixels of the surface.
	/// </summary>
	internal interface IGaugeElement
	{
		IGaugeHost Host { get; }

		/// <summary>
		/// Size in pixels of the surface.
		/// </summary>
		Size ContentSize { get; }

		Matrix GetBaseMatrix();

		Matrix GetInverseMatrix();

		Matrix GetFinalTransformation();

		PointF TransformPoint(PointF point);

		PointF TransformInversePoint(PointF point);

		float ComputeVerticalDistance(float size);

		float ComputeHorizontalDistance(float size);

		float ComputeInverseVerticalDistance(float size);

		float ComputeInverseHorizontalDistance(float size);

		SizeF ToLocalSize(SizeF size);

		SizeF ToInverseLocalSize(SizeF size);

		RectangleF ComputeBounds();

		RectangleF ComputeClientBounds();

		RectangleF ComputeDisplayBounds();

		PointF GetOffset();

		Orientation Orientation { get; }

		bool IsReversed();

		bool IsAnimated();

		float ComputeScaleFactor();
	}
}
