namespace DravoTec.WinForms.Gauge.HitDetection
{
	/// <summary>
	/// The hit test target of a node that stands for no element: it belongs to no gauge and has no
	/// tool tip.
	/// </summary>
	internal sealed class EmptyHitTarget : IHitTestTarget
	{
		/// <summary>
		/// The one shared instance.
		/// </summary>
		public static readonly EmptyHitTarget Default = new EmptyHitTarget();

		private EmptyHitTarget()
		{
		}

		public string ToolTip
		{
			get { return string.Empty; }
			set { }
		}

		public string DisplayedToolTip
		{
			get { return string.Empty; }
		}

		public BaseGauge RelatedGauge
		{
			get { return null; }
		}

		public void InvalidateGauge()
		{
		}

		public object GetProvider()
		{
			return null;
		}
	}
}
