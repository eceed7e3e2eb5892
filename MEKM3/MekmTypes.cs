/*
 * Connects module-related enums to the translator base type and maps module types to the profile
 * kinds they support. The static constructor and PreTranslate hand the type and its enums to the
 * translator. The signal-state helpers split a flag value into single bits and join the translated
 * names of the known ones. The profile lookups return null for module types without that profile.
 */
using System;
using MekmTranslator;

namespace MEKM3 {
	public class MekmTypes : TransObject {
		public MekmTypes() {
		}
		static MekmTypes() {
			Console.WriteLine("MekmTypes static Constructor");
			TranslateTransObject(typeof(MekmTypes));
		}
		static public void PreTranslate() {
			TranslateTransObject(typeof(MekmTypes));
			PreTranslateEnum(typeof(ModulTypes));
			PreTranslateEnum(typeof(ModulStateTypes));
			PreTranslateEnum(typeof(ModulSignalStateTypes));
			PreTranslateEnum(typeof(OptionalConnectorTypes));
			PreTranslateEnum(typeof(HybridProfileTypes));
			PreTranslateEnum(typeof(RelaisModeTypes));
			PreTranslateEnum(typeof(AlarmProfileSort));
			PreTranslateEnum(typeof(ModulHwStateFlags));
		}

		/// <summary>
		/// Only the listed single states have names; any other value, including a combination of
		/// flags, gives an empty string, which the caller uses to skip that bit.
		/// </summary>
		static private string GetModulSignalStateName(ModulSignalStateTypes SignalState) {
			switch (SignalState) {
			case ModulSignalStateTypes.NoSignal:
			case ModulSignalStateTypes.Seat:
			case ModulSignalStateTypes.Relais:
			case ModulSignalStateTypes.EffectiveOn:
			case ModulSignalStateTypes.CrashPassive:
			case ModulSignalStateTypes.CrashActive:
			case ModulSignalStateTypes.Event1:
			case ModulSignalStateTypes.Event2:
				return MekmTranslator.TransObject.TranslateEnum(SignalState);
			default:
				return "";
			}
		}
		/// <summary>
		/// NoSignal is matched by equality before the walk. Otherwise the low bits are tested in
		/// ascending order, and each known state's translated name goes on its own line. Unknown
		/// bits are dropped, so a value with no known bits gives "".
		/// </summary>
		static public string GetModulSignalStateNames(ModulSignalStateTypes SignalState) {
			if (SignalState == ModulSignalStateTypes.NoSignal)
				return GetModulSignalStateName(SignalState);
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int i = 1;
			for (int n = 0; n < 32; n++) {
				if (((int)SignalState & i) > 0) {
					string s2 = GetModulSignalStateName((ModulSignalStateTypes)i);
					if (s2 != "") {
						if (sb.Length > 0)
							sb.AppendLine();
						sb.Append(s2);
					}
				}
				i <<= 1;
			}
			return sb.ToString();
		}

		/// <summary>
		/// The int is cast without a check, so an undefined number falls to the default branch and
		/// yields null.
		/// </summary>
		static public HybridProfileTypes? GetHybridProfileTypes(int ModulType) {
			return GetHybridProfileTypes((ModulTypes)ModulType);
		}
		static public HybridProfileTypes? GetHybridProfileTypes(ModulTypes ModulType) {
			switch (ModulType) {
			case ModulTypes.Basic:
			case ModulTypes.Fleet:
			case ModulTypes.BasicSmart3:
			case ModulTypes.CrashPlus2R:
			case ModulTypes.CrashPlus2RC3:
			case ModulTypes.modularPlusBasic:
			case ModulTypes.modularPlusCrash:
			case ModulTypes.fleetCrash:
				return HybridProfileTypes.hybrid;
			case ModulTypes.smartlock:
			case ModulTypes.smartlockV2:
			case ModulTypes.smartlockV3:
				return HybridProfileTypes.smartlock;
			case ModulTypes.modularPro:
				return HybridProfileTypes.modularPro;
			default:
				return null;
			}
        }

		static public HybridProfileTypes? GetCrashProfileTypes(int ModulType) {
			return GetCrashProfileTypes((ModulTypes)ModulType);
		}
		/// <summary>
		/// Independent of the hybrid lookup: CrashPlus2R has both a hybrid and a crashduo profile,
		/// and modularPro has both its own hybrid profile and crashremote.
		/// </summary>
		static public HybridProfileTypes? GetCrashProfileTypes(ModulTypes ModulType) {
			switch (ModulType) {
			case ModulTypes.CrashPlus2R:
				return HybridProfileTypes.crashduo;
			case ModulTypes.CrashPlus2RC3:
			case ModulTypes.modularPlusCrash:
			case ModulTypes.fleetCrash:
			case ModulTypes.modularPro:
				return HybridProfileTypes.crashremote;
			default:
				return null;
			}
        }

	}
}
