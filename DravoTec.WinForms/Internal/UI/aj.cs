/*
 * Small UI enums for sort direction, visibility and expansion; the explicit values are not
 * consecutive.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal enum SortMode
	{
		Default,
		Ascending,
		Descending,
	}

    internal enum VisibilityState
    {
        Hidden,
        Visible = 6,
    }

    internal enum ExpandState
    {
        Collapsed,
        Expanded = 3,
    }
}
