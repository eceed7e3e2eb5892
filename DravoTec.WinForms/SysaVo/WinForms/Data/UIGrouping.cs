/*
 * Two WinForms editors for the grouping of a string data field, each taking an IGroupMembership
 * through SetGroupMembership and handing back the same object from GetGroupMembership. The
 * interval editor keeps the From, To and title text boxes in step with the interval selected in an
 * IntervalEditControl, and writes typed text straight into that interval. The list-of-values
 * editor shows the groups in one editable list and the values of the selected group in a second
 * list. Each list ends with an extra "add new" row, and edits to it or removals are written back
 * into the grouping's lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Data;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Edits an IntervalGrouping; SetGroupMembership must be called before the text boxes do
    /// anything, because their TextChanged handlers are only attached after the first
    /// IntervalsChanged.
    /// </summary>
    internal class StringIntervalGroupMembershipUserControl : UserControl
    {
        /// <summary>
        /// Holds whatever object SetGroupMembership received; the handlers cast it back to the
        /// concrete grouping type.
        /// </summary>
        private DataField.IGroupMembership m_groupMembership = null;
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox m_textBoxGroupTitle;
		private System.Windows.Forms.Label m_labelGroupTitle;
		private System.Windows.Forms.TextBox m_textBoxFrom;
		private System.Windows.Forms.Label m_labelFrom;
		private System.Windows.Forms.TextBox m_textBoxTo;
		private System.Windows.Forms.Label m_labelTo;
		private System.Windows.Forms.Button m_buttonDelete;
		private IntervalEditControl<double, double> m_intervalEditUserControl;

        public StringIntervalGroupMembershipUserControl()
        {
            InitializeComponent();
            this.AutoSize = true;
            this.Dock = DockStyle.Fill;
        }

        #region Public Methods

        public DataField.IGroupMembership GetGroupMembership()
        {
            return m_groupMembership;
        }

        /// <summary>
        /// The value must be a StringDataField.IntervalGrouping, or the cast throws
        /// InvalidCastException. The handler is subscribed before SetStringGrouping, so any
        /// IntervalsChanged raised while loading already reaches it.
        /// </summary>
        public void SetGroupMembership(DataField.IGroupMembership value)
        {
            m_groupMembership = value;
			StringDataField.IntervalGrouping intervalGrouping = (StringDataField.IntervalGrouping)value;
			m_intervalEditUserControl.IntervalsChanged += new EventHandler(IntervalEditUserControl_IntervalsChanged);
			m_intervalEditUserControl.SetStringGrouping(intervalGrouping);
			m_labelGroupTitle.Text = Resources.UIGroupingGroupTitle;
			m_labelFrom.Text = Resources.UIGroupingFrom;
			m_labelTo.Text = Resources.UIGroupingTo;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The editors are enabled only while an interval is selected. Their text is rewritten with
        /// the TextChanged handlers detached, so loading a selection does not write the same text
        /// back into the interval.
        /// </summary>
        void IntervalEditUserControl_IntervalsChanged(object sender, EventArgs e)
        {
			bool enabled = m_intervalEditUserControl.SelectedStringInterval != null;
			m_textBoxFrom.Enabled = enabled;
			m_textBoxTo.Enabled = enabled;
			m_textBoxGroupTitle.Enabled = enabled;
			m_buttonDelete.Enabled = enabled;

			DisableTextBoxEvents();
			if (enabled)
			{
				m_textBoxFrom.Text = m_intervalEditUserControl.SelectedStringInterval.From;
				m_textBoxTo.Text = m_intervalEditUserControl.SelectedStringInterval.To;
				m_textBoxGroupTitle.Text = m_intervalEditUserControl.SelectedStringInterval.Title;
			}
			else
			{
				m_textBoxFrom.Text = string.Empty;
				m_textBoxTo.Text = string.Empty;
				m_textBoxGroupTitle.Text = string.Empty;
			}
			EnableTextBoxEvents();
        }

		/// <summary>
		/// Must pair with DisableTextBoxEvents; calling it twice without a removal in between would
		/// attach each handler twice.
		/// </summary>
		void EnableTextBoxEvents()
		{
			m_textBoxFrom.TextChanged += new EventHandler(m_textBoxFrom_TextChanged);
			m_textBoxTo.TextChanged += new EventHandler(m_textBoxTo_TextChanged);
			m_textBoxGroupTitle.TextChanged += new EventHandler(m_textBoxGroupTitle_TextChanged);
		}

		/// <summary>
		/// Removing a delegate that is not attached does nothing, so this is harmless before the
		/// first EnableTextBoxEvents.
		/// </summary>
		void DisableTextBoxEvents()
		{
			m_textBoxFrom.TextChanged -= new EventHandler(m_textBoxFrom_TextChanged);
			m_textBoxTo.TextChanged -= new EventHandler(m_textBoxTo_TextChanged);
			m_textBoxGroupTitle.TextChanged -= new EventHandler(m_textBoxGroupTitle_TextChanged);
		}

		void m_textBoxGroupTitle_TextChanged(object sender, EventArgs e)
		{
			StringDataField.IntervalGrouping intervalGrouping = (StringDataField.IntervalGrouping)m_groupMembership;
            if (m_intervalEditUserControl.SelectedStringInterval != null)
            {
				m_intervalEditUserControl.SelectedStringInterval.Title = m_textBoxGroupTitle.Text;
				m_intervalEditUserControl.ResetRectangles();
            }
		}

		/// <summary>
		/// Writes From into the selected interval and redraws it. The title box is then reloaded
		/// from the interval with events off, so that write does not fire the title handler and
		/// feed the text back.
		/// </summary>
		void m_textBoxFrom_TextChanged(object sender, EventArgs e)
		{
			StringDataField.IntervalGrouping intervalGrouping = (StringDataField.IntervalGrouping)m_groupMembership;
			if (m_intervalEditUserControl.SelectedStringInterval != null)
			{
				m_intervalEditUserControl.SelectedStringInterval.From = m_textBoxFrom.Text;
				m_intervalEditUserControl.ResetRectangles();
				DisableTextBoxEvents();
				m_textBoxGroupTitle.Text = m_intervalEditUserControl.SelectedStringInterval.Title;
				EnableTextBoxEvents();
			}
		}

		/// <summary>
		/// Mirrors the From handler for the upper bound, including the title reload with events
		/// detached.
		/// </summary>
		void m_textBoxTo_TextChanged(object sender, EventArgs e)
		{
			StringDataField.IntervalGrouping intervalGrouping = (StringDataField.IntervalGrouping)m_groupMembership;
			if (m_intervalEditUserControl.SelectedStringInterval != null)
			{
				m_intervalEditUserControl.SelectedStringInterval.To = m_textBoxTo.Text;
				m_intervalEditUserControl.ResetRectangles();
				DisableTextBoxEvents();
				m_textBoxGroupTitle.Text = m_intervalEditUserControl.SelectedStringInterval.Title;
				EnableTextBoxEvents();
			}
		}

		/// <summary>
		/// Selection and text box updates after deletion come only from IntervalsChanged, if the
		/// interval control raises it.
		/// </summary>
		void m_buttonDelete_Click(object sender, EventArgs e)
		{
			m_intervalEditUserControl.DeleteSelected();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_textBoxGroupTitle = new System.Windows.Forms.TextBox();
			this.m_labelGroupTitle = new System.Windows.Forms.Label();
			this.m_textBoxFrom = new System.Windows.Forms.TextBox();
			this.m_labelFrom = new System.Windows.Forms.Label();
			this.m_textBoxTo = new System.Windows.Forms.TextBox();
			this.m_labelTo = new System.Windows.Forms.Label();
			this.m_intervalEditUserControl = new SysaVo.WinForms.Data.IntervalEditControl<double, double>();
			this.m_buttonDelete = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_textBoxGroupTitle
			// 
			this.m_textBoxGroupTitle.Enabled = false;
			this.m_textBoxGroupTitle.Location = new System.Drawing.Point(106, 48);
			this.m_textBoxGroupTitle.Name = "m_textBoxGroupTitle";
			this.m_textBoxGroupTitle.Size = new System.Drawing.Size(160, 20);
			this.m_textBoxGroupTitle.TabIndex = 10;
			// 
			// m_labelGroupTitle
			// 
			this.m_labelGroupTitle.AutoSize = true;
			this.m_labelGroupTitle.Location = new System.Drawing.Point(7, 51);
			this.m_labelGroupTitle.Name = "m_labelGroupTitle";
			this.m_labelGroupTitle.Size = new System.Drawing.Size(29, 13);
			this.m_labelGroupTitle.TabIndex = 9;
			this.m_labelGroupTitle.Text = "label";
			// 
			// m_textBoxFrom
			// 
			this.m_textBoxFrom.Enabled = false;
			this.m_textBoxFrom.Location = new System.Drawing.Point(106, 72);
			this.m_textBoxFrom.Name = "m_textBoxFrom";
			this.m_textBoxFrom.Size = new System.Drawing.Size(160, 20);
			this.m_textBoxFrom.TabIndex = 19;
			// 
			// m_labelFrom
			// 
			this.m_labelFrom.AutoSize = true;
			this.m_labelFrom.Location = new System.Drawing.Point(7, 75);
			this.m_labelFrom.Name = "m_labelFrom";
			this.m_labelFrom.Size = new System.Drawing.Size(29, 13);
			this.m_labelFrom.TabIndex = 18;
			this.m_labelFrom.Text = "label";
			// 
			// m_textBoxTo
			// 
			this.m_textBoxTo.Enabled = false;
			this.m_textBoxTo.Location = new System.Drawing.Point(106, 96);
			this.m_textBoxTo.Name = "m_textBoxTo";
			this.m_textBoxTo.Size = new System.Drawing.Size(160, 20);
			this.m_textBoxTo.TabIndex = 21;
			// 
			// m_labelTo
			// 
			this.m_labelTo.AutoSize = true;
			this.m_labelTo.Location = new System.Drawing.Point(7, 96);
			this.m_labelTo.Name = "m_labelTo";
			this.m_labelTo.Size = new System.Drawing.Size(29, 13);
			this.m_labelTo.TabIndex = 20;
			this.m_labelTo.Text = "label";
			// 
			// m_intervalEditUserControl
			// 
			this.m_intervalEditUserControl.Location = new System.Drawing.Point(7, 3);
			this.m_intervalEditUserControl.Margin = new System.Windows.Forms.Padding(0);
			this.m_intervalEditUserControl.Name = "m_intervalEditUserControl";
			this.m_intervalEditUserControl.Size = new System.Drawing.Size(259, 40);
			this.m_intervalEditUserControl.TabIndex = 8;
			// 
			// m_buttonDelete
			// 
			this.m_buttonDelete.Location = new System.Drawing.Point(106, 122);
			this.m_buttonDelete.Name = "m_buttonDelete";
			this.m_buttonDelete.Size = new System.Drawing.Size(160, 23);
			this.m_buttonDelete.TabIndex = 22;
			this.m_buttonDelete.Text = "Delete interval";
			this.m_buttonDelete.UseVisualStyleBackColor = true;
			this.m_buttonDelete.Click += new System.EventHandler(this.m_buttonDelete_Click);
			// 
			// StringIntervalGroupMembershipUserControl
			// 
			this.Controls.Add(this.m_textBoxTo);
			this.Controls.Add(this.m_labelTo);
			this.Controls.Add(this.m_textBoxFrom);
			this.Controls.Add(this.m_labelFrom);
			this.Controls.Add(this.m_textBoxGroupTitle);
			this.Controls.Add(this.m_labelGroupTitle);
			this.Controls.Add(this.m_intervalEditUserControl);
			this.Controls.Add(this.m_buttonDelete);
			this.Name = "StringIntervalGroupMembershipUserControl";
			this.Size = new System.Drawing.Size(1276, 643);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}

	/// <summary>
	/// Edits a ListOfValuesGrouping. In both lists the last row is always the placeholder added
	/// here, so row i below Count - 1 maps to index i of the underlying list.
	/// </summary>
	internal class StringListOfValuesGroupMembershipUserControl : UserControl
	{
		private DataField.IGroupMembership m_groupMembership = null;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label m_labelGroupTitle;
		private System.Windows.Forms.Label m_labelGroupValues;
		private Internal.EditableCheckedListBox m_editableCheckedListBoxGroupValues;
		private Internal.EditableCheckedListBox m_editableCheckedListBoxGroups;

		public StringListOfValuesGroupMembershipUserControl()
		{
			InitializeComponent();
			this.AutoSize = true;
			this.Dock = DockStyle.Fill;
		}

		#region Public Methods

		public DataField.IGroupMembership GetGroupMembership()
		{
			return m_groupMembership;
		}

		public void SetGroupMembership(DataField.IGroupMembership value)
		{
			m_groupMembership = value;
			FillInControl();
			m_labelGroupTitle.Text = Resources.UIGroupingGroupTitle;
			m_labelGroupValues.Text = Resources.UIGroupingGroupValues;
		}
		#endregion

		/// <summary>
		/// Rebinds from a copy of the group list plus a placeholder item titled with the "add new"
		/// resource and no values. For example, two groups give three rows, and row 2 is the
		/// placeholder.
		/// </summary>
		private void FillInControl()
		{
			StringDataField.ListOfValuesGrouping _listOfValuesGrouping = (StringDataField.ListOfValuesGrouping)m_groupMembership;

			List<StringDataField.ListOfValuesItem> comboBoxItems = new List<StringDataField.ListOfValuesItem>(_listOfValuesGrouping.List);
		    comboBoxItems.Add(new StringDataField.ListOfValuesItem(Resources.ListOfValuesAddNew, new string[0]));
			m_editableCheckedListBoxGroups.DataSource = comboBoxItems;
		}

		#region Event Handlers

		/// <summary>
		/// Text equal to the placeholder caption is ignored. Editing the last row appends a new
		/// group, and any other row renames that group. The selection is saved before rebinding and
		/// restored afterwards, because setting DataSource resets it.
		/// </summary>
		void EditableCheckedListBoxGroups_ItemTextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if(textBox.Text.Equals(Resources.ListOfValuesAddNew))
			{
				return;
			}
			StringDataField.ListOfValuesGrouping _listOfValuesGrouping = (StringDataField.ListOfValuesGrouping)this.GetGroupMembership();
			if(m_editableCheckedListBoxGroups.SelectedIndex == m_editableCheckedListBoxGroups.Items.Count - 1)
			{
				_listOfValuesGrouping.List.Add(new StringDataField.ListOfValuesItem(textBox.Text, new string[0]));
			}
			else
			{
				_listOfValuesGrouping.List[m_editableCheckedListBoxGroups.SelectedIndex].Title = textBox.Text;
				_listOfValuesGrouping.OnGroupingValueChanged();
			}
			int index = m_editableCheckedListBoxGroups.SelectedIndex;
			FillInControl();
			m_editableCheckedListBoxGroups.SelectedIndex = index;
		}

		/// <summary>
		/// The placeholder row has no backing group, so removing it is ignored; otherwise the group
		/// at the same index is removed and the list is rebuilt.
		/// </summary>
		void EditableCheckedListBoxGroups_ItemRemoved(object sender, EventArgs e)
		{
			if(m_editableCheckedListBoxGroups.SelectedIndex == m_editableCheckedListBoxGroups.Items.Count - 1)
			{
				return;
			}
			StringDataField.ListOfValuesGrouping _listOfValuesGrouping = (StringDataField.ListOfValuesGrouping)this.GetGroupMembership();
			_listOfValuesGrouping.List.RemoveAt(m_editableCheckedListBoxGroups.SelectedIndex);
			_listOfValuesGrouping.OnGroupingValueChanged();
			FillInControl();
		}

		/// <summary>
		/// Selecting the placeholder clears the values list, since it has no values to show.
		/// </summary>
		void EditableCheckedListBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(m_editableCheckedListBoxGroups.SelectedIndex == m_editableCheckedListBoxGroups.Items.Count - 1)
			{
				m_editableCheckedListBoxGroupValues.DataSource = null;
				return;
			}

			LoadValuesForSelectedListOfValuesItem();
		}

		/// <summary>
		/// Uses the selected group's index to reach its Values list. Editing the last row appends a
		/// value, and any other row replaces that value.
		/// </summary>
		void EditableCheckedListBoxGroupValues_ItemTextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if(textBox.Text.Equals(Resources.ListOfValuesAddNew))
			{
				return;
			}
			StringDataField.ListOfValuesGrouping _listOfValuesGrouping = (StringDataField.ListOfValuesGrouping)this.GetGroupMembership();
			List<string> _values = _listOfValuesGrouping.List[m_editableCheckedListBoxGroups.SelectedIndex].Values;
			if(m_editableCheckedListBoxGroupValues.SelectedIndex == m_editableCheckedListBoxGroupValues.Items.Count - 1)
			{
				_values.Add(textBox.Text);
			}
			else
			{
				_values[m_editableCheckedListBoxGroupValues.SelectedIndex] = textBox.Text;
			}
			_listOfValuesGrouping.OnGroupingValueChanged();

			// After reloading, the selection moves one row down. For example, editing row 1 of [a,
			// b, +] selects row 2, and adding at row 2 selects the new placeholder at row 3 of [a,
			// b, c, +].
			int _selectedIndex = m_editableCheckedListBoxGroupValues.SelectedIndex+1;
			LoadValuesForSelectedListOfValuesItem();
			m_editableCheckedListBoxGroupValues.SelectedIndex = _selectedIndex;
		}

		/// <summary>
		/// As with groups, the placeholder row cannot be removed; a real row removes the value at
		/// that index from the selected group.
		/// </summary>
		void EditableCheckedListBoxGroupValues_ItemRemoved(object sender, EventArgs e)
		{
			if(m_editableCheckedListBoxGroupValues.SelectedIndex == m_editableCheckedListBoxGroupValues.Items.Count - 1)
			{
				return;
			}
			StringDataField.ListOfValuesGrouping _listOfValuesGrouping = (StringDataField.ListOfValuesGrouping)this.GetGroupMembership();
			List<string> _values = _listOfValuesGrouping.List[m_editableCheckedListBoxGroups.SelectedIndex].Values;
			_values.RemoveAt(m_editableCheckedListBoxGroupValues.SelectedIndex);
			_listOfValuesGrouping.OnGroupingValueChanged();
			LoadValuesForSelectedListOfValuesItem();
		}

		/// <summary>
		/// Expects the selected group row to be a ListOfValuesItem, so a null selection throws
		/// here. It binds a copy of that group's values with the placeholder appended.
		/// </summary>
		private void LoadValuesForSelectedListOfValuesItem()
		{
			List<string> values = new List<string>(((StringDataField.ListOfValuesItem)m_editableCheckedListBoxGroups.SelectedItem).Values);
            values.Add(Resources.ListOfValuesAddNew);
			m_editableCheckedListBoxGroupValues.DataSource =  values;
		}
		#endregion

		/// <summary>
		/// Releases the designer container when disposing, then lets UserControl dispose its child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_labelGroupTitle = new System.Windows.Forms.Label();
			this.m_labelGroupValues = new System.Windows.Forms.Label();
			this.m_editableCheckedListBoxGroupValues = new SysaVo.WinForms.Data.Internal.EditableCheckedListBox();
			this.m_editableCheckedListBoxGroups = new SysaVo.WinForms.Data.Internal.EditableCheckedListBox();
			this.SuspendLayout();
			// 
			// m_labelGroupTitle
			// 
			this.m_labelGroupTitle.AutoSize = true;
			this.m_labelGroupTitle.Location = new System.Drawing.Point(5, 6);
			this.m_labelGroupTitle.Name = "m_labelGroupTitle";
			this.m_labelGroupTitle.Size = new System.Drawing.Size(29, 13);
			this.m_labelGroupTitle.TabIndex = 9;
			this.m_labelGroupTitle.Text = "label";
			// 
			// m_labelGroupValues
			// 
			this.m_labelGroupValues.AutoSize = true;
			this.m_labelGroupValues.Location = new System.Drawing.Point(138, 6);
			this.m_labelGroupValues.Name = "m_labelGroupValues";
			this.m_labelGroupValues.Size = new System.Drawing.Size(29, 13);
			this.m_labelGroupValues.TabIndex = 18;
			this.m_labelGroupValues.Text = "label";
			// 
			// m_editableCheckedListBoxGroupValues
			// 
			this.m_editableCheckedListBoxGroupValues.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.m_editableCheckedListBoxGroupValues.EnableEdit = true;
			this.m_editableCheckedListBoxGroupValues.FormattingEnabled = true;
			this.m_editableCheckedListBoxGroupValues.HorizontalScrollbar = true;
			this.m_editableCheckedListBoxGroupValues.ItemHeight = 19;
			this.m_editableCheckedListBoxGroupValues.Location = new System.Drawing.Point(141, 22);
			this.m_editableCheckedListBoxGroupValues.Name = "m_editableCheckedListBoxGroupValues";
			this.m_editableCheckedListBoxGroupValues.ShowCheckBox = false;
			this.m_editableCheckedListBoxGroupValues.ShowRemoveButton = true;
			this.m_editableCheckedListBoxGroupValues.Size = new System.Drawing.Size(127, 115);
			this.m_editableCheckedListBoxGroupValues.TabIndex = 20;
			this.m_editableCheckedListBoxGroupValues.ItemTextChanged += new System.EventHandler(this.EditableCheckedListBoxGroupValues_ItemTextChanged);
			this.m_editableCheckedListBoxGroupValues.ItemRemoved += new System.EventHandler(this.EditableCheckedListBoxGroupValues_ItemRemoved);
			// 
			// m_editableCheckedListBoxGroups
			// 
			this.m_editableCheckedListBoxGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.m_editableCheckedListBoxGroups.EnableEdit = true;
			this.m_editableCheckedListBoxGroups.FormattingEnabled = true;
			this.m_editableCheckedListBoxGroups.HorizontalScrollbar = true;
			this.m_editableCheckedListBoxGroups.ItemHeight = 19;
			this.m_editableCheckedListBoxGroups.Location = new System.Drawing.Point(8, 22);
			this.m_editableCheckedListBoxGroups.Name = "m_editableCheckedListBoxGroups";
			this.m_editableCheckedListBoxGroups.ShowCheckBox = false;
			this.m_editableCheckedListBoxGroups.ShowRemoveButton = true;
			this.m_editableCheckedListBoxGroups.Size = new System.Drawing.Size(127, 115);
			this.m_editableCheckedListBoxGroups.TabIndex = 19;
			this.m_editableCheckedListBoxGroups.ItemTextChanged += new System.EventHandler(this.EditableCheckedListBoxGroups_ItemTextChanged);
			this.m_editableCheckedListBoxGroups.ItemRemoved += new System.EventHandler(this.EditableCheckedListBoxGroups_ItemRemoved);
			this.m_editableCheckedListBoxGroups.SelectedIndexChanged += new System.EventHandler(this.EditableCheckedListBoxGroups_SelectedIndexChanged);
			// 
			// StringListOfValuesGroupMembershipUserControl
			// 
			this.Controls.Add(this.m_editableCheckedListBoxGroupValues);
			this.Controls.Add(this.m_editableCheckedListBoxGroups);
			this.Controls.Add(this.m_labelGroupValues);
			this.Controls.Add(this.m_labelGroupTitle);
			this.Name = "StringListOfValuesGroupMembershipUserControl";
			this.Size = new System.Drawing.Size(1276, 643);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
