/*
 * Shows an integer bit field in a grid cell as a row of small images, one per set bit, drawn over
 * a text box cell whose text is suppressed. The cell holds the drawing settings, the column
 * forwards them to its template, and Clone copies them into each new cell. GetPreferredSize counts
 * one image per set bit for auto-sizing. Paint picks each image from the ImageList by bit
 * position, or in the order of the column's SortOrderList when that is set. Null, empty and zero
 * values have their own optional images, and a text that fails to parse can show the column's
 * error icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace IxleRia.RwDataGridView
{
  public class RwDataGridViewImageFieldCell : DataGridViewTextBoxCell
  {
    protected ImageList imageList;

    private Point LastMouseLocation = new Point(0, 0);
    public Image ImageValue0;
    public Image ImageValueNull;
    /// <summary>
    /// When true, sizing and painting use the formatted value instead of the raw cell value.
    /// </summary>
    public bool UseFormattedValue;

    public RwDataGridViewImageFieldCell() : base() { }

    /// <summary>
    /// Repaints this cell only when it belongs to a grid; a cell without a grid has nothing to
    /// invalidate.
    /// </summary>
    private void Invalidate() {
      if (DataGridView != null) {
        DataGridView.InvalidateCell(this);
      }
    }
    public ImageList ImageList {
      get { return imageList; }
      set 
      {
        imageList = value;
        Invalidate();
      }
    }
    /// <summary>
    /// Space around each image; its horizontal sum plus the image width gives the step from one
    /// image to the next.
    /// </summary>
    public Padding ImageMargin = new Padding(1);
    /// <summary>
    /// Space between the cell edge and the image row; painting uses only Left, while sizing adds
    /// both the horizontal and the vertical sums.
    /// </summary>
    public Padding Margin = new Padding(1);
    public Size ImageSize = new Size(16, 16);


    public override object Clone() {
      RwDataGridViewImageFieldCell b = (RwDataGridViewImageFieldCell)base.Clone();
      b.ImageList = imageList;
      b.ImageMargin = ImageMargin;
      b.Margin = Margin;
      b.ImageSize = ImageSize;
      b.ImageValue0 = ImageValue0;
      b.ImageValueNull = ImageValueNull;
      b.UseFormattedValue = UseFormattedValue;
      return b;
    }
    /// <summary>
    /// Width is Margin.Horizontal plus one image step per image. Example with the defaults (16x16
    /// images, 1-pixel margins): the value 5 has bits 0 and 2 set, so width = 2 + 2 × 18 = 38 and
    /// height = 2 + 16 + 2 = 20. Each is raised to the base text size when that is larger.
    /// </summary>
    protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize) {
      Size Preferred = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

      int ImageCellWidth = ImageSize.Width + ImageMargin.Horizontal;

      int Width = Margin.Horizontal;

      object o = GetValue(rowIndex);
      if (UseFormattedValue) o = GetFormattedValue(o, rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.PreferredSize);


      // Null, DBNull and empty text need room for one image only when ImageValueNull is set;
      // otherwise the base size is kept.
      if (o == null || o.GetType() == typeof(DBNull) || o.ToString() == "") {
        if (ImageValueNull == null) {
          return Preferred;
        }
        else Width += ImageCellWidth;
      }
      else {
        UInt64 value = 0;
        if (o.GetType() == typeof(System.String)) {
          // A text that does not parse leaves value at 0, so it is sized like zero.
          UInt64.TryParse((string)o, out value);
        } else {
          value = Convert.ToUInt64(o);
        }

        if (value == 0) {
          if (ImageValue0 != null) Width += ImageCellWidth;
        }
        else {
          // Counts every set bit among all 64, lowest first.
          for (int i = 1; i <= 64; i++) {
            if ((value & 1) == 1) Width += ImageCellWidth;
            value >>= 1;
          }
        }
      }
      return new Size(System.Math.Max(Width, Preferred.Width), System.Math.Max(Margin.Vertical + ImageSize.Height + ImageMargin.Vertical, Preferred.Height));
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
      // Passes an empty formatted value so the base draws the background, border and selection but
      // no text.
      base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
      // Without an ImageList nothing is drawn, not even the null and zero images.
      if (imageList != null) {
        object o = null;
        if (UseFormattedValue) o = formattedValue;
        else o = value;


        Region oldClip = graphics.Clip;
        // Clipping to the cell keeps images that overflow its width out of neighbouring cells; the
        // old clip is restored at the end.
        graphics.Clip = new Region(cellBounds);

        // The first image starts after the cell's left margin and its own left margin, and is
        // centred vertically in the cell.
        int offsetX = Margin.Left + cellBounds.X + ImageMargin.Left;
        int offsetY = cellBounds.Y + (cellBounds.Height - ImageSize.Height) / 2;
        if (o == null || o.GetType() == typeof(DBNull) || o.ToString() == "")
        {
          if (ImageValueNull != null) graphics.DrawImage(ImageValueNull, offsetX, offsetY, ImageSize.Width, ImageSize.Height); 
        }
        else
        {
          Image ThisToolBarImage;
          UInt64 bitValue = 0;
          bool parsed = true;
          // Only string values can fail to parse; other types go through Convert.ToUInt64.
          if (o.GetType() == typeof(System.String)) parsed = UInt64.TryParse((string)o, out bitValue);
          else bitValue = Convert.ToUInt64(o);

          RwDataGridViewImageFieldColumn ErrorColumn = OwningColumn as RwDataGridViewImageFieldColumn;
          // The error icon is drawn only for unparsed text, and only when the column has a
          // DataErrorIcon key that exists in the ImageList. Otherwise unparsed text falls through
          // with bitValue 0 and is treated as zero.
          if (!parsed && ErrorColumn != null && !string.IsNullOrEmpty(ErrorColumn.DataErrorIcon) && imageList.Images.ContainsKey(ErrorColumn.DataErrorIcon))
          {
            graphics.DrawImage(imageList.Images[ErrorColumn.DataErrorIcon], offsetX, offsetY, ImageSize.Width, ImageSize.Height);
          }
          else if (bitValue == 0)
          {
            if (ImageValue0 != null) graphics.DrawImage(ImageValue0, offsetX, offsetY, ImageSize.Width, ImageSize.Height);
          }
          else
          {
            RwDataGridViewImageFieldColumn ThisColumn = OwningColumn as RwDataGridViewImageFieldColumn;

            if (ThisColumn == null ||
                ThisColumn.SortOrderList == null ||
                ThisColumn.SortOrderList.Length == 0)
            {
              // Bit k (counted from 0) takes image k + 1, leaving image 0 as the fallback for bits
              // beyond the list. Example: 6 is binary 110, so images 2 and 3 are drawn side by
              // side.
              for (int i = 1; i <= 64; i++)
              {
                if ((bitValue & 1) == 1)
                {
                  if (i >= imageList.Images.Count)
                  {
                    ThisToolBarImage = imageList.Images[0];
                  }
                  else
                  {
                    ThisToolBarImage = imageList.Images[i];
                  }
                  graphics.DrawImage(ThisToolBarImage, offsetX, offsetY, ImageSize.Width, ImageSize.Height);
                  offsetX += ImageSize.Width + ImageMargin.Horizontal;
                }
                bitValue = bitValue >> 1;
              }
            }
            else
            {
              // Each SortOrderList entry is a mask that is drawn, in list order, only when all of
              // its bits are set. Entry i uses image i + 1, with image 0 as the fallback. Set bits
              // that no entry names are not drawn.
              for (int i = 0; i < ThisColumn.SortOrderList.Length; i++)
              {
                UInt64 Bit = ThisColumn.SortOrderList[i];
                if ((bitValue & Bit) == Bit)
                {
                  if (i + 1 >= imageList.Images.Count)
                  {
                    ThisToolBarImage = imageList.Images[0];
                  }
                  else
                  {
                    ThisToolBarImage = imageList.Images[i + 1];
                  }
                  graphics.DrawImage(ThisToolBarImage, offsetX, offsetY, ImageSize.Width, ImageSize.Height);
                  offsetX += ImageSize.Width + ImageMargin.Horizontal;
                }
              }
            }
          }
        }
        graphics.Clip = oldClip;
      }
    }

  }


  /// <summary>
  /// A Datagridview Column with Icons per Bit from a Bitfield
  /// More Settings are in the Columns CellTemplate 
  /// </summary>
  public class RwDataGridViewImageFieldColumn : DataGridViewTextBoxColumn {
    /// <summary>
    /// Masks that set the drawing order and the image index used for each; null or empty means
    /// plain bit order.
    /// </summary>
    public UInt64[] SortOrderList;
    /// <summary>
    /// For a value that is not a bit field (a text that does not parse): the image under the key
    /// DataErrorIcon from the image list is drawn; DataErrorText is the text for such a value.
    /// </summary>
    public string DataErrorText;
    /// <summary>
    /// An empty key turns the error icon off.
    /// </summary>
    public string DataErrorIcon = "";
    /// <summary>
    /// Installs the image cell as template so the forwarding properties below can cast it.
    /// </summary>
    public RwDataGridViewImageFieldColumn() {
      CellTemplate = new RwDataGridViewImageFieldCell();
    }
    public override DataGridViewCell CellTemplate {
      get { return base.CellTemplate; }
      set {
        if (value != null &&
          !value.GetType().IsAssignableFrom(typeof(RwDataGridViewImageFieldCell))) {
          throw new InvalidCastException("Must be a RwDataGridViewImageFieldCell");
        }
        base.CellTemplate = value;
      }
    }
    /// <summary>
    /// Gets or sets the padding around the cells image.
    /// </summary>
    public Padding ImageMargin {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).ImageMargin;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).ImageMargin = value;
      }
    }
    /// <summary>
    /// Gets or sets the margin around the cells images.
    /// </summary>
    public Padding Margin {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).Margin;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).Margin = value;
      }
    }
    /// <summary>
    /// Gets or sets the cells image list.
    /// </summary>
    public ImageList ImageList {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).ImageList;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).ImageList = value;
      }
    }
    public Size ImageSize {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).ImageSize;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).ImageSize = value;
      }
    }

    public Image ImageValue0 {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).ImageValue0;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).ImageValue0 = value;
      }
    }

    public Image ImageValueNull {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).ImageValueNull;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).ImageValueNull = value;
      }
    }

    public bool UseFormattedValue {
      get {
        return ((RwDataGridViewImageFieldCell)CellTemplate).UseFormattedValue;
      }
      set {
        ((RwDataGridViewImageFieldCell)CellTemplate).UseFormattedValue = value;
      }
    }



  }
}
