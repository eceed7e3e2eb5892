/*
 * Works out, once and on first use, how far the screen's desktop resolution exceeds the resolution
 * the process sees. The result is a ratio per axis plus a flag for any difference. Each getter
 * calls CalcDpi on first use, and that call fills all three values together; calling CalcDpi again
 * recomputes them.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace IxleRia.RwTreeViews
{
    public static class RwDpi
    {
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        private enum DeviceCap
        {
            HORZRES = 8,
            VERTRES = 10,
            DESKTOPVERTRES = 117,
            DESKTOPHORZRES = 118
        }

        private static bool? scale;
        private static float? scaleX;
        private static float? scaleY;

        public static bool Scale
        {
            get
            {
                if (scale.HasValue == false)
                {
                    CalcDpi();
                }
                return scale.Value;
            }
        }

        public static float ScaleX
        {   
            get
            {
                if(scaleX.HasValue == false)
                {
                    CalcDpi();
                }
                return scaleX.Value;
            }
        }

        public static float ScaleY
        {
            get
            {
                if (scaleY.HasValue == false)
                {
                    CalcDpi();
                }
                return scaleY.Value;
            }
        }

        public static void CalcDpi()
        {
            // scaleX is DESKTOPHORZRES / HORZRES and scaleY is DESKTOPVERTRES / VERTRES of the
            // screen device context. For example, 2880 desktop pixels against 1920 reported gives
            // 1.5. Equal values give 1 and leave Scale false.
            IntPtr hdc = Graphics.FromHwnd(IntPtr.Zero).GetHdc();
            int LogicalScreenHeight = GetDeviceCaps(hdc, (int)DeviceCap.HORZRES);
            int PhysicalScreenHeight = GetDeviceCaps(hdc, (int)DeviceCap.DESKTOPHORZRES);
            int LogicalScreenWidth = GetDeviceCaps(hdc, (int)DeviceCap.VERTRES);
            int PhysicalScreenWidth = GetDeviceCaps(hdc, (int)DeviceCap.DESKTOPVERTRES);
            scale = PhysicalScreenHeight != LogicalScreenHeight || PhysicalScreenWidth != LogicalScreenWidth;
            scaleX = (float)PhysicalScreenHeight/(float)LogicalScreenHeight;
            scaleY = (float)PhysicalScreenWidth/ (float)LogicalScreenWidth;

        }
    }
}
