/*
 * Supplies the bundled firmware images as embedded-resource streams, together with their labels
 * and packed version numbers, and decides from a device's reported component versions whether a
 * hybrid F update is allowed. The reported versions come as one string of entries separated by
 * ';', and each entry is a name and a hexadecimal version separated by ':'. The two public checks
 * first settle cases by the hybrid type version, the environment and the role. Otherwise they
 * compare the entries against a table of minimum versions or against fixed IP-V6 and V6 driver
 * rules.
 */
namespace NordeTro
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public static class Firmware
    {
        //   init of hybrid list
        private static readonly Dictionary<string, int> Hybrid_F_Versions = new Dictionary<string, int>()
        {
            { "IP-3G", 0x1A18 },
            { "IP-V6", 0x1A18 }, // 0x1A17 booting problem
            { "IP-WL", 0x1A08 },
            { "ACC-WL", 0x1A18 },
            { "ACC-BT", 0x1A19 },
        };

        /// <summary>
        /// Minimum versions per component name for the WLAN/Bluetooth check. Names not listed are
        /// ignored when matching.
        /// </summary>
        private static readonly Dictionary<string, int> Hybrid_F_Versions_WlanBt = new Dictionary<string, int>()
        {
            { "IP-V6", 0x1A30 },
            { "IP-WL", 0x1A30 },
        };

        public static string FirmwareF = "F-24";
        public static int VersionF = 0x46_24_00;
        public static string FirmwareF50 = "F-56.02";
        public static int VersionF50 = 0x46_56_02;
        public static string FirmwareF70 = "F-75.02";
        public static int VersionF70 = 0x46_75_02;

        public static string FirmwareD_new = "D-78";
        public static int VersionD_new = 0x44_78_00;
        public static string FirmwareD_old = "D-63";
        public static int VersionD_old = 0x44_63_00;

        public static string FirmwareSmartLock1 = "SL1-04";
        public static int VersionSmartLock1 = 0x31_04_00;
        public static string FirmwareSmartLock2 = "SL2-16";
        public static int VersionSmartLock2 = 0x32_16_00;
        public static string FirmwareSmartLock3 = "SL3-13";
        public static int VersionSmartLock3 = 0x33_13_00;

        /// <summary>
        /// Each getter returns a new stream over an embedded resource, or null if the assembly has
        /// no resource of that name. The caller disposes the stream.
        /// </summary>
        public static Stream GetFirmwareF()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.F24.hex");
        }
        public static Stream GetFirmwareF50()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.F56.bin");
        }
        public static Stream GetFirmwareF70()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.Hybrid_F_75_02_250409_1128.bin");
        }
        public static Stream GetFirmwareD_new()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.D78.hex");
        }
        public static Stream GetFirmwareD_old()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.D63.hex");
        }
        public static Stream GetFirmwareSL1()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.SL-04.bin");
        }

        public static Stream GetFirmwareSL2()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.SL2-16.bin");
        }
        public static Stream GetFirmwareSL3()
        {
            return typeof(Firmware).Assembly.GetManifestResourceStream("NordeTro.Firmware.SL_3_13_250508_0810.bin");
        }

        public static bool Hybrid_F_Allowed(int HybridTypeVersion, string DeviceVersionShort)
        {
            // The 0xFF00 mask keeps only bits 8 to 15, so for example 0x4612 gives 0x4600 and is
            // allowed. These type checks run before the device string is looked at.
            if ((HybridTypeVersion & 0xFF00) == 0x46_00) return true; // F70
            if ((HybridTypeVersion & 0xFF00) == 0x31_00) return true; // old F5
            // For example, 0x3215 masks to 0x3200 and its low byte 0x15 is at least 0x10, so it
            // passes. 0x320F fails without the device string being consulted.
            if ((HybridTypeVersion & 0xFF00) == 0x32_00) // new F5
            {
                // 16 = 2A17 we have a check in Update-Code to determine old versions with low version only ip-v2 and ip-v3 from old release 2.2 (2A12)
                return (HybridTypeVersion & 0xFF) >= 0x10; 
            }
            if ((HybridTypeVersion & 0xFF00) == 0x33_00) return true; // F4

            // Any other type with a blank device string is allowed. Otherwise the entries must
            // meet the minimum table.
            if (DeviceVersionShort.Trim() == "") return true;
            return Hybrid_F_Possible(Hybrid_F_Versions, HybridTypeVersion, DeviceVersionShort);
        }
        public static bool Hybrid_F_Allowed_WlanBt(bool DevEnv, int HybridTypeVersion, string DeviceVersionShort, bool ServiceAdmin)
        {
            // Unlike Hybrid_F_Allowed, a blank device string denies here, and only the development
            // environment or a service admin may go on.
            if (DeviceVersionShort.Trim() == "") return false;
            if (!DevEnv && !ServiceAdmin) return false;

            // 18000 is decimal (0x4650). Below it, and for any type in the development
            // environment, the minimum table decides. Otherwise the fixed driver rules decide.
            if (HybridTypeVersion < 18000) return Hybrid_F_Possible(Hybrid_F_Versions_WlanBt, HybridTypeVersion, DeviceVersionShort);

            if (DevEnv) return Hybrid_F_Possible(Hybrid_F_Versions_WlanBt, HybridTypeVersion, DeviceVersionShort);

            return Hybrid_F5070_WLANPossible(DeviceVersionShort);
        }

        private static bool Hybrid_F_Possible(Dictionary<string, int> AllowedVersions, int HybridTypeVersion, string DeviceVersionShort)
        {
            // Found turns true only when some entry names a listed component, so a string with no
            // known names is rejected.
            bool Found = false;
            string[] Vectors = DeviceVersionShort.Split(';');
            foreach (string item in Vectors)
            {
                string[] v = item.Split(':');
                string Name = v[0].Trim();
                if (AllowedVersions.TryGetValue(Name, out int MinHexVersion))
                {
                    int ThisHexVersion = 0;
                    // A missing or unparsable version stays 0, which is below every minimum. For
                    // example, "IP-WL:1A10;XY:5" gives IP-WL 0x1A10 >= 0x1A08, and XY is ignored,
                    // so the result is true.
                    if (v.Length == 2) int.TryParse(v[1].Trim(), NumberStyles.HexNumber, null, out ThisHexVersion);
                    if (ThisHexVersion < MinHexVersion) return false;
                    Found = true;
                }
            }
            return Found;
        }

        private static bool Hybrid_F5070_WLANPossible(string DeviceVersionShort)
        {
            // Both flags must end up true. A later IP-V6 entry overwrites the result of an earlier
            // one.
            bool isV6Available = false;
            bool isV5Available = false;
            string[] Vectors = DeviceVersionShort.Split(';');
            foreach (string item in Vectors)
            {
                // A parse or index error in one entry is swallowed, and the flags keep their
                // earlier values.
                try
                {
                    string[] v = item.Split(':');
                    if (v.Length == 2)
                    {
                        string Name = v[0].Trim();
                        switch (Name)
                        {
                            case "IP-V6":
                                isV6Available = int.Parse(v[1].Trim(), NumberStyles.HexNumber) >= 0x1A56; // alle IP-V6 ab F 70_06 ab Jan 2025
                                break;
                            case "V6":  // Achtung nicht durch ';' getrennt (wird in der uniservice.DLL angehängt)
                                // The value has three dotted parts, Version.Release.Update, and
                                // fewer parts throw. For example, 1.0.7 passes because 7 >= 6,
                                // 1.0.5 fails, and 1.1.0 or 2.0.0 pass without Update being
                                // checked.
                                string[] v2 = v[1].Split('.');
                                int Version = int.Parse(v2[0]); // sollte 1 sein
                                int Release = int.Parse(v2[1]);
                                int Update = int.Parse(v2[2]);
                                // A Version below 1 rejects the whole device at once, whatever the
                                // other entries say.
                                if (Version < 1) return false; // Treiber ist alt
                                if (Version > 1)
                                {
                                    isV5Available = true;
                                    // Inside the switch, continue moves on to the next entry of
                                    // the foreach.
                                    continue;
                                }
                                if (Release > 0)
                                {
                                    isV5Available = true;
                                    continue;
                                }
                                isV5Available = (Update >= 6); // alle ab Jan 2025
                                break;
                        }
                    }
                }
                catch { }
            }
            return isV6Available && isV5Available;
        }
    }
}
