using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Check box with a picture beside its text, a tool tip and an EnabledState: Disabled greys
    /// it out, ToggledOnToOff lets the user only switch it off (an option that is on by the
    /// device's own setting).
    /// </summary>
    public class ctrlPictureCheckBox : CheckBox
    {
        public enum EnabledStates
        {
            Enabled,
            Disabled,
            ToggledOnToOff,
            // Names under which the designers set the same states: a plain check box (with or
            // without picture), and one that can only be switched off again.
            Checkbox = Enabled,
            Enum = Enabled,
            Picture = Enabled,
            EnableChecked = ToggledOnToOff
        }

        private EnabledStates enabledState = EnabledStates.Enabled;
        private AutoSizeMode autoSizeMode = AutoSizeMode.GrowOnly;
        private ToolTip toolTip;
        private string toolTipText;
        private bool autoDisablePicture = false;
        private Image image;
        private Image disabledImage;

        public ctrlPictureCheckBox()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        [Category("Behavior"), DefaultValue(EnabledStates.Enabled)]
        public EnabledStates EnabledState
        {
            get { return enabledState; }
            set
            {
                enabledState = value;
                Enabled = value != EnabledStates.Disabled;
            }
        }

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

        /// <summary>
        /// The picture beside the text. With AutoDisablePicture it is shown greyed while the box
        /// is disabled.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public new Image Image
        {
            get { return image; }
            set
            {
                image = value;
                disabledImage = null;
                UpdateImage();
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool AutoDisablePicture
        {
            get { return autoDisablePicture; }
            set
            {
                autoDisablePicture = value;
                UpdateImage();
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

        protected override void OnClick(EventArgs e)
        {
            // ToggledOnToOff: only switching off is allowed.
            if (enabledState == EnabledStates.ToggledOnToOff && !Checked)
            {
                return;
            }
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            UpdateImage();
            base.OnEnabledChanged(e);
        }

        private void UpdateImage()
        {
            if (image != null && autoDisablePicture && !Enabled)
            {
                if (disabledImage == null)
                {
                    disabledImage = ToolStripRenderer.CreateDisabledImage(image);
                }
                base.Image = disabledImage;
            }
            else
            {
                base.Image = image;
            }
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
