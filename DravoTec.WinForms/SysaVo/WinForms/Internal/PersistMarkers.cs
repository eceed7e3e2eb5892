/*
 * Four integer markers, Start through Terminator, numbered zero to three.
 */
namespace SysaVo.WinForms.Internal {
	internal static class PersistMarkers {
		internal const int Start = 0;
		internal const int Middle = 1;
		internal const int End = 2;
		internal const int Terminator = 3;
	}
}
