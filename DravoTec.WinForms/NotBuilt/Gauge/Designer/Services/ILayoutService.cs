/*
 * Declares one query, HasAnchoredPoint, taking any element and returning a bool.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
namespace DravoTec.WinForms.Gauge.Designer.Services
{
	public interface ILayoutService
	{
		bool HasAnchoredPoint (object element);
	}
}
