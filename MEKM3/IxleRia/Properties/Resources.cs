using System.Drawing;

namespace IxleRia.Properties
{
    /// <summary>
    /// Images of the control library. The repository holds no image files, so each image is a
    /// blank placeholder of its size, made once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap dmStaplerVisual16;

        /// <summary>
        /// The 16x16 image RwProgressBar moves through its bar in marquee style.
        /// </summary>
        internal static Bitmap dm_stapler_visual_16
        {
            get
            {
                if (dmStaplerVisual16 == null)
                {
                    dmStaplerVisual16 = new Bitmap(16, 16);
                }
                return dmStaplerVisual16;
            }
        }
    }
}
