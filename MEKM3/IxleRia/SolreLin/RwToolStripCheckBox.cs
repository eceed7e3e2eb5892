/*
 * Hosts a standard check box as a tool strip item and exposes its Checked and CheckState values.
 * The host subscribes to the check box's change events while the control is attached and removes
 * the handlers when it is detached. Each event is raised again as an event of this item, so
 * listeners see the item, not the inner check box, as sender.
 */
namespace IxleRia.SolreLin
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripCheckBox : ToolStripControlHost
    {
        private System.ComponentModel.IContainer components;

        public event System.EventHandler CheckedChanged;
        public event System.EventHandler CheckStateChanged;

        public RwToolStripCheckBox()
            : base(new CheckBox())
        {
            // A transparent background lets the tool strip's own background show through behind
            // the check box.
            this.chk.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Casts the hosted control, which is the CheckBox passed to the base constructor.
        /// </summary>
        private CheckBox chk
        {
            get { return this.Control as CheckBox; }
        }

        public bool Checked
        {
            get { return chk.Checked; }
            // Setting a different value makes the check box raise its own change events, which are
            // forwarded below.
            set { chk.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return chk.CheckState; }
            set { chk.CheckState = value; }
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            // Handlers are added after the base subscription. The matching removal builds equal
            // delegates, which is enough for -= to detach them.
            chk.CheckedChanged += new EventHandler(OnCheckedChanged);
            chk.CheckStateChanged += new EventHandler(OnCheckStateChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            chk.CheckedChanged -= new EventHandler(OnCheckedChanged);
            chk.CheckStateChanged -= new EventHandler(OnCheckStateChanged);
        }

        public void OnCheckStateChanged(object sender, EventArgs e)
        {
            if (this.CheckStateChanged != null)
            {
                this.CheckStateChanged(this, e);
            }
        }

        public void OnCheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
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
