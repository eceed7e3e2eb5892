/*
 * Tooltip that draws its own content: the popup handler sizes the tip from the attached format
 * expander's measurement plus padding, and the draw handler paints a background and then has the
 * same expander paint the text. The expander is supplied through SetFormatExpander. While it is
 * null, the popup keeps the default size and only the background is drawn. The font is created
 * lazily and released in Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DravoTec.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed class OwnerDrawToolTip : ToolTip
    {
        private const int HorizontalPadding = 4;
        private const int VerticalPadding = 2;
        private Font font;
        private FormatStringExpander formatExpander;

        /// <summary>
        /// Created on the first call and cached, so measuring and painting use the same font
        /// instance.
        /// </summary>
        private Font GetTipFont()
        {
            if (this.font == null)
            {
                this.font = new Font("Segoe UI", 9f);
            }
            return this.font;
        }

        public OwnerDrawToolTip()
        {
            // OwnerDraw must be true for the Draw event to fire instead of the default rendering.
            base.OwnerDraw = true;
            base.Draw += new DrawToolTipEventHandler(this.HandleDraw);
            base.Popup += new PopupEventHandler(this.HandlePopup);
            base.ShowAlways = true;
            base.UseFading = true;
        }

        private void HandlePopup(object sender, PopupEventArgs e)
        {
            if (this.GetFormatExpander() != null)
            {
                Size size = this.GetFormatExpander().Measure(this.GetTipFont());
                // Padding goes on both sides: 4 is 2 × VerticalPadding and 8 is 2 ×
                // HorizontalPadding, so a 100×15 measurement gives a 108×19 tip.
                size.Height += 4;
                size.Width += 8;
                e.ToolTipSize = size;
            }
        }

        private void HandleDraw(object sender, DrawToolTipEventArgs e)
        {
            Color textColor;
            // The themed background is tried only when ForeColor or BackColor is transparent. When
            // both colors are set, or no themed tooltip element exists, the default background and
            // border are drawn and ForeColor is used for the text.
            if ((base.ForeColor != Color.Transparent && base.BackColor != Color.Transparent) || !TryDrawVisualStyleBackground(e.Graphics, e.Bounds, out textColor))
            {
                textColor = this.ForeColor;
                e.DrawBackground();
                e.DrawBorder();
            }
            if (this.GetFormatExpander() != null)
            {
                // Text starts at (4, 2), matching the padding added in HandlePopup.
                this.GetFormatExpander().Paint(new GraphicsEx(e.Graphics), this.GetTipFont(), textColor, new PointF(4f, 2f));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (this.font != null)
            {
                this.font.Dispose();
            }
        }

        internal static bool TryDrawVisualStyleBackground(Graphics graphics, Rectangle bounds, out Color textColor)
        {
            // Both checks are needed: visual styles may be off, or the active theme may not define
            // the tooltip element.
            if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(VisualStyleElement.ToolTip.Standard.Normal))
            {
                VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.ToolTip.Standard.Normal);
                renderer.DrawBackground(graphics, bounds);
                textColor = renderer.GetColor(ColorProperty.TextColor);
                return true;
            }
            // On this path nothing is drawn, and textColor still gets a defined value, as an out
            // parameter requires.
            textColor = SystemColors.InfoText;
            return false;
        }

        internal SysaVo.WinForms.Internal.FormatStringExpander GetFormatExpander()
        {
            return this.formatExpander;
        }

        internal void SetFormatExpander(SysaVo.WinForms.Internal.FormatStringExpander expander)
        {
            this.formatExpander = expander;
        }
    }
}
