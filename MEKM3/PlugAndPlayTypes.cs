/*
 * Lists plug-and-play kinds: Direct 1, Infrared 128, and TableReader 0x10000001, the same value as
 * StdHardwareType.TableReader.
 */
namespace MEKM3
{
	public enum PlugAndPlayTypes
	{
		Direct = 0x1,
        Infrared = 0x80,    // 128
        TableReader = 0x10000001,
	}
}
