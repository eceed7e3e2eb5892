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

		/// <summary>
		/// True when the segment lies wholly inside the given bounds.
		/// </summary>
		public bool IsInside(RectangleF other)
		{
			return other.Contains(this.bounds);
		}

		/// <summary>
		/// True when the segment lies inside the given bounds widened on each side by the
		/// tolerance, in percent of their size.
		/// </summary>
		public bool IsInside(RectangleF other, float tolerancePercent)
		{
			RectangleF widened = other;
			widened.Inflate(other.Width * tolerancePercent / 100f, other.Height * tolerancePercent / 100f);
			return widened.Contains(this.bounds);
		}

		/// <summary>
		/// True when the segment reaches over the top or the bottom of the given bounds.
		/// </summary>
		public bool OverhangsVertically(RectangleF other)
		{
			return this.bounds.Top < other.Top || this.bounds.Bottom > other.Bottom;
		}

		/// <summary>
		/// How far the segment reaches out of the given bounds: the width of the part out to the
		/// left or right (Dirty), the height of the part out at the top or bottom (Cached), or
		/// both (DirtyCached).
		/// </summary>
		public RectangleF GetOverhang(RectangleF other, LayerFlags flags)
		{
			float width = 0f;
			float height = 0f;
			if ((flags & LayerFlags.Dirty) != 0)
				width = System.Math.Max(0f, other.Left - this.bounds.Left) + System.Math.Max(0f, this.bounds.Right - other.Right);
			if ((flags & LayerFlags.Cached) != 0)
				height = System.Math.Max(0f, other.Top - this.bounds.Top) + System.Math.Max(0f, this.bounds.Bottom - other.Bottom);
			return new RectangleF(this.bounds.X, this.bounds.Y, width, height);
		}

		/// <summary>
		/// The factor the segment must shrink by so that the overhang's height goes; 0 when
		/// nothing reaches out vertically.
		/// </summary>
		public float GetVerticalRatio(RectangleF overhang)
		{
			if (overhang.Height <= 0f || this.bounds.Height <= 0f)
				return 0f;
			return (this.bounds.Height - overhang.Height) / this.bounds.Height;
		}

		/// <summary>
		/// The factor the segment must shrink by so that the overhang's width goes; 0 when
		/// nothing reaches out horizontally.
		/// </summary>
		public float GetHorizontalRatio(RectangleF overhang)
		{
			if (overhang.Width <= 0f || this.bounds.Width <= 0f)
				return 0f;
			return (this.bounds.Width - overhang.Width) / this.bounds.Width;
		}
	}
}
