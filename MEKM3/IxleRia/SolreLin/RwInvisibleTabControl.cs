/*
 * Tab control whose header row is shrunk to a 1-pixel strip at runtime, so only the page area
 * shows and pages are switched from code. When created by the designer, it keeps normal 75×15
 * headers so pages can still be picked. Added pages get system control color and zero margin and
 * padding, and the display area is enlarged by 4 px on each side. If ItemSize grows at runtime,
 * OnPaint resets it before drawing.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RwInvisibleTabControl : RwTabControl
    {
        /// <summary>
        /// Set once in the constructor from LicenseManager.UsageMode, which is Designtime when the
        /// designer creates the control; every later mode check reads this field.
        /// </summary>
        private bool designmode;

        private Brush tabOutsideBackBrush;

        private Color tabOutsideBackColor = Color.Empty;

        public RwInvisibleTabControl() : base()
        {
            // Fixed size mode makes the headers use ItemSize exactly, so the (0, 1) size below
            // collapses the header row.
            SizeMode = TabSizeMode.Fixed;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                this.designmode = true;
                base.DrawMode = TabDrawMode.Normal;
                base.ItemSize = new Size(75, 15);
            }
            else
            {
                this.designmode = false;
                base.DrawMode = TabDrawMode.OwnerDrawFixed;
                base.ItemSize = new Size(0, 1);
                // UserPaint makes the control paint itself through OnPaint instead of the native
                // control; double buffering reduces flicker.
                SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer, true);
            }
        }

        /// <summary>
        /// Reports the draw mode the constructor chose for the current mode; it has no setter, so
        /// the value chosen there stays in place.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new TabDrawMode DrawMode
        {
            get
            {
                if (designmode)
                {
                    return TabDrawMode.Normal;
                }
                return TabDrawMode.OwnerDrawFixed;
            }
        }

        /// <summary>
        /// Reports the header size for the current mode, matching what the constructor assigned to
        /// the base property.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new Size ItemSize
        {
            get
            {
                if (designmode)
                {
                    return new Size(75, 15);
                }
                return new Size(0, 1);
            }
        }

        public Color TabOutsideBackColor
        {
            get { return tabOutsideBackColor; }
            set
            {
                // An empty color leaves the brush null, and OnPaintBackground then uses the base
                // background.
                tabOutsideBackColor = value;
                if (tabOutsideBackBrush != null)
                {
                    tabOutsideBackBrush.Dispose();
                }

                if (tabOutsideBackColor != Color.Empty)
                {
                    tabOutsideBackBrush = new SolidBrush(tabOutsideBackColor);
                }
                else
                {
                    tabOutsideBackBrush = null;
                }
            }
        }

        /// <summary>
        /// Grows the page area 4 px on every side, so pages cover the frame the base control leaves
        /// around them.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Inflate(4, 4);
                return r;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Each new page gets the system control background and no margin or padding, so it
            // fills the enlarged display area.
            if (e.Control is TabPage)
            {
                TabPage page = e.Control as TabPage;
                page.BackColor = SystemColors.Control;
                page.Margin = new Padding(0);
                page.Padding = new Padding(0);
            }
            base.OnControlAdded(e);
        }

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

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!designmode)
            {
                // Outside the designer, a header height above 1 is pushed back to (0, 1) before
                // painting, so the header row stays hidden.
                if (base.ItemSize.Height > 1)
                {
                    base.ItemSize = new Size(0, 1);
                }
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Selected tab: outline moved 2 px up and grown 2 px taller, a second inset outline, then
        /// a fill shifted down 1 px. Unselected tab: narrowed by 1 px and drawn with system window
        /// colors.
        /// </summary>
        private void DrawTab(Graphics g, TabPage tabPage, Rectangle bounds, bool selected)
        {
            Rectangle r = bounds;
            if (selected)
            {
                r.Y -= 2;
                r.Height += 2;
                g.DrawRectangle(Pens.Red, r);
                r.Inflate(-1, -1);
                g.DrawRectangle(Pens.Green, r);
                r.Y += 1;
                g.FillRectangle(Brushes.Yellow, r);
            }
            else
            {
                r.Width -= 1;
                g.DrawRectangle(SystemPens.WindowFrame, r);
                r.Inflate(-1, -1);
                g.DrawRectangle(SystemPens.Window, r);
                r.Y += 1;
                g.FillRectangle(SystemBrushes.Control, r);
            }
        }
    }

}
