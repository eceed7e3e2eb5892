namespace DravoTec.WinForms.Gauge.Labeling
{
	/// <summary>
	/// A label to place on a section: the tickmark it labels, the value it shows and its position
	/// along the scale.
	/// </summary>
	internal sealed class LabelItem : ILabelHost
	{
		private readonly Tickmark tickmark;

		private readonly double value;

		private readonly float offset;

		public LabelItem(Tickmark tickmark, double value)
			: this(tickmark, value, 0f)
		{
		}

		public LabelItem(Tickmark tickmark, double value, float offset)
		{
			this.tickmark = tickmark;
			this.value = value;
			this.offset = offset;
		}

		public Tickmark GetTickmark()
		{
			return this.tickmark;
		}

		public double GetValue()
		{
			return this.value;
		}

		/// <summary>
		/// The position of the label along the scale.
		/// </summary>
		public float GetOffset()
		{
			return this.offset;
		}

		/// <summary>
		/// The labelled element is the tickmark.
		/// </summary>
		Primitives.ILabeledElement ILabelHost.Label2
		{
			get { return this.tickmark; }
		}

		float ILabelHost.Offset
		{
			get { return this.offset; }
		}
	}
}
