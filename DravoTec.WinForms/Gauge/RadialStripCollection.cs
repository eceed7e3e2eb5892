/*
 * A typed view over the strip collection for radial strips. Its members forward to base-class
 * element methods, and the indexer casts each stored item to RadialStrip.
 */
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	public sealed class RadialStripCollection : StripCollection
	{
		[global::System.ComponentModel.NotifyParentProperty(true)]
		public RadialStrip this[int index]
		{
			get
			{
				return (RadialStrip)base.List[index];
			}
		}

		/// <summary>
		/// The constructor takes a plain Scale rather than a radial-specific one.
		/// </summary>
		internal RadialStripCollection(Scale scale)
			: base(scale)
		{
		}

		public int IndexOf(RadialStrip strip)
		{
			return IndexOfStrip(strip);
		}

		public int Add(RadialStrip strip)
		{
			return AddElement(strip);
		}

		public void Insert(int index, RadialStrip strip)
		{
			InsertElement(index, strip);
		}

		public void Remove(RadialStrip strip)
		{
			RemoveElement(strip);
		}

		/// <summary>
		/// Each item is added through Add in array order, and the returned indexes are discarded.
		/// </summary>
		public void AddRange(RadialStrip[] stripes)
		{
			foreach (RadialStrip item in stripes)
			{
				Add(item);
			}
		}

		public bool Contains(RadialStrip strip)
		{
			return ContainsElement(strip);
		}
	}
}
