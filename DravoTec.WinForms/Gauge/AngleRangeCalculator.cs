/*
 * Fits the start and sweep angles that an IAngleSource asks for into the arc allowed by its
 * gauge's radial border metadata. The public getters calculate on first call and cache startAngle,
 * sweepAngle and result until Reset clears the flag, so a changed source or border is only seen
 * after Reset. DetermineResult picks a case and ApplyResult turns it into angles, and the nested
 * AngleSpan does the arc tests.
 */
using DravoTec.WinForms.Gauge.Customization;
using SysaVo.WinForms.Internal;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge
{
	internal partial class AngleRangeCalculator
	{
		/// <summary>
		/// Arc normalised through ShareUtils. EndAngle is the bound from which a positive sweep of
		/// SweepMagnitude traces the arc, so arcs given in either direction compare alike.
		/// </summary>
		internal class AngleSpan
		{
			private readonly float startAngle;

			private readonly float sweepAngle;

			public AngleSpan(float startAngle, float sweepAngle)
			{
				this.startAngle = ShareUtils.ReduceAngle(startAngle);
				this.sweepAngle = ShareUtils.ReduceSweepAngle(sweepAngle);
			}

			public float EndAngle()
			{
				// A negative sweep runs backwards from the start, so its far end is the bound. For
				// example, start 100 and sweep -40 give 60 before reduction.
				if (this.sweepAngle < 0f)
				{
					return ShareUtils.ReduceAngle(this.startAngle + this.sweepAngle);
				}
				return this.startAngle;
			}

			public float SweepMagnitude()
			{
				if (this.sweepAngle < 0f)
				{
					return -this.sweepAngle;
				}
				return this.sweepAngle;
			}

			public void Paint(IGraphicsEx graphics, Color color)
			{
				GraphicsPath graphicsPath;
				using (graphicsPath = this.CreatePath())
				{
					// The bounding box is filled at alpha 100 first and the ring on top in full
					// colour, so the box shows as a translucent backdrop.
					RectangleF bounds = graphicsPath.GetBounds();
					using (Brush brush = new SolidBrush(Color.FromArgb(100, color)))
					{
						graphics.PaintRectangle(brush, null, bounds);
					}
					using (Brush brush = new SolidBrush(color))
					{
						graphics.PaintPath(brush, null, graphicsPath);
					}
				}
			}

			private GraphicsPath CreatePath()
			{
				GraphicsPath graphicsPath = new GraphicsPath();
				// The outer arc at radius 1.1 runs forward from the bound and the inner arc at
				// radius 0.9 runs back, and CloseFigure joins them into a ring segment around the
				// origin.
				graphicsPath.AddArc(new RectangleF(new PointF(-1.1f, -1.1f), new SizeF(2.2f, 2.2f)), this.EndAngle(), this.SweepMagnitude());
				graphicsPath.AddArc(new RectangleF(new PointF(-0.9f, -0.9f), new SizeF(1.8f, 1.8f)), this.EndAngle() + this.SweepMagnitude(), -this.SweepMagnitude());
				graphicsPath.CloseFigure();
				return graphicsPath;
			}

			public bool ContainsAngle(float angle)
			{
				// Adding 360 minus the lower bound to both the angle and the span's far end puts
				// that bound on a full turn, so that after reduction the test compares offsets
				// from the bound rather than raw angles.
				float num = 360f - this.EndAngle();
				return ShareUtils.ReduceAngle(angle + num) <= ShareUtils.ReduceAngle(this.SweepMagnitude() + this.EndAngle() + num);
			}

			public bool Covers(AngleSpan other)
			{
				// A zero-width span counts as covered by anything, and a zero-width span covers
				// only zero-width spans. Identical spans pass before the size test.
				if (other.SweepMagnitude() == 0f)
				{
					return true;
				}
				if (this.SweepMagnitude() == 0f)
				{
					return false;
				}
				if (other.EndAngle() == this.EndAngle() && other.SweepMagnitude() == this.SweepMagnitude())
				{
					return true;
				}
				if (this.SweepMagnitude() < other.SweepMagnitude())
				{
					return false;
				}
				// Both ends and the midpoint of the other span must lie inside. The midpoint check
				// rejects a span whose ends fall inside but which runs the other way round the
				// circle.
				if (!this.ContainsAngle(other.EndAngle()))
				{
					return false;
				}
				if (!this.ContainsAngle(ShareUtils.ReduceAngle(other.EndAngle() + other.SweepMagnitude())))
				{
					return false;
				}
				return this.ContainsAngle(ShareUtils.ReduceAngle(other.EndAngle() + other.SweepMagnitude() / 2f));
			}
		}

		private readonly IAngleSource source;

		private float startAngle;

		private float sweepAngle;

		private AllowableAngleResults result;

		/// <summary>
		/// Cleared only by Reset, and each getter calls Calculate while this is false.
		/// </summary>
		private bool calculated;

		public AngleRangeCalculator(IAngleSource source)
		{
			this.source = source;
			this.calculated = false;
		}

		public float StartAngle()
		{
			if (!this.calculated)
			{
				this.Calculate();
			}
			return this.startAngle;
		}

		public float SweepAngle()
		{
			if (!this.calculated)
			{
				this.Calculate();
			}
			return this.sweepAngle;
		}

		public AllowableAngleResults Result()
		{
			if (!this.calculated)
			{
				this.Calculate();
			}
			return this.result;
		}

		public void Reset()
		{
			this.calculated = false;
		}

		/// <summary>
		/// Fits the source's angles into the arc the gauge's border allows; without a radial
		/// border the source's angles are taken as they are.
		/// </summary>
		private void Calculate()
		{
			// A missing scale, gauge or border, or metadata that is not radial, falls back to the
			// source's own angles.
			BaseGauge gauge = this.source.Scale() != null ? this.source.Scale().RelatedGauge : null;
			MetaDataRadialBorder border = (gauge != null && gauge.GetBorder() != null) ? gauge.GetBorder().GetMetaData() as MetaDataRadialBorder : null;
			if (border == null)
			{
				this.result = AllowableAngleResults.StartAndSweepAnglesInRange;
				this.startAngle = this.source.StartAngle();
				this.sweepAngle = this.source.SweepAngle();
			}
			else
			{
				this.DetermineResult(border);
				this.ApplyResult(border);
			}
			this.calculated = true;
		}

		private void DetermineResult(MetaDataRadialBorder border)
		{
			// Out of range is the default. The first check that passes wins, in this order: the
			// whole request inside, the start inside, the sweep fitting when docked to the allowed
			// start, then the sweep fitting when docked to the allowed end.
			this.result = AllowableAngleResults.StartAndSweepAnglesOutOfRange;
			AngleSpan allowed = new AngleSpan(border.AllowableStartAngle, border.AllowableSweepAngle);
			AngleSpan requested = new AngleSpan(this.source.StartAngle(), this.source.SweepAngle());
			if (allowed.Covers(requested))
			{
				this.result = AllowableAngleResults.StartAndSweepAnglesInRange;
			}
			else if (allowed.ContainsAngle(this.source.StartAngle()))
			{
				this.result = AllowableAngleResults.StartAngleInRange;
			}
			else if (allowed.Covers(new AngleSpan(border.AllowableStartAngle + this.source.SweepAngle(), this.source.SweepAngle())))
			{
				this.result = AllowableAngleResults.SweepAngleInRangeIfScaleDockAgainstAllowableStartAngle;
			}
			else if (allowed.Covers(new AngleSpan(border.AllowableStartAngle + border.AllowableSweepAngle + this.source.SweepAngle(), this.source.SweepAngle())))
			{
				this.result = AllowableAngleResults.SweepAngleInRangeIfScaleDockAgainstAllowableEndAngle;
			}
		}

		private void ApplyResult(MetaDataRadialBorder border)
		{
			switch (this.result)
			{
			case AllowableAngleResults.StartAndSweepAnglesOutOfRange:
				this.startAngle = border.AllowableStartAngle;
				this.sweepAngle = border.AllowableSweepAngle;
				return;
			case AllowableAngleResults.StartAngleInRange:
				this.startAngle = this.source.StartAngle();
				// The start is kept and the sweep is cut to reach the allowed start for a positive
				// request or the allowed end for a negative one. With an allowed start of 90, an
				// allowed sweep of 180 and a start of 120, this gives 90-120 = -30 or 270-120 =
				// 150 before reduction.
				if (this.source.SweepAngle() >= 0f)
				{
					this.sweepAngle = border.AllowableStartAngle - this.source.StartAngle();
				}
				else
				{
					this.sweepAngle = border.AllowableStartAngle + border.AllowableSweepAngle - this.source.StartAngle();
				}
				// Only this case breaks instead of returning, so only it reaches the reduction and
				// full-turn-to-zero step below.
				break;
			case AllowableAngleResults.SweepAngleInRangeIfScaleDockAgainstAllowableStartAngle:
				if (this.source.SweepAngle() < 0f)
				{
					this.startAngle = border.AllowableStartAngle;
				}
				else
				{
					// For example, an allowed start of 90 and a sweep of 60 give a start of 30.
					this.startAngle = ShareUtils.ReduceAngle(border.AllowableStartAngle - this.source.SweepAngle());
				}
				this.sweepAngle = this.source.SweepAngle();
				return;
			case AllowableAngleResults.SweepAngleInRangeIfScaleDockAgainstAllowableEndAngle:
				if (this.source.SweepAngle() > 0f)
				{
					this.startAngle = ShareUtils.ReduceAngle(border.AllowableStartAngle + border.AllowableSweepAngle);
				}
				else
				{
					// For example, an allowed end of 270 and a sweep of -60 give 330.
					this.startAngle = ShareUtils.ReduceAngle(border.AllowableStartAngle + border.AllowableSweepAngle - this.source.SweepAngle());
				}
				this.sweepAngle = this.source.SweepAngle();
				return;
			case AllowableAngleResults.StartAndSweepAnglesInRange:
				this.startAngle = this.source.StartAngle();
				this.sweepAngle = this.source.SweepAngle();
				return;
			}
			this.sweepAngle = ShareUtils.ReduceSweepAngle(this.sweepAngle);
			if (this.sweepAngle == 360f)
			{
				this.sweepAngle = 0f;
			}
			else if (this.sweepAngle == -360f)
			{
				this.sweepAngle = 0f;
			}
		}
	}
}
