using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal sealed class LabelContext
	{
		private readonly ElementContainer owner;

		private readonly IPositionable sink;

		private readonly string label;

		private readonly double offset;

		/// <summary>
		/// A null sink is replaced by a new RadialPointer, so Sink is never null.
		/// </summary>
		public LabelContext(ElementContainer owner, string label, GaugeItem sink, double offset)
		{
			if (sink == null)
			{
				this.sink = new RadialPointer();
			}
			else
			{
				this.sink = sink;
			}
			this.owner = owner;
			this.label = label;
			this.offset = offset;
		}

		public double Offset
		{
			get
			{
				return this.offset;
			}
		}

		public ElementContainer Owner
		{
			get
			{
				return this.owner;
			}
		}

		public IPositionable Sink
		{
			get
			{
				return this.sink;
			}
		}

		public string Label
		{
			get
			{
				return this.label;
			}
		}
	}
}
