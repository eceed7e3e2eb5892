using System.Collections;
using DravoTec.WinForms.Gauge.Labeling;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The labels of a scale (LabelItem: tickmark, value, offset) with what the scale layout
	/// gives them: a shift per label value, for labels pulled back inside the scale, and one size
	/// factor shared by all labels.
	/// </summary>
	internal sealed class LabelCollection : IEnumerable
	{
		private readonly ArrayList items = new ArrayList();

		private readonly Hashtable offsets = new Hashtable();

		private float sizeFactor = 1f;

		public void Add(LabelItem item)
		{
			this.items.Add(item);
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		/// <summary>
		/// True when a shift has already been recorded for the label of this value.
		/// </summary>
		public bool HasOffset(double value)
		{
			return this.offsets.ContainsKey(value);
		}

		public void SetOffset(double value, float offset)
		{
			this.offsets[value] = offset;
		}

		/// <summary>
		/// The shift recorded for the label of this value; 0 when none.
		/// </summary>
		public float GetOffset(double value)
		{
			object offset = this.offsets[value];
			return offset != null ? (float)offset : 0f;
		}

		/// <summary>
		/// The factor all labels are shrunk by so that they fit (1: full size).
		/// </summary>
		public float SizeFactor
		{
			get { return this.sizeFactor; }
		}

		public void SetSizeFactor(float value)
		{
			this.sizeFactor = value;
		}
	}
}
