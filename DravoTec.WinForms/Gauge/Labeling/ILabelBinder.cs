/*
 * Contract for attaching a LabelItem to a binder and detaching it again.
 */
namespace DravoTec.WinForms.Gauge.Labeling {
	internal interface ILabelBinder {
		void Attach(LabelItem item);

		void Detach(LabelItem item);
	}
}
