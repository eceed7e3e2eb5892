/*
 * Paints 3D-style bevelled borders on an IGraphicsEx surface and works out the space left inside
 * them, deriving every shade from one base color. DrawEdge is the entry point: GetEdgeColors turns
 * the base color into two darker and two lighter shades. DrawOuterEdge and DrawInnerEdge each pick
 * a light/dark pair, paint it through DrawBorderSides, then shrink a shared working rectangle with
 * CalcEdge so the next band lands inside the last. DrawEdge can then fill what remains and hand
 * the shrunk rectangle back to the caller.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;
using System;

namespace DravoTec.WinForms.Adornments.Internal
{
    public struct SimpleBorderCore
    {
        #region Methods
        /// <summary>
        /// Shrinks r by one pixel for each of the Outer and Inner bits set in wEdge, so Outer|Inner
        /// with the full Rect flag turns (0,0,100,50) into (2,2,96,46); with partial side flags
        /// only the flagged sides move, a Flat edge leaves right and bottom untouched, and bFlat
        /// also shifts X/Y when trimming right or bottom.
        /// </summary>
        public static void CalcEdge(ref Rectangle r, BorderCoreType wEdge, BorderCoreFlag wFlags, bool bFlat)
        {   int nGap = 0;

            if ((wEdge & BorderCoreType.Outer) != 0)
                nGap ++;
            if ((wEdge & BorderCoreType.Inner) != 0)
                nGap ++;
            if ((wFlags & BorderCoreFlag.Rect) == BorderCoreFlag.Rect)
            {
                r.Inflate(-nGap, -nGap);
                return;
            }
            if ((wFlags & BorderCoreFlag.Left) != 0)
            {
                r.X += nGap;
                r.Width -= nGap;
            }
            if ((wFlags & BorderCoreFlag.Top) != 0)
            {
                r.Y += nGap;
                r.Height -= nGap;
            }
            // The Flat test comes after the left/top trims, so those sides still shrink for flat
            // edges.
            if ((wEdge & BorderCoreType.Flat) != 0)
                return;
            if ((wFlags & BorderCoreFlag.Right) != 0)
            {
                if (bFlat)
                    r.X += nGap;
                r.Width -= nGap;
            }
            if ((wFlags & BorderCoreFlag.Bottom) != 0)
            {
                if (bFlat)
                    r.Y += nGap;
                r.Height -= nGap;
            }
        }
        /// <summary>
        /// Raised is tested before Sunken, Dark and Light, so if several outer style bits are set
        /// the earliest match decides the colors; with none set both sides use the face color.
        /// </summary>
        internal static void DrawOuterEdge(IGraphicsEx gx, ref Rectangle rSrc, BorderCoreType wEdge, BorderCoreFlag wFlags, Color clrFace, Color clrShadow, Color clrDkShadow, Color clrHilight, Color clrLight)
        {   Color   clrLt, clrDk;

            if ((wEdge & BorderCoreType.RaisedOuter) == BorderCoreType.RaisedOuter)
            {
                clrLt = clrHilight;
                clrDk = clrDkShadow;
            }
            else if ((wEdge & BorderCoreType.SunkenOuter) == BorderCoreType.SunkenOuter)
            {
                clrLt = clrShadow;
                clrDk = clrHilight;
            }
            else if ((wEdge & BorderCoreType.DarkOuter) == BorderCoreType.DarkOuter)
                clrLt = clrDk = clrShadow;
            else if ((wEdge & BorderCoreType.LightOuter) == BorderCoreType.LightOuter)
                clrLt = clrDk = clrHilight;
            else
                clrLt = clrDk = clrFace;

            // A null gx skips painting, so the call then only shrinks rSrc past the outer band.
            if (gx != null)
                DrawBorderSides(gx, rSrc, clrLt, clrDk, wFlags, wEdge);

            CalcEdge(ref rSrc, BorderCoreType.Outer, wFlags, false);
        }
        /// <summary>
        /// Any style without RaisedInner takes the sunken branch; the light shade is softened to
        /// clrLight when the outer band has the same raised or sunken style.
        /// </summary>
        internal static void DrawInnerEdge(IGraphicsEx gx, ref Rectangle rSrc, BorderCoreType wEdge, BorderCoreFlag wFlags, Color clrFace, Color clrShadow, Color clrDkShadow, Color clrHilight, Color clrLight)
        {   Color   clrLt, clrDk;

            if ((wEdge & BorderCoreType.RaisedInner) == BorderCoreType.RaisedInner)
            {
                clrLt = ((wEdge & BorderCoreType.RaisedOuter) == BorderCoreType.RaisedOuter) ? clrLight : clrHilight;
                clrDk = clrShadow;
            }
            else
            {
                clrLt = clrDkShadow;
                clrDk = ((wEdge & BorderCoreType.SunkenOuter) == BorderCoreType.SunkenOuter) ? clrLight : clrHilight;
            }

            if (gx != null)
                DrawBorderSides(gx, rSrc, clrLt, clrDk, wFlags, wEdge);

            CalcEdge(ref rSrc, BorderCoreType.Inner, wFlags, false);
        }
        /// <summary>
        /// Works on a copy r, so rSrc changes only when Adjust is set; without Swap the outer band
        /// is drawn first and the inner band inside it.
        /// </summary>
        public static void DrawEdge(IGraphicsEx gx, ref Rectangle rSrc, BorderCoreType wEdge, BorderCoreFlag wFlags, Color clr, bool bForceSystem)
        {	Color	clrShadow, clrDkShadow, clrHilight, clrLight;

            GetEdgeColors(clr, out clrShadow, out clrDkShadow, out clrHilight, out clrLight);

            Rectangle r = rSrc;

            // With Swap the inner band is drawn before the outer one; when both bands are present,
            // r is first inset by one pixel on one axis (vertically if Left is set, otherwise
            // horizontally) and that inset is undone before the outer band is drawn.
            if ((wFlags & BorderCoreFlag.Swap) != 0)
            {
                if ((wEdge & BorderCoreType.Inner) != 0)
                {
                    if ((wEdge & BorderCoreType.Outer) != 0)
                    {
                        if ((wFlags & BorderCoreFlag.Left) != 0)
                            r.Inflate(0, -1);
                        else
                            r.Inflate(-1, 0);
                    }

                    DrawInnerEdge(gx, ref r, wEdge, wFlags, clr, clrShadow, clrDkShadow, clrHilight, clrLight);

                    if ((wEdge & BorderCoreType.Outer) != 0)
                    {
                        if ((wFlags & BorderCoreFlag.Left) != 0)
                            r.Inflate(0, 1);
                        else
                            r.Inflate(1, 0);
                    }
                }

                if ((wEdge & BorderCoreType.Outer) != 0)
                    DrawOuterEdge(gx, ref r, wEdge, wFlags, clr, clrShadow, clrDkShadow, clrHilight, clrLight);
            }
            else
            {
                if ((wEdge & BorderCoreType.Outer) != 0)
                    DrawOuterEdge(gx, ref r, wEdge, wFlags, clr, clrShadow, clrDkShadow, clrHilight, clrLight);

                if ((wEdge & BorderCoreType.Inner) != 0)
                    DrawInnerEdge(gx, ref r, wEdge, wFlags, clr, clrShadow, clrDkShadow, clrHilight, clrLight);
            }

            // Fills whatever is left inside the drawn bands with the base color, tagged as
            // background while painting.
            if ((wFlags & BorderCoreFlag.Middle) != 0)
            {
                Brush br = new SolidBrush(clr);
                gx.ExtraClass = "Background";
                gx.PaintRectangle(br, null, r);
                gx.ExtraClass = null;
                br.Dispose();
            }

            if ((wFlags & BorderCoreFlag.Adjust) != 0)
                rSrc = r;
        }
        /// <summary>
        /// right and bottom are the last pixel inside rSrc; for (0,0,10,5) with Rect, the light
        /// sides are column 0 and row 0, the dark sides are column 9 and row 4, and the bottom row
        /// is width+1 wide so it also covers the bottom-right corner.
        /// </summary>
        internal static void DrawBorderSides(IGraphicsEx gx, Rectangle rSrc, Color clrShadeLt, Color clrShadeDk, BorderCoreFlag wFlags, BorderCoreType wEdge)
        {
            Brush		brLt, brDk;
            int			left, top, right, bottom, width, height, t;

            brLt = new SolidBrush(clrShadeLt);
            brDk = new SolidBrush(clrShadeDk);
            left = rSrc.Left;
            top = rSrc.Top;
            right = rSrc.Right - 1;
            bottom = rSrc.Bottom - 1;
            width = rSrc.Width - 1;
            height = rSrc.Height - 1;

            gx.ExtraClass = "Border";
            if ((wFlags & BorderCoreFlag.Rect) == BorderCoreFlag.Rect)
            { gx.PaintRectangle(brLt, null, left,   top,    1,      height);
                gx.PaintRectangle(brLt, null, left,     top,     width,    1);
                gx.PaintRectangle(brDk, null, right,    top,     1,      height);
                gx.PaintRectangle(brDk, null, left,     bottom,  width + 1, 1);
            }
            else
            {
                if ((wFlags & BorderCoreFlag.Left) != 0)
                {
                    // Swapping left and right puts the light column on the right edge, and because
                    // the variables stay swapped, a later dark right side is drawn at the left
                    // edge.
                    if ((wFlags & BorderCoreFlag.Swap) != 0)
                    {
                        t = left;
                        left = right;
                        right = t;
                    }
                    gx.PaintRectangle(brLt, null, left, top, 1, height);
                }
                if ((wFlags & BorderCoreFlag.Top) != 0)
                {
                    // The same exchange for top and bottom moves the light row to the bottom and
                    // any later dark row to the top.
                    if ((wFlags & BorderCoreFlag.Swap) != 0)
                    {
                        t = top;
                        top = bottom;
                        bottom = t;
                    }
                    gx.PaintRectangle(brLt, null, left, top, width, 1);
                }
                // Flat edges paint only the light left/top sides.
                if ((wEdge & BorderCoreType.Flat) == 0)
                {
                    if ((wFlags & BorderCoreFlag.Right) != 0)
                        gx.PaintRectangle(brDk, null, right, top, 1, height);
                    if ((wFlags & BorderCoreFlag.Bottom) != 0)
                        gx.PaintRectangle(brDk, null, left, bottom, width + 1, 1);
                }
            }
            gx.ExtraClass = null;
            brLt.Dispose();
            brDk.Dispose();
        }
        /// <summary>
        /// Adding 1 before scaling lets white reach exact values: 255 gives 256*3/4 = 192 and 256/2
        /// = 128, and 120 gives 90 and 60.
        /// </summary>
        private static void GetShadowColors(Color clr, out Color clrLt, out Color clrDk)
        {   int   r, g, b;

            r = clr.R + 1;
            g = clr.G + 1;
            b = clr.B + 1;
            clrLt = Color.FromArgb(r * 3/4, g * 3/4, b * 3/4);
            clrDk = Color.FromArgb(r/2, g/2, b/2);
        }
        /// <summary>
        /// Brightens by a third and by a seventh, clamped to 255: 120 gives 160 and 137, while 255
        /// stays 255 for both.
        /// </summary>
        private static void GetHighlightColors(Color clr, out Color clrLt, out Color clrDk)
        {   int     r, g, b;

            r = clr.R;
            g = clr.G;
            b = clr.B;
            clrLt = Color.FromArgb(Math.Min(255, r + r/3), Math.Min(255, g + g/3), Math.Min(255, b + b/3));
            clrDk = Color.FromArgb(Math.Min(255, r + r/7), Math.Min(255, g + g/7), Math.Min(255, b + b/7));
        }
        /// <summary>
        /// DrawEdge receives these in order as shadow, dark shadow, highlight and light, so its
        /// shadow is the 3/4 shade and its light is the one-seventh brightening.
        /// </summary>
        private static void GetEdgeColors(Color clr, out Color clrExLt, out Color clrExDk, out Color clrInLt, out Color clrInDk)
        {
            GetShadowColors(clr, out clrExLt, out clrExDk);
            GetHighlightColors(clr, out clrInLt, out clrInDk);
        }
        #endregion
    }
}
