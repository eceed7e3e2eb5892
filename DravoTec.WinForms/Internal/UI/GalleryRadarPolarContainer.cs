/*
 * Gives the shared gallery menu container the "RADARPOLAR" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryRadarPolarContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "RADARPOLAR";
			}
		}
	}
}
