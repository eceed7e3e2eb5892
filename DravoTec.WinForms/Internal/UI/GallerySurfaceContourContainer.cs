/*
 * Gives the shared gallery menu container the "SURFACECONTOUR" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GallerySurfaceContourContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "SURFACECONTOUR";
			}
		}
	}
}
