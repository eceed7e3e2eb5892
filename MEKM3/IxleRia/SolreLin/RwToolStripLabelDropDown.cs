/*
 * Tool strip item around a custom label-style drop-down whose entries are key/value pairs. Add
 * wraps each entry in a KeyValue, so the list shows the value text while callers select and read
 * entries by key or by value. After each Add or Text change, the hosted control's DoAutoResize is
 * called. Selection and open events of the hosted control are forwarded as this item's
 * SelectedIndexChanged and DropDownOpend while the control is attached.
 */
namespace IxleRia.SolreLin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripLabelDropDown : ToolStripControlHost
    {
        private IContainer components;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDownOpend;

        public RwToolStripLabelDropDown()
            : base(new ctrlLabelDropDownAutoSize())
        {
        }

        public override string Text
        {
            get { return this.DropDown.Text; }
            set
            {
                this.DropDown.Text = value;
                // DoAutoResize runs after the new text is stored, so it works with the updated
                // text.
                this.DropDown.DoAutoResize();
            }
        }

        public int SelectedIndex
        {
            get { return this.DropDown.SelectedIndex; }
            set { this.DropDown.SelectedIndex = value; }
        }

        public object SelectedValue
        {
            get 
            {
                // Index -1 means nothing is selected; this is reported as null instead of casting
                // SelectedItem.
                if (DropDown.SelectedIndex == -1)
                {
                    return null;
                }
                return ((KeyValue)this.DropDown.SelectedItem).Value; 
            }
            set 
            {
                // Linear search using object.Equals on each entry's Value. The first match wins,
                // so with values A, B, A, setting A selects index 0. No match sets -1 and clears
                // the selection.
                for (int i = 0; i < this.DropDown.Items.Count; i++)
                {
                    if (object.Equals(((KeyValue)DropDown.Items[i]).Value, value))
                    {
                        DropDown.SelectedIndex = i;
                        return;
                    }
                }

                DropDown.SelectedIndex = -1;
            }
        }

        public object SelectedKey
        {
            get 
            {
                if (DropDown.SelectedIndex == -1)
                {
                    return null;
                }

                return ((KeyValue)this.DropDown.SelectedItem).Key; 
            }
            set 
            {
                for (int i = 0; i < this.DropDown.Items.Count; i++)
                {
                    // Keys are compared the same way as values, and the first match wins.
                    if (object.Equals(((KeyValue)DropDown.Items[i]).Key, value))
                    {
                        DropDown.SelectedIndex = i;
                        return;
                    }
                }

                // A key that matches no entry leaves nothing selected.
                DropDown.SelectedIndex = -1;
            }
        }

        public KeyValue SelectedItem
        {
            get { return (KeyValue)this.DropDown.SelectedItem; }
            set { this.DropDown.SelectedItem = value; }
        }

        /// <summary>
        /// The selection properties cast every entry to KeyValue, so entries in this collection
        /// must be KeyValue instances such as those Add creates.
        /// </summary>
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return this.DropDown.Items; }
        }

        public void Add(object item)
        {
            // The item serves as both key and value, so SelectedKey and SelectedValue find it
            // equally.
            this.DropDown.ItemsAdd(new KeyValue(item, item));
            this.DropDown.DoAutoResize();
        }

        public void Add(object key, object value)
        {
            this.DropDown.ItemsAdd(new KeyValue(key, value));
            this.DropDown.DoAutoResize();
        }

        #region ToStringItem
        /// <summary>
        /// Pairs a key with a displayed value. Both are fixed at construction and compared with
        /// object.Equals when selecting.
        /// </summary>
        public class KeyValue
        {
            public readonly object Key;
            public readonly object Value;

            public KeyValue(object Key, object Value)
            {
                this.Key = Key;
                this.Value = Value;
            }

            /// <summary>
            /// The list shows Value's text, so Value must be non-null for the entry to display.
            /// </summary>
            public override string ToString()
            {
                return this.Value.ToString();
            }
        }
        #endregion //ToStringItem


        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            DropDown.SelectedIndexChanged += this.OnSelectedIndexChanged;
            DropDown.DropDown += this.OnDropDownOpend;
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            DropDown.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            DropDown.DropDown -= this.OnDropDownOpend;
        }

        private ctrlLabelDropDownAutoSize DropDown
        {
            get { return Control as ctrlLabelDropDownAutoSize; }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(this, e);
            }
        }

        private void OnDropDownOpend(object sender, EventArgs e)
        {
            if (this.DropDownOpend != null)
            {
                this.DropDownOpend(this, e);
            }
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
