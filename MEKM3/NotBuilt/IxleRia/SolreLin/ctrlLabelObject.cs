/*
 * A base control that pairs a caption label with a value control: the label sits inside the left
 * padding and the value control, docked to fill, takes the rest. Text and LableSuffix rebuild the
 * caption, while Padding keeps the caller's padding and adds the label width to the real left
 * padding. DoAutoResize(false) sizes one control alone; DoAutoResize(true) gives every sibling of
 * this type one shared label width and value width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public abstract partial class ctrlLabelObject : UserControl
    {
        protected Control ValueObject;
        private string text;
        string labelSuffix = ":";
        Padding padding = new Padding(0);

        public ctrlLabelObject(Control ValueObject)
        {
            InitializeComponent();
            // Keeps the designer caption without the suffix, so the suffix is not added twice
            // later.
            text = label1.Text;
            this.ValueObject = ValueObject;
            this.Controls.Add(ValueObject);
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string LableSuffix
        {
            get { return labelSuffix; }
            set
            {
                labelSuffix = value;
                // The caption is always text plus suffix; Text "Name" with the default suffix
                // shows "Name:". Outside the designer no resize happens here, so callers must run
                // DoAutoResize themselves.
                label1.Text = text + labelSuffix;
                if (DesignMode)
                {
                    DoAutoResize();
                }
            }
        }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return text; }
            set
            {
                text = value;
                label1.Text = text + labelSuffix;
                if (DesignMode)
                {
                    DoAutoResize();
                }
            }
        }

        public new Padding Padding
        {
            get { return padding; }
            set
            {
                padding = value;
                // Uses the label's current width, so the value control moves right only as far as
                // the label is wide at this moment.
                base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);
            }
        }

        /// <summary>
        /// Derived controls override this to ask for a wider value area.
        /// </summary>
        protected virtual int PreferedValueWidth { get { return 10; } }

        public virtual void DoAutoResize()
        {
            DoAutoResize(false);
        }

        public void DoAutoResize(bool all)
        {
            if (all)
            {
                int w = 0;
                int pw = 0;
                // Needs a non-null Parent. The first pass takes the widest label and widest
                // preferred value width; the second applies both, so labels of 40 and 60 pixels
                // both become 60.
                foreach (Control c in Parent.Controls)
                {
                    var llo = c as ctrlLabelObject;
                    if (llo != null)
                    {
                        w = Math.Max(w, llo.label1.GetPreferredSize(Size.Empty).Width);
                        pw = Math.Max(pw, llo.PreferedValueWidth);
                    }
                }
                foreach (Control c in Parent.Controls)
                {
                    var llo = c as ctrlLabelObject;
                    if (llo != null)
                    {
                        llo.DoAutoResize(w, pw);
                    }
                }
            }
            else
            {
                label1.MinimumSize = new Size(0, 0);
                label1.AutoSize = true;
                base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);
                // Centres the label on the value control; a 21-pixel value and a 17-pixel label
                // give an offset of 2 below the top padding.
                label1.Location = new Point(Padding.Left, Padding.Top + (ValueObject.Height - label1.Height) / 2);
                ValueObject.Dock = DockStyle.Fill;
                ValueObject.MinimumSize = new Size(0, 0);
                int valueWidth = PreferedValueWidth;
                ValueObject.Width = valueWidth;
                MinimumSize = new Size(label1.Width + valueWidth + padding.Horizontal, ValueObject.Height + padding.Vertical);
            }
        }

        private void DoAutoResize(int MinLabelWidth, int MinValueWidth)
        {
            // The minimum keeps the auto-sized label from shrinking below the shared width.
            label1.MinimumSize = new Size(MinLabelWidth, 0);
            label1.Width = MinLabelWidth;
            base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);
            label1.Location = new Point(padding.Left, padding.Top + (ValueObject.Height - label1.Height) / 2);
            ValueObject.Dock = DockStyle.Fill;
            ValueObject.MinimumSize = new Size(MinValueWidth, 0);
            ValueObject.Width = MinValueWidth;
            MinimumSize = new Size(MinLabelWidth + MinValueWidth + padding.Horizontal, ValueObject.Height + padding.Vertical);
        }
    }
}
