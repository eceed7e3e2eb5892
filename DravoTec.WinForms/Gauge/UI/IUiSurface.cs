/*
 * Disposable surface whose integer-keyed boolean states can be set and reset.
 */
using System;

namespace DravoTec.WinForms.Gauge.UI {
	internal interface IUiSurface : IDisposable {
		void SetState(int state, bool value);

		void Reset();
	}
}
