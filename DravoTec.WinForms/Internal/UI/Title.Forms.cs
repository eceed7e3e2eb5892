/*
 * Edits a chart title from a drop-down form and writes each user change straight back to it.
 * LoadState takes the title from the base form's loaded state, fills the text box, font picker,
 * back-color button and dock selector from it, and then subscribes the change handlers. Every
 * change handler unsubscribes, copies all control values into the title through ApplyChanges,
 * refills the controls from the title, and subscribes again. The dock controls sit in one panel
 * that is shown only for TitleDockable titles. InitializeForm has to run first, because the
 * control fields stay null until InitializeComponent creates them.
 */
namespace DravoTec.WinForms.Internal.UI {
    using DravoTec.WinForms.Adornments;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SysaVo.WinForms.Internal;
    internal class TitleEditForm : DropDownMenuForm {
        private System.ComponentModel.IContainer components;
        private FontPicker m_titleFontPicker;
        private System.Windows.Forms.TextBox m_titleTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ColorPickerButton m_titleBackColor;
        private System.Windows.Forms.Label label3;
        private DockSelector m_dockSelector;
        private System.Windows.Forms.Label m_dockLabel;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The ambient is cast to IStringAmbient, so an ambient that does not implement it throws
        /// InvalidCastException. The form caption and the title label share the "Title" string,
        /// with a colon added for the label.
        /// </summary>
        protected override void LoadStrings(IAmbient ambient) {
            this.label2.Text = ((IStringAmbient)ambient).GetStringFromTable("Title") + ":";
            this.label1.Text = ((IStringAmbient)ambient).GetStringFromTable("BackgroundColor");
            this.label3.Text = ((IStringAmbient)ambient).GetStringFromTable("Dock");
            this.m_dockLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("Dock");
            this.Title = ((IStringAmbient)ambient).GetStringFromTable("Title");
        }
        internal void PopulateControls() {
            // Only a TitleDockable title can have its dock changed, so the dock selector is
            // disabled for any other title.
            bool enableDock = this.GetEditedTitle() is TitleDockable;
            m_titleFontPicker.Enabled = this.Chart.IsChangeAllowed(AllowChanges.Fonts);
            m_titleTextBox.Text = this.GetEditedTitle().Text;
            m_dockSelector.Enabled = enableDock;
            m_dockLabel.Text = this.GetEditedTitle().Dock.ToString();
            // The picker gets its own clone, so changes made in the picker do not alter the
            // title's Font object directly.
            m_titleFontPicker.SelectedFont = (Font)this.GetEditedTitle().Font.Clone();
            m_titleFontPicker.SelectedColor = this.GetEditedTitle().TextColor;
            m_titleBackColor.SelectedColor = this.GetEditedTitle().BackColor;
            // The defaults come from the chart's element colors. This lets the pickers offer a
            // reset to the chart's standard title colors.
            m_titleFontPicker.DefaultColor = ((IDisplayAmbient)this.Chart).GetElementColor(ElementColor.TitlesFore);
            m_titleBackColor.DefaultColor = ((IDisplayAmbient)this.Chart).GetElementColor(ElementColor.TitlesBack);
            this.m_dockSelector.Dock = this.GetEditedTitle().Dock;
        }
        /// <summary>
        /// Each property is assigned only when it differs from the new value, so unchanged
        /// properties never run their setters. For example, if only the text was edited, only Text
        /// is set. The font is compared with Equals and cloned before it is stored.
        /// </summary>
        internal static void ApplyChanges(Title title, Chart chart, System.Drawing.Color backColor, System.Drawing.Color textColor, Font font, string text, DockArea dock) {
            if (backColor != title.BackColor) {
                title.BackColor = backColor;
            }
            if (textColor != title.TextColor) {
                title.TextColor = textColor;
            }
            if (!title.Font.Equals(font)) {
                title.Font = (Font)font.Clone();
            }
            if (title.Dock != dock) {
                title.Dock = dock;
            }
            if (title.Text != text) {
                title.Text = text;
            }
        }
        /// <summary>
        /// Returns the title being edited by this TitleEditForm.
        /// </summary>
        public Title GetEditedTitle() {
            // The as cast returns null when the loaded state is not a Title, and PopulateControls
            // then throws on the first member access.
            return this.LoadedState as Title;
        }
        /// <summary>
        /// Creates a form to manage a <see cref="Title"/>.
        /// </summary>
        public TitleEditForm() {
        }
        /// <summary>
        /// This must subscribe the same handlers that DetachEvents removes, so the two lists have
        /// to be kept in step.
        /// </summary>
        private void AttachEvents() {
            this.m_titleFontPicker.SelectedColorChanged += this.OnCustomMenuChanged;
            this.m_titleFontPicker.SelectedFontChanged += this.OnCustomMenuChanged;
            this.m_titleTextBox.TextChanged += this.OnCustomMenuChanged;
            this.m_titleBackColor.SelectedColorChanged += this.OnCustomMenuChanged;
            this.m_dockSelector.AddSelectionChanged(this.OnCustomMenuChanged);
        }
        private void DetachEvents() {
            this.m_titleFontPicker.SelectedColorChanged -= this.OnCustomMenuChanged;
            this.m_titleFontPicker.SelectedFontChanged -= this.OnCustomMenuChanged;
            this.m_titleTextBox.TextChanged -= this.OnCustomMenuChanged;
            this.m_titleBackColor.SelectedColorChanged -= this.OnCustomMenuChanged;
            this.m_dockSelector.RemoveSelectionChanged(this.OnCustomMenuChanged);
        }
        private void OnCustomMenuChanged(object sender, System.EventArgs e) {
            // PopulateControls below writes to the same controls that raise these events.
            // Detaching first stops those writes from re-entering this handler recursively.
            DetachEvents();
            string title = this.m_titleTextBox.Text;
            Color backColor = this.m_titleBackColor.SelectedColor;
            Color textColor = this.m_titleFontPicker.SelectedColor;
            Font font = this.m_titleFontPicker.SelectedFont;
            DockArea dock = this.m_dockSelector.Dock;
            ApplyChanges(this.GetEditedTitle(), this.Chart, backColor, textColor, font, title, dock);
            // Refilling from the title shows the values the title actually stored after the
            // setters ran.
            PopulateControls();
            AttachEvents();
        }
        public override void LoadState(object state) {
            base.LoadState(state);
            PopulateControls();
            // m_dockLabel's parent is panel1, so this hides the whole dock section, including
            // label3 and the selector.
            this.m_dockLabel.Parent.Visible = this.GetEditedTitle() is TitleDockable;
            AttachEvents();
        }
        public override System.Drawing.Size DefaultSize {
            get {
                return new System.Drawing.Size(200, 225);
            }
        }
        public override void InitializeForm() {
            InitializeComponent();
        }
        /// <summary>
        /// components is only disposed when it was created. The child controls are disposed by the
        /// base form through its Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// The dock controls are positioned relative to panel1, which starts at y 143 below the
        /// color row. Each SetChildIndex(…, 0) call moves its control to the front, so panel1 ends
        /// up frontmost.
        /// </summary>
        private void InitializeComponent() {
            this.m_titleFontPicker = new FontPicker();
            this.m_titleTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_titleBackColor = new ColorPickerButton();
            this.label3 = new System.Windows.Forms.Label();
            this.m_dockSelector = new DockSelector();
            this.m_dockLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_titleFontPicker
            // 
            this.m_titleFontPicker.BackColor = System.Drawing.Color.Transparent;
            this.m_titleFontPicker.DisplayCompact = true;
            this.m_titleFontPicker.Location = new System.Drawing.Point(17, 33);
            this.m_titleFontPicker.Name = "m_titleFontPicker";
            this.m_titleFontPicker.ShowGradientBackground = false;
            this.m_titleFontPicker.Size = new System.Drawing.Size(190, 80);
            this.m_titleFontPicker.TabIndex = 6;
            // 
            // m_titleTextBox
            // 
            this.m_titleTextBox.Location = new System.Drawing.Point(53, 7);
            this.m_titleTextBox.Name = "m_titleTextBox";
            this.m_titleTextBox.Size = new System.Drawing.Size(136, 20);
            this.m_titleTextBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(18, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 10;
            // 
            // m_titleBackColor
            // 
            this.m_titleBackColor.AlwaysPaintBorderAndArrow = true;
            this.m_titleBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.m_titleBackColor.DefaultColor = System.Drawing.Color.Empty;
            this.m_titleBackColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.m_titleBackColor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.m_titleBackColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.m_titleBackColor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.m_titleBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_titleBackColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_titleBackColor.Location = new System.Drawing.Point(145, 115);
            this.m_titleBackColor.Name = "m_titleBackColor";
            this.m_titleBackColor.Palette = null;
            this.m_titleBackColor.SelectedColor = System.Drawing.Color.Empty;
            this.m_titleBackColor.Size = new System.Drawing.Size(44, 23);
            this.m_titleBackColor.TabIndex = 11;
            this.m_titleBackColor.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 12;
            // 
            // m_dockSelector
            // 
            this.m_dockSelector.Location = new System.Drawing.Point(119, 7);
            this.m_dockSelector.Name = "m_dockSelector";
            this.m_dockSelector.Columns = 1;
            this.m_dockSelector.Size = new System.Drawing.Size(70, 70);
            this.m_dockSelector.TabIndex = 13;
            this.m_dockSelector.Text = "dockedSelector1";
            this.m_dockSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // m_dockLabel
            // 
            this.m_dockLabel.AutoSize = true;
            this.m_dockLabel.Location = new System.Drawing.Point(50, 13);
            this.m_dockLabel.Name = "m_dockLabel";
            this.m_dockLabel.Size = new System.Drawing.Size(36, 13);
            this.m_dockLabel.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_dockSelector);
            this.panel1.Controls.Add(this.m_dockLabel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 82);
            this.panel1.TabIndex = 15;
            // 
            // TitleEditForm
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_titleBackColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_titleFontPicker);
            this.Controls.Add(this.m_titleTextBox);
            this.Controls.Add(this.label2);
            this.DrawTopDottedLine = true;
            this.Name = "TitleEditForm";
            this.Size = new System.Drawing.Size(210, 225);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.m_titleTextBox, 0);
            this.Controls.SetChildIndex(this.m_titleFontPicker, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.m_titleBackColor, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
