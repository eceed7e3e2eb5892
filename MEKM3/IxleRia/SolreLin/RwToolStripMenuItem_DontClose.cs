/*
 * Menu item that acts as a check box and can keep its drop-down open when clicked. Instead of the
 * usual check mark, it paints a themed check box glyph that follows hover, press, Checked and
 * Enabled. When the parent menu item toggles with CheckOnClick, this item counts as enabled only
 * while the parent is checked, and it repaints when the parent's check changes.
 */
namespace IxleRia.SolreLin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;


    public class RwToolStripMenuItem_DontClose : ToolStripMenuItem
    {
        /// <summary>
        /// True only during OnPaint. It changes what HasDropDownItems reports and mutes check
        /// change events.
        /// </summary>
        private bool painting; 
        private bool mouseHoverState;
        private bool mouseDownState;
        private bool dontClose = true;
        private bool disableWithUncheckedParent = true;

        public RwToolStripMenuItem_DontClose()
        {
            this.CheckOnClick = true;
        }

        /// <summary>
        /// Declared again so the designer shows and serializes it. DefaultValue(true) matches the
        /// constructor, so the designer writes the value out only when it is false.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public new bool CheckOnClick
        {
            get { return base.CheckOnClick; }
            set { base.CheckOnClick = value; }
        }

        public bool DontClose
        {
            get { return this.dontClose; }
            set { this.dontClose = value; }
        }

        public bool DisableWithUncheckedParent
        {
            get { return this.disableWithUncheckedParent; }
            set { this.disableWithUncheckedParent = value; }
        }

        public override bool HasDropDownItems
        {
            get
            {
                // Outside painting, DontClose makes the item report drop-down items even when it
                // has none. During OnPaint only real drop-down items count, so the base painting
                // sees the item's actual children.
                return (!this.painting && dontClose) || base.HasDropDownItems;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                this.painting = true;

                // Items with an Image are painted entirely by the base class, without the custom
                // check box.
                if (this.Image != null)
                {
                    base.OnPaint(e);
                    return;
                }

                // The state is cleared only for the base call, so the base draws no check mark,
                // and is then restored. The painting flag keeps OnCheckedChanged and
                // OnCheckStateChanged from passing these two changes on.
                CheckState oldState = this.CheckState;
                this.CheckState = CheckState.Unchecked;
                base.OnPaint(e);
                this.CheckState = oldState;


                //Checkbox zeichnen
                CheckBoxState cstate = CheckBoxState.UncheckedNormal;
                // Pressed takes precedence over hover, and hover over normal. A disabled item uses
                // the disabled glyph whatever the mouse does.
                if (this.Enabled)
                {
                    if (this.mouseDownState)
                    {
                        if (this.Checked)
                            cstate = CheckBoxState.CheckedPressed;
                        else
                            cstate = CheckBoxState.UncheckedPressed;
                    }
                    else if (this.mouseHoverState)
                    {
                        if (this.Checked)
                            cstate = CheckBoxState.CheckedHot;
                        else
                            cstate = CheckBoxState.UncheckedHot;
                    }
                    else
                    {
                        if (this.Checked)
                            cstate = CheckBoxState.CheckedNormal;
                    }
                }
                else
                {
                    if (this.Checked)
                        cstate = CheckBoxState.CheckedDisabled;
                    else
                        cstate = CheckBoxState.UncheckedDisabled;
                }

                int iHeight = (this.ContentRectangle.Height);
                Size chkSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, cstate);
                // Centers the glyph vertically. With a content height of 22 and a glyph 13 high,
                // diffY is 9 / 2 = 4 by integer division. The glyph also sits 4 pixels right of
                // the content's left edge.
                int diffY = (iHeight - chkSize.Height) / 2;
                Point chkLoc = new Point(this.ContentRectangle.Location.X + 4, this.ContentRectangle.Location.Y + diffY);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, chkLoc, cstate);
            }
            finally
            {
                // Reset in finally, so an exception while drawing cannot leave events muted or
                // HasDropDownItems stuck in paint mode.
                this.painting = false;
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (this.painting)
            {
                return;
            }

            base.OnCheckedChanged(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (this.painting)
            {
                return;
            }

            base.OnCheckStateChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.mouseHoverState = true;
            this.Invalidate();

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leave and up only clear their flag; the changed glyph appears on the next repaint.
            this.mouseHoverState = false;

            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.mouseDownState = true;
            this.Invalidate();

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.mouseDownState = false;

            base.OnMouseUp(e);
        }

        public override bool Enabled
        {
            get
            {
                if (this.disableWithUncheckedParent)
                {
                    ToolStripMenuItem OwnerMenuItem;
                    // In design mode, only the item's own Enabled value counts.
                    if (!DesignMode &&
                        OwnerItem is ToolStripMenuItem &&
                        (OwnerMenuItem = (ToolStripMenuItem)OwnerItem).CheckOnClick)
                    {
                        return base.Enabled && OwnerMenuItem.Checked;
                    }
                    return base.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                base.Enabled = value;
            }
        }

        protected override void OnOwnerChanged(EventArgs e)
        {
            ToolStripMenuItem OwnerMenuItem;
            if (this.OwnerItem is ToolStripMenuItem && 
                (OwnerMenuItem = (ToolStripMenuItem)OwnerItem).CheckOnClick)
            {
                // Subscribes to the parent's CheckedChanged so that the Enabled result above,
                // which reads the parent's Checked, is redrawn when it changes.
                OwnerMenuItem.CheckedChanged += this.OwnerMenuItem_CheckedChanged;
            }

            base.OnOwnerChanged(e);
        }

        private void OwnerMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// False keeps the drop-down open after this item is clicked.
        /// </summary>
        protected override bool DismissWhenClicked
        {
            get { return false; }
        }
    }
}
