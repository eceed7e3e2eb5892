/*
 * Draws several icons side by side into one strip and caches it by name and current icon height;
 * setting IconHeight disposes and clears every cached strip.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace NorbeVex
{
    public static class ToolBitmaps
    {
        private static int iconHeight = 24;
        private static Dictionary<string, Bitmap> bitmapCash = new Dictionary<string, Bitmap>();

        public static Bitmap Concat(string name, int padding, params Bitmap[] bitmaps)
        {
            // A name already cached returns that strip even if different bitmaps are passed; the
            // key for "save" at height 24 is "save24".
            if (!bitmapCash.TryGetValue(name + iconHeight, out Bitmap bitmap))
            {
                // Three icons with padding 2 at height 24 give width 24*3 + 2*2 = 76.
                bitmap = new Bitmap(IconHeight * bitmaps.Length + padding * (bitmaps.Length - 1), IconHeight, PixelFormat.Format32bppArgb);

                using (Graphics grfx = Graphics.FromImage(bitmap))
                {
                    int offset = 0;

                    foreach (Bitmap image in bitmaps)
                    {
                        grfx.DrawImage(image, new Rectangle(offset, 0, iconHeight, iconHeight));
                        offset += iconHeight + padding;
                    }
                }

                bitmapCash[name + iconHeight] = bitmap;
            }

            return bitmap;
        }

        public static int IconHeight
        {
            get => iconHeight;
            set
            {
                iconHeight = value;

                // Strips handed out earlier are disposed here, so callers must not keep them
                // across a height change.
                foreach (Bitmap bitmap in bitmapCash.Values)
                {
                    bitmap.Dispose();
                }

                bitmapCash.Clear();
            }
        }
    }
}
