/*
 * Edits a variable-size time-interval grouping. A date-time picker sets the grouping's origin, and
 * an embedded interval editor lists the intervals plus an upper and a lower group; the title box,
 * time-span editor and delete button act on whichever of these is selected. SetGroupMembership
 * must be called before use: it casts the membership to the grouping type, wires the interval
 * editor's selection and group-click events to this control's handlers, and loads the origin and
 * display formats. Two flags record whether the upper or lower group was last clicked, and the
 * title handler uses them to decide where typed text goes. Editor handlers are unhooked while
 * values are loaded into them, so loading does not write back into the grouping.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SysaVo.WinForms.Internal.UI;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Control used for editing <see cref="DateTimeDataField.VariableSizeTimeIntervalGrouping"/>
    /// group members.
    /// </summary>
    internal class DateTimeVariableSizeTimeIntervalGroupMembershipUserControl : UserControl
    {
        /// <summary>
        /// Null until SetGroupMembership runs; every handler that reads it casts it back to the
        /// variable-size grouping.
        /// </summary>
        private DataField.IGroupMembership m_groupMembership;
        /// <summary>
        /// At most one of these two flags is true. The group-click handlers set them, and a change
        /// of interval selection clears both.
        /// </summary>
        private Boolean m_isEditingLower;
        private Boolean m_isEditingUpper;
        private System.ComponentModel.IContainer components;
        private Label m_labelOrigin;
        private Label m_labelGroupSize;
        private TextBox m_textBoxGroupTitle;
        private Label m_labelGroupTitle;
        private DateTimePicker m_dateTimePickerOrigin;
        private TimeSpanEditUserControl m_timeSpanEditUserControlSize;
        private Button m_buttonIntervalDelete;
        private Label m_labelIntervalRange;
        private IntervalEditControl<DateTime, TimeSpan> m_intervalEditUserControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeVariableSizeTimeIntervalGroupMembershipUserControl"/> class.
        /// </summary>
        public DateTimeVariableSizeTimeIntervalGroupMembershipUserControl()
        {
            InitializeComponent();

            // Lets the control size to its content and fill its host.
            AutoSize = true;
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Gets the <see cref="DataField.IGroupMembership"/> item edited by this control.
        /// </summary>
        public DataField.IGroupMembership GetGroupMembership()
        {
            return m_groupMembership;
        }

        /// <summary>
        /// Sets the <see cref="DataField.IGroupMembership"/> item edited by this control.
        /// </summary>
        public void SetGroupMembership(DataField.IGroupMembership value)
        {
            m_groupMembership = value;
            DateTimeDataField.VariableSizeTimeIntervalGrouping grouping = (DateTimeDataField.VariableSizeTimeIntervalGrouping)value;

            // These handlers read m_groupMembership, so they are hooked only after it has been set
            // above.
            m_intervalEditUserControl.AddIntervalsChanged(new EventHandler(m_intervalComboBox_ValueChanged));
            m_intervalEditUserControl.AddUpperGroupClicked(new EventHandler(m_textBoxUpperGroupTitle_Enter));
            m_intervalEditUserControl.AddLowerGroupClicked(new EventHandler(m_textBoxLowerGroupTitle_Enter));

            m_intervalEditUserControl.SetDataGrouping(grouping);

            m_labelOrigin.Text      = Resources.UIGroupingOrigin;
            m_labelGroupTitle.Text  = Resources.UIGroupingGroupTitle;
            m_labelGroupSize.Text   = Resources.UIGroupingSize;

            // the picker cannot show dates before its minimum
            m_dateTimePickerOrigin.Value = (grouping.Origin > m_dateTimePickerOrigin.MinDate)
                ? grouping.Origin
                : m_dateTimePickerOrigin.MinDate;

            // The clamped initial value is assigned before this hook. An origin earlier than
            // MinDate therefore stays unchanged in the grouping until the user edits the picker.
            m_dateTimePickerOrigin.ValueChanged += delegate(object sender, EventArgs e)
            {
                grouping.Origin = m_dateTimePickerOrigin.Value;
            };
            // Hooked only now, after loading, so setup itself does not trigger them.
            m_timeSpanEditUserControlSize.ValueChanged += m_timeSpanEditUserControlSize_ValueChanged;
            m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;

            if (!String.IsNullOrEmpty(grouping.DateTimeDisplayFormat))
            {
                // Fractional-second specifiers and dots are stripped from the grouping's format,
                // for example "HH:mm:ss.fff" becomes "HH:mm:ss". Any other 'F', 'f' or '.' in the
                // format is removed as well.
                m_dateTimePickerOrigin.Format = DateTimePickerFormat.Custom;
                m_dateTimePickerOrigin.CustomFormat = grouping.DateTimeDisplayFormat;
                m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace(".", "");
                m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("F", "");
                m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("f", "");
            }

            if (!String.IsNullOrEmpty(grouping.TimeSpanDisplayFormat))
            {
                m_timeSpanEditUserControlSize.Format = grouping.TimeSpanDisplayFormat;
            }

            // the interval range cannot be shown when the origin is taken from the first record
            if (grouping.OriginMode == IntervalOriginMode.FirstRecord)
            {
                // GetIntervalRange still writes the label's text; the label is simply no longer
                // displayed.
                Controls.Remove(m_labelIntervalRange);
            }
        }


        #region Private methods

        private void m_buttonIntervalComboDelete_Click(object sender, EventArgs e)
        {
            // remove the selected interval from this grouping
            m_intervalEditUserControl.DeleteSelected();
        }

        /// <summary>
        /// Typed text goes to the upper group if it was clicked last, otherwise to the lower group,
        /// otherwise to the selected interval. With no selection and neither flag set, the text is
        /// ignored.
        /// </summary>
        private void m_textBoxGroupTitle_TextChanged(object sender, EventArgs e)
        {
            DateTimeDataField.VariableSizeTimeIntervalGrouping grouping = (DateTimeDataField.VariableSizeTimeIntervalGrouping)m_groupMembership;

            // the upper group was selected
            if (m_isEditingUpper)
            {
                grouping.UpperGroupTitle = m_textBoxGroupTitle.Text;
                return;
            }

            // the lower group was selected
            if (m_isEditingLower)
            {
                grouping.LowerGroupTitle = m_textBoxGroupTitle.Text;
                return;
            }

			// modify the current interval's group title
            if (m_intervalEditUserControl.SelectedInterval != null)
            {
                m_intervalEditUserControl.SelectedInterval.Title = m_textBoxGroupTitle.Text;
                // Called after changing Title, just as after a size change.
                m_intervalEditUserControl.ResetRectangles();
            }
        }
        
        // group interval size changed
        private void m_timeSpanEditUserControlSize_ValueChanged(object sender, EventArgs e)
        {
            // change the group interval's size
            if (m_intervalEditUserControl.SelectedInterval != null)
            {
                // The range shown depends on every interval size up to the selected one, so the
                // label is recomputed here.
                m_intervalEditUserControl.SelectedInterval.Size = m_timeSpanEditUserControlSize.Value;
                m_intervalEditUserControl.ResetRectangles();

                // update the interval range from this grouping
                m_labelIntervalRange.Text = GetIntervalRange();
            }    
        }

        // selected interval changed
        private void m_intervalComboBox_ValueChanged(object sender, EventArgs e)
        {
            //clear the member variables
            m_isEditingLower = false;
            m_isEditingUpper = false;

            // something was selected, so enable the fields
            Boolean selectedValue = (m_intervalEditUserControl.SelectedInterval != null);
            
            // These inputs are usable only with a selected interval. This also undoes the state
            // left by the group-click handlers.
            m_timeSpanEditUserControlSize.Enabled = selectedValue;
            m_textBoxGroupTitle.Enabled = selectedValue;
            m_buttonIntervalDelete.Enabled = selectedValue;

            // unhook events, so they are not sent when updating control values
            m_timeSpanEditUserControlSize.ValueChanged -= m_timeSpanEditUserControlSize_ValueChanged;
            m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;

            // nothing was selected
            if (!selectedValue)
            {
                // With no selection, the editors show a zero span and empty text.
                m_timeSpanEditUserControlSize.Value = new TimeSpan();
                m_textBoxGroupTitle.Text = String.Empty;
                m_labelIntervalRange.Text = String.Empty;
            }
            else
            {
                // set interval size
                m_timeSpanEditUserControlSize.Value = m_intervalEditUserControl.SelectedInterval.Size;

                // set group title
                m_textBoxGroupTitle.Text = m_intervalEditUserControl.SelectedInterval.Title;
                
                // update the interval range from this grouping
                m_labelIntervalRange.Text = GetIntervalRange();
            }

            // rehook events, as the form is in a neutral state
            m_timeSpanEditUserControlSize.ValueChanged += m_timeSpanEditUserControlSize_ValueChanged;
            m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
        }

        /// <summary>
        /// Gets a string denoting the time range of the selected interval.
        /// </summary>
        /// <returns>
        /// A <see cref="String"/> denoting the time range of the selected interval.
        /// </returns>
        private String GetIntervalRange()
        {
            // get the min date for building date ranges
            DateTime minDate = m_intervalEditUserControl.DataGrouping.Origin;
            // Only the origin's time of day is used. Example: origin 08:00, intervals of 1h, 2h
            // and 30m, second interval selected. Start becomes 09:00 after the first interval, and
            // end becomes 11:00, giving "09:00:00 - 11:00:00". Sums past one day print with a day
            // part, such as "1.02:00:00".
            TimeSpan start = minDate.TimeOfDay;
			TimeSpan end = new TimeSpan();
            
            // The match is by reference identity, so an equal but distinct interval object does
            // not count as selected.
            foreach (DataField.IntervalDefinition<TimeSpan> enumIntervalDef in m_intervalEditUserControl.DataGrouping.Intervals)
            {
                // the selected interval ends after its own size
                if ((Object)enumIntervalDef == (Object)m_intervalEditUserControl.SelectedInterval)
                {
                    end = start + enumIntervalDef.Size;
                    break;
                }

                // increment the start to know where the range starts
                start += enumIntervalDef.Size;
            }

			// If the selected interval is not in the list, start is the sum of all sizes and end
			// stays at zero.
			return String.Format("{0} - {1}", start, end);
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lower-group click: routes title edits to LowerGroupTitle and disables size and delete,
        /// which apply only to intervals. TextChanged is unhooked while the stored title is loaded,
        /// so loading it does not write it back.
        /// </summary>
        private void m_textBoxLowerGroupTitle_Enter(object sender, EventArgs e)
        {
            m_labelIntervalRange.Text = String.Empty;

			m_isEditingUpper = false;
			m_isEditingLower = true;

            // allow the title to be edited
            m_timeSpanEditUserControlSize.Enabled = false;
            m_textBoxGroupTitle.Enabled = true;
            m_buttonIntervalDelete.Enabled = false;

            // display last title
            m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;

            // show the lower group's title
            m_textBoxGroupTitle.Text = ((DateTimeDataField.VariableSizeTimeIntervalGrouping)m_groupMembership).LowerGroupTitle;

            // hook events
            m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
        }

        /// <summary>
        /// Upper-group counterpart of the lower-group handler, setting the opposite flag and
        /// loading UpperGroupTitle.
        /// </summary>
        private void m_textBoxUpperGroupTitle_Enter(object sender, EventArgs e)
        {
            // clear interval range display
            m_labelIntervalRange.Text = String.Empty;

			m_isEditingUpper = true;
			m_isEditingLower = false;

            // allow the title to be edited
            m_timeSpanEditUserControlSize.Enabled = false;
            m_textBoxGroupTitle.Enabled = true;
            m_buttonIntervalDelete.Enabled = false;

            // display last title
            m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;

            // show the upper group's title
            m_textBoxGroupTitle.Text = ((DateTimeDataField.VariableSizeTimeIntervalGrouping)m_groupMembership).UpperGroupTitle;

            // hook events
            m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
        }

        /// <summary>
        /// The size editor accepts spans from zero to just under one day. The title and size inputs
        /// start disabled until an interval or group is selected.
        /// </summary>
        private void InitializeComponent()
        {
            m_labelOrigin = new Label();
            m_labelGroupSize = new Label();
            m_textBoxGroupTitle = new TextBox();
            m_labelGroupTitle = new Label();
            m_dateTimePickerOrigin = new DateTimePicker();
            m_timeSpanEditUserControlSize = new TimeSpanEditUserControl();
            m_buttonIntervalDelete = new Button();
            m_labelIntervalRange = new Label();
            m_intervalEditUserControl = new IntervalEditControl<DateTime, TimeSpan>();
            SuspendLayout();
            // 
            // m_labelOrigin
            // 
            m_labelOrigin.AutoSize = true;
            m_labelOrigin.Location = new Point(4, 11);
            m_labelOrigin.Name = "m_labelOrigin";
            m_labelOrigin.Size = new Size(35, 13);
            m_labelOrigin.TabIndex = 2;
            m_labelOrigin.Text = "label1";
            // 
            // m_labelGroupSize
            // 
            m_labelGroupSize.AutoSize = true;
            m_labelGroupSize.Location = new Point(4, 103);
            m_labelGroupSize.Name = "m_labelGroupSize";
            m_labelGroupSize.Size = new Size(35, 13);
            m_labelGroupSize.TabIndex = 3;
            m_labelGroupSize.Text = "label1";
            // 
            // m_textBoxGroupTitle
            // 
            m_textBoxGroupTitle.Enabled = false;
            m_textBoxGroupTitle.Location = new Point(105, 75);
            m_textBoxGroupTitle.Name = "m_textBoxGroupTitle";
            m_textBoxGroupTitle.Size = new Size(160, 20);
            m_textBoxGroupTitle.TabIndex = 15;
            // 
            // m_labelGroupTitle
            // 
            m_labelGroupTitle.AutoSize = true;
            m_labelGroupTitle.Location = new Point(4, 78);
            m_labelGroupTitle.Name = "m_labelGroupTitle";
            m_labelGroupTitle.Size = new Size(29, 13);
            m_labelGroupTitle.TabIndex = 9;
            m_labelGroupTitle.Text = "label";
            // 
            // m_dateTimePickerOrigin
            // 
            m_dateTimePickerOrigin.Format = DateTimePickerFormat.Time;
            m_dateTimePickerOrigin.Location = new Point(106, 7);
            m_dateTimePickerOrigin.Name = "m_dateTimePickerOrigin";
            m_dateTimePickerOrigin.Size = new Size(159, 20);
            m_dateTimePickerOrigin.TabIndex = 10;
            // 
            // m_timeSpanEditUserControlSize
            // 
            m_timeSpanEditUserControlSize.Enabled = false;
            m_timeSpanEditUserControlSize.Format = "h:m:s";
            m_timeSpanEditUserControlSize.Location = new Point(105, 99);
            m_timeSpanEditUserControlSize.MaxValue = TimeSpan.Parse("23:59:59.9999990");
            m_timeSpanEditUserControlSize.MinValue = TimeSpan.Parse("00:00:00");
            m_timeSpanEditUserControlSize.Name = "m_timeSpanEditUserControlSize";
            m_timeSpanEditUserControlSize.Size = new Size(160, 26);
            m_timeSpanEditUserControlSize.TabIndex = 16;
            m_timeSpanEditUserControlSize.Value = TimeSpan.Parse("00:00:00");
            // 
            // m_intervalEditUserControl
            // 
            m_intervalEditUserControl.SetDataGrouping(null);
            m_intervalEditUserControl.Location = new Point(6, 30);
            m_intervalEditUserControl.Margin = new Padding(0);
            m_intervalEditUserControl.Name = "m_intervalEditUserControl";
            m_intervalEditUserControl.Size = new Size(259, 40);
            m_intervalEditUserControl.TabIndex = 11;
            // 
            // m_buttonIntervalDelete
            // 
            m_buttonIntervalDelete.Location = new Point(104, 151);
            m_buttonIntervalDelete.Name = "m_buttonDelete";
            m_buttonIntervalDelete.Size = new Size(160, 23);
            m_buttonIntervalDelete.TabIndex = 22;
            m_buttonIntervalDelete.Text = "Delete interval";
            m_buttonIntervalDelete.UseVisualStyleBackColor = true;
            m_buttonIntervalDelete.Click += new EventHandler(m_buttonIntervalComboDelete_Click);
            // 
            // m_labelIntervalRange
            // 
            m_labelIntervalRange.AutoSize = false;
            m_labelIntervalRange.Location = new Point(104, 131);
            m_labelIntervalRange.Name = "m_labelIntervalRange";
            m_labelIntervalRange.Size = new Size(160, 13);
            m_labelIntervalRange.TextAlign = ContentAlignment.MiddleCenter;
            m_labelIntervalRange.TabIndex = 23;
            // 
            // DateTimeVariableSizeTimeIntervalGroupMembershipUserControl
            // 
            Controls.Add(m_intervalEditUserControl);
            Controls.Add(m_labelIntervalRange);
            Controls.Add(m_timeSpanEditUserControlSize);
            Controls.Add(m_dateTimePickerOrigin);
            Controls.Add(m_textBoxGroupTitle);
            Controls.Add(m_labelGroupTitle);
            Controls.Add(m_labelOrigin);
            Controls.Add(m_labelGroupSize);
            Controls.Add(m_buttonIntervalDelete);
            Name = "DateTimeVariableSizeTimeIntervalGroupMembershipUserControl";
            Size = new Size(1166, 667);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
