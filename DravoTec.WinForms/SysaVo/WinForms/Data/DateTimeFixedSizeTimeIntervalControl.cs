/*
 * Edits a fixed-size time-of-day interval grouping. A picker in Time format sets its origin, and a
 * time-span editor, limited by the designer to 1 ms through 23:59:59.9999999, sets its size.
 * Assigning GroupMembership has the base class store the grouping and load its title, then fills
 * both editors and hooks their ValueChanged events so edits go straight into that grouping.
 * Non-empty display formats on the grouping override the designer formats.
 */
using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// Represents a user control that allows you to edit the parameters of a
	/// fixed size time of day interval grouping.
	/// </summary>
	internal class DateTimeFixedSizeTimeIntervalControl : GroupMembershipUserControl
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DateTimeFixedSizeTimeIntervalControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The underlying grouping.
		/// </summary>
		public override DataField.IGroupMembership GroupMembership
		{
			get
			{
				return base.GroupMembership;
			}
			set
			{
				base.GroupMembership = value;

				// Throws InvalidCastException if the assigned grouping is not a time-interval
				// grouping, after the base class has already stored it.
				DateTimeDataField.FixedSizeTimeIntervalGrouping grouping =
					(DateTimeDataField.FixedSizeTimeIntervalGrouping)value;

				m_labelOrigin.Text = Resources.UIGroupingOrigin;

				// Clamped because the picker rejects dates below MinDate. The grouping's own
				// Origin only changes once the user edits the picker.
				m_dateTimePickerOrigin.Value = grouping.Origin > m_dateTimePickerOrigin.MinDate
					? grouping.Origin
					: m_dateTimePickerOrigin.MinDate;
				m_dateTimePickerOrigin.ValueChanged += (sender, args) =>
				{
					grouping.Origin = m_dateTimePickerOrigin.Value;
				};

				m_labelSize.Text = Resources.UIGroupingSize;

				m_timeSpanEditUserControlSize.Value = grouping.Size;
				// Hooked after Value is loaded, so filling the editor does not echo the size back
				// into the grouping.
				m_timeSpanEditUserControlSize.ValueChanged += (sender, args) =>
				{
					grouping.Size = m_timeSpanEditUserControlSize.Value;
				};

				if (!string.IsNullOrEmpty(grouping.DateTimeDisplayFormat))
				{
					// Custom is needed for CustomFormat to take effect. The replacements below
					// then remove every '.', 'F' and 'f', so "HH:mm:ss.ff" becomes "HH:mm:ss".
					m_dateTimePickerOrigin.Format = DateTimePickerFormat.Custom;
					m_dateTimePickerOrigin.CustomFormat = grouping.DateTimeDisplayFormat;
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace(".", "");
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("F", "");
					m_dateTimePickerOrigin.CustomFormat = m_dateTimePickerOrigin.CustomFormat.Replace("f", "");
				}

				if (!string.IsNullOrEmpty(grouping.TimeSpanDisplayFormat))
				{
					m_timeSpanEditUserControlSize.Format = grouping.TimeSpanDisplayFormat;
				}
			}
		}

		#endregion

		#region IDisposable

		/// <summary>
		/// Releases resources allocated by the object.
		/// </summary>
		/// <param name="disposing">If disposing is true then we should dispose managed resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Component designer helpers

		/// <summary>
		/// Initializes this user control components.
		/// </summary>
		private void InitializeComponent()
		{
			m_labelOrigin = new System.Windows.Forms.Label();
			m_labelSize = new System.Windows.Forms.Label();
			m_dateTimePickerOrigin = new System.Windows.Forms.DateTimePicker();
			m_timeSpanEditUserControlSize = new SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl();
			SuspendLayout();
			// 
			// m_labelOrigin
			// 
			m_labelOrigin.AutoSize = true;
			m_labelOrigin.Location = new System.Drawing.Point(4, 33);
			m_labelOrigin.Name = "m_labelOrigin";
			m_labelOrigin.Size = new System.Drawing.Size(35, 13);
			m_labelOrigin.TabIndex = 2;
			m_labelOrigin.Text = "label1";
			// 
			// m_labelSize
			// 
			m_labelSize.AutoSize = true;
			m_labelSize.Location = new System.Drawing.Point(4, 62);
			m_labelSize.Name = "m_labelSize";
			m_labelSize.Size = new System.Drawing.Size(35, 13);
			m_labelSize.TabIndex = 3;
			m_labelSize.Text = "label1";
			// 
			// m_dateTimePickerOrigin
			// 
			m_dateTimePickerOrigin.CustomFormat = "";
			m_dateTimePickerOrigin.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			m_dateTimePickerOrigin.Location = new System.Drawing.Point(106, 30);
			m_dateTimePickerOrigin.Name = "m_dateTimePickerOrigin";
			m_dateTimePickerOrigin.Size = new System.Drawing.Size(160, 20);
			m_dateTimePickerOrigin.TabIndex = 10;
			// 
			// m_timeSpanEditUserControlSize
			// 
			m_timeSpanEditUserControlSize.Format = "h:m:s f 'ms'";
			m_timeSpanEditUserControlSize.Location = new System.Drawing.Point(106, 56);
			m_timeSpanEditUserControlSize.MaxValue = System.TimeSpan.Parse("23:59:59.9999999");
			m_timeSpanEditUserControlSize.MinValue = System.TimeSpan.Parse("00:00:00.0010000");
			m_timeSpanEditUserControlSize.Name = "m_timeSpanEditUserControlSize";
			m_timeSpanEditUserControlSize.Size = new System.Drawing.Size(160, 26);
			m_timeSpanEditUserControlSize.TabIndex = 11;
			m_timeSpanEditUserControlSize.Value = System.TimeSpan.Parse("00:00:00.0010000");
			// 
			// DateTimeFixedSizeTimeIntervalGroupMembershipUserControl
			// 
			Controls.Add(m_timeSpanEditUserControlSize);
			Controls.Add(m_dateTimePickerOrigin);
			Controls.Add(m_labelOrigin);
			Controls.Add(m_labelSize);
			Name = "DateTimeFixedSizeTimeIntervalGroupMembershipUserControl";
			Size = new System.Drawing.Size(1342, 598);
			Controls.SetChildIndex(m_labelSize, 0);
			Controls.SetChildIndex(m_labelOrigin, 0);
			Controls.SetChildIndex(m_dateTimePickerOrigin, 0);
			Controls.SetChildIndex(m_timeSpanEditUserControlSize, 0);
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Component designer container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// UI representation for the grouping origin.
		/// </summary>
		private System.Windows.Forms.Label m_labelOrigin;

		/// <summary>
		/// UI representation for the grouping size.
		/// </summary>
		private System.Windows.Forms.Label m_labelSize;

		/// <summary>
		/// Control that allows editing of the grouping origin.
		/// </summary>
		private System.Windows.Forms.DateTimePicker m_dateTimePickerOrigin;

		/// <summary>
		/// Control that allows editing of the grouping size.
		/// </summary>
		private SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl m_timeSpanEditUserControlSize;

		#endregion
	}
}
