/*
 * Provides a grid button cell that can be shown greyed out and can carry an image at its left.
 * Setting Enabled repaints the cell through its grid. Paint draws the background, the border, a
 * themed push button in normal or disabled state, the optional image and the formatted text, which
 * is grey when the cell is disabled. Clone carries the enabled flag over to copies made from a
 * column template.
 */
namespace IxleRia.RwDataGridView
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using System.Drawing;

    public class RwDataGridViewDisableButtonCell : DataGridViewButtonCell
    {


        /// <summary>
        /// Backing field for Enabled; the constructor sets it to true, so new cells start in the
        /// normal, clickable look.
        /// </summary>
        private bool enabledValue;
        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                // Only a real change invalidates. A cell not yet in a grid just stores the flag
                // and is drawn with it on its next paint.
                if (enabledValue != value)
                {
                    enabledValue = value;
                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateCell(this);
                    }
                }
            }
        }

        private Image buttonImageValue;
        /// <summary>
        /// Setting the image does not invalidate the cell, so the new image shows only when the
        /// cell is next repainted.
        /// </summary>
        public Image ButtonImage 
        {
            get 
            {
                return this.buttonImageValue;
            }
            set 
            {
                this.buttonImageValue = value;
            }
        }

        

        public override object Clone()
        {
            // base.Clone creates the copy, and Enabled is then set on it so that a clone keeps the
            // flag of its source.
            RwDataGridViewDisableButtonCell cell =
                (RwDataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }






        public RwDataGridViewDisableButtonCell()
        {
            this.enabledValue = true;
        }




        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Paint the cell background.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush cellBackground =
                    new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }
            // Paint cell borders.
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                    advancedBorderStyle);
            }

            // Calculate the area in which to draw the button.
            Rectangle buttonArea = cellBounds;
            // BorderWidths returns the border widths in X, Y, Width and Height. The origin moves
            // by X and Y, and the size shrinks by Width and Height. For example, widths of 1 turn
            // a 100x20 cell at (0,0) into a 99x19 area at (1,1).
            Rectangle buttonAdjustment =
                this.BorderWidths(advancedBorderStyle);
            buttonArea.X += buttonAdjustment.X;
            buttonArea.Y += buttonAdjustment.Y;
            buttonArea.Height -= buttonAdjustment.Height;
            buttonArea.Width -= buttonAdjustment.Width;

            // Draw the disabled button.
            ButtonRenderer.DrawButton(graphics, buttonArea, enabledValue ?
                PushButtonState.Normal : PushButtonState.Disabled);

            // Draw the button image.
            if (buttonImageValue != null)
            {
                // The image is drawn at its own size at the button's top-left corner. The text
                // area is then narrowed by the image width, so a 16 pixel image on an 80 pixel
                // area leaves 64 pixels that start 16 pixels further right.
                graphics.DrawImage(this.buttonImageValue, buttonArea.X, buttonArea.Y);
                buttonArea.X += buttonImageValue.Width;
                buttonArea.Width -= buttonImageValue.Width;
                
            }
            // Draw the button text.
            if (formattedValue is String)
            {
                TextRenderer.DrawText(graphics, (string)formattedValue,
                    this.DataGridView.Font, buttonArea,
                    enabledValue ?
                    cellStyle.ForeColor : SystemColors.GrayText);
            }
        }
    }
}
