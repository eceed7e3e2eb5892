/*
 * A labelled drop-down list that hands a ComboBox to the ctrlLabelObject base, passes selection
 * and item access straight through to it, re-raises its DropDown and SelectedIndexChanged events,
 * and reports a preferred value width from its widest item text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class ctrlLabelDropDownAutoSize : ctrlLabelObject
    {
        private ComboBox cmb;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDown;

        public ctrlLabelDropDownAutoSize() : base(new ComboBox())
        {
            // Takes the ComboBox back from the base's ValueObject; the DropDownList style allows
            // only picking listed items, not typing.
            cmb = ValueObject as ComboBox;
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.FormattingEnabled = true;
            cmb.Margin = new System.Windows.Forms.Padding(0);
            cmb.MinimumSize = new System.Drawing.Size(22, 0);
            cmb.Name = "cmb";
            cmb.Size = new System.Drawing.Size(22, 21);
            cmb.TabIndex = 1;
            cmb.DropDown += cmb_DropDown;
            cmb.SelectedIndexChanged += cmb_SelectedIndexChanged;
        }

        /// <summary>
        /// Measures each item's ToString with this control's font, truncates the widest to an int
        /// and adds the combo's height plus 1. Example: a widest item of 80.6 with height 21 gives
        /// 102; with no items it gives 22.
        /// </summary>
        protected override int PreferedValueWidth
        {
            get
            {
                float maxWidth = 0;
                using (Graphics g = this.CreateGraphics())
                {
                    foreach (var item in cmb.Items)
                    {
                        maxWidth = Math.Max(maxWidth, g.MeasureString(item.ToString(), this.Font).Width);
                    }
                }
                return cmb.Height + (int)maxWidth + 1;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return cmb.SelectedIndex;
            }
            set
            {
                cmb.SelectedIndex = value;
            }
        }

        public object SelectedValue
        {
            get
            {
                return cmb.SelectedValue;
            }
            set
            {
                cmb.SelectedValue = value;
            }
        }

        public object SelectedItem
        {
            get
            {
                return cmb.SelectedItem;
            }
            set
            {
                cmb.SelectedItem = value;
            }
        }

        public void ItemsAdd(object item)
        {
            cmb.Items.Add(item);
        }

        /// <summary>
        /// An object[] argument binds here and its elements are added as separate items; any other
        /// single argument binds to ItemsAdd(object).
        /// </summary>
        public void ItemsAdd(params object[] items)
        {
            cmb.Items.AddRange(items);
        }

        /// <summary>
        /// Adds one item at a time, so any IEnumerable works; a string passed here adds its
        /// characters one by one.
        /// </summary>
        public void ItemsAddRange(System.Collections.IEnumerable items)
        {
            foreach (var item in items)
            {
                cmb.Items.Add(item);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboBox.ObjectCollection Items
        {
            get
            {
                return cmb.Items;
            }
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                // Handlers receive the inner ComboBox as sender, not this control.
                SelectedIndexChanged(sender, e);
            }
        }

        private void cmb_DropDown(object sender, EventArgs e)
        {
            if (DropDown != null)
            {
                DropDown(sender, e);
            }
        }
    }
}
