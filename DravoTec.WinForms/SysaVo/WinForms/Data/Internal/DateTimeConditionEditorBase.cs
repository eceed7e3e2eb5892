#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal.UI;

#endregion

namespace SysaVo.WinForms.Data.Internal
{
	internal abstract class DateTimeConditionEditorBase : ConditionEditorBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		internal DateTimeConditionEditorBase()
			: base()
		{
			//  This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		/// <summary>
		/// Gets the selected <see cref="VariableDateTime"/>.
		/// </summary>
		public VariableDateTime GetVariableDateTime()
		{
			// The cast treats the combo position as the preset value. This holds because
			// PopulateTypes adds one item per enum value, in the order Enum.GetValues returns
			// them.
			return VariableDateTime.FromPresetValue(
				(PresetVariableDateTimes)m_dateTimeTypeCombo.SelectedIndex, (int)m_numberPicker.Value,
				m_picker.Value
			);
		}

		/// <summary>
		/// Sets the selected <see cref="VariableDateTime"/>.
		/// </summary>
		public void SetVariableDateTime(VariableDateTime value)
		{
			// The picker is set first. Changing the combo index below runs
			// OnVariableTypeComboChanged, which overwrites the picker with the date resolved from
			// the preset and the current count.
			m_picker.Value = (DateTime)value;

			//
			// select the value
			//
			PresetDateDisplay preset = PresetDateDisplay.Create(value.ToPresetValue());
			// This raises SelectedIndexChanged, which reports a condition change before the count
			// below is applied. That handler reads the count still held from before this call.
			m_dateTimeTypeCombo.SelectedIndex = (int)preset.Preset;

			// NumericUpDown throws ArgumentOutOfRangeException for values outside 0 to 366, so
			// XValue must stay in that range.
			m_numberPicker.Value = (decimal)value.XValue;
		}

		/// <summary>
		/// Gets the selected <see cref="DateTimeLevel"/>.
		/// </summary>
		public DateTimeLevel GetLevel()
		{
			return m_levelEditor.GetLevel();
		}

		/// <summary>
		/// Sets the selected <see cref="DateTimeLevel"/>.
		/// </summary>
		public void SetLevel(DateTimeLevel value)
		{
			m_levelEditor.SetLevel(value);
		}

		/// <summary>
		/// Gets the text of the selected date/time type.
		/// </summary>
		public string GetTypeText()
		{
			return m_dateTimeTypeCombo.Text;
		}

		/// <summary>
		/// Sets the text of the selected date/time type.
		/// </summary>
		public void SetTypeText(string value)
		{
			m_dateTimeTypeCombo.Text = value;
		}

		/// <summary>
		/// The <see cref="ConditionEditorBase.DataField"/> being edited.
		/// </summary>
		public override DataField DataField
		{
			get { return base.DataField; }
			set
			{
				base.DataField = value;
				// Setup runs after the base stores the field, because it reads DataField. It runs
				// again on every assignment, so handlers and combo items are added each time.
				OnDataFieldChanged();
			}
		}


		/// <summary>
		/// Copies the property values from another editor control.
		/// </summary>
		/// <param name="source">A <see cref="ConditionEditorBase"/> object
		/// that is assumed to be of the same type as <B>this</B>.</param>
		protected override void CopyValuesProtected(ConditionEditorBase source)
		{
			// A source of any other type is ignored, and nothing is copied.
			DateTimeConditionEditorBase editor = source as DateTimeConditionEditorBase;
			if (editor != null)
			{
				// The date is copied before the level.
				this.SetVariableDateTime(editor.GetVariableDateTime());
				this.SetLevel(editor.GetLevel());
			}
		}

		/// <summary>
		/// Gets whether the explicit date/time picker is visible.
		/// </summary>
		public bool IsDatePickerVisible()
		{
			return this.m_picker.Visible;
		}

		/// <summary>
		/// Set the visibility of the pickers based on the mode,
		/// either explicit value or level based.
		/// </summary>
		public void SetEditorVisible(bool value)
		{
			// The count box appears only while editing, and only for presets after index 15.
			this.m_numberPicker.Visible = value && this.m_dateTimeTypeCombo.SelectedIndex > 15;

			this.m_picker.Visible = this.m_dateTimeTypeCombo.Visible = value;

			// The summary labels stand in for the editors, so the two sets are never visible
			// together.
			this.m_levelMainText.Visible = this.m_level3Text.Visible = this.m_level2Text.Visible = !value;
		}


		/// <summary>
		/// Event handler for when data has been filled into the editor.
		/// </summary>
		private void OnDataFieldChanged()
		{
			// The cast throws InvalidCastException if the field is not a DateTimeDataField.
			m_levelEditor.SetDataField((DateTimeDataField)this.DataField);
			m_levelEditor.GetPickers().Add(m_picker);

			m_levelEditor.AlwaysPaintBorderAndArrow = false;
			m_levelEditor.BackColorChanged += this.OnLevelEditorBackColorChanged;

			// Creating the handle here gives the picker its formatted Text before that text is
			// copied to the label below.
			m_picker.CreateControl();

			//  fill in the variable time format choices
			PopulateTypes();


			m_levelMainText.Text = m_picker.Text;
			m_level2Text.Text = m_dateTimeTypeCombo.Text;

			m_picker.TextChanged += this.OnPickerTextChanged;
			m_levelMainText.MouseEnter += this.OnLevelTextBoxEnter;

			//  by default the fixed date/time is hidden
			SetEditorVisible(false);

			// The count label stays blank for a zero count or an early preset.
			m_level3Text.Text =
				(m_numberPicker.Value == 0 || m_dateTimeTypeCombo.SelectedIndex <= 15) ?
				String.Empty : m_numberPicker.Value.ToString();

			m_picker.MouseLeave += this.OnMouseLeaveControl;
			m_levelEditor.MouseLeave += this.OnMouseLeaveControl;
			m_picker.LostFocus += this.OnPickerLostFocus;
			this.MouseLeave += this.OnMouseLeaveControl;
		}

		void OnPickerLostFocus(object sender, EventArgs e)
		{
			SetEditorVisible(false);
			m_levelMainText.Focus();
		}

		void OnLevelTextBoxEnter(object sender, EventArgs e)
		{
			//  show the explicit value editors
			SetEditorVisible(true);
			m_picker.Focus();
		}

		void OnPickerTextChanged(object sender, EventArgs e)
		{
			//  keep the main text box in
			//  sync with the picker
			m_levelMainText.Text = m_picker.Text;
		}

		void OnPickerValueChanged(object sender, EventArgs e)
		{
			//  keep the main text box in
			//  sync with the picker
			m_levelMainText.Text = m_picker.Text;
			OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		void OnLevelEditorChanged(object sender, EventArgs e)
		{
			m_levelMainText.Text = m_picker.Text;
			OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		private void OnMouseLeaveControl(object sender, EventArgs e)
		{
			// MouseLeave also fires when the pointer moves onto a child control. The editors are
			// hidden only when the pointer is outside this control, less a 2 pixel margin on each
			// side.
			var displayArea = DisplayRectangle;
			displayArea.Inflate(-2, -2);
			if (!displayArea.Contains(this.PointToClient(Control.MousePosition)))
			{
				SetEditorVisible(false);
			}
		}

		private void OnVariableTypeComboChanged(object sender, EventArgs e)
		{
			// Only the preset at index 0 lets the user type an explicit date.
			m_picker.Enabled = m_dateTimeTypeCombo.SelectedIndex == 0;
			m_level2Text.Text = m_dateTimeTypeCombo.Text;

			//  show the box for a time interval
			//  in front of the preset dropdown box
			m_numberPicker.Visible = m_picker.Visible && m_dateTimeTypeCombo.SelectedIndex > 15;

			//  update the value picker
			m_level3Text.Text = (m_numberPicker.Value == 0 || m_dateTimeTypeCombo.SelectedIndex <= 15) ? String.Empty : m_numberPicker.Value.ToString();
			// Setting a different value raises OnPickerValueChanged, which reports its own
			// condition change.
			m_picker.Value = (DateTime)GetVariableDateTime();
			OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		void OnNumberPickerValueChanged(object sender, EventArgs e)
		{
			//  update the value picker
			m_level3Text.Text = (m_numberPicker.Value == 0 || m_dateTimeTypeCombo.SelectedIndex <= 15) ? String.Empty : m_numberPicker.Value.ToString();
			OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		/// <summary>
		/// Event handler for a change to the <see cref="Control.MouseEnter"/> state.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/>.</param>
		protected override void OnMouseEnter(EventArgs e)
		{
			SetEditorVisible(true);
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Event handler for a change to the <see cref="Control.BackColor"/> state.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/>.</param>
		protected override void OnParentBackColorChanged(EventArgs e)
		{
			base.OnParentBackColorChanged(e);

			// Parent must be non-null here, since this runs only while the control is parented.
			this.BackColor = this.Parent.BackColor;
			m_levelEditor.FlatAppearance.MouseOverBackColor = this.BackColor;
		}

		/// <summary>
		/// Event handler for a change to the <see cref="Control.BackColor"/> state.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/>.</param>
		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);

			m_levelEditor.BackColor = this.BackColor;
			m_picker.BackColor = this.BackColor;
		}

		/// <summary>
		/// Fills the date/time type choices.
		/// </summary>
		protected void PopulateTypes()
		{
			foreach (PresetVariableDateTimes item in Enum.GetValues(typeof(PresetVariableDateTimes)))
			{
				m_dateTimeTypeCombo.Items.Add(PresetDateDisplay.Create(item));
			}
			//  initial setting
			//  placed here because the combo must be filled first
			m_dateTimeTypeCombo.SelectedIndex = 5;
			m_dateTimeTypeCombo.CreateControl();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_picker = new System.Windows.Forms.DateTimePicker();
			this.m_levelEditor = new SysaVo.WinForms.Data.Internal.DateTimeLevelDropDown();
			this.m_levelMainText = new System.Windows.Forms.Label();
			this.m_numberPicker = new System.Windows.Forms.NumericUpDown();
			this.m_dateTimeTypeCombo = new System.Windows.Forms.ComboBox();
			this.m_level2Text = new System.Windows.Forms.Label();
			this.m_level3Text = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_numberPicker)).BeginInit();
			this.SuspendLayout();
			// 
			// m_picker
			// 
			this.m_picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_picker.Location = new System.Drawing.Point(5, 24);
			this.m_picker.Name = "m_picker";
			this.m_picker.Size = new System.Drawing.Size(198, 20);
			this.m_picker.TabIndex = 0;
			this.m_picker.ValueChanged += this.OnPickerValueChanged;
			// 
			// m_levelEditor
			// 
			this.m_levelEditor.AlwaysPaintBorderAndArrow = true;
			this.m_levelEditor.BackColor = System.Drawing.SystemColors.Control;
			this.m_levelEditor.ButtonImage = null;
			this.m_levelEditor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.m_levelEditor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_levelEditor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_levelEditor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_levelEditor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_levelEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_levelEditor.ItemsPerRow = 1;
			this.m_levelEditor.Location = new System.Drawing.Point(5, 46);
			this.m_levelEditor.Margin = new System.Windows.Forms.Padding(0);
			this.m_levelEditor.Name = "m_levelEditor";
			this.m_levelEditor.RespectImageSize = false;
			this.m_levelEditor.Size = new System.Drawing.Size(198, 23);
			this.m_levelEditor.TabIndex = 1;
			this.m_levelEditor.UseVisualStyleBackColor = false;
			this.m_levelEditor.AddLevelChanged(this.OnLevelEditorChanged);
			// 
			// m_levelMainText
			// 
			this.m_levelMainText.Location = new System.Drawing.Point(5, 24);
			this.m_levelMainText.Margin = new System.Windows.Forms.Padding(0);
			this.m_levelMainText.Name = "m_label";
			this.m_levelMainText.Size = new System.Drawing.Size(196, 18);
			this.m_levelMainText.TabIndex = 2;
			// 
			// m_numberPicker
			// 
			this.m_numberPicker.Location = new System.Drawing.Point(5, 0);
			this.m_numberPicker.Maximum = new decimal(new int[] {
            366,
            0,
            0,
            0});
			this.m_numberPicker.Name = "m_numberPicker";
			this.m_numberPicker.Size = new System.Drawing.Size(36, 20);
			this.m_numberPicker.TabIndex = 4;
			this.m_numberPicker.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.m_numberPicker.ValueChanged += this.OnNumberPickerValueChanged;
			// 
			// m_dateTimeTypeCombo
			// 
			this.m_dateTimeTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_dateTimeTypeCombo.FormattingEnabled = true;
			this.m_dateTimeTypeCombo.Location = new System.Drawing.Point(45, 0);
			this.m_dateTimeTypeCombo.Name = "m_dateTypeCombo";
			this.m_dateTimeTypeCombo.Size = new System.Drawing.Size(158, 21);
			this.m_dateTimeTypeCombo.TabIndex = 3;
			this.m_dateTimeTypeCombo.SelectedIndexChanged += this.OnVariableTypeComboChanged;
			// 
			// m_level2Text
			// 
			this.m_level2Text.Location = new System.Drawing.Point(46, 2);
			this.m_level2Text.Margin = new System.Windows.Forms.Padding(0);
			this.m_level2Text.Name = "m_dateTypeLabel";
			this.m_level2Text.Size = new System.Drawing.Size(154, 18);
			this.m_level2Text.TabIndex = 5;
			// 
			// m_level3Text
			// 
			this.m_level3Text.Location = new System.Drawing.Point(6, 1);
			this.m_level3Text.Margin = new System.Windows.Forms.Padding(0);
			this.m_level3Text.Name = "m_xValueText";
			this.m_level3Text.Size = new System.Drawing.Size(20, 18);
			this.m_level3Text.TabIndex = 6;
			// 
			// DateTimeConditionEditor
			// 
			this.Controls.Add(this.m_level3Text);
			this.Controls.Add(this.m_level2Text);
			this.Controls.Add(this.m_numberPicker);
			this.Controls.Add(this.m_dateTimeTypeCombo);
			this.Controls.Add(this.m_levelMainText);
			this.Controls.Add(this.m_levelEditor);
			this.Controls.Add(this.m_picker);
			this.Name = "DateTimeConditionEditor";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(208, 70);
			((System.ComponentModel.ISupportInitialize)(this.m_numberPicker)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void OnLevelEditorBackColorChanged(object sender, EventArgs e)
		{
			// This keeps the drop-down's color tied to this control's when something else changes
			// it.
			m_levelEditor.BackColor = this.BackColor;
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DateTimePicker m_picker;
		private DateTimeLevelDropDown m_levelEditor;
		private System.Windows.Forms.Label m_levelMainText;
		private System.Windows.Forms.NumericUpDown m_numberPicker;
		private System.Windows.Forms.ComboBox m_dateTimeTypeCombo;
		private System.Windows.Forms.Label m_level2Text;
		private System.Windows.Forms.Label m_level3Text;
	}
}
