using System;
using System.ComponentModel;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The collection of Title elements of a gauge.
	/// </summary>
	[Editor ("DravoTec.Designer.Gauge.TitleCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor))]
	public sealed class TitleCollection : DravoTec.WinForms.Gauge.Primitives.BaseGaugeElementCollection
	{
		#region Ctor
		internal TitleCollection (BaseGauge gauge)
			: base (gauge)
		{
		}

		#endregion //Ctor

		#region Indexer
		/// <summary>
		/// Gets the title by the specified index.
		/// </summary>
		/// <value>A Title object.</value>
		/// <param name="index">An integer value specifying element index.</param>
		/// <returns>A Title object.</returns>
		[NotifyParentProperty (true)]
		public Title this[int index]
		{
			get
			{
				// The cast assumes the list holds only Title items, which holds as long as items
				// are added only through this class's typed methods.
				return ( Title )List[index];
			}
		}
		#endregion //Indexer

		#region Methods
		/// <summary>
		/// Removes the specified Title from this TitleCollection.
		/// </summary>
		/// <param name="title">A Title object.</param>
		public void Remove (Title title)
		{
			// Each typed member casts to IElementItem and hands the work to the base collection,
			// which handles lookups and removal of items that are absent.
			RemoveElement (( Primitives.IElementItem )title);
		}

		/// <summary>
		/// Provides the index of the specified Title.
		/// </summary>
		/// <param name="title">A Title object.</param>
		/// <returns>An integer value representing the index of the specified element.</returns>
		public int IndexOf (Title title)
		{
			return IndexOfElement (( Primitives.IElementItem )title);
		}

		/// <summary>
		/// Adds the specified object to this TitleCollection object instance.
		/// </summary>
		/// <param name="title">A Title object.</param>
		/// <returns>An integer value representing the index of the added element.</returns>
		public int Add (Title title)
		{
			// The returned index is the one the base AddElement reports.
			return AddElement (( Primitives.IElementItem )title);
		}

		/// <summary>
		/// Inserts the specified element into the specified location within this TitleCollection.
		/// </summary>
		/// <param name="index">An integer value specifying where the specified element is to be inserted.</param>
		/// <param name="title">A Title object.</param>
		public void Insert (int index, Title title)
		{
			// The position check and ownership setup are done by the base InsertElement.
			InsertElement (index, ( Primitives.IElementItem )title);
		}

		/// <summary>
		/// Adds the specified titles to this TitleCollection object instance.
		/// </summary>
		/// <param name="titles">A collection of Title objects.</param>
		public void AddRange (Title[] titles)
		{
			// Items are added one at a time in array order; a null array throws before anything is
			// added, and an earlier failure leaves the titles before it already added.
			foreach (Title title in titles)
				Add (title);
		}

		/// <summary>
		/// Returns the information whether the specified Title is present within this TitleCollection.
		/// </summary>
		/// <param name="title">A Title object.</param>
		/// <returns>A Boolean value.Returns True if the specified element is present within this TitleCollection.</returns>
		public bool Contains (Title title)
		{
			return ContainsElement (( Primitives.IElementItem )title);
		}

		#endregion //Methods
	} // end class TitleCollection
} // end namespace DravoTec.WinForms.Gauge
