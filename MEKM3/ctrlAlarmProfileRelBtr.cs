/*
 * Edits a relative operating-hours alarm profile: a warning group with a day count and a "less
 * than" hour count, an alarm group with a day count and a "more than" hour count, and a reset
 * message configuration. RefreshData copies the selected profile row into the spinners and check
 * boxes while the initializing flag makes the edit handlers return early. Each edit handler writes
 * its value back into the row, calls SetChanged and then LimitChanged, which recalculates the
 * limits and sets the changed flag. RecalcAlarm runs on closing, deactivating and before each
 * refresh, and tests the alarms of the profile's modules only when that flag is set.
 */
using ValsaRa;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlAlarmProfileRelBtr : InitTransAlarmProfile
    {
        #region Constants, Variables, Structs, Events

        /// <summary>
        /// True while RefreshData fills the controls, so the handlers fired by those assignments do
        /// not write back into the row or start a recalculation.
        /// </summary>
        bool initializing = false;
        /// <summary>
        /// Profile last loaded by RefreshData; while it is Guid.Empty, RecalcAlarm does nothing.
        /// </summary>
        Guid ProfileID = Guid.Empty;

        /// <summary>
        /// Set by LimitChanged and cleared by RecalcAlarm, so each batch of edits leads to one
        /// alarm test.
        /// </summary>
        bool changed = false;
        #endregion

        #region Init

        #region Constructor, Destructor

        /// <summary>
        /// Initialisierung des Designers
        /// </summary>
        public ctrlAlarmProfileRelBtr()
        {
            // In a normal run the controls are not built here but in Init; the constructor builds
            // them only for pre-translation or the designer.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();

                    numBtrDays.SaveSetValueBetweenMinMax(0);
                    numBtrRuntimeHours.SaveSetValueBetweenMinMax(0);

                    // The same keys and default texts as in Init, so the pre-translation run and
                    // Init use identical entries.
                    Translate("WhileXDays", "wenn innerhalb von {0} Tagen");
                    Translate("MoreThanXOperatingHours", "mehr als {0} Betriebsstunden hinzukommen");
                    Translate("LessThanXOperatingHours", "weniger als {0} Betriebsstunden hinzukommen");
                }
            }
        }

        #endregion

        /// <summary>
        /// Initialisierung des Formulars
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="softwareUser"></param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate(true);

            try
            {
                // Each sentence has a {0} where the spinner sits; splitting on it gives the label
                // text before and after the spinner, e.g. "mehr als {0} Betriebsstunden
                // hinzukommen" gives "mehr als " and " Betriebsstunden hinzukommen". A translation
                // without {0} yields one element, and the right-hand label is then left empty.
                string[] TranslationUmbruchText = { "{0}" };
                var Split1 = Translate("WhileXDays", "wenn innerhalb von {0} Tagen").Split(TranslationUmbruchText, StringSplitOptions.None);
                var Split2 = Translate("MoreThanXOperatingHours", "mehr als {0} Betriebsstunden hinzukommen").Split(TranslationUmbruchText, StringSplitOptions.None);
                var Split3 = Translate("LessThanXOperatingHours", "weniger als {0} Betriebsstunden hinzukommen").Split(TranslationUmbruchText, StringSplitOptions.None);

                lblRelBtrDays1.Text = Split1[0];
                lblDays1.Text = Split1.Length > 1 ? Split1[1] : "";
                lblRelBtrRuntime1.Text = Split2[0];
                lblRelBtrRuntime1b.Text = Split2.Length > 1 ? Split2[1] : "";

                // The warning group reuses the day sentence but takes the "less than" hour
                // sentence instead of the "more than" one.
                lblRelBtrDays2.Text = Split1[0];
                lblDays2.Text = Split1.Length > 1 ? Split1[1] : "";
                lblRelBtrRuntime2.Text = Split3[0];
                lblRelBtrRuntime2b.Text = Split3.Length > 1 ? Split3[1] : "";

                lblAlarmTextHint2.Text = MekmTranslator.CommonTranslations.AlarmConfigMessageParamHint;
                lblHint2Text.Text = MekmTranslator.CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
                lblHint3Text.Text = MekmTranslator.CommonTranslations.AlarmConfigEmailReturnReceiptSupport;
                // Four lines, one per placeholder, in the same order as the four codes set into
                // lblParamM below, so each description sits beside its code.
                lblParamMText.Text = "= " +
                    MekmTranslator.CommonTranslations.AlarmConfigMessageParamModulname + "\r\n= " +
                    MekmTranslator.CommonTranslations.AlarmConfigMessageParamSerialNumber + "\r\n= " +
                    MekmTranslator.CommonTranslations.AlarmConfigMessageParamInternalNumber + "\r\n= " +
                    MekmTranslator.CommonTranslations.AlarmConfigMessageParamModuldescription;
                // Prefixes the designer text with "= " to match the other placeholder
                // descriptions.
                lblParamVText.Text = "= " + lblParamVText.Text;

                lblParamM.Text =
                    "%M" + "\r\n" +
                    "%F" + "\r\n" +
                    "%I" + "\r\n" +
                    "%B";
                lblParamV.Text = "%V";

                // Placed inside the try so that ResumeAllLayout in the finally block runs even if
                // base initialization throws.
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Control wird geschlossen: Höchstgrenze berechnen
        /// </summary>
        public override void Closing()
        {
            RecalcAlarm();
            base.Closing();
        }

        /// <summary>
        /// Control wird deaktiviert: Höchstgrenze berechnen
        /// </summary>
        public override void Deactivating()
        {
            RecalcAlarm();
            base.Deactivating();
        }
        #endregion

        #region Daten anzeigen - RefreshData

        /// <summary>
        /// Datenanzeige
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated) return;

            initializing = true;

            try
            {
                if (SelectedAlarmProfileRow == null)
                {
                    // Runs before ProfileID is replaced or the controls are cleared, so pending
                    // changes are tested against the profile they were made for.
                    RecalcAlarm();
                    numBtrDays.SaveSetValueBetweenMinMax(0);
                    numBtrRuntimeHours.SaveSetValueBetweenMinMax(0);
                    ConfigWarning.ShowData(this);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);

                    // With no profile row selected, all inputs stay disabled so no handler can
                    // reach the null row.
                    groupProfile.Enabled = false;
                    return;
                }

                RecalcAlarm();

                ProfileID = SelectedAlarmProfileRow.AlarmProfileID;
                numBtrDays.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam1);
                numBtrRuntimeHours.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam2);
                // The warning day count is taken from the alarm day count and not from a warning
                // field, so both groups always show one shared number of days.
                numBtrDays2.SaveSetValueBetweenMinMax(numBtrDays.Value);
                numBtrRuntimeHours2.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.WarningParam2);
                groupWarning.Checked = SelectedAlarmProfileRow.WarningUse;
                groupAlarm.Checked = SelectedAlarmProfileRow.AlarmUse;

                ConfigWarning.ShowData(this);
                ConfigAlarm.ShowData(this);
                ConfigReset.ShowData(this);

                groupProfile.Enabled = true;
            }
            finally
            {
                initializing = false;
            }
        }
        #endregion

        #region Events

        #region Controls and other Events

        /// <summary>
        /// Anzahl der Tage geändert
        /// </summary>
        private void numBtrDays_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            // Wired to the EditEnd of both day spinners; the ValueChanged handlers keep them
            // equal, so both row fields below receive the same day count.
            numBtrDays.SaveSetValueBetweenMinMax(numBtrDays.Value);
            numBtrDays2.SaveSetValueBetweenMinMax(numBtrDays2.Value);

            // The cast drops any fraction of the decimal value; the spinners allow 1 to 999 days.
            SelectedAlarmProfileRow.AlarmParam1 = (int)numBtrDays.Value;
            SelectedAlarmProfileRow.WarningParam1 = (int)numBtrDays.Value;

            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Betriebsstunden im Alarm geändert
        /// </summary>
        private void numBtrRuntimeHours_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            SelectedAlarmProfileRow.AlarmParam2 = (int)numBtrRuntimeHours.Value;

            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Betriebsstunden in Warnung geändert
        /// </summary>
        private void numBtrRuntimeHours2_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            SelectedAlarmProfileRow.WarningParam2 = (int)numBtrRuntimeHours2.Value;

            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// After a change of the limits, the operating-hour alarms of the modules using the profile
        /// are tested again with the recalculated limits, and the other programs are notified. The
        /// flag is cleared first, so closing and deactivating test only once.
        /// </summary>
        private void RecalcAlarm()
        {
            // Clearing the flag before testing means Closing followed by Deactivating, or repeated
            // refreshes, test the modules only once per change.
            if (!changed || ProfileID == Guid.Empty) return;
            changed = false;

            foreach (ValsaRa.DataSetDx.ModulesRow dr in Database.Dx.taModules.GetDataByAlarmProfile(ProfileID).Rows)
            {
                Database.DbAlarm.GetDbAlarmCache(dr.ModulID).TestBtrAndHwStateAlarms(false, true);
            }
            Database.DbAlarm.SetNotify();   // andere Programm benachrichtigen
        }

        /// <summary>
        /// Grenzneuberechnungskommando
        /// </summary>
        void LimitChanged()
        {
            // The previous cursor is kept so the finally block restores it even if the calculation
            // throws.
            var C = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Recalculates the limits of every module, not only those using this profile;
                // changed is set only if this call succeeds.
                Database.Dx.taDxModulesState.CalcRelLimitsForAllModules();
                changed = true;
            }
            finally
            {
                Cursor.Current = C;
            }
        }

        /// <summary>
        /// Anzahl der Tage geändert
        /// </summary>
        private void numBtrDays_ValueChanged(object sender, EventArgs e)
        {
            // The equality check ends the mirroring: setting numBtrDays2 fires its own handler,
            // which finds equal values and does nothing. This pair has no initializing check and
            // also runs during RefreshData.
            if (numBtrDays2.Value != numBtrDays.Value)
                numBtrDays2.Value = numBtrDays.Value;
        }

        /// <summary>
        /// Anzahl der Tage geändert
        /// </summary>
        private void numBtrDays2_ValueChanged(object sender, EventArgs e)
        {
            if (numBtrDays.Value != numBtrDays2.Value)
                numBtrDays.Value = numBtrDays2.Value;
        }

        /// <summary>
        /// Warnung einschalten geändert
        /// </summary>
        private void groupWarning_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the spinner handlers: skip during loading, store the flag in the
            // row, then mark the profile changed and recalculate the limits.
            if (initializing || IsDesignMode) return;

            SelectedAlarmProfileRow.WarningUse = groupWarning.Checked;

            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Alarm einschalten geändert
        /// </summary>
        private void groupAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode) return;

            SelectedAlarmProfileRow.AlarmUse = groupAlarm.Checked;

            SetChanged();
            LimitChanged();
        }
        #endregion
        #endregion
    }
}
