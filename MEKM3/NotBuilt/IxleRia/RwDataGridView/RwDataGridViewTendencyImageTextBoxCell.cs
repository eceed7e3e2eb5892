/*
 * Shows a text cell with an icon taken from an image list, using the integer in the cell style's
 * Tag as the index, with a second list used while the pointer hovers. Paint picks the icon, giving
 * a lock image from the owning column priority. It then splits the cell between text and icon
 * according to alignment and TextBeforeImage, and records the icon area in ImageBounds in cell
 * coordinates. The mouse handlers compare pointer positions with ImageBounds to toggle the hover
 * flag and repaint, and GetContentBounds reports that same area, so all of these depend on the
 * last paint. The column class configures these settings on its template, and Clone passes them on
 * to each cell.
 */
namespace IxleRia.RwDataGridView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using IxleRia.RwImageCombos;

    public class RwDataGridViewTendencyImageTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Raw cell-level value. Clone copies this field rather than the getter's result, so copies
        /// that have none keep falling back to their own grid's source.
        /// </summary>
        protected object dataSource;
        protected CachedImageList imageList;
        protected CachedImageList imageListHoover;
        /// <summary>
        /// True while the hover icon set should be used. OnMouseMove sets it and OnMouseLeave
        /// clears it.
        /// </summary>
        protected bool hoover;
        /// <summary>
        /// Icon area relative to the cell's top-left corner, rewritten on every Paint. Mouse hit
        /// tests and GetContentBounds read it, so it is empty until the cell has been painted once.
        /// </summary>
        protected Rectangle ImageBounds;
        /// <summary>
        /// When true, the text comes first and the icon follows it. Otherwise the icon sits before
        /// the text, or just left of the text for right alignment.
        /// </summary>
        public bool TextBeforeImage;
        /// <summary>
        /// Space around the icon. With these defaults, Horizontal is 2 and Vertical is 4.
        /// </summary>
        public Padding ImageMargin = new Padding(1, 2, 1, 2);
        public Size ImageSize = new Size(24, 24);



        public RwDataGridViewTendencyImageTextBoxCell() : base()
        {
        }

        /// <summary>
        /// Repaints only when the cell belongs to a grid. A detached cell just stores the new
        /// setting.
        /// </summary>
        private void Invalidate()
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        public Object DataSource
        {
            get
            {
                // Falls back to the grid's data source, and to null when the cell is not yet
                // attached to a grid.
                if (dataSource == null)
                {
                    return DataGridView != null ? DataGridView.DataSource : null;
                }
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }

        public CachedImageList ImageList
        {
            get
            {
                return imageList;
            }
            set
            {
                imageList = value;
                Invalidate();
            }
        }

        public CachedImageList ImageListHoover
        {
            get
            {
                return imageListHoover;
            }
            set
            {
                imageListHoover = value;
                Invalidate();
            }
        }



        /// <summary>
        /// While hovering with a hover list set, the icon comes from the hover list. If that list
        /// yields no icon for this index, the normal list's icon is used instead.
        /// </summary>
        private System.Drawing.Image GetReportIcon(DataGridViewCellStyle cellStyle)
        {
            if (hoover && imageListHoover != null)
            {
                return GetReportIcon(imageListHoover, cellStyle) ?? GetReportIcon(imageList, cellStyle);
            }
            return GetReportIcon(imageList, cellStyle);
        }

        /// <summary>
        /// The icon index comes from cellStyle.Tag and must be a boxed int. A null list, style or
        /// Tag, any other Tag type, or any exception from the list's indexer all yield null, which
        /// Paint treats as no icon.
        /// </summary>
        private Image GetReportIcon(CachedImageList imageList, DataGridViewCellStyle cellStyle)
        {
            if (imageList == null)
            {
                return(Image)null;
            }
            if (cellStyle == null)
            {
                return (Image)null;
            }
            if (cellStyle.Tag == null)
            {
                return (Image)null;
            }
            if (cellStyle.Tag.GetType() != typeof(int))
            {
                return(Image)null;
            }
            try
            {
                int nIndex = (int)cellStyle.Tag;
                return imageList[nIndex];
            }
            catch (Exception)
            {
            }
            return (Image)null;
        }

        public override object Clone()
        {
            // Each setting is copied explicitly, so cells made from the column template get its
            // lists, margin, size and text order. The image lists are shared by reference, not
            // duplicated.
            RwDataGridViewTendencyImageTextBoxCell dest = (RwDataGridViewTendencyImageTextBoxCell)base.Clone();
            dest.DataSource = dataSource;
            dest.imageList = imageList;
            dest.imageListHoover = imageListHoover;
            dest.ImageMargin = ImageMargin;
            dest.ImageSize = ImageSize;
            dest.TextBeforeImage = TextBeforeImage;
            return dest;
        }

        /// <summary>
        /// Hover state is changed, and the cell invalidated, only when the state actually flips,
        /// which limits repaints while the pointer moves.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);
            // With both lists set, hover is true only while the pointer, in cell coordinates, is
            // inside the last painted ImageBounds.
            if (ImageList != null && imageListHoover != null)
            {
                bool isHoover = ImageBounds.Contains(e.Location);
                if (hoover != isHoover)
                {
                    hoover = isHoover;
                    Invalidate();
                }
            }
            else if (ImageList != null || imageListHoover != null)
            {
                // With only one of the two lists set, any movement over the cell counts as
                // hovering.
                bool isHoover = true;
                if (hoover != isHoover)
                {
                    hoover = isHoover;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Leaving the cell always ends hover, so the normal icon comes back on the repaint.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            if (hoover)
            {
                hoover = false;
                Invalidate();
            }
        }

        /// <summary>
        /// With an image list set, the content area is the icon area from the last paint, so
        /// content clicks are reported only there. Without a list, the base text bounds apply.
        /// </summary>
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            if (imageList != null)
            {
                return ImageBounds;
            }
            return base.GetContentBounds(graphics, cellStyle, rowIndex);
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            Size preferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            if (imageList != null)
            {
                
                // Any exception while reading the list size leaves the base preferred size
                // unchanged.
                try
                {
                    Size size;
                    // When the grid asks for a width at a given height, the icon width plus the
                    // horizontal margins is added. For example, a 24 pixel icon with the default
                    // margin adds 24 + 2 = 26 pixels.
                    if (constraintSize.Height > 0 && constraintSize.Width == 0)
                    {
                        size = imageList.ImageSize;
                        int sizewidth = size.Width;
                        sizewidth += ImageMargin.Horizontal;
                        preferredSize = new Size(preferredSize.Width + sizewidth, preferredSize.Height);
                    }
                    else if (constraintSize.Width > 0 && constraintSize.Height == 0)
                    {
                        // When asked for a height at a given width, the height grows to the icon
                        // height plus the vertical margins, but only if that is larger. For
                        // example, 24 + 4 = 28 raises a 22 pixel text height to 28, while a 30
                        // pixel text height stays.
                        size = imageList.ImageSize;
                        int sizeheight = size.Height;
                        sizeheight += ImageMargin.Vertical;
                        if (sizeheight > preferredSize.Height)
                        {
                            preferredSize = new Size(preferredSize.Width, sizeheight);
                        }
                    }
                }
                catch
                {

                }
            }
            return preferredSize;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // If the owning column is an RwDataGridViewImageTextBoxColumn with a LockValue, that
            // value replaces this cell's formatted value.
            RwDataGridViewImageTextBoxColumn mycolumn = OwningColumn as RwDataGridViewImageTextBoxColumn;
            if (mycolumn != null)
            {
                if (mycolumn.LockValue != null)
                    return mycolumn.LockValue;
            }
            return base.GetFormattedValue(
                value,rowIndex,ref cellStyle,valueTypeConverter,formattedValueTypeConverter, context);
            
        }

        protected override void Paint(
            Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A column lock image overrides the per-row icon. Otherwise the icon is chosen from
            // the style Tag and the hover state.
            RwDataGridViewImageTextBoxColumn mycolumn = OwningColumn as RwDataGridViewImageTextBoxColumn;
            Image PlayIcon;
            if (mycolumn != null)
            {
                if (mycolumn.LockImage != null)
                    PlayIcon = mycolumn.LockImage;
                else PlayIcon = GetReportIcon(cellStyle);

            }
            else PlayIcon = GetReportIcon(cellStyle);

            
            


            // with text before image
           if (TextBeforeImage)
            {

                // Right alignments reserve a strip at the right edge for the icon. Other
                // alignments paint the text normally and place the icon just after the measured
                // text.
                switch (cellStyle.Alignment)
                {
   
                    // right
                    case DataGridViewContentAlignment.BottomRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.TopRight:
                        // Example: in a 100 pixel cell with a 16 pixel icon and margins of 1 and
                        // 1, the text is painted in the left 82 pixels. The 18 pixel strip at X 82
                        // holds the icon and also becomes ImageBounds.
                        if (PlayIcon != null)
                        {
                            // get width of image witin margin            
                            int nImageWidth = PlayIcon.Width + ImageMargin.Left + ImageMargin.Right;

                            // adjust cell bounds with including image
                            cellBounds = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - nImageWidth, cellBounds.Height);

                            // paint regular cell
                            base.Paint(graphics, clipBounds, cellBounds,
                                rowIndex, cellState, value, formattedValue, errorText,
                                cellStyle, advancedBorderStyle, paintParts);

                            // calculate rectangle for reminder of the width as well
                            Rectangle restOfCell = new Rectangle(
                                cellBounds.X + cellBounds.Width,
                                cellBounds.Y,
                                nImageWidth,
                                cellBounds.Height);

                            // set image bounds
                            ImageBounds = new Rectangle(cellBounds.Width, 0, nImageWidth, cellBounds.Height);

                            // fill background for selected if nessesary
                            if ((cellState & DataGridViewElementStates.Selected) != 0)
                            {
                                // The strip lies outside the bounds that base.Paint filled, so its
                                // background is painted here to match the selection state.
                                using (SolidBrush selectBackBrush = new SolidBrush(cellStyle.SelectionBackColor))
                                {
                                    graphics.FillRectangle(selectBackBrush, restOfCell);
                                }
                            }
                            else 
                            {
                                using (SolidBrush backBrush = new SolidBrush(cellStyle.BackColor))
                                {
                                    graphics.FillRectangle(backBrush, restOfCell);
                                }
                            }
                            // paint border for left over cell part as well
                            PaintBorder(graphics, clipBounds, restOfCell, cellStyle, advancedBorderStyle);

                            // paint image
                            Rectangle pit = new Rectangle(
                                restOfCell.X + ImageMargin.Left,
                                restOfCell.Y + ImageMargin.Top,
                                PlayIcon.Width,
                                PlayIcon.Height);
                            // The icon is drawn at its natural size, inset by the left and top
                            // margins.
                            graphics.DrawImage(PlayIcon, pit);

                            // Returning here skips the layouts below, which place the icon before
                            // the text.
                            return;
                        }
                        else 
                        {
                            // Without an icon, the text uses the whole cell and ImageBounds
                            // collapses to zero width at the right edge. A zero-width rectangle
                            // contains no point, so hover never matches.
                            ImageBounds = new Rectangle(cellBounds.Width, 0, 0, cellBounds.Height); ;
                            base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, formattedValue, errorText,
                            cellStyle, advancedBorderStyle, paintParts);
                            return;
                        }
                    // The text is painted over the full cell first, and the icon is then drawn on
                    // top of it after the measured text end.
                    default:
                       // left
                       // first paint left hand side regular text
                       base.Paint(graphics, clipBounds, cellBounds,
                           rowIndex, cellState, value, formattedValue, errorText,
                           cellStyle, advancedBorderStyle, paintParts);

                        // then paint image at writting text end
                        SizeF sizeMeasurement = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                        int nTextStart = 0;
                        if (cellStyle.Alignment == DataGridViewContentAlignment.TopCenter ||
                            cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ||
                            cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter)
                        {
                            // Centred text starts half the unused width in. For example, a 100
                            // pixel cell with 40 pixel text gives a start of 30, which puts the
                            // icon area at X 71. The clamp to 0 stops text wider than the cell
                            // from giving a negative start.
                            nTextStart = Math.Max(0, (cellBounds.Width - (int)sizeMeasurement.Width) / 2);
                        }

                        // The icon starts 1 pixel after the end of the measured text, e.g. left
                        // aligned text 50 pixels wide puts the icon area at X = 51.
                        if (PlayIcon != null)
                        {

                            // get width of image witin margin            
                            int nImageWidth = PlayIcon.Width + ImageMargin.Left + ImageMargin.Right ;

                            // set image bounds
                            ImageBounds = new Rectangle(nTextStart + (int)sizeMeasurement.Width+1, 0, nImageWidth, cellBounds.Height);

                            // paint image
                            Rectangle pitt = new Rectangle(
                                cellBounds.X + nTextStart + (int)sizeMeasurement.Width + 1 + ImageMargin.Left,
                                cellBounds.Y + ImageMargin.Top,
                                PlayIcon.Width,
                                PlayIcon.Height);
                            graphics.DrawImage(PlayIcon, pitt);
                        }
                        else 
                        {
                            // Zero-width bounds still record where an icon would go, but they
                            // never match a hover test.
                            ImageBounds = new Rectangle(nTextStart + (int)sizeMeasurement.Width+1, 0,0 , cellBounds.Height); ;
                        }

                        return;
                }
            }


           // Every TextBeforeImage path returns above, so from here on the icon comes before the
           // text.
           if (PlayIcon == null)
           {
               // no image at all, so the image bounds get a width of 0
               ImageBounds = new Rectangle(0, 0, 0, cellBounds.Height); ;
                        base.Paint(graphics, clipBounds, cellBounds,
                        rowIndex, cellState, value, formattedValue, errorText,
                        cellStyle, advancedBorderStyle, paintParts);
                        return;
           }




            // get width of image witin margin            
            int nImageWidth2 = PlayIcon.Width + ImageMargin.Left + ImageMargin.Right;
            int pitImageHeight = PlayIcon.Height;
            int nMarginTOP = ImageMargin.Top;
            int nMarginBOTTOM = ImageMargin.Bottom;

            // paint image:
            /////////////////////////////////////////////////////////////////////////////////////////////////
            // with image at left hand side(before writing text) or with end of writing at right
            switch (cellStyle.Alignment)
            {
                // For right-aligned text, the icon goes just left of where the text begins. With a
                // 100 pixel cell, 40 pixel text and an 18 pixel icon slot, ImageBounds starts at
                // 100 - 40 - 1 - 18 = 41.
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    // The whole cell is painted first, so the icon is drawn over the background
                    // that base.Paint has already filled.
                    base.Paint(graphics, clipBounds, cellBounds,
                        rowIndex, cellState, value, formattedValue, errorText,
                        cellStyle, advancedBorderStyle, paintParts);
                    // measure text width to have right start of image

                    SizeF sizeMeasurement = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
                    Rectangle pitr = new Rectangle(
                    cellBounds.Right - (int)sizeMeasurement.Width -1- nImageWidth2,
                    cellBounds.Y,
                    nImageWidth2,
                    cellBounds.Height);
                    ImageBounds = new Rectangle(cellBounds.Width - (int)sizeMeasurement.Width - 1 - nImageWidth2, 0, nImageWidth2, cellBounds.Height);

                    // paint image
                    Rectangle pit2r = new Rectangle(
                        pitr.X + ImageMargin.Left,
                        pitr.Y + ImageMargin.Top,
                        PlayIcon.Width,
                        PlayIcon.Height);

                    graphics.DrawImage(PlayIcon, pit2r);
                    return;
                // Left and centre alignments take a strip of icon width plus margins from the left
                // edge and paint the text in the rest. For example, a 100 pixel cell with an 18
                // pixel slot leaves 82 pixels for text, starting at X 18.
                default:
                    // left+center
                    // adjust cell bounds with including image
                    Rectangle restOfCell = new Rectangle(
                        cellBounds.X,
                        cellBounds.Y,
                        nImageWidth2,
                        cellBounds.Height);
                    ImageBounds = new Rectangle(0, 0, nImageWidth2, cellBounds.Height);
                    cellBounds = new Rectangle(cellBounds.X + restOfCell.Width, cellBounds.Y, cellBounds.Width - restOfCell.Width, cellBounds.Height);

                    
                    // fill background for selected if nessesary
                    if ((cellState & DataGridViewElementStates.Selected) != 0)
                    {
                        // The strip lies outside the shrunken bounds that base.Paint will fill, so
                        // its background and border are painted here to match the selection state.
                        using (SolidBrush selectBackBrush = new SolidBrush(cellStyle.SelectionBackColor))
                        {
                            graphics.FillRectangle(selectBackBrush, restOfCell);
                        }
                    }
                    else 
                    {
                        using (SolidBrush backBrush = new SolidBrush(cellStyle.BackColor))
                        {
                            graphics.FillRectangle(backBrush, restOfCell);
                        }
                    }
                    // paint border for left over cell part as well
                    PaintBorder(graphics, clipBounds, restOfCell, cellStyle, advancedBorderStyle);

                    // paint image
                    Rectangle pit = new Rectangle(
                        restOfCell.X + ImageMargin.Left,
                        restOfCell.Y + ImageMargin.Top,
                        PlayIcon.Width,       
                        PlayIcon.Height);
                    graphics.DrawImage(PlayIcon, pit);

                    // base.Paint receives the shifted bounds, so centred text is centred within
                    // the remainder rather than within the full cell.
                    base.Paint(graphics, clipBounds, cellBounds,
                            rowIndex, cellState, value, formattedValue, errorText,
                            cellStyle, advancedBorderStyle, paintParts);

                    return;
            }
        }
    }
}
