using System.Drawing;
using DravoTec.WinForms.Gauge.HitDetection;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A piece placed along a scale (a label or a tickmark): the zone it answers hit tests for
	/// and the bounds it takes in the scale's coordinates, which the layout uses to find
	/// overlapping pieces and hide some of them.
	/// </summary>
	internal abstract class StripSegment : HitTargetNode
	{
		private RectangleF bounds = RectangleF.Empty;

		private bool enabled = true;

		protected StripSegment(IHitTestTarget target)
			: base(target)
		{
		}

		/// <summary>
		/// The zone the segment stands for.
		/// </summary>
		public IHitTestTarget GetTarget()
		{
			return ((IHitTestTargetBoundable)this).Target;
		}

		/// <summary>
		/// The bounds of the segment in the scale's coordinates.
		/// </summary>
		public RectangleF Bounds
		{
			get { return this.bounds; }
		}

		public RectangleF GetBounds()
		{
			return this.bounds;
		}

		public void SetBounds(RectangleF value)
		{
			this.bounds = value;
		}

		/// <summary>
		/// False once the layout has hidden the segment.
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
		}

		/// <summary>
		/// Hides the segment: it is neither drawn nor counted by the layout any more.
		/// </summary>
		public void Hide()
		{
			this.enabled = false;
			this.SetSkipMe(true);
		}

		/// <summary>
		/// A segment counts while it is shown and takes some room.
		/// </summary>
		public bool IsValid()
		{
			return this.enabled && !this.bounds.IsEmpty;
		}

		/// <summary>
		/// True when the segment overlaps the given bounds.
		/// </summary>
		public bool Overlaps(RectangleF other)
		{
			return this.IsValid() && this.bounds.IntersectsWith(other);
		}
	}
}
