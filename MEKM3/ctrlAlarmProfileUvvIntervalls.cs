/*
 * Edits the interval settings of the selected alarm profile row: four interval slots, each with a
 * use checkbox, name box, numeric size and unit dropdown, plus two profile-wide flags. RefreshData
 * copies the row into the controls while the initializing flag is set, so the change handlers
 * ignore these programmatic updates. Each handler then writes every slot of its kind back to the
 * row, not just the control that fired, and calls SetChanged. Init builds and translates the
 * controls and docks the name boxes before handing off to base.Init.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxleRia.SolreLin;
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlAlarmProfileUvvIntervalls : InitTransAlarmProfile
    {

        /// <summary>
        /// True only while RefreshData fills the controls; every handler returns early while it is
        /// set, so loading a row never writes back into it or marks it changed.
        /// </summary>
        bool initializing;

        public ctrlAlarmProfileUvvIntervalls()
        {
            // Controls are built here only when translating everything up front or inside the
            // designer; otherwise they are created in Init.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        protected override void Init(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                // The designer gives the name boxes a fixed size; filling their cells at runtime
                // lets them take the column's percentage width.
                txtIntervall1.Dock = DockStyle.Fill;
                txtIntervall2.Dock = DockStyle.Fill;
                txtIntervall3.Dock = DockStyle.Fill;
                txtIntervall4.Dock = DockStyle.Fill;
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even if base.Init throws, so layout is never left suspended.
                ResumeAllLayout();
            }
        }



        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // An inactive control keeps whatever it last showed and is not refreshed.
            if (!Activated) return;
            initializing = true;
            try
            {
                // With no row, every control is reset to defaults and the group is disabled, so
                // the user cannot edit while there is no row for the handlers to write to.
                if (SelectedAlarmProfileRow == null)
                {
                    chkIntervall1.Checked = false;
                    chkIntervall2.Checked = false;
                    chkIntervall3.Checked = false;
                    chkIntervall4.Checked = false;
                    txtIntervall1.Text = CommonTranslations.Interval + " 1";
                    txtIntervall2.Text = CommonTranslations.Interval + " 2";
                    txtIntervall3.Text = CommonTranslations.Interval + " 3";
                    txtIntervall4.Text = CommonTranslations.Interval + " 4";
                    optIndividualIntervalls.Checked = false;
                    optStdIntervallsOnly.Checked = false;
                    chkAllowDeactivate.Checked = false;
                    num1.SaveSetValueBetweenMinMax(0);
                    num2.SaveSetValueBetweenMinMax(0);
                    num3.SaveSetValueBetweenMinMax(0);
                    num4.SaveSetValueBetweenMinMax(0);
                    unit1.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
                    unit2.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
                    unit3.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
                    unit4.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
                    groupProfile.Enabled = false;
                    return;
                }

                chkIntervall1.Checked = SelectedAlarmProfileRow.Intervall1Use;
                chkIntervall2.Checked = SelectedAlarmProfileRow.Intervall2Use;
                chkIntervall3.Checked = SelectedAlarmProfileRow.Intervall3Use;
                chkIntervall4.Checked = SelectedAlarmProfileRow.Intervall4Use;

                // A blank or whitespace-only stored name is shown as the default label, e.g.
                // Interval + " 1". num_EditEnd reverses this by storing "" when the text equals
                // that label, so an untouched default is never saved as a real name.
                txtIntervall1.Text = SelectedAlarmProfileRow.Intervall1Name.Trim() == "" ? CommonTranslations.Interval + " 1" : SelectedAlarmProfileRow.Intervall1Name.Trim();
                txtIntervall2.Text = SelectedAlarmProfileRow.Intervall2Name.Trim() == "" ? CommonTranslations.Interval + " 2" : SelectedAlarmProfileRow.Intervall2Name.Trim();
                txtIntervall3.Text = SelectedAlarmProfileRow.Intervall3Name.Trim() == "" ? CommonTranslations.Interval + " 3" : SelectedAlarmProfileRow.Intervall3Name.Trim();
                txtIntervall4.Text = SelectedAlarmProfileRow.Intervall4Name.Trim() == "" ? CommonTranslations.Interval + " 4" : SelectedAlarmProfileRow.Intervall4Name.Trim();

                // Both radio buttons come from one flag, so exactly one is checked when a row
                // exists.
                optIndividualIntervalls.Checked = SelectedAlarmProfileRow.IntervallAllowIndividual;
                optStdIntervallsOnly.Checked = !SelectedAlarmProfileRow.IntervallAllowIndividual;
                chkAllowDeactivate.Checked = SelectedAlarmProfileRow.IntervallAllowDisable;

                num1.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall1);
                num2.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall2);
                num3.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall3);
                num4.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall4);

                // The stored byte is cast straight to the enum, so row values must match the
                // enum's numeric values; unit_SelectedIndexChanged casts back to byte.
                unit1.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall1Unit;
                unit2.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall2Unit;
                unit3.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall3Unit;
                unit4.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall4Unit;

                groupProfile.Enabled = true;
            }
            finally
            {
                // Placed in finally so the enabled state matches the checkboxes on both paths;
                // after the null-row reset all four slots end up disabled.
                num1.Enabled = unit1.Enabled = txtIntervall1.Enabled = chkIntervall1.Checked;
                num2.Enabled = unit2.Enabled = txtIntervall2.Enabled = chkIntervall2.Checked;
                num3.Enabled = unit3.Enabled = txtIntervall3.Enabled = chkIntervall3.Checked;
                num4.Enabled = unit4.Enabled = txtIntervall4.Enabled = chkIntervall4.Checked;
                initializing = false;
            }
        }




        /// <summary>
        /// Shared by all four checkboxes: whichever one fired, it recomputes the enabled state of
        /// every slot and writes all four Use flags.
        /// </summary>
        private void chkIntervall_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            num1.Enabled = unit1.Enabled = txtIntervall1.Enabled = chkIntervall1.Checked;
            num2.Enabled = unit2.Enabled = txtIntervall2.Enabled = chkIntervall2.Checked;
            num3.Enabled = unit3.Enabled = txtIntervall3.Enabled = chkIntervall3.Checked;
            num4.Enabled = unit4.Enabled = txtIntervall4.Enabled = chkIntervall4.Checked;
            SelectedAlarmProfileRow.Intervall1Use = chkIntervall1.Checked;
            SelectedAlarmProfileRow.Intervall2Use = chkIntervall2.Checked;
            SelectedAlarmProfileRow.Intervall3Use = chkIntervall3.Checked;
            SelectedAlarmProfileRow.Intervall4Use = chkIntervall4.Checked;
            SetChanged();
        }

        /// <summary>
        /// Shared by the numeric boxes and the name boxes. The (int) cast drops any fractional
        /// part. Names are compared untrimmed against the default label and only trimmed when
        /// stored.
        /// </summary>
        private void num_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing) return;
            SelectedAlarmProfileRow.Intervall1 = (int)num1.Value;
            SelectedAlarmProfileRow.Intervall2 = (int)num2.Value;
            SelectedAlarmProfileRow.Intervall3 = (int)num3.Value;
            SelectedAlarmProfileRow.Intervall4 = (int)num4.Value;
            SelectedAlarmProfileRow.Intervall1Name = txtIntervall1.Text == CommonTranslations.Interval + " 1" ? "" : txtIntervall1.Text.Trim();
            SelectedAlarmProfileRow.Intervall2Name = txtIntervall2.Text == CommonTranslations.Interval + " 2" ? "" : txtIntervall2.Text.Trim();
            SelectedAlarmProfileRow.Intervall3Name = txtIntervall3.Text == CommonTranslations.Interval + " 3" ? "" : txtIntervall3.Text.Trim();
            SelectedAlarmProfileRow.Intervall4Name = txtIntervall4.Text == CommonTranslations.Interval + " 4" ? "" : txtIntervall4.Text.Trim();
            SetChanged();
        }

        /// <summary>
        /// Shared by all four dropdowns; it stores every unit as a byte, matching the cast used in
        /// RefreshData.
        /// </summary>
        private void unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            SelectedAlarmProfileRow.Intervall1Unit = (byte)unit1.CheckState;
            SelectedAlarmProfileRow.Intervall2Unit = (byte)unit2.CheckState;
            SelectedAlarmProfileRow.Intervall3Unit = (byte)unit3.CheckState;
            SelectedAlarmProfileRow.Intervall4Unit = (byte)unit4.CheckState;
            SetChanged();
        }



        /// <summary>
        /// Both radio buttons route here, but only optIndividualIntervalls is read, so the stored
        /// flag follows that button whichever one raised the event.
        /// </summary>
        private void optIndividualIntervalls_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            SelectedAlarmProfileRow.IntervallAllowIndividual = optIndividualIntervalls.Checked;
            SetChanged();
        }



        /// <summary>
        /// Stores whether deactivation is allowed for this profile.
        /// </summary>
        private void chkAllowDeactivate_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            SelectedAlarmProfileRow.IntervallAllowDisable = chkAllowDeactivate.Checked;
            SetChanged();
        }
    }
}
