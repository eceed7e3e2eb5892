/*
 * Tool strip button drawn as a tab. Checked, hovered and idle buttons each get their own painting,
 * and the text is centered in each case by a shared StringFormat. Vertical offsets scale with the
 * owner's ImageScalingSize height. The checked fill and the idle underline share one brush, which
 * CheckedColor keeps in step with its color. Painting replaces the base button drawing entirely,
 * so Image is not shown.
 */
namespace IxleRia.SolreLin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripTabButton : ToolStripButton
    {
        private StringFormat stringFormat;
        private IContainer components;
        private Color checkedColor = Color.FromArgb(179, 215, 243);
        /// <summary>
        /// Created with the same color as checkedColor; the CheckedColor setter replaces both
        /// together.
        /// </summary>
        private Brush checkedBrush = new SolidBrush(Color.FromArgb(179, 215, 243));

        public RwToolStripTabButton()
        {
            this.stringFormat = new StringFormat();
            this.stringFormat.Alignment = StringAlignment.Center;
            this.stringFormat.LineAlignment = StringAlignment.Center;
        }

        public System.Drawing.Color CheckedColor
        {
            get { return this.checkedColor; }
            set
            {
                this.checkedColor = value;
                if (this.checkedBrush != null)
                {
                    // The old brush is disposed before a new one is made for the new color.
                    this.checkedBrush.Dispose();
                }

                this.checkedBrush = new SolidBrush(this.checkedColor);
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            var Owner_ImageScalingSize = this.Owner.ImageScalingSize;
            int h = Owner_ImageScalingSize.Height;
            var Bounds = this.Bounds;
            int height = Bounds.Height + 1;
            int tabbuttondownheight = 0;
            // tabbuttondownheight shifts the tab down from the top, and tabbuttonupheight lowers
            // an idle tab's text further.
            int tabbuttonupheight = 6;

            // tabbutton heights depending on size of toolstrip images
            if (h >= 48)
            {
                tabbuttondownheight = 6;
                tabbuttonupheight = 12;
            }
            else if (h >= 32)
            {
                tabbuttondownheight = 4;
                tabbuttonupheight = 8;
            }
            else if (h >= 24)
            {
                tabbuttondownheight = 2;
                tabbuttonupheight = 6;
            }
            else
            {
                tabbuttondownheight = 0;
                tabbuttonupheight = 4;
            }

            // Example: an owner with 32 pixel images and a button 40 high gives down 4, up 8 and
            // height 41 - 4 = 37.
            height = (height - tabbuttondownheight);

            Rectangle rectF;
            if (this.Checked == true)
            {
                var ContentRectangle = this.ContentRectangle;
                Bounds = this.Bounds;
                // Checked: the tab is filled across the full width from x 0, starting at the
                // content top plus the down offset. In the example the fill is 37 high.
                rectF = new Rectangle(0, ContentRectangle.Y + tabbuttondownheight, Bounds.Width, height);

                e.Graphics.FillRectangle(this.checkedBrush, rectF);
                e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, rectF, this.stringFormat);
            }
            else if (this.Selected)
            {
                var ContentRectangle = this.ContentRectangle;
                Bounds = this.Bounds;
                rectF = new Rectangle(0, ContentRectangle.Top + tabbuttondownheight, Bounds.Width, height);
                Bounds = this.Bounds;
                // Hover: only a 5 pixel gray strip along the bottom marks the button, at y = 4 +
                // 37 - 5 = 36 in the example.
                Rectangle rectg = new Rectangle(0, (tabbuttondownheight + height) - 5, Bounds.Width, 5);

                e.Graphics.FillRectangle(Brushes.Gray, rectg);
                e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, rectF, this.stringFormat);
            }
            else
            {
                Bounds = this.Bounds;
                // Idle: the text moves down by both offsets, to y 12 with height 29 in the
                // example, and the bottom strip uses the checked color.
                Rectangle rectF1 = new Rectangle(0, tabbuttondownheight + tabbuttonupheight, Bounds.Width, height - tabbuttonupheight);
                Bounds = this.Bounds;
                Rectangle rectg = new Rectangle(0, (tabbuttondownheight + height) - 5, Bounds.Width, 5);
                e.Graphics.FillRectangle(this.checkedBrush, rectg);
                e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, rectF1, this.stringFormat);
            }
        }

        /// <summary>
        /// Builds a path with rounded top corners and square bottom ones. It draws arcs at the top
        /// left and top right, then straight edges down the right side and along the bottom, and
        /// closes back to the start. A radius of 0 gives a plain rectangle.
        /// </summary>
        private GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            var diameter = radius * 2;
            var size = new Size(diameter, diameter);
            var Location = bounds.Location;
            var arc = new Rectangle(Location, size);
            var path = new GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            path.AddArc(arc, 180, 90);
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);
            path.AddLine(bounds.Right, bounds.Top + radius, bounds.Right, bounds.Bottom);
            arc.X = bounds.Left;
            path.AddLine(bounds.Right, bounds.Bottom, bounds.Left, bounds.Bottom);

            path.CloseFigure();
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
