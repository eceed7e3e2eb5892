/*
 * Gives the shared gallery menu container the "BARS" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryBarContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "BARS";
			}
		}
	}
}
