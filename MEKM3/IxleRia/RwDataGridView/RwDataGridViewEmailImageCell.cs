/*
 * Shows a grid cell's text as a row of small images, one per character, instead of the text
 * itself. Each character is looked up in Images. Characters with no entry use ImageValueUnknown,
 * or are skipped when that is null. A null, DBNull or empty value shows ImageValueNull.
 * GetPreferredSize and Paint apply the same rules, so the measured width matches what is drawn:
 * each image takes ImageSize.Width plus ImageMargin.Horizontal, and Margin frames the whole row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView {
   //---------------------------------------------------------------------------
   public class RwDataGridViewEmailImageCell : DataGridViewTextBoxCell {
      //---------------------------------------------------------------------------
      public Image ImageValueUnknown;
      public Image ImageValueNull;
      private Point LastMouseLocation = new Point(0, 0);
      //---------------------------------------------------------------------------
      public RwDataGridViewEmailImageCell() {
      }
      //---------------------------------------------------------------------------
      private void Invalidate() {
         // Repaints only when the cell is attached to a grid; otherwise nothing happens.
         if (DataGridView != null) {
            DataGridView.InvalidateCell(this);
         }
      }
      //---------------------------------------------------------------------------
      protected Dictionary<char, Image> images = new Dictionary<char, Image>();
      public Dictionary<char, Image> Images {
         get { return images; }
         set {
            images = value;
            Invalidate();
         }
      }
      //---------------------------------------------------------------------------
      public Padding ImageMargin = new Padding(1);
      //---------------------------------------------------------------------------
      public override object Clone() {
         RwDataGridViewEmailImageCell dc = (RwDataGridViewEmailImageCell)base.Clone();
         // The dictionary is shared by reference, not copied, so every clone of one cell sees
         // later changes to its entries.
         dc.Images = this.Images;
         dc.ImageMargin = this.ImageMargin;
         dc.Margin = this.Margin;
         dc.ImageSize = this.ImageSize;
         dc.ImageValueUnknown = ImageValueUnknown;
         dc.ImageValueNull = this.ImageValueNull;
         return dc;
      }
      //---------------------------------------------------------------------------
      protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize) {
         Size preferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize); ;
         // Example with the defaults (16x16 images, margins of 1): value "ab" with both characters
         // in Images gives 2 + 2 × (16 + 2) = 38 wide and 2 + 16 + 2 = 20 high. Each figure is
         // then compared with the base text size.
         int imagesWidth = this.ImageSize.Width + this.ImageMargin.Horizontal;
         int newWidth = this.Margin.Horizontal;
         object val = this.GetValue(rowIndex);
         if (val == null || val.GetType() == typeof(DBNull) || val.ToString() == "") {
            // With no null image the base size is returned unchanged, without adding the image
            // height.
            if (this.ImageValueNull == null) {
               return preferredSize;
            } else {
               newWidth += imagesWidth;
            }
         } else {
            string str = val.ToString();
            for (int i = 0; i < str.Length; i++) {
               char c = str[i];
               if (this.images.ContainsKey(c)) {
                  newWidth += imagesWidth;
               } else {
                  if (this.ImageValueUnknown != null) {
                     newWidth += imagesWidth;
                  }
               }
            }
         }
         return new Size(Math.Max(newWidth, preferredSize.Width),
             Math.Max(this.Margin.Vertical + this.ImageSize.Height + this.ImageMargin.Vertical, preferredSize.Height));
      }
      //---------------------------------------------------------------------------
      public Size ImageSize = new Size(16, 16);
      public Padding Margin = new Padding(1);
      protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
         // Passing an empty formatted value lets the base paint the cell without its text.
         base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
         Image img;
         int x, y;
         // The caller's clip is saved and restored at the end, so images running past the cell are
         // cut at its bounds without affecting other cells.
         Region r = graphics.Clip;
         graphics.Clip = new Region(cellBounds);
         x = this.Margin.Left + cellBounds.X + this.ImageMargin.Left;
         // Images are centred vertically, and x starts after both left margins.
         y = cellBounds.Y + (cellBounds.Height - this.ImageSize.Height) / 2;
         if (value == null || value.GetType() == typeof(DBNull) || value.ToString() == "") {
            if (this.ImageValueNull != null) {
               graphics.DrawImage(ImageValueNull, x, y, this.ImageSize.Width, this.ImageSize.Height);
            }
         } else {
            string str = value.ToString();
            for (int i = 0; i < str.Length; i++) {
               char c = str[i];
               if (!this.images.TryGetValue(c, out img)) {
                  img = this.ImageValueUnknown;
               }
               if (img != null) {
                  graphics.DrawImage(img, x, y, this.ImageSize.Width, this.ImageSize.Height);
                  // x advances only for drawn images, so skipped characters leave no gap.
                  x += this.ImageSize.Width + this.ImageMargin.Horizontal;
               }
            }
         }
         graphics.Clip = r;
      }
      //---------------------------------------------------------------------------
   }
   //---------------------------------------------------------------------------
}
