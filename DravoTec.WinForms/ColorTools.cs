using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Small helpers of the chart: colour shades, integer scaling, swapping, disposing, resource
    /// lookup and item filtering.
    /// </summary>
    internal static class ColorTools
    {
        #region Colours

        /// <summary>
        /// Derives the four shades used for 3D faces and borders of an element of the given
        /// colour: lighter, a little darker, much darker and a highlight.
        /// </summary>
        internal static void a(Color color, out Color light, out Color shade, out Color dark, out Color highlight)
        {
            light = AdjustBrightness(color, 1.25f);
            shade = AdjustBrightness(color, 0.8f);
            dark = AdjustBrightness(color, 0.55f);
            highlight = AdjustBrightness(color, 1.6f);
        }

        /// <summary>Derives the colours of the top and of the lateral faces of a 3D solid.</summary>
        internal static void b(Color color, out Color top, out Color lateral)
        {
            top = AdjustBrightness(color, 1.2f);
            lateral = AdjustBrightness(color, 0.75f);
        }

        /// <summary>Gets the two colours an editable cell shows a colour with: the colour and its contrast.</summary>
        internal static void GetEditableColors(Color color, out Color back, out Color fore)
        {
            back = color;
            fore = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
        }

        /// <summary>Gets the colour with the given alpha (0 to 255).</summary>
        internal static Color a(Color color, int alpha)
        {
            return Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), color);
        }

        /// <summary>Gets the colour with its alpha scaled by a factor (0 transparent, 1 unchanged).</summary>
        internal static Color a(Color color, float alphaFactor)
        {
            return Color.FromArgb(Math.Max(0, Math.Min(255, (int)(color.A * alphaFactor))), color);
        }

        /// <summary>Gets the colour with the given alpha.</summary>
        internal static Color MakeTransparent(Color color, int alpha)
        {
            return a(color, alpha);
        }

        /// <summary>
        /// Scales the brightness of a colour; a factor above 1 moves the colour towards white,
        /// below 1 towards black. The alpha is kept.
        /// </summary>
        internal static Color AdjustBrightness(Color color, float factor)
        {
            if (factor < 0)
                factor = 0;
            int r, g, b;
            if (factor <= 1f)
            {
                r = (int)(color.R * factor);
                g = (int)(color.G * factor);
                b = (int)(color.B * factor);
            }
            else
            {
                float toWhite = Math.Min(factor - 1f, 1f);
                r = (int)(color.R + (255 - color.R) * toWhite);
                g = (int)(color.G + (255 - color.G) * toWhite);
                b = (int)(color.B + (255 - color.B) * toWhite);
            }
            return Color.FromArgb(color.A, Clamp(r, 0, 255), Clamp(g, 0, 255), Clamp(b, 0, 255));
        }

        /// <summary>Paints a small gradient sample with a raised border, as the colour lists show it.</summary>
        internal static void Paint3DImage(Graphics graphics, Brush brush, Rectangle bounds)
        {
            graphics.FillRectangle(brush, bounds);
            ControlPaint.DrawBorder3D(graphics, bounds, Border3DStyle.RaisedInner);
        }

        /// <summary>Draws a sample image greyed out, as a disabled list shows it, with a raised border.</summary>
        internal static void Paint3DImage(Graphics graphics, Image image, Rectangle bounds)
        {
            ControlPaint.DrawImageDisabled(graphics, image, bounds.X, bounds.Y, SystemColors.Control);
            ControlPaint.DrawBorder3D(graphics, bounds, Border3DStyle.RaisedInner);
        }

        #endregion

        #region Arithmetic

        /// <summary>Gets value * numerator / denominator in 64-bit arithmetic, rounded; 0 when the denominator is 0.</summary>
        internal static int MulDiv(int value, int numerator, int denominator)
        {
            if (denominator == 0)
                return 0;
            return (int)Math.Round((double)value * numerator / denominator, MidpointRounding.AwayFromZero);
        }

        /// <summary>Same as <see cref="MulDiv(int, int, int)"/>.</summary>
        internal static int a(int value, int numerator, int denominator)
        {
            return MulDiv(value, numerator, denominator);
        }

        internal static int Clamp(int value, int min, int max)
        {
            return value < min ? min : (value > max ? max : value);
        }

        internal static double Clamp(double value, double min, double max)
        {
            return value < min ? min : (value > max ? max : value);
        }

        /// <summary>Scales a size in pixels at 96 dpi to the screen resolution.</summary>
        internal static int ScaleByDpi(int value)
        {
            int dpi = 96;
            try
            {
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                    dpi = (int)graphics.DpiX;
            }
            catch (Exception)
            {
                // Without a screen the 96 dpi layout is kept.
            }
            return MulDiv(value, dpi, 96);
        }

        /// <summary>Same as <see cref="ScaleByDpi"/>.</summary>
        internal static int a(int value)
        {
            return ScaleByDpi(value);
        }

        #endregion

        #region Swapping and copying

        internal static void Swap<T>(ref T first, ref T second)
        {
            T temp = first;
            first = second;
            second = temp;
        }

        internal static void a(ref int first, ref int second)
        {
            Swap(ref first, ref second);
        }

        internal static void a(out Rectangle target, ref Rectangle source)
        {
            target = source;
        }

        #endregion

        #region Disposing

        /// <summary>Disposes an object when it is disposable.</summary>
        internal static void SafeDispose(object obj)
        {
            IDisposable disposable = obj as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }

        /// <summary>Same as <see cref="SafeDispose(object)"/>.</summary>
        internal static void a(object obj)
        {
            SafeDispose(obj);
        }

        /// <summary>Releases a font: disposes it when asked, and clears the reference.</summary>
        internal static void SafeDispose(ref Font font, bool dispose)
        {
            ReleaseFont(ref font, dispose);
        }

        internal static void ReleaseFont(ref Font font, bool dispose)
        {
            if (font != null && dispose)
                font.Dispose();
            font = null;
        }

        /// <summary>Same as <see cref="ReleaseFont(ref Font, bool)"/>.</summary>
        internal static void a(ref Font font, bool dispose)
        {
            ReleaseFont(ref font, dispose);
        }

        /// <summary>Disposes a font held in an attribute value.</summary>
        internal static void ReleaseFont(object font)
        {
            Font f = font as Font;
            if (f != null)
                f.Dispose();
        }

        #endregion

        #region Items

        /// <summary>
        /// Enumerates the items that pass the filter, in order or reversed, as the wanted item type.
        /// </summary>
        internal static IEnumerable<TOut> Convert<TOut, TIn>(IList<TIn> items, bool reverse, Predicate<TIn> filter) where TIn : TOut
        {
            if (items == null)
                yield break;
            int count = items.Count;
            for (int i = 0; i < count; i++)
            {
                TIn item = items[reverse ? count - 1 - i : i];
                if (filter == null || filter(item))
                    yield return item;
            }
        }

        /// <summary>Same as <see cref="Convert{TOut, TIn}"/>.</summary>
        internal static IEnumerable<TOut> FilterItems<TOut, TIn>(IList<TIn> items, bool reverse, Predicate<TIn> filter) where TIn : TOut
        {
            return Convert<TOut, TIn>(items, reverse, filter);
        }

        #endregion

        #region System

        /// <summary>
        /// Gets whether the screen uses ClearType, in which case text is drawn with the system
        /// smoothing instead of plain antialiasing.
        /// </summary>
        internal static bool a()
        {
            try
            {
                return SystemInformation.FontSmoothingType == 2;
            }
            catch (Exception)
            {
                // Platforms without the setting keep the chart's own antialiasing.
                return false;
            }
        }

        /// <summary>Looks up a resource; a missing one throws when asked, otherwise gives null.</summary>
        internal static object a(ResourceSet resources, string name, bool throwIfMissing)
        {
            object value = resources != null ? resources.GetObject(name) : null;
            if (value == null && throwIfMissing)
                throw new MissingManifestResourceException(name);
            return value;
        }

        /// <summary>Draws an image scaled into a rectangle.</summary>
        internal static void a(Graphics graphics, Image image, Rectangle bounds)
        {
            if (image != null)
                graphics.DrawImage(image, bounds);
        }

        [DllImport("user32.dll")]
        private static extern bool OpenClipboard(IntPtr hWndNewOwner);

        [DllImport("user32.dll")]
        private static extern bool EmptyClipboard();

        [DllImport("user32.dll")]
        private static extern IntPtr SetClipboardData(uint uFormat, IntPtr hMem);

        [DllImport("user32.dll")]
        private static extern bool CloseClipboard();

        /// <summary>Puts a native handle (such as an enhanced metafile) on the clipboard in the given format.</summary>
        internal static bool SetClipboardData(Control owner, int format, IntPtr handle)
        {
            try
            {
                if (!OpenClipboard(owner != null ? owner.Handle : IntPtr.Zero))
                    return false;
                try
                {
                    EmptyClipboard();
                    return SetClipboardData((uint)format, handle) != IntPtr.Zero;
                }
                finally
                {
                    CloseClipboard();
                }
            }
            catch (Exception)
            {
                // Platforms without the Win32 clipboard leave the clipboard unchanged.
                return false;
            }
        }

        #endregion
    }
}
