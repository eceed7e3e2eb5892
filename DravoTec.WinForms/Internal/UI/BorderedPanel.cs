/*
 * A Panel that paints itself and, once made visible, draws a border with one color, width and
 * style on all four sides of its client area. The constructor sets color, style and width, but
 * visibility stays false until SetBorderVisible(true) is called. OnPaint reads the three values
 * through their getters on each paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;

namespace DravoTec.WinForms.Internal.UI
{
    internal class BorderedPanel :
        Panel
    {

        // fields
        private bool borderVisible;
        private Color borderColor;
        private int borderWidth;
        private ButtonBorderStyle borderStyle;

        public BorderedPanel()
        {
            // UserPaint sends drawing through OnPaint, and the buffering flags let background and
            // border be painted together in one pass.
            this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetBorderColor( SysaVo.WinForms.Internal.MenuColors.MenuBorderHighlighted );
            this.SetBorderStyle( ButtonBorderStyle.Solid );
            this.SetBorderWidth( 1 );
            return;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams;
                createParams = base.CreateParams;
                // ORs one extended-style bit into the base parameters, so the styles the base
                // Panel already set are kept.
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        public bool GetBorderVisible()
        {
            return this.borderVisible;
        }

        public void SetBorderVisible( bool value )
        {
            // Only stored; like the other setters it requests no repaint, so the change shows at
            // the next paint.
            this.borderVisible = value;
            return;
        }

        public Color GetBorderColor()
        {
            return this.borderColor;
        }

        public void SetBorderColor( Color value )
        {
            this.borderColor = value;
            return;
        }

        public int GetBorderWidth()
        {
            return this.borderWidth;
        }

        public void SetBorderWidth( int value )
        {
            this.borderWidth = value;
            return;
        }

        public ButtonBorderStyle GetBorderStyle()
        {
            return this.borderStyle;
        }

        public void SetBorderStyle( ButtonBorderStyle value )
        {
            this.borderStyle = value;
            return;
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            Color color;
            int width;
            ButtonBorderStyle style;
            base.OnPaint( e );
            // Visibility is false after construction, so by default only the base paint happens.
            if ( ! this.GetBorderVisible() )
            {
                return;
            }
            color = this.GetBorderColor();
            width = this.GetBorderWidth();
            style = this.GetBorderStyle();
            // The same values go to all four sides; with width 1 and Solid this draws a one-pixel
            // line just inside ClientRectangle.
            ControlPaint.DrawBorder( e.Graphics, base.ClientRectangle, color, width, style, color, width, style, color, width, style, color, width, style );
            return;
        }
    }
}
