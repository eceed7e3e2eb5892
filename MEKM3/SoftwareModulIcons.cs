/*
 * Serves fixed-size Icons loaded from embedded resources whose names start with the prefix held in
 * iconPath and end in .ico, caching each one by its short name in a shared static dictionary. The
 * named properties load their icon on first use through GetIcon, and later calls return the same
 * cached instance. Setting IconHeight disposes every cached icon and reloads all matching
 * resources at the new size in one pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MEKM3
{
    /// <summary>
    /// Achtung! alle Icons im Unterordner SoftwareModulIcons haben die Build-Action "Embedded-Ressource". Name angeben.
    /// </summary>
    public static class SoftwareModulIcons
    {
        /// <summary>
        /// Maps a short name such as ModFTP to its loaded Icon; the values are the very objects
        /// handed to callers, not copies.
        /// </summary>
        static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        /// <summary>
        /// Resource name prefix; GetIcon appends a short name and .ico to it to find the stream.
        /// </summary>
        static string iconPath = "MEKM3.SoftwareModulIcons.";
        /// <summary>
        /// Width and height in pixels used when an icon is created; icons already cached keep their
        /// size until IconHeight is set.
        /// </summary>
        static int iconHeight = 24;

        /// <summary>
        /// Returns the cached icon for name, or loads it from prefix + name + .ico at the current
        /// size and caches it; the lookup is case-sensitive against the name as passed.
        /// </summary>
        static Icon GetIcon(string name)
        {
            if (iconCash.ContainsKey(name))
            {
                return iconCash[name];
            }
            Icon I = (Icon)new Icon(typeof(SoftwareModulIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
            iconCash.Add(name, I);
            return I;
        }

        static void PreloadIcons()
        {
            iconCash.Clear();
            // Prefix length plus the four characters of .ico, so only names with a non-empty part
            // between the two pass the length test.
            int MinLength = iconPath.Length + 4;
            foreach (string s in typeof(SoftwareModulIcons).Assembly.GetManifestResourceNames())
            {
                // The extension test ignores case, so resources ending in .ico and .ICO are both
                // loaded.
                if ((s.Length > MinLength) && s.StartsWith(iconPath) && s.EndsWith(".ICO", StringComparison.OrdinalIgnoreCase))
                {
                    Icon I = (Icon)new Icon(typeof(SoftwareModulIcons).Assembly.GetManifestResourceStream(s), iconHeight, iconHeight);
                    // Keeps only the middle part: for MEKM3.SoftwareModulIcons.ModFTP.ico the
                    // prefix is 25 characters, MinLength 29 and the name 35, so Substring(25, 6)
                    // gives ModFTP.
                    iconCash.Add(s.Substring(iconPath.Length, s.Length - MinLength), I);
                }
            }
        }
        /// <summary>
        /// Höhe und Breite der Icons in Pixel <para/>
        /// Wird die Eigenschaft geändert, wird der IconCash neu aufgebaut
        /// </summary>
        public static int IconHeight 
        {
            get { return iconHeight; }
            set 
            {
                // Icons handed out before this change are disposed below, so callers must fetch
                // them again through the properties afterwards.
                iconHeight = value;
                foreach (Icon I in iconCash.Values)
                {
                    I.Dispose();
                }
                iconCash.Clear();

                // Reloads every matching resource at the new size, not only the ones used so far.
                PreloadIcons();
            }
        }

        /// <summary>
        /// Each property looks up a fixed short name, which must equal the part between the prefix
        /// and .ico of an embedded resource name.
        /// </summary>
        public static Icon ModMaintenance { get { return GetIcon("ModMaintenance"); } }
        public static Icon ModIndoorLocator { get { return GetIcon("ModIndoorLocator"); } }
        public static Icon ModOutdoorLocator { get { return GetIcon("ModOutdoorLocator"); } }
        public static Icon ModAktivCall { get { return GetIcon("ModAktivCall"); } }
        public static Icon ModTesma { get { return GetIcon("ModTesma"); } }
        public static Icon ModCommunicator { get { return GetIcon("ModCommunicator"); } }
        public static Icon ModDemo { get { return GetIcon("ModDemo"); } }
        public static Icon ModReseller { get { return GetIcon("ModReseller"); } }
        public static Icon Mod100Modules { get { return GetIcon("Mod100Modules"); } }
        public static Icon Mod500Modules { get { return GetIcon("Mod500Modules"); } }
        public static Icon Mod1000Modules { get { return GetIcon("Mod1000Modules"); } }
        public static Icon ModFTP { get { return GetIcon("ModFTP"); } }
        public static Icon ModStatisticFinance { get { return GetIcon("ModStatisticFinance"); } }
        public static Icon ModCO2 { get { return GetIcon("ModCO2"); } }
        public static Icon ModWartungsvertrag { get { return GetIcon("ModWartungsvertrag"); } }
        public static Icon ModSwRights { get { return GetIcon("ModSwRights"); } }
        public static Icon ModConnBluetooth { get { return GetIcon("ModConnBluetooth"); } }
        public static Icon ModConnWlan { get { return GetIcon("ModConnWlan"); } }
        public static Icon Mod3G { get { return GetIcon("Mod3G"); } }
        public static Icon ModFinance { get { return GetIcon("ModFinance"); } }
        public static Icon ModModulGroups { get { return GetIcon("ModModulGroups"); } }
        public static Icon ModPolling { get { return GetIcon("ModPolling"); } }
        public static Icon ModService { get { return GetIcon("ModService"); } }
        public static Icon ModSheduler { get { return GetIcon("ModSheduler"); } }
        public static Icon ModStatistic { get { return GetIcon("ModStatistic"); } }
        public static Icon ModOnlineStatistic { get { return GetIcon("ModOnlineStatistic"); } }
        public static Icon ModTraceLog { get { return GetIcon("ModTraceLog"); } }
        public static Icon ModUserCounter { get { return GetIcon("ModUserCounter"); } }
        public static Icon ModUserGroups { get { return GetIcon("ModUserGroups"); } }
        public static Icon ModBattery { get { return GetIcon("ModBattery"); } }
        public static Icon Mod_devenv { get { return GetIcon("Mod_devenv"); } }
    }
}
