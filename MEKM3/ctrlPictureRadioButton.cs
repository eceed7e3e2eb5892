using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Radio button with a picture beside its text, a tool tip and a help text that the owning
    /// page shows while the button is checked.
    /// </summary>
    public class ctrlPictureRadioButton : RadioButton
    {
        private AutoSizeMode autoSizeMode = AutoSizeMode.GrowOnly;
        private ToolTip toolTip;
        private string toolTipText;

        public ctrlPictureRadioButton()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// Longer explanation of the option, shown by the owner while the button is checked.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public string HelpText { get; set; }

        [Category("Layout"), DefaultValue(AutoSizeMode.GrowOnly)]
        public AutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                if (AutoSize && Parent != null)
                {
                    Parent.PerformLayout(this, "AutoSize");
                }
            }
        }

        [Category("Appearance"), DefaultValue(null)]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                ToolTip.SetToolTip(this, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolTip ToolTip
        {
            get
            {
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                }
                return toolTip;
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (autoSizeMode == AutoSizeMode.GrowOnly)
            {
                size = new Size(Math.Max(size.Width, Width), Math.Max(size.Height, Height));
            }
            return size;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
            {
                toolTip.Dispose();
                toolTip = null;
            }
            base.Dispose(disposing);
        }
    }
}
