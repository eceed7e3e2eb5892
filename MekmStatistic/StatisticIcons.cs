using System.Collections.Generic;
using System.Drawing;

namespace MEKMStatistic
{
    /// <summary>
    /// The icons of the statistic program, embedded as MEKMStatistic.Icons.NAME.ico, loaded at
    /// IconHeight (the icon height the manager passes on the command line) and cached until it
    /// changes.
    /// </summary>
    public static class StatisticIcons
    {
        private const string IconPath = "MEKMStatistic.Icons.";
        private static readonly Dictionary<string, Icon> iconCache = new Dictionary<string, Icon>();
        private static int iconHeight = 24;

        public static int IconHeight
        {
            get { return iconHeight; }
            set
            {
                iconHeight = value;
                foreach (Icon icon in iconCache.Values) icon.Dispose();
                iconCache.Clear();
            }
        }

        private static Icon GetIcon(string name)
        {
            Icon icon;
            if (!iconCache.TryGetValue(name, out icon))
            {
                icon = new Icon(typeof(StatisticIcons).Assembly.GetManifestResourceStream(IconPath + name + ".ico"), iconHeight, iconHeight);
                iconCache.Add(name, icon);
            }
            return icon;
        }

        public static Icon Next => GetIcon("Next");
        public static Icon Prev => GetIcon("Prev");
        public static Icon Exit => GetIcon("Exit");
        public static Icon SwLogin => GetIcon("SwLogin");
        public static Icon Delete => GetIcon("Delete");
        public static Icon StatisticNew => GetIcon("StatisticNew");
        public static Icon StatisticText => GetIcon("StatisticText");
        public static Icon StatisticBars => GetIcon("StatisticBars");
        public static Icon StatisticLines => GetIcon("StatisticLines");
        public static Icon Shift => GetIcon("Shift");
        public static Icon Shifts => GetIcon("Shifts");
        public static Icon ShiftNew => GetIcon("ShiftNew");
    }
}
