/*
 * Lets the user split a profile's memory between user entries and logbook entries: one radio
 * button fixes the user count, the other fixes the log count, and the side not chosen is set to
 * zero and labeled as taking all remaining memory. RefreshData loads the selected profile row into
 * the controls, then calls Mem_EditEnd, which writes the active count back into the row, zeroes
 * the other count and calls SetChanged when anything differed. The Updating flag stops a refresh
 * from starting while one is running, and stops the radio-button handlers from writing to the row
 * during a load. The hint labels show a minimum equal to 5455 minus maxMasterCount minus the fixed
 * count.
 */
using System;
using System.Windows.Forms;
using IxleRia.SolreLin;
using ValsaRa;       // 10.06.2011

namespace MEKM3
{
    public partial class ctrlProfileMem : InitTransProfile
    {
		// 05.02.2011
		private int minUser = 100;
		private int maxMasterCount;
        private bool Updating;

        /// <summary>
        /// Outside the designer, the controls are built here only when pre-translating; otherwise
        /// Init builds them.
        /// </summary>
        public ctrlProfileMem()
        {
            // PreTranslate all
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                }
            }
        }

        /// <summary>
        /// Passes the two keys and default texts that the hint labels later ask for.
        /// </summary>
        protected override void PreTranslate()
        {
            this.Translate("AutoSize", "Der gesamte Restspeicher wird für Benutzereinträge verwendet.");
            this.Translate("MinSize", "(Mindestens {0} Einträge)");
        }

        /// <summary>
        /// Builds and translates the controls, fits the rows to the numeric boxes, and works out
        /// the control's minimum size before the base initialization runs.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
			InitializeComponent();

			this.Translate(true);

			// 13.01.2011
			try
			{
				// 24.01.2012
				panelMemSizes.RowStyles[0].Height = numMemUser.Height + numMemUser.Margin.Vertical;
				panelMemSizes.RowStyles[1].Height = numMemLog.Height + numMemLog.Margin.Vertical;

				// 13.01.2011
				int MinWidthNum = lblMemLog.Width;
				if (lblMemuser.Width > MinWidthNum)
					MinWidthNum = lblMemuser.Width;

				int MinWidthA = lblAutoLogSize.Width;
				if (lblAutoUserSize.Width > MinWidthA)
					MinWidthA = lblAutoUserSize.Width;

				// With the designer sizes: 130 (wider left label) + 24 (padding 12+12) + 24 + 47
				// (numeric box) + 308 (wider hint label) = 533.
				int Width = MinWidthNum + grmMemPartitioning.Padding.Horizontal + 24 + numMemLog.Width + MinWidthA;
				
				this.MinimumSize = new System.Drawing.Size(Width, this.panelAll.Height + 4);

				base.Init(Database, softwareUser);
			}
			finally
			{
				// Runs even if the size calculation or base.Init throws, so layout is always
				// resumed.
				this.ResumeAllLayout();
			}  

        }

        /// <summary>
        /// Returns early if a refresh is already in progress or the control is not activated.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
			// 07.02.2013
			if (this.Updating)
				return;

			// 10.06.2011
			if (!this.Activated)
				return;

			// 05.02.2011
			maxMasterCount = this.Database.Dsys.MaxMasterCount;

			// 10.06.2011
			System.Guid ActualUserGuid = ValsaRa.MekmDt.ActualUser;
            try
            {
				// While this is true, the CheckedChanged handlers skip their own Mem_EditEnd call;
				// each branch below makes one explicit call after setting the row's value.
				this.Updating = true;

				// 10.06.2011
				if (this.SelectedProfileRow != null)
				{
					// Gelesene Werte einstellen
					ValsaRa.MekmDt.ActualUser = MekmGuids.GuidMekm;

					// 05.02.2011
					minUser = 100;

					// 14.04.2011
					if (this.numMemUser.Value < minUser)
						this.numMemUser.Value = minUser;

					// 14.04.2011
					this.numMemUser.Minimum = minUser;

					// 5.02.2011
					if (this.SelectedProfileRow.UserCount > 0 || this.SelectedProfileRow.LogCount < 10)
					{
						// 24.06.2011
						this.rbtnFixedLogCount.Checked = false;
						// User mode is chosen when the row has users, or when its log count is
						// below 10. For example, UserCount 0 and LogCount 5 selects it with 100.
						// Checking the button runs its handler first, so the row's value is set
						// afterwards and overrides the handler's default.
						this.rbtnFixedUserCount.Checked = true;

						// 05.02.2011
						if (SelectedProfileRow.UserCount >= 10)
							this.numMemUser.SaveSetValueBetweenMinMax(this.SelectedProfileRow.UserCount);
						else
							this.numMemUser.SaveSetValueBetweenMinMax(100);

						// 24.06.2011
						Mem_EditEnd(null, null);
					}
					else
					{

						// 24.06.2011
						this.rbtnFixedUserCount.Checked = false;
						// Checking this runs rbtnFixedLogCount_CheckedChanged, which zeroes
						// numMemUser before the row's log count is applied.
						this.rbtnFixedLogCount.Checked = true;

						// 05.02.2011
						if (this.SelectedProfileRow.LogCount >= 10)
							this.numMemLog.SaveSetValueBetweenMinMax(this.SelectedProfileRow.LogCount);
						else
							this.numMemLog.SaveSetValueBetweenMinMax(100);

						// 24.06.2011
						Mem_EditEnd(null, null);
					}
				} 

            }
            finally
			{
				// Restores the user that was active before the row values were written.
				this.Updating = false;

				// 10.06.2011
				ValsaRa.MekmDt.ActualUser = ActualUserGuid;
			}

        }

         #region Memory

        /// <summary>
        /// Uses SelectedProfileRow without a null check, so a row must be selected. For example, in
        /// log mode with numMemLog 500 and a row holding LogCount 0 and UserCount 200, the row
        /// becomes LogCount 500 and UserCount 0, and SetChanged(true) is called.
        /// </summary>
        private void Mem_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool Changed = false;

            if (rbtnFixedLogCount.Checked)
            {
                if (this.SelectedProfileRow.LogCount != numMemLog.Value)
                {
                    this.SelectedProfileRow.LogCount = (int)numMemLog.Value;
                    numMemLog.AcceptEdit();
                    Changed = true;
                }

                if (this.SelectedProfileRow.UserCount != 0)
                {
                    this.SelectedProfileRow.UserCount = 0;
                    Changed = true;
                }
            }
            else
            {
                if (this.SelectedProfileRow.UserCount != numMemUser.Value)
                {
                    this.SelectedProfileRow.UserCount = (int)numMemUser.Value;
                    numMemUser.AcceptEdit();
                    Changed = true;
                }

                if (this.SelectedProfileRow.LogCount != 0)
                {
                    this.SelectedProfileRow.LogCount = 0;
                    Changed = true;
                }
            }

            if (Changed)
                this.SetChanged(true);
        }

        /// <summary>
        /// Only the enabled box can hold a pending edit, because the disabled one is kept at zero.
        /// </summary>
        private void Mem_EditCanceled(object sender, EventArgs e)
        {
            if (this.numMemUser.Enabled)
                this.numMemUser.CancelEdit();

            if (this.numMemLog.Enabled)
                this.numMemLog.CancelEdit();
            
        }
        #endregion

        /// <summary>
        /// Switches to user mode: it enables the user box, moves the log value across when it is at
        /// least minUser (otherwise uses 100), and sets the log box to zero.
        /// </summary>
        private void rbtnFixedUserCount_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnFixedUserCount.Checked)
            {
                this.numMemUser.Enabled = true;
				this.lblMemuser.Enabled = true;
                this.lblAutoUserSize.Visible = false;
                
                // 06.09.2011
                if (numMemLog.Value >= this.minUser)
                    numMemUser.Value = numMemLog.Value;
                else
                    numMemUser.Value = 100;
                numMemUser.AcceptEdit();
                            
                // 10.01.2011
                this.numMemUser.Minimum = this.minUser;
                // Lowered so that numMemLog can be set to zero further down.
                this.numMemLog.Minimum = 0;

                this.numMemLog.Enabled = false;
                this.lblMemLog.Enabled = false;
         
                // 05.02.2011
                this.lblAutoLogSize.Visible = true;
                // For example, with maxMasterCount 455 and numMemUser 1000, the label shows a
                // minimum of 5455 - 455 - 1000 = 4000.
                this.lblAutoLogSize.Text = this.Translate("AutoSize", "Der gesamte Restspeicher wird für Benutzereinträge verwendet.") + "\n" + string.Format(this.Translate("MinSize", "(Mindestens {0} Einträge)"), (5455 - maxMasterCount) - this.numMemUser.Value);

                // 5.02.2011
                numMemLog.Value = 0;
                numMemLog.AcceptEdit();

				// During RefreshData the row is written once, after the row's own value is
				// applied.
				if (!this.Updating)
					Mem_EditEnd(null, null);

            }
        }

        /// <summary>
        /// Mirrors the user-mode handler: the user value carries over when it is at least 10,
        /// otherwise 100 is used.
        /// </summary>
        private void rbtnFixedLogCount_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnFixedLogCount.Checked)
            {
                this.numMemLog.Enabled = true;
				this.lblMemLog.Enabled = true;
                this.lblAutoLogSize.Visible = false;
                
                // 06.09.2011
                if (this.numMemUser.Value >= 10)
                    this.numMemLog.Value = this.numMemUser.Value;
                else
                    this.numMemLog.Value = 100;
                numMemLog.AcceptEdit();

                // 10.01.2011
                this.numMemLog.Minimum = 10;
                // Lowered so that numMemUser can be set to zero below.
                this.numMemUser.Minimum = 0;

                this.numMemUser.Enabled = false;
                this.lblMemuser.Enabled = false;
                
                // 05.02.2011
                this.lblAutoUserSize.Visible = true;
                this.lblAutoUserSize.Text = this.Translate("AutoSize", "Der gesamte Restspeicher wird für Benutzereinträge verwendet.") + "\n" +  string.Format(this.Translate("MinSize", "(Mindestens {0} Einträge)"), (5455 - maxMasterCount) - this.numMemLog.Value);
                
                // 5.02.2011
                numMemUser.Value = 0;
                numMemUser.AcceptEdit();

				if (!this.Updating)
					Mem_EditEnd(null, null);

            }
        }

        // 05.02.2011
        private void numMemUser_ValueChanged(object sender, EventArgs e)
        {
			// Keeps the log-side minimum current as the user count changes. This also runs when
			// the user box is zeroed, while the label is hidden.
			this.lblAutoLogSize.Text = this.Translate("AutoSize", "Der gesamte Restspeicher wird für Benutzereinträge verwendet.") + "\n" + string.Format(this.Translate("MinSize", "(Mindestens {0} Einträge)"), (5455 - maxMasterCount) - this.numMemUser.Value);           
        }

        // 05.02.2011
        private void numMemLog_ValueChanged(object sender, EventArgs e)
        {
			// Same calculation for the user-side hint. For example, with maxMasterCount 455 and
			// log count 2000, it shows 3000.
			this.lblAutoUserSize.Text = this.Translate("AutoSize", "Der gesamte Restspeicher wird für Benutzereinträge verwendet.") + "\n" + string.Format(this.Translate("MinSize", "(Mindestens {0} Einträge)"), (5455 - maxMasterCount) - this.numMemLog.Value);
        }
	}
}
