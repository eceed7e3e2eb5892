/*
 * Gives the shared gallery menu container the "PIEDOUGHNUT" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryPieDoughnutContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "PIEDOUGHNUT";
			}
		}
	}
}
