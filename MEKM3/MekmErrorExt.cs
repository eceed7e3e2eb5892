/*
 * Returns one fixed string through a static method that keeps no state.
 */
namespace MEKM3
{
	public class MekmErrorExt
	{
		public static string GetErrorExt()
		{
			return "<ERROR_EXT_SECRET>";
		}
	}
}
