/*
 * Holds the bundled firmware images and their version numbers, and decides from a device's short
 * version string whether a hybrid firmware update is allowed. Each getter opens one embedded
 * resource of this assembly, paired with a display name and a packed version number. The two
 * allow-checks first look at the hybrid type version and caller flags, then fall back to parsing
 * the semicolon-separated "KEY:value" device version string against a minimum-version table or the
 * WLAN rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace NordeTro
{
	public static class Firmware
	{

		public static string FirmwareF = "F-24";
		/// <summary>
		/// Returns null if the assembly has no resource with this exact manifest name, so callers
		/// must check the stream before reading.
		/// </summary>
		public static Stream GetFirmwareF()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.F24.hex");
		}
		public static int VersionF = 0x462400;

		public static string FirmwareF50 = "F-56.02";
		public static Stream GetFirmwareF50()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.F56.bin");
		}
		public static int VersionF50 = 0x465602;

		public static string FirmwareF70 = "F-75.02";
		public static Stream GetFirmwareF70()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.Hybrid_F_75_02_250409_1128.bin");
		}
		public static int VersionF70 = 0x467502;

		public static string FirmwareD_new = "D-78";
		public static Stream GetFirmwareD_new()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.D78.hex");
		}
		public static int VersionD_new = 0x447800;

		public static string FirmwareD_old = "D-63";
		public static Stream GetFirmwareD_old()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.D63.hex");
		}
		public static int VersionD_old = 0x446300;

		public static string FirmwareSmartLock1 = "SL1-04";
		public static Stream GetFirmwareSL1()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.SL-04.bin");
		}
		public static int VersionSmartLock1 = 0x310400;

		public static string FirmwareSmartLock2 = "SL2-16";
		public static Stream GetFirmwareSL2()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.SL2-16.bin");
		}
		public static int VersionSmartLock2 = 0x321600;

		public static string FirmwareSmartLock3 = "SL3-13";
		public static Stream GetFirmwareSL3()
		{
			System.Reflection.Assembly assy = typeof(Firmware).Assembly;
			return assy.GetManifestResourceStream("NordeTro.Firmware.SL_3_13_250508_0810.bin");
		}
		public static int VersionSmartLock3 = 0x331300;

		private static readonly Dictionary<string, int> Hybrid_F_Versions = new Dictionary<string,int>{
			{"IP-3G", 0x1A18}, {"IP-V6", 0x1A18}, {"IP-WL", 0x1A08}, {"ACC-WL", 0x1A18}, {"ACC-BT", 0x1A19}
		};
		private static readonly Dictionary<string, int> Hybrid_F_Versions_WlanBt = new Dictionary<string,int>{
			{"IP-V6", 0x1A30}, {"IP-WL", 0x1A30}
		};


		/// <summary>
		/// Only bits 8–15 of the type version are tested, so 0x4612 and 0x14612 both match the
		/// first branch; for the 0x3200 family, 0x3215 passes because its low byte 0x15 is at least
		/// 0x10, while 0x320F fails.
		/// </summary>
		public static bool Hybrid_F_Allowed(int HybridTypeVersion, string DeviceVersionShort)
		{
			if ((HybridTypeVersion & 0xFF00) == 0x4600) return true;
			if ((HybridTypeVersion & 0xFF00) == 0x3100) return true;
			if ((HybridTypeVersion & 0xFF00) == 0x3200) return (HybridTypeVersion & 0xFF) >= 0x10;
			if ((HybridTypeVersion & 0xFF00) == 0x3300) return true;
			// A blank device version string allows the update here, whereas the WLAN/BT check
			// below rejects it.
			if (DeviceVersionShort.Trim() == "") return true;

			return Hybrid_F_Possible(Hybrid_F_Versions, HybridTypeVersion, DeviceVersionShort);
		}
		public static bool Hybrid_F_Allowed_WlanBt(bool DevEnv, int HybridTypeVersion, string DeviceVersionShort, bool ServiceAdmin)
		{
			if (DeviceVersionShort.Trim() == "") return false;
			// Without the development environment or service admin rights the WLAN/BT update is
			// refused outright, whatever the versions.
			if (!DevEnv && !ServiceAdmin) return false;
			if (HybridTypeVersion < 18000) return Hybrid_F_Possible(Hybrid_F_Versions_WlanBt, HybridTypeVersion, DeviceVersionShort);

			if (DevEnv) return Hybrid_F_Possible(Hybrid_F_Versions_WlanBt, HybridTypeVersion, DeviceVersionShort);
			else return Hybrid_F5070_WLANPossible(DeviceVersionShort);
		}

		/// <summary>
		/// Every listed key found in the table must meet its minimum; for example "IP-WL:1A10;XY:5"
		/// passes because 0x1A10 ≥ 0x1A08 and XY is ignored, but a string with no table key at all
		/// returns false.
		/// </summary>
		private static bool Hybrid_F_Possible(Dictionary<string, int> AllowedVersions, int HybridTypeVersion, string DeviceVersionShort)
		{
			bool any = false;
			foreach (string a in DeviceVersionShort.Split(';')) {
				string[] s = a.Split(':');
				string k = s[0].Trim();
				int HGv;
				if (AllowedVersions.TryGetValue(k, out HGv)) {
					int Ctrlv = 0;
					// A missing or non-hex value leaves Ctrlv at 0, which is below every table
					// minimum and so rejects the device.
					if (s.Length == 2) int.TryParse(s[1].Trim(), NumberStyles.HexNumber, null, out Ctrlv);
					if (Ctrlv < HGv) return false;
					any = true;
				}
			}
			return any;
		}
		/// <summary>
		/// Both an IP-V6 hex version of at least 0x1A56 and a dotted V6 version of at least 1.0.6
		/// are required; a later entry with the same key overwrites the earlier result.
		/// </summary>
		private static bool Hybrid_F5070_WLANPossible(string DeviceVersionShort)
		{
			bool WL = false;
			bool V6 = false;
			foreach (string a in DeviceVersionShort.Split(';')) {
				try {
					string[] v = a.Split(':');
					if (v.Length == 2) {
						string k = v[0].Trim();
						switch (k) {
							case "IP-V6": WL = Int32.Parse(v[1].Trim(), NumberStyles.HexNumber) >= 0x1A56; break;
							case "V6":
								string[] s = v[1].Split('.');
								int v1 = Int32.Parse(s[0]);
								int v2 = Int32.Parse(s[1]);
								int v3 = Int32.Parse(s[2]);
								// A major version of 0 ends the check with false at once, even if
								// other entries would pass.
								if (v1 < 1) return false;
								if (v1 > 1) V6 = true;
								else if (v2 > 0) V6 = true;
								else V6 = (v3 >= 6);
								break;
						}
					}
				}
				catch {}
			}
			return WL && V6;
		}

	}
}
