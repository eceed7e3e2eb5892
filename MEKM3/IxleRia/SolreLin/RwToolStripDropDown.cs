/*
 * Wraps a custom drop-down control in a tool strip item. Selection, the item list and adding items
 * all pass straight through to the hosted control. Its SelectedIndexChanged and DropDown events
 * are subscribed while it is attached and raised again as SelectedIndexChanged and DropDownOpend,
 * with this item as sender. The item keeps no state of its own beyond the designer container.
 */
namespace IxleRia.SolreLin
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripDropDown : ToolStripControlHost
    {
        private System.ComponentModel.IContainer components;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDownOpend;

        public RwToolStripDropDown() 
            :base(new ctrlDropDownAutoSize())
        {
        }

        public int SelectedIndex
        {
            get { return this.DropDown.SelectedIndex; }
            set { this.DropDown.SelectedIndex = value; }
        }

        public object SelectedValue
        {
            get { return this.DropDown.SelectedValue; }
            set { this.DropDown.SelectedValue = value; }
        }

        public object SelectedItem
        {
            get { return this.DropDown.SelectedItem; }
            set { this.DropDown.SelectedItem = value; }
        }

        /// <summary>
        /// Returns the hosted control's live collection, so changes made through it take effect at
        /// once without going through the Add methods.
        /// </summary>
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return this.DropDown.Items; }
        }

        /// <summary>
        /// A single object goes to the hosted ItemsAdd together with a true flag. When an object
        /// array or several arguments are passed, the params overload below is chosen instead.
        /// </summary>
        public void Add(object item)
        {
            this.DropDown.ItemsAdd(item, true);
        }

        public void Add(params object[] items)
        {
            this.DropDown.ItemsAdd(items);
        }

        /// <summary>
        /// Any IEnumerable is handed on unchanged to the hosted ItemsAddRange.
        /// </summary>
        public void AddRange(IEnumerable items)
        {
            this.DropDown.ItemsAddRange(items);
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            DropDown.SelectedIndexChanged += this.OnSelectedIndexChanged;
            // The hosted DropDown event is forwarded under the name DropDownOpend.
            DropDown.DropDown += this.OnDropDownOpend;
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            DropDown.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            DropDown.DropDown -= this.OnDropDownOpend;
        }

        /// <summary>
        /// The cast matches the control created in the constructor. Control has no setter on a
        /// host, so the hosted control cannot be swapped later.
        /// </summary>
        private ctrlDropDownAutoSize DropDown
        {
            get { return Control as ctrlDropDownAutoSize; }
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

        /// <summary>
        /// Disposes the designer container, if one exists, before handing over to the base host.
        /// </summary>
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
