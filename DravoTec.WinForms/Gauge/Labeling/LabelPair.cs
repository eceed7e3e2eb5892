/*
 * Holds two label strip segments that were found to overlap. For each one it finds the base
 * section of the tickmark behind its label hit zone, so callers can tell whether both labels
 * belong to the same section.
 */
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal sealed class LabelPair
	{
		private readonly StripSegment first;

		private readonly StripSegment second;

		public LabelPair(StripSegment first, StripSegment second)
		{
			this.first = first;
			this.second = second;
		}

		public StripSegment First
		{
			get
			{
				return this.first;
			}
		}

		public StripSegment Second
		{
			get
			{
				return this.second;
			}
		}

		/// <summary>
		/// Casts the segment's target to LabelHitZoneTarget and its labeled object to Tickmark, so
		/// a segment with any other kind of target throws InvalidCastException.
		/// </summary>
		private static BaseSection GetSection(StripSegment segment)
		{
			Tickmark labeledObject = ((Tickmark)((LabelHitZoneTarget)segment.GetTarget()).LabeledObject);
			return labeledObject.RelatedBaseSection;
		}

		public BaseSection FirstSection
		{
			get
			{
				return LabelPair.GetSection(this.First);
			}
		}

		public BaseSection SecondSection
		{
			get
			{
				return LabelPair.GetSection(this.Second);
			}
		}

		public bool SharesSection
		{
			get
			{
				return this.FirstSection == this.SecondSection;
			}
		}
	}
}
