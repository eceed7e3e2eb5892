using System;
using System.Collections.Generic;
using System.Drawing;

namespace MEKM_Communicator
{
    /// <summary>
    /// The menu and button icons of the communicator, made from the pictures of its resources
    /// (Properties.Resources) and kept once made, so callers must not dispose them.
    /// </summary>
    public static class CommanderRessourceIcons
    {
        private static readonly Dictionary<string, Icon> iconCache = new Dictionary<string, Icon>();

        private static Icon GetIcon(string name, Func<Bitmap> picture)
        {
            lock (iconCache)
            {
                Icon icon;
                if (!iconCache.TryGetValue(name, out icon))
                {
                    using (Bitmap bmp = picture())
                        icon = (Icon)Icon.FromHandle(bmp.GetHicon()).Clone();
                    iconCache.Add(name, icon);
                }
                return icon;
            }
        }

        public static Icon About { get { return GetIcon("About", () => Properties.Resources.About); } }
        public static Icon Doku { get { return GetIcon("Doku", () => Properties.Resources.Doku); } }
        public static Icon IconSize { get { return GetIcon("IconSize", () => Properties.Resources.IconSize); } }
        public static Icon Language { get { return GetIcon("Language", () => Properties.Resources.Language); } }
        public static Icon mnuInfo { get { return GetIcon("mnuInfo", () => Properties.Resources.mnuInfo); } }
        public static Icon Radiobox { get { return GetIcon("Radiobox", () => Properties.Resources.Radiobox); } }
        public static Icon RadioboxChecked { get { return GetIcon("RadioboxChecked", () => Properties.Resources.RadioboxChecked); } }
        public static Icon ShowColumns { get { return GetIcon("ShowColumns", () => Properties.Resources.ShowColumns); } }
    }
}
