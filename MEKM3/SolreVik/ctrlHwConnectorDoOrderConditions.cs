/*
 * Lets the user choose when driver orders run: always, or only when selected module conditions
 * hold, with one column of conditions for update orders and one for information orders. Each
 * condition checkbox carries one bit in its Tag. The checked boxes in each column are ORed into a
 * mask that is written straight into the bound DbOrderManagerRow. With the row-taking constructor
 * the child controls are only built inside RefreshData, so RefreshData must be called first. It
 * loads the row into the controls under the Refreshing flag, so the change handlers do not write
 * the same values back, and it forces on and locks every condition the row marks as automatic.
 */
using System;
using System.Windows.Forms;

using MekmTranslator;
using MEKM3;
using DataSetDriverConfig = SolreVik.DataSetDriverConfig;

namespace SolreVik
{
    public partial class ctrlHwConnectorDoOrderConditions : TransUserControl, DataRefreshable
    {
        CheckBox[] UpdConditionsCheckBox;
        CheckBox[] InfoConditionsCheckBox;
        /// <summary>
        /// True while RefreshData copies the row into the controls; the CheckedChanged handlers
        /// test it so that loading does not write back into the row.
        /// </summary>
        bool Refreshing;
        private frmDriverSettings FrmHardwareSettings;
        /// <summary>
        /// Guards FinishInit so InitializeComponent and the label setup run only once per instance.
        /// </summary>
        private bool InitFinished;
        private DataSetDriverConfig.DbOrderManagerRow row;
        private bool readonlymode;

        public ctrlHwConnectorDoOrderConditions()
        {
            this.InitializeComponent();
            this.Translate();
        }
        /// <summary>
        /// Stores the settings form and the row only; no child controls exist until FinishInit runs
        /// from the first RefreshData, so the condition properties cannot be used before that.
        /// </summary>
        public ctrlHwConnectorDoOrderConditions(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow row)
        {
            this.FrmHardwareSettings = FrmHardwareSettings;
            this.row = row;
        }
        private void FinishInit()
        {
            if (this.InitFinished) return;
            else this.InitFinished = true;

            this.InitializeComponent();
            this.Translate();
            // These assignments come after Translate, so the common translation strings are what
            // the condition labels finally show.
            lblPowerOn.Text = MekmDriversCommonTranslation.DoOrderCondition_PowerOn;
            lblCrashActive.Text = MekmDriversCommonTranslation.DoOrderCondition_ActiveCrash;
            lblCrashPassive.Text = MekmDriversCommonTranslation.DoOrderCondition_PassiveCrash;
            lblLogOffUser.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOff;
            lblLogInNotSeat.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOnNoSeat;
            lblLogInAndSeat.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOnAndSeat;

            this.InitConditions();

            // With the designer sizes the minimum width is 574 + 24 + 6 + 6 + 16 = 626 and the
            // height is 285 + 10 = 295, so the panel scrolls once it is smaller than the condition
            // grid.
            panelAutoScroll.AutoScrollMinSize = new System.Drawing.Size(
                tableConditions.Width + tableConditions.Margin.Horizontal + tableDoOrder.Margin.Horizontal + groupDoOrder.Margin.Horizontal + groupDoOrder.Padding.Horizontal,
                groupDoOrder.Height + 10);
        }
        private void InitConditions()
        {
            // Update Controls
            this.UpdConditionsCheckBox = new CheckBox[] {chkUpdPowerOn, chkUpdLogOffUser, chkUpdLogInAndSeat, chkUpdCrashActive, chkUpdCrashPassive, chkUpdLogInNotSeat};
            // Each condition has its own bit, and both columns use the same values, so one mask
            // can be compared against either column.
            chkUpdPowerOn.Tag = 1L;
            chkUpdLogOffUser.Tag = 4L;
            chkUpdLogInAndSeat.Tag = 8L;
            chkUpdCrashActive.Tag = 16L;
            chkUpdCrashPassive.Tag = 32L;
            chkUpdLogInNotSeat.Tag = 128L;


            // Read Controls
            this.InfoConditionsCheckBox = new CheckBox[] { chkInfoPowerOn, chkInfoLogOffUser, chkInfoLogInAndSeat, chkInfoCrashActive, chkInfoCrashPassive, chkInfoLogInNotSeat };
            chkInfoPowerOn.Tag = 1L;
            chkInfoLogOffUser.Tag = 4L;
            chkInfoLogInAndSeat.Tag = 8L;
            chkInfoCrashActive.Tag = 16L;
            chkInfoCrashPassive.Tag = 32L;
            chkInfoLogInNotSeat.Tag = 128L;
        }
        private void EnableDisableChekBoxes()
        {
            bool autoOrderExists = false;

            // Update Conditions Controls
            DoOrderConditions actCond = (DoOrderConditions)row.AutoUpdateConditions;
            foreach (CheckBox chk in this.UpdConditionsCheckBox)
            {
                // Example: with AutoUpdateConditions 24, the LogInAndSeat box (8) and the
                // CrashActive box (16) match and are locked and checked, while PowerOn (1) gives 0
                // and stays editable.
                if ((((DoOrderConditions)chk.Tag) & actCond) == 0)
                { // Condition not automatic
                    // Setting the text color to the background color hides the star on editable
                    // boxes, so only automatic conditions show the red star that the footnote
                    // explains.
                    chk.ForeColor = BackColor;
                    chk.Enabled = true;
                }
                else
                { // Condition is automatik
                    chk.ForeColor = System.Drawing.Color.IndianRed;
                    chk.Enabled = false;
                    if (!chk.Checked)
                    {
                        // The bit is ORed into the row here because this code runs under the
                        // Refreshing flag, and the handler would not save the check made on the
                        // next line.
                        this.row.DoUpdateOrderConditions |= (long)chk.Tag;
                        chk.Checked = true;
                    }
                   
                    autoOrderExists = true;
                }
            }

            // Read Conditions Controls
            actCond = (DoOrderConditions)(row.AutoReadBtrConditions | row.AutoReadLogConditions);
            // An information condition counts as automatic if its bit is set in either the
            // read-Btr mask or the read-Log mask.
            foreach (CheckBox chk in this.InfoConditionsCheckBox)
            {
                if ((((DoOrderConditions)chk.Tag) & actCond) == 0)
                { // Condition not automatic
                    chk.ForeColor = BackColor;
                    chk.Enabled = true;
                }
                else
                { // Condition is automatik
                    chk.ForeColor = System.Drawing.Color.IndianRed;
                    chk.Enabled = false;
                    if (!chk.Checked)
                    {
                        this.row.DoInfoOrderConditions |= (long)chk.Tag;
                        chk.Checked = true;
                    }
                    autoOrderExists = true;
                }
            }

            // Shows the footnote only if at least one box in either column was locked as
            // automatic.
            if (lblAutoActionsExistsHint.Visible != autoOrderExists)
                lblAutoActionsExistsHint.Visible = autoOrderExists;
        }
        public DoOrderConditions UpdConditions
        {
            get
            {
                // Example: PowerOn and CrashPassive checked give 1 | 32 = 33.
                DoOrderConditions cond = 0;
                foreach (CheckBox chk in this.UpdConditionsCheckBox)
                    if (chk.Checked)
                        cond |= (DoOrderConditions)chk.Tag;

                return cond;
            }

            set
            {
                // Writes a box only when its state differs, so CheckedChanged fires only for boxes
                // that really change; bits in value that no box carries are ignored.
                foreach (CheckBox chk in this.UpdConditionsCheckBox)
                    if (chk.Checked != ((DoOrderConditions)chk.Tag & value) > 0)
                        chk.Checked = ((DoOrderConditions)chk.Tag & value) > 0;
            }
        }
        public DoOrderConditions InfoConditions
        {
            get
            {
                DoOrderConditions cond = 0;
                foreach (CheckBox chk in this.InfoConditionsCheckBox)
                    if (chk.Checked)
                        cond |= (DoOrderConditions)chk.Tag;

                return cond;
            }

            set
            {
                foreach (CheckBox chk in this.InfoConditionsCheckBox)
                    if (chk.Checked != ((DoOrderConditions)chk.Tag & value) > 0)
                        chk.Checked = ((DoOrderConditions)chk.Tag & value) > 0;
            }
        }
        public DataSetDriverConfig.DbOrderManagerRow Row { get { return this.row; } }
        /// <summary>
        /// falls der UserControl nur zur Anzeige verwendet wird, kann hiermit das Ändern der Einstellungen verhindert werden
        /// </summary>
        public bool ReadonlyMode {
            get { return this.readonlymode; }
            set { this.readonlymode = value; }
        }

        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            this.FinishInit();

            if (this.row != null)
            {
                this.Refreshing = true;
                try
                {
                    this.UpdConditions = (DoOrderConditions)row.DoUpdateOrderConditions;
                    this.InfoConditions = (DoOrderConditions)row.DoInfoOrderConditions;

                    // The non-short-circuit | evaluates both comparisons; the buttons are
                    // rewritten only when either one disagrees with AskForOrder, which corresponds
                    // to the conditional option.
                    if (this.optDoOrderAlways.Checked != !row.AskForOrder | this.optDoOrderWhen.Checked != row.AskForOrder)
                    {
                        this.optDoOrderAlways.Checked = !row.AskForOrder;
                        this.optDoOrderWhen.Checked = row.AskForOrder;
                    }

                    // Runs after the stored masks are loaded, so the locked automatic boxes are
                    // forced on over the stored selection.
                    this.EnableDisableChekBoxes();

                    // This line only runs when a row is present; without a row the control keeps
                    // its previous enabled state.
                    this.Enabled = mayEdit && !readonlymode;
                }
                finally
                {
                    this.Refreshing = false;
                }
            }
        }

        private void optDoOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Refreshing)
                this.row.AskForOrder = this.optDoOrderWhen.Checked;

            // The grid is enabled or disabled even while refreshing, so the conditions are greyed
            // out whenever the always option is chosen.
            this.tableConditions.Enabled = this.optDoOrderWhen.Checked;
        }
        private void chkUpdConditions_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Refreshing)
            {
                this.row.DoUpdateOrderConditions = (long)this.UpdConditions;
                // Clears every automatic bit whose condition is no longer selected; example: Auto
                // 24 with the new mask 17 leaves Auto 16.
                this.row.AutoUpdateConditions &= this.row.DoUpdateOrderConditions;
            }
        }
        private void chkInfoConditions_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Refreshing)
            {
                this.row.DoInfoOrderConditions = (long)this.InfoConditions;
                // Both automatic read masks are cut back to the new selection, just as
                // AutoUpdateConditions is for updates.
                this.row.AutoReadBtrConditions &= this.row.DoInfoOrderConditions;
                this.row.AutoReadLogConditions &= this.row.DoInfoOrderConditions;
            }
        }

        private enum Tristate
        {
            TriUnknown = 0,
            TriFalse = -1,
            TriTrue = 1,
        }
    }
}
