/*
 * Hosts an RwNumericUpDown in a tool strip, exposing its value, range and edit operations on the
 * item. While the control is attached, its ValueChanged, EditEnd and EditCanceled events are
 * subscribed and raised again with this item as sender. Every other member calls straight through
 * to the hosted control.
 */
namespace IxleRia.SolreLin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripNumericUpDown : ToolStripControlHost
    {
        private System.ComponentModel.IContainer components;

        public event EventHandler ValueChanged;
        public event CancelEventHandler EditEnd;
        public event EventHandler EditCanceled;

        public RwToolStripNumericUpDown()
            : base(new RwNumericUpDown())
        {
        }

        public decimal Value
        {
            get { return this.UpDown.Value; }
            set { this.UpDown.Value = value; }
        }

        /// <summary>
        /// Casting the decimal truncates toward zero, so 2.7 reads as 2 and -2.7 as -2, and a value
        /// outside the int range throws OverflowException. Setting widens the int to decimal, so no
        /// precision is lost.
        /// </summary>
        public int IntValue
        {
            get { return (int)this.UpDown.Value; }
            set { this.UpDown.Value = value; }
        }

        /// <summary>
        /// Passes the value on unchanged to the hosted control's method of the same name.
        /// </summary>
        public void SaveSetValueBetweenMinMax(decimal NewValue)
        {
            UpDown.SaveSetValueBetweenMinMax(NewValue);
        }

        public bool IsEdit
        {
            get { return this.UpDown.IsEdit; }
        }

        public void AcceptEdit()
        {
            UpDown.AcceptEdit();
        }

        public void CancelEdit()
        {
            UpDown.CancelEdit();
        }

        public decimal Minimum
        {
            get { return this.UpDown.Minimum; }
            set { this.UpDown.Minimum = value; }
        }

        public decimal Maximum
        {
            get { return this.UpDown.Maximum; }
            set { this.UpDown.Maximum = value; }
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            // All three handlers are added after the base subscription and removed together on
            // detach, so events are forwarded only while the control is attached.
            UpDown.ValueChanged += this.OnValueChanged;
            UpDown.EditEnd += this.OnEditEnd;
            UpDown.EditCanceled += this.OnEditCanceled;
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            UpDown.ValueChanged -= this.OnValueChanged;
            UpDown.EditEnd -= this.OnEditEnd;
            UpDown.EditCanceled -= this.OnEditCanceled;
        }

        private RwNumericUpDown UpDown
        {
            get { return Control as RwNumericUpDown; }
        }

        public void OnValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }




        /// <summary>
        /// The same CancelEventArgs object is passed on, so a handler that sets Cancel changes the
        /// instance the hosted control raised.
        /// </summary>
        private void OnEditEnd(object sender, CancelEventArgs e)
        {
            if (this.EditEnd != null)
            {
                this.EditEnd(this, e);
            }
        }

        private void OnEditCanceled(object sender, EventArgs e)
        {
            if (this.EditCanceled != null)
            {
                this.EditCanceled(this, e);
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

        /// <summary>
        /// Creates the designer container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

}
