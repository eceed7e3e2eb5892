/*
 * Shows a string condition as a label while it holds text and as a text box while it is empty or
 * being edited. Hovering the label swaps in the focused text box, and losing focus or the pointer
 * leaving switches back through SmartShow. Each text change is copied into the label and raises
 * the condition-changed notification from ConditionEditorBase. Value reads and writes the text box
 * text directly.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion


namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// A simple control that represents how a string field is going to be edited.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class StringConditionEditor : ConditionEditorBase
    {
        private IContainer m_components;

        private TextBox m_textBox;
        private Label m_label;

        internal StringConditionEditor()
        {
            InitializeComponent();
            SmartShow();
            m_label.MouseEnter += label_MouseEnter;
            m_textBox.MouseLeave += textBox_MouseLeave;
            m_textBox.LostFocus += textBox_LostFocus;
        }


        /// <summary>
        /// A null or empty Value shows the text box, so an empty condition stays directly editable;
        /// any text shows the label instead. The two controls are always set to opposite
        /// visibility.
        /// </summary>
        private void SmartShow()
        {
            m_textBox.Visible = string.IsNullOrEmpty(Value);
            m_label.Visible = !m_textBox.Visible;
        }


        private void label_MouseEnter(object sender, EventArgs e)
        {
            m_label.Visible = false;
            m_textBox.Visible = true;
            m_textBox.Focus();
            // Puts the caret after the last character, e.g. for "abc" SelectionStart becomes 3.
            m_textBox.SelectionStart = m_textBox.Text.Length;
        }


        private void textBox_LostFocus(object sender, EventArgs e)
        {
            SmartShow();
        }


        private void textBox_MouseLeave(object sender, EventArgs e)
        {
            SmartShow();
            m_label.Focus();
        }


        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Moving onto the child text box also raises MouseLeave here, so a pointer still
            // inside the display rectangle shrunk by 3 pixels per side counts as still over the
            // editor and the view is kept.
            Rectangle r = DisplayRectangle;
            r.Inflate(-3, -3);
            if (r.Contains(PointToClient(Control.MousePosition)))
                return;
            SmartShow();
        }


        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps the label matching the text, so it shows the current value once SmartShow
            // swaps it back in.
            m_label.Text = Value;
            OnConditionChanged(ConditionChangedEventArgs.Empty);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_components != null)
                    m_components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region Component Designer generated code

        private void InitializeComponent()
        {
            m_textBox = new TextBox();
            m_label = new Label();
            SuspendLayout();
            // 
            // m_textBox
            // 
            m_textBox.Location = new Point(1, 1);
            m_textBox.Margin = new Padding(0);
            m_textBox.Name = "m_textBox";
            m_textBox.Size = new Size(118, 20);
            m_textBox.TabIndex = 0;
            m_textBox.TextChanged += textBox_TextChanged;
            // 
            // m_label
            // 
            m_label.Location = new Point(4, 3);
            m_label.Margin = new Padding(0);
            m_label.Name = "m_label";
            m_label.Size = new Size(112, 16);
            m_label.TabIndex = 1;
            Controls.Add(m_label);
            Controls.Add(m_textBox);
            Margin = new Padding(0);
            Name = "StringConditionEditor";
            Padding = new Padding(1);
            Size = new Size(120, 22);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


        /// <summary>
        /// Gets or sets the value of the editor.
        /// </summary>
        public string Value
        {
            get { return m_textBox.Text; }
            set { m_textBox.Text = value; }
        }

        protected override void CopyValuesProtected(ConditionEditorBase editor)
        {
            // An editor of any other type leaves Value unchanged.
            var se = editor as StringConditionEditor;

            if (se != null)
                Value = se.Value;
        }
    }
}
