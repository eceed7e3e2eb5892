/*
 * An abstract button that opens a drop-down form just below itself when clicked. Subclasses supply
 * the form's content through FillPanel and the button's face through DrawInnerImage; the base
 * paints a small arrow and an optional highlight box at the right edge. A click sets the highlight
 * and loading state, applies the Checked style, replaces any earlier panel, fills and shows the
 * new one, and its FormClosed handler restores the Standard look. Height is held at 23 pixels.
 */
using System;
using System.Windows.Forms;
using SysaVo.WinForms;
using System.Drawing;

namespace SysaVo.WinForms.Internal.UI
{
    public abstract class DropdownButton : Button
    {
        /// <summary>
        /// Whether the box around the arrow is drawn; set on mouse enter and click, cleared on
        /// leave unless a panel is open, and cleared when the panel closes.
        /// </summary>
        private bool _borderHighlight;
        private bool _alwaysPaintBorderAndArrow;
        private Color _borderColor;
        private DropDownForm _innerForm;
        /// <summary>
        /// Cached so the same delegate instance is used to subscribe to and unsubscribe from each
        /// panel's FormClosed.
        /// </summary>
        private FormClosedEventHandler _onFormClosed;
        private bool _paintArrow;
        /// <summary>
        /// True from a click until the panel closes, which keeps the highlight on when the mouse
        /// leaves.
        /// </summary>
        private bool _loading;

        /// <summary>
        /// Called right after a new panel is created and before it is positioned and shown; the
        /// panel is available through Panel.
        /// </summary>
        protected abstract void FillPanel();
        /// <summary>
        /// drawingRect starts at 5,4 and is Width - 23 wide and 15 high, leaving the right side for
        /// the arrow; the default width 44 gives 21 px.
        /// </summary>
        protected abstract void DrawInnerImage(Graphics g, Rectangle drawingRect, Rectangle clipRectangle);

        protected DropDownForm Panel
        {
            get
            {
                return this._innerForm;
            }
        }
        protected bool PaintArrow
        {
            get
            {
                return this._paintArrow;
            }
            set
            {
                this._paintArrow = value;
            }
        }
        private FormClosedEventHandler OnFormClosed
        {
            get
            {
                if (this._onFormClosed == null)
                {
                    this._onFormClosed = new FormClosedEventHandler(this.OnPanelClosed);
                }
                return this._onFormClosed;
            }
        }

        public DropdownButton()
        {
            this.Text = string.Empty;
            ControlStyleUtils.ApplyButtonStyles(this, ButtonStyles.Standard);
            this.Width = 44;
            this.PaintArrow = true;
            // Set last so the flat border size starts at 1.
            this.AlwaysPaintBorderAndArrow = true;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Graphics graphics = pevent.Graphics;
            if (this.PaintArrow && (this._borderHighlight || this.AlwaysPaintBorderAndArrow))
            {
                // A small downward triangle near the right edge; with Width 44 its points are
                // (33,10), (39,10) and (35,13).
                Point[] points = new Point[]
				{
					new Point(this.Width - 11, 10),
					new Point(this.Width - 5, 10),
					new Point(this.Width - 9, 13)
				};
                Brush brush;
                if (this.Enabled)
                {
                    brush = SystemBrushes.ControlText;
                }
                else
                {
                    brush = SystemBrushes.GrayText;
                }
                graphics.FillPolygon(brush, points);

                if (this._borderHighlight)
                {
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(this._borderColor))
                    {
                        try
                        {
                            // The box spans x Width - 13 to Width - 4 and y 4 to 18, e.g. 31 to 40
                            // at width 44, enclosing the arrow.
                            graphics.DrawRectangle(pen, new System.Drawing.Rectangle(this.Width - 13, 4, 9, 14));
                        }
                        finally
                        {
                            if (pen != null)
                            {
                                pen.Dispose();
                            }
                        }
                    }
                }
            }
            // The subclass face is drawn last, after the base button and arrow.
            this.DrawInnerImage(graphics, new System.Drawing.Rectangle(5, 4, this.Width - 23, 15), pevent.ClipRectangle);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this._borderHighlight = true;
            this._borderColor = ControlStyleUtils.BorderHoverColor;
            this.FlatAppearance.BorderSize = 1;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving keeps the highlight only while a panel from a click is still open.
            this._borderHighlight = this._loading;
            if (!this.AlwaysPaintBorderAndArrow)
            {
                this.FlatAppearance.BorderSize = 0;
            }
            base.OnMouseLeave(e);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Any requested height is replaced by 23; position and width pass through.
            base.SetBoundsCore(x, y, width, 23, specified);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this._borderHighlight = true;
            this._loading = true;
            this._borderColor = ControlStyleUtils.BorderHighlightColor;
            ControlStyleUtils.ApplyButtonStyles(this, ButtonStyles.Checked);
            // When this button itself sits on a drop-down form, the new panel is registered as
            // that form's InnerForm.
            DropDownForm dropDownForm = this.FindForm() as DropDownForm;
            if (this._innerForm != null)
            {
                // The old panel is unhooked before disposal so it can no longer call OnPanelClosed
                // and undo the state just set.
                this._innerForm.FormClosed -= this.OnFormClosed;
                this._innerForm.Dispose();
                this._innerForm = null;
            }

            this._innerForm = new DropDownForm();
            this.FillPanel();
            if (dropDownForm != null)
            {
                dropDownForm.InnerForm = this._innerForm;
            }

            // Places the panel at the button's bottom-left corner in screen coordinates.
            this._innerForm.Location = base.PointToScreen(new Point(0, this.Height));
            this._innerForm.FormClosed += this.OnFormClosed;
            this._innerForm.Visible = true;
            this._innerForm.Focus();
        }

        public bool AlwaysPaintBorderAndArrow
        {
            get
            {
                return this._alwaysPaintBorderAndArrow;
            }
            set
            {
                this._alwaysPaintBorderAndArrow = value;
                // Border size is 1 when highlighted or always-on, else 0.
                this.FlatAppearance.BorderSize = ((!(this._borderHighlight || value)) ? 0 : 1);
            }
        }

        private void OnPanelClosed(object sender, FormClosedEventArgs e)
        {
            // Restores the idle state set up in the constructor and mouse handlers, undoing what
            // OnClick set.
            this._borderHighlight = false;
            this._loading = false;
            this._borderColor = ControlStyleUtils.BorderHoverColor;
            ControlStyleUtils.ApplyButtonStyles(this, ButtonStyles.Standard);

            if (!this.AlwaysPaintBorderAndArrow)
            {
                this.FlatAppearance.BorderSize = 0;
            }
        }
    }
}
