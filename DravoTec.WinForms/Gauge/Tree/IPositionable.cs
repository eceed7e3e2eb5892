/*
 * Settable radius, radial and Cartesian positions, plus a method returning a scale factor.
 */
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree {
	internal interface IPositionable {
		float Radius { get; set; }

		RadialPoint RadialPosition { get; set; }

		PointF CartesianPosition { get; set; }

		float GetScaleFactor();
	}
}
