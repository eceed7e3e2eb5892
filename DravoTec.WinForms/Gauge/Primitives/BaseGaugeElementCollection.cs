namespace DravoTec.WinForms.Gauge.Primitives
{
	/// <summary>
	/// A collection of elements that belongs to a gauge (titles, inner gauges, scales).
	/// </summary>
	public abstract class BaseGaugeElementCollection : ElementItemCollection
	{
		private readonly BaseGauge gauge;

		internal BaseGaugeElementCollection(BaseGauge gauge)
		{
			this.gauge = gauge;
		}

		public override BaseGauge RelatedGauge
		{
			get { return this.gauge; }
		}

		/// <summary>
		/// Adds the elements in order; a null entry or one already held throws like AddElement.
		/// </summary>
		protected void AddRange(IElementItem[] elements)
		{
			foreach (IElementItem element in elements)
			{
				this.AddElement(element);
			}
		}
	}
}
