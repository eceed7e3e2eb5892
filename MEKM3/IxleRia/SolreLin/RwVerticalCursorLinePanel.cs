/*
 * Panel that draws a single vertical black line at a chosen x position over whatever lies behind
 * it, painting no background of its own.
 */
namespace IxleRia.SolreLin
{
    using System.Drawing;
    using System.Windows.Forms;

    public class RwVerticalCursorLinePanel : Panel
    {
        /// <summary>
        /// Null hides the line. Changing X does not repaint, so the caller must invalidate the
        /// panel.
        /// </summary>
        public int? X;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.X.HasValue)
            {
                e.Graphics.DrawLine(Pens.Black, this.X.Value, this.ClientRectangle.Top, this.X.Value, this.ClientRectangle.Bottom);
            }
        }


        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // nothing
        }

        /// <summary>
        /// Creates a transparent control.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get {
                //Create Transparent control
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }


    }
}
