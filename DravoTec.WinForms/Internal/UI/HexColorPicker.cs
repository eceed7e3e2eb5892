/*
 * A control that draws hexagonal color swatches and lets the user pick one by clicking.
 * Hexagon.CreateSet builds the swatches from the ShowLargePicker flag, the Palette and the default
 * color. Changing either property rebuilds the set, resizes the control and tries to keep the
 * previous selection by matching its color. Mouse moves track one hovered hexagon, clicks select
 * one, and OnPaint draws all hexagons and then outlines the selected one in black. The selection
 * is held only as a reference to a hexagon, so the selected color is empty whenever no hexagon in
 * the current set has that color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
    [ToolboxItem(false)]
    public class HexColorPicker : Control
    {
        private const int hexagonNodes = 5;
        private const int hexagonRadius = 9;

        private Hexagon hoveredHexagon;
        private Hexagon selectedHexagon;
        private List<Hexagon> hexagons;

        private string palette = "default";
        private bool showLargePicker;
        private Color defaultColor;

        private EventHandler onSelectedColorChanged;

        public HexColorPicker(Color defaultColor)
        {
            this.defaultColor = defaultColor;
            hexagons = new List<Hexagon>();
            // The bounds override replaces this size, and with ShowLargePicker still false the
            // control comes out 140 by 28.
            this.Size = new Size(225, 87);

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.FixedWidth | ControlStyles.FixedHeight, false);

            GenerateColors();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Requested width and height are ignored. The size is always 140 wide and either 177
            // or 28 tall, depending on ShowLargePicker.
            base.SetBoundsCore(x, y, 140, ShowLargePicker ? 177 : 28, specified);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            Hexagon hexagon = GetHexagon(e.Location);
            if (hexagon != null)
            {
                SelectedColor = hexagon.Color;
            }

            base.OnMouseClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moving off every hexagon leaves the last hovered one highlighted, since only a hit
            // changes it.
            Hexagon hexagon = GetHexagon(e.Location);
            if (hexagon != null)
            {
                HoveredHexagon = hexagon;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            GraphicsEx graphicsEx = new GraphicsEx(e.Graphics);
            SmoothFlags oldSmooth = graphicsEx.Smooth;
            graphicsEx.Smooth = SmoothFlags.SmoothOnly;

            Hexagon.Draw(graphicsEx, hexagons);

            // A non-empty SelectedColor means selectedHexagon is set, because the getter derives
            // the color from it.
            if ((SelectedColor != Color.Empty))
            {
                e.Graphics.DrawPolygon(
                    Pens.Black, selectedHexagon.GetPoints(
                        selectedHexagon.Size, selectedHexagon.Quality, selectedHexagon.Size > 1f ? 0 : 1));
            }

            graphicsEx.Smooth = oldSmooth;
        }

        private void ColorPicker_Changed()
        {
            GenerateColors();
            // Any size works here, since SetBoundsCore substitutes 140 by 177 or 28 for the
            // current ShowLargePicker value.
            this.Size = new Size(0, 0);
            Invalidate();
        }

        private void GenerateColors()
        {
            Color oldSelected = SelectedColor;
            // Clearing first unflags the hexagons of the old set before it is replaced. The old
            // color is then searched for in the new set, and if it is absent the selection stays
            // empty.
            SelectedColor = Color.Empty;

            this.hexagons = Hexagon.CreateSet(ShowLargePicker, Palette, defaultColor);
            SelectedColor = oldSelected;
        }

        private Hexagon GetHexagon(Point pt)
        {
            // Returns the first hexagon in list order whose hit test passes, or null when the
            // point misses them all.
            foreach (Hexagon hexagon in hexagons)
            {
                if (hexagon.IsHit(pt))
                {
                    return hexagon;
                }
            }
            return null;
        }

        private Hexagon HoveredHexagon
        {
            get
            {
                return hoveredHexagon;
            }
            set
            {
                // Returning early on the same hexagon avoids a repaint on every mouse move within
                // one swatch.
                if (value == hoveredHexagon)
                {
                    return;
                }

                if (hoveredHexagon != null)
                {
                    hoveredHexagon.IsHovered = false;
                }

                hoveredHexagon = value;
                hoveredHexagon.IsHovered = true;
                Invalidate();
            }
        }

        public string Palette
        {
            get
            {
                return palette;
            }
            set
            {
                palette = value;
                ColorPicker_Changed();
            }
        }

        public Color SelectedColor
        {
            get
            {
                if (selectedHexagon == null)
                {
                    return Color.Empty;
                }
                return selectedHexagon.Color;
            }
            set
            {
                // Every hexagon is visited. Non-matching ones are unflagged, each matching one is
                // flagged and raises the event with null arguments, and the last match becomes
                // selectedHexagon.
                this.selectedHexagon = null;
                foreach (Hexagon hexagon in this.hexagons)
                {
                    if (hexagon.Color == value)
                    {
                        hexagon.IsSelected = true;
                        this.selectedHexagon = hexagon;
                        Invalidate();

                        if (onSelectedColorChanged != null)
                        {
                            onSelectedColorChanged(this, null);
                        }
                    }
                    else
                    {
                        hexagon.IsSelected = false;
                    }
                }
            }
        }

        [DefaultValue(false)]
        public bool ShowLargePicker
        {
            get
            {
                return showLargePicker;
            }
            set
            {
                showLargePicker = value;
                ColorPicker_Changed();
            }
        }

        public event EventHandler OnSelectedColorChanged
        {
            add
            {
                onSelectedColorChanged += value;
            }
            remove
            {
                onSelectedColorChanged -= value;
            }
        }
    }
}
