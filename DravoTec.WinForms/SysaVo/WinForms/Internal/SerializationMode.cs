/*
 * Four modes, with Default at zero so an unset value means Default.
 */
namespace SysaVo.WinForms.Internal {
	internal enum SerializationMode {
		Default = 0,
		Compact = 1,
		Verbose = 2,
		Legacy = 3,
	}
}
