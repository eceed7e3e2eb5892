using DravoTec.WinForms.Gauge.Primitives;
using System;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Represents a collection of inner gauges.
	/// </summary>
	[Editor("DravoTec.Designer.Gauge.InnerGaugeCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
	public sealed class InnerGaugeCollection : BaseGaugeElementCollection
	{
		/// <summary>
		/// Initializes a new instance of the InnerGaugeCollection.
		/// </summary>
		/// <param name="parentGauge">BaseGauge that holds this InnerGaugeCollection.</param>
		internal InnerGaugeCollection(BaseGauge parentGauge) : base (parentGauge)
			{
			}
		#region IList members
		/// <summary>
		/// Gets the InnerGauge (or the BaseGauge which has been added, or useed like an InnerGauge)
		/// at the specified index.
		/// </summary>
		/// <param name="index">The index of the InnerGauge to get.</param>
		/// <returns>The InnerGauge object.</returns>
		[NotifyParentProperty(true)]
		public new InnerBaseGauge this[int index] 
			{
			get 
				{
				// The cast assumes every list entry is an InnerBaseGauge.
				return (InnerBaseGauge)List[index];
				}
			}
    
		/// <summary>
		/// Inserts an Inner gauge to the gauge collection if it is valid to do so.
		/// </summary>
		/// <param name="index">Zero-based index at which the InnerGauge is inserted.</param>
		/// <param name="value">InnerGauge instance to be added to the collection.</param>
		protected override void OnInsert(int index, object value)
			{
			InnerBaseGauge newGauge = value as InnerBaseGauge;
			if( newGauge != null)
				{
				// A gauge that already has an outer gauge belongs to another collection; one gauge
				// may sit in only one host.
				if (newGauge.GetInnerGauge().OuterGauge != null)
					throw new InvalidOperationException("The gauge is already inserted in another InnerGauge collection.");
				else if (this.RelatedGauge != null && RelatedGauge.OuterGauge != null)
					throw new InvalidOperationException("An InnerGauge cannot have another InnerGauge.");
				}
			// Values that are not InnerBaseGauge, including null, skip both checks and go straight
			// to the base.
			base.OnInsert (index, value);
			}

		protected override void OnInsertComplete(int index, object value)
		{
			// The base completes first; then the gauge is told it was inserted, and only after
			// that is it initialized.
			base.OnInsertComplete (index, value);
			((InnerBaseGauge)value).OnInsertedToCollection();
			((InnerBaseGauge)value).Initialize();
			}
		#endregion IList members



		/// <summary>
		/// Removes specified InnerGauge from the collection. This method is strongly typed,
		/// therefore it is preffered over RemoveElement(GaugeElement element).
		/// </summary>
		/// <param name="innerGauge">The InnerGauge object.</param>
		public void Remove (InnerBaseGauge innerGauge)
			{
			base.RemoveElement (innerGauge);
			}
		/// <summary>
		/// Determines the index of a specified InnerGauge in the InnerGaugeCollection.
		/// </summary>
		/// <param name="innerGauge">The InnerGauge for which the index should be determined.</param>
		/// <returns>An integer, representing the index.</returns>
		public int IndexOf (InnerBaseGauge innerGauge)
			{
			return base.IndexOfElement (innerGauge);
			}
		/// <summary>
		/// Adds an InnerGauge to the collection.
		/// </summary>
		/// <param name="innerGauge">An InnerGauge object.</param>
		/// <returns>Index at which the specified InnerGauge was added.</returns>
		public int Add (InnerBaseGauge innerGauge)
			{
			return AddElement (innerGauge);
			}
		/// <summary>
		/// Inserts the InnerGauge into the specified index.
		/// </summary>
		/// <param name="index">Zero-based index at which the InnerGauge should be inserted.</param>
		/// <param name="innerGauge">An instance of the InnerGauge to be added to the collection.</param>
		public void Insert (int index, InnerBaseGauge innerGauge)
			{
			InsertElement (index, innerGauge);
			}
		/// <summary>
		/// Adds all of the InnerGauges from an array to the end of the collection.
		/// </summary>
		/// <param name="innerGauges">Array of InnerGauges.</param>
		public void AddRange (InnerBaseGauge[] innerGauges)
			{
			// The gauges are added one by one. If one is refused, the gauges before it stay in the
			// collection.
			foreach (InnerBaseGauge innerGauge in innerGauges)
				Add(innerGauge);
			}

		/// <summary>
		/// Determines whether a specific InnerGauge is in this InnerGaugeCollection.
		/// </summary>
		/// <param name="innerGauge">The InnerGauge to check whether it is in the InnerGaugeCollection or not.</param>
		/// <returns>True if the InnerGauge is in this InnerGaugeCollection, otherwise false.</returns>
		public bool Contains(InnerBaseGauge innerGauge)
			{
			return base.ContainsElement (innerGauge);
			}
		}
	}
