/*
 * Keeps a ComboBox in drop-down-list style and resizes its width to fit the longest item text. The
 * ItemsAdd and ItemsAddRange helpers, a padding change, setting Size and switching AutoSizeing on
 * all call DoAutoResize, which measures every item with the control's font. Items added straight
 * through the Items collection don't trigger a resize.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using IxleRia.SolreLin;

namespace IxleRia.SolreLin
{
    /// <summary>
    /// Attention ... 
    /// ComboBox requires that the DropDownStyle property be set to DropDownList
    /// inside the constructor!!!
    /// </summary>
    public class ctrlDropDownAutoSize : ComboBox
    {
        /// <summary>
        /// When false, DoAutoResize still refreshes the items but leaves Width alone.
        /// </summary>
        private bool autoSize = true;

        public ctrlDropDownAutoSize()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void ItemsAdd(object item)
        {
            this.Items.Add(item);
            this.DoAutoResize();
        }

        public void ItemsAdd(params object[] items)
        {
            this.Items.AddRange(items);
            this.DoAutoResize();
        }

        public void ItemsAddRange(System.Collections.IEnumerable items)
        {
            foreach(var i in items) { this.Items.Add(i); }
            this.DoAutoResize();
        }

        public void ItemsAddRange(System.Collections.IEnumerable items, params object[] items2)
        {
            foreach (var i in items) { this.Items.Add(i); }
            foreach (var i2 in items2) { this.Items.Add(i2); }
            this.DoAutoResize();
        }

        /// <summary>
        /// Hiding Items from the property grid and designer serialization stops the designer from
        /// writing item lists for this control.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ObjectCollection Items
        {
            get
            {
                return base.Items;
            }
        }

        public bool AutoSizeing
        {
            get
            {
                return this.autoSize;
            }
            set
            {
                this.autoSize = value;
                // Switching off keeps whatever width the control has at that moment.
                if (value) { DoAutoResize(); }
            }
        }

        public virtual void DoAutoResize()
        {
            this.RefreshItems();

            if (this.autoSize)
            {
                float width = 0;

                using (Graphics graphics = this.CreateGraphics())
                {
                    foreach (object item in this.Items)
                    {
                        width = Math.Max(width,
                            graphics.MeasureString(item.ToString(), this.Font).Width);
                    }
                }

                // Width becomes Height plus the truncated widest text plus 1. For example, Height
                // 21 and a widest text of 80.6 gives 21 + 80 + 1 = 102. The comparison skips the
                // assignment when the width is already right.
                if (this.Width != this.Height + (int)width + 1)
                {
                    this.Width = this.Height + (int)width + 1;
                }
            }
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }

        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
                // With autoSize on, the width passed in here is replaced right away by the
                // measured width. Only the height is kept.
                DoAutoResize();
            }
        }
    }
}
