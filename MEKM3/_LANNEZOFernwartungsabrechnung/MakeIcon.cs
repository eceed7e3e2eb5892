/*
 * Draws short text centred on a light blue circle in a 96 by 96 bitmap and returns it as an Icon.
 * The bitmap becomes an unmanaged icon handle, which is cloned into a managed Icon and then freed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace _LANNEZOFernwartungsabrechnung
{
    public class MakeIcon
    {
        /// <summary>
        /// Shared by every call; text of up to three characters uses the 35-point font, longer text
        /// the 28-point one.
        /// </summary>
        private static Font font1 = new Font("Arial", 35);
        private static Font font2 = new Font("Arial", 28);
        /// <summary>
        /// Centre is (46, 50) against the bitmap's (48, 48), so text sits slightly lower and to the
        /// left.
        /// </summary>
        private static Rectangle rect = new Rectangle(0, 4, 92, 92);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public static Icon Create(string Text)
        {
            Bitmap bitmap = new Bitmap(96, 96);

            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Erstelle den Hintergrundkreis
                graphics.FillEllipse(Brushes.LightSteelBlue, -12, -12, 120, 120);

                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                // Text must not be null, because its Length is read.
                if (Text.Length <= 3)
                {
                    graphics.DrawString(Text, font1, Brushes.Black, rect, sf);
                }
                else
                {
                    graphics.DrawString(Text, font2, Brushes.Black, rect, sf);
                }
            }

            // Erstelle das Icon aus der Bitmap
            IntPtr hIcon = bitmap.GetHicon();
            bitmap.Dispose();
            try
            {
                using (Icon tmp = Icon.FromHandle(hIcon))
                {
                    // The returned clone stays valid after the handle is destroyed below; the
                    // caller owns it and should dispose it.
                    return (Icon)tmp.Clone();
                }
            }
            finally
            {
                // Frees the handle made by GetHicon, even if cloning throws.
                DestroyIcon(hIcon);
            }
        }

    }
}
