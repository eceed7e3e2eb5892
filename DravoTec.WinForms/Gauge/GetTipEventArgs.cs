using System;
using DravoTec.WinForms.Gauge.HitDetection;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Handles the gauge event that passes a <see cref="GetTipEventArgs"/>.
	/// </summary>
	public delegate void GetTipEventHandler(object sender, GetTipEventArgs e);

	/// <summary>
	/// The targets under the pointer before the gauge shows its tool tip; a handler may set the
	/// tool tip of a target.
	/// </summary>
	public sealed class GetTipEventArgs : EventArgs
	{
		private readonly HitTestTargetStack hitTestTargets;

		internal GetTipEventArgs(HitTestTargetStack hitTestTargets)
		{
			this.hitTestTargets = hitTestTargets;
		}

		/// <summary>
		/// The targets under the pointer, the top-most first.
		/// </summary>
		public HitTestTargetStack HitTestTargets
		{
			get { return this.hitTestTargets; }
		}
	}
}
