using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Swaps, copies and transposes values; a horizontal chart is computed as a vertical one
    /// and transposed.
    /// </summary>
    internal static class ValueSwapper
    {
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

        internal static void a(ref double first, ref double second)
        {
            Swap(ref first, ref second);
        }

        internal static void a(ref float first, ref float second)
        {
            Swap(ref first, ref second);
        }

        /// <summary>Transposes a rectangle: X with Y and Width with Height.</summary>
        internal static void a(ref Rectangle bounds)
        {
            bounds = new Rectangle(bounds.Y, bounds.X, bounds.Height, bounds.Width);
        }

        /// <summary>Gets value * numerator / denominator, rounded; 0 when the denominator is 0.</summary>
        internal static int a(int value, int numerator, int denominator)
        {
            return ColorTools.MulDiv(value, numerator, denominator);
        }

        internal static void CopyTo(out Rectangle target, ref Rectangle source)
        {
            target = source;
        }

        /// <summary>Releases a font: disposes it when asked, and clears the reference.</summary>
        internal static void Release(ref Font font, bool dispose)
        {
            ColorTools.ReleaseFont(ref font, dispose);
        }

        /// <summary>Enumerates the items that pass the filter, in order or reversed, as the wanted item type.</summary>
        internal static IEnumerable<TOut> a<TOut, TIn>(IList<TIn> items, bool reverse, Predicate<TIn> filter) where TIn : TOut
        {
            return ColorTools.Convert<TOut, TIn>(items, reverse, filter);
        }
    }
}
