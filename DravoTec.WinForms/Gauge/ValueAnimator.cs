/*
 * Moves an indicator's value linearly from a start value to the indicator's target, driven by a 50
 * ms WinForms timer. Start records the clock; each tick recomputes the value from elapsed time,
 * notifies the indicator, and on reaching the target commits it through SetValue and stops.
 * Complete jumps straight to the target.
 */
using System;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge {
	internal class ValueAnimator : IDisposable {
		private Timer timer;
		private readonly Indicator indicator;
		private readonly double startValue;
		private readonly double targetValue;
		private DateTime startTime;
		private int frameCount;
		private double currentValue;

		public ValueAnimator(Indicator indicator, double startValue) {
			this.indicator = indicator;
			currentValue = this.startValue = startValue;
			// The target is read once, so later changes to the indicator's target do not steer
			// this animation.
			targetValue = this.indicator.GetTargetValue();
			timer = new Timer();
			timer.Interval = 50;
			timer.Tick += new EventHandler(this.OnTimerTick);
		}

		public void Dispose() {
			if (timer != null) {
				timer.Dispose();
			}
		}

		public void Start() {
			startTime = DateTime.Now;
			timer.Start();
		}

		public bool IsRunning() {
			if (timer == null) {
				return false;
			}
			return timer.Enabled;
		}

		public double GetCurrentValue() {
			return currentValue;
		}

		private double GetValueAt(TimeSpan elapsed) {
			double seconds = elapsed.TotalSeconds;
			int direction = Math.Sign(targetValue - startValue);
			if (direction == 0) {
				return targetValue;
			}
			TimeSpan span = indicator.AnimationSpan;
			// AnimationSpan covers the whole distance: start 10, target 30 and a 2 s span give 0.1
			// s per unit, so after 1 s the value is 20.
			double secondsPerUnit = span.TotalSeconds / (direction * (targetValue - startValue));
			double value = direction * seconds / secondsPerUnit + startValue;
			// Clamping makes overshoot between ticks land exactly on the target, which lets the
			// equality test in OnTimerTick end the animation.
			if (direction == 1) {
				if (value > targetValue) {
					value = targetValue;
				}
			} else if (direction == -1) {
				if (value < targetValue) {
					value = targetValue;
				}
			}
			return value;
		}

		private TimeSpan GetElapsedTime() {
			DateTime now = DateTime.Now;
			return new TimeSpan(now.Ticks - startTime.Ticks);
		}

		private void OnTimerTick(object sender, EventArgs e) {
			frameCount++;
			TimeSpan elapsed = this.GetElapsedTime();
			currentValue = this.GetValueAt(elapsed);
			indicator.OnAnimationStep();
			if (currentValue == targetValue) {
				indicator.SetValue((Value)new NumericalValue((object)targetValue, indicator.NullValue, false), false);
				this.Stop();
			}
		}

		public int GetFrameRate() {
			TimeSpan elapsed = this.GetElapsedTime();
			return (int)Math.Floor(frameCount / elapsed.TotalSeconds);
		}

		public void Stop() {
			if (timer != null) {
				timer.Stop();
				// The timer is disposed and cleared here, so IsRunning then reports false and
				// Start cannot run again on this instance.
				timer.Dispose();
				timer = null;
			}
		}

		public void Complete() {
			currentValue = targetValue;
			indicator.SetValue((Value)new NumericalValue((object)targetValue, indicator.NullValue, false), true);
			this.Stop();
		}
	}
}
