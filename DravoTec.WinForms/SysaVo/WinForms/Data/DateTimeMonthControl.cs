using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// Represents a user control that allows you to edit the parameters of a
	/// month grouping.
	/// </summary>
	internal class DateTimeMonthControl : GroupMembershipUserControl
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DateTimeMonthControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The underlying grouping as a month grouping.
		/// </summary>
		private DateTimeDataField.MonthGroupMembership MonthGrouping
		{
			get
			{
				// The cast throws InvalidCastException if the base grouping is not a month
				// grouping.
				return (DateTimeDataField.MonthGroupMembership)GroupMembership;
			}
		}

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

				// Casting here, in addition to the base setter, fails fast on a wrong grouping
				// type before any control is updated.
				DateTimeDataField.MonthGroupMembership grouping =
					(DateTimeDataField.MonthGroupMembership)value;

				// Setting Checked raises CheckedChanged. The handler then finds the values equal
				// and does nothing, so loading never writes back.
				m_mergeYearsCheckBox.Checked = grouping.MergeYears;
				m_mergeYearsCheckBox.Text = Resources.UIMonthGroupingMergeYears;
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Applies the merge years option to the grouping.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="args">The <see cref="EventArgs"/>.</param>
		private void OnMergeYearsCheckedChanged(object sender, EventArgs args)
		{
			// The equality check keeps the programmatic load above from reassigning MergeYears;
			// only a real toggle by the user reaches the grouping.
			if (MonthGrouping.MergeYears != m_mergeYearsCheckBox.Checked)
			{
				MonthGrouping.MergeYears = m_mergeYearsCheckBox.Checked;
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
			m_mergeYearsCheckBox = new System.Windows.Forms.CheckBox();
			SuspendLayout();
			// 
			// m_mergeYearsCheckBox
			// 
			m_mergeYearsCheckBox.AutoSize = true;
			m_mergeYearsCheckBox.Location = new System.Drawing.Point(106, 30);
			m_mergeYearsCheckBox.Name = "m_mergeYearsCheckBox";
			m_mergeYearsCheckBox.Size = new System.Drawing.Size(86, 17);
			m_mergeYearsCheckBox.TabIndex = 3;
			m_mergeYearsCheckBox.Text = "Merge Years";
			m_mergeYearsCheckBox.UseVisualStyleBackColor = true;
			m_mergeYearsCheckBox.CheckedChanged += OnMergeYearsCheckedChanged;
			// 
			// DateTimeMonthGroupMembershipUserControl
			// 
			Controls.Add(m_mergeYearsCheckBox);
			Name = "DateTimeMonthGroupMembershipUserControl";
			Size = new System.Drawing.Size(1342, 598);
			Controls.SetChildIndex(m_mergeYearsCheckBox, 0);
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Component designer container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Check box that toggles merging of the same months of different years.
		/// </summary>
		private System.Windows.Forms.CheckBox m_mergeYearsCheckBox;

		#endregion
	}
}
