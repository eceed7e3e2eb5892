namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Primitives;

	/// <summary>
	/// Represents a collection of sections in the scale axis.
	/// </summary>
	[Editor("DravoTec.Designer.Gauge.RangeCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
	public sealed class SectionCollection : ScaleElementCollection
	{
		#region Constructors and Destructors
		/// <summary>
		/// Bound to one scale at creation; the base collection uses it to set each element's parent
		/// scale.
		/// </summary>
		internal SectionCollection(Scale scale) : base(scale)
		{
		}
		#endregion

		#region Class Methods
		/// <summary>
		/// Gets the section at the specified index.
		/// </summary>
		[NotifyParentProperty(true)]
		public new Section this[int index] {get {return (Section) List[index];}}
		/// <summary>
		/// Adds the specified section to the end of the collection. Returns the index where the section is added.
		/// </summary>
		/// <param name="section">The section.</param>
		public int Add(Section section)
		{
			// Goes straight to the underlying list and returns the new position; that position
			// also picks the section's palette color.
			return List.Add(section);
		}
		/// <summary>
		/// Adds the specified section to the collection at the index.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="index">The index.</param>
		public void Insert(int index, Section section)
		{
			// Unlike Add, uses the base insert helper; later sections move down one slot and their
			// palette colors change.
			InsertElement(index, section);
		}
		/// <summary>
		/// Adds the specified sections as a group at the end of the collection.
		/// </summary>
		/// <param name="sections">The sections.</param>
		public void AddRange(Section[] sections)
		{
			// Sections are added one at a time in array order, so a failure partway leaves the
			// earlier ones already added.
			foreach (Section section in sections)
				Add(section);
		}
		/// <summary>
		/// Removes the specified section from the collection.
		/// </summary>
		/// <param name="section">The section.</param>
		public void Remove(Section section)
		{
			// Removing a section moves later ones up one index, which changes their
			// palette-derived colors.
			RemoveElement(section);
		}
		/// <summary>
		/// Returns the index of the specified section.
		/// </summary>
		/// <param name="section">The section.</param>
		public int IndexOf(Section section)
		{
			return IndexOfElement(section);
		}
		/// <summary>
		/// Indicates whether the given section is in the collection.
		/// </summary>
		/// <param name="section">The section.</param>
		public bool Contains(Section section)
		{
			return ContainsElement(section);
		}
		#endregion
	}
}
