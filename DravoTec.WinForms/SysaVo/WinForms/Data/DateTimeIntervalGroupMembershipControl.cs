/*
 * Edits a date-time variable-size interval grouping through an origin picker, an interval strip, a
 * title box and a size editor. Assigning GroupMembership binds the strip to the grouping, loads
 * the origin and display formats into the editors, and subscribes the change handlers. Selecting
 * an interval in the strip loads its size and title into the editors. Edits in those editors are
 * then written back to the selected interval. If the lower or upper outer group was clicked
 * instead, title edits go to that group's title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal.UI;

namespace SysaVo.WinForms.Data
{

	internal class DateTimeIntervalGroupMembershipControl : UserControl
	{
		/// <summary>
		/// The assigned grouping, kept in its general form; handlers cast it back to the date-time
		/// grouping whenever they need its titles.
		/// </summary>
		private DataField.IGroupMembership m_groupMembership;

		/// <summary>
		/// True after the lower outer group is clicked, so title edits go to LowerGroupTitle; a
		/// selection change clears it.
		/// </summary>
		private bool m_isEditingIntervalLowerTitle;

		/// <summary>
		/// True after the upper outer group is clicked, so title edits go to UpperGroupTitle; a
		/// selection change clears it.
		/// </summary>
		private bool m_isEditingIntervalUpperTitle;

		/// <summary>
		/// The handler currently attached to the picker's ValueChanged; it is kept so the next
		/// assignment can detach it.
		/// </summary>
		private OriginSyncHandler m_originSyncHandler;

		private IContainer components;

		private Label m_labelOrigin;

		private Label m_labelGroupSize;

		private TextBox m_textBoxGroupTitle;

		private Label m_labelGroupTitle;

		private DateTimePicker m_dateTimePickerOrigin;

		private TimeSpanEditUserControl m_timeSpanEditUserControlSize;

		private Button m_buttonDelete;

		private Label m_labelIntervalRange;

		private IntervalEditControl<DateTime, TimeSpan> m_intervalEditUserControl;

		public DateTimeIntervalGroupMembershipControl()
		{
			InitializeComponent();
			AutoSize = true;
			Dock = DockStyle.Fill;
		}

		public DataField.IGroupMembership GroupMembership
		{
			get
			{
				return m_groupMembership;
			}
			set
			{
				// Each assignment builds a new handler bound to the new grouping and adds its
				// origin handler to the picker after removing the one added by the previous
				// assignment, so the picker only writes to the current grouping.
				if (m_originSyncHandler != null)
				{
					m_dateTimePickerOrigin.ValueChanged -= m_originSyncHandler.OnOriginValueChanged;
				}
				OriginSyncHandler originSyncHandler = new OriginSyncHandler();
				m_originSyncHandler = originSyncHandler;
				originSyncHandler.Owner = this;
				m_groupMembership = value;
				// The value must be a non-null date-time VariableSizeIntervalGrouping: any other
				// type throws InvalidCastException here, and null fails when Origin is read below.
				originSyncHandler.Grouping = (DateTimeDataField.VariableSizeIntervalGrouping)value;
				m_intervalEditUserControl.AddIntervalsChanged(m_intervalEditUserControl_SelectionChanged);
				m_intervalEditUserControl.AddUpperGroupClicked(m_intervalEditUserControl_UpperGroupClicked);
				m_intervalEditUserControl.AddLowerGroupClicked(m_intervalEditUserControl_LowerGroupClicked);
				m_intervalEditUserControl.SetDataGrouping((DataField.VariableSizeIntervalGrouping<DateTime, TimeSpan>)originSyncHandler.Grouping);
				m_labelOrigin.Text = Resources.UIGroupingOrigin;
				m_labelGroupTitle.Text = Resources.UIGroupingGroupTitle;
				m_labelGroupSize.Text = Resources.UIGroupingSize;
				// DateTimePicker rejects values below MinDate, so an origin at or before it is
				// shown as MinDate. The grouping's own Origin is not changed, because the origin
				// handler is attached only after this.
				if (originSyncHandler.Grouping.Origin > m_dateTimePickerOrigin.MinDate)
				{
					m_dateTimePickerOrigin.Value = originSyncHandler.Grouping.Origin;
				}
				else
				{
					m_dateTimePickerOrigin.Value = m_dateTimePickerOrigin.MinDate;
				}
				m_dateTimePickerOrigin.ValueChanged += originSyncHandler.OnOriginValueChanged;
				m_timeSpanEditUserControlSize.ValueChanged += m_timeSpanEditUserControl_ValueChanged;
				m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
				if (!string.IsNullOrEmpty(originSyncHandler.Grouping.DateTimeDisplayFormat))
				{
					m_dateTimePickerOrigin.Format = DateTimePickerFormat.Custom;
					m_dateTimePickerOrigin.CustomFormat = originSyncHandler.Grouping.DateTimeDisplayFormat;
					// Dots and fraction specifiers are stripped before the format is shown in the
					// picker; for example, "HH:mm:ss.fff" becomes "HH:mm:ss".
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace(".", "");
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("F", "");
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("f", "");
				}
				if (!string.IsNullOrEmpty(originSyncHandler.Grouping.TimeSpanDisplayFormat))
				{
					m_timeSpanEditUserControlSize.Format = originSyncHandler.Grouping.TimeSpanDisplayFormat;
				}
				// In FirstRecord mode the range label is taken off the control, so the range text
				// computed later is not shown.
				if (originSyncHandler.Grouping.OriginMode == IntervalOriginMode.FirstRecord)
				{
					Controls.Remove(m_labelIntervalRange);
				}
			}
		}

		/// <summary>
		/// Switches the title box to the lower outer group. The size editor and delete button are
		/// disabled because they act only on a selected interval.
		/// </summary>
		private void m_intervalEditUserControl_LowerGroupClicked(object sender, EventArgs e)
		{
			m_labelIntervalRange.Text = string.Empty;
			m_isEditingIntervalUpperTitle = false;
			m_isEditingIntervalLowerTitle = true;
			m_textBoxGroupTitle.Enabled = true;
			m_timeSpanEditUserControlSize.Enabled = false;
			m_buttonDelete.Enabled = false;
			// The handler is detached while the stored title is loaded, so loading it does not
			// write it back.
			m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;
			m_textBoxGroupTitle.Text = ((DateTimeDataField.VariableSizeIntervalGrouping)m_groupMembership).LowerGroupTitle;
			m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
		}

		/// <summary>
		/// Mirrors the lower-group handler for the upper outer group.
		/// </summary>
		private void m_intervalEditUserControl_UpperGroupClicked(object sender, EventArgs e)
		{
			m_labelIntervalRange.Text = string.Empty;
			m_isEditingIntervalUpperTitle = true;
			m_isEditingIntervalLowerTitle = false;
			m_textBoxGroupTitle.Enabled = true;
			m_timeSpanEditUserControlSize.Enabled = false;
			m_buttonDelete.Enabled = false;
			m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;
			m_textBoxGroupTitle.Text = ((DateTimeDataField.VariableSizeIntervalGrouping)m_groupMembership).UpperGroupTitle;
			m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
		}

		/// <summary>
		/// Routes title edits in this order: upper group title, lower group title, then the
		/// selected interval. With none of these active, the edit is dropped.
		/// </summary>
		private void m_textBoxGroupTitle_TextChanged(object sender, EventArgs e)
		{
			DateTimeDataField.VariableSizeIntervalGrouping variableSizeIntervalGrouping = (DateTimeDataField.VariableSizeIntervalGrouping)m_groupMembership;
			if (m_isEditingIntervalUpperTitle)
			{
				variableSizeIntervalGrouping.UpperGroupTitle = m_textBoxGroupTitle.Text;
				return;
			}
			if (m_isEditingIntervalLowerTitle)
			{
				variableSizeIntervalGrouping.LowerGroupTitle = m_textBoxGroupTitle.Text;
				return;
			}
			if (m_intervalEditUserControl.SelectedInterval == null)
			{
				return;
			}
			m_intervalEditUserControl.SelectedInterval.Title = m_textBoxGroupTitle.Text;
			m_intervalEditUserControl.ResetRectangles();
		}

		/// <summary>
		/// Writes the edited size into the selected interval, then refreshes the strip and the
		/// range text, since the interval's end moves.
		/// </summary>
		private void m_timeSpanEditUserControl_ValueChanged(object sender, EventArgs e)
		{
			if (m_intervalEditUserControl.SelectedInterval == null)
			{
				return;
			}
			m_intervalEditUserControl.SelectedInterval.Size = m_timeSpanEditUserControlSize.Value;
			m_intervalEditUserControl.ResetRectangles();
			m_labelIntervalRange.Text = GetIntervalsMinMaxValue();
		}

		/// <summary>
		/// Resets both outer-title flags, then enables the editors only when an interval is
		/// selected, and fills them from that interval or clears them.
		/// </summary>
		private void m_intervalEditUserControl_SelectionChanged(object sender, EventArgs e)
		{
			m_isEditingIntervalLowerTitle = false;
			m_isEditingIntervalUpperTitle = false;
			bool hasSelection = m_intervalEditUserControl.SelectedInterval != null;
			m_timeSpanEditUserControlSize.Enabled = hasSelection;
			m_textBoxGroupTitle.Enabled = hasSelection;
			m_buttonDelete.Enabled = hasSelection;
			// Both editor handlers are detached while the editors are filled, so loading values
			// does not write them back into the interval.
			m_timeSpanEditUserControlSize.ValueChanged -= m_timeSpanEditUserControl_ValueChanged;
			m_textBoxGroupTitle.TextChanged -= m_textBoxGroupTitle_TextChanged;
			if (!hasSelection)
			{
				m_timeSpanEditUserControlSize.Value = default(TimeSpan);
				m_textBoxGroupTitle.Text = string.Empty;
				m_labelIntervalRange.Text = string.Empty;
			}
			else
			{
				m_timeSpanEditUserControlSize.Value = m_intervalEditUserControl.SelectedInterval.Size;
				m_textBoxGroupTitle.Text = m_intervalEditUserControl.SelectedInterval.Title;
				m_labelIntervalRange.Text = GetIntervalsMinMaxValue();
			}
			m_timeSpanEditUserControlSize.ValueChanged += m_timeSpanEditUserControl_ValueChanged;
			m_textBoxGroupTitle.TextChanged += m_textBoxGroupTitle_TextChanged;
		}

		/// <summary>
		/// Start is the origin plus the sizes of every interval before the selected one, and end is
		/// start plus the selected interval's size. For example, with origin 00:00 and sizes 1h,
		/// 2h, 30min and the second selected, the result is 01:00 - 03:00. With no match, end stays
		/// default(DateTime).
		/// </summary>
		private string GetIntervalsMinMaxValue()
		{
			DateTime startTime = m_intervalEditUserControl.DataGrouping.Origin;
			DateTime endTime = default(DateTime);
			foreach (DataField.IntervalDefinition<TimeSpan> intervalDefinition in m_intervalEditUserControl.DataGrouping.Intervals)
			{
				if (intervalDefinition != m_intervalEditUserControl.SelectedInterval)
				{
					startTime += intervalDefinition.Size;
					continue;
				}
				endTime = startTime + intervalDefinition.Size;
				break;
			}
			return string.Format("{0} - {1}", m_intervalEditUserControl.DataGrouping.DataField.FormatValue(startTime), m_intervalEditUserControl.DataGrouping.DataField.FormatValue(endTime));
		}

		private void m_buttonDelete_Click(object sender, EventArgs e)
		{
			m_intervalEditUserControl.DeleteSelected();
		}

		/// <summary>
		/// Disposes the designer container along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout; the title box and size editor start disabled until a selection
		/// enables them.
		/// </summary>
		private void InitializeComponent()
		{
			m_labelOrigin = new Label();
			m_labelGroupSize = new Label();
			m_textBoxGroupTitle = new TextBox();
			m_labelGroupTitle = new Label();
			m_dateTimePickerOrigin = new DateTimePicker();
			m_timeSpanEditUserControlSize = new TimeSpanEditUserControl();
			m_buttonDelete = new Button();
			m_labelIntervalRange = new Label();
			m_intervalEditUserControl = new IntervalEditControl<DateTime, TimeSpan>();
			SuspendLayout();
			m_labelOrigin.AutoSize = true;
			m_labelOrigin.Location = new Point(4, 11);
			m_labelOrigin.Name = "m_labelOrigin";
			m_labelOrigin.Size = new Size(35, 13);
			m_labelOrigin.TabIndex = 2;
			m_labelOrigin.Text = "label1";
			m_labelGroupSize.AutoSize = true;
			m_labelGroupSize.Location = new Point(3, 105);
			m_labelGroupSize.Name = "m_labelGroupSize";
			m_labelGroupSize.Size = new Size(35, 13);
			m_labelGroupSize.TabIndex = 3;
			m_labelGroupSize.Text = "label1";
			m_textBoxGroupTitle.Enabled = false;
			m_textBoxGroupTitle.Location = new Point(105, 75);
			m_textBoxGroupTitle.Name = "m_textBoxGroupTitle";
			m_textBoxGroupTitle.Size = new Size(160, 20);
			m_textBoxGroupTitle.TabIndex = 15;
			m_labelGroupTitle.AutoSize = true;
			m_labelGroupTitle.Location = new Point(3, 78);
			m_labelGroupTitle.Name = "m_labelGroupTitle";
			m_labelGroupTitle.Size = new Size(29, 13);
			m_labelGroupTitle.TabIndex = 9;
			m_labelGroupTitle.Text = "label";
			m_dateTimePickerOrigin.Format = DateTimePickerFormat.Short;
			m_dateTimePickerOrigin.Location = new Point(106, 7);
			m_dateTimePickerOrigin.Name = "m_dateTimePickerOrigin";
			m_dateTimePickerOrigin.Size = new Size(159, 20);
			m_dateTimePickerOrigin.TabIndex = 10;
			m_timeSpanEditUserControlSize.Enabled = false;
			m_timeSpanEditUserControlSize.Location = new Point(104, 99);
			m_timeSpanEditUserControlSize.MaxValue = TimeSpan.Parse("10675199.02:48:05.4775807");
			m_timeSpanEditUserControlSize.MinValue = TimeSpan.Parse("00:00:00");
			m_timeSpanEditUserControlSize.Name = "m_timeSpanEditUserControlSize";
			m_timeSpanEditUserControlSize.Size = new Size(160, 26);
			m_timeSpanEditUserControlSize.TabIndex = 16;
			m_timeSpanEditUserControlSize.Value = TimeSpan.Parse("00:00:00");
			m_buttonDelete.Location = new Point(104, 151);
			m_buttonDelete.Name = "m_buttonDelete";
			m_buttonDelete.Size = new Size(160, 23);
			m_buttonDelete.TabIndex = 22;
			m_buttonDelete.Text = "Delete interval";
			m_buttonDelete.UseVisualStyleBackColor = true;
			m_buttonDelete.Click += m_buttonDelete_Click;
			m_labelIntervalRange.AutoSize = false;
			m_labelIntervalRange.Location = new Point(6, 131);
			m_labelIntervalRange.Name = "m_labelIntervalRange";
			m_labelIntervalRange.Size = new Size(259, 13);
			m_labelIntervalRange.TextAlign = ContentAlignment.MiddleCenter;
			m_labelIntervalRange.TabIndex = 23;
			m_intervalEditUserControl.SetDataGrouping(null);
			m_intervalEditUserControl.Location = new Point(6, 30);
			m_intervalEditUserControl.Margin = new Padding(0);
			m_intervalEditUserControl.Name = "m_intervalEditUserControl";
			m_intervalEditUserControl.Size = new Size(259, 40);
			m_intervalEditUserControl.TabIndex = 11;
			Controls.Add(m_labelIntervalRange);
			Controls.Add(m_timeSpanEditUserControlSize);
			Controls.Add(m_dateTimePickerOrigin);
			Controls.Add(m_textBoxGroupTitle);
			Controls.Add(m_labelGroupTitle);
			Controls.Add(m_labelOrigin);
			Controls.Add(m_labelGroupSize);
			Controls.Add(m_intervalEditUserControl);
			Controls.Add(m_buttonDelete);
			Name = "DateTimeVariableSizeIntervalGroupMembershipUserControl";
			Size = new Size(1166, 667);
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Captures one grouping so that origin edits from the picker go only to the grouping it
		/// was created for.
		/// </summary>
		private sealed class OriginSyncHandler
		{
			public DateTimeDataField.VariableSizeIntervalGrouping Grouping;

			public DateTimeIntervalGroupMembershipControl Owner;

			public void OnOriginValueChanged(object sender, EventArgs e)
			{
				Grouping.Origin = Owner.m_dateTimePickerOrigin.Value;
			}
		}
	}
}
