/*
 * A dropdown button whose face is a swatch of the selected color and whose dropdown panel holds a
 * HexColorPicker. When the panel is filled, a large picker is built from this button's default
 * color, palette and current selection. The picker's change events are copied back into
 * SelectedColor and raised again as SelectedColorChanged, with this button as sender. Height is
 * pinned to 23 pixels and Text is always empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoTec.WinForms.Internal.UI;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    [ToolboxItem(false), Browsable(false)]
    public class ColorPickerButton : DropdownButton
    {
        private Color defaultColor;
        private Color selectedColor;
        private string palette;
        private EventHandler onSelectedColorChanged;

        public ColorPickerButton()
        {
            ControlStyleUtils.ApplyButtonStyles(this, ButtonStyles.Default);
        }

        protected override void DrawInnerImage(Graphics g, Rectangle drawingRect, Rectangle clipRectangle)
        {
            using (Brush brush = new SolidBrush(SelectedColor))
            {
                g.FillRectangle(brush, drawingRect);
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The requested height is ignored, so every resize or layout ends at 23 pixels tall
            // while x, y and width pass through.
            base.SetBoundsCore(x, y, width, 23, specified);
        }

        protected override void FillPanel()
        {
            // Setting ShowLargePicker right after construction regenerates the hexagons and
            // resizes the picker to 140 by 177 through its own SetBoundsCore.
            HexColorPicker colorPicker = new HexColorPicker(this.DefaultColor);
            colorPicker.ShowLargePicker = true;
            colorPicker.SelectedColor = SelectedColor;
            colorPicker.Palette = this.Palette;
            colorPicker.OnSelectedColorChanged += new EventHandler(ColorPicker_OnChange);
            // This is repeated after the handler is attached. If the color is in the regenerated
            // set, the picker raises its event, so this button's SelectedColorChanged fires during
            // FillPanel.
            colorPicker.SelectedColor = SelectedColor;
            Panel.Controls.Add(colorPicker);
            Panel.Size = colorPicker.Size;
            // The panel ends five pixels wider than the picker, so 145 for the 140-wide large
            // picker.
            Panel.Width += 5;
        }

        private void ColorPicker_OnChange(object sender, EventArgs e)
        {
            HexColorPicker colorPicker = (HexColorPicker)sender;
            this.SelectedColor = colorPicker.SelectedColor;
            if (onSelectedColorChanged != null)
            {
                onSelectedColorChanged(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public Color DefaultColor
        {
            get
            {
                // An empty default falls back to the current selection, so DefaultColor is empty
                // only when both are.
                if (!this.defaultColor.IsEmpty)
                {
                    return this.defaultColor;
                }
                return this.selectedColor;
            }
            set
            {
                this.defaultColor = value;
            }
        }

        public Color SelectedColor
        {
            get
            {
                return selectedColor;
            }
            set
            {
                this.selectedColor = value;
                Invalidate();
            }
        }

        public string Palette
        {
            get
            {
                return this.palette;
            }
            set
            {
                this.palette = value;
                Invalidate();
            }
        }

        public event EventHandler SelectedColorChanged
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
