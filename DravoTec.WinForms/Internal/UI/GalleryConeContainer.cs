/*
 * Gives the shared gallery menu container the "CONES" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryConeContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "CONES";
			}
		}
	}
}
