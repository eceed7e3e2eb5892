/*
 * Paints the text cells of the grid for one paint pass and applies highlighting and per-cell
 * styles to each one. The constructor captures the grid font, the monochrome style and the pixel
 * gaps, and builds highlight style info only when the highlight mode has the On bit.
 * SetFontAndColor must run before any PaintItem call with non-null text, because the text drawers
 * start out null. Each PaintItem call resolves the cell's highlight state, draws the background
 * and text, then restores the base font and colour for the next cell. Release disposes what the
 * painter owns once painting ends.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using DravoTec.WinForms;

namespace DravoTec.WinForms
{
	[ToolboxItem (false), TypeConverter (typeof (ExpandableObjectConverter))]
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
        /// <summary>
        /// A value type whose methods change fields such as CurrentFont and TextColor2, so every
        /// call must go through the same variable for those changes to carry from one cell to the
        /// next.
        /// </summary>
        private struct CellPainter
        {
            internal SeriesPainter Chart2;
            internal IGraphicsEx graphics;
            internal Font CurrentFont;
            internal Font BaseFont;
            internal Color TextColor2;
            internal DataGrid Owner2;
            internal bool IsMonochrome;
            internal int LargeGap;
            internal int SmallGap;
            internal CellStyleInfo highlightState;
            internal SeriesPointInfo PointInfo;
            internal DrawText NormalText;
            internal DrawText AlternateText2;
            internal HighlightType ItemType;

            public CellPainter (DataGrid dataGrid, SeriesPainter cwx, IGraphicsEx gx)
            {
                Chart2 = cwx;
                graphics = gx;
                CurrentFont = dataGrid.Font;
                // Kept so that PaintItem can put the grid font back after a styled cell changes
                // CurrentFont.
                BaseFont = CurrentFont;
                // Color.Empty means there is no override, and PaintItem resets the colour to it
                // after each styled cell.
                TextColor2 = Color.Empty;
                Owner2 = dataGrid;
                IsMonochrome = cwx.IsStyle (ChartStyles.Monochrome);
                // The text inset is 2 logical units vertically and 1 horizontally, converted to
                // device pixels for rect.Inflate.
                LargeGap = cwx.m_scaleInfo.LogicalToPhysical (2);
                SmallGap = cwx.m_scaleInfo.LogicalToPhysical (1);
                // With no attributes or no manager the mode stays None, so highlightState stays
                // null and PaintItem skips every highlight lookup.
                HighlightModes hMode = HighlightModes.None;
                if (dataGrid.highlightAttributes != null && dataGrid.highlightAttributes.HighlightManager != null)
                    hMode = dataGrid.highlightAttributes.HighlightManager.Mode;
                highlightState = null;
                // Only the On bit matters here; for example, On|Dimmed (3) & On (1) gives 1, so
                // highlight info is built.
                if ((hMode & HighlightModes.On) != 0)
                {
                    highlightState = new CellStyleInfo (dataGrid.highlightAttributes.HighlightManager);
                    highlightState.c = CurrentFont;
                    dataGrid.highlightAttributes.ApplyPaintState (highlightState);
                }
                // One instance is reused for every cell, and PaintItem overwrites Series and Point
                // before each query.
                PointInfo = new SeriesPointInfo ();
                PointInfo.ForcePoint = true;
                AlternateText2 = null;
                NormalText = null;
                ItemType = HighlightType.SeriesPoint;
            }

            /// <summary>
            /// Returns the cell's highlight state. A highlighted cell gets the highlight background
            /// and skips the cell style. A Dimmed state counts only when highlightState's g flag is
            /// also set.
            /// </summary>
            internal HighlightState PaintItem (bool marker, int iSeries, int iPoint, int iRecordNumber, int iFieldNumber, ref Rectangle rect, string sText, ref ScrollState scroll, bool alternate, bool full, AttributesBase alt)
            {
                bool styled = false;
                bool dimmed = false;
                HighlightState state = HighlightState.Normal;
                if (highlightState != null)
                {
                    PointInfo.Series = iSeries;
                    PointInfo.Point = iPoint;
                    state = highlightState.f.GetState (ItemType, PointInfo);
                    if (state == HighlightState.Highlighted)
                    {
                        styled = true;
                        DataGrid.PaintBackHighlight (graphics, rect, ref CurrentFont, ref TextColor2, highlightState);
                    }
                    else if (state == HighlightState.Dimmed && highlightState.g)
                    {
                        styled = true;
                        dimmed = true;
                    }
                }

                // The cell style runs only for cells that are not highlighted, so highlight
                // colours take precedence; styled records whether the font or colour may have been
                // overridden.
                if (state != HighlightState.Highlighted)
                    styled |= Owner2.ApplyCellStyle (graphics, iRecordNumber, iFieldNumber, rect, ref CurrentFont, ref TextColor2);

                if (sText != null)
                {
                    // Only series items get a hit-test object, which is keyed by the series index.
                    if (ItemType == HighlightType.Series)
                        Chart2.m_gx.CurrentObject = new DockableBarHitElement (Owner2.ambient, Owner2, iSeries);

                    // rect is passed by ref, so it is saved here and restored after drawing, and
                    // the caller gets the unshrunk cell back.
                    Rectangle savedRect = rect;
                    // For example, with gaps of 1 and 2 px, a 100×20 cell at (0,0) becomes 98×16
                    // at (1,2).
                    rect.Inflate (-SmallGap, -LargeGap);
                    if (marker)
                    {
                        // Makes room for the marker; a step of 12 moves the text right by 11 and
                        // narrows it by 12.
                        rect.X += scroll.Step - 1;
                        rect.Width -= scroll.Step;
                    }

                    // AlternateText2 is the same drawer as NormalText when no alternate colour was
                    // given.
                    if (alternate)
                    {
                        graphics.ExtraClass = "DataGridTextAlternate";
                        // Replaces the override colour with a dimmed version of the drawer's own
                        // colour; the reset at the end clears it because styled is true.
                        if (dimmed)
                            TextColor2 = DimColorEffect.GetDimmedColor (AlternateText2.Color);
                        AlternateText2.DrawString (graphics, CurrentFont, sText, ref rect, TextColor2);
                    }
                    else
                    {
                        graphics.ExtraClass = "DataGridText";
                        if (dimmed)
                            TextColor2 = DimColorEffect.GetDimmedColor (NormalText.Color);
                        NormalText.DrawString (graphics, CurrentFont, sText, ref rect, TextColor2);
                    }

                    // Cleared so that drawing after this cell is not tagged as grid text.
                    graphics.ExtraClass = null;
                    rect = savedRect;

                    if (marker)
                    {
                        // The marker is drawn on the restored full cell rectangle, and only when
                        // there is a scroll step.
                        if (scroll.Step != 0)
                            Owner2.DrawMarker (Chart2, alt, rect, SmallGap, full);
                        Chart2.m_gx.CurrentObject = null;
                    }
                }

                // Restores the base font and drops the override colour so that the next cell
                // starts unstyled.
                if (styled)
                {
                    TextColor2 = Color.Empty;
                    CurrentFont = BaseFont;
                }
                return state;
            }

            /// <summary>
            /// Prepares the text drawers for the next group of cells: the highlight type they are
            /// resolved with, the text colour, the colour of alternate (interlaced) cells and the
            /// alignment. Without an alternate colour both kinds of cell share one drawer.
            /// </summary>
            internal void SetFontAndColor (HighlightType itemType, Color textColor, Color alternateColor, StringAlignment alignment)
            {
                // Disposes the previous group's drawers before building new ones.
                ReleaseDrawers ();
                ItemType = itemType;
                // Monochrome forces black text and drops the alternate colour, so both kinds of
                // cell share one drawer.
                if (IsMonochrome)
                {
                    textColor = Color.Black;
                    alternateColor = Color.Empty;
                }
                NormalText = new DrawText (textColor, alignment, StringAlignment.Center, DrawTextStyles.SingleLine);
                AlternateText2 = alternateColor.IsEmpty ? NormalText : new DrawText (alternateColor, alignment, StringAlignment.Center, DrawTextStyles.SingleLine);
            }

            /// <summary>
            /// Disposes and clears both text drawers; called before new drawers are built and from
            /// Release.
            /// </summary>
            private void ReleaseDrawers ()
            {
                if (NormalText != null)
                {
                    NormalText.Dispose ();
                    NormalText = null;
                }

                if (AlternateText2 != null)
                {
                    if (AlternateText2 != NormalText)
                        AlternateText2.Dispose ();
                    AlternateText2 = null;
                }
            }

            /// <summary>
            /// Call this once painting ends; it disposes the highlight style info and the text
            /// drawers.
            /// </summary>
            public void Release ()
            {
                if (highlightState != null)
                {
                    highlightState.Dispose ();
                }

                ReleaseDrawers ();
            }
        }
    }
}
