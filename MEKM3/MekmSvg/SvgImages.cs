using System.Collections.Generic;
using System.Drawing;
using MEKM3;

namespace MekmSvg
{
    /// <summary>
    /// The scalable images of the main window (the pin of the main tree), drawn at ImageHeight
    /// (set with the icon size, like RessourceIcons.IconHeight). No vector sources ship with the
    /// program: each image is drawn from its icon of the resource icons at that height. The same
    /// Image instance is handed out until ImageHeight changes, so callers must not dispose it.
    /// </summary>
    public static class SvgImages
    {
        private static readonly Dictionary<string, Image> cache = new Dictionary<string, Image>();
        private static int imageHeight = 24;

        public static int ImageHeight
        {
            get { return imageHeight; }
            set
            {
                if (value == imageHeight)
                    return;
                imageHeight = value;
                // Images of the old height stay with the controls that show them; new requests
                // draw at the new height.
                cache.Clear();
            }
        }

        /// <summary>
        /// Main tree pinned (it hides again automatically when unpinned): the pin icon.
        /// </summary>
        public static Image MainTreeInvisibleAuto
        {
            get { return GetImage("Pinned"); }
        }

        /// <summary>
        /// Main tree hidden: the icon of the not pinned pin.
        /// </summary>
        public static Image MainTreeVisible
        {
            get { return GetImage("NotPinned"); }
        }

        private static Image GetImage(string name)
        {
            Image img;
            if (!cache.TryGetValue(name, out img))
            {
                using (new RessourceIcons.OverrideIconHeight(imageHeight))
                {
                    Icon ico = name == "Pinned" ? RessourceIcons.Pinned : RessourceIcons.NotPinned;
                    img = ico != null ? ico.ToBitmap() : new Bitmap(imageHeight, imageHeight);
                }
                cache[name] = img;
            }
            return img;
        }
    }
}
