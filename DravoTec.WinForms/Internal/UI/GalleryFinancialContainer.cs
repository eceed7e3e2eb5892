/*
 * Gives the shared gallery menu container the "FINANCIAL" key.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryFinancialContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return "FINANCIAL";
			}
		}
	}
}
