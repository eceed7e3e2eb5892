/*
 * Turns raw database values shown in the dgvTraceLog grid into display text during DataGridView
 * cell formatting. Each handler takes a column key from its caller plus the CellFormatting event
 * args, switches on the key, overwrites e.Value with translated or reformatted text and usually
 * sets FormattingApplied so the grid shows that text as it is. Keys that match no case leave the
 * cell untouched. Some branches also change the cell style, the row alignment or row height, or
 * the needResizeRows field, and some create a MekmCrypt per cell to decrypt stored values
 * depending on ServiceMode.Active. All six handlers wrap their switch in a catch-all, so a value
 * of an unexpected type, DBNull or an unparsable string silently ends formatting with whatever was
 * assigned so far.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Text;
using System.Windows.Forms;
using ElviLix;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using static MekmTranslator.MekmLanguages;
using CommonTranslations = MekmTranslator.CommonTranslations;
using MEKMReport2;

namespace MEKM3 {
    public partial class ctrlTraceLog : InitTransMulti {
        /// <summary>
        /// Formats two kinds of software database setting: password complexity codes become
        /// translated level names, and the email permission list becomes wrapped, decrypted
        /// multi-line text.
        /// </summary>
        private void FormatSwDatabase(string manualColumnName, DataGridViewCellFormattingEventArgs e) {
            try {
                switch (manualColumnName) {
                    case "DgSwDatabase_AdminPwComplexity":
                    case "DgSwDatabase_UserPwComplexity":
                        // A null value is skipped and stays unformatted; codes 0 to 3 map in order
                        // to the four complexity levels.
                        if (e.Value != null) {
                            switch (e.Value.ToString()) {
                                case "0":
                                    e.Value = CommonTranslations.ComplexityNo;
                                    break;
                                case "1":
                                    e.Value = CommonTranslations.ComplexityLow;
                                    break;
                                case "2":
                                    e.Value = CommonTranslations.ComplexityMed;
                                    break;
                                case "3":
                                    e.Value = CommonTranslations.ComplexityHigh;
                                    break;
                                // Any other code is shown raw in parentheses, so a stored 7
                                // appears as "(7)".
                                default:
                                    e.Value = "(" + e.Value + ")";
                                    break;
                            }

                            e.FormattingApplied = true;
                        }
                        break;
                    // The value holds one entry per line, each a first token and an optional
                    // second token separated by a space. A null value throws on ToString, and the
                    // outer catch leaves the cell as it was.
                    case "DgSwDatabase_EmailPermissionsChanged":
                        // Wrapping plus top-left alignment of the whole row lets every line of the
                        // result show, with the row's other cells aligned to the top.
                        e.CellStyle.WrapMode = DataGridViewTriState.True;
                        dgvTraceLog.Rows[e.RowIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                        StringBuilder r = new StringBuilder();
                        string[] s = e.Value.ToString().Split('\n');
                        for (int i = 0; i < s.Length; i++) {
                            // Only a[0] and a[1] are used, so a third or later token on a line is
                            // dropped.
                            string[] a = s[i].Trim().Split(' ');
                            // Wildcard tokens, a lone "*" or anything starting with "*@", are
                            // copied unchanged; every other first token goes through the branches
                            // below.
                            if (a[0] == "*" || a[0].StartsWith("*@")) {
                                r.Append(a[0]);
                            } else if (MekmCrypt.K == null) {
                                // The checks run in this order: when MekmCrypt.K is null the
                                // Crypted placeholder wins even in service mode, and in service
                                // mode the ServiceMode placeholder replaces the token without any
                                // decryption. A new MekmCrypt is created and disposed for each
                                // line that is decrypted.
                                r.Append(CommonTranslations.Crypted);
                            } else if (ServiceMode.Active) {
                                r.Append(CommonTranslations.ServiceMode);
                            } else {
                                using (MekmCrypt Crypt = new MekmCrypt(false)) {
                                    r.Append(Crypt.Decrypt(a[0], false));
                                }
                            }

                            // The second token, if present, follows the first after one space, and
                            // AppendLine ends every entry, so the line "* R" becomes "* R" plus a
                            // newline.
                            if (a.Length > 1) {
                                r.AppendLine(" " + a[1]);
                            } else {
                                r.AppendLine();
                            }
                        }

                        // TrimEnd drops the newline after the last entry, so two entries give
                        // exactly two lines with no empty line below them.
                        e.Value = r.ToString().TrimEnd();
                        e.FormattingApplied = true;
                        // needResizeRows is a field of this class, set here after a possibly
                        // multi-line value has been produced.
                        needResizeRows = true;

                        break;
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Formats module state and alarm columns: hybrid battery age, Btr alarm thresholds, Uvv
        /// alarm dates and alarm levels.
        /// </summary>
        private void FormatModulState(string manualColumnName, DataGridViewCellFormattingEventArgs e) {
            try {
                switch (manualColumnName) {
                    case "HybridBatAge":
                        try {
                            // A boxed double is required; 3.46 becomes "3.5" followed by the Years
                            // text, using the current culture's decimal separator. Any other type
                            // throws into the inner catch, and the raw value stays without
                            // FormattingApplied.
                            e.Value = ((double)e.Value).ToString("0.0") + " " + CommonTranslations.Years;
                        } catch { }
                        break;

                    // The Btr alarm value columns share one rule, whether they come from the
                    // module state or the alarm tables, and the numbered names 1 to 10 are handled
                    // alike.
                    case "ModulState_BtrAlarmValue":
                    case "DbBtrAlarm_BtrAlarmValue":
                    case "ModulState_EffBtrAlarmValue":
                    case "DbBtrAlarm_EffBtrAlarmValue":
                    case "DbBtrAlarmValue1":
                    case "DbBtrAlarmValue2":
                    case "DbBtrAlarmValue3":
                    case "DbBtrAlarmValue4":
                    case "DbBtrAlarmValue5":
                    case "DbBtrAlarmValue6":
                    case "DbBtrAlarmValue7":
                    case "DbBtrAlarmValue8":
                    case "DbBtrAlarmValue9":
                    case "DbBtrAlarmValue10":
                        try {
                            // Values that are whole multiples of 3600 use the short format, so
                            // 7200 is short but 7201 uses hours and minutes. The cast requires a boxed long.
                            if ((long)e.Value % 3600 == 0) {
                                e.Value = UserSettings.FormatBtr((long)e.Value, BtrFormats.Hours);
                            } else {
                                e.Value = UserSettings.FormatBtr((long)e.Value, BtrFormats.HoursMinutes);
                            }

                            e.FormattingApplied = true;
                        } catch { }
                        break;


                    // The Uvv alarm values are dates. The module-state names and the alarm-table
                    // names Uvv1 to Uvv20 share the same display rule.
                    case "ModulState_Uvv1AlarmValue":
                    case "DbUvvAlarm_Uvv1AlarmValue":
                    case "ModulState_Uvv2AlarmValue":
                    case "DbUvvAlarm_Uvv2AlarmValue":
                    case "ModulState_Uvv3AlarmValue":
                    case "DbUvvAlarm_Uvv3AlarmValue":
                    case "DbUvvAlarm_Uvv4AlarmValue":
                    case "DbUvvAlarm_Uvv5AlarmValue":
                    case "DbUvvAlarm_Uvv6AlarmValue":
                    case "DbUvvAlarm_Uvv7AlarmValue":
                    case "DbUvvAlarm_Uvv8AlarmValue":
                    case "DbUvvAlarm_Uvv9AlarmValue":
                    case "DbUvvAlarm_Uvv10AlarmValue":
                    case "DbUvvAlarm_Uvv20AlarmValue":
                    case "DbUvvAlarm_Uvv11AlarmValue":
                    case "DbUvvAlarm_Uvv12AlarmValue":
                    case "DbUvvAlarm_Uvv13AlarmValue":
                    case "DbUvvAlarm_Uvv14AlarmValue":
                    case "DbUvvAlarm_Uvv15AlarmValue":
                    case "DbUvvAlarm_Uvv16AlarmValue":
                    case "DbUvvAlarm_Uvv17AlarmValue":
                    case "DbUvvAlarm_Uvv18AlarmValue":
                    case "DbUvvAlarm_Uvv19AlarmValue":
                        // A DBNull or non-DateTime value throws on this cast, and the outer catch
                        // leaves the cell raw.
                        DateTime dateTime = (DateTime)e.Value;
                        // Any date in the year 2000 or earlier counts as not set, so 31 Dec 2000
                        // shows Inactive while 1 Jan 2001 shows as a short date in the current
                        // culture.
                        if (dateTime.Year <= 2000) {
                            e.Value = CommonTranslations.Inactive;
                        } else {
                            e.Value = dateTime.ToShortDateString();
                        }

                        e.FormattingApplied = true;
                        break;

                    // Alarmzustand:
                    case "ModulState_BtrAlarmState":
                    case "DbBtrAlarm_BtrAlarmState":
                    case "DbBtrAlarmState1":
                    case "DbBtrAlarmState2":
                    case "DbBtrAlarmState3":
                    case "DbBtrAlarmState4":
                    case "DbBtrAlarmState5":
                    case "DbBtrAlarmState6":
                    case "DbBtrAlarmState7":
                    case "DbBtrAlarmState8":
                    case "DbBtrAlarmState9":
                    case "DbBtrAlarmState10":
                    case "ModulState_Uvv1AlarmState":
                    case "DbUvvAlarm_Uvv1AlarmState":
                    case "ModulState_Uvv2AlarmState":
                    case "DbUvvAlarm_Uvv2AlarmState":
                    case "ModulState_Uvv3AlarmState":
                    case "DbUvvAlarm_Uvv3AlarmState":
                    case "DbUvvAlarm_Uvv4AlarmState":
                    case "DbUvvAlarm_Uvv5AlarmState":
                    case "DbUvvAlarm_Uvv6AlarmState":
                    case "DbUvvAlarm_Uvv7AlarmState":
                    case "DbUvvAlarm_Uvv8AlarmState":
                    case "DbUvvAlarm_Uvv9AlarmState":
                    case "DbUvvAlarm_Uvv10AlarmState":
                    case "DbUvvAlarm_Uvv20AlarmState":
                    case "DbUvvAlarm_Uvv11AlarmState":
                    case "DbUvvAlarm_Uvv12AlarmState":
                    case "DbUvvAlarm_Uvv13AlarmState":
                    case "DbUvvAlarm_Uvv14AlarmState":
                    case "DbUvvAlarm_Uvv15AlarmState":
                    case "DbUvvAlarm_Uvv16AlarmState":
                    case "DbUvvAlarm_Uvv17AlarmState":
                    case "DbUvvAlarm_Uvv18AlarmState":
                    case "DbUvvAlarm_Uvv19AlarmState":
                    case "HybridBatAgeAlarmState":
#pragma warning disable CA1416
                        // The level arrives as text or a number, is parsed as a byte and cast to
                        // DbAlarmLevel; a non-numeric string or a value above 255 throws, and the
                        // outer catch leaves it raw. CA1416 is the platform-compatibility analyzer
                        // warning, silenced only around this switch.
                        switch ((DbAlarmLevel)byte.Parse(e.Value.ToString())) {
                            case DbAlarmLevel.Reset_NoAlarm:
                                e.Value = CommonTranslations.ResetNoAlarm;
                                break;
                            case DbAlarmLevel.Warning:
                                e.Value = CommonTranslations.Warning;
                                break;
                            case DbAlarmLevel.Alarm:
                                e.Value = CommonTranslations.Due;
                                break;
                            case DbAlarmLevel.Overdue:
                                e.Value = CommonTranslations.Overdue;
                                break;
                            // Any byte that matches none of the four named levels shows as "?".
                            default:
                                e.Value = "?";
                                break;
                        }
#pragma warning restore CA1416
                        e.FormattingApplied = true;
                        break;
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Formats the columns of the scheduled task list, from module selection and trigger
        /// settings to log, export, report and Tesma task parameters.
        /// </summary>
        private void FormatDsTasks(string manualColumnName, DataGridViewCellFormattingEventArgs e) {
            try {
                switch (manualColumnName) {
                    case "DsTasks_ModulID":
                        // Two sentinel GUIDs stand for a group rather than a single module. Any
                        // other module GUID passes through without FormattingApplied, so the grid
                        // formats it itself. The cast throws for DBNull, and the catch absorbs
                        // that.
                        if ((Guid)e.Value == MekmGuids.GuidModulGroupIcon) {
                            e.Value = Translate("AllModules", "Alle Module");
                            e.FormattingApplied = true;
                        } else if ((Guid)e.Value == MekmGuids.GuidMultipleSelections) {
                            e.Value = MekmTranslator.CommonTranslations.MultipleSelections;
                            e.FormattingApplied = true;
                        }
                        break;

                    case "DsTasks_TriggerValue":
                        // Trigger, read-log and export columns hold configuration strings. The
                        // static Format helpers of MekmDs, ConfigReadLogBtr and ConfigExportLogBtr
                        // turn them into display text, so this method only picks the helper for
                        // each key.
                        e.Value = MekmDs.FormatTriggerIntervalConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;
                    case "DsTasks_FirstTrigger":
                        // The cast requires a boxed DateTime. A year of 9999, as in
                        // DateTime.MaxValue, means there is no first trigger and shows None; any
                        // earlier date shows date and time in short form.
                        DateTime firstTrigger = (DateTime)e.Value;
                        if (firstTrigger.Year >= 9999) {
                            e.Value = CommonTranslations.None;
                        } else {
                            e.Value = firstTrigger.ToShortDateString() + " " + firstTrigger.ToShortTimeString();
                        }

                        e.FormattingApplied = true;
                        break;

                    case "DsTasks_ReadLogParam_Type":
                        // Unlike the neighbouring parameters, the type column is passed on as the
                        // enum itself, so the value must unbox to ReadLogBtrTypes.
                        e.Value = ConfigReadLogBtr.FormatReadLogBtrTypeConfigString((ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes)e.Value);
                        e.FormattingApplied = true;
                        break;
                    case "DsTasks_ReadLogParam_Amount":
                        e.Value = ConfigReadLogBtr.FormatReadLogAmountConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;
                    case "DsTasks_ReadLogParam_Maxread":
                        e.Value = ConfigReadLogBtr.FormatMaxReadConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;
                    // The Btr and Eff set values 1 to 5 show the raw number followed by the
                    // translated Hours word, so 500 becomes "500" plus the Hours text.
                    case "DsTasks_SetBtrParam_Btr1":
                    case "DsTasks_SetBtrParam_Eff1":
                    case "DsTasks_SetBtrParam_Btr2":
                    case "DsTasks_SetBtrParam_Eff2":
                    case "DsTasks_SetBtrParam_Btr3":
                    case "DsTasks_SetBtrParam_Eff3":
                    case "DsTasks_SetBtrParam_Btr4":
                    case "DsTasks_SetBtrParam_Eff4":
                    case "DsTasks_SetBtrParam_Btr5":
                    case "DsTasks_SetBtrParam_Eff5":
                        e.Value = e.Value + " " + CommonTranslations.Hours;
                        e.FormattingApplied = true;
                        break;

                    case "DsTasks_ExportLogParam_Amount":
                        e.Value = ConfigExportLogBtr.FormatExportAmountTypeConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;

                    // The export file count and the Tesma file count share one formatter.
                    case "DsTasks_ExportLogParam_MaxFileCount":
                    case "DsTasks_Tesma_MaxFileCount":
                        e.Value = ConfigExportLogBtr.FormatFileCountString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;

                    case "DsTasks_ExportLogParam_DelAmount":
                    case "DsTasks_ExportLogParam_AnonymizeAmount":
                        e.Value = ConfigExportLogBtr.FormatDelLogConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;

                    case "DsTasks_ExportLogParam_AnonymizeResetterAmount":
                    case "DsTasks_ExportLogParam_AnonymizeCauserAmount":
                        e.Value = ConfigExportLogBtr.FormatAnonymizeAlarmsConfigString(e.Value.ToString());
                        e.FormattingApplied = true;
                        break;


                    // This key and the two report keys after it use a dot instead of an
                    // underscore. A new MekmCrypt is created per cell to decrypt the stored
                    // address list, and ServiceMode.Active is passed to DecryptEmail.
                    case "DsTasks.Report_EmailAddresses":
                        using (MekmCrypt Crypt = new MekmCrypt(false)) {
                            e.Value = Crypt.DecryptEmail(e.Value.ToString(), ServiceMode.Active);
                        }

                        e.FormattingApplied = true;
                        break;
                    case "DsTasks.Report_ExportType":
#pragma warning disable CA1416
                        // Pdf, Word and Excel get fixed names; any other value, including an
                        // unnamed number, falls back to the text that ToString gives for the enum.
                        switch ((ShedulerConfigType.RptExportType)e.Value) {
                            case ShedulerConfigType.RptExportType.Pdf:
                                e.Value = "Pdf";
                                break;
                            case ShedulerConfigType.RptExportType.Word:
                                e.Value = "Word";
                                break;
                            case ShedulerConfigType.RptExportType.Excel:
                                e.Value = "Excel";
                                break;
                            default:
                                e.Value = ((ShedulerConfigType.RptExportType)e.Value).ToString();
#pragma warning restore CA1416
                                break;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "DsTasks.Report_LastXDays":
                        // The stored count is followed by the Days word, so 7 becomes "7" plus the
                        // Days text.
                        e.Value = e.Value.ToString() + " " + CommonTranslations.Days;
                        e.FormattingApplied = true;
                        break;

                    case "DsTasks.Report_TillDayY":
                        // 0 and 1 get their own phrases for today and yesterday. Any other count
                        // is inserted into the InclusiveXDays pattern, so 3 gives the translated
                        // form of "bis vor 3 Tagen".
                        switch (e.Value.ToString()) {
                            case "0":
                                e.Value = Translate("InclusiveToday", "bis einschließlich Heute");
                                break;
                            case "1":
                                e.Value = Translate("InclusiveYesterday", "bis einschließlich Gestern");
                                break;
                            default:
                                e.Value = string.Format(Translate("InclusiveXDays", "bis vor {0} Tagen"), e.Value.ToString());
                                break;
                        }

                        break;

                    case "DsTasks_Tesma_CustomerID":
                    case "DsTasks_Tesma_Username":
                        // Customer ID and user name are both decrypted with Decrypt, which
                        // receives ServiceMode.Active as its second argument, using one MekmCrypt
                        // per cell.
                        using (MekmCrypt Crypt = new MekmCrypt(false)) {
                            e.Value = Crypt.Decrypt(e.Value.ToString(), ServiceMode.Active);
                        }

                        e.FormattingApplied = true;
                        break;
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Translates the single-log action column into its enum text; every other log column stays
        /// raw.
        /// </summary>
        private void FormatDbLog(string manualColumnName, DataGridViewCellFormattingEventArgs e) {
            try {
                if (manualColumnName == "DbLog_SingleLogAction") {
                    // The value must unbox to LogActions; TranslateEnum returns the localized
                    // name.
                    e.Value = MekmLanguages.TranslateEnum((LogActions)e.Value);
                    e.FormattingApplied = true;
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Formats invoice and finance columns after stripping the table prefix from the key. A
        /// null value returns at once, before the key is even split.
        /// </summary>
        private void FormatInvoice(string tableColumnName, DataGridViewCellFormattingEventArgs e) {
            if (e.Value == null)
                return;
            // A key like "Invoice.Amount" becomes "Amount". A key without a dot is used whole, and
            // with more dots only the second part counts, so "a.b.c" gives "b".
            string[] columnNameSplit = tableColumnName.Split('.');
            string columnName;
            if (columnNameSplit.Length >= 2) {
                columnName = columnNameSplit[1];
            } else {
                columnName = tableColumnName;
            }

            try {
                switch (columnName) {
                    case "ImportChannel":
                        // Only channel 0 gets a name, the manual channel; other channel numbers
                        // stay as stored.
                        if (e.Value.ToString() == "0") {
                            e.Value = CommonTranslations.InvoiceChannelManual;
                            e.FormattingApplied = true;
                        }

                        break;
                    case "InvoiceDate":
                    case "ValueDate":

                        // The type check lets string or DBNull values fall through unchanged
                        // instead of throwing on the cast.
                        if (e.Value.GetType() != typeof(DateTime)) break;
                        e.Value = ((DateTime)e.Value).ToShortDateString();
                        e.FormattingApplied = true;
                        break;

                    case "SplittNr":

                        // 0 means not split and shows No; any other number N shows the
                        // InvoiceSplit word followed by N.
                        if (e.Value.ToString() == "0") {
                            e.Value = MekmTranslator.CommonTranslations.No;
                        } else {
                            e.Value = MekmTranslator.CommonTranslations.InvoiceSplit + " " + e.Value.ToString();

                        }

                        e.FormattingApplied = true;
                        break;

                    case "CostType":
                    case "CostTypeLoginHour":
                    case "CostTypeUsedHour":
                    case "ProfitTypeLoginHour":
                    case "ProfitTypeUsedHour":
                        {
                            // Cost and profit type columns hold an int ID into
                            // DsysConfig.FinanceCostTypes. An ID with no matching row leaves the
                            // number visible, and a non-int value skips the lookup.
                            if (e.Value.GetType() != typeof(int)) break;
                            DataSetDsys.FiCostTypesRow currentRow = Database.DsysConfig.FinanceCostTypes.FindByID((int)e.Value);
                            if (currentRow != null) {
                                // A name beginning with "##CostType." is passed whole as the
                                // translation key. Substring(11) removes exactly those 11 prefix
                                // characters for the second argument, so "##CostType.Fuel" passes
                                // "Fuel". Other names are shown as stored.
                                if (currentRow.Name.StartsWith("##CostType.")) {
                                    e.Value = MekmTranslator.MekmLanguages.Translate(currentRow.Name, currentRow.Name.Substring(11));
                                } else {
                                    e.Value = currentRow.Name;
                                }

                                e.FormattingApplied = true;

                            }
                            break;
                        }
                    case "MonthlyRate":
                    case "ProfitPerUsedHour":
                    case "CostPerLoginHour":
                    case "ProfitPerLoginHour":
                    case "Amount":
                    case "CostPerUsedHour":
                        {
                            // Amounts are stored as int in hundredths: 12345 becomes 123.45, laid
                            // out by the current UI culture's currency pattern, and
                            // FinanceCurrencySign is appended in place of the culture's own
                            // symbol.
                            if (e.Value.GetType() != typeof(int)) break;
                            // The culture's NumberFormat can be read-only, and setting
                            // CurrencySymbol on a read-only instance throws, so a writable clone
                            // is changed instead.
                            var ci = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.Clone();
                            ci.CurrencySymbol = "";
                            e.Value = ((int)e.Value / 100.0).ToString("C", ci) + MekmDatabaseSettings.FinanceCurrencySign;
                            break;
                        }
                    case "AltAmount":
                        {
                            // AltAmount uses the same hundredths-to-currency layout but appends no
                            // currency sign.
                            if (e.Value.GetType() != typeof(int)) break;
                            var ci = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.Clone();
                            ci.CurrencySymbol = "";
                            e.Value = ((int)e.Value / 100.0).ToString("C", ci);
                            break;
                        }
                    case "AltAmountType":
                        // Codes 1 to 3 select the Diesel, Gas and Electric texts; any other byte,
                        // 0 included, is left unchanged, and a non-byte value skips the branch.
                        if (e.Value.GetType() != typeof(byte)) break;
                        switch ((byte)e.Value) {
                            case 1:
                                e.Value = MekmTranslator.CommonTranslations.Diesel;
                                break;
                            case 2:
                                e.Value = MekmTranslator.CommonTranslations.Gas;
                                break;
                            case 3:
                                e.Value = MekmTranslator.CommonTranslations.Electric;
                                break;
                        }

                        break;
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Formats profile columns: profile and relay modes, timer durations, CS texts and
        /// parameters, Btr and Uvv alarm settings, email flags and several device option bytes.
        /// </summary>
        private void FormatProfiles(string tableColumnName, DataGridViewCellFormattingEventArgs e) {
            // As in FormatInvoice, the key is reduced to the part after the first dot.
            string[] columnNameSplit = tableColumnName.Split('.');
            string columnName;
            if (columnNameSplit.Length >= 2) {
                columnName = columnNameSplit[1];
            } else {
                columnName = tableColumnName;
            }

            try {
                switch (columnName) {

                    case "ProfileType":
                        e.Value = TranslateEnum((HybridProfileTypes)e.Value);
                        e.FormattingApplied = true;
                        break;

                    case "RelaisMode":
                        // Only the two known relay modes get text; any other value returns at
                        // once, leaving the raw value and FormattingApplied unset.
                        switch ((RelaisModeTypes)e.Value) {
                            case RelaisModeTypes.Monostable:
                                e.Value = Translate("Monostable", "Monostabil");
                                break;
                            case RelaisModeTypes.Bistable:
                                e.Value = Translate("Bistable", "Bistabil");
                                break;
                            default:
                                return;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "RelaisTime":
                    case "DM_T6_1a10":
                    case "DM_T1":
                    case "DM_T2":
                    case "DM_T3":
                    case "DM_T4":
                    case "DM_T5":
                    case "DM_T6":

                        try {
                            int sec;
                            int min;
                            int hr;
                            // The int is split by 60 twice: 3725 gives min 5, then 3720 / 60 = 62
                            // gives hr 2, then 60 / 60 = 1, so the cell shows "01:02:05". A
                            // leading part of 100 or more simply prints wider, since "00" only
                            // pads.
                            sec = (int)e.Value;
                            min = sec % 60;
                            sec = sec - min;
                            sec = sec / 60;
                            hr = sec % 60;
                            sec = sec - hr;
                            sec = sec / 60;

                            e.Value = sec.ToString("00") + ":" + hr.ToString("00") + ":" + min.ToString("00");
                            e.FormattingApplied = true;
                        } catch { }
                        break;

                    case "CS_SetText":
                    case "CS_SetTextDescription":
                        // Null or DBNull becomes an empty string. A "TEXT:" prefix in any letter
                        // case is removed, so "text:Open" shows "Open"; other values are shown
                        // through ToString.
                        if (e.Value == null || e.Value.GetType() == typeof(DBNull)) {
                            e.Value = "";
                        } else if (e.Value.ToString().ToUpperInvariant().StartsWith("TEXT:")) {
                            e.Value = e.Value.ToString().Substring(5);

                        } else {
                            e.Value = e.Value.ToString();
                        }

                        e.FormattingApplied = true;

                        break;
                    case "CS_Para1":
                        if (e.Value == null || e.Value.GetType() == typeof(DBNull)) {
                            e.Value = "";
                        } else {
                            // FormatCSPara1, FormatCSPara2 and FormatCSPara2Teach are methods of
                            // this class. Their result is shown wrapped, with the whole row
                            // aligned to the top.
                            string para1Text = FormatCSPara1(e.Value.ToString());
                            e.Value = para1Text;
                            e.CellStyle.WrapMode = DataGridViewTriState.True;
                            dgvTraceLog.Rows[e.RowIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                            // The preferred height is the measured text height plus the style's
                            // vertical padding plus 8 pixels. This code only ever enlarges the row
                            // and never shrinks it.
                            var preferredHeight = TextRenderer.MeasureText(para1Text, e.CellStyle.Font).Height + e.CellStyle.Padding.Vertical + 8;
                            if (preferredHeight > dgvTraceLog.Rows[e.RowIndex].Height) {
                                dgvTraceLog.Rows[e.RowIndex].Height = preferredHeight;
                            }
                        }

                        e.FormattingApplied = true;
                        break;
                    case "CS_Para2":
                        if (e.Value == null || e.Value.GetType() == typeof(DBNull)) {
                            e.Value = "";
                        } else {
                            string para2Text = FormatCSPara2(e.Value.ToString());
                            e.Value = para2Text;
                            e.CellStyle.WrapMode = DataGridViewTriState.True;
                            dgvTraceLog.Rows[e.RowIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                            // The same height rule as for CS_Para1 applies, measured on the
                            // FormatCSPara2 text.
                            var preferredHeight = TextRenderer.MeasureText(para2Text, e.CellStyle.Font).Height + e.CellStyle.Padding.Vertical + 8;
                            if (preferredHeight > dgvTraceLog.Rows[e.RowIndex].Height) {
                                dgvTraceLog.Rows[e.RowIndex].Height = preferredHeight;
                            }
                        }

                        e.FormattingApplied = true;
                        break;
                    case "CS_Para2Teach":
                        if (e.Value == null || e.Value.GetType() == typeof(DBNull)) {
                            e.Value = "";
                        } else {
                            string para2TeachText = FormatCSPara2Teach(e.Value.ToString());
                            e.Value = para2TeachText;
                            e.CellStyle.WrapMode = DataGridViewTriState.True;
                            dgvTraceLog.Rows[e.RowIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                            // The same height rule again, measured on the FormatCSPara2Teach text.
                            var preferredHeight = TextRenderer.MeasureText(para2TeachText, e.CellStyle.Font).Height + e.CellStyle.Padding.Vertical + 8;
                            if (preferredHeight > dgvTraceLog.Rows[e.RowIndex].Height) {
                                dgvTraceLog.Rows[e.RowIndex].Height = preferredHeight;
                            }
                        }

                        e.FormattingApplied = true;
                        break;
                    case "BtrWarning":
                    case "EffWarning":
                        // Warning and overdue counts are inserted into a translated pattern, so 50
                        // for BtrWarning gives the translated form of "50 Betriebsstunden vor
                        // Ablauf".
                        e.Value = string.Format(Translate("BtrWarningText", "{0} Betriebsstunden vor Ablauf"), e.Value.ToString());
                        e.FormattingApplied = true;
                        break;
                    case "BtrOverdue":
                    case "EffOverdue":
                        e.Value = string.Format(Translate("BtrOverdueText", "{0} Betriebsstunden nach Ablauf"), e.Value.ToString());
                        e.FormattingApplied = true;
                        break;
                    case "Uvv1Time":
                    case "Uvv2Time":
                    case "Uvv3Time":

                        try {
                            int m;
                            int h;
                            // The int is split into whole sixties and a remainder: 750 gives 12
                            // and 30, shown as "12:30 Uhr". The suffix is fixed and not
                            // translated.
                            m = (int)e.Value;
                            h = m % 60;
                            m = m - h;
                            m = m / 60;

                            e.Value = m.ToString("00") + ":" + h.ToString("00") + " Uhr";
                            e.FormattingApplied = true;
                        } catch { }
                        break;
                    case "Uvv1Warning":
                    case "Uvv2Warning":
                    case "Uvv3Warning":
                        string txtUvvW = e.Value.ToString();
                        // Zero, or a negative count detected by the leading minus in its text,
                        // shows Inactive; "14" gives the pattern with 14 days.
                        if (txtUvvW == "0" || txtUvvW.StartsWith("-")) {
                            e.Value = CommonTranslations.Inactive;
                        } else {
                            e.Value = string.Format(Translate("UvvWarningText", "{0} Tage vor Ablauf"), txtUvvW);
                        }

                        e.FormattingApplied = true;
                        break;
                    case "Uvv1Overdue":
                    case "Uvv2Overdue":
                    case "Uvv3Overdue":
                        string txtUvvN = e.Value.ToString();
                        // The same zero-or-negative rule applies to the overdue days.
                        if (txtUvvN == "0" || txtUvvN.StartsWith("-")) {
                            e.Value = CommonTranslations.Inactive;
                        } else {
                            e.Value = string.Format(Translate("UvvOverdueText", "{0} Tage nach Ablauf"), txtUvvN);
                        }

                        e.FormattingApplied = true;
                        break;

                    case "Uvv1IntervalUnit":
                    case "Uvv2IntervalUnit":
                    case "Uvv3IntervalUnit":
                        // The unit is parsed from text into the drop-down enum. A value outside
                        // Day, Week and Month returns early and stays raw, and a non-numeric text
                        // throws into the catch.
                        switch ((ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)int.Parse(e.Value.ToString())) {
                            case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day: e.Value = CommonTranslations.Days; break;
                            case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week: e.Value = CommonTranslations.Weeks; break;
                            case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month: e.Value = CommonTranslations.Months; break;
                            default:
                                return;
                        }

                        e.FormattingApplied = true;
                        break;

                    // The values must be boxed bytes: 2 or more means email with read receipt, 1
                    // means plain email, 0 means none.
                    case "BtrAlarmEmail":
                    case "Uvv1UseEmail":
                    case "Uvv2UseEmail":
                    case "Uvv3UseEmail":
                    case "BtrWarningEmail":
                    case "BtrOverdueEmail":
                    case "Uvv1UseWarningEmail":
                    case "Uvv1UseOverdueEmail":
                    case "Uvv2UseWarningEmail":
                    case "Uvv2UseOverdueEmail":
                    case "Uvv3UseWarningEmail":
                    case "Uvv3UseOverdueEmail":
                        //E-Mail
                        if ((byte)e.Value > 1) { e.Value = CommonTranslations.YesWithReadReceipt; } else if ((byte)e.Value > 0) { e.Value = CommonTranslations.Yes; } else { e.Value = CommonTranslations.No; }

                        e.FormattingApplied = true;
                        break;

                    case "VDISeat":
                        // The same threshold pattern applies: 0, 1 and anything above 1 map to the
                        // three seat texts.
                        if ((byte)e.Value > 1) {
                            e.Value = CommonTranslations.VDISeat_2;
                        } else if ((byte)e.Value > 0) {
                            e.Value = CommonTranslations.VDISeat_1;
                        } else {
                            e.Value = CommonTranslations.VDISeat_0;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "EventD5":
                        // Unknown event codes show their number, so 5 appears as "5".
                        switch ((byte)e.Value) {
                            case 0:
                                e.Value = CommonTranslations.EventConfig_Regular;
                                break;
                            case 1:
                                e.Value = CommonTranslations.EventConfig_ELSOrangeLED;
                                break;
                            case 2:
                                e.Value = CommonTranslations.EventConfig_Event2Garage;
                                break;
                            default:
                                e.Value = ((byte)e.Value).ToString();
                                break;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "Ev1LogMode":
                    case "Ev2LogMode":
                    case "EvUsedLogMode":
                        switch ((byte)e.Value) {
                            case 0:
                                e.Value = CommonTranslations.Off;
                                break;
                            case 1:
                                e.Value = CommonTranslations.OnlyOnEvent;
                                break;
                            case 2:
                                e.Value = CommonTranslations.OnlyOffEvent;
                                break;
                            case 3:
                                e.Value = CommonTranslations.On;
                                break;
                            default:
                                // Unknown log modes print with the invariant culture, so 7 appears
                                // as "7".
                                e.Value = ((byte)e.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                break;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "LoadSensorMode":
                        // Only 1 and 2 name an event input; 0 and every other byte display as the
                        // load sensor text.
                        switch ((byte)e.Value) {
                            case 1:
                                e.Value = CommonTranslations.Event + " 1";
                                break;
                            case 2:
                                e.Value = CommonTranslations.Event + " 2";
                                break;
                            default:
                                e.Value = CommonTranslations.LoadSensor;
                                break;
                        }

                        e.FormattingApplied = true;
                        break;

                    case "SmartLockSleepMode":
                        // 0 is Off and 1 is On; every other byte counts as Auto.
                        switch ((byte)e.Value) {
                            case 0:
                                e.Value = CommonTranslations.Off;
                                break;
                            case 1:
                                e.Value = CommonTranslations.On;
                                break;
                            default:
                                e.Value = CommonTranslations.Auto;
                                break;
                        }

                        e.FormattingApplied = true;
                        break;
                }
            } catch (Exception) { }
        }
    }
}
