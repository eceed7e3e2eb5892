/*
 * A typed view over the strip collection for linear scales. Each member forwards to a base-class
 * element method, and the indexer casts the stored item to LinearStrip.
 */
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	public sealed class LinearStripCollection : StripCollection
	{
		[global::System.ComponentModel.NotifyParentProperty(true)]
		public LinearStrip this[int index]
		{
			get
			{
				// The cast assumes that every stored item is a LinearStrip.
				return (LinearStrip)base.List[index];
			}
		}

		/// <summary>
		/// Construction is internal and binds the collection to the scale passed to the base.
		/// </summary>
		internal LinearStripCollection(LinearScale scale)
			: base(scale)
		{
		}

		public int IndexOf(LinearStrip strip)
		{
			return IndexOfStrip(strip);
		}

		public int Add(LinearStrip strip)
		{
			return AddElement(strip);
		}

		public void Insert(int index, LinearStrip strip)
		{
			InsertElement(index, strip);
		}

		public void Remove(LinearStrip strip)
		{
			RemoveElement(strip);
		}

		/// <summary>
		/// Items go through Add one at a time in array order, and the returned indexes are
		/// discarded.
		/// </summary>
		public void AddRange(LinearStrip[] stripes)
		{
			foreach (LinearStrip item in stripes)
			{
				Add(item);
			}
		}

		public bool Contains(LinearStrip strip)
		{
			return ContainsElement(strip);
		}
	}
}
