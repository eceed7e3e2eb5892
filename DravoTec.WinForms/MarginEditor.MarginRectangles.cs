/*
 * Splits a client rectangle around an inner chart rectangle into four margin strips, stored in one
 * six-slot array with both source rectangles. A later split can be merged slot by slot into a
 * stored one, and a single rectangle can be grown or shifted on a flag-selected side.
 */
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal static class RectangleLayout
    {
        /// <summary>
        /// These slot indices fix the array layout that SplitAroundRectangle builds and
        /// ReplaceNarrowerRectangles walks.
        /// </summary>
        internal const short LeftSlot = 0;
        internal const short TopSlot = 1;
        internal const short RightSlot = 2;
        internal const short BottomSlot = 3;
        internal const short InnerSlot = 4;
        internal const short OuterSlot = 5;
        private const short MARGIN_COUNT = 6;

        public static Rectangle[] SplitAroundRectangle(ref Rectangle clientrect, ref Rectangle chartArea, int currentXOffset)
        {
            // Each strip keeps a gap from the chart area, for example client Left 0 and chart Left
            // 50 give a left strip 49 wide, and client Right 400 and chart Right 350 give a right
            // strip at 351 that is 48 wide.
            Rectangle[] rects = new Rectangle[MARGIN_COUNT];

            // Store the clientarea-rectangle in the last index.
            rects[OuterSlot]= clientrect;
            rects[InnerSlot] = chartArea;

            // Left handside
            rects[LeftSlot] = 
                new Rectangle(clientrect.Left, chartArea.Top, chartArea.Left - clientrect.Left - 1, chartArea.Height);
            // Top
            rects[TopSlot] = 
                new Rectangle(chartArea.Left, clientrect.Top, chartArea.Width, chartArea.Top - clientrect.Top - 1);
            // Right
            rects[RightSlot] = 
                new Rectangle(chartArea.Right + 1, chartArea.Top, clientrect.Right - chartArea.Right - 2, chartArea.Height);
            // Bottom
            rects[BottomSlot] = 
                new Rectangle(chartArea.Left, chartArea.Bottom + 1, chartArea.Width, clientrect.Bottom - chartArea.Bottom - 2 - currentXOffset);
            return rects;
        }

        /// <summary>
        /// Both arrays need at least six entries, and a previous slot is replaced when the current
        /// one is smaller in either dimension, even if the other grew.
        /// </summary>
        public static void ReplaceNarrowerRectangles(Rectangle[] current, Rectangle[] previous)
        {
            for (int i = 0; i < MARGIN_COUNT; i++)
            {
                if (current[i].Width < previous[i].Width ||
                    current[i].Height < previous[i].Height)
                {
                    previous[i] = current[i];
                }
            }
        }

        public static void AdjustForRepaint(ref Rectangle rect, RepaintFlags flags, int setting)
        {
            // Only an exact match of one case changes rect, so any other value, such as a
            // combination, leaves it as it is.
            switch (flags)
            {
                case RepaintFlags.RightMargin:
                    rect.Width += setting; 
                    break;
                case RepaintFlags.LeftMargin:
                    rect.X += setting;
                    break;
                case RepaintFlags.TopMargin:
                    rect.Y += setting;
                    break;
                case RepaintFlags.BottomMargin:
                    rect.Height += setting;
                    break;
            }
        }
    }
}
