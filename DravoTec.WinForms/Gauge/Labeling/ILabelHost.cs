/*
 * Exposes a labeled element through Label2, together with a float Offset.
 */
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Labeling {
	internal interface ILabelHost {
		ILabeledElement Label2 { get; }

		float Offset { get; }
	}
}
