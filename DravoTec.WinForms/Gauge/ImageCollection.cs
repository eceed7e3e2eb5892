using System.ComponentModel;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The pictures placed on a gauge.
	/// </summary>
	[Editor("DravoTec.Designer.Gauge.ElementItemCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
	public sealed class ImageCollection : BaseGaugeElementCollection
	{
		internal ImageCollection(BaseGauge gauge)
			: base(gauge)
		{
		}

		[NotifyParentProperty(true)]
		public BaseImage this[int index]
		{
			get { return (BaseImage)this.List[index]; }
		}

		public int Add(BaseImage image)
		{
			return this.AddElement(image);
		}

		public void AddRange(BaseImage[] images)
		{
			base.AddRange(images);
		}

		public void Insert(int index, BaseImage image)
		{
			this.InsertElement(index, image);
		}

		public void Remove(BaseImage image)
		{
			this.RemoveElement(image);
		}

		public int IndexOf(BaseImage image)
		{
			return this.IndexOfElement(image);
		}

		public bool Contains(BaseImage image)
		{
			return this.ContainsElement(image);
		}
	}
}
