/*
 * Gives the shared gallery menu container the "AREA" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryAreaContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "AREA";
			}
		}
	}
}
