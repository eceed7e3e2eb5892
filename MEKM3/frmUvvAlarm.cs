/*
 * Shows and edits the next due date of one numbered UVV alarm (1..20) of a module, and queues
 * documents to attach to that module. The constructor checks the number, loads the module row, the
 * channel's alarm profile and the module state, shows an error box and throws if any is missing,
 * then calls Init to fill the controls. After that the picker dtpNewAlarmValue holds the chosen
 * date: the preset buttons, the individual count and unit, the deactivate button and a click on
 * the current value all write to it. Each change ends in SetAlarmColor, which colours the
 * new-value panel and enables OK only when the date differs from the stored one. The shared
 * initializing flag stops the picker and the individual inputs from rewriting each other in a
 * loop. On OK the queued documents are stored and the caller reads NewAlarmDate.
 */
using ValsaRa;
using MEKM3;
using NorbeVex;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmUvvAlarm : TransForm
    {
        /// <summary>
        /// Set only by the three-argument constructor. The parameterless constructor leaves this
        /// and all row fields null.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Used for the rights check, the module lookup, the state lookup and the document store.
        /// </summary>
        private Guid ModulID;
        private String Modulname;
        private Guid IconID;
        /// <summary>
        /// Holds the stored next-due date and signaled level for every channel. AlarmValue and
        /// AlarmSignaled read it at UvvChannel.
        /// </summary>
        private DataSetDx.DxModulesStateUvvRow ModulStateUvvRow;
        private DataSetMekm3.ModulesRow ModulRow;
        /// <summary>
        /// Profile of this channel. It supplies the time of day (AlarmParam1), the warning and
        /// overdue thresholds, the four preset intervals and the flags for deactivating and
        /// individual input.
        /// </summary>
        private DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow;
        private int UvvAlarmNr;
        /// <summary>
        /// Assigned once in the constructor as UvvAlarmNr - 1. Example: alarm number 3 gives
        /// channel 2.
        /// </summary>
        public readonly int UvvChannel;
        /// <summary>
        /// The stored due date at opening. It is the reference for the OK button and for restoring
        /// via the label click.
        /// </summary>
        private DateTime ActualAlarmValue;
        private int ActualDayTimeMinutes;

        /// <summary>
        /// Owns tmrBlink and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnCancel;
        private Button btnOK;
        private Label lblModul;
        private GroupBox groupModul;
        private FlowLayoutPanel flowLayoutPanelModul;
        private PictureBox picModul;
        private Label lblAlarmValueLabel;
        /// <summary>
        /// Enabled in the designer with a 500 ms interval, so it ticks for the whole life of the
        /// form. It acts only on controls whose Tag is true.
        /// </summary>
        private Timer tmrBlink;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblAlarmValue;
        private Label lblDeactivateAlarm;
        private Label lblStdIntervall1Name;
        private Label lblStdIntervall2Name;
        private Label lblStdIntervall3Name;
        private Label lblStdIntervall4Name;
        private Label lblIndividual;
        private Label lblStandardIntervall1;
        private Label lblStandardIntervall2;
        private Label lblStandardIntervall3;
        private Label lblStandardIntervall4;
        private Button btnStdIntervall1;
        private Button btnStdIntervall2;
        private Button btnStdIntervall3;
        private Button btnStdIntervall4;
        private Label lblPlusSign;
        /// <summary>
        /// Together with cmbIndividualUnit it expresses the new date as a count from today. A
        /// change here recomputes the picker, and the picker's handler writes the count back.
        /// </summary>
        private NumericUpDown numIndividualIntervall;
        private ctrlDropDownDayWeekMonth cmbIndividualUnit;
        private Label lblNewAlarmValueLabel;
        private Label lblNewAlarmValueDayTime;
        private Panel panelNewAlarmValue;
        /// <summary>
        /// The chosen date. NewAlarmDate, SetAlarmColor and the OK state all read its Value. Its
        /// MinDate is 1 January 2000.
        /// </summary>
        private ctrlDateTimePickerAutoSizeEndEdit dtpNewAlarmValue;
        private Panel panelNewAlarmValueInner;
        private Button btnDeactivateAlarm;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnAddDocument;
        private Label lblDocuments;
        /// <summary>
        /// Shown beside the add-document button when the current user lacks the document right for
        /// this module.
        /// </summary>
        private PictureBox picNoRight;

        /// <summary>
        /// Documents confirmed with OK in this dialog, in the order they were added.
        /// </summary>
        private List<frmDocument> AddedDocuments = new List<frmDocument>();

        /// <summary>
        /// Registers translations only. It loads no data and does not call Init.
        /// </summary>
        public frmUvvAlarm()
        {
            // The keys and default texts registered here are the same ones the data constructor
            // uses for its error messages.
            this.InitializeComponent();
            this.Translate();
            this.Translate("UnknownUvvAlarmNr", "Unbekannte UVV-Alarmnummer");
            this.Translate("CannotLoadModulstate", "Modulstatus konnte nicht geladen werden!");
            this.Translate("CannorLoadProfile", "Profildaten konnten nicht geladen werden!");
        }

        /// <summary>
        /// Work runs in this order: validate the number, build the controls, apply the document
        /// rights, find the module row, then the alarm profile, then the module state. Any failed
        /// lookup shows an error box and throws, so no half-filled dialog reaches the caller. Last,
        /// it sets the time-of-day label and calls Init.
        /// </summary>
        public frmUvvAlarm(Mekm3Sql Database, Guid ModulID, int UvvAlarmNr)
        {
            // Valid numbers are 1..20. The check runs before any control is created, and the
            // zero-based channel 0..19 is derived from it.
            if ((UvvAlarmNr <= 0) || (UvvAlarmNr > 20))
            {
                // Thrown before InitializeComponent, so no controls exist for a rejected number. 0
                // and 21 are rejected, while 1 and 20 pass.
                throw new ArgumentException(this.Translate("UnknownUvvAlarmNr", "Unbekannte UVV-Alarmnummer"), "UvvAlarmNr");
            }
            this.InitializeComponent();
            this.Translate();
            // In light mode the document controls are hidden regardless of rights.
            if (GlobalVersion.LightMode)
            {
                this.btnAddDocument.Visible = false;
                this.picNoRight.Visible = false;
            }
            else
            {
                // With no current software user, adding documents is enabled without a rights
                // check.
                if ((SoftwareUser.ActualSoftwareUser == null) || SoftwareUser.ActualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ModulesDocumentsAddEdit, ModulID))
                {
                    this.btnAddDocument.Enabled = true;
                    this.picNoRight.Visible = false;
                }
                else
                {
                    this.btnAddDocument.Enabled = false;
                    this.picNoRight.Visible = true;
                };
            };
            this.Database = Database;
            this.ModulID = ModulID;
            this.UvvAlarmNr = UvvAlarmNr;
            // Zero-based index used for the profile, state and name lookups.
            this.UvvChannel = UvvAlarmNr - 1;
            // Looks the module up by key in the in-memory Modules table. A module that is not
            // there gives null.
            this.ModulRow = this.Database.dsMekm3.Modules.FindByModulID(ModulID);
            if (this.ModulRow == null)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CannorLoadProfile, "Mobile Easykey Manager", this.Translate("CannorLoadProfile", "Profildaten konnten nicht geladen werden!"));
                // The error box is shown first, then the constructor aborts, so callers must
                // expect an exception here.
                throw new NullReferenceException("ProfileRow");
            };
            // The profile id comes from the module row per channel, so each of the 20 channels can
            // use its own profile.
            Guid alarmprofileid = this.ModulRow.GetAlarmProfileUvv(this.UvvChannel);
            // An empty profile id is treated like a profile that cannot be found.
            this.AlarmProfileRow = ((alarmprofileid == Guid.Empty) ? null : this.Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(alarmprofileid));
            // Uses the same error text as the module lookup above, since both count as missing
            // profile data.
            if (this.AlarmProfileRow == null)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CannorLoadProfile, "Mobile Easykey Manager", this.Translate("CannorLoadProfile", "Profildaten konnten nicht geladen werden!"));
                throw new NullReferenceException("ProfileRow");
            };
            // Looked up by module id only. The channel is applied later in AlarmValue and
            // AlarmSignaled.
            this.ModulStateUvvRow = this.Database.Dx.GetModulStateUvvRow(ModulID);
            if (this.ModulStateUvvRow == null)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CannorLoadModulstate, "Mobile Easykey Manager", this.Translate("CannotLoadModulstate", "Modulstatus konnte nicht geladen werden!"));
                throw new NullReferenceException("ModulStateUvvRow");
            };
            // Copied into fields because Init and btnAddDocument_Click read the name and icon from
            // here, not from the row.
            this.Modulname = this.ModulRow.Name;
            this.IconID = this.ModulRow.Icon;
            this.ActualDayTimeMinutes = this.AlarmProfileRow.AlarmParam1;
            // Must run before Init, because Init appends this label's text to the current-value
            // label and to every preset button.
            this.SetDaytime(this.AlarmProfileRow.AlarmParam1);
            // Shown as literal text whenever SetAlarmColor switches the picker to the custom
            // format for an inactive alarm.
            this.dtpNewAlarmValue.CustomFormat = "'" + CommonTranslations.Inactive + "'";
            // Init needs the rows, the name, the icon and the time-of-day label that were set
            // above.
            this.Init();
        }

        private void SetDaytime(int Minutes)
        {
            // AlarmParam1 is minutes after midnight. Example: 450 gives "7:30". Hours are not
            // wrapped, so 1500 gives "25:00".
            int minutes = ((int)Minutes) % 60;
            int hours = (((int)Minutes) - minutes) / 60;
            String dt = hours.ToString() + ":" + minutes.ToString("00");
            // This text is reused as the time suffix on the current-value label and on each preset
            // button.
            this.lblNewAlarmValueDayTime.Text = dt;
        }

        /// <summary>
        /// The caller reads this after OK. It returns the picker's date with the time removed, or
        /// null when switched off. Example: a picked day D at 11:15 gives D at 0:00.
        /// </summary>
        public DateTime? NewAlarmDate
        {
            get
            {
                // Any date in the year 2000 reads as "switched off". The picker's MinDate keeps
                // earlier years out, so this matches the "<= 2000" checks elsewhere.
                if (this.dtpNewAlarmValue.Value.Year == 2000) return null;
                return this.dtpNewAlarmValue.Value.Date;
            }
        }

        /// <summary>
        /// This is the level stored with the module state. It is not recomputed from dates here.
        /// </summary>
        private DbAlarmLevel AlarmSignaled
        {
            get
            {
                // The stored integer is cast directly. A value that matches none of the named
                // levels falls to the default green branch in Init.
                return (DbAlarmLevel)(this.ModulStateUvvRow.GetUvvAlarmState(this.UvvChannel));
            }
        }

        private DateTime AlarmValue
        {
            get
            {
                // Only the date is kept. The time of day comes from the profile's AlarmParam1.
                return this.ModulStateUvvRow.GetNextUvvAlarm(this.UvvChannel).Date;
            }
        }

        private String AlarmName
        {
            get
            {
                // Indexed by UvvChannel 0..19, so the settings' name list needs at least
                // UvvChannel + 1 entries. Init uses the result as the window title.
                return MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[this.UvvChannel];
            }
        }

        /// <summary>
        /// A count of 1 uses the singular text. Example: (1, Weeks) gives the one-week text, and
        /// (3, Months) gives "3 " plus the months text.
        /// </summary>
        private String FormatIntervall(int intervall, byte unit)
        {
            switch (intervall)
            {
                case 1:
                    switch (unit)
                    {
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day:
                            return CommonTranslations.OneDay;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week:
                            return CommonTranslations.OneWeek;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month:
                            return CommonTranslations.OneMonth;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year:
                            return CommonTranslations.OneYear;
                    };
                    break;

                // Any count other than 1 takes the plural texts, including 0. Example: (0, Days)
                // gives "0 " plus the days text.
                default:
                    switch (unit)
                    {
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day:
                            return intervall.ToString() + " " + CommonTranslations.Days;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week:
                            return intervall.ToString() + " " + CommonTranslations.Weeks;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month:
                            return intervall.ToString() + " " + CommonTranslations.Months;
                        case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year:
                            return intervall.ToString() + " " + CommonTranslations.Years;
                    };
                    break;

            };
            // Reached for an unknown unit, whether the count is 1 or not.
            return intervall.ToString() + " " + "?";
        }

        /// <summary>
        /// Counts from today, not from the stored alarm. An unknown unit yields today. AddMonths
        /// keeps day-of-month where possible, so 31.01. + 1 month gives the last day of February.
        /// </summary>
        private DateTime GetNextIntervall(int intervall, byte unit)
        {
            // A week counts as 7 days, so 2 weeks from today adds 14 days. Year uses AddYears, so
            // 29 February plus one year gives 28 February.
            switch (unit)
            {
                case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day:
                    return DateTime.Now.Date.AddDays(intervall);
                case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week:
                    return DateTime.Now.Date.AddDays(intervall * 7);
                case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month:
                    return DateTime.Now.Date.AddMonths(intervall);
                case (byte)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year:
                    return DateTime.Now.Date.AddYears(intervall);
            };
            return DateTime.Now.Date;
        }

        /// <summary>
        /// Set while code writes the picker, number or unit itself. It makes the ValueChanged
        /// handlers return early instead of feeding each other in a loop.
        /// </summary>
        private bool initializing = false;

        /// <summary>
        /// Fills every control from the fields set by the constructor. It runs with initializing
        /// set, so writes to the picker, number and unit here do not trigger each other. The
        /// finally block clears the flag even if a row access throws.
        /// </summary>
        private void Init()
        {
            this.initializing = true;
            try
            {
                // Icons are keyed by the string form of the icon Guid. A module whose icon is not
                // in the list gets the generic unknown icon.
                if (this.Database.Icons.iListIcons.Images.ContainsKey(this.IconID.ToString()))
                    this.picModul.Image = this.Database.Icons.iListIcons.Images[this.IconID.ToString()];
                else
                    this.picModul.Image = ToolIcons.Unknown.ToBitmap();
                this.lblModul.Text = this.Modulname;
                // The configured alarm name replaces the designer's placeholder title.
                this.Text = this.AlarmName;
                this.ActualAlarmValue = this.AlarmValue;
                // SetAlarmColor and lblAlarmValue_Click use the same "<= 2000" test for a
                // switched-off alarm.
                if (this.ActualAlarmValue.Year <= 2000)
                {
                    this.lblAlarmValue.Text = CommonTranslations.Inactive;
                    this.lblAlarmValue.BackColor = MekmColors.AlarmInactive;
                    // The Tag says whether tmrBlink should let this label blink. Only overdue sets
                    // it to true.
                    this.lblAlarmValue.Tag = false;
                    // The picker's ValueChanged handler returns at once here because initializing
                    // is still true.
                    this.dtpNewAlarmValue.Value = Globals.NullDate;
                    this.SetAlarmColor();
                }
                else
                {
                    this.lblAlarmValue.Text = this.ActualAlarmValue.ToShortDateString() + "  " + this.lblNewAlarmValueDayTime.Text;
                    // Only the date part is passed, so the picker starts on the stored day at
                    // midnight.
                    this.dtpNewAlarmValue.SetValueBetweenMinMax(this.ActualAlarmValue.Date, false);
                    // This colours the new-value panel. The label's colour below follows the alarm
                    // level stored in the module state, not the date.
                    this.SetAlarmColor();
                    switch (this.AlarmSignaled)
                    {
                        case (DbAlarmLevel)(DbAlarmLevel.Warning):
                            this.lblAlarmValue.BackColor = MekmColors.AlarmWarning;
                            this.lblAlarmValue.Tag = false;
                            break;
                        case (DbAlarmLevel)(DbAlarmLevel.Alarm):
                            this.lblAlarmValue.BackColor = MekmColors.AlarmDue;
                            this.lblAlarmValue.Tag = false;
                            break;
                        case (DbAlarmLevel)(DbAlarmLevel.Overdue):
                            this.lblAlarmValue.BackColor = MekmColors.AlarmOverdue;
                            this.lblAlarmValue.Tag = true;
                            break;
                        case (DbAlarmLevel)(DbAlarmLevel.Ok):
                        default:
                            this.lblAlarmValue.BackColor = MekmColors.AlarmOkGreen;
                            this.lblAlarmValue.Tag = false;
                            break;
                    };
                };
                // Both deactivation controls follow the profile flag. When they are hidden, the
                // inactive state can still be chosen by clicking the current-value label, but only
                // if the stored alarm was already inactive.
                this.lblDeactivateAlarm.Visible = this.AlarmProfileRow.IntervallAllowDisable;
                this.btnDeactivateAlarm.Visible = this.AlarmProfileRow.IntervallAllowDisable;
                // Despite its name, this ends up meaning "show the individual input". It is always
                // true when no preset interval is in use, and otherwise equals
                // IntervallAllowIndividual (see the check further down). The picker is enabled
                // under the same rule.
                bool NoPredefinedIntervallInUse = true;
                // Each of the four preset blocks repeats this pattern: a name, the "+ interval"
                // text, and the target date stored in the button's Tag and shown as its text.
                if (this.AlarmProfileRow.Intervall1Use)
                {
                    // A blank or whitespace-only name falls back to "Interval 1".
                    this.lblStdIntervall1Name.Text = ((this.AlarmProfileRow.Intervall1Name.Trim() == "") ? CommonTranslations.Interval + " 1" : this.AlarmProfileRow.Intervall1Name.Trim());
                    this.lblStandardIntervall1.Text = "+ " + this.FormatIntervall(this.AlarmProfileRow.Intervall1, this.AlarmProfileRow.Intervall1Unit);
                    // The computed date is read back by btnStdIntervall_Click. It is computed
                    // once, when the dialog opens.
                    this.btnStdIntervall1.Tag =
                        this.GetNextIntervall(this.AlarmProfileRow.Intervall1, this.AlarmProfileRow.Intervall1Unit);
                    // The button shows the target date followed by the profile's time of day, for
                    // example a date plus "7:30".
                    this.btnStdIntervall1.Text = ((DateTime)this.btnStdIntervall1.Tag).ToShortDateString() + "  " + this.lblNewAlarmValueDayTime.Text;
                    NoPredefinedIntervallInUse = false;
                };
                // Visibility is set whether or not the block above ran, so the controls of an
                // unused preset are hidden and keep their designer placeholder text.
                this.lblStdIntervall1Name.Visible = this.AlarmProfileRow.Intervall1Use;
                this.lblStandardIntervall1.Visible = this.AlarmProfileRow.Intervall1Use;
                this.btnStdIntervall1.Visible = this.AlarmProfileRow.Intervall1Use;
                if (this.AlarmProfileRow.Intervall2Use)
                {
                    this.lblStdIntervall2Name.Text = this.AlarmProfileRow.Intervall2Name.Trim() == "" ? CommonTranslations.Interval + " 2" : this.AlarmProfileRow.Intervall2Name.Trim();
                    this.lblStandardIntervall2.Text = "+ " + this.FormatIntervall(
                        this.AlarmProfileRow.Intervall2, this.AlarmProfileRow.Intervall2Unit);
                    this.btnStdIntervall2.Tag =
                        this.GetNextIntervall(this.AlarmProfileRow.Intervall2, this.AlarmProfileRow.Intervall2Unit);
                    this.btnStdIntervall2.Text = ((DateTime)this.btnStdIntervall2.Tag).ToShortDateString() + "  " + this.lblNewAlarmValueDayTime.Text;
                    NoPredefinedIntervallInUse = false;
                };
                this.lblStdIntervall2Name.Visible = this.AlarmProfileRow.Intervall2Use;
                this.lblStandardIntervall2.Visible = this.AlarmProfileRow.Intervall2Use;
                this.btnStdIntervall2.Visible = this.AlarmProfileRow.Intervall2Use;
                if (this.AlarmProfileRow.Intervall3Use)
                {
                    this.lblStdIntervall3Name.Text = this.AlarmProfileRow.Intervall3Name.Trim() == "" ? CommonTranslations.Interval + " 3" : this.AlarmProfileRow.Intervall3Name.Trim();
                    this.lblStandardIntervall3.Text = "+ " + this.FormatIntervall(
                        this.AlarmProfileRow.Intervall3, this.AlarmProfileRow.Intervall3Unit);
                    this.btnStdIntervall3.Tag =
                        this.GetNextIntervall(this.AlarmProfileRow.Intervall3, this.AlarmProfileRow.Intervall3Unit);
                    this.btnStdIntervall3.Text = ((DateTime)this.btnStdIntervall3.Tag).ToShortDateString() + "  " + this.lblNewAlarmValueDayTime.Text;
                    NoPredefinedIntervallInUse = false;
                };
                this.lblStdIntervall3Name.Visible = this.AlarmProfileRow.Intervall3Use;
                this.lblStandardIntervall3.Visible = this.AlarmProfileRow.Intervall3Use;
                this.btnStdIntervall3.Visible = this.AlarmProfileRow.Intervall3Use;
                if (this.AlarmProfileRow.Intervall4Use)
                {
                    this.lblStdIntervall4Name.Text = this.AlarmProfileRow.Intervall4Name.Trim() == "" ? CommonTranslations.Interval + " 4" : this.AlarmProfileRow.Intervall4Name.Trim();
                    this.lblStandardIntervall4.Text = "+ " + this.FormatIntervall(
                        this.AlarmProfileRow.Intervall4, this.AlarmProfileRow.Intervall4Unit);
                    this.btnStdIntervall4.Tag =
                        this.GetNextIntervall(this.AlarmProfileRow.Intervall4, this.AlarmProfileRow.Intervall4Unit);
                    this.btnStdIntervall4.Text = ((DateTime)this.btnStdIntervall4.Tag).ToShortDateString() + "  " + this.lblNewAlarmValueDayTime.Text;
                    NoPredefinedIntervallInUse = false;
                };
                this.lblStdIntervall4Name.Visible = this.AlarmProfileRow.Intervall4Use;
                this.lblStandardIntervall4.Visible = this.AlarmProfileRow.Intervall4Use;
                this.btnStdIntervall4.Visible = this.AlarmProfileRow.Intervall4Use;
                // Only when at least one preset is shown does IntervallAllowIndividual decide.
                // With no preset, the individual input and the picker stay available so a date can
                // still be chosen.
                if (!NoPredefinedIntervallInUse)
                    NoPredefinedIntervallInUse = this.AlarmProfileRow.IntervallAllowIndividual;
                this.lblIndividual.Visible = NoPredefinedIntervallInUse;
                this.lblPlusSign.Visible = NoPredefinedIntervallInUse;
                this.numIndividualIntervall.Visible = NoPredefinedIntervallInUse;
                this.cmbIndividualUnit.Visible = NoPredefinedIntervallInUse;
                // With the picker disabled, the date can still change through the preset buttons,
                // the deactivate button and the label click.
                this.dtpNewAlarmValue.Enabled = NoPredefinedIntervallInUse;
            }
            finally
            {
                this.initializing = false;
            };
            // Called once after the flag is cleared. It derives the individual number and unit
            // from the picked date and colours the new-value panel.
            this.dtpNewAlarmValue_ValueChanged(null, null);
        }

        /// <summary>
        /// The current-value label and the new-value panel are handled independently. A null Tag
        /// skips the control. Code that sets a non-overdue colour also sets the Tag to false, so
        /// blinking stops on the next tick.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            if (this.lblAlarmValue.Tag != null)
            {
                if ((bool)this.lblAlarmValue.Tag)
                {
                    // Toggles only between the two overdue colours, every 500 ms. Any other colour
                    // is left alone.
                    if (this.lblAlarmValue.BackColor == MekmColors.AlarmOverdue)
                        this.lblAlarmValue.BackColor = MekmColors.AlarmOverdueBlink;
                    else if (this.lblAlarmValue.BackColor == MekmColors.AlarmOverdueBlink)
                        this.lblAlarmValue.BackColor = MekmColors.AlarmOverdue;
                };
            };
            if (this.panelNewAlarmValue.Tag != null)
            {
                if ((bool)this.panelNewAlarmValue.Tag)
                {
                    if (this.panelNewAlarmValue.BackColor == MekmColors.AlarmOverdue)
                        this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdueBlink;
                    else if (this.panelNewAlarmValue.BackColor == MekmColors.AlarmOverdueBlink)
                        this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdue;
                };
            };
        }

        /// <summary>
        /// Turns the picked date back into the individual count and unit. If the day of month
        /// equals today's, the result is a month count; otherwise it is a day count. Example: today
        /// the 15th, and picked the 15th three months later, gives 3 months; picked the 20th of the
        /// same month gives 5 days.
        /// </summary>
        private void dtpNewAlarmValue_ValueChanged(object sender, EventArgs e)
        {
            // Returns early while other code is writing the controls. This also covers the
            // write-backs made below, which raise their own change events.
            if (this.initializing) return;
            this.initializing = true;
            try
            {
                DateTime actualday = DateTime.Now.Date;
                // A date of today or earlier shows 0 and keeps the current unit.
                if (this.dtpNewAlarmValue.Value <= actualday) this.numIndividualIntervall.Value = 0;
                else if (this.dtpNewAlarmValue.Value.Day ==
                    actualday.Day)
                {
                    // Counts whole calendar months from the year-and-month difference. Example: a
                    // March date against today in November of the year before gives (Y*12+3) -
                    // ((Y-1)*12+11) = 4.
                    int value =
                        (this.dtpNewAlarmValue.Value.Year * 12 + this.dtpNewAlarmValue.Value.Month) - (actualday.Year * 12 + actualday.Month);
                    // Clamped to 0..Maximum (25000 in the designer), since NumericUpDown rejects
                    // values outside its range.
                    this.numIndividualIntervall.Value
                        = Math.Min(Math.Max(value, 0), this.numIndividualIntervall.Maximum);
                    // Set while the flag is on, so IndividualIntervall_ValueChanged returns early
                    // instead of recomputing the date.
                    this.cmbIndividualUnit.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
                }
                else
                {
                    // Otherwise whole days, with 864,000,000,000 ticks per day. Integer division
                    // drops any time-of-day part, so 10 days and 5 hours gives 10.
                    int value = (int)((this.dtpNewAlarmValue.Value.Ticks - actualday.Ticks) / (10000000L * 60L * 60L * 24L));
                    this.numIndividualIntervall.Value
                        = Math.Min(Math.Max(value, 0), this.numIndividualIntervall.Maximum);
                    // The Day unit is forced even if weeks was chosen, so a date 14 days ahead
                    // shows as 14 days, not 2 weeks.
                    this.cmbIndividualUnit.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
                };
            }
            finally
            {
                this.initializing = false;
            };
            // Runs after the flag is cleared, so the colour and OK state follow every change,
            // including ones made by code.
            this.SetAlarmColor();
        }

        private void dtpNewAlarmValue_EditEnd(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the new-value panel's colour and the OK state from the picker alone. Every
        /// path that changes the date ends by calling it. An inactive date switches the picker to
        /// the custom format, which shows the inactive text set in the constructor.
        /// </summary>
        private void SetAlarmColor()
        {
            if (this.dtpNewAlarmValue.Value.Year <= 2000)
            {
                this.dtpNewAlarmValue.Format = DateTimePickerFormat.Custom;
                this.panelNewAlarmValue.BackColor = MekmColors.AlarmInactive;
                this.panelNewAlarmValue.Tag = false;
            }
            else
            {
                this.dtpNewAlarmValue.Format = DateTimePickerFormat.Short;
                // The alarm moment is the picked date plus the profile's time of day. Example:
                // 10.06. with AlarmParam1 = 480 gives 10.06. 08:00.
                DateTime AlarmDateTime = this.dtpNewAlarmValue.Value.AddMinutes(this.AlarmProfileRow.AlarmParam1);
                // Checked from most to least severe, so an overdue date never shows as merely due
                // or warning. Overdue means alarm moment + OverdueParam1 days <= now.
                if (this.AlarmProfileRow.OverdueUse &&
                    (AlarmDateTime.AddDays(this.AlarmProfileRow.OverdueParam1) <= DateTime.Now))
                {
                    this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdue;
                    // Only the overdue colour is flagged to blink in tmrBlink_Tick.
                    this.panelNewAlarmValue.Tag = true;
                }
                else if (AlarmDateTime <= DateTime.Now)
                {
                    // Reached when the alarm moment is now or past but not yet overdue, and for
                    // any past moment when OverdueUse is off.
                    this.panelNewAlarmValue.BackColor = MekmColors.AlarmDue;
                    this.panelNewAlarmValue.Tag = false;
                }
                else if (this.AlarmProfileRow.WarningUse &&
                    (AlarmDateTime.AddDays(-1 * this.AlarmProfileRow.WarningParam1) <= DateTime.Now))
                {
                    // The warning window has started: the alarm moment minus WarningParam1 days is
                    // already past. Example: due in 3 days with WarningParam1 = 7 gives warning,
                    // while with 2 it gives green.
                    this.panelNewAlarmValue.BackColor = MekmColors.AlarmWarning;
                    this.panelNewAlarmValue.Tag = false;
                }
                else
                {
                    // Green when the date lies beyond any warning window, or when WarningUse is
                    // off and the moment is still ahead.
                    this.panelNewAlarmValue.BackColor = MekmColors.AlarmOkGreen;
                    this.panelNewAlarmValue.Tag = false;
                };
            };
            // OK stays disabled until the chosen date differs from the date stored when the dialog
            // opened.
            this.btnOK.Enabled = this.ActualAlarmValue.Date !=
                this.dtpNewAlarmValue.Value.Date;
        }

        /// <summary>
        /// Shared by the number box and the unit drop-down. It turns the count and unit into a
        /// picker date counted from today. Example: 2 weeks gives today plus 14 days, and 1 month
        /// from the 31st gives the last day of a shorter next month. Because initializing is set,
        /// the picker's handler returns early, so the count and unit stay as entered instead of
        /// being rewritten as days.
        /// </summary>
        private void IndividualIntervall_ValueChanged(object sender, EventArgs e)
        {
            if (this.initializing) return;
            this.initializing = true;
            try
            {
                // Years has no case here. The unit box is built with ShowYear = false.
                switch (this.cmbIndividualUnit.CheckState)
                {
                    case (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day):
                        // Like the preset buttons, the individual interval counts from today.
                        this.dtpNewAlarmValue.SetValueBetweenMinMax(
                            DateTime.Now.Date.AddDays((int)this.numIndividualIntervall.Value), false);
                        break;
                    case (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week):
                        this.dtpNewAlarmValue.SetValueBetweenMinMax(
                            DateTime.Now.Date.AddDays(7 * (int)this.numIndividualIntervall.Value), false);
                        break;
                    case (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month):
                        this.dtpNewAlarmValue.SetValueBetweenMinMax(
                            DateTime.Now.Date.AddMonths((int)this.numIndividualIntervall.Value), false);
                        break;
                }
            }
            finally
            {
                this.initializing = false;
            };
            this.SetAlarmColor();
        }

        /// <summary>
        /// When the value really changes, the picker's handler recolours as well. The explicit call
        /// also covers the case where the value was already set.
        /// </summary>
        private void btnDeactivateAlarm_Click(object sender, EventArgs e)
        {
            // This is the same value Init puts into the picker for an inactive alarm.
            this.dtpNewAlarmValue.Value = Globals.NullDate;
            this.SetAlarmColor();
        }

        /// <summary>
        /// Shared by all four preset buttons, each carrying its own date in Tag. The format is
        /// switched to Short first, so a date replaces the inactive text at once.
        /// </summary>
        private void btnStdIntervall_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null) return;
            this.dtpNewAlarmValue.Format = DateTimePickerFormat.Short;
            // The Tag is a DateTime set in Init. A button whose interval is not in use is hidden,
            // so its Tag is never read.
            this.dtpNewAlarmValue.Value = (DateTime)btn.Tag;
            this.SetAlarmColor();
        }

        private void lblAlarmValue_Click(object sender, EventArgs e)
        {
            // Restores the date stored when the dialog opened. The picker's ValueChanged handler
            // then updates the individual fields.
            if (this.ActualAlarmValue.Year <= 2000) this.dtpNewAlarmValue.Value = Globals.NullDate;
            else this.dtpNewAlarmValue.Value = this.ActualAlarmValue;
            this.SetAlarmColor();

        }

        /// <summary>
        /// Stores the documents added in this dialog with the module and closes with OK. The
        /// caller recalculates the alarm from NewAlarmDate.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Documents are written only here. Cancel or closing the window drops the queued list,
            // because nothing is stored while adding.
            foreach (frmDocument doc in this.AddedDocuments)
            {
                // Each document is attached to this module's tree entry under the current user.
                // All queued documents are stored before the result is set.
                this.Database.Doc.AddDocument(TreeTypes.ModulesTree, this.ModulID, doc.DocumentName, doc.DocumentType, doc.Description,
                    doc.CompressedDocument, doc.FileSize, doc.FileSizeCompressed, MekmDt.ActualUser);
            }
            // btnOK has no DialogResult in the designer, so this line is what closes the modal
            // dialog with OK, whether from a click or from the Enter key through AcceptButton.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the document editor for this module. On OK the editor object is queued for
        /// btnOK_Click and its name is appended to lblDocuments; nothing is stored at this point.
        /// </summary>
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            using (frmDocument newdoc = new frmDocument(this.Database, this.Database.Doc.GetDocumentTypes(), this.picModul.Image, this.Modulname, null))
            {
                if (newdoc.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.AddedDocuments.Add(newdoc);
                    // Names are listed one per line, with no leading line break before the first.
                    if (this.lblDocuments.Text.Length > 0) this.lblDocuments.Text += "\n" + newdoc.DocumentName;
                    else this.lblDocuments.Text += newdoc.DocumentName;
                };
            };
        }

        /// <summary>
        /// Disposes the designer container, which owns tmrBlink, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts starting with "~" are placeholders that the constructor or Init overwrites or
        /// hides. The timer starts enabled at 500 ms, the unit box hides years, and the number box
        /// allows 0..25000. Both the number box and the unit box are wired to
        /// IndividualIntervall_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUvvAlarm));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblAlarmValueLabel = new Label();
            this.lblAlarmValue = new Label();
            this.lblDeactivateAlarm = new Label();
            this.lblStdIntervall1Name = new Label();
            this.lblStdIntervall2Name = new Label();
            this.lblStdIntervall3Name = new Label();
            this.lblStdIntervall4Name = new Label();
            this.lblIndividual = new Label();
            this.lblStandardIntervall1 = new Label();
            this.lblStandardIntervall2 = new Label();
            this.lblStandardIntervall3 = new Label();
            this.lblStandardIntervall4 = new Label();
            this.btnStdIntervall1 = new Button();
            this.btnStdIntervall2 = new Button();
            this.btnStdIntervall3 = new Button();
            this.btnStdIntervall4 = new Button();
            this.lblPlusSign = new Label();
            this.numIndividualIntervall = new NumericUpDown();
            this.cmbIndividualUnit = new ctrlDropDownDayWeekMonth();
            this.lblNewAlarmValueLabel = new Label();
            this.panelNewAlarmValue = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panelNewAlarmValueInner = new Panel();
            this.dtpNewAlarmValue = new ctrlDateTimePickerAutoSizeEndEdit();
            this.lblNewAlarmValueDayTime = new Label();
            this.btnDeactivateAlarm = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupModul = new GroupBox();
            this.flowLayoutPanelModul = new FlowLayoutPanel();
            this.picModul = new PictureBox();
            this.lblModul = new Label();
            this.btnAddDocument = new Button();
            this.lblDocuments = new Label();
            this.picNoRight = new PictureBox();
            this.tmrBlink = new Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.numIndividualIntervall)).BeginInit();
            this.panelNewAlarmValue.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelNewAlarmValueInner.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupModul.SuspendLayout();
            this.flowLayoutPanelModul.SuspendLayout();
            ((ISupportInitialize)(this.picModul)).BeginInit();
            ((ISupportInitialize)(this.picNoRight)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupModul, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddDocument, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDocuments, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.picNoRight, 1, 2);
            this.tableLayoutPanel1.Location = new Point(3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(323, 374);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Location = new Point(3, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 0, 3, 3);
            this.groupBox1.Size = new Size(291, 264);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblAlarmValueLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblAlarmValue, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDeactivateAlarm, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblStdIntervall1Name, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblStdIntervall2Name, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblStdIntervall3Name, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblStdIntervall4Name, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblIndividual, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblStandardIntervall1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblStandardIntervall2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblStandardIntervall3, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblStandardIntervall4, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.btnStdIntervall1, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnStdIntervall2, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnStdIntervall3, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.btnStdIntervall4, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblPlusSign, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.numIndividualIntervall, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.cmbIndividualUnit, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblNewAlarmValueLabel, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.panelNewAlarmValue, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.btnDeactivateAlarm, 3, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 10;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(285, 248);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblAlarmValueLabel
            // 
            this.lblAlarmValueLabel.Anchor = AnchorStyles.Left;
            this.lblAlarmValueLabel.AutoSize = true;
            this.lblAlarmValueLabel.Location = new Point(3, 11);
            this.lblAlarmValueLabel.Name = "lblAlarmValueLabel";
            this.lblAlarmValueLabel.Size = new Size(106, 13);
            this.lblAlarmValueLabel.TabIndex = 5;
            this.lblAlarmValueLabel.Text = "Aktueller Alarm-Wert:";
            // 
            // lblAlarmValue
            // 
            this.lblAlarmValue.AutoSize = true;
            this.lblAlarmValue.BackColor = Color.Silver;
            this.lblAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel3.SetColumnSpan(this.lblAlarmValue, 3);
            this.lblAlarmValue.Cursor = Cursors.Hand;
            this.lblAlarmValue.Dock = DockStyle.Fill;
            this.lblAlarmValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmValue.Location = new Point(125, 2);
            this.lblAlarmValue.Margin = new Padding(2);
            this.lblAlarmValue.Name = "lblAlarmValue";
            this.lblAlarmValue.Padding = new Padding(6, 7, 6, 7);
            this.lblAlarmValue.Size = new Size(158, 31);
            this.lblAlarmValue.TabIndex = 6;
            this.lblAlarmValue.Text = "~01.01.2010  0:00";
            this.lblAlarmValue.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAlarmValue.Click += new EventHandler(this.lblAlarmValue_Click);
            // 
            // lblDeactivateAlarm
            // 
            this.lblDeactivateAlarm.Anchor = AnchorStyles.Left;
            this.lblDeactivateAlarm.AutoSize = true;
            this.lblDeactivateAlarm.Location = new Point(3, 51);
            this.lblDeactivateAlarm.Name = "lblDeactivateAlarm";
            this.lblDeactivateAlarm.Size = new Size(97, 13);
            this.lblDeactivateAlarm.TabIndex = 12;
            this.lblDeactivateAlarm.Text = "Alarm deaktivieren:";
            // 
            // lblStdIntervall1Name
            // 
            this.lblStdIntervall1Name.Anchor = AnchorStyles.Left;
            this.lblStdIntervall1Name.AutoSize = true;
            this.lblStdIntervall1Name.Location = new Point(3, 76);
            this.lblStdIntervall1Name.Name = "lblStdIntervall1Name";
            this.lblStdIntervall1Name.Size = new Size(85, 13);
            this.lblStdIntervall1Name.TabIndex = 14;
            this.lblStdIntervall1Name.Text = "~Std. Intervall 1:";
            // 
            // lblStdIntervall2Name
            // 
            this.lblStdIntervall2Name.Anchor = AnchorStyles.Left;
            this.lblStdIntervall2Name.AutoSize = true;
            this.lblStdIntervall2Name.Location = new Point(3, 101);
            this.lblStdIntervall2Name.Name = "lblStdIntervall2Name";
            this.lblStdIntervall2Name.Size = new Size(85, 13);
            this.lblStdIntervall2Name.TabIndex = 15;
            this.lblStdIntervall2Name.Text = "~Std. Intervall 2:";
            // 
            // lblStdIntervall3Name
            // 
            this.lblStdIntervall3Name.Anchor = AnchorStyles.Left;
            this.lblStdIntervall3Name.AutoSize = true;
            this.lblStdIntervall3Name.Location = new Point(3, 126);
            this.lblStdIntervall3Name.Name = "lblStdIntervall3Name";
            this.lblStdIntervall3Name.Size = new Size(85, 13);
            this.lblStdIntervall3Name.TabIndex = 16;
            this.lblStdIntervall3Name.Text = "~Std. Intervall 3:";
            // 
            // lblStdIntervall4Name
            // 
            this.lblStdIntervall4Name.Anchor = AnchorStyles.Left;
            this.lblStdIntervall4Name.AutoSize = true;
            this.lblStdIntervall4Name.Location = new Point(3, 151);
            this.lblStdIntervall4Name.Name = "lblStdIntervall4Name";
            this.lblStdIntervall4Name.Size = new Size(85, 13);
            this.lblStdIntervall4Name.TabIndex = 17;
            this.lblStdIntervall4Name.Text = "~Std. Intervall 4:";
            // 
            // lblIndividual
            // 
            this.lblIndividual.Anchor = AnchorStyles.Left;
            this.lblIndividual.AutoSize = true;
            this.lblIndividual.Location = new Point(3, 177);
            this.lblIndividual.Name = "lblIndividual";
            this.lblIndividual.Size = new Size(117, 13);
            this.lblIndividual.TabIndex = 18;
            this.lblIndividual.Text = "Individuelle Einstellung:";
            // 
            // lblStandardIntervall1
            // 
            this.lblStandardIntervall1.Anchor = AnchorStyles.Left;
            this.lblStandardIntervall1.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStandardIntervall1, 2);
            this.lblStandardIntervall1.Location = new Point(126, 76);
            this.lblStandardIntervall1.Name = "lblStandardIntervall1";
            this.lblStandardIntervall1.Size = new Size(63, 13);
            this.lblStandardIntervall1.TabIndex = 19;
            this.lblStandardIntervall1.Text = "~+ 30 Tage";
            // 
            // lblStandardIntervall2
            // 
            this.lblStandardIntervall2.Anchor = AnchorStyles.Left;
            this.lblStandardIntervall2.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStandardIntervall2, 2);
            this.lblStandardIntervall2.Location = new Point(126, 101);
            this.lblStandardIntervall2.Name = "lblStandardIntervall2";
            this.lblStandardIntervall2.Size = new Size(68, 13);
            this.lblStandardIntervall2.TabIndex = 20;
            this.lblStandardIntervall2.Text = "~+ 6 Monate";
            // 
            // lblStandardIntervall3
            // 
            this.lblStandardIntervall3.Anchor = AnchorStyles.Left;
            this.lblStandardIntervall3.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStandardIntervall3, 2);
            this.lblStandardIntervall3.Location = new Point(126, 126);
            this.lblStandardIntervall3.Name = "lblStandardIntervall3";
            this.lblStandardIntervall3.Size = new Size(74, 13);
            this.lblStandardIntervall3.TabIndex = 21;
            this.lblStandardIntervall3.Text = "~+ 12 Monate";
            // 
            // lblStandardIntervall4
            // 
            this.lblStandardIntervall4.Anchor = AnchorStyles.Left;
            this.lblStandardIntervall4.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStandardIntervall4, 2);
            this.lblStandardIntervall4.Location = new Point(126, 151);
            this.lblStandardIntervall4.Name = "lblStandardIntervall4";
            this.lblStandardIntervall4.Size = new Size(74, 13);
            this.lblStandardIntervall4.TabIndex = 22;
            this.lblStandardIntervall4.Text = "~+ 24 Monate";
            // 
            // btnStdIntervall1
            // 
            this.btnStdIntervall1.AutoSize = true;
            this.btnStdIntervall1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnStdIntervall1.Cursor = Cursors.Hand;
            this.btnStdIntervall1.Dock = DockStyle.Fill;
            this.btnStdIntervall1.Location = new Point(205, 71);
            this.btnStdIntervall1.Margin = new Padding(2, 1, 2, 1);
            this.btnStdIntervall1.Name = "btnStdIntervall1";
            this.btnStdIntervall1.Size = new Size(78, 23);
            this.btnStdIntervall1.TabIndex = 23;
            this.btnStdIntervall1.Text = "~01.01.2010";
            this.btnStdIntervall1.UseVisualStyleBackColor = true;
            this.btnStdIntervall1.Click += new EventHandler(this.btnStdIntervall_Click);
            // 
            // btnStdIntervall2
            // 
            this.btnStdIntervall2.AutoSize = true;
            this.btnStdIntervall2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnStdIntervall2.Cursor = Cursors.Hand;
            this.btnStdIntervall2.Dock = DockStyle.Fill;
            this.btnStdIntervall2.Location = new Point(205, 96);
            this.btnStdIntervall2.Margin = new Padding(2, 1, 2, 1);
            this.btnStdIntervall2.Name = "btnStdIntervall2";
            this.btnStdIntervall2.Size = new Size(78, 23);
            this.btnStdIntervall2.TabIndex = 24;
            this.btnStdIntervall2.Text = "~01.01.2010";
            this.btnStdIntervall2.UseVisualStyleBackColor = true;
            this.btnStdIntervall2.Click += new EventHandler(this.btnStdIntervall_Click);
            // 
            // btnStdIntervall3
            // 
            this.btnStdIntervall3.AutoSize = true;
            this.btnStdIntervall3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnStdIntervall3.Cursor = Cursors.Hand;
            this.btnStdIntervall3.Dock = DockStyle.Fill;
            this.btnStdIntervall3.Location = new Point(205, 121);
            this.btnStdIntervall3.Margin = new Padding(2, 1, 2, 1);
            this.btnStdIntervall3.Name = "btnStdIntervall3";
            this.btnStdIntervall3.Size = new Size(78, 23);
            this.btnStdIntervall3.TabIndex = 25;
            this.btnStdIntervall3.Text = "~01.01.2010";
            this.btnStdIntervall3.UseVisualStyleBackColor = true;
            this.btnStdIntervall3.Click += new EventHandler(this.btnStdIntervall_Click);
            // 
            // btnStdIntervall4
            // 
            this.btnStdIntervall4.AutoSize = true;
            this.btnStdIntervall4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnStdIntervall4.Cursor = Cursors.Hand;
            this.btnStdIntervall4.Dock = DockStyle.Fill;
            this.btnStdIntervall4.Location = new Point(205, 146);
            this.btnStdIntervall4.Margin = new Padding(2, 1, 2, 1);
            this.btnStdIntervall4.Name = "btnStdIntervall4";
            this.btnStdIntervall4.Size = new Size(78, 23);
            this.btnStdIntervall4.TabIndex = 26;
            this.btnStdIntervall4.Text = "~01.01.2010";
            this.btnStdIntervall4.UseVisualStyleBackColor = true;
            this.btnStdIntervall4.Click += new EventHandler(this.btnStdIntervall_Click);
            // 
            // lblPlusSign
            // 
            this.lblPlusSign.Anchor = AnchorStyles.Left;
            this.lblPlusSign.AutoSize = true;
            this.lblPlusSign.Location = new Point(126, 177);
            this.lblPlusSign.Margin = new Padding(3, 0, 0, 0);
            this.lblPlusSign.Name = "lblPlusSign";
            this.lblPlusSign.Size = new Size(13, 13);
            this.lblPlusSign.TabIndex = 27;
            this.lblPlusSign.Text = "+";
            // 
            // numIndividualIntervall
            // 
            this.numIndividualIntervall.AutoSize = true;
            this.numIndividualIntervall.Dock = DockStyle.Fill;
            this.numIndividualIntervall.Location = new Point(139, 173);
            this.numIndividualIntervall.Margin = new Padding(0, 3, 3, 3);
            this.numIndividualIntervall.Maximum = new decimal(new int[] { 25000, 0, 0, 0 });
            this.numIndividualIntervall.Name = "numIndividualIntervall";
            this.numIndividualIntervall.Size = new Size(61, 20);
            this.numIndividualIntervall.TabIndex = 28;
            this.numIndividualIntervall.TextAlign = HorizontalAlignment.Right;
            this.numIndividualIntervall.ValueChanged += new EventHandler(this.IndividualIntervall_ValueChanged);
            // 
            // cmbIndividualUnit
            // 
            this.cmbIndividualUnit.AutoSizeing = true;
            this.cmbIndividualUnit.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.cmbIndividualUnit.Dock = DockStyle.Fill;
            this.cmbIndividualUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIndividualUnit.FormattingEnabled = true;
            this.cmbIndividualUnit.Location = new Point(206, 173);
            this.cmbIndividualUnit.Name = "cmbIndividualUnit";
            this.cmbIndividualUnit.ShowYear = false;
            this.cmbIndividualUnit.Size = new Size(76, 21);
            this.cmbIndividualUnit.TabIndex = 29;
            this.cmbIndividualUnit.SelectedIndexChanged += new EventHandler(this.IndividualIntervall_ValueChanged);
            // 
            // lblNewAlarmValueLabel
            // 
            this.lblNewAlarmValueLabel.Anchor = AnchorStyles.Left;
            this.lblNewAlarmValueLabel.AutoSize = true;
            this.lblNewAlarmValueLabel.Location = new Point(3, 221);
            this.lblNewAlarmValueLabel.Name = "lblNewAlarmValueLabel";
            this.lblNewAlarmValueLabel.Size = new Size(94, 13);
            this.lblNewAlarmValueLabel.TabIndex = 30;
            this.lblNewAlarmValueLabel.Text = "Neuer Alarm-Wert:";
            // 
            // panelNewAlarmValue
            // 
            this.panelNewAlarmValue.AutoSize = true;
            this.panelNewAlarmValue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelNewAlarmValue.BackColor = Color.LimeGreen;
            this.panelNewAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel3.SetColumnSpan(this.panelNewAlarmValue, 3);
            this.panelNewAlarmValue.Controls.Add(this.tableLayoutPanel2);
            this.panelNewAlarmValue.Dock = DockStyle.Top;
            this.panelNewAlarmValue.Location = new Point(126, 210);
            this.panelNewAlarmValue.Name = "panelNewAlarmValue";
            this.panelNewAlarmValue.Padding = new Padding(4);
            this.panelNewAlarmValue.Size = new Size(156, 35);
            this.panelNewAlarmValue.TabIndex = 37;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.panelNewAlarmValueInner, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNewAlarmValueDayTime, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(4, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(144, 23);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panelNewAlarmValueInner
            // 
            this.panelNewAlarmValueInner.AutoSize = true;
            this.panelNewAlarmValueInner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelNewAlarmValueInner.BorderStyle = BorderStyle.FixedSingle;
            this.panelNewAlarmValueInner.Controls.Add(this.dtpNewAlarmValue);
            this.panelNewAlarmValueInner.Dock = DockStyle.Top;
            this.panelNewAlarmValueInner.Location = new Point(0, 0);
            this.panelNewAlarmValueInner.Margin = new Padding(0);
            this.panelNewAlarmValueInner.Name = "panelNewAlarmValueInner";
            this.panelNewAlarmValueInner.Size = new Size(103, 23);
            this.panelNewAlarmValueInner.TabIndex = 0;
            // 
            // dtpNewAlarmValue
            // 
            this.dtpNewAlarmValue.AutoSize = true;
            this.dtpNewAlarmValue.BackColor = Color.FromArgb(255, 255, 160);
            this.dtpNewAlarmValue.BackColorHighlite = Color.FromArgb(255, 255, 160);
            this.dtpNewAlarmValue.BackColorNormal = SystemColors.Window;
            this.dtpNewAlarmValue.DefaultDate = new DateTime(2015, 11, 2, 0, 0, 0, 0);
            this.dtpNewAlarmValue.DifferentBackColor = SystemColors.Window;
            this.dtpNewAlarmValue.DifferentFont = new Font("Microsoft Sans Serif", 8.25F);
            this.dtpNewAlarmValue.DifferentForeColor = SystemColors.GrayText;
            this.dtpNewAlarmValue.DifferentText = "??.??.????";
            this.dtpNewAlarmValue.DifferentTextAutoShrink = true;
            this.dtpNewAlarmValue.DifferentTextCenter = false;
            this.dtpNewAlarmValue.Dock = DockStyle.Top;
            this.dtpNewAlarmValue.FixedAutosizeString = "";
            this.dtpNewAlarmValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNewAlarmValue.Format = DateTimePickerFormat.Short;
            this.dtpNewAlarmValue.InactiveBackColor = Color.WhiteSmoke;
            this.dtpNewAlarmValue.InactiveFont = new Font("Microsoft Sans Serif", 8.25F);
            this.dtpNewAlarmValue.InactiveForeColor = Color.Gray;
            this.dtpNewAlarmValue.InactiveText = "----";
            this.dtpNewAlarmValue.InactiveTextAutoShrink = true;
            this.dtpNewAlarmValue.InactiveTextCenter = true;
            this.dtpNewAlarmValue.Location = new Point(0, 0);
            this.dtpNewAlarmValue.Margin = new Padding(0);
            this.dtpNewAlarmValue.MaxDate = new DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpNewAlarmValue.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpNewAlarmValue.Name = "dtpNewAlarmValue";
            this.dtpNewAlarmValue.RealValue = new DateTime(2015, 11, 2, 11, 15, 9, 36);
            this.dtpNewAlarmValue.Size = new Size(101, 21);
            this.dtpNewAlarmValue.TabIndex = 0;
            this.dtpNewAlarmValue.Value = new DateTime(2015, 11, 2, 11, 15, 9, 36);
            this.dtpNewAlarmValue.EditEnd += new CancelEventHandler(this.dtpNewAlarmValue_EditEnd);
            this.dtpNewAlarmValue.ValueChanged += new EventHandler(this.dtpNewAlarmValue_ValueChanged);
            // 
            // lblNewAlarmValueDayTime
            // 
            this.lblNewAlarmValueDayTime.Anchor = AnchorStyles.Left;
            this.lblNewAlarmValueDayTime.AutoSize = true;
            this.lblNewAlarmValueDayTime.Location = new Point(106, 5);
            this.lblNewAlarmValueDayTime.Name = "lblNewAlarmValueDayTime";
            this.lblNewAlarmValueDayTime.Size = new Size(35, 13);
            this.lblNewAlarmValueDayTime.TabIndex = 36;
            this.lblNewAlarmValueDayTime.Text = "~0:00";
            // 
            // btnDeactivateAlarm
            // 
            this.btnDeactivateAlarm.AutoSize = true;
            this.btnDeactivateAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDeactivateAlarm.Cursor = Cursors.Hand;
            this.btnDeactivateAlarm.Dock = DockStyle.Fill;
            this.btnDeactivateAlarm.Location = new Point(205, 46);
            this.btnDeactivateAlarm.Margin = new Padding(2, 1, 2, 1);
            this.btnDeactivateAlarm.Name = "btnDeactivateAlarm";
            this.btnDeactivateAlarm.Size = new Size(78, 23);
            this.btnDeactivateAlarm.TabIndex = 38;
            this.btnDeactivateAlarm.Text = "ausschalten";
            this.btnDeactivateAlarm.UseVisualStyleBackColor = true;
            this.btnDeactivateAlarm.Click += new EventHandler(this.btnDeactivateAlarm_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Right;
            this.tableLayoutPanel4.Location = new Point(154, 325);
            this.tableLayoutPanel4.Margin = new Padding(6, 3, 3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new Size(166, 33);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new Point(86, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(4, 2, 4, 2);
            this.btnCancel.Size = new Size(77, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Location = new Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(4, 2, 4, 2);
            this.btnOK.Size = new Size(77, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // groupModul
            // 
            this.groupModul.AutoSize = true;
            this.groupModul.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.groupModul, 3);
            this.groupModul.Controls.Add(this.flowLayoutPanelModul);
            this.groupModul.Dock = DockStyle.Fill;
            this.groupModul.Location = new Point(3, 0);
            this.groupModul.Margin = new Padding(3, 0, 3, 3);
            this.groupModul.Name = "groupModul";
            this.groupModul.Padding = new Padding(6, 0, 6, 6);
            this.groupModul.Size = new Size(317, 49);
            this.groupModul.TabIndex = 6;
            this.groupModul.TabStop = false;
            // 
            // flowLayoutPanelModul
            // 
            this.flowLayoutPanelModul.AutoSize = true;
            this.flowLayoutPanelModul.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelModul.Controls.Add(this.picModul);
            this.flowLayoutPanelModul.Controls.Add(this.lblModul);
            this.flowLayoutPanelModul.Dock = DockStyle.Fill;
            this.flowLayoutPanelModul.Location = new Point(6, 13);
            this.flowLayoutPanelModul.Name = "flowLayoutPanelModul";
            this.flowLayoutPanelModul.Size = new Size(305, 30);
            this.flowLayoutPanelModul.TabIndex = 0;
            this.flowLayoutPanelModul.WrapContents = false;
            // 
            // picModul
            // 
            this.picModul.Anchor = AnchorStyles.Left;
            this.picModul.Location = new Point(3, 3);
            this.picModul.Name = "picModul";
            this.picModul.Size = new Size(24, 24);
            this.picModul.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picModul.TabIndex = 0;
            this.picModul.TabStop = false;
            // 
            // lblModul
            // 
            this.lblModul.Anchor = AnchorStyles.Left;
            this.lblModul.AutoSize = true;
            this.lblModul.Location = new Point(33, 8);
            this.lblModul.Name = "lblModul";
            this.lblModul.Size = new Size(69, 13);
            this.lblModul.TabIndex = 0;
            this.lblModul.Text = "~Modulname";
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.Anchor = AnchorStyles.Left;
            this.btnAddDocument.AutoSize = true;
            this.btnAddDocument.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAddDocument.Location = new Point(3, 328);
            this.btnAddDocument.Margin = new Padding(3, 3, 0, 3);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Padding = new Padding(2);
            this.btnAddDocument.Size = new Size(125, 27);
            this.btnAddDocument.TabIndex = 7;
            this.btnAddDocument.Text = "Dokument hinzufügen";
            this.btnAddDocument.UseVisualStyleBackColor = true;
            this.btnAddDocument.Click += new EventHandler(this.btnAddDocument_Click);
            // 
            // lblDocuments
            // 
            this.lblDocuments.AutoSize = true;
            this.lblDocuments.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblDocuments.ForeColor = SystemColors.GrayText;
            this.lblDocuments.Location = new Point(3, 361);
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.Size = new Size(0, 13);
            this.lblDocuments.TabIndex = 8;
            // 
            // picNoRight
            // 
            this.picNoRight.Anchor = AnchorStyles.Left;
            this.picNoRight.Image = MEKM3.Properties.Resources.SwLoginLocked16;
            this.picNoRight.Location = new Point(128, 333);
            this.picNoRight.Margin = new Padding(0);
            this.picNoRight.Name = "picNoRight";
            this.picNoRight.Size = new Size(16, 16);
            this.picNoRight.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picNoRight.TabIndex = 9;
            this.picNoRight.TabStop = false;
            // 
            // tmrBlink
            // 
            this.tmrBlink.Enabled = true;
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new EventHandler(this.tmrBlink_Tick);
            // 
            // frmUvvAlarm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(489, 391);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUvvAlarm";
            this.Padding = new Padding(3, 0, 3, 3);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "~UVV Alarmzeiten";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.numIndividualIntervall)).EndInit();
            this.panelNewAlarmValue.ResumeLayout(false);
            this.panelNewAlarmValue.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panelNewAlarmValueInner.ResumeLayout(false);
            this.panelNewAlarmValueInner.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupModul.ResumeLayout(false);
            this.groupModul.PerformLayout();
            this.flowLayoutPanelModul.ResumeLayout(false);
            this.flowLayoutPanelModul.PerformLayout();
            ((ISupportInitialize)(this.picModul)).EndInit();
            ((ISupportInitialize)(this.picNoRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
