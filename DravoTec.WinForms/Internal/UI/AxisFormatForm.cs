/*
 * Edits how an axis formats its labels in a drop-down editor: it reads the axis from LoadedState,
 * shows the format kinds and their options in docked rows, and writes each change straight back to
 * the axis. LoadState and every change run the same cycle: handlers are detached, the controls are
 * refilled from the axis, rows are shown or hidden, and handlers are attached again.
 * OnFormatChanged builds a format kind and a custom-format string from the controls and passes
 * them to ApplyAxisFormat, which clones the chart culture, sets the format and its decimals or
 * custom format, updates a bound X-axis label field, and sets separators, negative patterns and
 * the currency symbol. Date formats are stored as five semicolon-separated parts, written by
 * JoinFormatParts and read back by ParseDateFormat, and DateTime adds a time part after a space.
 * Currency symbols are gathered once per process on the thread pool into a static list guarded by
 * a lock and a volatile flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
    /// <summary>
    /// Layout and behaviour share one class: InitializeComponent builds ten docked rows, the fill
    /// methods load their controls from the axis, and OnFormatChanged writes back. Option lists
    /// belong to each instance and are built lazily, while the currency list, its lock and its flag
    /// are static and shared by every instance in the process.
    /// </summary>
    internal class AxisFormatForm : DropDownMenuForm
    {
        #region Variables
        /// <summary>
        /// Raw format strings, cached per form once a kind is first shown. Their order fixes what
        /// each SelectedIndex means in the matching drop-down, so reordering an option list changes
        /// which entry stored formats and defaults select.
        /// </summary>
        private List<string> m_dateFormats;
        private List<string> m_monthFormats;
        private List<string> m_quarterFormats;
        private List<string> m_yearIntervals;
        private List<string> m_yearFormats;
        /// <summary>
        /// Built by EnsureTimeOptions and read by FillDateOptions for DateTime, so it must be
        /// filled before date parsing looks up the time part.
        /// </summary>
        private List<string> m_timeFormats;
        private List<string> m_timeSpanFormats;
        /// <summary>
        /// Written only by the form that queues the load, which sets a new empty list, and by
        /// LoadCurrencySymbols before it sets the flag. Forms read it only after the flag is true.
        /// </summary>
        private static List<string> s_currencySymbols;
        /// <summary>
        /// Guards the check-and-queue in FillCurrencySymbols and the whole fill in
        /// LoadCurrencySymbols.
        /// </summary>
        private static object s_currencyLock;
        /// <summary>
        /// Marked volatile so that the UI thread sees the flag written on the thread-pool thread,
        /// together with the entries added before that write.
        /// </summary>
        private static volatile bool s_currencySymbolsLoaded;
        private IContainer components;
        private Label label1;
        private CheckBox m_thousandsCheckBox;
        private Label label2;
        private Label m_optionsLabel;
        private NumericUpDown m_decimalsNumericUpDown;
        private Label label4;
        /// <summary>
        /// The format-kind list. Its option Values are keys such as "Number" or "DateValueFormat",
        /// and a change raised by this control is what OnFormatChanged treats as a change of kind.
        /// </summary>
        private DropDownImageButton valueField;
        /// <summary>
        /// Currency symbol list. The first entry, "None", has an empty-string Value, and every
        /// later entry carries the symbol itself as its Value.
        /// </summary>
        private DropDownImageButton dropDownButton5;
        /// <summary>
        /// Shared options list whose items depend on the kind: negative-number previews, date
        /// formats, time formats or TimeSpan formats. It is rebuilt on every refresh.
        /// </summary>
        private DropDownImageButton dropDownButton3;
        /// <summary>
        /// Each row is a Panel docked at the top. UpdateVisibility hides a row by hiding the Parent
        /// of the control inside it, and a hidden docked row takes no space.
        /// </summary>
        private Panel m_panel1;
        private Panel m_panel2;
        private Panel m_panel3;
        private Panel m_panel4;
        private Panel m_panel5;
        private Panel m_panel6;
        private DropDownImageButton m_monthIntervalDropdown;
        private Panel m_panel7;
        private DropDownImageButton m_yearFormatDropdown;
        private Panel m_panel9;
        private DropDownImageButton m_quarterIntervalDropdown;
        /// <summary>
        /// The three interval checkboxes decide whether their part is written into the stored date
        /// format and whether the matching drop-down is enabled.
        /// </summary>
        private CheckBox m_monthIntervalCheckbox;
        private Label label3;
        private CheckBox m_quarterIntervalCheckbox;
        private Panel m_panel8;
        private Label label7;
        /// <summary>
        /// Holds the time part only for DateTime; for Time, the time formats go in dropDownButton3.
        /// </summary>
        private DropDownImageButton m_timeOptionsDropdown;
        private Panel m_panel10;
        private CheckBox m_yearIntervalCheckbox;
        private DropDownImageButton m_yearIntervalDropdown;
        #endregion

        /// <summary>
        /// Runs once before any instance exists, so every form and the background loader lock on
        /// the same object.
        /// </summary>
        static AxisFormatForm()
        {
            s_currencyLock = new object();
        }

        /// <summary>
        /// Controls stay null until InitializeForm runs InitializeComponent, which must happen
        /// before LoadStrings, LoadState or any fill method.
        /// </summary>
        public AxisFormatForm()
        {
        }

        /// <summary>
        /// LoadedState is either the Axis itself or an AxisScale, from which the owning axis is
        /// taken. Any other type makes the cast throw.
        /// </summary>
        private Axis TargetAxis
        {
            get
            {
                if (this.LoadedState is Axis)
                {
                    return (Axis)this.LoadedState;
                }
                // Every property below goes through this getter on each read, so none of them
                // caches the axis or its format.
                return ((AxisScale)this.LoadedState).Axis;
            }
        }

        /// <summary>
        /// None and Currency count as number formats here; Percentage is grouped with Scientific
        /// instead.
        /// </summary>
        private bool IsNumberFormat
        {
            get
            {
                // Read from the axis on each call, so the next check after ApplyAxisFormat changes
                // the format sees the new kind. For example, Percentage returns false here and
                // true from IsScientificFormat.
                AxisFormat format = this.TargetAxis.LabelsFormat.Format;
                return (format == AxisFormat.None) || (format == AxisFormat.Currency) || (format == AxisFormat.Number);
            }
        }

        private bool IsDateFormat
        {
            get
            {
                // LongDate counts as a date format but DateTime does not, so code that must treat
                // DateTime as a date tests it by name.
                return (this.TargetAxis.LabelsFormat.Format == AxisFormat.Date) || (this.TargetAxis.LabelsFormat.Format == AxisFormat.LongDate);
            }
        }

        private bool IsTimeFormat
        {
            get
            {
                // DateTime counts here, so FillFormatDropDown and FillDateOptions see it as a time
                // format while IsDateFormat stays false.
                return (this.TargetAxis.LabelsFormat.Format == AxisFormat.Time) || (this.TargetAxis.LabelsFormat.Format == AxisFormat.DateTime);
            }
        }

        private bool IsTimeSpanFormat
        {
            get
            {
                // TimeSpan belongs to none of the other groups, which is why several methods test
                // it on its own.
                return (this.TargetAxis.LabelsFormat.Format == AxisFormat.TimeSpan);
            }
        }

        private bool IsScientificFormat
        {
            get
            {
                // Percentage sits here, so it gets the decimals row but not the thousands row or
                // the options row.
                return (this.TargetAxis.LabelsFormat.Format == AxisFormat.Scientific) || (this.TargetAxis.LabelsFormat.Format == AxisFormat.Percentage);
            }
        }

        public override Size DefaultSize
        {
            // Same size as the one InitializeComponent assigns to the form itself.
            get { return new Size(0x111, 0xdb); }
        }

        public override void InitializeForm()
        {
            // Builds the controls only. Handlers are first attached by LoadState through
            // SubscribeEvents, so values set while loading do not reach the axis.
            this.InitializeComponent();
        }

        protected override void LoadStrings(IAmbient sourceAmbient)
        {
            // The cast throws InvalidCastException for an ambient that does not implement
            // IStringAmbient.
            IStringAmbient ambient = (IStringAmbient)sourceAmbient;
            this.label1.Text = ambient.GetStringFromTable("DecimalPlaces");
            this.label2.Text = ambient.GetStringFromTable("Symbol");
            this.label3.Text = ambient.GetStringFromTable("YearFormat");
            this.label4.Text = ambient.GetStringFromTable("Format");
            this.label7.Text = ambient.GetStringFromTable("TimeOptions");
            this.m_thousandsCheckBox.Text = ambient.GetStringFromTable("UseSeparator");
            // FillFormatDropDown replaces this text with a kind-specific string on every refresh.
            this.m_optionsLabel.Text = ambient.GetStringFromTable("Options");
            this.m_monthIntervalCheckbox.Text = ambient.GetStringFromTable("MonthIntervals");
            this.m_quarterIntervalCheckbox.Text = ambient.GetStringFromTable("QuarterIntervals");
            this.m_yearIntervalCheckbox.Text = ambient.GetStringFromTable("YearIntervals");
        }

        private string GetString(string key)
        {
            // Uses the form's Ambient property rather than the ambient handed to LoadStrings;
            // FillFormatDropDown needs it on every refresh for option texts and the options label.
            return ((IStringAmbient)this.Ambient).GetStringFromTable(key);
        }

        /// <summary>
        /// FillCurrencySymbols runs before SelectCurrencySymbol so that the list exists when the
        /// selection is made. Symbols still loading in the background may not be there yet.
        /// </summary>
        private void UpdateFormatControls()
        {
            ValueFormat format = this.TargetAxis.LabelsFormat;
            this.FillFormatDropDown(format);
            this.FillCurrencySymbols();
            this.SelectCurrencySymbol();
            // Decimals are loaded for every kind, even when their row is hidden, so the box always
            // mirrors the axis.
            this.SelectDecimals();
            // Scientific and Percentage have no case, so dropDownButton3 keeps the items it held
            // before; UpdateVisibility hides that row for them.
            switch (format.Format)
            {
                case AxisFormat.None:
                case AxisFormat.Number:
                case AxisFormat.Currency:
                    this.FillNumberOptions();
                    break;

                case AxisFormat.Date:
                case AxisFormat.LongDate:
                    this.FillDateOptions();
                    break;

                case AxisFormat.Time:
                    this.FillTimeOptions();
                    break;

                case AxisFormat.DateTime:
                    // Time formats go into m_timeOptionsDropdown first. FillDateOptions then puts
                    // date formats into dropDownButton3 and selects the time part it splits off.
                    this.FillTimeOptions();
                    this.FillDateOptions();
                    break;

                case AxisFormat.TimeSpan:
                    this.FillTimeSpanOptions();
                    break;
            }
        }

        private void SelectCurrencySymbol()
        {
            // The culture read here is the one ApplyAxisFormat assigned, so the symbol that
            // ApplyNumberFormat wrote is read back.
            this.dropDownButton5.SelectedValue = this.TargetAxis.LabelsFormat.Culture.NumberFormat.CurrencySymbol;
        }

        /// <summary>
        /// Returns the key that valueField should show for the axis. DateTime is tested before the
        /// date and time groups because IsTimeFormat is also true for it. LongDate maps to
        /// "DateValueFormat" and Percentage to its enum name. The final "timespan" key matches no
        /// list entry and is reached for TimeSpan, whose list is hidden.
        /// </summary>
        private string GetFormatKey(ValueFormat valueFormat)
        {
            if (this.IsNumberFormat || this.IsScientificFormat)
            {
                return valueFormat.Format.ToString();
            }
            if (valueFormat.Format == AxisFormat.DateTime)
            {
                return "DateTime";
            }
            if (this.IsDateFormat)
            {
                return "DateValueFormat";
            }
            if (this.IsTimeFormat)
            {
                return "Time";
            }
            return "timespan";
        }

        private void FillFormatDropDown(ValueFormat valueFormat)
        {
            // Stays null for TimeSpan and for any kind that is in none of the groups.
            string[] keys = null;
            if (this.IsNumberFormat || this.IsScientificFormat)
            {
                // Number and scientific kinds share one list, so this list offers switching
                // between them but not to a date or time kind.
                keys = new string[] { "None", "Number", "Currency", "Percentage", "Scientific" };
            }
            else if (this.IsDateFormat || this.IsTimeFormat)
            {
                // Date, LongDate, Time and DateTime share this list. LongDate has no entry of its
                // own and is shown as "DateValueFormat".
                keys = new string[] { "DateValueFormat", "Time", "DateTime" };
            }
            // Chooses the options label by kind; every format that is not date, time or number
            // falls through to the timespan label.
            this.m_optionsLabel.Text = this.IsDateFormat ? this.GetString("dateFormat") : (valueFormat.Format == AxisFormat.DateTime) ? this.GetString("dateFormat") : this.IsTimeFormat ? this.GetString("timeFormat") : this.IsNumberFormat ? this.GetString("negativeFormat") : this.GetString("timespanFormat");
            // The selection is cleared before the items, so the TimeSpan path below leaves nothing
            // selected.
            this.valueField.SelectedValue = null;
            this.valueField.Items.Clear();
            // TimeSpan has no list of kinds, so the whole format row is hidden.
            if (keys == null)
            {
                this.valueField.Parent.Visible = false;
                return;
            }
            this.valueField.Parent.Visible = true;
            // Each option shows localized text from the string table but keeps the untranslated
            // key as its Value, which is what ParseAxisFormat parses.
            foreach (string key in keys)
            {
                this.valueField.Items.Add(new DropDownButtonOption
                {
                    Text = this.GetString(key),
                    Value = key
                });
            }
            // For example, a Currency axis gives "Currency", which selects the third entry.
            this.valueField.SelectedValue = this.GetFormatKey(valueFormat);
        }

        private void SelectDecimals()
        {
            ValueFormat format = this.TargetAxis.LabelsFormat;
            // NumericUpDown.Value is decimal, hence the cast. Maximum is 10 and Minimum defaults
            // to 0, so a Decimals value outside 0 to 10 throws ArgumentOutOfRangeException here.
            this.m_decimalsNumericUpDown.Value = (decimal)format.Decimals;
        }

        /// <summary>
        /// For currency, patterns 0, 4, 14 and 15 of CurrencyNegativePattern are the ones that put
        /// the amount in parentheses. For numbers, only NumberNegativePattern 0 does. Formats that
        /// are neither never report parentheses.
        /// </summary>
        private bool IsNegativeInParentheses()
        {
            NumberFormatInfo numberFormat = this.TargetAxis.LabelsFormat.Culture.NumberFormat;
            if (this.TargetAxis.LabelsFormat.Format == AxisFormat.Currency)
            {
                return (numberFormat.CurrencyNegativePattern == 0) || (numberFormat.CurrencyNegativePattern == 4) || (numberFormat.CurrencyNegativePattern == 14) || (numberFormat.CurrencyNegativePattern == 15);
            }
            if (!this.IsNumberFormat)
            {
                return false;
            }
            // For a Number axis with pattern 1, "-n", this returns false, so FillNumberOptions
            // selects index 1, the minus-sign preview.
            return (numberFormat.NumberNegativePattern == 0);
        }

        private void FillTimeSpanOptions()
        {
            if (this.m_timeSpanFormats == null)
            {
                // Built once per form and reused on later refreshes.
                this.m_timeSpanFormats = GetTimeSpanFormatOptions();
            }
            // The previews take the TimeSpan branch of FillDropDown, because this method is
            // reached only when the axis format is TimeSpan.
            this.FillDropDown(this.dropDownButton3, this.m_timeSpanFormats);
            string customFormat = this.TargetAxis.LabelsFormat.CustomFormat;
            // A stored format that is not in the list selects the first entry, the empty default
            // format.
            this.dropDownButton3.SelectedIndex = this.m_timeSpanFormats.Contains(customFormat) ? this.m_timeSpanFormats.IndexOf(customFormat) : 0;
        }

        /// <summary>
        /// Standard .NET date format specifiers: short date, long date, month-day and year-month.
        /// Their order matters, because FillDateOptions uses entries 0 and 1 as defaults and
        /// ParseAxisFormat tests index 0.
        /// </summary>
        internal static List<string> GetDateFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add("d");
            list.Add("D");
            list.Add("M");
            list.Add("Y");
            return list;
        }

        /// <summary>
        /// Custom month specifiers: two-digit number, abbreviated name and full name.
        /// </summary>
        internal static List<string> GetMonthFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add("MM");
            list.Add("MMM");
            list.Add("MMMM");
            return list;
        }

        /// <summary>
        /// The first two entries match GetYearFormatOptions and the last lacks its leading space.
        /// Characters that are not date specifiers, such as the backquote and the space, are copied
        /// into the output unchanged.
        /// </summary>
        internal static List<string> GetYearIntervalOptions()
        {
            List<string> list = new List<string>();
            list.Add(" `yy");
            list.Add(" yy");
            list.Add("yyyy");
            return list;
        }

        internal static List<string> GetYearFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add(" `yy");
            list.Add(" yy");
            list.Add(" yyyy");
            return list;
        }

        /// <summary>
        /// "{q}" is a placeholder for the quarter number. FillDropDown replaces it with "1" only
        /// for the preview text, and the Value keeps the placeholder.
        /// </summary>
        internal static List<string> GetQuarterFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add("Q{q}");
            list.Add("Q#{q}");
            return list;
        }

        internal static List<string> GetTimeSpanFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add("");
            list.Add("g");
            list.Add("d'.'h'.'m'.'s':'fff");
            list.Add("dd'.'hh'.'mm'.'ss':'fff");
            list.Add("d'.'h'.'m'.'s':'fff");
            list.Add("dd':'hh':'mm':'ss':'fff");
            return list;
        }

        /// <summary>
        /// Entry 0 is what FillTimeOptions selects when the stored format is empty or not in the
        /// list.
        /// </summary>
        internal static List<string> GetTimeFormatOptions()
        {
            List<string> list = new List<string>();
            list.Add("h:mm:ss tt");
            list.Add("hh:mm");
            list.Add("h:mm tt");
            list.Add("hh:mm:ss");
            list.Add("h:mm:ss tt");
            list.Add("mm:ss.f");
            return list;
        }

        /// <summary>
        /// The lists are built only once, but all five drop-downs are refilled on every call,
        /// because dropDownButton3 is shared with other kinds and the previews use the current
        /// time.
        /// </summary>
        private void EnsureDateOptions()
        {
            if (this.m_dateFormats == null)
            {
                this.m_dateFormats = GetDateFormatOptions();
            }
            if (this.m_monthFormats == null)
            {
                this.m_monthFormats = GetMonthFormatOptions();
            }
            if (this.m_quarterFormats == null)
            {
                this.m_quarterFormats = GetQuarterFormatOptions();
            }
            if (this.m_yearIntervals == null)
            {
                this.m_yearIntervals = GetYearIntervalOptions();
            }
            if (this.m_yearFormats == null)
            {
                this.m_yearFormats = GetYearFormatOptions();
            }
            this.FillDropDown(this.dropDownButton3, this.m_dateFormats);
            this.FillDropDown(this.m_monthIntervalDropdown, this.m_monthFormats);
            this.FillDropDown(this.m_quarterIntervalDropdown, this.m_quarterFormats);
            this.FillDropDown(this.m_yearFormatDropdown, this.m_yearFormats);
            this.FillDropDown(this.m_yearIntervalDropdown, this.m_yearIntervals);
        }

        private void FillDateOptions()
        {
            this.EnsureDateOptions();
            this.dropDownButton3.SelectedIndex = 0;
            string customFormat = this.TargetAxis.LabelsFormat.CustomFormat;
            string[] parts;
            // For example, a stored "D hh:mm" gives a date part "D" and a time part "hh:mm".
            if (this.TargetAxis.LabelsFormat.Format == AxisFormat.DateTime)
            {
                // The split is limited to two parts so that everything after the first space stays
                // in the time part.
                parts = (customFormat ?? string.Empty).Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                // Date and LongDate store only the date part, so the whole string is passed on. It
                // may be null, which the check below handles.
                parts = new string[] { customFormat };
            }
            string dateFormat = null;
            string monthFormat = null;
            string yearFormat = null;
            string quarterFormat = null;
            string yearInterval = null;
            if ((parts.Length >= 1) && !string.IsNullOrEmpty(parts[0]))
            {
                // A one-part string such as "D" sets only dateFormat, so all interval boxes end up
                // unticked.
                this.ParseDateFormat(parts[0], ref dateFormat, ref monthFormat, ref yearFormat, ref quarterFormat, ref yearInterval);
                // m_timeFormats is already set here only because UpdateFormatControls runs
                // FillTimeOptions before FillDateOptions for DateTime.
                if (this.IsTimeFormat && (parts.Length > 1) && this.m_timeFormats.Contains(parts[1]))
                {
                    this.m_timeOptionsDropdown.SelectedIndex = this.m_timeFormats.IndexOf(parts[1]);
                }
                return;
            }
            // No stored custom format: the defaults are built in the same five-part layout. Date
            // uses the short pattern with abbreviated months, and DateTime uses the long pattern
            // with full month names.
            if ((this.TargetAxis.LabelsFormat.Format == AxisFormat.Date) || (this.TargetAxis.LabelsFormat.Format == AxisFormat.DateTime))
            {
                string defaultDate = (this.TargetAxis.LabelsFormat.Format == AxisFormat.Date) ? this.m_dateFormats[0] : this.m_dateFormats[1];
                string defaultMonth = (this.TargetAxis.LabelsFormat.Format == AxisFormat.Date) ? "MMM" : "MMMM";
                // For Date this builds "d;MMM; `yy;Q{q};yyyy". That is five non-empty parts, each
                // found in its list, so ParseDateFormat ticks the month, quarter and year-interval
                // boxes.
                customFormat = string.Format("{0};{1};{2};{3};{4}", defaultDate, defaultMonth, " `yy", "Q{q}", "yyyy");
                this.ParseDateFormat(customFormat, ref dateFormat, ref monthFormat, ref yearFormat, ref quarterFormat, ref yearInterval);
                return;
            }
            // Reached only for LongDate without a stored format, so the expression gives 1 and
            // selects the second date option. All interval boxes are cleared.
            this.dropDownButton3.SelectedIndex = (this.TargetAxis.LabelsFormat.Format == AxisFormat.Date) ? 0 : 1;
            this.m_timeOptionsDropdown.SelectedIndex = 0;
            this.m_monthIntervalCheckbox.Checked = false;
            this.m_monthIntervalDropdown.SelectedIndex = 0;
            this.m_quarterIntervalCheckbox.Checked = false;
            this.m_quarterIntervalDropdown.SelectedIndex = 0;
            this.m_yearFormatDropdown.SelectedIndex = 0;
            this.m_yearIntervalCheckbox.Checked = false;
            this.m_yearIntervalDropdown.SelectedIndex = 0;
        }

        /// <summary>
        /// customFormat is a date format of the form "date;month;year;quarter;yearInterval". With exactly
        /// five non-empty parts, all five outputs are filled; otherwise only the first part is used
        /// and the other outputs stay as passed in. An empty customFormat would leave parts empty and fail
        /// on parts[0], so callers pass a non-empty string.
        /// </summary>
        private void ParseDateFormat(string customFormat, ref string dateFormat, ref string monthFormat, ref string yearFormat, ref string quarterFormat, ref string yearInterval)
        {
            // RemoveEmptyEntries drops fields between adjacent semicolons, so a stored string with
            // an empty field has fewer than five parts and keeps only its first.
            string[] parts = customFormat.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 5)
            {
                dateFormat = parts[0];
                monthFormat = parts[1];
                yearFormat = parts[2];
                quarterFormat = parts[3];
                yearInterval = parts[4];
            }
            else
            {
                dateFormat = parts[0];
            }
            // A checkbox is ticked only when its part is present and is one of the offered
            // options. Values not in a list fall back to index 0 in the drop-down but leave the
            // box unticked.
            this.m_monthIntervalCheckbox.Checked = !string.IsNullOrEmpty(monthFormat) && this.m_monthFormats.Contains(monthFormat);
            this.m_quarterIntervalCheckbox.Checked = !string.IsNullOrEmpty(quarterFormat) && this.m_quarterFormats.Contains(quarterFormat);
            this.m_yearIntervalCheckbox.Checked = !string.IsNullOrEmpty(yearInterval) && this.m_yearIntervals.Contains(yearInterval);
            this.dropDownButton3.SelectedIndex = this.m_dateFormats.Contains(dateFormat) ? this.m_dateFormats.IndexOf(dateFormat) : 0;
            // A null part is in no list, so Contains is false and the drop-down falls back to
            // entry 0.
            this.m_monthIntervalDropdown.SelectedIndex = this.m_monthFormats.Contains(monthFormat) ? this.m_monthFormats.IndexOf(monthFormat) : 0;
            this.m_yearIntervalDropdown.SelectedIndex = this.m_yearIntervals.Contains(yearInterval) ? this.m_yearIntervals.IndexOf(yearInterval) : 0;
            this.m_quarterIntervalDropdown.SelectedIndex = this.m_quarterFormats.Contains(quarterFormat) ? this.m_quarterFormats.IndexOf(quarterFormat) : 0;
            this.m_yearFormatDropdown.SelectedIndex = this.m_yearFormats.Contains(yearFormat) ? this.m_yearFormats.IndexOf(yearFormat) : 0;
        }

        private void EnsureTimeOptions()
        {
            // Built once per form.
            if (this.m_timeFormats == null)
            {
                this.m_timeFormats = GetTimeFormatOptions();
            }
            // For DateTime, the time formats go to their own row so that dropDownButton3 stays
            // free for the date part.
            if (this.TargetAxis.LabelsFormat.Format == AxisFormat.DateTime)
            {
                this.FillDropDown(this.m_timeOptionsDropdown, this.m_timeFormats);
            }
            else
            {
                this.FillDropDown(this.dropDownButton3, this.m_timeFormats);
            }
        }

        private void FillTimeOptions()
        {
            this.EnsureTimeOptions();
            string customFormat = this.TargetAxis.LabelsFormat.CustomFormat;
            // Same target choice as EnsureTimeOptions.
            DropDownImageButton dropDown = (this.TargetAxis.LabelsFormat.Format != AxisFormat.DateTime) ? this.dropDownButton3 : this.m_timeOptionsDropdown;
            dropDown.SelectedIndex = 0;
            if (string.IsNullOrEmpty(customFormat))
            {
                return;
            }
            // For DateTime, the stored value joins the date and the time, so it does not match a
            // single time entry and entry 0 stays selected here. FillDateOptions sets the time
            // part afterwards.
            if (this.m_timeFormats.Contains(customFormat))
            {
                dropDown.SelectedIndex = this.m_timeFormats.IndexOf(customFormat);
            }
        }

        /// <summary>
        /// Builds the two negative-style previews in this order: parentheses first, then minus
        /// sign. The order matters because index 0 is read back as "parentheses" both on apply and
        /// on reload. The symbol is shown only for Currency. "N" adds group separators and "F" does
        /// not, and decimals is the decimal count; for example, N2 gives "(1,234.12)" and "-1,234.12" in
        /// a culture that groups with commas.
        /// </summary>
        private static string[] GetNegativeSamples(Axis axis, string currencySymbol, bool useGrouping, int decimals)
        {
            // The symbol is added only for Currency and is left out when empty or null, as with
            // the "None" entry.
            string symbol = ((axis.LabelsFormat.Format == AxisFormat.Currency) && !string.IsNullOrEmpty(currencySymbol)) ? currencySymbol : string.Empty;
            // For example, grouping off and 0 decimals gives "F0", so the samples read "(1234)"
            // and "-1234".
            string numberFormat = string.Format("{0}{1}", useGrouping ? "N" : "F", decimals);
            // double.ToString(string) formats with the current thread culture, not the axis
            // culture.
            string sample = 1234.1234.ToString(numberFormat);
            return new string[]
            {
                string.Format("({0}{1})", symbol, sample),
                string.Format("-{0}{1}", symbol, sample)
            };
        }

        private void FillNegativeOptions()
        {
            Axis axis = this.TargetAxis;
            // SelectedValue is null while nothing is selected, which GetNegativeSamples treats
            // like "None".
            string symbol = (this.dropDownButton5.SelectedValue != null) ? (string)this.dropDownButton5.SelectedValue : null;
            string[] samples = GetNegativeSamples(axis, symbol, this.m_thousandsCheckBox.Checked, (int)this.m_decimalsNumericUpDown.Value);
            // The preview text doubles as the Value, so OnFormatChanged reads it as customFormat.
            // For number kinds that value is replaced by null before it reaches the axis.
            this.dropDownButton3.Items.Clear();
            foreach (string sample in samples)
            {
                this.dropDownButton3.Items.Add(new DropDownButtonOption
                {
                    Value = sample,
                    Text = sample
                });
            }
        }

        private void FillNumberOptions()
        {
            // The previews are built from the checkbox and decimals as they stand now. The
            // checkbox is then set from the culture, and the previews are not rebuilt after that.
            this.FillNegativeOptions();
            NumberFormatInfo numberFormat = this.TargetAxis.LabelsFormat.Culture.NumberFormat;
            // An empty group separator means grouping is off, the same convention that
            // ApplyNumberFormat writes.
            this.m_thousandsCheckBox.Checked = !string.IsNullOrEmpty(numberFormat.NumberGroupSeparator);
            // Index 0 is the parentheses preview and index 1 the minus preview, matching the order
            // in GetNegativeSamples.
            this.dropDownButton3.SelectedIndex = this.IsNegativeInParentheses() ? 0 : 1;
        }

        /// <summary>
        /// Each option is shown as a preview: the current time formatted with the option, or, for
        /// TimeSpan, a fixed span of 1 day 2:03:04.005 formatted with the axis culture. The "{q}"
        /// placeholder is shown as quarter 1. Value keeps the raw format string.
        /// </summary>
        private void FillDropDown(DropDownImageButton dropDown, List<string> options)
        {
            // Taken once, so every preview in the list shows the same moment.
            DateTime now = DateTime.Now;
            dropDown.Items.Clear();
            TimeSpan span = new TimeSpan(1, 2, 3, 4, 5);
            foreach (string item in options)
            {
                // For example, "Q{q}" becomes "Q1" for formatting.
                string format = item.Replace("{q}", "1");
                string text;
                if (this.TargetAxis.LabelsFormat.Format == AxisFormat.TimeSpan)
                {
                    // TimeSpan previews use the axis culture, while the date and time previews
                    // below use the current thread culture.
                    text = span.ToString(format, this.TargetAxis.LabelsFormat.Culture);
                }
                else
                {
                    // Options are wrapped in a composite-format placeholder, so a format
                    // containing '{' or '}' would be treated as part of the composite format.
                    text = string.Format("{0:" + format + "}", now);
                }
                dropDown.Items.Add(new DropDownButtonOption
                {
                    Text = text,
                    Value = item
                });
            }
        }

        private void UpdateVisibility()
        {
            AxisFormat format = this.TargetAxis.LabelsFormat.Format;
            // The separate time row is shown only for DateTime.
            this.m_timeOptionsDropdown.Parent.Visible = format == AxisFormat.DateTime;
            // The options row is hidden for None, because None has no negative-style choice to
            // show.
            this.dropDownButton3.Parent.Visible = (this.IsNumberFormat || this.IsTimeFormat || this.IsDateFormat || this.IsTimeSpanFormat) && (format != AxisFormat.None);
            // The thousands box is shown only for Number; Currency and None hide it.
            this.m_thousandsCheckBox.Parent.Visible = this.IsNumberFormat && (format != AxisFormat.Currency) && (format != AxisFormat.None);
            // Decimals show for number kinds and for Scientific and Percentage, but not for date,
            // time or TimeSpan kinds, which take a custom format instead.
            this.m_decimalsNumericUpDown.Parent.Visible = this.IsNumberFormat || this.IsScientificFormat;
            this.dropDownButton5.Parent.Visible = format == AxisFormat.Currency;
            // Interval rows appear only for date formats, and only on a Y axis or when the chart
            // has X data.
            bool intervalsVisible = this.IsDateFormat && (this.TargetAxis.IsY || this.Chart.Data.X.HasData);
            // All four interval rows share one condition, so they appear and disappear together.
            this.m_yearIntervalDropdown.Parent.Visible = intervalsVisible;
            this.m_quarterIntervalDropdown.Parent.Visible = intervalsVisible;
            this.m_yearFormatDropdown.Parent.Visible = intervalsVisible;
            this.m_monthIntervalDropdown.Parent.Visible = intervalsVisible;
            // The year format applies to month and quarter labels, so it is enabled whenever
            // either of those is ticked.
            this.m_yearFormatDropdown.Enabled = this.m_monthIntervalCheckbox.Checked || this.m_quarterIntervalCheckbox.Checked;
            // Each interval drop-down is enabled only while its own box is ticked.
            this.m_monthIntervalDropdown.Enabled = this.m_monthIntervalCheckbox.Checked;
            this.m_quarterIntervalDropdown.Enabled = this.m_quarterIntervalCheckbox.Checked;
            this.m_yearIntervalDropdown.Enabled = this.m_yearIntervalCheckbox.Checked;
        }

        /// <summary>
        /// The controls are filled before UpdateVisibility runs, because UpdateVisibility reads the
        /// enabled state of the interval drop-downs from the checkboxes the fill has just set.
        /// </summary>
        private void RefreshForm()
        {
            this.UpdateFormatControls();
            this.UpdateVisibility();
        }

        /// <summary>
        /// formatChanged is true when the main format list itself changed: the date entry then maps to Date
        /// and other names are parsed without regard to case. Otherwise, the first date option
        /// selects LongDate, any other date option selects Date, and other names are parsed the
        /// same way. An unknown name makes Enum.Parse throw.
        /// </summary>
        internal static AxisFormat ParseAxisFormat(string formatKey, string customFormat, bool formatChanged)
        {
            if (formatChanged)
            {
                if (formatKey == "DateValueFormat")
                {
                    return AxisFormat.Date;
                }
                if (formatKey == "Time")
                {
                    return AxisFormat.Time;
                }
                // ignoreCase is true, so keys such as "Percentage" or "DateTime" map to the enum
                // member of the same name.
                return (AxisFormat)Enum.Parse(typeof(AxisFormat), formatKey, true);
            }
            if (formatKey == "DateValueFormat")
            {
                // A fresh list is built on each call. A null customFormat gives IndexOf -1 and so
                // Date.
                List<string> list = GetDateFormatOptions();
                if (list.IndexOf(customFormat) == 0)
                {
                    return AxisFormat.LongDate;
                }
                return AxisFormat.Date;
            }
            if (formatKey == "Time")
            {
                return AxisFormat.Time;
            }
            return (AxisFormat)Enum.Parse(typeof(AxisFormat), formatKey, true);
        }

        /// <summary>
        /// Builds the string that ParseDateFormat reads back. An empty month part repeats the date
        /// part, and empty quarter and interval parts repeat the part before them, so the result
        /// always has five non-empty fields. For example, ("d", null, " ", null, null) gives "d;d;
        /// ;d;d". With no date part it returns null.
        /// </summary>
        internal static string JoinFormatParts(string dateFormat, string monthFormat, string yearFormat, string quarterFormat, string yearInterval)
        {
            if (string.IsNullOrEmpty(dateFormat))
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(dateFormat);
            string part = string.IsNullOrEmpty(monthFormat) ? dateFormat : monthFormat;
            builder.AppendFormat(";{0}", part);
            // yearFormat is never substituted, so a null here writes an empty field that the
            // RemoveEmptyEntries split in ParseDateFormat then drops, leaving four parts.
            builder.AppendFormat(";{0}", yearFormat);
            part = string.IsNullOrEmpty(quarterFormat) ? part : quarterFormat;
            builder.AppendFormat(";{0}", part);
            // For example, ("D", "MMM", " yy", null, null) gives "D;MMM; yy;MMM;MMM".
            part = string.IsNullOrEmpty(yearInterval) ? part : yearInterval;
            builder.AppendFormat(";{0}", part);
            return builder.ToString();
        }

        internal static void ApplyAxisFormat(Axis axis, Chart chart, AxisFormat format, string customFormat, int decimals, bool useGrouping, bool parenthesesSelected, string currencySymbol)
        {
            // Assigned only when different, so the Format setter runs only for a real change.
            if (axis.LabelsFormat.Format != format)
            {
                axis.LabelsFormat.Format = format;
            }
            // The culture is cloned from the chart's culture because ApplyNumberFormat then
            // changes separators, patterns and the symbol on its NumberFormatInfo. Those changes
            // must not reach the chart's own culture object. Every apply starts again from the
            // chart's settings, so earlier per-axis tweaks are dropped.
            axis.LabelsFormat.Culture = (CultureInfo)chart.Culture.Clone();
            // The choice goes by the enum name: any format whose name contains "Date" or "Time"
            // (Date, LongDate, Time, DateTime, TimeSpan) takes the custom format string. All other
            // formats take the decimal count instead.
            if (axis.LabelsFormat.Format.ToString().Contains("Date") || axis.LabelsFormat.Format.ToString().Contains("Time"))
            {
                // For these kinds Decimals is left untouched, and for the other kinds the custom
                // format is.
                if (axis.LabelsFormat.CustomFormat != customFormat)
                {
                    axis.LabelsFormat.CustomFormat = customFormat;
                }
            }
            else if (axis.LabelsFormat.Decimals != decimals)
            {
                axis.LabelsFormat.Decimals = decimals;
            }
            // Only X axes have bound label fields. KeyLabel takes priority over Label, and the
            // chosen field gets the computed format and, in ApplyNumberFormat, the same culture
            // instance, so data-bound labels match the axis.
            AxisX axisX = axis as AxisX;
            // field stays null for Y axes and for X axes with neither binding, and
            // ApplyNumberFormat then skips it.
            DataField field = null;
            if (axisX != null)
            {
                field = axisX.Bindings.KeyLabel;
                if (field == null)
                {
                    field = axisX.Bindings.Label;
                }
                if ((field != null) && (field.Format != axis.LabelsFormat.ComputedFormat))
                {
                    field.Format = axis.LabelsFormat.ComputedFormat;
                }
            }
            // parenthesesSelected means the first negative sample was selected. It maps to pattern 0, the
            // parenthesised "(n)" form, while any other selection maps to pattern 1, "-n",
            // matching the two entries built by GetNegativeSamples.
            ApplyNumberFormat(axis, useGrouping, currencySymbol, parenthesesSelected ? 0 : 1, field);
        }

        private static void ApplyNumberFormat(Axis axis, bool useGrouping, string currencySymbol, int negativePattern, DataField field)
        {
            if (field != null)
            {
                // The field receives the axis culture before the separators and patterns below are
                // changed on it.
                field.Culture = axis.LabelsFormat.Culture;
            }
            // This NumberFormatInfo is writable because ApplyAxisFormat cloned the culture;
            // setting these properties on a read-only one throws InvalidOperationException.
            NumberFormatInfo numberFormat = axis.LabelsFormat.Culture.NumberFormat;
            // When grouping is on, the group separator is copied from the currency group
            // separator, and when it is off it is set empty. FillNumberOptions reads this back as
            // an empty separator meaning the box is unchecked.
            numberFormat.NumberGroupSeparator = useGrouping ? numberFormat.CurrencyGroupSeparator : string.Empty;
            if (axis.LabelsFormat.Format == AxisFormat.Currency)
            {
                // For Currency, pattern 0 is "($n)" and pattern 1 is "-$n".
                if (numberFormat.CurrencyNegativePattern != negativePattern)
                {
                    numberFormat.CurrencyNegativePattern = negativePattern;
                }
                // null leaves the culture's symbol as it is. The "None" entry passes an empty
                // string, which is not null and so clears the symbol.
                if ((currencySymbol != null) && (numberFormat.CurrencySymbol != currencySymbol))
                {
                    numberFormat.CurrencySymbol = currencySymbol;
                }
            }
            else if (numberFormat.NumberNegativePattern != negativePattern)
            {
                numberFormat.NumberNegativePattern = negativePattern;
            }
            // The axis is toggled off and on so that it picks up the changed NumberFormatInfo,
            // whose fields were set in place without going through a property of the axis.
            axis.Visible = false;
            axis.Visible = true;
        }

        private void FillCurrencySymbols()
        {
            // The list is rebuilt on every refresh and always starts with "None".
            this.dropDownButton5.Items.Clear();
            this.dropDownButton5.Items.Add(new DropDownButtonOption
            {
                Text = "None",
                Value = string.Empty
            });
            // Once the shared symbol list is loaded, the handler is called directly to append the
            // symbols now, instead of waiting for a click.
            if (s_currencySymbolsLoaded)
            {
                this.OnCurrencyDropDownClick(null, EventArgs.Empty);
                return;
            }
            // Double-checked under the lock so only one form queues the background load. Forms
            // opened while it runs get no click handler, and their list keeps only the "None"
            // entry until they are rebuilt after loading finishes.
            lock (s_currencyLock)
            {
                if (!s_currencySymbolsLoaded)
                {
                    // A new empty list is set inside the lock before the work is queued.
                    // LoadCurrencySymbols takes the same lock, so it fills this list only after
                    // this block ends.
                    s_currencySymbols = new List<string>();
                    // CultureInfo.GetCultures plus reading every culture's NumberFormat takes
                    // noticeable time, so it runs on the thread pool and the drop-down is filled
                    // later on click.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(LoadCurrencySymbols));
                    // The handler is attached only on this path; once loading has finished, the
                    // user's next click appends the symbols.
                    this.dropDownButton5.Click += new EventHandler(this.OnCurrencyDropDownClick);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, reads the static list only after the volatile flag is set, and
        /// detaches itself after one successful fill so later clicks do not add the symbols again.
        /// </summary>
        private void OnCurrencyDropDownClick(object sender, EventArgs e)
        {
            // A click before loading finishes does nothing and leaves the handler attached, so a
            // later click tries again.
            if (!s_currencySymbolsLoaded)
            {
                return;
            }
            // Read without the lock; after the flag is set, no code writes to the list.
            foreach (string symbol in s_currencySymbols)
            {
                this.dropDownButton5.Items.Add(new DropDownButtonOption
                {
                    Text = symbol,
                    Value = symbol
                });
            }
            // When called directly from FillCurrencySymbols the handler was not attached, and
            // removing it then has no effect.
            this.dropDownButton5.Click -= new EventHandler(this.OnCurrencyDropDownClick);
        }

        /// <summary>
        /// Holds the lock for the whole fill, so the flag turns true only after the list is
        /// complete. The current UI culture's symbol is added first so it appears at the top, and
        /// duplicate symbols shared by several cultures are skipped.
        /// </summary>
        private static void LoadCurrencySymbols(object state)
        {
            lock (s_currencyLock)
            {
                // Only specific cultures are read, not neutral ones.
                CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
                // The UI culture's symbol goes first, and it can differ from the symbol of the
                // current formatting culture.
                s_currencySymbols.Add(CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol);
                foreach (CultureInfo info in cultures)
                {
                    if (!s_currencySymbols.Contains(info.NumberFormat.CurrencySymbol))
                    {
                        s_currencySymbols.Add(info.NumberFormat.CurrencySymbol);
                    }
                }
                s_currencySymbolsLoaded = true;
            }
        }

        /// <summary>
        /// Each control routes to OnFormatChanged. This list must match UnsubscribeEvents one for
        /// one, since a second subscription would make one change apply twice.
        /// </summary>
        protected void SubscribeEvents()
        {
            this.valueField.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_decimalsNumericUpDown.ValueChanged += new EventHandler(this.OnFormatChanged);
            this.dropDownButton5.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_thousandsCheckBox.CheckedChanged += new EventHandler(this.OnFormatChanged);
            this.dropDownButton3.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_monthIntervalDropdown.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_quarterIntervalDropdown.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_yearIntervalDropdown.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_yearFormatDropdown.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_timeOptionsDropdown.SelectedValueChanged += new EventHandler(this.OnFormatChanged);
            this.m_quarterIntervalCheckbox.CheckedChanged += new EventHandler(this.OnFormatChanged);
            this.m_monthIntervalCheckbox.CheckedChanged += new EventHandler(this.OnFormatChanged);
            this.m_yearIntervalCheckbox.CheckedChanged += new EventHandler(this.OnFormatChanged);
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect, so calling this before the first
        /// SubscribeEvents, as LoadState does, changes nothing.
        /// </summary>
        protected void UnsubscribeEvents()
        {
            this.valueField.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_decimalsNumericUpDown.ValueChanged -= new EventHandler(this.OnFormatChanged);
            this.dropDownButton5.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_thousandsCheckBox.CheckedChanged -= new EventHandler(this.OnFormatChanged);
            this.dropDownButton3.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_monthIntervalDropdown.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_quarterIntervalDropdown.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_yearIntervalDropdown.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_yearFormatDropdown.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_timeOptionsDropdown.SelectedValueChanged -= new EventHandler(this.OnFormatChanged);
            this.m_quarterIntervalCheckbox.CheckedChanged -= new EventHandler(this.OnFormatChanged);
            this.m_monthIntervalCheckbox.CheckedChanged -= new EventHandler(this.OnFormatChanged);
            this.m_yearIntervalCheckbox.CheckedChanged -= new EventHandler(this.OnFormatChanged);
        }

        /// <summary>
        /// Handlers are detached for the whole update because UpdateFormatControls below reassigns
        /// SelectedIndex, Checked and Value on the same controls; left attached, each of those
        /// writes would re-enter this method and apply a half-rebuilt state to the axis.
        /// </summary>
        private void OnFormatChanged(object sender, EventArgs e)
        {
            this.UnsubscribeEvents();
            // Only a change raised by the kind list counts as a change of kind; every other
            // control edits options within the current kind.
            bool formatChanged = sender == this.valueField;
            // For number kinds this is the selected preview text; for Date and Time it is the raw
            // format string.
            string customFormat = (string)this.dropDownButton3.SelectedValue;
            if (this.TargetAxis.LabelsFormat.Format == AxisFormat.DateTime)
            {
                // DateTime stores "date time" separated by one space. FillDateOptions splits on
                // the first space to recover the two parts.
                customFormat = string.Format("{0} {1}", this.dropDownButton3.SelectedValue, this.m_timeOptionsDropdown.SelectedValue);
            }
            if (formatChanged)
            {
                // When the format kind is switched, the old option string does not apply to the
                // new kind, so it is dropped and the new kind starts from its defaults.
                customFormat = null;
            }
            AxisFormat format;
            // The kind list is hidden for TimeSpan, so the kind stays as it is.
            if (this.TargetAxis.LabelsFormat.Format == AxisFormat.TimeSpan)
            {
                format = AxisFormat.TimeSpan;
            }
            else
            {
                format = ParseAxisFormat((string)this.valueField.SelectedValue, customFormat, formatChanged);
            }
            // Date and LongDate only; DateTime keeps the plain "date time" string built above.
            if (!formatChanged && this.IsDateFormat)
            {
                string monthFormat = this.m_monthIntervalCheckbox.Checked ? (string)this.m_monthIntervalDropdown.SelectedValue : null;
                // A single space is used, rather than null, when neither month nor quarter
                // intervals are on, so the year field still counts as a non-empty entry after the
                // split in ParseDateFormat.
                string yearFormat = (this.m_monthIntervalCheckbox.Checked || this.m_quarterIntervalCheckbox.Checked) ? (string)this.m_yearFormatDropdown.SelectedValue : " ";
                string quarterFormat = this.m_quarterIntervalCheckbox.Checked ? (string)this.m_quarterIntervalDropdown.SelectedValue : null;
                string yearInterval = this.m_yearIntervalCheckbox.Checked ? (string)this.m_yearIntervalDropdown.SelectedValue : null;
                // For example, "d" with only the month box ticked on "MMM" and year format " yy"
                // gives "d;MMM; yy;MMM;MMM".
                customFormat = JoinFormatParts(customFormat, monthFormat, yearFormat, quarterFormat, yearInterval);
            }
            // Empty for "None" and null when nothing is selected.
            string currencySymbol = (string)this.dropDownButton5.SelectedValue;
            // Number and scientific kinds store no custom format; ApplyAxisFormat gives them
            // decimals instead.
            string newCustomFormat = (this.IsDateFormat || this.IsTimeFormat || (this.TargetAxis.LabelsFormat.Format == AxisFormat.TimeSpan)) ? customFormat : null;
            ApplyAxisFormat(this.TargetAxis, this.Chart, format, newCustomFormat, (int)this.m_decimalsNumericUpDown.Value, this.m_thousandsCheckBox.Checked, this.dropDownButton3.SelectedIndex == 0, currencySymbol);
            // The controls are rebuilt from the axis just written; for example, switching from
            // Number to Date replaces the negative previews with date options.
            this.UpdateFormatControls();
            this.UpdateVisibility();
            this.SubscribeEvents();
        }

        /// <summary>
        /// Rebuilds every control from the axis with handlers detached, so loading a state only
        /// reads the axis and never writes back to it.
        /// </summary>
        public override void LoadState(object state)
        {
            // The base call comes first; the refresh below reads the axis through LoadedState.
            base.LoadState(state);
            this.UnsubscribeEvents();
            this.RefreshForm();
            this.SubscribeEvents();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when one is set, then lets the base class dispose
            // its child controls.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and puts each label and its input into a Panel docked at the top,
        /// with BeginInit and SuspendLayout holding off layout until the end. Docked controls are
        /// placed in reverse z-order, and the SetChildIndex calls leave m_panel1 last. The rows
        /// therefore run from top to bottom as format, options, time, month interval, quarter
        /// interval, year format, year interval, symbol, decimals and thousands. The decimals box
        /// allows 0 to 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.m_thousandsCheckBox = new CheckBox();
            this.label2 = new Label();
            this.m_optionsLabel = new Label();
            this.m_decimalsNumericUpDown = new NumericUpDown();
            this.label4 = new Label();
            this.valueField = new DropDownImageButton();
            this.dropDownButton5 = new DropDownImageButton();
            this.dropDownButton3 = new DropDownImageButton();
            this.m_panel1 = new Panel();
            this.m_panel2 = new Panel();
            this.m_panel3 = new Panel();
            this.m_panel4 = new Panel();
            this.m_panel5 = new Panel();
            this.m_panel6 = new Panel();
            this.m_monthIntervalCheckbox = new CheckBox();
            this.m_monthIntervalDropdown = new DropDownImageButton();
            this.m_panel7 = new Panel();
            this.label3 = new Label();
            this.m_yearFormatDropdown = new DropDownImageButton();
            this.m_panel9 = new Panel();
            this.m_quarterIntervalCheckbox = new CheckBox();
            this.m_quarterIntervalDropdown = new DropDownImageButton();
            this.m_panel8 = new Panel();
            this.label7 = new Label();
            this.m_timeOptionsDropdown = new DropDownImageButton();
            this.m_panel10 = new Panel();
            this.m_yearIntervalCheckbox = new CheckBox();
            this.m_yearIntervalDropdown = new DropDownImageButton();
            ((ISupportInitialize)this.m_decimalsNumericUpDown).BeginInit();
            this.m_panel1.SuspendLayout();
            this.m_panel2.SuspendLayout();
            this.m_panel3.SuspendLayout();
            this.m_panel4.SuspendLayout();
            this.m_panel5.SuspendLayout();
            this.m_panel6.SuspendLayout();
            this.m_panel7.SuspendLayout();
            this.m_panel9.SuspendLayout();
            this.m_panel8.SuspendLayout();
            this.m_panel10.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 3;
            this.m_thousandsCheckBox.AutoSize = true;
            this.m_thousandsCheckBox.Location = new Point(9, 13);
            this.m_thousandsCheckBox.Name = "m_thousandsCheckBox";
            this.m_thousandsCheckBox.Size = new Size(0x8a, 0x11);
            this.m_thousandsCheckBox.TabIndex = 5;
            this.m_thousandsCheckBox.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2c, 13);
            this.label2.TabIndex = 13;
            this.m_optionsLabel.AutoSize = true;
            this.m_optionsLabel.Location = new Point(9, 13);
            this.m_optionsLabel.Name = "m_optionsLabel";
            this.m_optionsLabel.Size = new Size(0x2e, 13);
            this.m_optionsLabel.TabIndex = 0x10;
            this.m_decimalsNumericUpDown.Location = new Point(0x77, 11);
            this.m_decimalsNumericUpDown.Maximum = new decimal(10);
            this.m_decimalsNumericUpDown.Name = "m_decimalsNumericUpDown";
            this.m_decimalsNumericUpDown.Size = new Size(0x2a, 20);
            this.m_decimalsNumericUpDown.TabIndex = 0x12;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2a, 13);
            this.label4.TabIndex = 0x16;
            this.valueField.AlwaysPaintBorderAndArrow = true;
            this.valueField.BackColor = SystemColors.Control;
            this.valueField.ButtonImage = null;
            this.valueField.FlatAppearance.BorderColor = SystemColors.Control;
            this.valueField.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.valueField.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.valueField.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.valueField.FlatStyle = FlatStyle.Flat;
            this.valueField.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.valueField.ItemsPerRow = 1;
            this.valueField.Location = new Point(0x77, 8);
            this.valueField.Name = "m_formatDropDown";
            this.valueField.RespectImageSize = false;
            this.valueField.SelectedIndex = -1;
            this.valueField.SelectedValue = null;
            this.valueField.Size = new Size(0x92, 0x17);
            this.valueField.TabIndex = 0x17;
            this.valueField.UseVisualStyleBackColor = false;
            this.dropDownButton5.AlwaysPaintBorderAndArrow = true;
            this.dropDownButton5.BackColor = SystemColors.Control;
            this.dropDownButton5.ButtonImage = null;
            this.dropDownButton5.FlatAppearance.BorderColor = SystemColors.Control;
            this.dropDownButton5.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownButton5.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownButton5.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.dropDownButton5.FlatStyle = FlatStyle.Flat;
            this.dropDownButton5.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dropDownButton5.ItemsPerRow = 1;
            this.dropDownButton5.Location = new Point(0x77, 8);
            this.dropDownButton5.Name = "m_currencySymbolDropDown";
            this.dropDownButton5.RespectImageSize = false;
            this.dropDownButton5.SelectedIndex = -1;
            this.dropDownButton5.SelectedValue = null;
            this.dropDownButton5.Size = new Size(0x4c, 0x17);
            this.dropDownButton5.TabIndex = 0x18;
            this.dropDownButton5.UseVisualStyleBackColor = false;
            this.dropDownButton3.AlwaysPaintBorderAndArrow = true;
            this.dropDownButton3.BackColor = SystemColors.Control;
            this.dropDownButton3.ButtonImage = null;
            this.dropDownButton3.FlatAppearance.BorderColor = SystemColors.Control;
            this.dropDownButton3.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownButton3.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownButton3.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.dropDownButton3.FlatStyle = FlatStyle.Flat;
            this.dropDownButton3.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dropDownButton3.ItemsPerRow = 1;
            this.dropDownButton3.Location = new Point(0x77, 8);
            this.dropDownButton3.Name = "m_optionsComboBox";
            this.dropDownButton3.RespectImageSize = false;
            this.dropDownButton3.SelectedIndex = -1;
            this.dropDownButton3.SelectedValue = null;
            this.dropDownButton3.Size = new Size(0x92, 0x17);
            this.dropDownButton3.TabIndex = 0x19;
            this.dropDownButton3.UseVisualStyleBackColor = false;
            this.m_panel1.Controls.Add(this.label4);
            this.m_panel1.Controls.Add(this.valueField);
            this.m_panel1.Dock = DockStyle.Top;
            this.m_panel1.Location = new Point(0, 0);
            this.m_panel1.Name = "panel1";
            this.m_panel1.Size = new Size(0x111, 0x22);
            this.m_panel1.TabIndex = 0x1a;
            this.m_panel2.Controls.Add(this.m_optionsLabel);
            this.m_panel2.Controls.Add(this.dropDownButton3);
            this.m_panel2.Dock = DockStyle.Top;
            this.m_panel2.Location = new Point(0, 0x22);
            this.m_panel2.Name = "panel2";
            this.m_panel2.Size = new Size(0x111, 0x22);
            this.m_panel2.TabIndex = 0x1b;
            this.m_panel3.Controls.Add(this.label2);
            this.m_panel3.Controls.Add(this.dropDownButton5);
            this.m_panel3.Dock = DockStyle.Top;
            this.m_panel3.Location = new Point(0, 0xee);
            this.m_panel3.Name = "panel3";
            this.m_panel3.Size = new Size(0x111, 0x22);
            this.m_panel3.TabIndex = 0x1c;
            this.m_panel4.Controls.Add(this.label1);
            this.m_panel4.Controls.Add(this.m_decimalsNumericUpDown);
            this.m_panel4.Dock = DockStyle.Top;
            this.m_panel4.Location = new Point(0, 0x110);
            this.m_panel4.Name = "panel4";
            this.m_panel4.Size = new Size(0x111, 0x22);
            this.m_panel4.TabIndex = 0x1d;
            this.m_panel5.Controls.Add(this.m_thousandsCheckBox);
            this.m_panel5.Dock = DockStyle.Top;
            this.m_panel5.Location = new Point(0, 0x132);
            this.m_panel5.Name = "panel5";
            this.m_panel5.Size = new Size(0x111, 0x22);
            this.m_panel5.TabIndex = 30;
            this.m_panel6.Controls.Add(this.m_monthIntervalCheckbox);
            this.m_panel6.Controls.Add(this.m_monthIntervalDropdown);
            this.m_panel6.Dock = DockStyle.Top;
            this.m_panel6.Location = new Point(0, 0x66);
            this.m_panel6.Name = "panel6";
            this.m_panel6.Size = new Size(0x111, 0x22);
            this.m_panel6.TabIndex = 0x1f;
            this.m_monthIntervalCheckbox.AutoSize = true;
            this.m_monthIntervalCheckbox.Location = new Point(9, 13);
            this.m_monthIntervalCheckbox.Name = "m_monthIntervalCheckbox";
            this.m_monthIntervalCheckbox.Size = new Size(0x63, 0x11);
            this.m_monthIntervalCheckbox.TabIndex = 0x1a;
            this.m_monthIntervalCheckbox.UseVisualStyleBackColor = true;
            this.m_monthIntervalDropdown.AlwaysPaintBorderAndArrow = true;
            this.m_monthIntervalDropdown.BackColor = SystemColors.Control;
            this.m_monthIntervalDropdown.ButtonImage = null;
            this.m_monthIntervalDropdown.FlatAppearance.BorderColor = SystemColors.Control;
            this.m_monthIntervalDropdown.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_monthIntervalDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_monthIntervalDropdown.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.m_monthIntervalDropdown.FlatStyle = FlatStyle.Flat;
            this.m_monthIntervalDropdown.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.m_monthIntervalDropdown.ItemsPerRow = 1;
            this.m_monthIntervalDropdown.Location = new Point(0x77, 9);
            this.m_monthIntervalDropdown.Name = "m_monthIntervalDropdown";
            this.m_monthIntervalDropdown.RespectImageSize = false;
            this.m_monthIntervalDropdown.SelectedIndex = -1;
            this.m_monthIntervalDropdown.SelectedValue = null;
            this.m_monthIntervalDropdown.Size = new Size(0x92, 0x17);
            this.m_monthIntervalDropdown.TabIndex = 0x19;
            this.m_monthIntervalDropdown.UseVisualStyleBackColor = false;
            this.m_panel7.Controls.Add(this.label3);
            this.m_panel7.Controls.Add(this.m_yearFormatDropdown);
            this.m_panel7.Dock = DockStyle.Top;
            this.m_panel7.Location = new Point(0, 170);
            this.m_panel7.Name = "panel7";
            this.m_panel7.Size = new Size(0x111, 0x22);
            this.m_panel7.TabIndex = 0x20;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1a, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x43, 13);
            this.label3.TabIndex = 0x1a;
            this.m_yearFormatDropdown.AlwaysPaintBorderAndArrow = true;
            this.m_yearFormatDropdown.BackColor = SystemColors.Control;
            this.m_yearFormatDropdown.ButtonImage = null;
            this.m_yearFormatDropdown.FlatAppearance.BorderColor = SystemColors.Control;
            this.m_yearFormatDropdown.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_yearFormatDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_yearFormatDropdown.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.m_yearFormatDropdown.FlatStyle = FlatStyle.Flat;
            this.m_yearFormatDropdown.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.m_yearFormatDropdown.ItemsPerRow = 1;
            this.m_yearFormatDropdown.Location = new Point(0x77, 8);
            this.m_yearFormatDropdown.Name = "m_yearFormatDropdown";
            this.m_yearFormatDropdown.RespectImageSize = false;
            this.m_yearFormatDropdown.SelectedIndex = -1;
            this.m_yearFormatDropdown.SelectedValue = null;
            this.m_yearFormatDropdown.Size = new Size(0x92, 0x17);
            this.m_yearFormatDropdown.TabIndex = 0x19;
            this.m_yearFormatDropdown.UseVisualStyleBackColor = false;
            this.m_panel9.Controls.Add(this.m_quarterIntervalCheckbox);
            this.m_panel9.Controls.Add(this.m_quarterIntervalDropdown);
            this.m_panel9.Dock = DockStyle.Top;
            this.m_panel9.Location = new Point(0, 0x88);
            this.m_panel9.Name = "panel9";
            this.m_panel9.Size = new Size(0x111, 0x22);
            this.m_panel9.TabIndex = 0x22;
            this.m_quarterIntervalCheckbox.AutoSize = true;
            this.m_quarterIntervalCheckbox.Location = new Point(9, 13);
            this.m_quarterIntervalCheckbox.Name = "m_quarterIntervalCheckbox";
            this.m_quarterIntervalCheckbox.Size = new Size(0x6b, 0x11);
            this.m_quarterIntervalCheckbox.TabIndex = 0x1b;
            this.m_quarterIntervalCheckbox.UseVisualStyleBackColor = true;
            this.m_quarterIntervalDropdown.AlwaysPaintBorderAndArrow = true;
            this.m_quarterIntervalDropdown.BackColor = SystemColors.Control;
            this.m_quarterIntervalDropdown.ButtonImage = null;
            this.m_quarterIntervalDropdown.FlatAppearance.BorderColor = SystemColors.Control;
            this.m_quarterIntervalDropdown.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_quarterIntervalDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_quarterIntervalDropdown.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.m_quarterIntervalDropdown.FlatStyle = FlatStyle.Flat;
            this.m_quarterIntervalDropdown.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.m_quarterIntervalDropdown.ItemsPerRow = 1;
            this.m_quarterIntervalDropdown.Location = new Point(0x77, 9);
            this.m_quarterIntervalDropdown.Name = "m_quarterIntervalDropdown";
            this.m_quarterIntervalDropdown.RespectImageSize = false;
            this.m_quarterIntervalDropdown.SelectedIndex = -1;
            this.m_quarterIntervalDropdown.SelectedValue = null;
            this.m_quarterIntervalDropdown.Size = new Size(0x92, 0x17);
            this.m_quarterIntervalDropdown.TabIndex = 0x19;
            this.m_quarterIntervalDropdown.UseVisualStyleBackColor = false;
            this.m_panel8.Controls.Add(this.label7);
            this.m_panel8.Controls.Add(this.m_timeOptionsDropdown);
            this.m_panel8.Dock = DockStyle.Top;
            this.m_panel8.Location = new Point(0, 0x44);
            this.m_panel8.Name = "panel8";
            this.m_panel8.Size = new Size(0x111, 0x22);
            this.m_panel8.TabIndex = 0x23;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x48, 13);
            this.label7.TabIndex = 0x10;
            this.m_timeOptionsDropdown.AlwaysPaintBorderAndArrow = true;
            this.m_timeOptionsDropdown.BackColor = SystemColors.Control;
            this.m_timeOptionsDropdown.ButtonImage = null;
            this.m_timeOptionsDropdown.FlatAppearance.BorderColor = SystemColors.Control;
            this.m_timeOptionsDropdown.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_timeOptionsDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_timeOptionsDropdown.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.m_timeOptionsDropdown.FlatStyle = FlatStyle.Flat;
            this.m_timeOptionsDropdown.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.m_timeOptionsDropdown.ItemsPerRow = 1;
            this.m_timeOptionsDropdown.Location = new Point(0x77, 8);
            this.m_timeOptionsDropdown.Name = "m_timeOptionsDropdown";
            this.m_timeOptionsDropdown.RespectImageSize = false;
            this.m_timeOptionsDropdown.SelectedIndex = -1;
            this.m_timeOptionsDropdown.SelectedValue = null;
            this.m_timeOptionsDropdown.Size = new Size(0x92, 0x17);
            this.m_timeOptionsDropdown.TabIndex = 0x19;
            this.m_timeOptionsDropdown.UseVisualStyleBackColor = false;
            this.m_panel10.Controls.Add(this.m_yearIntervalCheckbox);
            this.m_panel10.Controls.Add(this.m_yearIntervalDropdown);
            this.m_panel10.Dock = DockStyle.Top;
            this.m_panel10.Location = new Point(0, 0xcc);
            this.m_panel10.Name = "panel10";
            this.m_panel10.Size = new Size(0x111, 0x22);
            this.m_panel10.TabIndex = 0x24;
            this.m_yearIntervalCheckbox.AutoSize = true;
            this.m_yearIntervalCheckbox.Location = new Point(9, 11);
            this.m_yearIntervalCheckbox.Name = "m_yearIntervalCheckbox";
            this.m_yearIntervalCheckbox.Size = new Size(0x5e, 0x11);
            this.m_yearIntervalCheckbox.TabIndex = 0x1b;
            this.m_yearIntervalCheckbox.UseVisualStyleBackColor = true;
            this.m_yearIntervalDropdown.AlwaysPaintBorderAndArrow = true;
            this.m_yearIntervalDropdown.BackColor = SystemColors.Control;
            this.m_yearIntervalDropdown.ButtonImage = null;
            this.m_yearIntervalDropdown.FlatAppearance.BorderColor = SystemColors.Control;
            this.m_yearIntervalDropdown.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_yearIntervalDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.m_yearIntervalDropdown.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.m_yearIntervalDropdown.FlatStyle = FlatStyle.Flat;
            this.m_yearIntervalDropdown.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.m_yearIntervalDropdown.ItemsPerRow = 1;
            this.m_yearIntervalDropdown.Location = new Point(0x77, 8);
            this.m_yearIntervalDropdown.Name = "m_yearIntervalDropdown";
            this.m_yearIntervalDropdown.RespectImageSize = false;
            this.m_yearIntervalDropdown.SelectedIndex = -1;
            this.m_yearIntervalDropdown.SelectedValue = null;
            this.m_yearIntervalDropdown.Size = new Size(0x92, 0x17);
            this.m_yearIntervalDropdown.TabIndex = 0x19;
            this.m_yearIntervalDropdown.UseVisualStyleBackColor = false;
            base.Controls.Add(this.m_panel5);
            base.Controls.Add(this.m_panel4);
            base.Controls.Add(this.m_panel3);
            base.Controls.Add(this.m_panel10);
            base.Controls.Add(this.m_panel7);
            base.Controls.Add(this.m_panel9);
            base.Controls.Add(this.m_panel6);
            base.Controls.Add(this.m_panel8);
            base.Controls.Add(this.m_panel2);
            base.Controls.Add(this.m_panel1);
            base.Name = "AxisFormatForm";
            base.Size = new Size(0x111, 0xdb);
            base.Controls.SetChildIndex(this.m_panel1, 0);
            base.Controls.SetChildIndex(this.m_panel2, 0);
            base.Controls.SetChildIndex(this.m_panel8, 0);
            base.Controls.SetChildIndex(this.m_panel6, 0);
            base.Controls.SetChildIndex(this.m_panel9, 0);
            base.Controls.SetChildIndex(this.m_panel7, 0);
            base.Controls.SetChildIndex(this.m_panel10, 0);
            base.Controls.SetChildIndex(this.m_panel3, 0);
            base.Controls.SetChildIndex(this.m_panel4, 0);
            base.Controls.SetChildIndex(this.m_panel5, 0);
            ((ISupportInitialize)this.m_decimalsNumericUpDown).EndInit();
            this.m_panel1.ResumeLayout(false);
            this.m_panel1.PerformLayout();
            this.m_panel2.ResumeLayout(false);
            this.m_panel2.PerformLayout();
            this.m_panel3.ResumeLayout(false);
            this.m_panel3.PerformLayout();
            this.m_panel4.ResumeLayout(false);
            this.m_panel4.PerformLayout();
            this.m_panel5.ResumeLayout(false);
            this.m_panel5.PerformLayout();
            this.m_panel6.ResumeLayout(false);
            this.m_panel6.PerformLayout();
            this.m_panel7.ResumeLayout(false);
            this.m_panel7.PerformLayout();
            this.m_panel9.ResumeLayout(false);
            this.m_panel9.PerformLayout();
            this.m_panel8.ResumeLayout(false);
            this.m_panel8.PerformLayout();
            this.m_panel10.ResumeLayout(false);
            this.m_panel10.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
