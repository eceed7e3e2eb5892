using System.ComponentModel;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The scales of a gauge.
	/// </summary>
	public class ScaleCollection : BaseGaugeElementCollection
	{
		internal ScaleCollection(Gauge gauge)
			: base(gauge)
		{
		}

		[NotifyParentProperty(true)]
		public Scale this[int index]
		{
			get { return (Scale)this.List[index]; }
		}

		public int Add(Scale scale)
		{
			return this.AddElement(scale);
		}

		public void Remove(Scale scale)
		{
			this.RemoveElement(scale);
		}

		public int IndexOf(Scale scale)
		{
			return this.IndexOfElement(scale);
		}

		public bool Contains(Scale scale)
		{
			return this.ContainsElement(scale);
		}
	}
}
