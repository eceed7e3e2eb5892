/*
 * Gives the shared gallery menu container the "LINES" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryLineContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "LINES";
			}
		}
	}
}
