/*
 * Read-only label appearance: text color, Text2, Alignment and AlignmentHorz, a SizeF size and a
 * GaugeFont.
 */
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree {
	internal interface ILabelStyle {
		Color TextColor { get; }

		string Text2 { get; }

		StringAlignment Alignment { get; }

		StringAlignment AlignmentHorz { get; }

		SizeF Size { get; }

		GaugeFont Font { get; }
	}
}
