/*
 * Edits a relative crash-rate alarm profile in a Windows Forms control, where the selected profile
 * row is shown in input boxes and every edit is written straight back into that row. Init builds
 * the controls, splits each translated sentence at its {0} marker around a number box, and then
 * hands over to the base class. RefreshData copies the selected row into the controls while the
 * initializing flag holds back all change handlers. Each handler then packs the edited value into
 * the row's Param or Alarm/Warning fields, sets the changed flag, and recalculates the relative
 * limits of all modules. When the control is validated, or before another row is shown, a pending
 * change triggers the crash-count alarm test for every module that uses the stored ProfileID,
 * followed by a single notification.
 */
using ElviLix;
using MEKM3;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Profil: Crash-Rate
    /// </summary>
    public class ctrlAlarmProfileCrashCountRel : InitTransAlarmProfile
    {
        /// <summary>
        /// true bereit das Datenfenster erzeugt wird
        /// </summary>
        private bool initializing;
        /// <summary>
        /// true wenn Daten geändert wurden
        /// </summary>
        private bool changed;

        /// <summary>
        /// ID des Profils
        /// (beim init von außen nicht mehr übergebnen - wird in Init() auf die ID des übergebenen ProfilRows gesetzt
        /// </summary>
        private Guid ProfileID = Guid.Empty;

        #region Konstruktor, Init() und RefreshData() Funktion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ctrlAlarmProfileCrashCountRel()
        {
            // laden der Sprache vorbereiten (falls PreTranslateAll = true wird InitializeComponent() sowieso aufgerufen)
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                // The controls are created here before any text or value below is assigned to
                // them.
                InitializeComponent();

                // The Translate calls below run only here, so the text keys are registered even
                // before Init builds the real texts.
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    // Texte übersetzen
                    Translate();

                    // These are the same defaults that RefreshData shows when no profile is
                    // selected.
                    numAutoDays.SaveSetValueBetweenMinMax(90);
                    numFixedCrashes.SaveSetValueBetweenMinMax(10);
                    numDays.SaveSetValueBetweenMinMax(0);
                    numCrashesPercent.SaveSetValueBetweenMinMax(0);

                    //damit LanguageKontrolle.exe es findet:
                    Translate("OptAuto", "Automatisch = Ø der letzten {0} Tage");
                    // Each of these sentences has exactly one {0}, which Init uses as the split
                    // point between the text before and after a number box.
                    Translate("OptFixed", "{0} Crashes pro 100 Nutzungsstunden");
                    Translate("WhileXDays", "wenn innerhalb von {0} Tagen");
                    Translate("MoreThanX", "{0} mehr Crashes pro Nutzungsstunde auftreten");
                    Translate("LessThanX", "{0} weniger Crashes pro Nutzungsstunde auftreten");
                }
            }
        }

        /// <summary>
        /// Zusätzllicher Initialisierungscode
        /// </summary>
        /// <param name="Database">verwendete Datenbank</param>
        /// <param name="softwareUser">Bediener-Einstellungen (mit diesem Bediener eingeloggt)</param>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // The controls must exist before the split texts and hint labels below are assigned.
            InitializeComponent();

            // Sprache ist fertig aufgebaut
            Translate(true);

            // The finally block resumes layout even if translating or base.Init throws.
            try
            {
                // Each translated text is split at its {0} marker. The part before the number goes
                // to the control in front of the input box, and the part after goes to the label
                // behind it.
                string[] ReplaceTextNumber1 = new string[] { "{0}" };

                #region aus der Sprachdatei die Teile für die gesplitteten Texte ermitteln

                // OptAuto
                string[] autoTexts = Translate("OptAuto", "Automatisch = Ø der letzten {0} Tage")
                                    .Split(ReplaceTextNumber1, StringSplitOptions.None);
                // Split always returns at least one element, so index 0 is safe even when the
                // translation has no {0}.
                optAuto.Text = autoTexts[0];
                // A translation without {0} gives a one-element array, and the trailing label is
                // then left empty.
                lblOptAuto.Text = (autoTexts.Length > 1) ? autoTexts[1] : "";

                // OptFixed
                string[] fixedTexts = Translate("OptFixed", "{0} Crashes pro 100 Nutzungsstunden")
                                    .Split(ReplaceTextNumber1, StringSplitOptions.None);
                // The fixed-rate sentence starts with {0}, so with the default text the radio
                // button gets an empty caption and all the words go to lblOptFixed.
                optFixed.Text = fixedTexts[0];
                lblOptFixed.Text = (fixedTexts.Length > 1) ? fixedTexts[1] : "";

                // WhileXDays
                string[] whileDaysTexts = Translate("WhileXDays", "wenn innerhalb von {0} Tagen")
                                        .Split(ReplaceTextNumber1, StringSplitOptions.None);
                // MoreThanX
                string[] moreThanTexts = Translate("MoreThanX", "{0} mehr Crashes pro Nutzungsstunde auftreten")
                                        .Split(ReplaceTextNumber1, StringSplitOptions.None);
                // LessThanX
                string[] lessThanTexts = Translate("LessThanX", "{0} weniger Crashes pro Nutzungsstunde auftreten")
                                        .Split(ReplaceTextNumber1, StringSplitOptions.None);

                // These label parts are trimmed, unlike the radio-button parts above, so
                // surrounding spaces at the split point do not reach the labels.
                lblRelDays1.Text = whileDaysTexts[0].Trim();
                lblDays1.Text = (whileDaysTexts.Length > 1) ? whileDaysTexts[1].Trim() : "";

                lblMoreThan1.Text = moreThanTexts[0].Trim();
                lblCrashes1b.Text = (moreThanTexts.Length > 1) ? moreThanTexts[1].Trim() : "";

                // The warning row reuses the WhileXDays split already made for the alarm row, so
                // both rows always show the same day wording.
                lblRelDays2.Text = whileDaysTexts[0].Trim();
                lblDays2.Text = (whileDaysTexts.Length > 1) ? whileDaysTexts[1].Trim() : "";

                lblLessThan2.Text = lessThanTexts[0].Trim();
                lblCrashes2b.Text = (lessThanTexts.Length > 1) ? lessThanTexts[1].Trim() : "";
                #endregion

                #region ALarm Übersetzungen

                // These hint texts come from the shared CommonTranslations instead of keys of this
                // control, so no split is needed.
                lblAlarmTextHint2.Text = MekmTranslator.CommonTranslations.AlarmConfigMessageParamHint;
                lblHint2Text.Text = MekmTranslator.CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
                lblHint3Text.Text = MekmTranslator.CommonTranslations.AlarmConfigEmailReturnReceiptSupport;

                // The four descriptions are joined with "\r\n" so each one lands on its own line,
                // next to a placeholder in lblParamM.
                lblParamMText.Text = "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModulname + "\r\n" +
                                        "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamSerialNumber + "\r\n" +
                                        "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamInternalNumber + "\r\n" +
                                        "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModuldescription;

                // These four placeholders line up line by line with the four descriptions in
                // lblParamMText, so both lists must keep the same order.
                lblParamM.Text = "%M" + "\r\n" +
                                 "%F" + "\r\n" +
                                 "%I" + "\r\n" +
                                 "%B";
                #endregion

                // Basisklasse
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Sprache wird nicht mehr aufgebaut
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Aktuelle Datenzeile aus den Decices neu laden und in der Steuerung anzeigen
        /// </summary>
        /// <param name="softwareUser">Bediener-Einstellungen</param>
        /// <param name="ForceReload">true = OwnerModulID neu laden</param>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // When Activated is false, the method returns before touching any control or the
            // initializing flag.
            if (!Activated)
            {
                return;
            }

            // While this flag is set, every change handler returns early. Setting the controls
            // from the row therefore never writes back into the row or triggers a limit
            // recalculation.
            initializing = true;
            // Any pending change to the previous profile is checked and notified before the newly
            // selected row is shown.
            try
            {
                // markierten Device-Information überprüfen
                ctrlAlarmProfileCrashCountRel_Validated(null, null);

                // markierten Datensatz anzeigen
                if (SelectedAlarmProfileRow == null)
                {
                    // keine Datensatzauswahl -> alle Steuerelemente auf Defaultwerte
                    optAuto.Checked = true;
                    // These are the same defaults the constructor sets when pre-translating: 90
                    // auto days and 10 fixed crashes.
                    numAutoDays.SaveSetValueBetweenMinMax(90);
                    numFixedCrashes.SaveSetValueBetweenMinMax(10);
                    optActiveOnly.Checked = true;

                    numDays.SaveSetValueBetweenMinMax(0);
                    numCrashesPercent.SaveSetValueBetweenMinMax(0);

                    // The three alarm-config controls are refreshed in both branches, whether or
                    // not a row is selected.
                    ConfigWarning.ShowData(this);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);

                    // Dialog sperren
                    groupProfile.Enabled = false;
                }
                else
                {
                    // ProfilID sichern
                    ProfileID = SelectedAlarmProfileRow.AlarmProfileID;

                    // Param1 packs two values: bit 0 is 1 for counting active and passive crashes,
                    // and the bits above it hold the auto-reference days. For example, 90 days
                    // with active and passive gives (90 << 1) + 1 = 181.
                    if ((SelectedAlarmProfileRow.Param1 & 0x1) == 0x0)
                    { optActiveOnly.Checked = true; }
                    else
                    { optActiveAndPassive.Checked = true; }

                    // Shifting right drops the active/passive bit. For example, 181 >> 1 = 90
                    // days.
                    numAutoDays.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Param1 >> 1);

                    // Bit 0 of Param2 chooses fixed (1) or auto (0). Both branches restore the
                    // mode and then the stored rate below.
                    if ((SelectedAlarmProfileRow.Param2 & 0x1) == 0x0)
                    {
                        // Both buttons are set explicitly because the CheckedChanged handlers,
                        // which would otherwise clear the other option, return early while
                        // initializing.
                        optAuto.Checked = true;
                        optFixed.Checked = false;
                    }
                    else
                    {
                        optFixed.Checked = true;
                        optAuto.Checked = false;
                    }
                    // Param2 holds the fixed rate in hundredths above bit 0, and bit 0 is the
                    // fixed-mode flag. For example, 2001 >> 1 = 1000, and 1000 / 100 = 10.0
                    // crashes per 100 usage hours in fixed mode.
                    numFixedCrashes.SaveSetValueBetweenMinMax(((SelectedAlarmProfileRow.Param2 >> 1) / 100d));

                    // AlarmParam1 holds the test period in days and AlarmParam2 holds the alarm
                    // percentage. Both are written back by the EditEnd handlers.
                    numDays.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam1);
                    numCrashesPercent.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam2);

                    // Warning and alarm share one test period, so numDays2 takes its value from
                    // numDays rather than from a separate warning field.
                    numDays2.SaveSetValueBetweenMinMax(numDays.Value);
                    // WarningParam2 is the warning percentage, and numCrashesPercent2_EditEnd
                    // writes it back.
                    numCrashesPercent2.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.WarningParam2);

                    // Checkboxen
                    groupWarning.Checked = SelectedAlarmProfileRow.WarningUse;
                    // Setting Checked raises the CheckedChanged handlers, but they return at once
                    // because initializing is still true.
                    groupAlarm.Checked = SelectedAlarmProfileRow.AlarmUse;

                    // The alarm-config controls are refreshed only after all values above are set,
                    // so they see the complete row.
                    ConfigWarning.ShowData(this);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);

                    // Dialog freigeben
                    groupProfile.Enabled = true;
                }
            }
            finally
            {
                // The flag is cleared in finally, so the change handlers work again even if
                // loading the row throws.
                initializing = false;
            }
        }

        #endregion

        #region Referenz

        /// <summary>
        /// Wenn die Option auto gewählt wird, dann muss auch fixed = false und im Profil das Häkchen
        /// bei Param2 für fixed gelöscht werden.
        /// </summary>
        private void optAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Neither the designer nor a row being loaded may write into SelectedAlarmProfileRow.
            if (initializing || IsDesignMode)
            { return; }

            // Only the button that becomes checked does any work. Unchecking returns without
            // writing, so one switch writes Param2 once.
            if (optAuto.Checked)
            {
                // optAuto and optFixed sit in different FlowLayoutPanels, so Windows Forms does
                // not make them exclusive, and the other button has to be cleared here. For
                // example, a fixed rate of 10.0 in auto mode gives 1000 << 1 = 2000.
                optFixed.Checked = false;
                // Auto mode clears bit 0 but still stores the fixed rate, so switching back to
                // fixed restores the last value.
                SelectedAlarmProfileRow.Param2 = ((int)(((double)numFixedCrashes.Value * 100d)) << 1);
                // Setting changed makes the next Validated event run the crash-count alarm test
                // for this profile.
                changed = true;
                SetChanged();
                LimitChanged();
            }
        }

        /// <summary>
        /// Klick auf den Radiobutton wird dahin weitergeleitet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptAuto_Click(object sender, EventArgs e)
        {
            // Clicking the number box or its label selects the associated radio button, so editing
            // a value also switches the reference mode.
            if (!optAuto.Checked)
            { optAuto.Checked = true; }
            // fixed zurücksetzen
            optFixed.Checked = false;
        }

        /// <summary>
        /// Wenn die max Auto Days geändert wird, dann muss auch das Profil angepasst werden.
        /// Dabei ist zu beachten, dass das letze Bit des Parameters auf 0 bleiben muss.
        /// </summary>
        private void numAutoDays_EditEnd(object sender, CancelEventArgs e)
        {
            // A guard like this one appears in every handler that writes to the row, so loading
            // never counts as an edit.
            if (initializing || IsDesignMode)
            { return; }
            // The day count goes above bit 0, which keeps the active/passive flag. At the maximum
            // of 9999 days the packed value is 19999, well within int range.
            SelectedAlarmProfileRow.Param1 = ((int)numAutoDays.Value << 1) + (optActiveAndPassive.Checked ? 1 : 0);
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Wenn die Option fixed gewählt wird, dann muss auch auto = false und im Profil das Häkchen
        /// bei Param2 für fixed gesetzt werden.
        /// </summary>
        private void optFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode)
            { return; }

            if (optFixed.Checked)
            {
                // This is cleared by hand because the radio buttons live in separate containers.
                optAuto.Checked = false;
                // Fixed mode stores the same shifted rate as auto mode, with bit 0 set to 1.
                SelectedAlarmProfileRow.Param2 = (((int)(((double)numFixedCrashes.Value * 100d)) << 1) + 1);
                changed = true;
                SetChanged();
                LimitChanged();
            }
        }

        /// <summary>
        /// Klick auf den Radiobutton wird dahin weitergeleitet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptFixed_Click(object sender, EventArgs e)
        {
            // Setting Checked raises optFixed_CheckedChanged, which writes Param2 with bit 0 set.
            // The same happens for auto mode through OptAuto_Click.
            if (!optFixed.Checked)
            { optFixed.Checked = true; }
            // auto zurücksetzen
            optAuto.Checked = false;
        }

        /// <summary>
        /// Wenn die fixen Crashes geändert wird, dann muss der Parameter im Profil angepasst werden.
        /// Dabei ist zu beachten, dass das letze Bit des Parameters auf 1 bleiben muss.
        /// </summary>
        private void numFixedCrashes_EditEnd(object sender, CancelEventArgs e)
        {
            // This runs when editing the rate ends in either mode, so Param2 keeps the current
            // mode bit instead of forcing fixed.
            if (initializing || IsDesignMode)
            { return; }
            // Stores the rate in hundredths, shifted left by one, with bit 0 set only when fixed
            // mode is active. For example, 2.5 gives 250 << 1 = 500, or 501 with fixed. The (int)
            // cast drops any remainder below one hundredth.
            SelectedAlarmProfileRow.Param2 = (((int)(((double)numFixedCrashes.Value * 100d)) << 1) + (optFixed.Checked ? 1 : 0));
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Rebuilds Param1 from numAutoDays and the crash-type choice. For example, 30 days with
        /// active crashes only gives 30 &lt;&lt; 1 = 60.
        /// </summary>
        private void optActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The designer and row loading are skipped here as well, because RefreshData sets
            // these buttons itself.
            if (initializing || IsDesignMode)
            { return; }
            // Only optActiveOnly has this handler. Because the two radio buttons are exclusive, it
            // also fires when optActiveOnly is cleared by choosing active and passive, so both
            // choices reach Param1.
            SelectedAlarmProfileRow.Param1 = ((int)numAutoDays.Value << 1) + (optActiveAndPassive.Checked ? 1 : 0);
            changed = true;
            SetChanged();
            LimitChanged();
        }

        #endregion

        #region Alarmtest

        /// <summary>
        /// neuer Wert für Tage für Alarmprofil setzen
        /// </summary>
        private void numBtrDays_EditEnd(object sender, CancelEventArgs e)
        {
            // Both numDays and numDays2 raise this handler when editing ends, because the alarm
            // and warning boxes show the same test period.
            if (initializing || IsDesignMode)
            { return; }
            numDays.SaveSetValueBetweenMinMax(numDays.Value);
            numDays2.SaveSetValueBetweenMinMax(numDays2.Value);
            // This reads numDays even when numDays2 was edited. numBtrDays2_ValueChanged has
            // already copied the value across.
            SelectedAlarmProfileRow.AlarmParam1 = (int)numDays.Value;
            // The single day value is written to both the alarm and the warning side so the two
            // periods always match.
            SelectedAlarmProfileRow.WarningParam1 = (int)numDays.Value;
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// neuer Wert für %Crashes für Alarmprofil setzen
        /// </summary>
        private void numCrashesPercent_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing || IsDesignMode)
            { return; }
            // numCrashesPercent is limited to 1 to 255 in InitializeComponent, and the value is
            // stored as a whole number.
            SelectedAlarmProfileRow.AlarmParam2 = (int)numCrashesPercent.Value;
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// neuer Wert für %Crashes für Alarmprofil setzen
        /// </summary>
        private void numCrashesPercent2_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing || IsDesignMode)
            { return; }
            // RefreshData reads this field back into numCrashesPercent2.
            SelectedAlarmProfileRow.WarningParam2 = (int)numCrashesPercent2.Value;
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// After every edit, the relative limits of all modules are recalculated. This can take
        /// noticeable time, so the wait cursor is shown and restored in finally even if the
        /// calculation throws.
        /// </summary>
        private void LimitChanged()
        {
            // The cursor is saved so the one that was showing before the wait can be restored.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Limitwerte berechnen
                Database.Dx.taDxModulesState.CalcRelLimitsForAllModules();
                // changed is set here too, so every caller of LimitChanged leaves a pending alarm
                // test behind.
                changed = true;
            }
            finally
            {
                // The cursor is restored in finally, so the wait cursor never stays after an
                // exception.
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// bei Änderungen am Tage Wert diese Übernehmen (im Warning und im Alarm Steuerelement
        /// </summary>
        private void numBtrDays_ValueChanged(object sender, EventArgs e)
        {
            // The inequality check stops the two mirrored controls from setting each other back
            // and forth.
            if (numDays2.Value != numDays.Value)
            { numDays2.Value = numDays.Value; }
        }

        /// <summary>
        /// bei Änderungen am Tage Wert diese Übernehmen (im Warning und im Alarm Steuerelement
        /// </summary>
        private void numBtrDays2_ValueChanged(object sender, EventArgs e)
        {
            // numDays and numDays2 share the range 1 to 999, so copying a value in either
            // direction stays within the other control's limits.
            if (numDays.Value != numDays2.Value)
            { numDays.Value = numDays2.Value; }
        }

        /// <summary>
        /// Prüfn einschalten
        /// </summary>
        private void groupWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode)
            { return; }

            // RefreshData reads WarningUse back into groupWarning.Checked.
            SelectedAlarmProfileRow.WarningUse = groupWarning.Checked;
            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// Prüfn einschalten
        /// </summary>
        private void groupAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode)
            { return; }

            // RefreshData reads AlarmUse back into groupAlarm.Checked.
            SelectedAlarmProfileRow.AlarmUse = groupAlarm.Checked;
            changed = true;
            SetChanged();
            LimitChanged();
        }

        #endregion

        /// <summary>
        /// wenn Referenz nicht mehr im Datenbereich liegt, dann Referenz-Bereich auf die Tage-Geändert setzen
        /// und Warnung einblenden.
        /// </summary>
        private void numAutoDays_ValueChanged(object sender, EventArgs e)
        {
            // The auto-reference period must be at least as long as the test period. If it is
            // shorter, it is raised to the test days and the warning is shown. When the two are
            // equal, the warning keeps its current state.
            if (numAutoDays.Value < numDays.Value)
            {
                // Setting Value raises ValueChanged again. The second pass finds the values equal
                // and changes nothing.
                numAutoDays.Value = numDays.Value;
                // The warning stays visible after the value is raised. It is hidden only once the
                // auto days go above the test days.
                lblWarning.Visible = true;
            }
            else
            {
                // This check runs only when numAutoDays changes. Raising numDays alone does not
                // re-check the reference period.
                if (numAutoDays.Value > numDays.Value)
                { lblWarning.Visible = false; }
            }
        }

        /// <summary>
        /// Alarmprofil & Wert überprüfen (falls Änderung)
        /// </summary>
        private void ctrlAlarmProfileCrashCountRel_Validated(object sender, EventArgs e)
        {
            // The flag is cleared before the checks run, so another Validated event during the
            // loop does not repeat them.
            if (changed)
            {
                changed = false;

                // Alle nutzenden Module im DxVar-System suchen, ob
                // verwendet durch Alarmsystem prüfen
                bool testAlarms = false;
                // ProfileID is updated only when RefreshData loads a row, after this check has
                // run. Pending edits are therefore tested against the profile that was edited, not
                // the newly selected one.
                foreach (ValsaRa.DataSetDx.ModulesRow dr in Database.Dx.taModules.GetDataByAlarmProfile(ProfileID).Rows)
                {
                    // The non-short-circuit |= runs the crash-count test for every module that
                    // uses this profile, even after one module has already returned true.
                    testAlarms |= Database.DbAlarm.GetDbAlarmCache(dr.ModulID).TestCrashCountAlarms(true);
                }
                // Other programs are notified only once, no matter how many modules reported a
                // change.
                if (testAlarms)
                { Database.DbAlarm.SetNotify(); }   // andere Programm benachrichtigen
            }
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// InitializeComponent does not assign this container, and Dispose releases it only when it
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RwGroupBox groupProfile;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblRelDays1;
        /// <summary>
        /// numDays is the alarm test period of 1 to 999 days, and it is mirrored into numDays2 in
        /// both directions.
        /// </summary>
        private RwNumericUpDown numDays;
        private Label lblDays1;
        private Label lblMoreThan1;
        /// <summary>
        /// numCrashesPercent is the alarm percentage, from 1 to 255.
        /// </summary>
        private RwNumericUpDown numCrashesPercent;
        private Label lblCrashes1b;
        private Label lblHint1;
        private ctrlAlarmConfig ConfigAlarm;
        private RwGroupBox groupReset;
        private TableLayoutPanel tableLayoutPanel2;
        private ctrlAlarmConfig ConfigReset;
        private Label lblParamMText;
        private Label lblHint3;
        private Label lblHint2;
        private Label lblHint2Text;
        private Label lblHint3Text;
        private Label lblAlarmTextHint2;
        private Label lblParamM;
        private RwGroupCheckBox groupWarning;
        private RwGroupCheckBox groupAlarm;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lblCrashes2b;
        private Label lblRelDays2;
        private RwNumericUpDown numDays2;
        private Label lblDays2;
        private Label lblLessThan2;
        /// <summary>
        /// numCrashesPercent2 is the warning percentage, with a minimum of 1.
        /// </summary>
        private RwNumericUpDown numCrashesPercent2;
        private ctrlAlarmConfig ConfigWarning;
        private RwGroupBox groupSettings;
        /// <summary>
        /// The two crash-type buttons share groupSettings, so Windows Forms keeps them exclusive on
        /// its own.
        /// </summary>
        private RadioButton optActiveAndPassive;
        private RadioButton optActiveOnly;
        private RwGroupBox groupThreshold;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// optAuto and optFixed sit in separate flow panels and are made exclusive by their
        /// handlers.
        /// </summary>
        private RadioButton optAuto;
        /// <summary>
        /// numAutoDays is the auto reference period of 1 to 9999 days, packed above bit 0 of
        /// Param1.
        /// </summary>
        private RwNumericUpDown numAutoDays;
        private Label lblOptAuto;
        private RadioButton optFixed;
        /// <summary>
        /// numFixedCrashes has one decimal place with a step of 0.1 and a maximum of 9999.9.
        /// Stored, that becomes 999990 &lt;&lt; 1 plus the mode bit, which is 1999981 at most and
        /// still within int range.
        /// </summary>
        private RwNumericUpDown numFixedCrashes;
        private Label lblOptFixed;
        /// <summary>
        /// lblWarning is shown when numAutoDays had to be raised to the test period.
        /// </summary>
        private Label lblWarning;
        private Label lblPercentSign1;
        private Label lblPercentSign2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are released by base.Dispose. This override only adds the components
            // container when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: EditEnd and CheckedChanged write to the row,
        /// ValueChanged mirrors the day boxes and checks the reference period, and Click on a
        /// number box or label selects its radio button.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupProfile = new RwGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblHint2Text = new Label();
            this.lblHint3Text = new Label();
            this.lblHint3 = new Label();
            this.lblHint2 = new Label();
            this.lblAlarmTextHint2 = new Label();
            this.lblHint1 = new Label();
            this.groupReset = new RwGroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ConfigReset = new ctrlAlarmConfig();
            this.lblParamMText = new Label();
            this.lblParamM = new Label();
            this.groupWarning = new RwGroupCheckBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.lblCrashes2b = new Label();
            this.lblRelDays2 = new Label();
            this.numDays2 = new RwNumericUpDown();
            this.lblDays2 = new Label();
            this.lblLessThan2 = new Label();
            this.numCrashesPercent2 = new RwNumericUpDown();
            this.ConfigWarning = new ctrlAlarmConfig();
            this.lblPercentSign1 = new Label();
            this.groupAlarm = new RwGroupCheckBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblCrashes1b = new Label();
            this.lblRelDays1 = new Label();
            this.numDays = new RwNumericUpDown();
            this.lblDays1 = new Label();
            this.lblMoreThan1 = new Label();
            this.numCrashesPercent = new RwNumericUpDown();
            this.ConfigAlarm = new ctrlAlarmConfig();
            this.lblPercentSign2 = new Label();
            this.groupSettings = new RwGroupBox();
            this.optActiveAndPassive = new RadioButton();
            this.optActiveOnly = new RadioButton();
            this.groupThreshold = new RwGroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.optFixed = new RadioButton();
            this.numFixedCrashes = new RwNumericUpDown();
            this.lblOptFixed = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.optAuto = new RadioButton();
            this.numAutoDays = new RwNumericUpDown();
            this.lblOptAuto = new Label();
            this.lblWarning = new Label();
            this.groupProfile.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupReset.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupWarning.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashesPercent2)).BeginInit();
            this.groupAlarm.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashesPercent)).BeginInit();
            this.groupSettings.SuspendLayout();
            this.groupThreshold.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedCrashes)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDays)).BeginInit();
            this.SuspendLayout();
            // 
            // groupProfile
            // 
            this.groupProfile.AutoSize = true;
            this.groupProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupProfile.BorderColor = Color.Empty;
            this.groupProfile.BorderVisible = false;
            this.groupProfile.BorderWidth = 1F;
            this.groupProfile.Controls.Add(this.tableLayoutPanel1);
            this.groupProfile.Dock = DockStyle.Top;
            this.groupProfile.Location = new Point(0, 0);
            this.groupProfile.Margin = new Padding(0);
            this.groupProfile.Name = "groupProfile";
            this.groupProfile.Padding = new Padding(0);
            this.groupProfile.Size = new Size(519, 639);
            this.groupProfile.TabIndex = 0;
            this.groupProfile.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblHint2Text, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3Text, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblHint2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAlarmTextHint2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblHint1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupReset, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblParamMText, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblParamM, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.groupWarning, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupAlarm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupSettings, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupThreshold, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(519, 626);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblHint2Text
            // 
            this.lblHint2Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint2Text, 2);
            this.lblHint2Text.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblHint2Text.Location = new Point(25, 594);
            this.lblHint2Text.Margin = new Padding(0, 0, 3, 0);
            this.lblHint2Text.Name = "lblHint2Text";
            this.lblHint2Text.Padding = new Padding(0, 3, 0, 0);
            this.lblHint2Text.Size = new Size(289, 16);
            this.lblHint2Text.TabIndex = 48;
            this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
            // 
            // lblHint3Text
            // 
            this.lblHint3Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint3Text, 2);
            this.lblHint3Text.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblHint3Text.Location = new Point(25, 610);
            this.lblHint3Text.Margin = new Padding(0, 0, 3, 0);
            this.lblHint3Text.Name = "lblHint3Text";
            this.lblHint3Text.Padding = new Padding(0, 3, 0, 0);
            this.lblHint3Text.Size = new Size(355, 16);
            this.lblHint3Text.TabIndex = 49;
            this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
            // 
            // lblHint3
            // 
            this.lblHint3.AutoSize = true;
            this.lblHint3.Location = new Point(3, 610);
            this.lblHint3.Margin = new Padding(3, 0, 0, 0);
            this.lblHint3.Name = "lblHint3";
            this.lblHint3.Padding = new Padding(0, 3, 0, 0);
            this.lblHint3.Size = new Size(22, 16);
            this.lblHint3.TabIndex = 47;
            this.lblHint3.Text = "***)";
            // 
            // lblHint2
            // 
            this.lblHint2.AutoSize = true;
            this.lblHint2.Location = new Point(3, 594);
            this.lblHint2.Margin = new Padding(3, 0, 0, 0);
            this.lblHint2.Name = "lblHint2";
            this.lblHint2.Padding = new Padding(0, 3, 0, 0);
            this.lblHint2.Size = new Size(18, 16);
            this.lblHint2.TabIndex = 46;
            this.lblHint2.Text = "**)";
            // 
            // lblAlarmTextHint2
            // 
            this.lblAlarmTextHint2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAlarmTextHint2, 2);
            this.lblAlarmTextHint2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmTextHint2.Location = new Point(25, 568);
            this.lblAlarmTextHint2.Margin = new Padding(0, 6, 3, 0);
            this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
            this.lblAlarmTextHint2.Size = new Size(217, 13);
            this.lblAlarmTextHint2.TabIndex = 34;
            this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
            // 
            // lblHint1
            // 
            this.lblHint1.AutoSize = true;
            this.lblHint1.Location = new Point(3, 568);
            this.lblHint1.Margin = new Padding(3, 6, 0, 0);
            this.lblHint1.Name = "lblHint1";
            this.lblHint1.Size = new Size(14, 13);
            this.lblHint1.TabIndex = 6;
            this.lblHint1.Text = "*)";
            // 
            // groupReset
            // 
            this.groupReset.AutoSize = true;
            this.groupReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupReset.BackColor = Color.Honeydew;
            this.groupReset.BorderColor = Color.Lime;
            this.groupReset.BorderVisible = false;
            this.groupReset.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupReset, 3);
            this.groupReset.Controls.Add(this.tableLayoutPanel2);
            this.groupReset.Dock = DockStyle.Fill;
            this.groupReset.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupReset.Location = new Point(0, 471);
            this.groupReset.Margin = new Padding(0, 12, 0, 0);
            this.groupReset.Name = "groupReset";
            this.groupReset.Size = new Size(519, 91);
            this.groupReset.TabIndex = 10;
            this.groupReset.TabStop = false;
            this.groupReset.Text = "Meldung wenn wieder normaler Betrieb:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ConfigReset, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(513, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ConfigReset
            // 
            this.ConfigReset.AutoSize = true;
            this.ConfigReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ConfigReset.Dock = DockStyle.Fill;
            this.ConfigReset.Location = new Point(3, 3);
            this.ConfigReset.Name = "ConfigReset";
            this.ConfigReset.Size = new Size(507, 66);
            this.ConfigReset.TabIndex = 0;
            this.ConfigReset.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
            // 
            // lblParamMText
            // 
            this.lblParamMText.Anchor = AnchorStyles.Left;
            this.lblParamMText.AutoSize = true;
            this.lblParamMText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblParamMText.Location = new Point(75, 581);
            this.lblParamMText.Margin = new Padding(0, 0, 3, 0);
            this.lblParamMText.Name = "lblParamMText";
            this.lblParamMText.Size = new Size(180, 13);
            this.lblParamMText.TabIndex = 33;
            this.lblParamMText.Text = "~der Name des auslösenden Moduls";
            // 
            // lblParamM
            // 
            this.lblParamM.Anchor = AnchorStyles.Left;
            this.lblParamM.AutoSize = true;
            this.lblParamM.Location = new Point(34, 581);
            this.lblParamM.Margin = new Padding(9, 0, 0, 0);
            this.lblParamM.Name = "lblParamM";
            this.lblParamM.Size = new Size(40, 13);
            this.lblParamM.TabIndex = 32;
            this.lblParamM.Text = "~%M =";
            // 
            // groupWarning
            // 
            this.groupWarning.AutoSize = true;
            this.groupWarning.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupWarning.BackColor = Color.FromArgb(250, 250, 250);
            this.groupWarning.BorderColor = Color.Olive;
            this.groupWarning.BorderVisible = false;
            this.groupWarning.BorderWidth = 1F;
            this.groupWarning.CheckBoxBackColor = Color.Transparent;
            this.groupWarning.CheckBoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupWarning.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupWarning, 3);
            this.groupWarning.Controls.Add(this.tableLayoutPanel4);
            this.groupWarning.DisableCheckBox = false;
            this.groupWarning.Dock = DockStyle.Fill;
            this.groupWarning.InsideColor = Color.Ivory;
            this.groupWarning.InsideColorUnchecked = Color.FromArgb(250, 250, 250);
            this.groupWarning.Location = new Point(0, 161);
            this.groupWarning.Margin = new Padding(0, 12, 0, 0);
            this.groupWarning.Name = "groupWarning";
            this.groupWarning.OutsideColor = Color.Empty;
            this.groupWarning.Size = new Size(519, 143);
            this.groupWarning.TabIndex = 52;
            this.groupWarning.TabStop = false;
            this.groupWarning.Text = "Warnung bei weniger Crashes: (gelb)";
            this.groupWarning.UncheckedBorderColor = Color.Empty;
            this.groupWarning.CheckedChanged += new EventHandler(this.groupWarning_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblCrashes2b, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblRelDays2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numDays2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDays2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblLessThan2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.numCrashesPercent2, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ConfigWarning, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblPercentSign1, 2, 1);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.Size = new Size(513, 124);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lblCrashes2b
            // 
            this.lblCrashes2b.Anchor = AnchorStyles.Left;
            this.lblCrashes2b.AutoSize = true;
            this.lblCrashes2b.Location = new Point(177, 32);
            this.lblCrashes2b.Margin = new Padding(0, 0, 3, 0);
            this.lblCrashes2b.Name = "lblCrashes2b";
            this.lblCrashes2b.Size = new Size(235, 13);
            this.lblCrashes2b.TabIndex = 5;
            this.lblCrashes2b.Text = "~weniger Crashes pro Nutzungsstunde auftreten";
            // 
            // lblRelDays2
            // 
            this.lblRelDays2.Anchor = AnchorStyles.Left;
            this.lblRelDays2.AutoSize = true;
            this.lblRelDays2.Location = new Point(3, 6);
            this.lblRelDays2.Name = "lblRelDays2";
            this.lblRelDays2.Size = new Size(107, 13);
            this.lblRelDays2.TabIndex = 0;
            this.lblRelDays2.Text = "~wenn innerhalb von";
            // 
            // numDays2
            // 
            this.numDays2.AutoSize = true;
            this.numDays2.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numDays2.BackColor = Color.FromArgb(255, 255, 160);
            this.numDays2.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numDays2.BackColorNormal = SystemColors.Window;
            this.numDays2.Dock = DockStyle.Fill;
            this.numDays2.IsEdit = true;
            this.numDays2.Location = new Point(116, 3);
            this.numDays2.Margin = new Padding(3, 3, 0, 3);
            this.numDays2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numDays2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDays2.Name = "numDays2";
            this.numDays2.RoundToIncrement = false;
            this.numDays2.Size = new Size(41, 20);
            this.numDays2.SpinRound = false;
            this.numDays2.TabIndex = 1;
            this.numDays2.TextAlign = HorizontalAlignment.Right;
            this.numDays2.Unit = "";
            this.numDays2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDays2.EditEnd += new CancelEventHandler(this.numBtrDays_EditEnd);
            this.numDays2.ValueChanged += new EventHandler(this.numBtrDays2_ValueChanged);
            // 
            // lblDays2
            // 
            this.lblDays2.Anchor = AnchorStyles.Left;
            this.lblDays2.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDays2, 2);
            this.lblDays2.Location = new Point(159, 6);
            this.lblDays2.Margin = new Padding(2, 0, 3, 0);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new Size(45, 13);
            this.lblDays2.TabIndex = 2;
            this.lblDays2.Text = "~Tagen";
            // 
            // lblLessThan2
            // 
            this.lblLessThan2.Anchor = AnchorStyles.Left;
            this.lblLessThan2.AutoSize = true;
            this.lblLessThan2.Location = new Point(3, 32);
            this.lblLessThan2.Name = "lblLessThan2";
            this.lblLessThan2.Size = new Size(14, 13);
            this.lblLessThan2.TabIndex = 3;
            this.lblLessThan2.Text = "~";
            // 
            // numCrashesPercent2
            // 
            this.numCrashesPercent2.AutoSize = true;
            this.numCrashesPercent2.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numCrashesPercent2.BackColor = Color.FromArgb(255, 255, 160);
            this.numCrashesPercent2.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numCrashesPercent2.BackColorNormal = SystemColors.Window;
            this.numCrashesPercent2.Dock = DockStyle.Fill;
            this.numCrashesPercent2.IsEdit = true;
            this.numCrashesPercent2.Location = new Point(116, 29);
            this.numCrashesPercent2.Margin = new Padding(3, 3, 0, 3);
            this.numCrashesPercent2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCrashesPercent2.Name = "numCrashesPercent2";
            this.numCrashesPercent2.RoundToIncrement = false;
            this.numCrashesPercent2.Size = new Size(41, 20);
            this.numCrashesPercent2.SpinRound = false;
            this.numCrashesPercent2.TabIndex = 4;
            this.numCrashesPercent2.TextAlign = HorizontalAlignment.Right;
            this.numCrashesPercent2.Unit = "";
            this.numCrashesPercent2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCrashesPercent2.EditEnd += new CancelEventHandler(this.numCrashesPercent2_EditEnd);
            // 
            // ConfigWarning
            // 
            this.ConfigWarning.AutoSize = true;
            this.ConfigWarning.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.SetColumnSpan(this.ConfigWarning, 4);
            this.ConfigWarning.Dock = DockStyle.Fill;
            this.ConfigWarning.Location = new Point(3, 55);
            this.ConfigWarning.Name = "ConfigWarning";
            this.ConfigWarning.Size = new Size(507, 66);
            this.ConfigWarning.TabIndex = 13;
            this.ConfigWarning.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Warning;
            // 
            // lblPercentSign1
            // 
            this.lblPercentSign1.Anchor = AnchorStyles.Left;
            this.lblPercentSign1.AutoSize = true;
            this.lblPercentSign1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentSign1.Location = new Point(157, 31);
            this.lblPercentSign1.Margin = new Padding(0);
            this.lblPercentSign1.Name = "lblPercentSign1";
            this.lblPercentSign1.Size = new Size(20, 16);
            this.lblPercentSign1.TabIndex = 14;
            this.lblPercentSign1.Text = "%";
            // 
            // groupAlarm
            // 
            this.groupAlarm.AutoSize = true;
            this.groupAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupAlarm.BackColor = Color.FromArgb(250, 250, 250);
            this.groupAlarm.BorderColor = Color.Red;
            this.groupAlarm.BorderVisible = false;
            this.groupAlarm.BorderWidth = 1F;
            this.groupAlarm.CheckBoxBackColor = Color.Transparent;
            this.groupAlarm.CheckBoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarm.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupAlarm, 3);
            this.groupAlarm.Controls.Add(this.tableLayoutPanel3);
            this.groupAlarm.DisableCheckBox = false;
            this.groupAlarm.Dock = DockStyle.Fill;
            this.groupAlarm.InsideColor = Color.FromArgb(255, 240, 240);
            this.groupAlarm.InsideColorUnchecked = Color.FromArgb(250, 250, 250);
            this.groupAlarm.Location = new Point(0, 316);
            this.groupAlarm.Margin = new Padding(0, 12, 0, 0);
            this.groupAlarm.Name = "groupAlarm";
            this.groupAlarm.OutsideColor = Color.Empty;
            this.groupAlarm.Size = new Size(519, 143);
            this.groupAlarm.TabIndex = 53;
            this.groupAlarm.TabStop = false;
            this.groupAlarm.Text = "Alarm bei mehr Crashes: (rot)";
            this.groupAlarm.UncheckedBorderColor = Color.Empty;
            this.groupAlarm.CheckedChanged += new EventHandler(this.groupAlarm_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblCrashes1b, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblRelDays1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numDays, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDays1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblMoreThan1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.numCrashesPercent, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ConfigAlarm, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblPercentSign2, 2, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(513, 124);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblCrashes1b
            // 
            this.lblCrashes1b.Anchor = AnchorStyles.Left;
            this.lblCrashes1b.AutoSize = true;
            this.lblCrashes1b.Location = new Point(177, 32);
            this.lblCrashes1b.Margin = new Padding(0, 0, 3, 0);
            this.lblCrashes1b.Name = "lblCrashes1b";
            this.lblCrashes1b.Size = new Size(221, 13);
            this.lblCrashes1b.TabIndex = 5;
            this.lblCrashes1b.Text = "~mehr Crashes pro Nutzungsstunde auftreten";
            // 
            // lblRelDays1
            // 
            this.lblRelDays1.Anchor = AnchorStyles.Left;
            this.lblRelDays1.AutoSize = true;
            this.lblRelDays1.Location = new Point(3, 6);
            this.lblRelDays1.Name = "lblRelDays1";
            this.lblRelDays1.Size = new Size(107, 13);
            this.lblRelDays1.TabIndex = 0;
            this.lblRelDays1.Text = "~wenn innerhalb von";
            // 
            // numDays
            // 
            this.numDays.AutoSize = true;
            this.numDays.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numDays.BackColor = Color.FromArgb(255, 255, 160);
            this.numDays.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numDays.BackColorNormal = SystemColors.Window;
            this.numDays.Dock = DockStyle.Fill;
            this.numDays.IsEdit = true;
            this.numDays.Location = new Point(116, 3);
            this.numDays.Margin = new Padding(3, 3, 0, 3);
            this.numDays.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDays.Name = "numDays";
            this.numDays.RoundToIncrement = false;
            this.numDays.Size = new Size(41, 20);
            this.numDays.SpinRound = false;
            this.numDays.TabIndex = 1;
            this.numDays.TextAlign = HorizontalAlignment.Right;
            this.numDays.Unit = "";
            this.numDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDays.EditEnd += new CancelEventHandler(this.numBtrDays_EditEnd);
            this.numDays.ValueChanged += new EventHandler(this.numBtrDays_ValueChanged);
            // 
            // lblDays1
            // 
            this.lblDays1.Anchor = AnchorStyles.Left;
            this.lblDays1.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblDays1, 2);
            this.lblDays1.Location = new Point(159, 6);
            this.lblDays1.Margin = new Padding(2, 0, 3, 0);
            this.lblDays1.Name = "lblDays1";
            this.lblDays1.Size = new Size(45, 13);
            this.lblDays1.TabIndex = 2;
            this.lblDays1.Text = "~Tagen";
            // 
            // lblMoreThan1
            // 
            this.lblMoreThan1.Anchor = AnchorStyles.Left;
            this.lblMoreThan1.AutoSize = true;
            this.lblMoreThan1.Location = new Point(3, 32);
            this.lblMoreThan1.Name = "lblMoreThan1";
            this.lblMoreThan1.Size = new Size(14, 13);
            this.lblMoreThan1.TabIndex = 3;
            this.lblMoreThan1.Text = "~";
            // 
            // numCrashesPercent
            // 
            this.numCrashesPercent.AutoSize = true;
            this.numCrashesPercent.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numCrashesPercent.BackColor = Color.FromArgb(255, 255, 160);
            this.numCrashesPercent.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numCrashesPercent.BackColorNormal = SystemColors.Window;
            this.numCrashesPercent.Dock = DockStyle.Fill;
            this.numCrashesPercent.IsEdit = true;
            this.numCrashesPercent.Location = new Point(116, 29);
            this.numCrashesPercent.Margin = new Padding(3, 3, 0, 3);
            this.numCrashesPercent.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numCrashesPercent.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCrashesPercent.Name = "numCrashesPercent";
            this.numCrashesPercent.RoundToIncrement = false;
            this.numCrashesPercent.Size = new Size(41, 20);
            this.numCrashesPercent.SpinRound = false;
            this.numCrashesPercent.TabIndex = 4;
            this.numCrashesPercent.TextAlign = HorizontalAlignment.Right;
            this.numCrashesPercent.Unit = "";
            this.numCrashesPercent.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCrashesPercent.EditEnd += new CancelEventHandler(this.numCrashesPercent_EditEnd);
            // 
            // ConfigAlarm
            // 
            this.ConfigAlarm.AutoSize = true;
            this.ConfigAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.ConfigAlarm, 4);
            this.ConfigAlarm.Dock = DockStyle.Fill;
            this.ConfigAlarm.Location = new Point(3, 55);
            this.ConfigAlarm.Name = "ConfigAlarm";
            this.ConfigAlarm.Size = new Size(507, 66);
            this.ConfigAlarm.TabIndex = 13;
            this.ConfigAlarm.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Alarm;
            // 
            // lblPercentSign2
            // 
            this.lblPercentSign2.Anchor = AnchorStyles.Left;
            this.lblPercentSign2.AutoSize = true;
            this.lblPercentSign2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentSign2.Location = new Point(157, 31);
            this.lblPercentSign2.Margin = new Padding(0);
            this.lblPercentSign2.Name = "lblPercentSign2";
            this.lblPercentSign2.Size = new Size(20, 16);
            this.lblPercentSign2.TabIndex = 14;
            this.lblPercentSign2.Text = "%";
            // 
            // groupSettings
            // 
            this.groupSettings.AutoSize = true;
            this.groupSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupSettings.BackColor = Color.FromArgb(250, 250, 250);
            this.groupSettings.BorderColor = Color.Gray;
            this.groupSettings.BorderVisible = false;
            this.groupSettings.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupSettings, 3);
            this.groupSettings.Controls.Add(this.optActiveAndPassive);
            this.groupSettings.Controls.Add(this.optActiveOnly);
            this.groupSettings.Dock = DockStyle.Fill;
            this.groupSettings.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupSettings.Location = new Point(0, 96);
            this.groupSettings.Margin = new Padding(0, 12, 0, 0);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new Size(519, 53);
            this.groupSettings.TabIndex = 54;
            this.groupSettings.TabStop = false;
            this.groupSettings.Text = "Einstellungen:";
            // 
            // optActiveAndPassive
            // 
            this.optActiveAndPassive.AutoSize = true;
            this.optActiveAndPassive.Dock = DockStyle.Top;
            this.optActiveAndPassive.Location = new Point(3, 33);
            this.optActiveAndPassive.Name = "optActiveAndPassive";
            this.optActiveAndPassive.Size = new Size(513, 17);
            this.optActiveAndPassive.TabIndex = 1;
            this.optActiveAndPassive.TabStop = true;
            this.optActiveAndPassive.Text = "aktive und passive Crashes";
            this.optActiveAndPassive.UseVisualStyleBackColor = true;
            // 
            // optActiveOnly
            // 
            this.optActiveOnly.AutoSize = true;
            this.optActiveOnly.Dock = DockStyle.Top;
            this.optActiveOnly.Location = new Point(3, 16);
            this.optActiveOnly.Name = "optActiveOnly";
            this.optActiveOnly.Size = new Size(513, 17);
            this.optActiveOnly.TabIndex = 0;
            this.optActiveOnly.TabStop = true;
            this.optActiveOnly.Text = "nur aktive Crashes zählen";
            this.optActiveOnly.UseVisualStyleBackColor = true;
            this.optActiveOnly.CheckedChanged += new EventHandler(this.optActiveOnly_CheckedChanged);
            // 
            // groupThreshold
            // 
            this.groupThreshold.AutoSize = true;
            this.groupThreshold.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupThreshold.BackColor = Color.FromArgb(250, 250, 250);
            this.groupThreshold.BorderColor = Color.Gray;
            this.groupThreshold.BorderVisible = false;
            this.groupThreshold.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupThreshold, 3);
            this.groupThreshold.Controls.Add(this.flowLayoutPanel2);
            this.groupThreshold.Controls.Add(this.flowLayoutPanel1);
            this.groupThreshold.Dock = DockStyle.Fill;
            this.groupThreshold.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupThreshold.Location = new Point(0, 0);
            this.groupThreshold.Margin = new Padding(0);
            this.groupThreshold.Name = "groupThreshold";
            this.groupThreshold.Size = new Size(519, 84);
            this.groupThreshold.TabIndex = 55;
            this.groupThreshold.TabStop = false;
            this.groupThreshold.Text = "Referenz:";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.optFixed);
            this.flowLayoutPanel2.Controls.Add(this.numFixedCrashes);
            this.flowLayoutPanel2.Controls.Add(this.lblOptFixed);
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new Point(3, 55);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(513, 26);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // optFixed
            // 
            this.optFixed.Anchor = AnchorStyles.Left;
            this.optFixed.AutoSize = true;
            this.optFixed.Location = new Point(3, 4);
            this.optFixed.Name = "optFixed";
            this.optFixed.Size = new Size(32, 17);
            this.optFixed.TabIndex = 0;
            this.optFixed.TabStop = true;
            this.optFixed.Text = "~";
            this.optFixed.UseVisualStyleBackColor = true;
            this.optFixed.CheckedChanged += new EventHandler(this.optFixed_CheckedChanged);
            // 
            // numFixedCrashes
            // 
            this.numFixedCrashes.Anchor = AnchorStyles.Left;
            this.numFixedCrashes.AutoSize = true;
            this.numFixedCrashes.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numFixedCrashes.BackColor = Color.FromArgb(255, 255, 160);
            this.numFixedCrashes.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numFixedCrashes.BackColorNormal = SystemColors.Window;
            this.numFixedCrashes.DecimalPlaces = 1;
            this.numFixedCrashes.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numFixedCrashes.IsEdit = true;
            this.numFixedCrashes.Location = new Point(41, 3);
            this.numFixedCrashes.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.numFixedCrashes.Name = "numFixedCrashes";
            this.numFixedCrashes.RoundToIncrement = false;
            this.numFixedCrashes.Size = new Size(56, 20);
            this.numFixedCrashes.SpinRound = false;
            this.numFixedCrashes.TabIndex = 5;
            this.numFixedCrashes.TextAlign = HorizontalAlignment.Right;
            this.numFixedCrashes.Unit = "";
            this.numFixedCrashes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFixedCrashes.EditEnd += new CancelEventHandler(this.numFixedCrashes_EditEnd);
            this.numFixedCrashes.Click += new EventHandler(this.OptFixed_Click);
            // 
            // lblOptFixed
            // 
            this.lblOptFixed.Anchor = AnchorStyles.Left;
            this.lblOptFixed.AutoSize = true;
            this.lblOptFixed.Location = new Point(103, 6);
            this.lblOptFixed.Name = "lblOptFixed";
            this.lblOptFixed.Size = new Size(177, 13);
            this.lblOptFixed.TabIndex = 6;
            this.lblOptFixed.Text = "~Crashes pro 100 Nutzungsstunden";
            this.lblOptFixed.Click += new EventHandler(this.OptFixed_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.optAuto);
            this.flowLayoutPanel1.Controls.Add(this.numAutoDays);
            this.flowLayoutPanel1.Controls.Add(this.lblOptAuto);
            this.flowLayoutPanel1.Controls.Add(this.lblWarning);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(3, 16);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(513, 39);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // optAuto
            // 
            this.optAuto.Anchor = AnchorStyles.Left;
            this.optAuto.AutoSize = true;
            this.optAuto.Location = new Point(3, 4);
            this.optAuto.Name = "optAuto";
            this.optAuto.Size = new Size(162, 17);
            this.optAuto.TabIndex = 0;
            this.optAuto.TabStop = true;
            this.optAuto.Text = "~Automatisch = Ø der letzten";
            this.optAuto.UseVisualStyleBackColor = true;
            this.optAuto.CheckedChanged += new EventHandler(this.optAuto_CheckedChanged);
            // 
            // numAutoDays
            // 
            this.numAutoDays.Anchor = AnchorStyles.Left;
            this.numAutoDays.AutoSize = true;
            this.numAutoDays.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.numAutoDays.BackColor = Color.FromArgb(255, 255, 160);
            this.numAutoDays.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.numAutoDays.BackColorNormal = SystemColors.Window;
            this.numAutoDays.IsEdit = true;
            this.numAutoDays.Location = new Point(171, 3);
            this.numAutoDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numAutoDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAutoDays.Name = "numAutoDays";
            this.numAutoDays.RoundToIncrement = false;
            this.numAutoDays.Size = new Size(47, 20);
            this.numAutoDays.SpinRound = false;
            this.numAutoDays.TabIndex = 2;
            this.numAutoDays.TextAlign = HorizontalAlignment.Right;
            this.numAutoDays.Unit = "";
            this.numAutoDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAutoDays.EditEnd += new CancelEventHandler(this.numAutoDays_EditEnd);
            this.numAutoDays.ValueChanged += new EventHandler(this.numAutoDays_ValueChanged);
            this.numAutoDays.Click += new EventHandler(this.OptAuto_Click);
            // 
            // lblOptAuto
            // 
            this.lblOptAuto.Anchor = AnchorStyles.Left;
            this.lblOptAuto.AutoSize = true;
            this.lblOptAuto.Location = new Point(224, 6);
            this.lblOptAuto.Name = "lblOptAuto";
            this.lblOptAuto.Size = new Size(39, 13);
            this.lblOptAuto.TabIndex = 3;
            this.lblOptAuto.Text = "~Tage";
            this.lblOptAuto.Click += new EventHandler(this.OptAuto_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = AnchorStyles.Left;
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblWarning.Location = new Point(21, 26);
            this.lblWarning.Margin = new Padding(21, 0, 3, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(362, 13);
            this.lblWarning.TabIndex = 4;
            this.lblWarning.Text = "Der Referenz-Zeitraum muss mindestens so groß sein wie der Test-Zeitraum";
            // 
            // ctrlAlarmProfileCrashCountRel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupProfile);
            this.Name = "ctrlAlarmProfileCrashCountRel";
            this.Size = new Size(519, 690);
            this.Validated += new EventHandler(this.ctrlAlarmProfileCrashCountRel_Validated);
            this.groupProfile.ResumeLayout(false);
            this.groupProfile.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupReset.ResumeLayout(false);
            this.groupReset.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupWarning.ResumeLayout(false);
            this.groupWarning.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashesPercent2)).EndInit();
            this.groupAlarm.ResumeLayout(false);
            this.groupAlarm.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashesPercent)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.groupThreshold.ResumeLayout(false);
            this.groupThreshold.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedCrashes)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
