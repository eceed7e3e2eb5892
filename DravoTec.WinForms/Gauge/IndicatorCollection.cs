using System.ComponentModel;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The indicators of a scale.
	/// </summary>
	[Editor("DravoTec.Designer.Gauge.IndicatorCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
	public sealed class IndicatorCollection : ScaleElementCollection
	{
		internal IndicatorCollection(Scale scale)
			: base(scale)
		{
		}

		[NotifyParentProperty(true)]
		public Indicator this[int index]
		{
			get { return (Indicator)this.List[index]; }
		}

		public int Add(Indicator indicator)
		{
			return this.AddElement(indicator);
		}

		public void AddRange(Indicator[] indicators)
		{
			foreach (Indicator indicator in indicators)
				this.AddElement(indicator);
		}

		public void Insert(int index, Indicator indicator)
		{
			this.InsertElement(index, indicator);
		}

		public void Remove(Indicator indicator)
		{
			this.RemoveElement(indicator);
		}

		public int IndexOf(Indicator indicator)
		{
			return this.IndexOfElement(indicator);
		}

		public bool Contains(Indicator indicator)
		{
			return this.ContainsElement(indicator);
		}
	}
}
