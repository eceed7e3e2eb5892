/*
 * Describes a radial border image at one centered location, with limits on the angular range a
 * scale may occupy and a maximum scale radius. Setters validate the start and sweep angles, and
 * setting either one clears IgnoreAllowableStartAndSweepAngle, so the limits apply only once
 * assigned. AdjustSymetricalAllowableAngles derives both limits from one start angle.
 */
using DravoTec.WinForms.Gauge.Designer;
using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Customization
{
	public class MetaDataRadialBorder : CenteredMetaDataNonComposite, IMetaDataBorder, IMetaData, System.ICloneable, System.IDisposable
	{
		private float allowableSweepAngle;

		/// <summary>
		/// A fresh border starts with start 360, sweep 0 and the limits ignored.
		/// </summary>
		private float allowableStartAngle = 360f;

		private PointF defaultDesignTimeAnnotationLocation;

		private float maxScaleRadius = 0.7f;

		private bool ignoreAllowableStartAndSweepAngle = true;

		[System.ComponentModel.TypeConverter(typeof(PointFConverter))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public System.Drawing.PointF DefaultDesignTimeAnnotationLocation
		{
			get
			{
				return this.defaultDesignTimeAnnotationLocation;
			}
			set
			{
				this.defaultDesignTimeAnnotationLocation = value;
			}
		}

		internal override string ImageNameContainingMetaData
		{
			get
			{
				return Image.GetImageName();
			}
		}

		public bool IgnoreAllowableStartAndSweepAngle
		{
			get
			{
				return this.ignoreAllowableStartAndSweepAngle;
			}
			set
			{
				this.ignoreAllowableStartAndSweepAngle = value;
			}
		}

		public float AllowableStartAngle
		{
			get
			{
				return this.allowableStartAngle;
			}
			set
			{
				// Accepts 0 through 360 inclusive; for example, -1 or 361 throws an
				// ArgumentException with no message.
				if (value < 0f || value > 360f)
				{
					throw new ArgumentException();
				}
				this.allowableStartAngle = value;
				this.ignoreAllowableStartAndSweepAngle = false;
			}
		}

		public float AllowableSweepAngle
		{
			get
			{
				return this.allowableSweepAngle;
			}
			set
			{
				// Only values from -360 to 0 inclusive are accepted, so 30 or -400 throws.
				if (value > 0f || value < -360f)
				{
					throw new ArgumentException();
				}
				this.allowableSweepAngle = value;
				this.ignoreAllowableStartAndSweepAngle = false;
			}
		}

		public float MaxScaleRadius
		{
			get
			{
				return this.maxScaleRadius;
			}
			set
			{
				this.maxScaleRadius = value;
			}
		}

		public MetaDataRadialBorder(string location) : base(location, Orientation.Horizontal, true)
		{
		}

		public MetaDataRadialBorder(MetaDataRadialBorder border) : base(border)
		{
			this.AllowableStartAngle = border.AllowableStartAngle;
			this.AllowableSweepAngle = border.AllowableSweepAngle;
			this.MaxScaleRadius = border.MaxScaleRadius;
			// Copied after the angles because their setters have just forced the flag to false, so
			// a source that ignores the limits yields a copy that also ignores them.
			this.IgnoreAllowableStartAndSweepAngle = border.IgnoreAllowableStartAndSweepAngle;
			this.DefaultDesignTimeAnnotationLocation = border.DefaultDesignTimeAnnotationLocation;
		}

		public override object Clone()
		{
			return new MetaDataRadialBorder(this);
		}

		public void AdjustSymetricalAllowableAngles(float allowableStartAngle)
		{
			this.AllowableStartAngle = allowableStartAngle;
			float opppositeAngle = ShareUtils.GetOpppositeAngle(allowableStartAngle, SymmetricAxis.VerticalAxis);
			// The sweep is -360 plus the reduced difference between the mirrored angle and the
			// start, so it passes the setter only while that reduced difference lies from 0 to
			// 360.
			this.AllowableSweepAngle = -360f + ShareUtils.ReduceAngle(opppositeAngle - allowableStartAngle);
		}

		internal void CenterVertically()
		{
			SizeF size = Image.MeasureSize();
			// YCenter is set to half the measured width, so a 200-wide image gets 100.
			base.YCenter = size.Width / 2f;
		}
	}
}
