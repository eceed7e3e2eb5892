/*
 * Gives the shared gallery menu container the "SCATTER" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryScatterContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "SCATTER";
			}
		}
	}
}
