using System.ComponentModel;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Typed view over the scales of a linear gauge.
	/// </summary>
	public sealed class LinearScaleCollection : ScaleCollection
	{
		internal LinearScaleCollection(LinearGauge gauge) : base(gauge)
		{
		}

		[NotifyParentProperty(true)]
		public new LinearScale this[int index]
		{
			get { return (LinearScale)this.List[index]; }
		}

		public int Add(LinearScale scale)
		{
			return this.AddElement(scale);
		}

		public void AddRange(LinearScale[] scales)
		{
			base.AddRange(scales);
		}

		public bool Contains(LinearScale scale)
		{
			return this.ContainsElement(scale);
		}

		public void Insert(int index, LinearScale scale)
		{
			this.InsertElement(index, scale);
		}

		public int IndexOf(LinearScale scale)
		{
			return this.IndexOfElement(scale);
		}

		public void Remove(LinearScale scale)
		{
			this.RemoveElement(scale);
		}
	}
}
