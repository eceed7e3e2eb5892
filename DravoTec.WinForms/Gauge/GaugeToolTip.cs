/*
 * Shows hit-tested tooltips over a gauge by driving a WinForms ToolTip from two timers. A mouse
 * move to a new point restarts the reshow timer. Its tick hit-tests the cursor, raises GetTip and
 * displays the top-most non-empty target's text, after which the auto-pop timer clears it. Leaving
 * the control, losing its handle or calling SetActive stops both timers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugeToolTip : IDisposable
	{
		private readonly ToolTip toolTip;

		private readonly Timer reshowTimer;

		private readonly Timer autoPopTimer;

		private readonly BaseGauge gauge;

		private bool tipShown;

		private Point lastMousePosition;

		private bool active;

		public GaugeToolTip(BaseGauge gauge)
		{
			this.gauge = gauge;
			this.gauge.MouseMove += OnMouseMove;
			toolTip = new ToolTip();
			toolTip.Active = true;
			toolTip.ShowAlways = true;
			toolTip.AutomaticDelay = GaugeSettings.GetInstance().GetToolTipAutomaticDelay();
			tipShown = false;
			reshowTimer = new Timer();
			reshowTimer.Tick += OnReshowTick;
			// The timer periods copy the ToolTip's delays once, after AutomaticDelay has set them,
			// so later changes to the ToolTip do not reach the timers.
			reshowTimer.Interval = toolTip.ReshowDelay;
			reshowTimer.Enabled = false;
			autoPopTimer = new Timer();
			autoPopTimer.Tick += OnAutoPopTick;
			autoPopTimer.Interval = toolTip.AutoPopDelay;
			autoPopTimer.Enabled = false;
			this.gauge.MouseMove += OnMouseMove;
			this.gauge.HandleDestroyed += OnMouseLeaveOrHandleDestroyed;
			this.gauge.MouseLeave += OnMouseLeaveOrHandleDestroyed;
		}

		public void Dispose()
		{
			toolTip.Dispose();
			reshowTimer.Dispose();
			autoPopTimer.Dispose();
		}

		private void OnAutoPopTick(object sender, EventArgs e)
		{
			// Clearing the text hides the tip, and stopping the timer makes this run once per
			// display.
			toolTip.SetToolTip(gauge, string.Empty);
			autoPopTimer.Enabled = false;
		}

		private void OnReshowTick(object sender, EventArgs e)
		{
			// The cursor is read when the timer ticks, not taken from the last move event, and is
			// converted to client coordinates for the hit test.
			Point mousePosition = Control.MousePosition;
			mousePosition = gauge.PointToClient(mousePosition);
			HitDetection.HitTestTargetStack hitTestTargetStack = gauge.HitTest(mousePosition);
			HitDetection.IHitTestTarget topMostNoneEmptyTarget = hitTestTargetStack.TopMostNoneEmptyTarget;
			GetTipEventArgs args = new GetTipEventArgs(hitTestTargetStack);
			gauge.RaiseGetTip(args);
			// The text is read only after the GetTip handlers have run.
			string displayedToolTip = topMostNoneEmptyTarget.DisplayedToolTip;
			// The flag makes the next move to a new point be ignored instead of restarting the
			// delay.
			tipShown = true;
			toolTip.SetToolTip(gauge, displayedToolTip);
			reshowTimer.Enabled = false;
			autoPopTimer.Enabled = true;
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			// Repeated events at an unchanged position are dropped, so they neither restart the
			// timer nor clear tipShown.
			if (lastMousePosition.X == e.X && lastMousePosition.Y == e.Y)
			{
				return;
			}
			lastMousePosition = new Point(e.X, e.Y);
			if (tipShown)
			{
				tipShown = false;
				return;
			}
			if (IsActive())
			{
				// Disabling and then re-enabling restarts the countdown, so the tip appears only
				// after the pointer rests for a full interval.
				reshowTimer.Enabled = false;
				reshowTimer.Enabled = true;
				autoPopTimer.Enabled = false;
			}
		}

		private void OnMouseLeaveOrHandleDestroyed(object sender, EventArgs e)
		{
			StopTimers();
		}

		private void StopTimers()
		{
			reshowTimer.Enabled = false;
			autoPopTimer.Enabled = false;
		}

		public bool IsActive()
		{
			return active;
		}

		public void SetActive(bool value)
		{
			active = value;
			// Any change of state, on or off, cancels a pending show or hide.
			StopTimers();
		}
	}
}
