using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal sealed class LabelContext
	{
		private readonly ElementContainer owner;

		private readonly IPositionable sink;

		private readonly string label;

		private readonly double offset;

		private readonly float position;

		/// <summary>
		/// The label is placed through a pointer of its own (the sink), which turns it.
		/// </summary>
		public LabelContext(ElementContainer owner, string label, float position, double offset)
		{
			this.sink = new RadialPointer();
			this.owner = owner;
			this.label = label;
			this.position = position;
			this.offset = offset;
		}

		/// <summary>
		/// The position of the label along the scale.
		/// </summary>
		public float Position
		{
			get
			{
				return this.position;
			}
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
