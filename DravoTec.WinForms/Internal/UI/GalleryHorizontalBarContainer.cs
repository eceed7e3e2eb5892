/*
 * Gives the shared gallery menu container the "HBARS" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryHorizontalBarContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "HBARS";
			}
		}
	}
}
