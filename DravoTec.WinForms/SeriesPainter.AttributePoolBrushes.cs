/*
 * Caches GDI+ brushes, pens and fonts for series painting in slots 0 and 1 of entries. Slot 0
 * serves series-wide attributes and slot 1 serves per-point ones. Each getter picks a slot with
 * GetCacheIndex and searches from that slot down to 0 for one whose recorded keys still match the
 * attributes, creating the missing object there on demand. On a miss it disposes the old object in
 * the chosen slot, builds a new one and records the keys it was built from. Border and line pens
 * share one set of pen keys per slot, so rebuilding either one disposes and clears the other.
 */
using DravoTec.WinForms.Internal;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms
{
    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        private sealed partial class AttributePool : IDisposable
        {
            /// <summary>
            /// Returns a cached fill brush. A per-point request (slot 1) can reuse the series slot
            /// 0 brush when its keys match, so points that share series colors do not create
            /// brushes of their own.
            /// </summary>
            public Brush GetFillBrush2(ScaleInfoBase scaleInfo, AttributesBase attributes)
            {
                int cacheIndex = GetCacheIndex(attributes);
                for (int index = cacheIndex; index >= 0; index--)
                {
                    if (IsBrushCurrent(attributes, index))
                    {
                        // A slot can match on its keys yet hold no brush, so the brush is built
                        // here and the recorded keys are left untouched.
                        if (entries[index].Brush == null)
                        {
                            entries[index].Brush = CreateBrush(scaleInfo, attributes);
                        }
                        return entries[index].Brush;
                    }
                }
                // On a miss only the requested slot is rebuilt, so a per-point miss never evicts
                // the series brush in slot 0.
                if (entries[cacheIndex].Brush != null)
                {
                    entries[cacheIndex].Brush.Dispose();
                }
                entries[cacheIndex].Brush = CreateBrush(scaleInfo, attributes);
                // These keys are exactly the ones IsBrushCurrent compares, so the next call with
                // the same attributes finds this slot.
                entries[cacheIndex].FillMode = attributes.fillMode;
                entries[cacheIndex].Color = attributes.color;
                entries[cacheIndex].AlternateColor = attributes.alternateColor;
                entries[cacheIndex].Pattern = attributes.pattern;
                entries[cacheIndex].Image = attributes.image;
                entries[cacheIndex].PaneIndex = attributes.axisY.Pane.Index;
                return entries[cacheIndex].Brush;
            }
            public Brush GetMarkerBrush2(ScaleInfoBase scaleInfo, AttributesBase attributes)
            {
                // A hollow marker gets a new white brush on every call, and it is not stored in
                // entries, unlike the cached fill brush.
                if ((MarkerStyle)attributes.GetAttribute(AttributeCode.MarkerStyle) == MarkerStyle.Hollow)
                {
                    return new SolidBrush(Color.White);
                }
                return GetFillBrush2(scaleInfo, attributes);
            }
            /// <summary>
            /// Looks up the border pen the same way GetFillBrush2 looks up brushes, but matches
            /// with IsPenCurrent.
            /// </summary>
            public Pen GetBorderPen2(AttributesBase attributes)
            {
                int cacheIndex = GetCacheIndex(attributes);
                for (int index = cacheIndex; index >= 0; index--)
                {
                    if (IsPenCurrent(attributes, index))
                    {
                        // BorderPen is null on a matching slot after GetLinePen has rebuilt that
                        // slot, because that rebuild clears BorderPen while keeping the shared pen
                        // keys.
                        if (entries[index].BorderPen == null)
                        {
                            entries[index].BorderPen = CreateSeriesPen(attributes);
                        }
                        return entries[index].BorderPen;
                    }
                }
                if (entries[cacheIndex].BorderPen != null)
                {
                    entries[cacheIndex].BorderPen.Dispose();
                }
                // LinePen was built from the pen keys about to be overwritten, so it is disposed
                // and cleared. A later GetLinePen then rebuilds it against the new keys.
                if (entries[cacheIndex].LinePen != null)
                {
                    entries[cacheIndex].LinePen.Dispose();
                    entries[cacheIndex].LinePen = null;
                }
                entries[cacheIndex].BorderPen = CreateSeriesPen(attributes);
                entries[cacheIndex].BorderEffect = attributes.borderEffect;
                entries[cacheIndex].PenColor = attributes.color;
                entries[cacheIndex].Line = attributes.line;
                entries[cacheIndex].Border = attributes.border;
                entries[cacheIndex].TypeProp = attributes.typeProp;
                // HasBorder stores the inverse of NoBorders, which IsPenCurrent compares back
                // against the flag.
                entries[cacheIndex].HasBorder = !attributes.IsFlag(AttributesFlags.NoBorders);
                return entries[cacheIndex].BorderPen;
            }
            /// <summary>
            /// Returns the line pen of the matching slot, building it and the slot's stroke pen
            /// together through CreateMarkerPen.
            /// </summary>
            public Pen GetLinePen(AttributesBase attributes)
            {
                int cacheIndex = GetCacheIndex(attributes);
                for (int index = cacheIndex; index >= 0; index--)
                {
                    if (IsPenCurrent(attributes, index))
                    {
                        // LinePen can be null here after GetBorderPen2 rebuilt the slot and
                        // cleared it.
                        if (entries[index].LinePen == null)
                        {
                            // The stroke pen is written into the matched slot, next to its line
                            // pen.
                            entries[index].LinePen = CreateMarkerPen(attributes, ref entries[index].StrokePen);
                        }
                        return entries[index].LinePen;
                    }
                }
                if (entries[cacheIndex].LinePen != null)
                {
                    entries[cacheIndex].LinePen.Dispose();
                }
                // Mirrors GetBorderPen2: the border pen shares the pen keys being replaced, so it
                // is disposed and set to null for lazy rebuilding.
                if (entries[cacheIndex].BorderPen != null)
                {
                    entries[cacheIndex].BorderPen.Dispose();
                    entries[cacheIndex].BorderPen = null;
                }
                entries[cacheIndex].LinePen = CreateMarkerPen(attributes, ref entries[cacheIndex].StrokePen);
                entries[cacheIndex].BorderEffect = attributes.borderEffect;
                entries[cacheIndex].PenColor = attributes.color;
                entries[cacheIndex].Line = attributes.line;
                entries[cacheIndex].Border = attributes.border;
                entries[cacheIndex].TypeProp = attributes.typeProp;
                entries[cacheIndex].HasBorder = !attributes.IsFlag(AttributesFlags.NoBorders);
                return entries[cacheIndex].LinePen;
            }
            /// <summary>
            /// GetLinePen is called only for its side effect of refreshing the stroke pen in the
            /// matching slot.
            /// </summary>
            public Pen GetStrokePen(AttributesBase attributes)
            {
                GetLinePen(attributes);
                // After GetLinePen, either a slot already matched or the requested slot was
                // rebuilt with these attributes, so this search normally lands on the same slot.
                // The final return falls back to the requested slot.
                int cacheIndex = GetCacheIndex(attributes);
                for (int index = cacheIndex; index >= 0; index--)
                {
                    if (IsPenCurrent(attributes, index))
                    {
                        return entries[index].StrokePen;
                    }
                }
                return entries[cacheIndex].StrokePen;
            }
            /// <summary>
            /// Caches the marker font with the same slot search, matching through MatchesFontEntry.
            /// A miss records size, font name and style as the font keys.
            /// </summary>
            public Font GetMarkerFont(AttributesBase attributes)
            {
                int cacheIndex = GetCacheIndex(attributes);
                for (int index = cacheIndex; index >= 0; index--)
                {
                    if (MatchesFontEntry(attributes, index))
                    {
                        if (entries[index].Font == null)
                        {
                            entries[index].Font = CreateMarkerFont(attributes);
                        }
                        return entries[index].Font;
                    }
                }
                if (entries[cacheIndex].Font != null)
                {
                    entries[cacheIndex].Font.Dispose();
                }
                entries[cacheIndex].Font = CreateMarkerFont(attributes);
                entries[cacheIndex].MarkerSize = attributes.markerSize;
                entries[cacheIndex].FontName = attributes.markerFont.Name;
                entries[cacheIndex].FontStyle = attributes.markerFont.Style;
                return entries[cacheIndex].Font;
            }
            /// <summary>
            /// Builds a new text drawer on each call. Clipping is always off, and RichText is added
            /// only when the point labels ask for it. The label angle is multiplied by ten before
            /// it is passed on, so an angle of 45 becomes 450.
            /// </summary>
            public DrawText CreateDrawText(AttributesBase attributes, StringAlignment alignment, StringAlignment lineAlignment)
            {
                DrawTextStyles styles = DrawTextStyles.NoClipping;
                if (attributes.pointLabels.richText)
                {
                    styles |= DrawTextStyles.RichText;
                }
                return new DrawText(attributes.pointLabels.textColor, alignment, lineAlignment, styles, attributes.pointLabels.angle * 10);
            }
            /// <summary>
            /// Label back brushes and border pens are created fresh on each call and are not held
            /// in entries.
            /// </summary>
            public Brush CreateLabelBackBrush(AttributesBase attributes)
            {
                return new SolidBrush(attributes.pointLabels.backColor);
            }
            public Pen CreateLabelBorderPen(AttributesBase attributes)
            {
                return new Pen(attributes.pointLabels.borderColor, (float) attributes.pointLabels.borderWidth);
            }
            /// <summary>
            /// Series-wide attributes carry pointIndex -1 and map to slot 0. Any point, for example
            /// pointIndex 5, maps to slot 1, and the getters then search slot 1 and then slot 0.
            /// </summary>
            private int GetCacheIndex(AttributesBase attributes)
            {
                if (attributes.pointIndex != -1)
                {
                    return 1;
                }
                return 0;
            }
            /// <summary>
            /// Checks that the brush in a slot still reflects the attributes. Fill mode must agree
            /// first, and then only the fields that mode actually uses are compared.
            /// </summary>
            private bool IsBrushCurrent(AttributesBase attributes, int index)
            {
                if (attributes.fillMode != entries[index].FillMode)
                {
                    return false;
                }
                switch (attributes.fillMode)
                {
                    // A solid brush depends only on the main color.
                    case FillMode.Solid:
                        return attributes.color == entries[index].Color;
                    case FillMode.Monochrome:
                    case FillMode.Pattern:
                        if (entries[index].Color != attributes.color)
                        {
                            return false;
                        }
                        if (entries[index].AlternateColor != attributes.alternateColor)
                        {
                            return false;
                        }
                        if (entries[index].Pattern != attributes.pattern)
                        {
                            return false;
                        }
                        // Images are compared by reference through object, so an equal but
                        // distinct Image instance counts as a change.
                        return (object) entries[index].Image == (object) attributes.image;
                    case FillMode.Gradient:
                        if (entries[index].Color != attributes.color)
                        {
                            return false;
                        }
                        if (entries[index].AlternateColor != attributes.alternateColor)
                        {
                            return false;
                        }
                        // A gradient brush is sized to its pane's bounds, so a different pane
                        // needs a new brush even when the colors are equal.
                        return entries[index].PaneIndex == attributes.axisY.Pane.Index;
                    default:
                        // Any other fill mode never matches, so it is rebuilt on every request.
                        return false;
                }
            }
            private static Brush CreateBrush(ScaleInfoBase scaleInfo, AttributesBase attributes)
            {
                Color color = attributes.color;
                Brush brush = null;
                // Fill modes other than the four listed leave brush null.
                switch (attributes.fillMode)
                {
                    case FillMode.Solid:
                        brush = new SolidBrush(color);
                        break;
                    case FillMode.Monochrome:
                    case FillMode.Pattern:
                        brush = CreatePatternBrush(attributes);
                        break;
                    case FillMode.Gradient:
                    {
                        // The gradient spans the whole pane that the Y axis belongs to, not the
                        // shape being filled.
                        Rectangle bounds = scaleInfo.m_paneInfo[attributes.axisY.Pane.Index].bounds;
                        brush = CreateGradientBrush(scaleInfo, attributes, bounds);
                        break;
                    }
                }
                return brush;
            }
            private static Brush CreatePatternBrush(AttributesBase attributes)
            {
                // An image takes precedence over any hatch pattern.
                Image image = attributes.image;
                if (image != null)
                {
                    return new TextureBrush(image);
                }
                int patternIndex;
                // A negative pattern selects the series index instead, so each series gets its own
                // hatch.
                if ((int) attributes.pattern >= 0)
                {
                    patternIndex = (int) attributes.pattern;
                }
                else
                {
                    patternIndex = attributes.seriesIndex;
                }
                // Wraps the index into 0 to 52, the range of HatchStyle values. For example,
                // pattern -1 with seriesIndex 60 gives 60 % 53 = 7. The alternate color is the
                // hatch foreground and the main color the background.
                int hatchStyle = patternIndex % 53;
                return new HatchBrush((HatchStyle) hatchStyle, attributes.alternateColor, attributes.color);
            }
            private static Brush CreateGradientBrush(ScaleInfoBase scaleInfo, AttributesBase attributes, Rectangle bounds)
            {
                // Rectangle is a struct, so only this copy grows, by one pixel on each side. A
                // pane at (10,10) sized 100x50 becomes (9,9) sized 102x52, and even an empty
                // rectangle becomes 2x2.
                bounds.Inflate(1, 1);
                LinearGradientMode mode;
                // Horizontal charts shade left to right and other charts top to bottom, from color
                // to alternateColor.
                if (scaleInfo.m_horizontalChart)
                {
                    mode = LinearGradientMode.Horizontal;
                }
                else
                {
                    mode = LinearGradientMode.Vertical;
                }
                return new LinearGradientBrush(bounds, attributes.color, attributes.alternateColor, mode);
            }
            /// <summary>
            /// Decides whether a slot's pens still fit the attributes. The typeProp bit with value
            /// 2 and the border flag must always agree.
            /// </summary>
            private bool IsPenCurrent(AttributesBase attributes, int index)
            {
                if (((long) attributes.typeProp & 2L) != ((long) entries[index].TypeProp & 2L))
                {
                    return false;
                }
                if (attributes.IsFlag(AttributesFlags.NoBorders) != !entries[index].HasBorder)
                {
                    return false;
                }
                bool needPen = (attributes.typeProp & GalleryProp.NeedPen) != 0;
                bool hasBorder = !attributes.IsFlag(AttributesFlags.NoBorders);
                // When neither a pen nor a border is needed, the remaining pen keys are irrelevant
                // and any slot that passed the first two checks is reused.
                if (!needPen && !hasBorder)
                {
                    return true;
                }
                if (entries[index].BorderEffect != attributes.borderEffect)
                {
                    return false;
                }
                if (attributes.color != entries[index].PenColor)
                {
                    return false;
                }
                if (attributes.border.color != entries[index].Border.color)
                {
                    return false;
                }
                // The width is read from the existing line pen itself, because markerWidth is not
                // stored as a separate key.
                if (entries[index].LinePen != null && attributes.markerWidth != entries[index].LinePen.Width)
                {
                    return false;
                }
                // Pens that draw lines compare the stored line settings, and border-only pens
                // compare the stored border instead.
                if (needPen)
                {
                    return attributes.line.Equals(ref entries[index].Line);
                }
                return attributes.border.Equals(ref entries[index].Border);
            }
        }
    }
}
