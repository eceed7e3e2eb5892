/*
 * Gives the shared gallery menu container the "COMBINATION" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryCombinationContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "COMBINATION";
			}
		}
	}
}
