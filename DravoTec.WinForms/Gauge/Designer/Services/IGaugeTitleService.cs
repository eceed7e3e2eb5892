using System;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents a service for adding titles and getting title index
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IGaugeTitleService
	{
		/// <summary>
		/// Adds a new title to the gauge.
		/// </summary>
		/// <returns>The index of the new title or -1 if a new title can not be added.</returns>
		int AddNewTitle();

		/// <summary>
		/// Gets the default title location.
		/// </summary>
        PointF GetDefaultTitleLocation();

		/// <summary>
		/// Sets the new title location.
		/// </summary>
		/// <param name="location">The new location.</param>
		/// <param name="titleIndex">The title index.</param>
        void SetTitleLocation(PointF location, int titleIndex);

		/// <summary>
		/// Gets the title Index from a title object.
		/// </summary>
		/// <param name="title">The title object.</param>
		/// <returns>The title index or -1 if it can find the title.</returns>
		int GetTitleIndex(object title);

		/// <summary>
		/// Gets the title.
		/// </summary>
		/// <param name="titleIndex">Index of the title.</param>
		object GetTitle(int titleIndex);
	}
}
