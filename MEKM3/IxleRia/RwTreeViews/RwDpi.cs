/*
 * Measures how far the desktop's real pixel size differs from the size the process sees, and
 * caches the result in three static properties. The first read of Scale, ScaleX or ScaleY runs
 * CalcDpi, which fills all three at once; later reads return the cached values.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwTreeViews
{
    public static class RwDpi
    {
        [DllImport("User32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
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



        /// <summary>
        /// These stay null until CalcDpi has run; each getter tests only its own field, but CalcDpi
        /// sets all three together.
        /// </summary>
        private static bool? scale = null;
        private static float? scaleX = null;
        private static float? scaleY = null;
        public static bool Scale
        {
            get
            {
                if (!scale.HasValue)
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
                if (!scaleX.HasValue)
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
                if (!scaleY.HasValue)
                {
                    CalcDpi();
                }
                return scaleY.Value;
            }
        }



        /// <summary>
        /// A zero window handle gives a Graphics for the whole screen.
        /// </summary>
        public static void CalcDpi()
        {
            IntPtr desktopWnd = IntPtr.Zero;
            Graphics g = Graphics.FromHwnd(desktopWnd);
            IntPtr dc = g.GetHdc();

            int DesktopHorzRes, HorzRes, DesktopVertRes, VertRes;
            try
            {
                // The DESKTOP values give the physical screen size and the plain ones the size
                // reported to the process; the two differ when the system scales the display for
                // this process.
                DesktopHorzRes = GetDeviceCaps(dc, (int)DeviceCap.DESKTOPHORZRES);

                HorzRes = GetDeviceCaps(dc, (int)DeviceCap.HORZRES);
                DesktopVertRes = GetDeviceCaps(dc, (int)DeviceCap.DESKTOPVERTRES);
                VertRes = GetDeviceCaps(dc, (int)DeviceCap.VERTRES);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No gdi32 (Mono): the screen counts as not scaled.
                DesktopHorzRes = HorzRes = DesktopVertRes = VertRes = 1;
            }
            // The DC is given back before the Graphics goes; a Graphics finalized with its DC out
            // throws (ObjectBusy) under Mono.
            g.ReleaseHdc(dc);
            g.Dispose();

            // Worked example: a 2880 by 1620 desktop seen as 1920 by 1080 gives Scale true and
            // ScaleX = ScaleY = 1.5, while equal pairs give false and 1.0.
            scale = (DesktopHorzRes != HorzRes) || (DesktopVertRes != VertRes);
            scaleX = (float)DesktopHorzRes / (float)HorzRes;
            scaleY = (float)DesktopVertRes / (float)VertRes;
        }
    }
}
