/*
 * Provides a drop-down button whose panel lists DropDownButtonOption entries as clickable items,
 * and whose face shows the selected option's image, or its text when there is no image. FillPanel
 * builds the panel from Items, and clicking an item sets SelectedValue and closes the panel.
 * SelectedValue and SelectedIndex both store the chosen option in selectedItem and then call
 * OnSelectedValueChanged. That method copies the option's image to ButtonImage, raises
 * SelectedValueChanged and repaints, and DrawInnerImage then draws from ButtonImage and the
 * selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SysaVo.WinForms.Internal.UI
{
    [ToolboxItem(false)]
    public class DropDownImageButton : DropdownButton
    {
        const int ItemsPerRowDefault = 2;
        const int UncollapsedHeight = 200;

        List<DropDownButtonOption> items;
        DropDownButtonOption selectedItem;
        bool respectImageSize;
        int itemsPerRow;
        Image buttonImage;

        public DropDownImageButton()
        {
            this.ItemsPerRow = 1;
        }

        protected DropDownButtonOption SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
        }

        protected virtual void OnSelectedValueChanged(object sender)
        {
            // The image is copied only for a non-null selection, so clearing the selection keeps
            // the last image on the button.
            if (this.selectedItem != null)
                this.ButtonImage = this.selectedItem.Image;
            // The event fires on every assignment, even when the same option is chosen again or
            // the selection is cleared.
            if (this.SelectedValueChanged != null)
                this.SelectedValueChanged(this, EventArgs.Empty);

            Invalidate();
        }

        protected override void DrawInnerImage(Graphics g, Rectangle drawingRect, Rectangle clipRectangle)
        {
            if (!this.DesignMode)
            {
                if (this.ButtonImage != null)
                {
                    Rectangle r;

                    // With RespectImageSize set, the image keeps its natural size at the drawing
                    // area's top-left; otherwise it is stretched to fill drawingRect.
                    if (this.RespectImageSize)
                        r = new Rectangle(drawingRect.Location, this.ButtonImage.Size);
                    else
                        r = drawingRect;

                    g.DrawImage(this.ButtonImage, r);
                }
                else
                    if ((this.selectedItem != null) && (!string.IsNullOrEmpty(this.selectedItem.Text)))
                    {
                        SizeF size = g.MeasureString(this.selectedItem.Text, ControlStyleUtils.UIFont);
                        // Centres the text vertically in the clip rectangle: a 20-pixel clip at Y
                        // 0 with 14-pixel-high text puts the text's top at Y 3.
                        PointF point = new PointF(drawingRect.X,
                            clipRectangle.Y + (clipRectangle.Height / 2) - (size.Height / 2));
                        size.Width = drawingRect.Width;

                        g.DrawString(selectedItem.Text, ControlStyleUtils.UIFont,
                            this.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                            new RectangleF(point, size));
                    }
            }
        }

        protected override void FillPanel()
        {
            // i stacks items as they are created, while n and nh track the widest and tallest
            // item, which become the cell size of the grid.
            int i = 0, n = 0, nh = 0;

            this.Panel.Controls.Clear();
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Padding = new Padding(2);
            this.Panel.Controls.Add(panel);

            foreach (DropDownButtonOption o in this.Items)
            {
                DropDownButtonItem b = new DropDownButtonItem(o);
                b.Location = new Point(0, b.Height * i++);
                // Each handler captures its own b, so a click selects that item's value. Because
                // SelectedValue looks options up by value, items that share a value all select the
                // first of them.
                EventHandler eh = delegate
                {
                    this.SelectedValue = b.Value;
                    this.Panel.Close();
                };
                b.Click += eh;
                panel.Controls.Add(b);
                n = Math.Max(b.Width, n);
                nh = Math.Max(b.Height, nh);
            }

            this.Panel.BackColor = MenuColors.MenuBackNotSelected;
            // The panel is at least as wide as the button and wide enough for ItemsPerRow cells of
            // the widest item.
            this.Panel.Width = Math.Max(this.Width, n * this.ItemsPerRow);
            // The row count is rounded up, plus 6 pixels: 5 items at 2 per row, each 20 pixels
            // high, give 3 rows and 66 pixels. ItemsPerRow must be positive here and in the layout
            // loop.
            this.Panel.Height = (nh * (int)Math.Ceiling((decimal)this.Items.Count / (decimal)this.ItemsPerRow)) + 6;

            // Above 200 pixels, the item panel keeps its full height inside a vertically scrolling
            // host, and the drop-down itself is capped at 200.
            if (this.Panel.Height > UncollapsedHeight)
            {
                this.Panel.Controls.Remove(panel);
                panel.Dock = DockStyle.Top;
                panel.Height = this.Panel.Height;
                Panel panel2 = new Panel();
                panel2.Dock = DockStyle.Fill;
                panel2.AutoScroll = true;
                panel2.VerticalScroll.Enabled = true;
                panel2.VerticalScroll.Visible = true;
                panel2.HorizontalScroll.Enabled = false;
                panel2.HorizontalScroll.Visible = false;
                panel2.Controls.Add(panel);
                this.Panel.Controls.Add(panel2);
                this.Panel.Height = UncollapsedHeight;
            }

            int rc = 0, cc = 0;
            // Lays items out row by row, rc being the column and cc the row. With 2 per row they
            // go to (0,0), (n,0), (0,nh), (n,nh), replacing the stacked positions set above.
            foreach (DropDownButtonItem db in panel.Controls)
            {
                db.Location = new Point(rc * n, cc * nh);

                // A single column stretches items to the panel width; with several columns every
                // item gets the widest item's width.
                if (this.ItemsPerRow != 1)
                    db.Width = n;
                else
                    db.Width = this.Panel.Width;

                rc++;
                rc %= this.ItemsPerRow;
                if (rc == 0)
                    cc++;
            }
        }

        public bool RespectImageSize
        {
            get
            {
                return this.respectImageSize;
            }
            set
            {
                this.respectImageSize = value;
            }
        }

        public int ItemsPerRow
        {
            get
            {
                return this.itemsPerRow;
            }
            set
            {
                this.itemsPerRow = value;
            }
        }

        public Image ButtonImage
        {
            get
            {
                return this.buttonImage;
            }
            set
            {
                this.buttonImage = value;
            }
        }

        public event EventHandler SelectedValueChanged;

        public List<DropDownButtonOption> Items
        {
            get
            {
                if (this.items == null)
                    this.items = new List<DropDownButtonOption>();
                return this.items;
            }
        }

        public int SelectedIndex
        {
            get
            {
                // Returns -1 when nothing is selected, as long as Items holds no null entries.
                return this.Items.IndexOf(this.selectedItem);
            }
            set
            {
                // Any index outside Items, negative or too large, clears the selection; the change
                // notification is raised either way.
                if (value >= 0)
                {
                    if (value < this.Items.Count)
                        this.selectedItem = this.Items[value];
                    else
                        this.selectedItem = null;
                    OnSelectedValueChanged(this.selectedItem);
                }
                else
                {
                    this.selectedItem = null;
                    OnSelectedValueChanged(this.selectedItem);
                }
            }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get
            {
                if (this.selectedItem == null) 
                    return null;
                else 
                    return this.selectedItem.Value;
            }
            set
            {
                // Starts cleared, so an unmatched value leaves no selection; the first option
                // whose Value matches wins.
                this.selectedItem = null;

                foreach (DropDownButtonOption elt in this.Items)
                    if (elt.Value != null)
                        if (elt.Value.Equals(value))
                        {
                            this.selectedItem = elt;
                            break;
                        }
                        else
                            continue;
                    else
                        if (elt.Value == value)
                        {
                            this.selectedItem = elt;
                            break;
                        }

                OnSelectedValueChanged(this.selectedItem);
            }
        }
    }
}
