namespace DravoTec.WinForms.Gauge.Primitives
{
	public abstract partial class ScaleElementCollection
	{
		/// <summary>
		/// The scale that holds the collection; every element added gets it as parent scale.
		/// </summary>
		private readonly Scale parentScale;

		public override BaseGauge RelatedGauge
		{
			get { return this.parentScale != null ? this.parentScale.RelatedGauge : null; }
		}
	}
}
