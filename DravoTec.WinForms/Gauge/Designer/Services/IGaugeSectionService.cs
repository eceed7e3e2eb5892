using System;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for providing service for adding sections to gauges, getting section index, and generally for working with sections.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IGaugeSectionService
	{
		/// <summary>
		/// Adds a new section to the gauge.
		/// </summary>
		/// <param name="scaleIndex">The scale index to add the section to.</param>
		/// <returns>The index of the new section or -1 if a new section can not be added.</returns>
		int AddNewSection(int scaleIndex);

		/// <summary>
		/// Gets the scale index and section index of a section.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="scaleIndex">Index of the scale the section belongs to or -1 if not found.</param>
		/// <param name="sectionIndex">Index of the section in its scale or -1 if not found.</param>
		void GetSectionIndex(object section, out int scaleIndex, out int sectionIndex);

		/// <summary>
		/// Gets the section at the specified scale index and section index.
		/// </summary>
		/// <param name="scaleIndex">The scale index.</param>
		/// <param name="sectionIndex">The section index.</param>
		object GetSection(int scaleIndex, int sectionIndex);
	}
}
