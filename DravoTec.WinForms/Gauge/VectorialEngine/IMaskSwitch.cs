/*
 * Toggles MaskTypes masks through EnableMask and Disable, each taking a boolean.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine {
	internal interface IMaskSwitch {
		void EnableMask(MaskTypes mask, bool value);

		void Disable(MaskTypes mask, bool value);
	}
}
