/*
 * Draws a tab control whose headers, panel, underline strip and icons are painted by the control
 * itself from user-chosen colors. Each Color property keeps a matching Brush, and an empty color
 * leaves that brush null, which tells the paint code to skip that layer. Mouse moves track which
 * header is under the cursor so it can be shown as hovered. When pages or page titles change,
 * trailing spaces are added to each title to cover the gap between its own font's width and a
 * fixed 9-point font. The public Padding hides the base value and keeps the underline height
 * inside it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace IxleRia.SolreLin
{
    /// <summary>
    /// Windows Forms custom colored TabControl
    /// </summary>
    public class RwColorTabControl : RwTabControl
    {
        /// <summary>
        /// Fixed 9-point generic sans-serif font created in the constructor; titles are measured
        /// against it when padding them with spaces.
        /// </summary>
        private Font originalFont;
        /// <summary>
        /// Cache for OriginalFontSpaceWidth; null until the first read.
        /// </summary>
        private double? originalFontSpaceWidth;
        /// <summary>
        /// Average width in pixels of one space in originalFont, as a fraction. Measuring 100
        /// spaces and dividing by 100 smooths out whole-pixel rounding; if 100 spaces measure 300
        /// px, the result is 3.0. The value is measured once and then reused.
        /// </summary>
        private double OriginalFontSpaceWidth
        {
            get
            {
                if (!this.originalFontSpaceWidth.HasValue)
                {
                    this.originalFontSpaceWidth = TextRenderer.MeasureText(new string(' ', 100), this.originalFont).Width / 100.0;
                }
                return this.originalFontSpaceWidth.Value;
            }
        }

        /// <summary>
        /// Optional second image list used only for the selected tab's icon; when it is null, every
        /// tab takes its icon from ImageList.
        /// </summary>
        private ImageList imageListSelected;
        /// <summary>
        /// When true, unselected tabs draw their icon in gray, but only if ImageListSelected is
        /// null.
        /// </summary>
        private bool grayUnselectedIcons;
        
        /// <summary>
        /// Turns Color.Empty into a null brush, so each paint step can test for null and skip its
        /// fill.
        /// </summary>
        private static Brush GetSolidBrush(Color color)
        {
            if (color == Color.Empty)
            {
                return null;
            }
            return new SolidBrush(color);
        }

        /// <summary>
        /// To support mousehover on tab
        /// </summary>
        private int hOverTab = -1;

        /// <summary>
        /// Color of panel background
        /// </summary>
        private Brush panelBackBrush;

        /// <summary>
        /// Color of the areas outside tab
        /// </summary>
        private Brush tabOutsideBackBrush;

        /// <summary>
        /// Color of selected tab
        /// </summary>
        private Brush tabBackBrushSelected;

        /// <summary>
        /// Color of tab on mousehover
        /// </summary>
        private Brush tabBackBrushHover;

        /// <summary>
        /// General color of tab
        /// </summary>
        private Brush tabBackBrush;

        /// <summary>
        /// Height of the underline
        /// </summary>
        private int underlineHeight;

        /// <summary>
        /// Color of the underline
        /// </summary>
        private Brush underlineBrush;

        /// <summary>
        /// Color of the underline
        /// </summary>
        private Brush underlineHoverBrush;

        /// <summary>
        /// Color of panel background
        /// </summary>
        private Color panelBackColor = Color.Empty;

        /// <summary>
        /// Color of the areas outside tab
        /// </summary>
        private Color tabOutsideBackColor = Color.Empty;

        /// <summary>
        /// Color of selected tab
        /// </summary>
        private Color tabBackColorSelected = Color.Empty;

        /// <summary>
        /// Color of tab on mousehover
        /// </summary>
        private Color tabBackColorHover = Color.Empty;

        /// <summary>
        /// General color of tab
        /// </summary>
        private Color tabBackColor = Color.Empty;

        /// <summary>
        /// Color of the underline
        /// </summary>
        private Color undelineColor = Color.Empty;

        /// <summary>
        /// Color of the underline
        /// </summary>
        private Color undelineHoverColor = Color.Empty;





        /// <summary>
        /// constructor
        /// </summary>
        public RwColorTabControl() : base()
        {
            // Stays alive for the control's lifetime, because OriginalFontSpaceWidth and the title
            // padding measure against it on every change.
            originalFont = new Font(FontFamily.GenericSansSerif, 9);

            // Tab Appearance
            DrawMode = TabDrawMode.OwnerDrawFixed;

            /*
             * set colors
             * ====================
             * */
            this.TabBackColorSelected = Color.White;
            // An empty hover color gives a null hover brush, so by default hovered tabs are drawn
            // with the general tab color.
            this.TabBackColorHover = Color.Empty;
            this.TabBackColor = Color.LightGray;

            // Each brush is rebuilt from its current color; colors still Color.Empty here
            // (outside, panel, underline, underline hover) give null brushes, so those layers stay
            // unpainted until a color is assigned.
            tabOutsideBackBrush = GetSolidBrush(tabOutsideBackColor);
            tabBackBrushSelected = GetSolidBrush(this.TabBackColorSelected);
            tabBackBrushHover = GetSolidBrush(this.TabBackColorHover);
            tabBackBrush = GetSolidBrush(this.TabBackColor);
            panelBackBrush = GetSolidBrush(this.PanelBackColor);
            underlineBrush = GetSolidBrush(this.UnderlineColor);
            underlineHoverBrush = GetSolidBrush(this.UnderlineHoverColor);

            // avoid flicker
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Releases every cached brush after base cleanup. Each field is set to null after
        /// disposal, so a second call skips the brushes already released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // IMPORTANT return to base first
            base.Dispose(disposing);

            // dispose graphics objects
            if (tabOutsideBackBrush != null)
            {
                tabOutsideBackBrush.Dispose();
                tabOutsideBackBrush = null;
            }
            if (tabBackBrush != null)
            {
                tabBackBrush.Dispose();
                tabBackBrush = null;
            }
            if (tabBackBrushSelected != null)
            {
                tabBackBrushSelected.Dispose();
                tabBackBrushSelected = null;
            }
            if (tabBackBrushHover != null)
            {
                tabBackBrushHover.Dispose();
                tabBackBrushHover = null;
            }
            if (panelBackBrush != null)
            {
                panelBackBrush.Dispose();
                panelBackBrush = null;
            }
            if (underlineBrush != null)
            {
                underlineBrush.Dispose();
                underlineBrush = null;
            }
            if (underlineHoverBrush != null)
            {
                underlineHoverBrush.Dispose();
                underlineHoverBrush = null;
            }
        }

        /// <summary>
        /// image list tab headers selected
        /// </summary>
        public ImageList ImageListSelected
        {
            get { return imageListSelected; }
            set { imageListSelected = value; }
        }
        /// <summary>
        /// gray out unselected icons
        /// </summary>
        public bool GrayUnselectedIcons
        {
            get { return grayUnselectedIcons; }
            set { grayUnselectedIcons = value; }
        }

        /// <summary>
        /// color of tab outside background
        /// </summary>
        public Color TabOutsideBackColor
        {
            // The getter returns the stored color, not the brush.
            get { return tabOutsideBackColor; }
            set
            {
                // The old brush is disposed before the new one is built; Color.Empty leaves the
                // field null and turns off the fill of the area outside the tabs. This setter does
                // not call Invalidate, so the change shows on the next repaint.
                tabOutsideBackColor = value;
                if (tabOutsideBackBrush != null)
                {
                    tabOutsideBackBrush.Dispose();
                }
                this.tabOutsideBackBrush = GetSolidBrush(tabOutsideBackColor);
            }
        }

        /// <summary>
        /// color of tab background - selected
        /// </summary>
        public Color TabBackColorSelected
        {
            get { return tabBackColorSelected; }
            set
            {
                // Same pattern as the other color setters: dispose the old brush, then build a new
                // one or null for Color.Empty.
                tabBackColorSelected = value;
                if (tabBackBrushSelected != null)
                {
                    tabBackBrushSelected.Dispose();
                }
                tabBackBrushSelected = GetSolidBrush(tabBackColorSelected);
            }
        }


        /// <summary>
        /// color of tab background - hover
        /// </summary>
        public Color TabBackColorHover
        {
            get { return tabBackColorHover; }
            set
            {
                // Setting Color.Empty turns hover fill off, and hovered tabs then use the general
                // tab brush.
                tabBackColorHover = value;
                if (tabBackBrushHover != null)
                {
                    tabBackBrushHover.Dispose();
                }
                tabBackBrushHover = GetSolidBrush(tabBackColorHover);
            }
        }

        /// <summary>
        /// color of tab background - general
        /// </summary>
        public Color TabBackColor
        {
            get { return tabBackColor; }
            set
            {
                // This brush also fills DisplayRectangle when the control has no pages; if it is
                // null, SystemBrushes.Control is used there.
                tabBackColor = value;
                if (tabBackBrush != null)
                {
                    tabBackBrush.Dispose();
                }
                tabBackBrush = GetSolidBrush(tabBackColor);
            }
        }

        /// <summary>
        /// color of panel background
        /// </summary>
        public Color PanelBackColor
        {
            get { return panelBackColor; }
            set
            {
                // A null panel brush means OnPaint leaves the area behind the selected page
                // unfilled.
                panelBackColor = value;
                if (panelBackBrush != null)
                {
                    panelBackBrush.Dispose();
                }
                panelBackBrush = GetSolidBrush(panelBackColor);
            }
        }

        /// <summary>
        /// height of the underline
        /// </summary>
        public int UnderlineHeight
        {
            get { return underlineHeight; }
            set
            {
                // The base vertical padding holds the user's padding plus the underline height.
                // The old height is subtracted before the new one is added. Example: base Y = 5
                // with underlineHeight 2 gives user padding 3; setting 4 stores base Y = 3 + 4 =
                // 7.
                Point originalPadding = base.Padding;
                int height = originalPadding.Y - underlineHeight;
                underlineHeight = value;
                base.Padding = new Point(originalPadding.X, height + underlineHeight);
            }
        }

        /// <summary>
        /// color of the underline
        /// </summary>
        public Color UnderlineColor
        {
            get { return undelineColor; }
            set
            {
                // Used for the underline of every tab that is not hovered, the selected tab
                // included.
                undelineColor = value;
                if (underlineBrush != null)
                {
                    underlineBrush.Dispose();
                }
                this.underlineBrush = GetSolidBrush(undelineColor);
            }
        }

        /// <summary>
        /// color of the underline
        /// </summary>
        public Color UnderlineHoverColor
        {
            get { return undelineHoverColor; }
            set
            {
                // Used only while the tab is hovered; when null, the hovered tab falls back to the
                // normal underline brush.
                undelineHoverColor = value;
                if (underlineHoverBrush != null)
                {
                    underlineHoverBrush.Dispose();
                }
                this.underlineHoverBrush = GetSolidBrush(undelineHoverColor);
            }
        }

        /// <summary>
        /// padding
        /// </summary>
        public new Point Padding
        {
            // Reports padding without the underline part, so callers and the drawing code see only
            // the user value. Setting (6, 4) with underlineHeight 2 stores base (6, 6) and reads
            // back as (6, 4).
            get { return new Point(base.Padding.X, base.Padding.Y - underlineHeight); }
            set { base.Padding = new Point(value.X, value.Y + underlineHeight); }
        }

        /// <summary>
        /// The user has moved their mouse cursor away from the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Clears the hover state only if a tab was hovered, which avoids a needless repaint.
            if (hOverTab != -1)
            {
                hOverTab = -1;
                Invalidate();
            }

            base.OnMouseLeave(e);
        }
        /// <summary>
        /// The user has moved their mouse cursor within the control
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {

            // The previous value is kept so a repaint is requested only when the hovered tab
            // actually changes, not on every mouse move.
            int oldOverTab = hOverTab;
            hOverTab = -1;

            // Hit-tests each header rectangle in order; the first that contains the cursor wins.
            // If none does, hOverTab stays -1.
            for (int i = 0; i < TabCount; i++)
            {
                Rectangle tabRect = GetTabRect(i);

                if (tabRect.Contains(e.Location))
                {
                    hOverTab = i;
                    break;
                }
            }

            if (oldOverTab != hOverTab)
            {
                Invalidate();
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Adds nothing to the base behavior; the event is passed straight on.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        /// <summary>
        /// For every page with a title, recomputes the trailing-space padding and records the
        /// tallest title height in its own font. In Fixed size mode, that height drives the header
        /// height.
        /// </summary>
        protected override void OnPagesChanged()
        {
            int maxHeight = 0;
            foreach (TabPage tabPage in AllPages)
            {
                // Empty titles are left unchanged and add nothing to maxHeight.
                if (tabPage.Text != "")
                {
                    // Trailing spaces are trimmed first, so padding added by an earlier pass is
                    // removed before measuring, and repeated passes do not pile up spaces.
                    string text = tabPage.Text.TrimEnd(' ');
                    Size textSize = TextRenderer.MeasureText(text, tabPage.Font);
                    if (textSize.Height > maxHeight)
                    {
                        maxHeight = textSize.Height;
                    }
                    // Measures the same text in the fixed 9-point font for comparison with its
                    // width in the page's own font.
                    Size minSize = TextRenderer.MeasureText(text, this.originalFont);
                    int originalXOrdinal = minSize.Width;
                    if (textSize.Width > originalXOrdinal)
                    {
                        // Appends enough spaces to cover the extra width, plus three more.
                        // Example: page-font width 120, fixed-font width 90, space width 3.0 gives
                        // (120 - 90) / 3 = 10 spaces, then 3 more.
                        tabPage.Text = text + new string(' ', (int)((textSize.Width - originalXOrdinal) / this.OriginalFontSpaceWidth)) + "   ";
                    }
                    else
                    {
                        // A title no wider than in the fixed font keeps only its trimmed text.
                        tabPage.Text = text;
                    }
                }
            }

            // if FixedSize 
            if (SizeMode == TabSizeMode.Fixed)
            {
                // Header height becomes the tallest title plus the vertical Padding on both sides;
                // this Padding is the public one, without the underline. The width is left
                // unchanged.
                Size size = ItemSize;
                ItemSize = new Size(size.Width, maxHeight + Padding.Y * 2);
            }
        }

        /// <summary>
        /// Applies the same trim-and-pad rule as OnPagesChanged to a single tab whose title
        /// changed, but does not adjust ItemSize.
        /// </summary>
        protected override void OnTabPage_TextChanged(TabPage tab)
        {
            if (tab.Text != "")
            {
                string text = tab.Text.TrimEnd(' ');
                Size textSize = TextRenderer.MeasureText(text, tab.Font);
                Size minSize = TextRenderer.MeasureText(text, this.originalFont);
                int originalXOrdinal = minSize.Width;
                if (textSize.Width > originalXOrdinal)
                {
                    tab.Text = text + new string(' ', (int)((textSize.Width - originalXOrdinal) / this.OriginalFontSpaceWidth)) + "   ";
                }
                else
                {
                    tab.Text = text;
                }
            }
        }

        /// <summary>
        /// With an outside color set, the whole clip area is filled with it before OnPaint draws on
        /// top; otherwise base painting is used.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (tabOutsideBackBrush != null)
            {
                pevent.Graphics.FillRectangle(tabOutsideBackBrush, pevent.ClipRectangle);
            }
            else
            {
                base.OnPaintBackground(pevent);
            }
        }


        /// <summary>
        /// main draw function
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Paints in three layers: the panel area behind the selected page, then each header's
            // background, then its underline, icon and text.
            Graphics g = e.Graphics;

            // With no pages, only the display area is filled, using the general tab brush or the
            // system control color.
            if (TabPages.Count <= 0)
            {
                g.FillRectangle(tabBackBrush ?? SystemBrushes.Control, DisplayRectangle);
            }
            else
            {

                Rectangle drawingRectangle;
                // Takes the bounds of the selected page. If SelectedIndex is out of range or
                // reading the bounds throws, page 0 is used instead.
                try
                {
                    if (SelectedIndex >= 0 && SelectedIndex < TabPages.Count)
                    {
                        drawingRectangle = TabPages[SelectedIndex].Bounds;
                    }
                    else
                    {
                        drawingRectangle = TabPages[0].Bounds;
                    }
                }
                catch
                {
                    drawingRectangle = TabPages[0].Bounds;
                }

                // adjust drawing area depending on alignment
                if ((drawingRectangle.Left > 2) && (drawingRectangle.Top > 2))
                {
                    switch (this.Alignment)
                    {
                        case TabAlignment.Left:
                            drawingRectangle.Inflate(2, 4);
                            drawingRectangle.X += 2;
                            break;
                        case TabAlignment.Right:
                            drawingRectangle.Inflate(2, 4);
                            drawingRectangle.X -= 2;
                            break;
                        case TabAlignment.Top:
                            drawingRectangle.Inflate(4, 2);
                            drawingRectangle.Height += 3;
                            break;
                        case TabAlignment.Bottom:
                            drawingRectangle.Inflate(4, 2);
                            drawingRectangle.Y -= 2;
                            break;
                    }
                }
                // A null panel brush leaves this area showing whatever OnPaintBackground drew.
                if (this.panelBackBrush != null)
                {
                    g.FillRectangle(this.panelBackBrush, drawingRectangle);
                }

                // draw tabs
                for (int i = 0; i <= TabCount - 1; i++)
                {
                    TabPage tabPage = TabPages[i];
                    Rectangle bounds = GetTabRect(i);

                    // tabs horizontal
                    if ((this.Alignment == TabAlignment.Top) || (this.Alignment == TabAlignment.Bottom))
                    {
                        // Top and Bottom alignments draw text and the underline; Left and Right
                        // use DrawTabVertical, which draws only background and icon.
                        DrawTabHorizontal(g, tabPage, bounds, i, (i == SelectedIndex), (i == hOverTab));
                    }
                    else // vertical
                    {
                        DrawTabVertical(g, tabPage, bounds, i, (i == SelectedIndex), (i == hOverTab));
                    }
                }
            }
        }

        // drawing horizontal
        private void DrawTabHorizontal(Graphics g, TabPage tabPage, Rectangle bounds, int index, bool selected, bool hover)
        {
            // Draws one header: the background fill, then the underline at its bottom edge, then
            // the icon, then the title text.
            Rectangle f = bounds;

            // fill tab background
            if (selected && this.tabBackBrushSelected != null)
            {
                g.FillRectangle(this.tabBackBrushSelected, f);
            }
            else if (hover && this.tabBackBrushHover != null)
            {
                g.FillRectangle(this.tabBackBrushHover, f);
            }
            else if (this.tabBackBrush != null)
            {
                g.FillRectangle(this.tabBackBrush, f);
            }

            // fill underline
            if (this.underlineHeight > 0)
            {
                if (hover && this.underlineHoverBrush != null)
                {
                    // fill underline hover
                    g.FillRectangle(this.underlineHoverBrush, f.X, f.Y + f.Height - this.underlineHeight, f.Width, this.underlineHeight);
                }
                else if (this.underlineBrush != null)
                {
                    // fill underline
                    g.FillRectangle(this.underlineBrush, f.X, f.Y + f.Height - this.underlineHeight, f.Width, this.underlineHeight);
                }

            }


            // draw text
            int textX = bounds.X;
            // The text starts at the header's top-left corner and moves right by the icon width if
            // an icon is drawn.
            int textY = bounds.Y;

            // draw icon
            if (ImageList != null)
            {
                Image i = null;
                // Inside each branch, ImageKey is checked after ImageIndex, so when both are set
                // the key wins.
                if (selected && this.imageListSelected != null)
                {
                    if (tabPage.ImageIndex != -1)
                    {
                        i = ImageListSelected.Images[tabPage.ImageIndex];
                    }
                    if (tabPage.ImageKey != "")
                    {
                        i = ImageListSelected.Images[tabPage.ImageKey];
                    }

                }
                else
                {
                    // get image
                    if (tabPage.ImageIndex != -1)
                    {
                        i = ImageList.Images[tabPage.ImageIndex];
                    }
                    if (tabPage.ImageKey != "")
                    {
                        i = ImageList.Images[tabPage.ImageKey];
                    }
                }


                if (i != null)
                {
                    // shift text right
                    textX += i.Width;

                    // center image at height
                    int imageY = bounds.Y + (bounds.Height - i.Height) / 2 - 1;
                    int imageX = bounds.X;
                    // draw image
                    if (selected || this.imageListSelected != null || !this.grayUnselectedIcons)
                    {
                        g.DrawImage(i, imageX + Padding.X, imageY + Padding.Y);
                    }
                    else
                    // use greyscale image
                    {
                        // Each row feeds one source channel (red, green, blue, alpha, constant)
                        // into the same weight for all three output color channels, so every pixel
                        // becomes one gray value while alpha passes through unchanged.
                        float[][] matrixItems =
                                {
                                    new float[]{0.299f, 0.299f, 0.299f, 0, 0},
                                    new float[]{0.587f, 0.587f, 0.587f, 0, 0},
                                    new float[]{0.114f, 0.114f, 0.114f, 0, 0},
                                    new float[]{0, 0, 0, 1, 0},    
                                    new float[]{0, 0, 0, 0, 1}
                                };
                        ColorMatrix colorMatrix = new ColorMatrix(matrixItems);
                        using (ImageAttributes imageAttributes = new ImageAttributes())
                        {
                            imageAttributes.SetColorMatrix(colorMatrix);

                            // Same position as the color path, at the icon's own pixel size, so
                            // the gray icon lines up with where a colored icon would be drawn.
                            Rectangle destinationRectangle = new Rectangle(
                                    imageX + Padding.X, imageY + Padding.Y, i.Width, i.Height);
                            g.DrawImage(
                                i, destinationRectangle, 0, 0, i.Width, i.Height,
                                GraphicsUnit.Pixel, imageAttributes);
                        }
                    }
                }
            }

            // draw text
            if (!string.IsNullOrEmpty(tabPage.Text))
            {
                // Title is always drawn in black in the page's font, offset by the public Padding;
                // the trailing spaces added earlier are drawn as blank space.
                TextRenderer.DrawText(g, tabPage.Text, tabPage.Font, new Point(textX + Padding.X, textY + Padding.Y), Color.Black);
            }
        }

        /// <summary>
        /// Draws one header for Left or Right alignment: the background fill, then an icon centered
        /// in the header and nudged sideways. No underline or text is drawn here.
        /// </summary>
        private void DrawTabVertical(Graphics g, TabPage tabPage, Rectangle bounds, int index, bool selected, bool hover)
        {
            Rectangle f = bounds;

            // fill tab background
            if (selected && this.tabBackBrushSelected != null)
            {
                g.FillRectangle(this.tabBackBrushSelected, f);
            }
            else if (hover && this.tabBackBrushHover != null)
            {
                g.FillRectangle(this.tabBackBrushHover, f);
            }
            else if (this.tabBackBrush != null)
            {
                g.FillRectangle(this.tabBackBrush, f);
            }

            // draw icon
            if (ImageList != null)
            {
                Image i = null;
                if (selected && this.imageListSelected != null)
                {
                    if (tabPage.ImageIndex != -1)
                    {
                        i = ImageListSelected.Images[tabPage.ImageIndex];
                    }
                    if (tabPage.ImageKey != "")
                    {
                        i = ImageListSelected.Images[tabPage.ImageKey];
                    }

                }
                else
                {
                    // get image
                    if (tabPage.ImageIndex != -1)
                    {
                        i = ImageList.Images[tabPage.ImageIndex];
                    }
                    if (tabPage.ImageKey != "")
                    {
                        i = ImageList.Images[tabPage.ImageKey];
                    }
                }

                // Starts centered in the header; the switch then shifts a Left-aligned icon 2 px
                // right.
                if (i != null)
                {
                    // calculate image X location: centered horizontally
                    int imageX = bounds.X + ((bounds.Width - i.Width) / 2);
                    // calculate image Y location: centered vertically
                    int imageY = bounds.Y + ((bounds.Height - i.Height) / 2);
                    switch (this.Alignment)
                    {
                        case TabAlignment.Top:
                            imageY = imageY + 2;
                            break;
                        case TabAlignment.Left:
                            imageX = imageX + 2;
                            break;
                    }

                    // draw image
                    int shiftX = 0;
                    // move by 2 pixels away from tab name
                    if (this.Alignment == TabAlignment.Left)
                    {
                        shiftX = 2;
                    }
                    else
                    {
                        shiftX = -2;
                    }

                    // Same gray rule as the horizontal path. In the color path the sign flips only
                    // when the tab is neither selected nor hovered; in the gray path it flips
                    // whenever the tab is not hovered.
                    if (selected || this.imageListSelected != null || !this.grayUnselectedIcons)
                    {
                        // invert on unselected
                        if (!selected && !hover)
                        {
                            shiftX = shiftX * -1;
                        }
                        g.DrawImage(i, imageX + shiftX, imageY);
                    }
                    else
                    // use greyscale image
                    {
                        // invert when not hovered
                        if (!hover)
                        {
                            shiftX = shiftX * -1;
                        }
                        float[][] matrixItems =
                                {
                                    new float[]{0.299f, 0.299f, 0.299f, 0, 0},
                                    new float[]{0.587f, 0.587f, 0.587f, 0, 0},
                                    new float[]{0.114f, 0.114f, 0.114f, 0, 0},
                                    new float[]{0, 0, 0, 1, 0},    
                                    new float[]{0, 0, 0, 0, 1}
                                };
                        ColorMatrix colorMatrix = new ColorMatrix(matrixItems);
                        using (ImageAttributes imageAttributes = new ImageAttributes())
                        {
                            imageAttributes.SetColorMatrix(colorMatrix);

                            Rectangle destinationRectangle = new Rectangle(
                                    imageX + shiftX, imageY, i.Width, i.Height);
                            g.DrawImage(
                                i, destinationRectangle, 0, 0, i.Width, i.Height,
                                GraphicsUnit.Pixel, imageAttributes);
                        }
                    }
                }
            }
        }

    }
}
