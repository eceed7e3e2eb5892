/*
 * Read-only description of a fill layer: thickness, offset and angle, fill and outline switches,
 * coverage, brush and visibility.
 */
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge.Tree {
	internal interface IFillableLayer {
		float Thickness { get; }

		float Offset { get; }

		float Angle { get; }

		bool IsFilled { get; }

		bool IsOutlined { get; }

		FillerCoverage Coverage { get; }

		GaugeLayerBrush Brush { get; }

		bool IsVisible { get; }
	}
}
