using System;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Tells its listeners when the surface a gauge is drawn on changes size.
	/// </summary>
	internal interface ISizeNotifier
	{
		void AddSizeChanged(EventHandler value);

		void RemoveSizeChanged(EventHandler value);
	}
}
