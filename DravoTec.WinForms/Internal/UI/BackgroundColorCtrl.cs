/*
 * A MenuContainer host for BackgroundColorForm that adds no behavior of its own.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;

	internal class BackgroundColorCtrl : MenuContainer<BackgroundColorForm>
	{
		public BackgroundColorCtrl()
		{
		}
	}
}
