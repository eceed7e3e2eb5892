/*
 * Gives the shared gallery menu container the "PYRAMID" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryPyramidContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "PYRAMID";
			}
		}
	}
}
