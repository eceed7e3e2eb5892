/*
 * A menu container whose single sub control is a SeriesGalleryOption. Its Reset override does
 * nothing, so reset leaves the gallery unchanged.
 */
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
namespace DravoTec.WinForms.Internal.UI
{
	internal class SeriesGalleryCtrl : MenuContainer
	{
		public override void CreateSubControls()
		{
			SubControls.Add(new SeriesGalleryOption());
		}

		public override void Reset()
		{
		}
	}
}
