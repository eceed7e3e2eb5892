/*
 * Edits a TimeSpan condition through a TimeSpanEditUserControl that stays hidden behind a label
 * showing the picker's text until the pointer enters the label. Losing focus, or the pointer
 * leaving the editor area, hides the picker and shows the label again. The leave handler is
 * attached to the picker, each nested child and the editor itself, and every leave is checked
 * against the editor bounds. Value changes refresh the label and raise the condition-changed
 * notification, and a data field's non-empty Format replaces the picker's format.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

#endregion


namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// A simple time span editor used with <see cref="TimeSpan"/> DataFields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class TimeSpanConditionEditor : ConditionEditorBase
    {
        private IContainer components;

        private TimeSpanEditUserControl m_timeSpanPicker;
        private Label m_label;

        public TimeSpanConditionEditor()
        {
            InitializeComponent();
            SmartShow();
        }

        /// <summary>
        /// Besides hiding the picker, this subscribes all the handlers; it is called once, from the
        /// constructor, after InitializeComponent has created both controls.
        /// </summary>
        private void SmartShow()
        {
            m_timeSpanPicker.Visible = false;
            m_label.Text = m_timeSpanPicker.Text;
            m_label.MouseEnter += label_MouseEnter;
            m_timeSpanPicker.TextChanged += timeSpanPicker_TextChanged;
            m_timeSpanPicker.LostFocus += timeSpanPicker_LostFocus;
            AttachInnerControlsMouseLeave(m_timeSpanPicker);
            MouseLeave += timeSpanPicker_MouseLeave;
        }

        private void timeSpanPicker_LostFocus(object sender, EventArgs e)
        {
            m_timeSpanPicker.Visible = false;
            m_label.Visible = true;
        }

        /// <summary>
        /// Recurses over the whole child tree, so a leave from any inner part of the picker reaches
        /// the same check.
        /// </summary>
        private void AttachInnerControlsMouseLeave(Control control)
        {
            control.MouseLeave += timeSpanPicker_MouseLeave;

            foreach (Control c in control.Controls)
                AttachInnerControlsMouseLeave(c);
        }


        private void timeSpanPicker_MouseLeave(object sender, EventArgs e)
        {
            // Leaves caused by moving between inner parts land inside the rectangle shrunk by 2
            // pixels per side, so the picker stays visible; only a pointer outside it switches
            // back to the label.
            Rectangle r = DisplayRectangle;
            r.Inflate(-2, -2);
            if (r.Contains(PointToClient(Control.MousePosition)))
                return;

            m_timeSpanPicker.Visible = false;
            m_label.Visible = true;
            m_label.Focus();
        }

        private void label_MouseEnter(object sender, EventArgs e)
        {
            m_label.Visible = false;
            m_timeSpanPicker.Visible = true;
            m_timeSpanPicker.Focus();
        }

        /// <summary>
        /// Both TextChanged and ValueChanged refresh the label, but only ValueChanged raises the
        /// condition notification.
        /// </summary>
        private void timeSpanPicker_TextChanged(object sender, EventArgs e)
        {
            m_label.Text = m_timeSpanPicker.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region Component Designer generated code

        private void InitializeComponent()
        {
            m_timeSpanPicker = new TimeSpanEditUserControl();
            m_label = new Label();
            SuspendLayout();
            // 
            // m_timeSpanPicker
            // 
            m_timeSpanPicker.Format = "d 'days' h:m:s f 'ms'";
            m_timeSpanPicker.Location = new Point(2, 2);
            m_timeSpanPicker.Margin = new Padding(0);
            m_timeSpanPicker.MaxValue = TimeSpan.Parse("10675199.02:48:05.4775807");
            m_timeSpanPicker.MinValue = TimeSpan.Parse("00:00:00");
            m_timeSpanPicker.Name = "m_timeSpanPicker";
            m_timeSpanPicker.Size = new Size(154, 26);
            m_timeSpanPicker.TabIndex = 0;
            m_timeSpanPicker.Value = TimeSpan.Parse("00:00:00");
            m_timeSpanPicker.ValueChanged += timeSpanPicker_ValueChanged;
            // 
            // m_label
            // 
            m_label.Location = new Point(3, 8);
            m_label.Margin = new Padding(0);
            m_label.Name = "m_label";
            m_label.Size = new Size(136, 20);
            m_label.TabIndex = 1;
            Controls.Add(m_label);
            Controls.Add(m_timeSpanPicker);
            Margin = new Padding(0);
            Name = "TimeSpanConditionEditor";
            Padding = new Padding(2);
            Size = new Size(158, 30);
            ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// Gets or sets the value of the editor.
        /// </summary>
        public TimeSpan Value
        {
            get
            {
                return m_timeSpanPicker.Value;
            }
            set
            {
                m_timeSpanPicker.Value = value;
            }
        }

        protected override void DataFieldSet()
        {
            base.DataFieldSet();

            if (DataField == null)
                return;

            // A null or empty Format keeps the format the picker already has.
            if (!string.IsNullOrEmpty(DataField.Format))
                m_timeSpanPicker.Format = DataField.Format;
        }

        protected override void CopyValuesProtected(ConditionEditorBase editor)
        {
            var te = editor as TimeSpanConditionEditor;

            // An editor of any other type leaves Value unchanged.
            if (te != null)
                Value = te.Value;
        }

        private void timeSpanPicker_ValueChanged(object sender, EventArgs e)
        {
            m_label.Text = m_timeSpanPicker.Text;
            OnConditionChanged(ConditionChangedEventArgs.Empty);
        }
    }
}
