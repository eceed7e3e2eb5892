/*
 * Serves icons embedded as manifest resources in this assembly, loaded by short name at one shared
 * pixel size and cached so each name is read from the assembly only once per size. Every named
 * property goes through GetIcon, which builds the full resource name, loads the icon square at
 * IconHeight and stores it in a static dictionary shared by all callers. Setting IconHeight
 * disposes every cached icon and empties the cache, so the next request for any name reloads it at
 * the new size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace MEKM3.DbIcons
{
    public static class MekmStdIcons
    {
        /// <summary>
        /// Keyed by the short name passed to GetIcon, without prefix or extension. Callers receive
        /// the cached instance itself, so an icon disposed by a caller stays in the cache in that
        /// state and is returned to later requests.
        /// </summary>
        static Dictionary<String, Icon> iconCash = new Dictionary<String, Icon>();
        /// <summary>
        /// Prefix of every resource name; for example, the name "AlarmGPS" becomes
        /// "MEKM3.DbIcons.StdIcons.AlarmGPS.ico".
        /// </summary>
        static String iconPath = "MEKM3.DbIcons.StdIcons.";
        /// <summary>
        /// Used as both width and height, so every icon is requested as a square, 24 by 24 by
        /// default.
        /// </summary>
        static Int32 iconHeight = 24;

        /// <summary>
        /// Gets or sets the height of the icons in pixel.
        /// </summary>
        /// <value>
        /// The height in pixel.
        /// </value>
        public static Int32 IconHeight
        {
            get
            {
                return iconHeight;
            }
            set
            {
                // The cache is cleared even when the new value equals the old one. Icons already
                // handed out are disposed here too, so callers holding them must fetch them again
                // through the properties.
                iconHeight = value;
                foreach (Icon icon in iconCash.Values)
                {
                    icon.Dispose();
                }
                iconCash.Clear();
            }
        }

        public static Icon CrashReset { get { return GetIcon("CrashReset"); } }
        public static Icon AlarmCrashActive { get { return GetIcon("AlarmCrashActive"); } }
        public static Icon AlarmCrashCount1 { get { return GetIcon("AlarmCrashCount1"); } }
        public static Icon AlarmCrashCount2 { get { return GetIcon("AlarmCrashCount2"); } }
        /// <summary>
        /// The resource name has no trailing digit, so this property and its name differ.
        /// </summary>
        public static Icon AlarmCrashCount3 { get { return GetIcon("AlarmCrashCount"); } }
        public static Icon AlarmRelCrashCount1 { get { return GetIcon("AlarmRelCrashCount1"); } }
        public static Icon AlarmRelCrashCount2 { get { return GetIcon("AlarmRelCrashCount2"); } }
        /// <summary>
        /// The resource name has no trailing digit here as well.
        /// </summary>
        public static Icon AlarmRelCrashCount3 { get { return GetIcon("AlarmRelCrashCount"); } }
        public static Icon AlarmHybridBat { get { return GetIcon("AlarmHybridBat"); } }
        public static Icon AlarmEvent1 { get { return GetIcon("AlarmEvent1"); } }
        public static Icon AlarmEvent2 { get { return GetIcon("AlarmEvent2"); } }
        public static Icon AlarmRelBtr { get { return GetIcon("AlarmRelBtr"); } }
        public static Icon AlarmRelEff { get { return GetIcon("AlarmRelEff"); } }
        public static Icon AlarmBtr { get { return GetIcon("AlarmBtr"); } }
        public static Icon AlarmEff { get { return GetIcon("AlarmEff"); } }
        public static Icon AlarmClock { get { return GetIcon("AlarmClock"); } }
        public static Icon AlarmGarage { get { return GetIcon("AlarmGarage"); } }
        public static Icon AlarmGPS { get { return GetIcon("AlarmGPS"); } }
        public static Icon AlarmNoState { get { return GetIcon("AlarmNoState"); } }
        public static Icon AlarmLongPower { get { return GetIcon("AlarmLongPower"); } }
        public static Icon AlarmLongLogin { get { return GetIcon("AlarmLongLogin"); } }
        public static Icon AlarmLoadSensorBatteryCapacity { get { return GetIcon("AlarmLoadSensorBatteryCapacity"); } }
        public static Icon AlarmClass { get { return GetIcon("AlarmClass"); } }
        public static Icon AlarmBatLoad { get { return GetIcon("AlarmBatLoad"); } }
        public static Icon AlarmBatChange { get { return GetIcon("AlarmBatChange"); } }
        public static Icon AlarmWorkload { get { return GetIcon("AlarmWorkload"); } }
        /// <summary>
        /// The resource names for this group spell KPI in capitals, unlike the property names, and
        /// the lookup uses the resource spelling.
        /// </summary>
        public static Icon AlarmKpiPower { get { return GetIcon("AlarmKPIPower"); } }
        public static Icon AlarmKpiLogin { get { return GetIcon("AlarmKPILogin"); } }
        public static Icon AlarmKpiUsed { get { return GetIcon("AlarmKPIUsed"); } }
        public static Icon AlarmKpiBls { get { return GetIcon("AlarmKPIBls"); } }
        public static Icon AlarmKpi { get { return GetIcon("AlarmKPI"); } }
        public static Icon AlarmWorkloadPower { get { return GetIcon("AlarmWorkloadPower"); } }
        public static Icon AlarmWorkloadLogin { get { return GetIcon("AlarmWorkloadLogin"); } }
        public static Icon AlarmWorkloadEff { get { return GetIcon("AlarmWorkloadEff"); } }
        public static Icon AlarmFinance { get { return GetIcon("AlarmFinance"); } }

        public static Icon AlarmLevelWarning { get { return GetIcon("AlarmLevelWarning"); } }
        public static Icon AlarmLevelAlarm { get { return GetIcon("AlarmLevelAlarm"); } }
        public static Icon AlarmLevelOverdue { get { return GetIcon("AlarmLevelOverdue"); } }
        public static Icon AlarmLevelOK { get { return GetIcon("AlarmLevelOK"); } }
        public static Icon AlarmLevelGray { get { return GetIcon("AlarmLevelGray"); } }

        public static Icon StdProfileCrash2RC3 { get { return GetIcon("StdProfileCrash2RC3"); } }
        public static Icon StdUser { get { return GetIcon("StdUser"); } }
        public static Icon StdBattery { get { return GetIcon("StdBattery"); } }
        public static Icon StdModul { get { return GetIcon("StdModul"); } }
        public static Icon StdProfile { get { return GetIcon("StdProfile"); } }
        public static Icon FinanceProfile { get { return GetIcon("FinanceProfile"); } }
        public static Icon Invoice { get { return GetIcon("Invoice"); } }
        public static Icon StdAlarmProfile { get { return GetIcon("StdAlarmProfile"); } }
        public static Icon StdSwRight { get { return GetIcon("StdSwRight"); } }
        public static Icon NmRights { get { return GetIcon("NmRights"); } }
        public static Icon DifferentSettings { get { return GetIcon("DifferentSettings"); } }
        public static Icon Location { get { return GetIcon("Location"); } }
        public static Icon Locations { get { return GetIcon("Locations"); } }

        /// <summary>Gets the icon by name.</summary>
        /// <param name="name">the name</param>
        /// <returns>the icon</returns>
        private static Icon GetIcon(String name)
        {
            // A hit returns the same Icon object on every call until IconHeight changes.
            if (iconCash.ContainsKey(name))
            { return iconCash[name]; }
            // The Icon constructor picks the image in the .ico file closest to the requested size.
            // If no resource has this name the stream is null and the constructor throws, so
            // nothing is cached and the next call tries again.
            Icon result = new Icon(typeof(MekmStdIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), IconHeight, IconHeight);
            // The icon is only added after it has been built, so a failed load leaves no entry
            // behind.
            iconCash.Add(name, result);
            return result;
        }
    }
}
