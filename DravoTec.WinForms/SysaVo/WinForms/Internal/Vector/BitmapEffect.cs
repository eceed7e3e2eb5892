/*
 * Effect base over XamlObject whose EffectString returns an empty string unless overridden.
 */
namespace SysaVo.WinForms.Internal.Vector
{
	internal class BitmapEffect : XamlObject
	{
		protected virtual string EffectString(bool name, int param)
		{
			return "";
		}
	}
}
