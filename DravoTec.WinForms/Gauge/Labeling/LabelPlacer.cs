/*
 * Detects overlapping label segments on a scale and records the collisions lazily. The first read
 * of Flags or Groups sorts the segments by value and tests each valid pair for overlap. Each
 * overlapping pair sets a LabelOptions bit chosen by its tickmark types. Major–Major collisions
 * also become LabelPair groups, and on a radial scale the first pair spanning the scale's minimum
 * to maximum is kept as Pair and may hide one of its segments. Only Reset clears the cache, and it
 * runs only from the constructor and from Compute itself.
 */
using System;
using System.Collections;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal sealed class LabelPlacer
	{
		private readonly TreeNodeList segments;

		private readonly Scale scale;

		private bool computed;

		private ArrayList groups;

		private LabelOptions flags;

		private LabelPair pair;

		public LabelPlacer(TreeNodeList segments, Scale scale)
		{
			this.segments = segments;
			this.scale = scale;
			this.Reset();
		}

		public static AnchorSide GetTickmarkType(StripSegment segment)
		{
			LabelHitZoneTarget target = (LabelHitZoneTarget)segment.GetTarget();
			Tickmark labeledObject = ((Tickmark)target.LabeledObject);
			return labeledObject.Type;
		}

		private void Reset()
		{
			this.flags = LabelOptions.None;
			this.groups = new ArrayList();
			this.computed = false;
			this.Pair = null;
		}

		private void Compute()
		{
			if (this.computed)
			{
				return;
			}
			this.Reset();
			// Sorting by value puts the lower-valued segment first in every pair visited below,
			// which IsFullRange relies on for low and high.
			this.segments.Sort(new LabelPlacer.ZoneComparer());
			for (int index = 0; index < this.segments.Count; index++)
			{
				StripSegment first = this.segments[index];
				if (!first.IsValid())
				{
					continue;
				}
				// Starting after index tests each unordered pair once, and invalid segments are
				// skipped on both sides.
				for (int other = index + 1; other < this.segments.Count; other++)
				{
					StripSegment second = this.segments[other];
					if (!second.IsValid() || !first.Overlaps(second.GetBounds()))
					{
						continue;
					}
					AnchorSide firstType = LabelPlacer.GetTickmarkType(first);
					AnchorSide secondType = LabelPlacer.GetTickmarkType(second);
					// Ordering the two types by enum value makes each branch below match a
					// combination no matter which segment came first.
					AnchorSide lower = (firstType < secondType) ? firstType : secondType;
					AnchorSide upper = (firstType > secondType) ? firstType : secondType;
					if (lower == AnchorSide.Major && upper == AnchorSide.Major)
					{
						this.flags |= LabelOptions.ShowValue;
						LabelPair candidate = new LabelPair(first, second);
						// The search for a full-range pair runs only on radial scales that do not
						// force both min and max visible, and only until one pair is found.
						if (this.scale is RadialScale && !(this.scale.MaxAlwaysDisplayed && this.scale.MinAlwaysDisplayed) && this.Pair == null)
						{
							StripSegment low;
							StripSegment high;
							if (this.IsFullRange(candidate, out low, out high))
							{
								this.Pair = candidate;
								// With MaxAlwaysDisplayed set, the low segment is hidden; with
								// neither flag set, the high one is hidden. For example, labels 0
								// and 100 on a 0–100 dial overlap where the ends meet.
								StripSegment target = this.scale.MaxAlwaysDisplayed ? low : high;
								if (high.Overlaps(low.GetBounds()))
								{
									target.Hide();
									// A hidden pair skips groups, but ShowValue and Pair have
									// already been set.
									continue;
								}
							}
						}
						this.groups.Add(candidate);
					}
					else if (lower == AnchorSide.Major && upper == AnchorSide.Medium)
					{
						this.flags |= LabelOptions.ShowUnit;
					}
					else if (lower == AnchorSide.Major && upper == AnchorSide.Minor)
					{
						this.flags |= LabelOptions.ShowTitle;
					}
					else if (lower == AnchorSide.Medium && upper == AnchorSide.Medium)
					{
						this.flags |= LabelOptions.ShowPrefix;
					}
					else if (lower == AnchorSide.Medium && upper == AnchorSide.Minor)
					{
						this.flags |= LabelOptions.ShowSuffix;
					}
					else
					{
						// Remaining combinations, such as Minor with Minor, set ShowBorder.
						this.flags |= LabelOptions.ShowBorder;
					}
				}
			}
			this.computed = true;
		}

		/// <summary>
		/// After the sort, First has the lower value, so low is First and high is Second. The exact
		/// double comparison means values 0 and 100 match a 0–100 scale.
		/// </summary>
		private bool IsFullRange(LabelPair candidate, out StripSegment low, out StripSegment high)
		{
			LabelHitZoneTarget labelHitZoneTarget = ((LabelHitZoneTarget)candidate.First.GetTarget());
			LabelHitZoneTarget labelHitZoneTarget2 = ((LabelHitZoneTarget)candidate.Second.GetTarget());
			double minimum = Math.Min(labelHitZoneTarget.Value, labelHitZoneTarget2.Value);
			double maximum = Math.Max(labelHitZoneTarget.Value, labelHitZoneTarget2.Value);
			low = candidate.First;
			high = candidate.Second;
			return minimum == this.scale.MinValue && maximum == this.scale.MaxValue;
		}

		public LabelOptions Flags
		{
			get
			{
				this.Compute();
				return this.flags;
			}
		}

		public LabelPair[] Groups
		{
			get
			{
				this.Compute();
				// Each read returns a new array, so callers can't change the internal list.
				return ((LabelPair[])this.groups.ToArray(typeof(LabelPair)));
			}
		}

		/// <summary>
		/// Pair does not trigger Compute. It stays null until Flags or Groups has been read, and it
		/// remains null if no full-range pair exists.
		/// </summary>
		public LabelPair Pair
		{
			get
			{
				return this.pair;
			}
			private set
			{
				this.pair = value;
			}
		}

		/// <summary>
		/// Sorts ascending by LabelHitZoneTarget.Value. A target of any other type becomes null and
		/// throws NullReferenceException.
		/// </summary>
		private sealed class ZoneComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				LabelHitZoneTarget first = ((StripSegment)x).GetTarget() as LabelHitZoneTarget;
				LabelHitZoneTarget second = ((StripSegment)y).GetTarget() as LabelHitZoneTarget;
				double value = first.Value;
				return value.CompareTo(second.Value);
			}
		}
	}
}
