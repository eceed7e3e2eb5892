/*
 * Edits a week grouping's two merge options through two check boxes. Assigning GroupMembership
 * stores it in the base class and then loads the check boxes, and each check box handler writes
 * its state back to the membership only when it differs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Control used for editing <see cref="DateTimeDataField.WeekGroupMembership"/> group members.
    /// </summary>
    internal class DateTimeWeekOfMonthGroupMembershipUserControl : GroupMembershipUserControl
    {
        private System.ComponentModel.IContainer components;
        private CheckBox m_mergeMonthsCheckBox;
        private CheckBox m_mergeYearsCheckBox;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeWeekOfMonthGroupMembershipUserControl"/> class.
        /// </summary>
        public DateTimeWeekOfMonthGroupMembershipUserControl()
        {
            InitializeComponent();
        }

		#region Private properties

		/// <summary>
		/// Reads the base class's membership on every access, so it always reflects the latest
		/// assignment. A membership of another type makes the cast throw.
		/// </summary>
		private DateTimeDataField.WeekGroupMembership WeekGroupMembership
        {
            get
            {
                return (DateTimeDataField.WeekGroupMembership)base.GroupMembership;
            }
        }

        #endregion
        

        #region Private methods

        /// <summary>
        /// Setting Checked from the GroupMembership setter raises this event too; the comparison
        /// skips writing a value that is already stored.
        /// </summary>
        private void m_mergeMonthsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // this check prevents recursive exceptions from form updates
            if (WeekGroupMembership.MergeMonths != m_mergeMonthsCheckBox.Checked)
            {
                WeekGroupMembership.MergeMonths = m_mergeMonthsCheckBox.Checked;
            }
        }

        private void m_mergeYearsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // this check prevents recursive exceptions from form updates
            if (WeekGroupMembership.MergeYears != m_mergeYearsCheckBox.Checked)
            {
                WeekGroupMembership.MergeYears = m_mergeYearsCheckBox.Checked;
            }
        }
        
        #endregion


		#region Public properties

		/// <summary>
        /// Gets or sets the <see cref="DataField.IGroupMembership"/> item edited by this control.
        /// </summary>
        public override DataField.IGroupMembership GroupMembership
		{
		    get
		    {
		        return base.GroupMembership;
		    }

		    set
		    {
                // The base value is stored first because setting Checked below fires the handlers,
                // which read WeekGroupMembership.
                base.GroupMembership = value;

                DateTimeDataField.WeekGroupMembership weekGroup = (DateTimeDataField.WeekGroupMembership)value;

                // set the data display
                m_mergeYearsCheckBox.Checked = weekGroup.MergeYears;
                m_mergeMonthsCheckBox.Checked = weekGroup.MergeMonths;

				// Captions come from resources, replacing the designer's default texts.
				m_mergeYearsCheckBox.Text = Resources.UIMonthGroupingMergeYears;
				m_mergeMonthsCheckBox.Text = Resources.UIWeekGroupingMergeMonths;

            }

		}
		#endregion Public properties

		/// <summary>
		/// Releases the resources used by this control.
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
        /// SetChildIndex(…, 0) moves both check boxes to the front of the z-order, months last so
        /// it ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            m_mergeMonthsCheckBox = new CheckBox();
            m_mergeYearsCheckBox = new CheckBox();
            SuspendLayout();
            // 
            // m_mergeMonthsCheckBox
            // 
            m_mergeMonthsCheckBox.AutoSize = true;
            m_mergeMonthsCheckBox.Location = new Point(106, 30);
            m_mergeMonthsCheckBox.Name = "m_mergeMonthsCheckBox";
            m_mergeMonthsCheckBox.Size = new Size(94, 17);
            m_mergeMonthsCheckBox.TabIndex = 3;
            m_mergeMonthsCheckBox.Text = "Merge Months";
            m_mergeMonthsCheckBox.UseVisualStyleBackColor = true;
            m_mergeMonthsCheckBox.CheckedChanged += new EventHandler(m_mergeMonthsCheckBox_CheckedChanged);
            // 
            // m_mergeYearsCheckBox
            // 
            m_mergeYearsCheckBox.AutoSize = true;
            m_mergeYearsCheckBox.Location = new Point(106, 53);
            m_mergeYearsCheckBox.Name = "m_mergeYearsCheckBox";
            m_mergeYearsCheckBox.Size = new Size(86, 17);
            m_mergeYearsCheckBox.TabIndex = 4;
            m_mergeYearsCheckBox.Text = "Merge Years";
            m_mergeYearsCheckBox.UseVisualStyleBackColor = true;
            m_mergeYearsCheckBox.CheckedChanged += new EventHandler(m_mergeYearsCheckBox_CheckedChanged);
            // 
            // DateTimeWeekOfMonthGroupMembershipUserControl
            // 
            Controls.Add(m_mergeMonthsCheckBox);
            Controls.Add(m_mergeYearsCheckBox);
            Name = "DateTimeWeekOfMonthGroupMembershipUserControl";
            Size = new Size(1342, 598);
            Controls.SetChildIndex(m_mergeYearsCheckBox, 0);
            Controls.SetChildIndex(m_mergeMonthsCheckBox, 0);
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
