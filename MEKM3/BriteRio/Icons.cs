/*
 * Loads icons embedded in the assembly as resources and caches them by short name, so each
 * property getter hands out one shared Icon until the size changes. Every named property goes
 * through the same loader, which builds the Icon at the current height and stores it. Setting
 * IconHeight disposes and empties the whole cache, so Icons fetched earlier are disposed and must
 * be fetched again.
 */
using System.Collections.Generic;
using System.Drawing;

namespace BriteRio
{
    public static class Icons
    {
        /// <summary>
        /// Keyed by the short name such as "Search", not the full resource name.
        /// </summary>
        static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        static string iconPath = "BriteRio.Icons.";
        static int iconHeight = 24;

        static Icon GetRessourceIcon(string name)
        {
            // Every cached icon has the current height, because the setter empties the cache
            // whenever the height changes.
            if (iconCash.ContainsKey(name))
            {
                return iconCash[name];
            }
            // The resource name is iconPath + name + ".ico", so "Search" loads
            // "BriteRio.Icons.Search.ico" at iconHeight by iconHeight pixels.
            var icon = new Icon(typeof(Icons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
            // Add cannot meet a duplicate key here, because the lookup above missed.
            iconCash.Add(name, icon);
            return icon;
        }

        public static int IconHeight
        {
            set
            {
                // The new height is stored before the cache is emptied, so setting 32 makes the
                // next Search call load a 32 by 32 icon.
                iconHeight = value;
                foreach (var icon in iconCash.Values)
                {
                    icon.Dispose();
                }
                iconCash.Clear();
            }
            get
            {
                return iconHeight;
            }
        }

        public static Icon Search
        {
            get
            {
                return GetRessourceIcon("Search");
            }
        }

        public static Icon SearchNext
        {
            get
            {
                return GetRessourceIcon("SearchNext");
            }
        }

        public static Icon SearchPrev
        {
            get
            {
                return GetRessourceIcon("SearchPrev");
            }
        }

        public static Icon SearchExit
        {
            get
            {
                return GetRessourceIcon("SearchExit");
            }
        }

        public static Icon Filter
        {
            get
            {
                return GetRessourceIcon("Filter");
            }
        }

        public static Icon Bin
        {
            get
            {
                return GetRessourceIcon("Bin");
            }
        }

        public static Icon BinGreen
        {
            get
            {
                return GetRessourceIcon("BinGreen");
            }
        }

        public static Icon ToggleFirstLastName
        {
            get
            {
                return GetRessourceIcon("ToggleFirstLastName");
            }
        }
    }
}
