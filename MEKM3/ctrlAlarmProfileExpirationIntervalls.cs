/*
 * Edits the four expiration intervals of the selected alarm profile row, each with a use flag, a
 * name, a count and a unit, plus whether individual intervals are allowed. RefreshData copies the
 * row into the controls while the initializing flag is set. The event handlers then write all four
 * intervals back into SelectedAlarmProfileRow and call SetChanged. Outside design mode and
 * pre-translation the controls exist only after Init has run, so Init must come before RefreshData
 * or any handler.
 */
using System;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlAlarmProfileExpirationIntervalls : InitTransAlarmProfile
    {
        /// <summary>
        /// True only while RefreshData assigns control values; the handlers return at once so those
        /// assignments neither write back into the row nor mark it changed.
        /// </summary>
        bool initializing;


        /// <summary>
        /// Controls are built here only for the designer or when all languages are pre-translated;
        /// otherwise InitializeComponent is left to Init and the control fields stay null until
        /// then.
        /// </summary>
        public ctrlAlarmProfileExpirationIntervalls()
        {
			if (MekmLanguages.PreTranslateAll || IsDesignMode)
			{
                InitializeComponent();
				if (MekmLanguages.PreTranslateAll) Translate();
			}
        }

        protected override void Init( Mekm3Sql Database, SoftwareUser softwareUser )
        {
            InitializeComponent();

            Translate( true );

            try
            {
                // Docking the name boxes to Fill lets them stretch across the 50% column of
                // tableLayoutPanel4 instead of keeping the designer width of 43.
                this.txtIntervall1.Dock = DockStyle.Fill;
                this.txtIntervall2.Dock = DockStyle.Fill;
                this.txtIntervall3.Dock = DockStyle.Fill;
                this.txtIntervall4.Dock = DockStyle.Fill;
			    base.Init( Database, softwareUser );
            }
            finally
            {
                // Placed in finally so layout is resumed even when base.Init throws.
                ResumeAllLayout();
            }
        }

        public override void RefreshData( SoftwareUser softwareUser, bool ForceReload )
        {
			// When not activated the controls keep whatever they showed before.
			if ( !Activated ) return;

            initializing = true;
            try
            {
                // Without a row the group shows defaults and is disabled; both radio buttons are
                // cleared, so neither mode is shown as selected.
                if ( SelectedAlarmProfileRow == null )
                {
                    // Einstellungen zurücksetzen
                    chkIntervall1.Checked = false;
                    chkIntervall2.Checked = false;
                    chkIntervall3.Checked = false;
                    chkIntervall4.Checked = false;

                    this.txtIntervall1.Text = CommonTranslations.Interval + " 1";
                    this.txtIntervall2.Text = CommonTranslations.Interval + " 2";
                    this.txtIntervall3.Text = CommonTranslations.Interval + " 3";
                    this.txtIntervall4.Text = CommonTranslations.Interval + " 4";

                    optIndividualIntervalls.Checked = false;
                    optStdIntervallsOnly.Checked = false;

                    // The value 0 is below the designer Minimum of 1 set on every numeric box.
                    num1.SaveSetValueBetweenMinMax( 0 );
                    num2.SaveSetValueBetweenMinMax( 0 );
                    num3.SaveSetValueBetweenMinMax( 0 );
                    num4.SaveSetValueBetweenMinMax( 0 );

                    unit1.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
                    unit2.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
                    unit3.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
                    unit4.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;

                    groupProfile.Enabled = false;
                }
                else
                {
                    // Einstellungen wiederherstellen
                    chkIntervall1.Checked = SelectedAlarmProfileRow.Intervall1Use;
                    chkIntervall2.Checked = SelectedAlarmProfileRow.Intervall2Use;
                    chkIntervall3.Checked = SelectedAlarmProfileRow.Intervall3Use;
                    chkIntervall4.Checked = SelectedAlarmProfileRow.Intervall4Use;

                    // A stored name that is empty or only spaces is shown as the localized
                    // default, e.g. "   " shows as Interval + " 1"; num_EditEnd turns that default
                    // back into "".
                    this.txtIntervall1.Text = SelectedAlarmProfileRow.Intervall1Name.Trim() == "" ? CommonTranslations.Interval + " 1" : SelectedAlarmProfileRow.Intervall1Name.Trim();
                    this.txtIntervall2.Text = SelectedAlarmProfileRow.Intervall2Name.Trim() == "" ? CommonTranslations.Interval + " 2" : SelectedAlarmProfileRow.Intervall2Name.Trim();
                    this.txtIntervall3.Text = SelectedAlarmProfileRow.Intervall3Name.Trim() == "" ? CommonTranslations.Interval + " 3" : SelectedAlarmProfileRow.Intervall3Name.Trim();
                    this.txtIntervall4.Text = SelectedAlarmProfileRow.Intervall4Name.Trim() == "" ? CommonTranslations.Interval + " 4" : SelectedAlarmProfileRow.Intervall4Name.Trim();

                    optIndividualIntervalls.Checked = SelectedAlarmProfileRow.IntervallAllowIndividual;
                    optStdIntervallsOnly.Checked = !SelectedAlarmProfileRow.IntervallAllowIndividual;

                    num1.SaveSetValueBetweenMinMax( SelectedAlarmProfileRow.Intervall1 );
                    num2.SaveSetValueBetweenMinMax( SelectedAlarmProfileRow.Intervall2 );
                    num3.SaveSetValueBetweenMinMax( SelectedAlarmProfileRow.Intervall3 );
                    num4.SaveSetValueBetweenMinMax( SelectedAlarmProfileRow.Intervall4 );

                    // The stored byte is cast directly to the enum; unit_SelectedIndexChanged does
                    // the reverse cast.
                    unit1.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall1Unit;
                    unit2.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall2Unit;
                    unit3.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall3Unit;
                    unit4.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)SelectedAlarmProfileRow.Intervall4Unit;

                    groupProfile.Enabled = true;
                }
            }
            finally
            {
                // Enabling is derived from the checkboxes here because chkIntervall_CheckedChanged
                // returns early while initializing and so cannot do it.
                this.num1.Enabled = unit1.Enabled = txtIntervall1.Enabled = chkIntervall1.Checked;
                this.num2.Enabled = unit2.Enabled = txtIntervall2.Enabled = chkIntervall2.Checked;
                this.num3.Enabled = unit3.Enabled = txtIntervall3.Enabled = chkIntervall3.Checked;
                this.num4.Enabled = unit4.Enabled = txtIntervall4.Enabled = chkIntervall4.Checked;

                initializing = false;
            }
        }

        private void chkIntervall_CheckedChanged( object sender, EventArgs e )
        {
            // Shared by all four checkboxes; whichever one changed, all four Use flags are
            // rewritten from the current state.
            if ( initializing ) return;        // keine EreignisVerarbetitung während RefreshData
            
            this.num1.Enabled = unit1.Enabled = txtIntervall1.Enabled = chkIntervall1.Checked;
            this.num2.Enabled = unit2.Enabled = txtIntervall2.Enabled = chkIntervall2.Checked;
            this.num3.Enabled = unit3.Enabled = txtIntervall3.Enabled = chkIntervall3.Checked;
            this.num4.Enabled = unit4.Enabled = txtIntervall4.Enabled = chkIntervall4.Checked;

            SelectedAlarmProfileRow.Intervall1Use = chkIntervall1.Checked;
            SelectedAlarmProfileRow.Intervall2Use = chkIntervall2.Checked;
            SelectedAlarmProfileRow.Intervall3Use = chkIntervall3.Checked;
            SelectedAlarmProfileRow.Intervall4Use = chkIntervall4.Checked;

            SetChanged();
        }

        /// <summary>
        /// Shared by the numeric boxes and the name boxes, so finishing any one edit saves the
        /// counts and names of all four intervals.
        /// </summary>
        private void num_EditEnd( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if ( initializing ) return;        // keine EreignisVerarbetitung während RefreshData
            
            // The designer range of 1 to 999 with no fractions keeps the int cast exact.
            SelectedAlarmProfileRow.Intervall1 = (int)num1.Value;
            SelectedAlarmProfileRow.Intervall2 = (int)num2.Value;
            SelectedAlarmProfileRow.Intervall3 = (int)num3.Value;
            SelectedAlarmProfileRow.Intervall4 = (int)num4.Value;

            // Only the exact default text for the same slot is stored as ""; e.g. Interval + " 1"
            // typed into box 2 is kept as a real name, and the comparison uses the untrimmed text.
            SelectedAlarmProfileRow.Intervall1Name = this.txtIntervall1.Text == CommonTranslations.Interval + " 1" ? "" : this.txtIntervall1.Text.Trim();
            SelectedAlarmProfileRow.Intervall2Name = this.txtIntervall2.Text == CommonTranslations.Interval + " 2" ? "" : this.txtIntervall2.Text.Trim();
            SelectedAlarmProfileRow.Intervall3Name = this.txtIntervall3.Text == CommonTranslations.Interval + " 3" ? "" : this.txtIntervall3.Text.Trim();
            SelectedAlarmProfileRow.Intervall4Name = this.txtIntervall4.Text == CommonTranslations.Interval + " 4" ? "" : this.txtIntervall4.Text.Trim();

            SetChanged();
        }

        private void unit_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( initializing ) return;        // keine EreignisVerarbetitung während RefreshData
            
            // Like the other handlers, all four units are written back, not just the one that
            // raised the event.
            SelectedAlarmProfileRow.Intervall1Unit = (byte)unit1.CheckState;
            SelectedAlarmProfileRow.Intervall2Unit = (byte)unit2.CheckState;
            SelectedAlarmProfileRow.Intervall3Unit = (byte)unit3.CheckState;
            SelectedAlarmProfileRow.Intervall4Unit = (byte)unit4.CheckState;

            SetChanged();
        }

        private void optIndividualIntervalls_CheckedChanged( object sender, EventArgs e )
        {
            if ( initializing ) return;        // keine EreignisVerarbetitung während RefreshData
            
            // Both radio buttons share this handler, but only optIndividualIntervalls is read, so
            // a change raised by either button stores the same value.
            SelectedAlarmProfileRow.IntervallAllowIndividual = optIndividualIntervalls.Checked;

            SetChanged();
        }
    }
}
