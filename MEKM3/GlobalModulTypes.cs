/*
 * Maps each module type to a shared, precomputed set of capability flags and answers whether every
 * type in a selection supports a given capability. GetPossibleProperties, by enum or by raw int,
 * returns one of the static PossibleModulProperties instances built when the class is initialized.
 * Any unlisted value gets the all-off None instance. The All… and Any… helpers call it for each
 * element and stop at the first type lacking the flag. Each PossibleModulProperties constructor
 * first sets common defaults and then overrides them in a switch on the type, so the defaults
 * decide any flag a case leaves untouched.
 */
using System.Collections.Generic;

namespace MEKM3
{
	public static class GlobalModulTypes
	{
		/// <summary>
		/// Returns false at the first type whose properties lack HasUsers. An empty sequence yields
		/// true, as it does for the other All… checks below.
		/// </summary>
		public static bool AllHasUsers (IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasUsers == false)
					return false;
			return true;
		}
		public static bool AllHasFiProfile(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasFiProfile == false)
					return false;
			return true;
		}
		public static bool AllHasKpiProfile(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasKpiProfile == false)
					return false;
			return true;
		}
		public static bool AllHasShiftModel(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasShiftModel == false)
					return false;
			return true;
		}
		public static bool AllHasDriveType(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasDriveType == false)
					return false;
			return true;
		}
		public static bool AllHasModulClass(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasModulClass == false)
					return false;
			return true;
		}
		public static bool AllHasDepartureControll(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasDepartureControl == false)
					return false;
			return true;
		}

		/// <summary>
		/// A type passes if it has departure control or the departure control app; only a type with
		/// neither makes the result false. Empty input gives true.
		/// </summary>
		public static bool AllHasDepartureControllOrApp(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasDepartureControl == false && GetPossibleProperties(modulType).HasDepartureControlApp == false)
					return false;
			return true;
		}

		/// <summary>
		/// Makes two passes over the same sequence. The first returns false if any type has neither
		/// departure control nor its app; the second returns true once a type with the app is
		/// found. So [smartlockV2, modularPro] gives true, [modularPro] alone gives false because
		/// no element has the app, and an empty sequence gives false.
		/// </summary>
		public static bool AnyHasDepartureControllAppAndAllDepartureControll(IEnumerable<ModulTypes> modulTypes)
		{
			foreach (ModulTypes modulType in modulTypes)
				if (GetPossibleProperties(modulType).HasDepartureControl == false && GetPossibleProperties(modulType).HasDepartureControlApp == false)
					return false;
			foreach (ModulTypes modulType in modulTypes)
				if(GetPossibleProperties(modulType).HasDepartureControlApp == true)
					return true;
			return false;
		}

		/// <summary>
		/// Holds one shared instance per type, built once at class initialization.
		/// GetPossibleProperties hands these same objects to every caller, so a write to one of
		/// their public fields is visible everywhere.
		/// </summary>
		public static PossibleModulProperties PossiblePropertiesNone = new PossibleModulProperties(ModulTypes._None);
		public static PossibleModulProperties PossiblePropertiesSmartLock = new PossibleModulProperties(ModulTypes.smartlock);
		public static PossibleModulProperties PossiblePropertiesSmartLockV2 = new PossibleModulProperties(ModulTypes.smartlockV2);
		public static PossibleModulProperties PossiblePropertiesSmartLockV3 = new PossibleModulProperties(ModulTypes.smartlockV3);
		public static PossibleModulProperties PossiblePropertiesBasicSmart3 = new PossibleModulProperties(ModulTypes.BasicSmart3);
		public static PossibleModulProperties PossiblePropertiesBasic =    new PossibleModulProperties(ModulTypes.Basic);
		public static PossibleModulProperties PossiblePropertiesCrash2R =   new PossibleModulProperties(ModulTypes.CrashPlus2R);
		public static PossibleModulProperties PossiblePropertiesCrash2RC3 = new PossibleModulProperties(ModulTypes.CrashPlus2RC3);
		public static PossibleModulProperties PossiblePropertiesModularPlusBasic =   new PossibleModulProperties(ModulTypes.modularPlusBasic);
		public static PossibleModulProperties PossiblePropertiesModularPlusCrash = new PossibleModulProperties(ModulTypes.modularPlusCrash);
		public static PossibleModulProperties PossiblePropertiesModularPro = new PossibleModulProperties(ModulTypes.modularPro);
		public static PossibleModulProperties PossiblePropertiesModularX = new PossibleModulProperties(ModulTypes.modularPro);
		public static PossibleModulProperties PossiblePropertiesFleetCrash = new PossibleModulProperties(ModulTypes.fleetCrash);
		public static PossibleModulProperties PossiblePropertiesFleet = new PossibleModulProperties(ModulTypes.Fleet);
		public static PossibleModulProperties PossiblePropertiesNoEasyKey = new PossibleModulProperties(ModulTypes.NoEasyKey);
		public static PossibleModulProperties PossiblePropertiesEasyKeyOffline = new PossibleModulProperties(ModulTypes.EasyKeyOffline);

		/// <summary>
		/// Unlisted values, including Different and _None, fall to the default branch and get
		/// PossiblePropertiesNone, whose IsValid is false and whose connections are _None.
		/// </summary>
		public static PossibleModulProperties GetPossibleProperties(ModulTypes modulType)
		{
			switch (modulType)
			{
				case ModulTypes.BasicSmart3: return PossiblePropertiesBasicSmart3;
				case ModulTypes.smartlock: return PossiblePropertiesSmartLock;
				case ModulTypes.smartlockV2: return PossiblePropertiesSmartLockV2;
				case ModulTypes.smartlockV3: return PossiblePropertiesSmartLockV3;
				case ModulTypes.Basic: return PossiblePropertiesBasic;
				case ModulTypes.CrashPlus2R: return PossiblePropertiesCrash2R;
				case ModulTypes.CrashPlus2RC3: return PossiblePropertiesCrash2RC3;
				case ModulTypes.modularPlusBasic: return PossiblePropertiesModularPlusBasic;
				case ModulTypes.modularPlusCrash: return PossiblePropertiesModularPlusCrash;
				case ModulTypes.modularPro: return PossiblePropertiesModularPro;
				case ModulTypes.fleetCrash: return PossiblePropertiesFleetCrash;
				case ModulTypes.Fleet: return PossiblePropertiesFleet;
				case ModulTypes.EasyKeyOffline: return PossiblePropertiesEasyKeyOffline;
				case ModulTypes.NoEasyKey: return PossiblePropertiesNoEasyKey;
				default: return  PossiblePropertiesNone;
			}
		}

		/// <summary>
		/// The cast does no range check, so an int with no matching enum member also ends up at
		/// PossiblePropertiesNone.
		/// </summary>
		public static PossibleModulProperties GetPossibleProperties(int modulType)
		{
			return GetPossibleProperties((ModulTypes)modulType);
		}

	}

	/// <summary>
	/// Holds the capability flags for one module type; the constructor fills every field, and the
	/// public fields carry no further logic.
	/// </summary>
	public class PossibleModulProperties
	{
		public bool IsValid;
		public bool IsModPlus;
		public bool HasProfile;
		public bool HasKpiProfile;
		public bool HasFiProfile;
		public bool HasShiftModel;
		public bool HasDriveType;
		public bool HasModulClass;
		public bool HasDepartureControl;
		public bool HasDepartureControlApp;
		public bool HasElektrolyt;
		public bool HasUsers;
		public bool HasCrash;
		public bool HasAddress;
		public bool HasSleepMode;
		/// <summary>
		/// Stays 0 unless the type sets it; CrashPlus2R, CrashPlus2RC3, modularPlusCrash,
		/// modularPro, Fleet and fleetCrash set 253.
		/// </summary>
		public int  MaxMaster;
		/// <summary>
		/// Bit flags, combined with | and cleared with &amp; ~; the value is _None when the type
		/// offers no connection.
		/// </summary>
		public ConnectionDrivers PossibleConnections;
		public bool OptionalConnector;
		public bool HasSpecialEvents_1_2;
		public bool HasBtr;
		public bool HasEffectiveBtr;
		public bool HasClock;
		public bool Has2Relais;
		public bool HasCSIII;
		public bool HasAutoInitSnr;
		public bool MayHaveAutoInitSnr;
		/// <summary>
		/// Tri-state that defaults to maybe. _None, Different, NoEasyKey and EasyKeyOffline set no,
		/// while smartlock, smartlockV2, smartlockV3 and modularPro set yes.
		/// </summary>
		public HasCellByteTypes HasCellByte;

		public PossibleModulProperties(ModulTypes modulType)
		{
			// Sets the defaults for every type. Each case below overrides only what differs, so a
			// type missing from the switch keeps these values, with IsValid still false.
			IsValid = false;
			IsModPlus = false;
			HasProfile = true;
			HasKpiProfile = true;
			HasFiProfile = true;
			HasShiftModel = true;
			HasDriveType = true;
			HasModulClass = true;
			HasDepartureControl = false;
			HasDepartureControlApp = false;
			HasElektrolyt = true;
			HasUsers = true;
			HasCrash = false;
			HasAddress = false;
			HasSleepMode = false;
			MaxMaster = 0;
			OptionalConnector = false;
			HasSpecialEvents_1_2 = false;
			HasBtr = false;
			HasEffectiveBtr = false;
			HasClock = false;
			Has2Relais = false;
			HasCSIII = false;
			HasAutoInitSnr = false;
			MayHaveAutoInitSnr = false;
			HasCellByte = HasCellByteTypes.maybe;

			// Builds the baseline connection set: Direct, SerialPoll, ForwardToFile, ForwardToMail
			// and ForwardToActiveSync. Cases either add bits to it or replace it with _None.
			PossibleConnections = ConnectionDrivers.Direct;
			PossibleConnections |= ConnectionDrivers.SerialPoll;
			PossibleConnections |= ConnectionDrivers.ForwardToFile;
			PossibleConnections |= ConnectionDrivers.ForwardToMail;
			PossibleConnections |= ConnectionDrivers.ForwardToActiveSync;

			switch (modulType)
			{
				// Different shares the _None settings: every profile-related flag is off and no
				// connection is possible, and IsValid stays false.
				case ModulTypes.Different: 
				case ModulTypes._None: 
					HasProfile = false;
					HasKpiProfile = false;
					HasFiProfile = false;
					HasShiftModel = false;
					HasDriveType = false;
					HasModulClass = false;
					HasElektrolyt = false;
					HasUsers = false;
					HasEffectiveBtr = false;
					HasCellByte = HasCellByteTypes.no;
					PossibleConnections = ConnectionDrivers._None;
					HasDepartureControlApp = false;
					break;

				// Marks the type valid but turns profiles, users and connections off; HasBtr and
				// HasEffectiveBtr are the only capability flags left on.
				case ModulTypes.NoEasyKey:
					IsValid = true;
					HasProfile = false;
					HasKpiProfile = false;
					HasFiProfile = false;
					HasShiftModel = false;
					HasDriveType = false;
					HasModulClass = false;
					HasElektrolyt = false;
					HasUsers = false;
					HasBtr = true;
					HasEffectiveBtr = true; 
					HasCellByte = HasCellByteTypes.no;
					PossibleConnections = ConnectionDrivers._None;
					HasDepartureControlApp = false;
					break;

				// Unlike NoEasyKey, this type keeps HasKpiProfile at its default true and keeps FI
				// profile and shift model on; connections are still _None.
				case ModulTypes.EasyKeyOffline:
					IsValid = true;
					HasProfile = false;
					HasFiProfile = true;
					HasShiftModel = true;
					HasDriveType = false;
					HasModulClass = false;
					HasElektrolyt = false;
					HasUsers = false;
					HasBtr = true;
					HasEffectiveBtr = true; 
					HasCellByte = HasCellByteTypes.no;
					PossibleConnections = ConnectionDrivers._None;
					HasDepartureControlApp = false;
					break;

				case ModulTypes.smartlock: //Heimschliessanlage
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasElektrolyt = false;
					OptionalConnector = false;
					// Removes SerialPoll from the baseline and adds Infrared, giving Direct |
					// ForwardToFile | ForwardToMail | ForwardToActiveSync | Infrared.
					PossibleConnections &= ~ConnectionDrivers.SerialPoll;
					PossibleConnections |= ConnectionDrivers.Infrared;
					HasEffectiveBtr = true;
					HasCellByte = HasCellByteTypes.yes;
					HasDepartureControlApp = false;
					break;

				// Sets the same flags as smartlockV3 below. Compared with smartlock, it keeps
				// SerialPoll and HasElektrolyt, adds Bluetooth, and turns on HasAutoInitSnr,
				// HasSleepMode and the departure control app.
				case ModulTypes.smartlockV2: //Heimschliessanlage V2 - Funk
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					OptionalConnector = false;
					PossibleConnections |= ConnectionDrivers.Infrared;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					HasEffectiveBtr = true;
					HasAutoInitSnr = true;
					HasCellByte = HasCellByteTypes.yes;
					HasSleepMode = true;
					HasDepartureControlApp = true;
					break;

				case ModulTypes.smartlockV3: //Heimschliessanlage V3 - Bluetooth 4.0
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					OptionalConnector = false;
					PossibleConnections |= ConnectionDrivers.Infrared;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					HasEffectiveBtr = true;
					HasAutoInitSnr = true;
					HasCellByte = HasCellByteTypes.yes;
					HasSleepMode = true;
					HasDepartureControlApp = true;
					break;

				// Leaves the baseline connections unchanged and sets only MayHaveAutoInitSnr, not
				// HasAutoInitSnr.
				case ModulTypes.BasicSmart3: //Klein/Kompaktstandardanlage
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasElektrolyt = false;
					OptionalConnector = false;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					HasDepartureControlApp = false;
					MayHaveAutoInitSnr = true;
					break;

				// Adds Bluetooth, WLAN, G3 and EvroLin to the baseline. The crash and ModularPlus
				// cases below repeat this connection set, except modularPro.
				case ModulTypes.Basic: //EasyModule Basic
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					PossibleConnections |= ConnectionDrivers.WLAN;
					PossibleConnections |= ConnectionDrivers.G3;
					PossibleConnections |= ConnectionDrivers.EvroLin;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					HasDepartureControlApp = true;
					MayHaveAutoInitSnr = true;
					break;

				// Matches Basic, except that IsModPlus is set and departure control replaces the
				// departure control app.
				case ModulTypes.modularPlusBasic: //ModularPlus Basic
					IsValid = true;
					IsModPlus = true;
					HasBtr = true;
					HasClock = true;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					PossibleConnections |= ConnectionDrivers.WLAN;
					PossibleConnections |= ConnectionDrivers.G3;
					PossibleConnections |= ConnectionDrivers.EvroLin;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					HasDepartureControl = true;
					HasDepartureControlApp = false;
					MayHaveAutoInitSnr = true;
					break;

				// Adds HasCrash, Has2Relais and MaxMaster 253 to the Basic settings and clears
				// HasElektrolyt. CrashPlus2RC3 instead keeps HasElektrolyt and adds HasCSIII.
				case ModulTypes.CrashPlus2R: //EasyModule Crash plus 2R
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					HasElektrolyt = false;
					MaxMaster = 253;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					PossibleConnections |= ConnectionDrivers.WLAN;
					PossibleConnections |= ConnectionDrivers.G3;
					PossibleConnections |= ConnectionDrivers.EvroLin;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					Has2Relais = true;
					HasDepartureControlApp = true;
					MayHaveAutoInitSnr = true;
					break;

				case ModulTypes.CrashPlus2RC3:
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					MaxMaster = 253;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					PossibleConnections |= ConnectionDrivers.WLAN;
					PossibleConnections |= ConnectionDrivers.G3;
					PossibleConnections |= ConnectionDrivers.EvroLin;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					Has2Relais = true;
					HasCSIII = true;
					HasDepartureControlApp = true;
					MayHaveAutoInitSnr = true;
					break;

				// Matches CrashPlus2RC3, except that IsModPlus is set and departure control is
				// used instead of the app.
				case ModulTypes.modularPlusCrash: //ModularPlus Crash
					IsValid = true;
					IsModPlus = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					MaxMaster = 253;
					PossibleConnections |= ConnectionDrivers.Bluetooth;
					PossibleConnections |= ConnectionDrivers.WLAN;
					PossibleConnections |= ConnectionDrivers.G3;
					PossibleConnections |= ConnectionDrivers.EvroLin;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					Has2Relais = true;
					HasCSIII = true;
					HasDepartureControl = true;
					HasDepartureControlApp = false;
					MayHaveAutoInitSnr = true;
					break;

				// The only case that adds the ModularPro connection bit, and it adds none of
				// Bluetooth, WLAN, G3 or EvroLin. It also sets HasAutoInitSnr outright and
				// HasCellByte to yes.
				case ModulTypes.modularPro: //ModularPlus Pro
					IsValid = true;
					IsModPlus = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					MaxMaster = 253;
					PossibleConnections |= ConnectionDrivers.ModularPro;
					OptionalConnector = true;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					HasAutoInitSnr = true;
					HasCellByte = HasCellByteTypes.yes;
					HasSleepMode = true;
					Has2Relais = true;
					HasCSIII = true;
					HasDepartureControl = true;
					HasDepartureControlApp = false;
					break;

				// Fleet and fleetCrash set identical flags: baseline connections, HasAddress,
				// HasCrash and MaxMaster 253, with OptionalConnector and the departure control app
				// left false.
				case ModulTypes.Fleet: //Crash Proof - Fleet
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					HasAddress = true;
					MaxMaster = 253;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					break;

				case ModulTypes.fleetCrash: //Vitality Fleet
					IsValid = true;
					HasBtr = true;
					HasClock = true;
					HasCrash = true;
					HasAddress = true;
					MaxMaster = 253;
					HasSpecialEvents_1_2 = true;
					HasEffectiveBtr = true;
					break;

			}
		}
	}
}
