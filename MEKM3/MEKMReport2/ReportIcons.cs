using System.Collections.Generic;
using System.Drawing;
using MEKM3;

namespace MEKMReport2
{
    /// <summary>
    /// Icons of the report module at their own height. They are the program's icons
    /// (RessourceIcons), resized; the same instance is handed out until IconHeight changes.
    /// </summary>
    public static class ReportIcons
    {
        private static int iconHeight = 24;
        private static readonly Dictionary<string, Icon> iconCache = new Dictionary<string, Icon>();

        public static int IconHeight
        {
            get { return iconHeight; }
            set
            {
                if (iconHeight == value)
                    return;
                iconHeight = value;
                foreach (Icon icon in iconCache.Values)
                    icon.Dispose();
                iconCache.Clear();
            }
        }

        private static Icon Get(string name, Icon source)
        {
            Icon icon;
            if (!iconCache.TryGetValue(name, out icon))
            {
                icon = source == null ? null : new Icon(source, iconHeight, iconHeight);
                if (icon != null)
                    iconCache.Add(name, icon);
            }
            return icon;
        }

        public static Icon RefreshMan
        {
            get { return Get("RefreshMan", RessourceIcons.RefreshMan); }
        }

        public static Icon RefreshAuto
        {
            get { return Get("RefreshAuto", RessourceIcons.RefreshAuto); }
        }
    }

    /// <summary>The other icon set of the report module; its callers only set the height.</summary>
    public static class ResourceIcons
    {
        public static int IconHeight { get; set; } = 24;
    }
}
