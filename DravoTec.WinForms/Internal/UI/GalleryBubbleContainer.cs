/*
 * Gives the shared gallery menu container the "BUBBLE" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryBubbleContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "BUBBLE";
			}
		}
	}
}
