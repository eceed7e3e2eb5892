/*
 * A WinForms base control that pairs a caption label with a value control supplied by the subclass
 * through the constructor. The label shows the caption followed by a suffix, and both setters
 * rebuild that text and re-run layout in the designer. Layout reserves the label's width as left
 * padding on the base control and docks the value control to fill what remains. DoAutoResize(true)
 * scans the parent's controls, takes the widest caption and the largest preferred value width
 * among all ctrlLabelObject siblings, and applies both to each one so captions and values line up
 * in columns; it needs Parent to be set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public abstract partial class ctrlLabelObject : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Value control passed to the constructor; layout docks it to Fill so it sits to the right
        /// of the reserved label area.
        /// </summary>
        protected Control ValueObject;
        /// <summary>
        /// Caption without the suffix; label1.Text holds caption plus suffix.
        /// </summary>
        string text;

        #region ctrltext

        private string labelSuffix = ":";

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string LableSuffix
        {
            get { return this.labelSuffix; }
            set
            {
                labelSuffix = value;
                label1.Text = text + labelSuffix;
                if (DesignMode)
                {
                    DoAutoResize();
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        #endregion ctrltext

        #region padding

        Padding padding = new Padding(0);

        /// <summary>
        /// Stores the caller's padding, while base.Padding gets the label width added to its left
        /// side. Example: a 40-pixel label with left padding 5 gives a base left padding of 45.
        /// </summary>
        public Padding Padding
        {
            get
            {
                return padding;
            }
            set
            {
                padding = value;
                // Set the label padding so it always aligns at the bottom with the value control
                base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);
            }
        }

        #endregion padding

        /// <summary>
        /// Width that layout gives the value control; subclasses override it, and the default is
        /// 10.
        /// </summary>
        protected virtual int PreferedValueWidth { get { return 10; } }

        #region constructors and overrides
        public ctrlLabelObject(Control ValueObject)
        {
            InitializeComponent();
            // Seeds the caption from the label's initial text; the suffix only appears once Text
            // or LableSuffix is set.
            this.text = this.label1.Text;
            this.ValueObject = ValueObject;
            this.Controls.Add(ValueObject);
        }
        #endregion constructors and overrides

        #region AutoResize

        public virtual void DoAutoResize()
        {
            DoAutoResize(false);
        }

        public void DoAutoResize(bool all)
        {
            if (all)
            {
                int MinLabelWidth = 0;
                int MinValueWidth = 0;

                foreach (Control c in this.Parent.Controls)
                {
                    ctrlLabelObject l = c as ctrlLabelObject;
                    if (l != null)
                    {
                        // Size.Empty asks for the unconstrained preferred width of the caption
                        // text.
                        MinLabelWidth = Math.Max(MinLabelWidth, l.label1.GetPreferredSize(Size.Empty).Width);
                        MinValueWidth = Math.Max(MinValueWidth, l.PreferedValueWidth);
                    }
                }

                foreach (Control c in this.Parent.Controls)
                {
                    ctrlLabelObject l = c as ctrlLabelObject;
                    if (l != null)
                    {
                        // The parent's controls include this control, so it is resized too.
                        l.DoAutoResize(MinLabelWidth, MinValueWidth);
                    }
                }

            }
            else
            {
                // Set the minimum size 
                label1.MinimumSize = new Size(0, 0);
                // Autosize lets label1.Width, used next, fit the current caption.
                label1.AutoSize = true;

                // Set the label padding so it always aligns at the bottom with the value control
                base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);

                // Center the label on the vertical
                label1.Location = new Point(Padding.Left, Padding.Top + (ValueObject.Height - label1.Height) / 2);

                // The label above is centered with integer division: a 20-pixel value control and
                // a 15-pixel label give a top offset of 2.
                ValueObject.Dock = DockStyle.Fill;
                ValueObject.MinimumSize = new Size(0, 0);
                int PrefWidth = PreferedValueWidth;
                ValueObject.Width = PrefWidth;
                // Example: label 40, value width 10 and horizontal padding 6 give a minimum width
                // of 56.
                MinimumSize = new Size(label1.Width + PrefWidth + padding.Horizontal, ValueObject.Height + padding.Vertical);
            }
        }

        void DoAutoResize(int MinLabelWidth, int MinValueWidth)
        {
            // Forcing every caption to the shared maximum width makes all value controls start at
            // the same x.
            label1.MinimumSize = new Size(MinLabelWidth, 0);
            label1.Width = MinLabelWidth;

            base.Padding = new Padding(label1.Width + padding.Left, padding.Top, padding.Right, padding.Bottom);
            // Center the label on the vertical
            label1.Location = new Point(padding.Left, padding.Top + (ValueObject.Height - label1.Height) / 2);

            ValueObject.Dock = DockStyle.Fill;
            // Both the minimum size and the width of the value control are set to the shared value
            // width.
            ValueObject.MinimumSize = new Size(MinValueWidth, 0);
            ValueObject.Width = MinValueWidth;
            MinimumSize = new Size(MinLabelWidth + MinValueWidth + padding.Horizontal, ValueObject.Height + padding.Vertical);
        }


        #endregion AutoResize
    }
}
