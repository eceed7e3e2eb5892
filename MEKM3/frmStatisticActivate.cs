/*
 * Backs the dialog that turns on the statistics module or reconfigures its retention and
 * auto-delete settings, and estimates how much storage each statistics and log table will need.
 * The database constructor loads the saved settings into each row's check box, number and unit
 * controls and stores every loaded value in the control's Tag as a baseline. It reads per-table
 * row sizes from the database and keeps them in fields. After loading it clears the initializing
 * flag, so later edits reach CalcSpace through Changed or AutoDelete_CheckedChanged and the size
 * labels are recomputed. On OK, btnOK_Click compares each control with its Tag baseline, writes
 * only the changed values under the control's name, and records them in one manual trace step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using static ValsaRa.MekmDt;
using static ValsaRa.MekmDsys;
using System.Reflection;
using MekmTranslator;
using static ValsaRa.MekmDd;


namespace MEKM3
{
    public partial class frmStatisticActivate : TransForm
    {
        /// <summary>
        /// Assigned only at the end of the database constructor. The Write helpers and btnOK_Click
        /// use it to reach the config store and the trace log.
        /// </summary>
        Mekm3Sql Database;

        /// <summary>
        /// Taken from the saved settings. When true, the title, the OK text and the activation
        /// question change, and btnOK_Click does not write the activation flag again.
        /// </summary>
        bool IsStatLogActivated;

        /// <summary>
        /// Estimated StatLog24 rows per module and day. It multiplies the monthly row size in
        /// Space24 and is shown in lblStatLog24Estimate.
        /// </summary>
        int StatLog24RowsPerDay = 0;

        /// <summary>
        /// While true, Changed and AutoDelete_CheckedChanged return at once. This stops the value
        /// events raised during loading from running CalcSpace on half-filled fields.
        /// </summary>
        bool initializing = true;

        /// <summary>
        /// Monthly sizes per module, as returned by GetRowSizePerMonth. CalcSpace scales them by
        /// the module count and the retention factor.
        /// </summary>
        int Space1;
        int Space15;
        int Space24;
        /// <summary>
        /// The three fields ending in 100 are scaled in CalcSpace by the user's per-day estimate
        /// divided by 100. For example, 2000 with an estimate of 5 gives 2000 * 5 / 100 = 100.
        /// </summary>
        int User24Space100;
        int AccessPoint24Space100;
        int AccessPointSpace100;
        int PowerSpace;
        int GarageSpace;
        int LogoffSpace;

        /// <summary>
        /// These are scaled in CalcSpace by the estimate divided by 10. They are long so that this
        /// product is done in 64-bit arithmetic.
        /// </summary>
        long LogSpace10;
        long BtrSpace10;

        /// <summary>
        /// Calls Translate with each key and its default text. It does not load settings, set
        /// tooltips or assign Database.
        /// </summary>
        public frmStatisticActivate()
        {
            InitializeComponent();

            Translate();
            Translate("StorageTimeToolTip", "Aufbewahrt wird immer mindestens die angegebene Zeitspanne." + "\n" + "Bei einer Zeitspanne von 3 Monaten werden z.B. immer die letzten 3 vollen Monate" + "\n"
                + "und der laufende Monat aufbewahrt. Zum Ende eines Monat also bis zu ca. 120 Tage." + "\n" + "Bei einer Spanne von 90 Tagen werden hingegen nur die letzten 90 Tage + Heute aufbewahrt.");
            Translate("StatLog24ResToolTip", "Pro Tag wird ein Datensatz (0 bis 24 Uhr) und je ein" + "\n" + "Datensatz für jede Schicht (Schichtanfang bis Ende) angelegt." + "\n"
                    + "Bei einem 3-Schicht Betrieb sind das also z.B. 4 Datensätze pro Tag");
            Translate("StatLogUser24ResToolTip", "Für jedes Modul, das ein Benutzer an diesem Tag verwendet hat, wird ein Datensatz angelegt" + "\n" +
                "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" +
                "dass ein Benutzer im Schnitt etwa 3 Module pro Tag benutzt.");
            Translate("StatLogPowerResToolTip", "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" +
                "dass ein Modul im Schnitt maximal zwei mal am pro Tag neu Bestromt wird.");
            Translate("StatLogGarageResToolTip", "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" +
                "dass ein Modul im Schnitt maximal zwei mal pro Monat in den Werkstattmodus versetzt wird.");
            Translate("LogOffResToolTip", "Leerlaufzeit ist die Zeit zwischen Ausloggen und dem nächsten Einloggen oder Nicht Bestromt" + "\n" +
                "Erfasst werden aber nur Leerlaufzeiten die größer als die hier angegebene Zeitspanne sind." + "\n" +
                "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" +
                "dass pro Modul im Schnitt etwa 5 Leerlaufzeiten am Tag entstehen.");
            Translate("AboutModulToolTip", "Es werden Moduldaten und ggf. Batteriedaten erfasst");
            Translate("AboutModulUserToolTip", "Es werden Moduldaten und Benutzerdaten erfasst");
            Translate("AboutModulBatteryToolTip", "Es werden nur Modul/Batteriedaten erfasst");
            Translate("AboutModulGarageToolTip", "Es werden Moduldaten und Benutzerdaten von Werkstattmitarbeitern erfasst");
            Translate("StatisticConfig", "Statistikmodul konfigurieren");
            Translate("LogCheckAlreadyRunning", "Die Logbuchüberprüfung läuft bereits!");
            Translate("LogCheckRunning", "Die Logbuchüberprüfung wurde gestartet.");
            Translate("PleaseWaitAndRestart", "Bitte warten Sie, bis die Überprüfung abgeschlossen ist" + "\n"
                + "und starten Sie dann die Statistik-Aktivierung erneut!");

        }


        /// <summary>
        /// Loads the saved auto-delete settings into the controls, computes the size inputs and
        /// applies the user's rights. It must finish with initializing cleared and one call to
        /// AutoDelete_CheckedChanged, so that the enabled states and the labels match the loaded
        /// values.
        /// </summary>
        public frmStatisticActivate(Mekm3Sql Database)
        {
            InitializeComponent();

            Translate();

            lblMinutes.Text = MekmTranslator.CommonTranslations.MinutesShort;

            // One text is shared by every retention number and unit control, so that every row
            // explains how the span is counted.
            string StorageTimeToolTip = Translate("StorageTimeToolTip", "Aufbewahrt wird immer mindestens die angegebene Zeitspanne." + "\n" + "Bei einer Zeitspanne von 3 Monaten werden z.B. immer die letzten 3 vollen Monate" + "\n"
                + "und der laufende Monat aufbewahrt. Zum Ende eines Monat also bis zu ca. 120 Tage." + "\n" + "Bei einer Spanne von 90 Tagen werden hingegen nur die letzten 90 Tage + Heute aufbewahrt.");
            toolTip1.SetToolTip(lblStorageTime, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLog15, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLog24, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogAccessPoint24, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogAccessPoint, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogUser24, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogPower, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogGarage, StorageTimeToolTip);
            toolTip1.SetToolTip(numStatLogLogoff, StorageTimeToolTip);
            toolTip1.SetToolTip(numLog, StorageTimeToolTip);

            toolTip1.SetToolTip(unitStatLog15, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLog24, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogAccessPoint24, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogAccessPoint, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogUser24, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogPower, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogGarage, StorageTimeToolTip);
            toolTip1.SetToolTip(unitStatLogLogoff, StorageTimeToolTip);
            toolTip1.SetToolTip(unitLog, StorageTimeToolTip);

            toolTip1.SetToolTip(lblStatLog24Res, Translate("StatLog24ResToolTip", "Pro Tag wird ein Datensatz (0 bis 24 Uhr) und je ein" + "\n" + "Datensatz für jede Schicht (Schichtanfang bis Ende) angelegt." + "\n" + "Bei einem 3-Schicht Betrieb sind das also z.B. 4 Datensätze pro Tag"));
            toolTip1.SetToolTip(lblStatLogUser24Res, Translate("StatLogUser24ResToolTip", "Für jedes Modul, das ein Benutzer an diesem Tag verwendet hat, wird ein Datensatz angelegt" + "\n"
                + "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" + "dass ein Benutzer im Schnitt etwa 3 Module pro Tag benutzt."));
            toolTip1.SetToolTip(lblStatLogPowerRes, Translate("StatLogPowerResToolTip", "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" + "dass ein Modul im Schnitt maximal zwei mal am pro Tag neu Bestromt wird."));
            toolTip1.SetToolTip(lblStatLogGarageRes, Translate("StatLogGarageResToolTip", "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" + "dass ein Modul im Schnitt maximal zwei mal pro Monat in den Werkstattmodus versetzt wird."));
            // Attached to the whole threshold group, including its flow panel, so the hint appears
            // wherever the pointer rests in that cell.
            string LogOffResToolTip = Translate("LogOffResToolTip", "Leerlaufzeit ist die Zeit zwischen Ausloggen und dem nächsten Einloggen oder Nicht Bestromt" + "\n"
                + "Erfasst werden aber nur Leerlaufzeiten die größer als die hier angegebene Zeitspanne sind." + "\n" + "Für die Berechnung des geschätzten Speichervolumens wird angenommen," + "\n" + "dass pro Modul im Schnitt etwa 5 Leerlaufzeiten am Tag entstehen.");
            toolTip1.SetToolTip(lblStatLogOffRes, LogOffResToolTip);
            toolTip1.SetToolTip(numStatLogLogoffRangeMinutes, LogOffResToolTip);
            toolTip1.SetToolTip(lblMinutes, LogOffResToolTip);
            toolTip1.SetToolTip(flowStatLogLogoff, LogOffResToolTip);

            string AboutModulToolTip = Translate("AboutModulToolTip", "Es werden Moduldaten und ggf. Batteriedaten erfasst");
            string AboutModulUserToolTip = Translate("AboutModulUserToolTip", "Es werden Moduldaten und Benutzerdaten erfasst");
            string AboutAccessPointToolTip = Translate("AboutAccessPointToolTip", "Es werden Moduldaten bezogen auf den aktuellen AccessPoint erfasst");

            toolTip1.SetToolTip(picStatLog15About, AboutModulToolTip);
            toolTip1.SetToolTip(picStatLog24About, AboutModulToolTip);

            toolTip1.SetToolTip(picStatLogUser24About, AboutModulUserToolTip);
            toolTip1.SetToolTip(picStatLogAccessPoint24About, AboutAccessPointToolTip);
            toolTip1.SetToolTip(picStatLogAccessPointAbout, AboutAccessPointToolTip);

            toolTip1.SetToolTip(picStatLogPowerAbout, Translate("AboutModulBatteryToolTip", "Es werden nur Modul/Batteriedaten erfasst"));
            toolTip1.SetToolTip(picStatLogGarageAbout, Translate("AboutModulGarageToolTip", "Es werden Moduldaten und Benutzerdaten von Werkstattmitarbeitern erfasst"));
            toolTip1.SetToolTip(picStatLogLogoffAbout, AboutModulUserToolTip);

            toolTip1.SetToolTip(picLogAbout, AboutModulUserToolTip);
            toolTip1.SetToolTip(picBtrAbout, AboutModulToolTip);



            // Set again before the loaded values are assigned, because each assignment raises
            // ValueChanged, SelectedIndexChanged or CheckedChanged.
            initializing = true;

            ValsaRa.MekmDatabaseSettings.StatisticAutoDeleteData StatisticAutoDelete = ValsaRa.MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete;

            // The chained assignment puts the loaded flag both in Checked and, boxed, in Tag.
            // WriteChk later compares the two to detect a change.
            chkStatLog15.Tag = chkStatLog15.Checked = StatisticAutoDelete.Stat15AutoDelete;
            SaveSetNum(numStatLog15, StatisticAutoDelete.Stat15Value);
            SaveSetUnit(unitStatLog15, StatisticAutoDelete.Stat15Unit);

            chkStatLog24.Tag = chkStatLog24.Checked = StatisticAutoDelete.Stat24AutoDelete;
            SaveSetNum(numStatLog24, StatisticAutoDelete.Stat24Value);
            SaveSetUnit(unitStatLog24, StatisticAutoDelete.Stat24Unit);

            chkStatLogUser24.Tag = chkStatLogUser24.Checked = StatisticAutoDelete.StatUser24AutoDelete;
            SaveSetNum(numStatLogUser24, StatisticAutoDelete.StatUser24Value);
            SaveSetUnit(unitStatLogUser24, StatisticAutoDelete.StatUser24Unit);

            chkStatLogAccessPoint24.Tag = chkStatLogAccessPoint24.Checked = StatisticAutoDelete.StatAccessPoint24AutoDelete;
            SaveSetNum(numStatLogAccessPoint24, StatisticAutoDelete.StatAccessPoint24Value);
            SaveSetUnit(unitStatLogAccessPoint24, StatisticAutoDelete.StatAccessPoint24Unit);

            chkStatLogAccessPoint.Tag = chkStatLogAccessPoint.Checked = StatisticAutoDelete.StatAccessPointAutoDelete;
            SaveSetNum(numStatLogAccessPoint, StatisticAutoDelete.StatAccessPointValue);
            SaveSetUnit(unitStatLogAccessPoint, StatisticAutoDelete.StatAccessPointUnit);

            chkStatLogPower.Tag = chkStatLogPower.Checked = StatisticAutoDelete.StatPowerAutoDelete;
            SaveSetNum(numStatLogPower, StatisticAutoDelete.StatPowerValue);
            SaveSetUnit(unitStatLogPower, StatisticAutoDelete.StatPowerUnit);

            chkStatLogGarage.Tag = chkStatLogGarage.Checked = StatisticAutoDelete.StatGarageAutoDelete;
            SaveSetNum(numStatLogGarage, StatisticAutoDelete.StatGarageValue);
            SaveSetUnit(unitStatLogGarage, StatisticAutoDelete.StatGarageUnit);

            chkStatLogLogoff.Tag = chkStatLogLogoff.Checked = StatisticAutoDelete.StatLogoffAutoDelete;
            SaveSetNum(numStatLogLogoff, StatisticAutoDelete.StatLogoffValue);
            SaveSetUnit(unitStatLogLogoff, StatisticAutoDelete.StatLogoffUnit);
            // The idle threshold has no check box or unit of its own and is saved with WriteNum
            // like a retention value.
            SaveSetNum(numStatLogLogoffRangeMinutes, StatisticAutoDelete.StatLogoffTreashold);

            chkLog.Tag = chkLog.Checked = StatisticAutoDelete.StatLogAutoDelete;
            SaveSetNum(numLog, StatisticAutoDelete.StatLogbookValue);
            SaveSetUnit(unitLog, StatisticAutoDelete.StatLogbookUnit);

            chkBtr.Tag = chkBtr.Checked = StatisticAutoDelete.StatBtrAutoDelete;
            SaveSetNum(numBtr, StatisticAutoDelete.StatBtrValue);
            SaveSetUnit(unitBtr, StatisticAutoDelete.StatBtrUnit);

            IsStatLogActivated = StatisticAutoDelete.Activated;
            if (IsStatLogActivated)
            {
                Text = Translate("StatisticConfig", "Statistikmodul konfigurieren");
            }

            // Counts the module rows that are not marked deleted. The same count, not the control,
            // is passed to GetStatLog24RowsPerDay below.
            int Module = Database.dsMekm3.Modules.Select("Deleted='false'").Length;

            // With no modules the control keeps its designer value of 50, so the estimates still
            // show a sample fleet.
            if (Module > 0)
            {
                numModulCount.Value = Module;
            }

            // Rounds the per-day StatLog24 row count times 3 up to a whole number. For example,
            // 1.2 gives ceil(3.6) = 4.
            StatLog24RowsPerDay = (int)Math.Ceiling(Database.Dstat.GetStatLog24RowsPerDay(Module) * 3d);

            // The second argument passed for each table is a rows-per-day figure. For example,
            // StatLog15 gets 24 * 60 / 15 = 96 quarter-hour rows, and Space24 is then multiplied
            // by the rounded StatLog24 row count.
            Space1 = Database.Dstat.GetRowSizePerMonth("StatLog1", 24 * 60 / 5) * 5;
            Space15 = Database.Dstat.GetRowSizePerMonth("StatLog15", 24 * 60 / 15);
            Space24 = Database.Dstat.GetRowSizePerMonth("StatLog24", 1) * StatLog24RowsPerDay;
            User24Space100 = Database.Dstat.GetRowSizePerMonth("StatLogUser24", 3);
            AccessPoint24Space100 = Database.Dstat.GetRowSizePerMonth("StatLogAccessPoint24", 100);
            AccessPointSpace100 = Database.Dstat.GetRowSizePerMonth("StatLogAccessPoint", 100);
            PowerSpace = Database.Dstat.GetRowSizePerMonth("StatLogPower", 2);
            // The garage size is fetched for one row per day and then divided by 10 with integer
            // division, so any remainder is dropped.
            GarageSpace = Database.Dstat.GetRowSizePerMonth("StatLogGarage", 1) / 10;
            LogoffSpace = Database.Dstat.GetRowSizePerMonth("StatLogLogoff", 2);

            LogSpace10 = Database.Dstat.GetRowSizePerMonth("DxLog", 10);
            BtrSpace10 = Database.Dstat.GetRowSizePerMonth("DxBtr", 10);

            // These labels depend only on the loaded row sizes and are set once here. The user-,
            // access-point-, log- and operating-hours sizes depend on editable estimates and are
            // recomputed in CalcSpace.
            lblStatLog15Space.Text = FormatKB(Space15);
            lblStatLog24Space.Text = FormatKB(Space24);

            // With the "##,#" pattern a value of 0 produces an empty string.
            lblStatLog24Estimate.Text = StatLog24RowsPerDay.ToString("##,#");

            lblStatLogPowerSpace.Text = FormatKB(PowerSpace);
            lblStatLogGarageSpace.Text = FormatKB(GarageSpace);
            lblStatLogLogoffSpace.Text = FormatKB(LogoffSpace);

            if (IsStatLogActivated)
            {
                lblStartActivationQuestion.Visible = false;
                btnOK.Text = MekmTranslator.CommonTranslations.OK;
            }

            // A missing current user is treated like a user with the right for all scopes, so both
            // lock icons are hidden and the check boxes are enabled. Otherwise chkLog and chkBtr
            // stay disabled as set in the designer.
            if (ValsaRa.SoftwareUser.ActualSoftwareUser == null || ValsaRa.SoftwareUser.ActualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.LogDelete))
            {
                picLockedDeleteLog.Visible = false;
                chkLog.Enabled = true;
            }

            if (ValsaRa.SoftwareUser.ActualSoftwareUser == null || ValsaRa.SoftwareUser.ActualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.BtrDelete))
            {
                picLockedDeleteBtr.Visible = false;
                chkBtr.Enabled = true;
            }


            // Without the recalculation right the OK button is disabled and the lock icon is shown
            // beside it, so the dialog can only be cancelled.
            if (ValsaRa.SoftwareUser.ActualSoftwareUser == null || ValsaRa.SoftwareUser.ActualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.StatisticRecalc))
            {
                btnOK.Enabled = true;
                picLocked.Visible = false;
            }
            else
            {
                btnOK.Enabled = false;
                picLocked.Visible = true;
            }         

            // The parameter shadows the field up to this line. The field is set before loading
            // ends so that the Write helpers can use it later.
            this.Database = Database;
            initializing = false;
            // Called directly with nulls to sync the enabled states with the loaded check boxes
            // and to fill every size label once.
            AutoDelete_CheckedChanged(null, null);

            panelHint.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Converts bytes to rounded kilobytes. Anything under 1024 is shown as "&lt; 1". Adding
        /// 512 before the integer division rounds half up: 1535 gives 2047 / 1024 = 1, and 1536
        /// gives 2048 / 1024 = 2.
        /// </summary>
        private string FormatKB(long Space)
        {
            if (Space < 1024)
            {
                return "< 1 " + MekmTranslator.CommonTranslations.KiloByteShort;
            }
            else
            {
                return ((Space + 512) / 1024).ToString("##,#") + " " + MekmTranslator.CommonTranslations.KiloByteShort;
            }
        }

        /// <summary>
        /// Clamps the stored value into the control's range instead of letting an out-of-range
        /// assignment throw. The value actually shown becomes the Tag baseline, so a clamped value
        /// counts as a change on OK.
        /// </summary>
        private void SaveSetNum(NumericUpDown num, int Value)
        {

            if ((decimal)Value < num.Minimum)
            {
                num.Value = num.Minimum;
            }
            else if ((decimal)Value > num.Maximum)
            {
                num.Value = num.Maximum;
            }
            else
            {
                num.Value = Value;
            }
            // Stored as a boxed int, and WriteNum casts Tag back to int.
            num.Tag = (int)num.Value;
        }

        /// <summary>
        /// Clamps the stored index into the item list: a negative index picks the first item and
        /// one past the end picks the last. The chosen index becomes the Tag baseline for
        /// WriteUnit.
        /// </summary>
        private void SaveSetUnit(ctrlDropDownDayWeekMonth unit, int Value)
        {
            if (Value < 0)
            {
                unit.SelectedIndex = 0;
            }
            else if (Value >= unit.Items.Count)
            {
                unit.SelectedIndex = unit.Items.Count - 1;
            }
            else
            {
                unit.SelectedIndex = Value;
            }
            unit.Tag = unit.SelectedIndex;
        }

        /// <summary>
        /// Converts a retention span into months, because every size field is a per-month figure.
        /// One is added to the count for the partial current unit. For example, 90 days gives 91 /
        /// 30 ≈ 3.03, 3 months gives 4 / 30 * 30.4375 ≈ 4.06, and 1 year gives 2 * 365.25 / 30 =
        /// 24.35.
        /// </summary>
        private double Faktor(NumericUpDown num, ctrlDropDownDayWeekMonth unit)
        {
            switch (unit.SelectedIndex)
            {
                case 0: // Tag
                    return (double)(num.Value + 1) / 30;
                case 1: // Woche
                    return ((double)(num.Value + 1) * 7) / 30;
                // Reached for any index other than 0 to 3, including -1 when nothing is selected.
                // It returns the span plus one, used directly as months.
                default:
                    return (double)(num.Value + 1);
                case 2: // Monat
                    return ((double)(num.Value + 1)) / 30 * 30.4375;
                case 3: // Jahr
                    return ((double)(num.Value + 1) * (365.25d)) / 30;
            }
        }

        /// <summary>
        /// Recomputes every size label from the current control values. Rows with auto-delete on
        /// show the maximum size reached at the retention limit. Rows with it off show growth per
        /// year. The total adds both kinds.
        /// </summary>
        private void CalcSpace()
        {
            // The int product is formed before widening to long, and the integer division drops
            // any remainder.
            long UserSpace24 = User24Space100 * (int)numStatLogUser24Estimate.Value / 100;
            long AccessPoint24Space = AccessPoint24Space100 * (int)numStatLogAccessPoint24Estimate.Value / 100;
            long AccessPointSpace = AccessPointSpace100 * (int)numStatLogAccessPointEstimate.Value / 100;
            long Space1Log = LogSpace10 * (int)numLogEstimate.Value / 10;
            long Space1Btr = BtrSpace10 * (int)numBtrEstimate.Value / 10;

            lblStatLogUser24Space.Text = FormatKB(UserSpace24);

            lblStatLogAccessPoint24Space.Text = FormatKB(AccessPoint24Space);
            lblStatLogAccessPointSpace.Text = FormatKB(AccessPointSpace);

            lblLogSpace.Text = FormatKB(Space1Log);
            lblBtrSpace.Text = FormatKB(Space1Btr);

            // Per-month size times module count times the months from Faktor, rounded, and 0 when
            // auto-delete is off. For example, 10000 bytes * 50 modules * 4.06 ≈ 2,030,000 bytes,
            // which FormatMB shows as 2 MB.
            long MaxSpace15 = chkStatLog15.Checked ? (long)Math.Round(Space15 * (double)numModulCount.Value * Faktor(numStatLog15, unitStatLog15)) : 0;
            long MaxSpace24 = chkStatLog24.Checked ? (long)Math.Round(Space24 * (double)numModulCount.Value * Faktor(numStatLog24, unitStatLog24)) : 0;
            long MaxSpaceUser24 = chkStatLogUser24.Checked ? (long)Math.Round(UserSpace24 * (double)numModulCount.Value * Faktor(numStatLogUser24, unitStatLogUser24)) : 0;

            long MaxSpaceAccessPoint24 = chkStatLogAccessPoint24.Checked ? (long)Math.Round(AccessPoint24Space * (double)numModulCount.Value * Faktor(numStatLogAccessPoint24, unitStatLogAccessPoint24)) : 0;
            long MaxSpaceAccessPoint = chkStatLogAccessPoint.Checked ? (long)Math.Round(AccessPointSpace * (double)numModulCount.Value * Faktor(numStatLogAccessPoint, unitStatLogAccessPoint)) : 0;

            long MaxSpacePower = chkStatLogPower.Checked ? (long)Math.Round(PowerSpace * (double)numModulCount.Value * Faktor(numStatLogPower, unitStatLogPower)) : 0;
            long MaxSpaceGarage = chkStatLogGarage.Checked ? (long)Math.Round(GarageSpace * (double)numModulCount.Value * Faktor(numStatLogGarage, unitStatLogGarage)) : 0;
            long MaxSpaceLogoff = chkStatLogLogoff.Checked ? (long)Math.Round(LogoffSpace * (double)numModulCount.Value * Faktor(numStatLogLogoff, unitStatLogLogoff)) : 0;

            long MaxSpaceLog = chkLog.Checked ? (long)Math.Round(Space1Log * (double)numModulCount.Value * Faktor(numLog, unitLog)) : 0;
            long MaxSpaceBtr = chkBtr.Checked ? (long)Math.Round(Space1Btr * (double)numModulCount.Value * Faktor(numBtr, unitBtr)) : 0;

            // Without auto-delete the data is never bounded, so twelve months of growth is shown
            // instead. Each of these values is 0 when the row's box is checked.
            double YearFaktor = 12;
            long YearSpace15= !chkStatLog15.Checked ? (long)Math.Round(Space15 * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpace24 = !chkStatLog24.Checked ? (long)Math.Round(Space24 * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpaceUser24 = !chkStatLogUser24.Checked ? (long)Math.Round(UserSpace24 * (double)numModulCount.Value * YearFaktor) : 0;

            long YearSpaceAccessPoint24 = !chkStatLogAccessPoint24.Checked ? (long)Math.Round(AccessPoint24Space * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpaceAccessPoint = !chkStatLogAccessPoint.Checked ? (long)Math.Round(AccessPointSpace * (double)numModulCount.Value * YearFaktor) : 0;

            long YearSpacePower = !chkStatLogPower.Checked ? (long)Math.Round(PowerSpace * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpaceGarage = !chkStatLogGarage.Checked ? (long)Math.Round(GarageSpace * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpaceLogoff= !chkStatLogLogoff.Checked ? (long)Math.Round(LogoffSpace * (double)numModulCount.Value * YearFaktor) : 0;

            long YearSpaceLog = !chkLog.Checked ? (long)Math.Round(Space1Log * (double)numModulCount.Value * YearFaktor) : 0;
            long YearSpaceBtr = !chkBtr.Checked ? (long)Math.Round(Space1Btr * (double)numModulCount.Value * YearFaktor) : 0;		 

            string MaxText = " " + MekmTranslator.CommonTranslations.Max;
            string PerAnnumText = " " + MekmTranslator.CommonTranslations.PerAnnumShort;

            lblStatLog15MaxSpace.Text = chkStatLog15.Checked ? FormatMB(MaxSpace15) + MaxText : FormatMB(YearSpace15) + PerAnnumText;
            lblStatLog24MaxSpace.Text = chkStatLog24.Checked ? FormatMB(MaxSpace24) + MaxText : FormatMB(YearSpace24) + PerAnnumText;
            lblStatLogUser24MaxSpace.Text = chkStatLogUser24.Checked ? FormatMB(MaxSpaceUser24) + MaxText : FormatMB(YearSpaceUser24) + PerAnnumText;

            lblStatLogAccessPoint24MaxSpace.Text = chkStatLogAccessPoint24.Checked ? FormatMB(MaxSpaceAccessPoint24) + MaxText : FormatMB(YearSpaceAccessPoint24) + PerAnnumText;
            lblStatLogAccessPointMaxSpace.Text = chkStatLogAccessPoint.Checked ? FormatMB(MaxSpaceAccessPoint) + MaxText : FormatMB(YearSpaceAccessPoint) + PerAnnumText;

            lblStatLogPowerMaxSpace.Text = chkStatLogPower.Checked ? FormatMB(MaxSpacePower) + MaxText : FormatMB(YearSpacePower) + PerAnnumText;
            lblStatLogGarageMaxSpace.Text = chkStatLogGarage.Checked ? FormatMB(MaxSpaceGarage) + MaxText : FormatMB(YearSpaceGarage) + PerAnnumText;
            lblStatLogLogoffMaxSpace.Text = chkStatLogLogoff.Checked ? FormatMB(MaxSpaceLogoff) + MaxText : FormatMB(YearSpaceLogoff) + PerAnnumText;

            lblLogMaxSpace.Text = chkLog.Checked ? FormatMB(MaxSpaceLog) + MaxText : FormatMB(YearSpaceLog) + PerAnnumText;
            lblBtrMaxSpace.Text = chkBtr.Checked ? FormatMB(MaxSpaceBtr) + MaxText : FormatMB(YearSpaceBtr) + PerAnnumText;

            long MaxSpace = MaxSpace15 + MaxSpace24 + MaxSpaceUser24 + MaxSpaceAccessPoint24 + MaxSpaceAccessPoint + MaxSpacePower + MaxSpaceGarage + MaxSpaceLogoff + MaxSpaceLog + MaxSpaceBtr;
            long YearSpace = YearSpace15 + YearSpace24 + YearSpaceUser24 + YearSpaceAccessPoint24 + YearSpaceAccessPoint + YearSpacePower + YearSpaceGarage + YearSpaceLogoff + YearSpaceLog + YearSpaceBtr;

            // The yearly growth is shown only when at least one row has auto-delete off. TrimStart
            // removes the leading "< " so a small yearly figure reads "1 MB" rather than "< 1 MB".
            if (YearSpace > 0)
            {
                lblTotalSpace.Text = FormatMB(MaxSpace) + " + " + FormatMB(YearSpace).TrimStart(' ','<') + PerAnnumText;
            }
            else
            {
                lblTotalSpace.Text = FormatMB(MaxSpace);
            }
        }

        /// <summary>
        /// Same half-up rounding as FormatKB, in mebibytes. For example, 1572864 bytes gives
        /// (1572864 + 524288) / 1048576 = 2.
        /// </summary>
        private string FormatMB(long Space)
        {
            if (Space < 1048576)
            {
                return "< 1 " + MekmTranslator.CommonTranslations.MegaByteShort;
            }
            else
            {
                return ((Space + 524288) / 1048576).ToString("##,#") + " " + MekmTranslator.CommonTranslations.MegaByteShort;
            }
        }

        /// <summary>
        /// Shared handler for every number and unit control. It is ignored while the constructor is
        /// still loading values.
        /// </summary>
        private void Changed(object sender, EventArgs e)
        {
            if (!initializing)
            {
                CalcSpace();
            }
        }

        /// <summary>
        /// Compares the check box with the boxed baseline in Tag. When they differ, it traces the
        /// old and new state and stores "1" or "0" under the control's Name, which is the settings
        /// key. It returns 1 for a change and 0 otherwise, so the caller can count changes.
        /// </summary>
        private int WriteChk(ValsaRa.MekmDt.ManualStep Step, ValsaRa.MekmDt.Columns column, CheckBox chk)
        {
            if (chk.Checked != (bool)chk.Tag)
            {
                Step.AddManualTrace(column, Guid.Empty, (bool)chk.Tag, chk.Checked);
                Database.DsysConfig.SetParamValue(chk.Name, chk.Checked ? "1" : "0", false);

                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern for numbers. The value is truncated to int and saved as its decimal string
        /// under the control's Name.
        /// </summary>
        private int WriteNum(ValsaRa.MekmDt.ManualStep Step, ValsaRa.MekmDt.Columns column, NumericUpDown num)
        {
            if ((int)num.Value != (int)num.Tag)
            {
                Step.AddManualTrace(column, Guid.Empty, (int)num.Tag, (int)num.Value);
                Database.DsysConfig.SetParamValue(num.Name, ((int)num.Value).ToString(), false);

                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern for unit drop-downs. It saves the selected index, not its text.
        /// </summary>
        private int WriteUnit(ValsaRa.MekmDt.ManualStep Step, ValsaRa.MekmDt.Columns column, ctrlDropDownDayWeekMonth unit)
        {
            if (unit.SelectedIndex != (int)unit.Tag)
            {
                Step.AddManualTrace(column, Guid.Empty, (int)unit.Tag, unit.SelectedIndex);
                Database.DsysConfig.SetParamValue(unit.Name, unit.SelectedIndex.ToString(), false);
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes every changed setting under its control's name in one trace step, switches the
        /// statistics on if they were off, and reloads the retention settings.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The step is written (on Dispose) only when something was changed.
                ManualStep Step = Database.Dt.AddManualStep(TraceActions.Change, Tables.DbConfig);
                // The sum of the helper results decides below whether the trace step is written.
                int changes = 0;
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLog15);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLog15);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLog15);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLog24);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLog24);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLog24);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogUser24);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogUser24);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogUser24);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogAccessPoint24);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogAccessPoint24);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogAccessPoint24);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogAccessPoint);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogAccessPoint);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogAccessPoint);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogPower);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogPower);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogPower);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogGarage);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogGarage);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogGarage);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkStatLogLogoff);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogLogoff);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitStatLogLogoff);
                // The idle threshold is traced under the same time column as the retention values,
                // so only the stored key tells the two apart.
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numStatLogLogoffRangeMinutes);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkLog);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numLog);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitLog);
                changes += WriteChk(Step, Columns.DsysconfigAutodelete, chkBtr);
                changes += WriteNum(Step, Columns.DsysconfigAutodeleteTime, numBtr);
                changes += WriteUnit(Step, Columns.DsysconfigAutodeleteTimeext, unitBtr);
                // On first activation the flag is always written and counted, so OK writes a step
                // even when no setting was edited.
                if (!IsStatLogActivated)
                {
                    Step.AddManualTrace("StatisticActivated", Guid.Empty, false, true);
                    Database.DsysConfig.SetParamValue("StatisticActivated", "1", false);
                    changes++;
                }
                if (changes > 0)
                    Step.Dispose();

                // Runs whether or not anything changed, so the settings read in the constructor
                // next time reflect what was just written.
                ValsaRa.MekmDatabaseSettings.UpdateStatisticAutoDeleteData(Database.DsysConfig);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open with DialogResult unset. Values written before the failure
                // are not undone here.
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
        }

        /// <summary>
        /// Enables each row's span and unit controls only while its auto-delete box is checked. It
        /// then refreshes the sizes, because a row switches between a maximum and a per-year
        /// figure. The logoff box also gates the idle threshold.
        /// </summary>
        private void AutoDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            numStatLog15.Enabled = chkStatLog15.Checked;
            unitStatLog15.Enabled = chkStatLog15.Checked;

            numStatLog24.Enabled = chkStatLog24.Checked;
            unitStatLog24.Enabled = chkStatLog24.Checked;

            numStatLogUser24.Enabled = chkStatLogUser24.Checked;
            unitStatLogUser24.Enabled = chkStatLogUser24.Checked;

            numStatLogAccessPoint24.Enabled = chkStatLogAccessPoint24.Checked;
            unitStatLogAccessPoint24.Enabled = chkStatLogAccessPoint24.Checked;

            numStatLogAccessPoint.Enabled = chkStatLogAccessPoint.Checked;
            unitStatLogAccessPoint.Enabled = chkStatLogAccessPoint.Checked;

            numStatLogPower.Enabled = chkStatLogPower.Checked;
            unitStatLogPower.Enabled = chkStatLogPower.Checked;

            numStatLogGarage.Enabled = chkStatLogGarage.Checked;
            unitStatLogGarage.Enabled = chkStatLogGarage.Checked;

            numStatLogLogoff.Enabled = chkStatLogLogoff.Checked;
            unitStatLogLogoff.Enabled = chkStatLogLogoff.Checked;
            numStatLogLogoffRangeMinutes.Enabled = chkStatLogLogoff.Checked;

            numLog.Enabled = chkLog.Checked;
            unitLog.Enabled = chkLog.Checked;
			
			// chkLog and chkBtr can only change when the user holds the delete right. Without it
			// these controls follow the loaded state of the box.
			unitBtr.Enabled = chkBtr.Checked;	
            numBtr.Enabled = chkBtr.Checked;			
            
            CalcSpace();
        }
    }
}
