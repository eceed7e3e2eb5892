/*
 * Lists module types: Different -1, _None 0, Basic to modularPro 2 to 14, then 100, 254 and 255; 1
 * is unassigned.
 */
namespace MEKM3
{
	public enum ModulTypes
	{
		Different = -1,
		_None,
		Basic = 2,
		CrashPlus,
		Fleet,
		BasicSmart3,
		CrashPlus2R,
		CrashPlus2RC3,
		smartlock,
		smartlockV2,
		smartlockV3,
		modularPlusBasic,
		modularPlusCrash,
		fleetCrash,
		modularPro,

		FleetCompatibility = 100,
        EasyKeyOffline = 254,
        NoEasyKey = 255
	}
}
