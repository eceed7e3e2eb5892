using System.Collections;

namespace DravoTec.WinForms.Gauge.HitDetection
{
	/// <summary>
	/// The hit test targets under a point, the top-most (last drawn) first.
	/// </summary>
	public sealed class HitTestTargetStack : IEnumerable
	{
		private readonly ArrayList targets = new ArrayList();

		internal HitTestTargetStack()
		{
		}

		/// <summary>
		/// Puts a target on top of those found so far.
		/// </summary>
		internal void Push(IHitTestTarget target)
		{
			this.targets.Insert(0, target);
		}

		/// <summary>
		/// The number of targets under the point.
		/// </summary>
		public int Count
		{
			get { return this.targets.Count; }
		}

		/// <summary>
		/// The target at the given depth, 0 being the top-most.
		/// </summary>
		public IHitTestTarget this[int index]
		{
			get { return (IHitTestTarget)this.targets[index]; }
		}

		/// <summary>
		/// The top-most target that stands for an element; the empty target when there is none.
		/// </summary>
		public IHitTestTarget TopMostNoneEmptyTarget
		{
			get
			{
				foreach (IHitTestTarget target in this.targets)
				{
					if (!(target is EmptyHitTarget))
						return target;
				}
				return EmptyHitTarget.Default;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return this.targets.GetEnumerator();
		}
	}
}
