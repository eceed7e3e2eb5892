/*
 * Read-only strip appearance: thickness, radius, two colors, border element, hatch style, fill
 * type, start and end values, and a gradient flag.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree {
	internal interface IStripStyle {
		float Thickness2 { get; }

		float Radius { get; }

		Color Color { get; }

		BarBorder BorderElement { get; }

		Color AlternateColor2 { get; }

		HatchStyle Hatch { get; }

		StripFillType FillType2 { get; }

		double StartValue { get; }

		double EndValue { get; }

		bool IsGradient { get; }
	}
}
