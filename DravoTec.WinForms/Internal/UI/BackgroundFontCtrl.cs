/*
 * A MenuContainer host for BackgroundFontForm that adds no behavior of its own.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;

	internal class BackgroundFontCtrl : MenuContainer<BackgroundFontForm>
	{
		public BackgroundFontCtrl()
		{
		}
	}
}
