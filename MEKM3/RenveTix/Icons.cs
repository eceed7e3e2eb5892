/*
 * Serves icons embedded in the assembly, loading each one the first time it is asked for and
 * keeping it in a cache keyed by name. Each public icon property passes a fixed name to the shared
 * loader, so repeated reads return the same Icon object. Setting IconHeight disposes and clears
 * the cache, so later reads load the icons again at the new size.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RenveTix {
    public static class Icons {
        /// <summary>
        /// Keys are the bare names passed in, without iconPath or extension.
        /// </summary>
        static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        static string iconPath = "RenveTix.Icons.";
        static int iconHeight = 24;

        static Icon GetRessourceIcon(string name) {
            if(iconCash.ContainsKey(name)) return iconCash[name];
            // Resource name is iconPath plus name plus ".ico", e.g. "RenveTix.Icons.Search.ico";
            // the ico file is read at iconHeight by iconHeight, 24 by 24 by default.
            Icon icon = new Icon(typeof(Icons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
            iconCash.Add(name, icon);
            return icon;
        }

        public static int IconHeight{
            get{ return iconHeight; }
            set {
                iconHeight = value;
                // Icons handed out earlier are disposed here, so callers must fetch them again
                // after changing the height.
                foreach(Icon icon in iconCash.Values) icon.Dispose();
                iconCash.Clear();
            }
        }

        //View---------------------------------------------------------

        public static Icon Search {
            get { return GetRessourceIcon("Search"); }
        }

        public static Icon SearchNext {
            get { return GetRessourceIcon("SearchNext"); }
        }

        public static Icon SearchPrev {
            get { return GetRessourceIcon("SearchPrev"); }
        }
        
        public static Icon SearchExit {
            get { return GetRessourceIcon("SearchExit"); }
        }

        public static Icon Filter {
            get { return GetRessourceIcon("Filter"); }
        }

        //Table----------------------------------------------------

        public static Icon Bin {
            get { return GetRessourceIcon("Bin"); }
        }

        public static Icon BinGreen {
            get { return GetRessourceIcon("BinGreen"); }
        }        
    }
}
