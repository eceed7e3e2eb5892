/*
 * Lets a drop-down edit an axis's label font, text colour and rotation angle. LoadState takes
 * either an Axis or an AxisScale that holds one. It fills the font picker and the orientation
 * button from that axis, then attaches the change handlers. From then on, a change in either
 * control runs OnSelectionChanged, which reads all three current values and passes them to
 * ApplyAxisSettings to write back. The only label text, "Rotation", comes from the ambient string
 * table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
    internal class AxisLabelsForm : DropDownMenuForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label m_rotationLabel;
        private DravoTec.WinForms.Internal.UI.TextOrientationButton m_fontAlignmentButton;
        private DravoTec.WinForms.Internal.UI.FontPicker m_labelsFontPicker;

        #region Construction

        public AxisLabelsForm()
        {
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shared by all three change events. Whichever control fired, it sends the full set of
        /// current values. For example, picking a new colour leaves the font and angle equal to the
        /// axis values, so only TextColor is assigned.
        /// </summary>
        void OnSelectionChanged(object sender, EventArgs evt_args)
        {
            // With no orientation chosen (SelectedValue null) the axis keeps its current angle;
            // the cast assumes the button's values are boxed shorts.
            short label_angle = Axis.LabelAngle;
            if (m_fontAlignmentButton.SelectedValue != null)
            {
                label_angle = (short)m_fontAlignmentButton.SelectedValue;
            }

            ApplyAxisSettings(Axis, m_labelsFontPicker.SelectedFont, m_labelsFontPicker.SelectedColor, label_angle);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates the child controls, so it must run before LoadState, which reads and writes
        /// them.
        /// </summary>
        public override void InitializeForm()
        {
            InitializeComponent();
        }
        
        public override void LoadState(object state)
        {
            base.LoadState(state);

            // Controls are filled from the axis before the handlers are attached, so loading the
            // current values does not fire OnSelectionChanged and write them straight back to the
            // axis.
            UpdateHumanAmbient();
            SubscribeEvents();
        }

        protected void SubscribeEvents()
        {
            m_labelsFontPicker.SelectedColorChanged += new EventHandler(OnSelectionChanged);
            m_labelsFontPicker.SelectedFontChanged += new EventHandler(OnSelectionChanged);
            m_fontAlignmentButton.SelectedValueChanged += new EventHandler(OnSelectionChanged);
        }

        /// <summary>
        /// Removes the handlers SubscribeEvents attached. A freshly built delegate matches the one
        /// added because delegates compare by target and method.
        /// </summary>
        protected void UnsubscribeEvents()
        {
            m_labelsFontPicker.SelectedColorChanged -= new EventHandler(OnSelectionChanged);
            m_labelsFontPicker.SelectedFontChanged -= new EventHandler(OnSelectionChanged);
            m_fontAlignmentButton.SelectedValueChanged -= new EventHandler(OnSelectionChanged);
        }

        public override System.Drawing.Size DefaultFormSize
        {
            get
            {
                // Matches the size set in InitializeComponent.
                return new Size(204, 231);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; child controls are released by the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Static and independent of the form's state, so it can apply settings to any axis.
        /// Color's != compares name and known-colour state as well as ARGB. A named colour and an
        /// ARGB colour with equal components therefore still differ, and the assignment happens.
        /// </summary>
        internal static void ApplyAxisSettings(Axis axis, Font axis_font, Color axis_color, short label_angle)
        {
            // Each setting is assigned only when it differs, so a change to one control leaves the
            // other two axis properties untouched and does not set them again. axis_font must not
            // be null.
            if (!axis_font.Equals(axis.Font))
            {
                axis.Font = axis_font;
            }

            if (axis.TextColor != axis_color)
            {
                axis.TextColor = axis_color;
            }

            if (axis.LabelAngle != label_angle)
            {
                axis.LabelAngle = label_angle;
            }
        }

        private void InitializeComponent()
        {
            this.m_rotationLabel = new System.Windows.Forms.Label();
            this.m_fontAlignmentButton = new DravoTec.WinForms.Internal.UI.TextOrientationButton();
            this.m_labelsFontPicker = new DravoTec.WinForms.Internal.UI.FontPicker();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.m_rotationLabel.AutoSize = true;
            this.m_rotationLabel.Location = new System.Drawing.Point(9, 107);
            this.m_rotationLabel.Name = "label3";
            this.m_rotationLabel.Size = new System.Drawing.Size(50, 13);
            this.m_rotationLabel.TabIndex = 8;
            // 
            // m_fontAlignmentButton
            // 
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).BackColor = System.Drawing.SystemColors.Control;
            this.m_fontAlignmentButton.ButtonImage = null;
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_fontAlignmentButton.ItemsPerRow = 2;
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).Location = new System.Drawing.Point(56, 102);
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).Name = "m_fontAlignmentButton";
            this.m_fontAlignmentButton.RespectImageSize = true;
            this.m_fontAlignmentButton.SelectedIndex = -1;
            this.m_fontAlignmentButton.SelectedValue = null;
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).Size = new System.Drawing.Size(35, 23);
            ((System.Windows.Forms.Control)(this.m_fontAlignmentButton)).TabIndex = 17;
            ((System.Windows.Forms.ButtonBase)(this.m_fontAlignmentButton)).UseVisualStyleBackColor = true;
            // 
            // m_labelsFontPicker
            // 
            this.m_labelsFontPicker.BackColor = System.Drawing.Color.Transparent;
            this.m_labelsFontPicker.DisplayCompact = true;
            this.m_labelsFontPicker.Location = new System.Drawing.Point(9, 13);
            this.m_labelsFontPicker.Name = "m_labelsFontPicker";
            this.m_labelsFontPicker.ShowGradientBackground = false;
            this.m_labelsFontPicker.Size = new System.Drawing.Size(192, 80);
            this.m_labelsFontPicker.TabIndex = 18;
            // 
            // AxisLabels
            // 
            this.Controls.Add(this.m_labelsFontPicker);
            this.Controls.Add(this.m_fontAlignmentButton);
            this.Controls.Add(this.m_rotationLabel);
            this.Name = "AxisLabels";
            this.Size = new System.Drawing.Size(204, 231);
            this.Controls.SetChildIndex(this.m_rotationLabel, 0);
            this.Controls.SetChildIndex(this.m_fontAlignmentButton, 0);
            this.Controls.SetChildIndex(this.m_labelsFontPicker, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Resolved on every read, so it always follows the state most recently passed to
        /// LoadState.
        /// </summary>
        private Axis Axis
        {
            get
            {
                // LoadedState is either the Axis itself or an AxisScale; any other state makes the
                // cast below throw.
                if (LoadedState is Axis)
                {
                    return (Axis)LoadedState;
                }
                return ((AxisScale)LoadedState).Axis;
            }
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Copies the axis values into the controls. LoadState calls it before the handlers exist.
        /// </summary>
        private void UpdateHumanAmbient()
        {
            // Font and colour editing follow the chart's font permission, while rotation stays
            // editable either way.
            this.m_labelsFontPicker.Enabled = this.Chart.IsChangeAllowed(AllowChanges.Fonts);
            this.m_labelsFontPicker.SelectedFont = this.Axis.Font;
            this.m_labelsFontPicker.SelectedColor = this.Axis.TextColor;
            // Assigns a boxed short, which matches the cast in OnSelectionChanged.
            this.m_fontAlignmentButton.SelectedValue = this.Axis.LabelAngle;
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Fills in the one translatable caption. The ambient passed in must also implement
        /// IStringAmbient, or the cast throws InvalidCastException.
        /// </summary>
        protected override void LoadStrings(DravoTec.WinForms.Internal.IAmbient ambient)
        {
            this.m_rotationLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Rotation");
        }
        #endregion
    }
}
