/*
 * Gives the shared gallery menu container an empty key string.
 */
namespace DravoTec.WinForms.Internal.UI
{
	internal class GalleryExtensionContainer : GalleryMenuContainer
	{
		protected override string Key
		{
			get
			{
				return string.Empty;
			}
		}
	}
}
