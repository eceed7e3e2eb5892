/*
 * Describes a filler that repeats one image along a given orientation, with a gap given as a
 * percentage of the width; its IMetaDataFiller.Repeater returns true.
 */
using DravoTec.WinForms.Gauge.Primitives;
using System;

namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataRepeater : MetaDataNonComposite, IMetaDataFiller, IMetaData, System.ICloneable, System.IDisposable
	{
		private float gapInPercentOfWidth;

		bool IMetaDataFiller.Repeater
		{
			get
			{
				return true;
			}
		}

		public float GapInPercentOfWidth
		{
			get
			{
				return this.gapInPercentOfWidth;
			}
			set
			{
				// Zero is allowed, meaning copies touch each other, while any negative gap throws.
				if (value < 0f)
				{
					throw new ArgumentException("The gap should be greater or equal to zero.");
				}
				this.gapInPercentOfWidth = value;
			}
		}

		public MetaDataRepeater(string location, Orientation orientation) : base(location, orientation)
		{
			// New repeaters start with a gap of 0.1.
			this.gapInPercentOfWidth = 0.1f;
		}

		public MetaDataRepeater(MetaDataRepeater repeater) : base(repeater)
		{
			this.gapInPercentOfWidth = repeater.GapInPercentOfWidth;
		}

		public override object Clone()
		{
			return new MetaDataRepeater(this);
		}
	}
}
