using System;

namespace DravoTec.WinForms.Gauge.UI
{
	/// <summary>
	/// Windows Forms timer that drives the bubble animation.
	/// </summary>
	internal sealed class BubbleTimer : System.Windows.Forms.Timer, IUiSurface, IDisposable
	{
		public BubbleTimer (EventHandler tick, int interval)
		{
			Interval = interval;
			Tick += tick;
		}

		/// <summary>
		/// Stops the timer, optionally changing its interval or disposing it.
		/// </summary>
		/// <param name="interval">The new interval, or -1 to keep the current one.</param>
		/// <param name="dispose">if set to <c>true</c> the timer is disposed.</param>
		void IUiSurface.SetState (int interval, bool dispose)
		{
			// stop it
			Stop ();
			// do we need to change the interval?
			if (interval != -1)
			{
				Interval = interval;
			}
			// dispose
			if (dispose)
			{
				// base implementation.
				base.Dispose ();
			}
		}

		void IUiSurface.Reset ()
		{
			// Start begins the Tick events on the UI thread, at the interval set in the
			// constructor.
			Start ();
		}
	}
}
