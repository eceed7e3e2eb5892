/*
 * Formats the alarm log grid for display, one cell at a time, as the grid raises its
 * CellFormatting event. The handler runs a series of independent column checks against the cell's
 * own row. Dates are shortened and shown in local time. The alarm level is set in bold while the
 * alarm is active. The alarm group cell gets colours, blinking and an icon. The alarm text gets
 * its causer filled in. Causer cells are masked according to user rights through mayViewCauser and
 * GetScopes. Trigger and limit cells go to their own formatters; FormatLimit unpacks the packed
 * 64-bit limit value according to the alarm group.
 */
using MekmTranslator;
using IxleRia.RwDataGridView;
using ValsaRa;
using ValsaRa.DataSetDbAlarmLogViewTableAdapters;
using static ValsaRa.ValsaRaAlarm_T;
using MekmHybrid;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        /// <summary>
        /// Each block below tests a different column or value type and sets e.Value and
        /// e.FormattingApplied itself. A cell can pass through more than one block, for example a
        /// DateTime value in a matched column. Leaving FormattingApplied false lets the grid apply
        /// its default conversion.
        /// </summary>
        private void dgvData_CellFormatting(System.Object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow actRow = dgvData.Rows[e.RowIndex];

            // Grid rows that have no matching entry in dtAlarmsView are blanked and skip all
            // further formatting, so no later block reads cells of such a row.
            if (e.RowIndex >= dtAlarmsView.Count)
            {
                e.Value = "";
                e.FormattingApplied = true;
                return;
            }

            // #################################################################
            // Datum
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                // The stored value is converted to local time before any comparison, so the test
                // for today and the null-date test both use local time.
                DateTime dv = ((DateTime)e.Value).ToLocalTime();
                // A value equal to Globals.NullDate is treated as an empty date and shown as an
                // empty cell.
                if (dv == Globals.NullDate)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
                else if (dv >= DateTime.Today && dv < DateTime.Today.AddDays(1))
                {
                    e.Value = dv.ToLongTimeString();
                    e.FormattingApplied = true;
                }
                else
                {
                    e.Value = dv.ToShortDateString() + " " + dv.ToLongTimeString();
                    e.FormattingApplied = true;
                }
            }

            ////#################################################################
            // Alarm - Fett bei neue Ausgelöst
            if (e.ColumnIndex == this.colAlarmLevel.Index)
            {
                // Resetted is the fallback when the state cell is null or its value cannot be
                // cast. Either way the level cell is drawn in the normal font.
                DbAlarmState State = DbAlarmState.Resetted;
                try
                {
                    // The null-coalescing fallback covers a null cell value. A DBNull or a value
                    // of the wrong type throws at the cast, and the empty catch keeps the Resetted
                    // default.
                    State = (DbAlarmState)(actRow.Cells[colState.Index].Value ?? DbAlarmState.Resetted);
                }
                catch { }
                if (State == DbAlarmState.Active)
                {
                    // Only an Active state gives the bold font; every other state explicitly
                    // resets the font to normal, so a reused cell style never keeps an earlier
                    // bold setting.
                    e.CellStyle.Font = FontBold;
                }
                else
                {
                    e.CellStyle.Font = FontNormal;
                }
            }

            // #################################################################
            // AlarmText / AlarmIcon
            if (e.ColumnIndex == this.colAlarmGroup.Index && e.Value != null && e.Value.GetType() == typeof(Guid))
            {
                DbAlarmState State = DbAlarmState.Resetted;
                try
                {
                    State = (DbAlarmState)(actRow.Cells[colState.Index].Value ?? DbAlarmState.Resetted);
                }
                catch { }

                DbAlarmLevel lAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                try
                {
                    // If the level cell cannot be cast to DbAlarmLevel, Reset_NoAlarm stays as the
                    // level passed to the colour and name lookups.
                    lAlarmLevel = (DbAlarmLevel)actRow.Cells[colAlarmLevel.Index].Value;
                }
                catch { }

                bool blink = false;
                // Colours are applied only to alarms that are not reset. For a Resetted row blink
                // stays false, which also removes the cell from the blink list below.
                if (State != DbAlarmState.Resetted)
                {
                    // SetAlarmTypeColors writes the colours into e.CellStyle and returns whether
                    // this cell should blink.
                    blink = SetAlarmTypeColors(e.CellStyle, lAlarmLevel, (Guid)e.Value, State);
                }

                DataGridViewCell cell = actRow.Cells[e.ColumnIndex];
                // BlinkCells is shared state guarded by SyncBlink. Add and Remove happen under the
                // same lock as the Contains checks, so the list never gets a duplicate cell or
                // loses one between check and change.
                lock (SyncBlink)
                {
                    if (blink == true && BlinkCells.Contains(cell) == false)
                    {
                        BlinkCells.Add(cell);
                    }
                    else if (blink == false && BlinkCells.Contains(cell) == true)
                    {
                        BlinkCells.Remove(cell);
                    }
                }

                RwDataGridViewImageTextBoxCell c = cell as RwDataGridViewImageTextBoxCell;
                Guid iconGuid;
                // GetAlarmTypeName turns level and group Guid into the displayed group name. It
                // also returns the icon Guid, which is stored as a string key on the image cell so
                // the icon is drawn next to the text.
                e.Value = GetAlarmTypeName(lAlarmLevel, (Guid)e.Value, actRow, out iconGuid);
                c.ReportIconKey = iconGuid.ToString();
                e.FormattingApplied = true;
            }

            // #################################################################
            // AlarmText - %X durch Verursacher ersetzen
            if (e.ColumnIndex == this.colAlarmText.Index)
            {
                RwDataGridViewImageTextListCell<Guid> causer = actRow.Cells[colCauser.Index] as RwDataGridViewImageTextListCell<Guid>;
                if (causer != null)
                {
                    // Each "%X" in the alarm text is replaced with the causer cell's formatted
                    // value, i.e. what that cell displays, not its raw Guid. When the causer cell
                    // is not the typed list cell the text is left unformatted.
                    e.Value = e.Value.ToString().Replace("%X", causer.FormattedValue.ToString());
                    e.FormattingApplied = true;
                }
            }

            //#################################################################
            if (e.ColumnIndex == colCauser.Index)
            {
                // Without active software rights, without a logged-in user, or for an admin, no
                // per-scope check is made. Only the data-protection rule below can hide the
                // causer, and the handler returns early.
                if (Database.Dg.SoftwareRightsActive == false || actualSoftwareUser == null || actualSoftwareUser.IsAdmin == true)
                {
                    // HideAlarmCauser equal to 1 hides a non-empty causer behind the
                    // data-protection icon unless a log token is set. A null or DBNull causer is
                    // left as it is, so an empty cell stays empty.
                    if ((int)logProhibitions.HideAlarmCauser == 1 && this.LogToken == Guid.Empty && e.Value != null && e.Value.GetType() != typeof(DBNull))
                    {
                        e.Value = MekmGuids.GuidDataprotectionIcon;
                        e.CellStyle.ForeColor = SystemColors.GrayText;
                        e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                        e.FormattingApplied = true;
                    }
                    return;
                }

                // These casts need the owner, level and group cells to hold non-null Guid and
                // DbAlarmLevel values. Unlike the blocks above they are not wrapped in try/catch.
                Guid Owner = (Guid)actRow.Cells[colOwnerID.Index].Value;
                DbAlarmLevel AlarmLevel = (DbAlarmLevel)actRow.Cells[colAlarmLevel.Index].Value;
                Guid AlarmGroup = (Guid)actRow.Cells[colAlarmGroup.Index].Value;
                bool mayView = mayViewCauser(Owner, AlarmLevel, AlarmGroup);

                // A user who may view the causer is still subject to the data-protection rule. A
                // user who may not sees the locked icon regardless of that rule.
                if (mayView == true)
                {   //------------------------------------
                    if ((int)logProhibitions.HideAlarmCauser == 1 && this.LogToken == Guid.Empty && e.Value != null && e.Value.GetType() != typeof(DBNull))
                    {
                        e.Value = MekmGuids.GuidDataprotectionIcon;
                        e.CellStyle.ForeColor = SystemColors.GrayText;
                        e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                        e.FormattingApplied = true;
                    }
                }
                else
                {   //------------------------------------
                    e.Value = MekmGuids.GuidLockedIcon;
                    e.CellStyle.ForeColor = SystemColors.GrayText;
                    e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                    e.FormattingApplied = true;
                }
            }

            //#################################################################
            if (e.ColumnIndex == colTrigger.Index)
            {
                FormatTrigger(actRow, e);
            }

            //#################################################################
            if (e.ColumnIndex == colLimit.Index)
            {
                FormatLimit(actRow, e);
            }
        }

        /// <summary>
        /// Returns the scopes that the rights check uses for one row. When exactly one element
        /// scope is selected, that scope list is returned as it is, the same list instance rather
        /// than a copy. Otherwise the scopes are looked up for the row's owner.
        /// </summary>
        List<Guid> GetScopes(Guid Owner, Guid AlarmGroup)
        {
            if (SelectedElementScopes.Count == 1)
            {
                return SelectedElementScopes;
            }
            else
            {
                List<Guid> lScopes = new List<Guid>();
                // For expiration and battery-expiration groups the owner Guid is looked up as a
                // user ID in the user scopes table. For all other groups it is looked up as a
                // module ID in the module scopes table.
                if (DbAlarmGroup.GetExpirationIndex(AlarmGroup) >= 0 || DbAlarmGroup.GetBatExpirationIndex(AlarmGroup) >= 0)
                {   // Die Ermittlung der Scopes für die Rechteprüfung muss auf Nutzerbasis erfolgen
                    // The user scopes table is loaded from the database on first need and then
                    // kept for later calls. The module scopes table below is handled the same way.
                    if (dtUserScopes == null)
                    {
                        dtUserScopes = Database.Dg.GetUserScopes();
                    }
                    // The filter is built by string concatenation with the Guid's default format,
                    // e.g. UserID='xxxxxxxx-xxxx-...'. An owner without matching rows yields an
                    // empty list.
                    foreach (DataRow row in dtUserScopes.Select("UserID='" + Owner + "'"))
                    {
                        ValsaRa.DataSetDg.UserScopesRow userScope = (ValsaRa.DataSetDg.UserScopesRow)row;
                        lScopes.Add(userScope.Scope);
                    }
                }
                else
                {   // Die Ermittlung der Scopes für die Rechteprüfung muss auf Modulbasis erfolgen
                    if (dtModulScopes == null)
                    {
                        dtModulScopes = Database.Dg.GetModulScopes();
                    }
                    foreach (DataRow row in dtModulScopes.Select("ModulID='" + Owner + "'"))
                    {
                        ValsaRa.DataSetDg.ModulScopesRow modulScope = (ValsaRa.DataSetDg.ModulScopesRow)row;
                        lScopes.Add(modulScope.Scope);
                    }
                }
                return lScopes;
            }
        }

        /// <summary>
        /// Decides whether the current user may see the causer of one alarm row. The rule depends
        /// on the alarm group and the alarm level. Every scope check uses actualSoftwareUser, which
        /// the grid handler only reaches when that user is non-null.
        /// </summary>
        internal bool mayViewCauser(Guid Owner, DbAlarmLevel AlarmLevel, Guid AlarmGroup)
        {
            // Expiration and battery-expiration groups: Inactive and LimitChanged entries need the
            // reset-causer right in one of the row's scopes. Every other level is visible without
            // a check.
            if (DbAlarmGroup.GetExpirationIndex(AlarmGroup) >= 0 || DbAlarmGroup.GetBatExpirationIndex(AlarmGroup) >= 0)
            {
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Inactive:
                    case DbAlarmLevel.LimitChanged:
                        if (actualSoftwareUser.HasScopeRightForOneScope(
                            SoftwareUser.ScopeRightNames.AlarmCenterViewResetCauser,
                            GetScopes(Owner, AlarmGroup)) == true)
                        {
                            return true;
                        }
                        return false;
                    default:
                        return true;
                }
            }
            else if (AlarmGroup == DbAlarmGroup.Event1 || AlarmGroup == DbAlarmGroup.Event2 || AlarmGroup == DbAlarmGroup.Elektrolyt || AlarmGroup == DbAlarmGroup.DepartureControl)
            {
                if (actualSoftwareUser.HasScopeRightForOneScope(
                    SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser,
                    GetScopes(Owner, AlarmGroup)) == true)
                {
                    return true;
                }
                return false;
            }
            else if (AlarmGroup == DbAlarmGroup.Crash || AlarmGroup == DbAlarmGroup.CrashIntActive || AlarmGroup == DbAlarmGroup.CrashIntPassive)
            {
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Inactive:
                    case DbAlarmLevel.LimitChanged:
                        if (actualSoftwareUser.HasScopeRightForOneScope(
                            SoftwareUser.ScopeRightNames.AlarmCenterViewResetCauser,
                            GetScopes(Owner, AlarmGroup)) == true)
                        {
                            return true;
                        }
                        break;
                    default:
                        if (actualSoftwareUser.HasScopeRightForOneScope(
                            SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser,
                            GetScopes(Owner, AlarmGroup)) == true)
                        {
                            return true;
                        }
                        break;
                }
                return false;
            }
            else
            {
                // All remaining groups follow the same rule as the expiration groups.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Inactive:
                    case DbAlarmLevel.LimitChanged:
                        if (actualSoftwareUser.HasScopeRightForOneScope(
                            SoftwareUser.ScopeRightNames.AlarmCenterViewResetCauser,
                            GetScopes(Owner, AlarmGroup)) == true)
                        {
                            return true;
                        }
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// The limit column holds a long that packs two 32-bit values. The alarm group decides how
        /// the value is shown, and for some groups the alarm level decides as well. Any exception,
        /// such as a failed cast of the level or group cell, is swallowed, and the cell then keeps
        /// the grid's default formatting.
        /// </summary>
        private void FormatLimit(DataGridViewRow row, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.Value != null && e.Value.GetType() == typeof(long))
                {
                    long lLimit = (long)e.Value;
                    // The low 32 bits go into lLimit0 and the high 32 bits into lLimit1. E.g. (5L
                    // << 32) | 7 gives lLimit0 = 7 and lLimit1 = 5.
                    int lLimit0 = (int)(lLimit & 0x00000000ffffffff);
                    int lLimit1 = (int)(lLimit >> 32);
                    DbAlarmLevel lAlarmLevel = (DbAlarmLevel)row.Cells[colAlarmLevel.Index].Value;

                    Guid AlarmGruppe = (Guid)row.Cells[colAlarmGroup.Index].Value;
                    // These groups show no limit, so the cell is blanked.
                    if (AlarmGruppe == DbAlarmGroup.Crash
                        || AlarmGruppe == DbAlarmGroup.Garage
                        || AlarmGruppe == DbAlarmGroup.Elektrolyt
                        || AlarmGruppe == DbAlarmGroup.DepartureControl
                        || AlarmGruppe == DbAlarmGroup.Event1
                        || AlarmGruppe == DbAlarmGroup.Event2
                        )
                    {   //############################################################
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.LoadSensorBatteryCapacity)
                    {   //############################################################
                        // Shown as the whole packed long with a percent sign, e.g. 80 becomes
                        // "80%".
                        e.Value = e.Value.ToString() + "%";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.CrashIntPassive || AlarmGruppe == DbAlarmGroup.CrashIntActive)
                    {   //############################################################
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.RelBtr || AlarmGruppe == DbAlarmGroup.RelEff)
                    {   //############################################################
                        switch (lAlarmLevel)
                        {
                            case DbAlarmLevel.Inactive:
                                // For Inactive, a zero in either half means no limit is shown.
                                // Otherwise the value is shown as "value / days (percent)".
                                if (lLimit0 == 0 || lLimit1 == 0)
                                {
                                    e.Value = "";
                                }
                                else
                                {
                                    // 864 is 86400 / 100, so this equals lLimit0 / (lLimit1 *
                                    // 86400) * 100. E.g. lLimit0 = 43200 and lLimit1 = 1 give
                                    // 43200 / 864 = 50.0%.
                                    double Percentage = ((double)lLimit0 / (double)(lLimit1 * 864));
                                    e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0) + " / " + lLimit1.ToString() + " " + CommonTranslations.Days + " (" + Percentage.ToString("0.0") + "%)";
                                }
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Warning:
                                double Percentage1 = ((double)lLimit0 / (double)(lLimit1 * 864));
                                // A warning is prefixed with "<" and an alarm with ">". Otherwise
                                // the text is built the same way as for Inactive.
                                e.Value = "< " + MekmUserSettings.UserSettings.FormatBtr(lLimit0) + " / " + lLimit1.ToString() + " " + CommonTranslations.Days + " (" + Percentage1.ToString("0.0") + "%)";
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Alarm:
                                double Percentage2 = ((double)lLimit0 / (double)(lLimit1 * 864));
                                e.Value = "> " + MekmUserSettings.UserSettings.FormatBtr(lLimit0) + " / " + lLimit1.ToString() + " " + CommonTranslations.Days + " (" + Percentage2.ToString("0.0") + "%)";
                                e.FormattingApplied = true;
                                break;
                            default:
                                e.Value = "";
                                e.FormattingApplied = true;
                                break;
                        }
                    }
                    else if (AlarmGruppe == DbAlarmGroup.WorkloadEff || AlarmGruppe == DbAlarmGroup.WorkloadLogin || AlarmGruppe == DbAlarmGroup.WorkloadPower)
                    {   // #################################################
                        // Both halves are passed unchanged to the translated short workload format
                        // string as arguments {0} and {1}.
                        e.Value = string.Format(CommonTranslations.WorkloadValueShort, lLimit0, lLimit1);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.CrashCountI || AlarmGruppe == DbAlarmGroup.CrashCountII || AlarmGruppe == DbAlarmGroup.CrashCountIII)
                    {   // #################################################
                        e.Value = string.Format(CommonTranslations.CrashCountAlarmValueShort, lLimit0, lLimit1);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.RelCrashCountI || AlarmGruppe == DbAlarmGroup.RelCrashCountII || AlarmGruppe == DbAlarmGroup.RelCrashCountIII)
                    {   // #################################################
                        // lLimit1 is unpacked further: bits 16 and up give crec, bits 8 to 15 give
                        // cremin, and bits 0 to 7 give cremax. E.g. 0x00030A14 gives 3, 10 and 20.
                        // lLimit0 is shown divided by 100 with two decimals, so 250 becomes 2.50.
                        int crec = lLimit1 >> 16;
                        int cremin = (lLimit1 & 0xff00) >> 8;
                        int cremax = lLimit1 & 0xff;
                        e.Value = string.Format(CommonTranslations.RelCrashCountAlarmLimitShort, ((double)lLimit0 / 100).ToString("0.00"), crec, cremin, cremax);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.BatChange || AlarmGruppe == DbAlarmGroup.BatLoad)
                    {   //############################################################
                        // The whole 64-bit value is passed to FormatBtr, not just one half.
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.Btr1
                        || AlarmGruppe == DbAlarmGroup.Btr2
                        || AlarmGruppe == DbAlarmGroup.Btr3
                        || AlarmGruppe == DbAlarmGroup.Btr4
                        || AlarmGruppe == DbAlarmGroup.Btr5
                        || AlarmGruppe == DbAlarmGroup.Btr6
                        || AlarmGruppe == DbAlarmGroup.Btr7
                        || AlarmGruppe == DbAlarmGroup.Btr8
                        || AlarmGruppe == DbAlarmGroup.Btr9
                        || AlarmGruppe == DbAlarmGroup.Btr10)
                    {   //############################################################
                        // For Btr groups both halves count hours and are multiplied by 3600 as
                        // long before FormatBtr, e.g. lLimit0 = 2 passes 7200. Warning shows
                        // "limit - hours", Overdue shows "limit + hours", and Alarm shows the
                        // limit alone.
                        switch (lAlarmLevel)
                        {
                            case DbAlarmLevel.Warning:
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0 * 3600L) + " - " + lLimit1.ToString() + " " + CommonTranslations.Hours;
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Alarm:
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0 * 3600L);
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Overdue:
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0 * 3600L) + " + " + lLimit1.ToString() + " " + CommonTranslations.Hours;
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Inactive:
                            case DbAlarmLevel.LimitChanged:
                                // A limit change shows "old -> new". A zero half shows the
                                // Inactive text, and both halves zero show an empty cell. Levels
                                // not listed keep default formatting.
                                if (lLimit0 == 0 && lLimit1 == 0)
                                {
                                    e.Value = "";
                                }
                                else
                                {
                                    string sv1 = lLimit0 == 0 ? CommonTranslations.Inactive : MekmUserSettings.UserSettings.FormatBtr(lLimit0 * 3600L);
                                    string sv2 = lLimit1 == 0 ? CommonTranslations.Inactive : MekmUserSettings.UserSettings.FormatBtr(lLimit1 * 3600L);
                                    e.Value = sv1 + " -> " + sv2;
                                }
                                e.FormattingApplied = true;
                                break;

                        }
                    }
                    else if (AlarmGruppe == DbAlarmGroup.State)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.LoadSensorBatteryCapacity)
                    {   //############################################################
                        e.Value = e.Value.ToString() + "%";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.GPS)
                    {   //############################################################
                        // Both halves are divided by 1000 and shown with one decimal, e.g. 12500
                        // and 500 give "12.5 ± 0.5 km".
                        e.Value = ((double)lLimit0 / 1000).ToString("0.0") + " ± " + ((double)lLimit1 / 1000).ToString("0.0") + " " + CommonTranslations.km;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.LongPower
                            || AlarmGruppe == DbAlarmGroup.LongLogin)
                    {   //############################################################
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.FinanceAvgBtr
                        || AlarmGruppe == DbAlarmGroup.FinanceAvgEff
                        || AlarmGruppe == DbAlarmGroup.FinanceMonthBtr
                        || AlarmGruppe == DbAlarmGroup.FinanceMonthEff)
                    {   //############################################################
                        // The whole value is divided by 100 for two decimals, e.g. 1999 gives
                        // "19.99", followed by the currency sign and the hours unit.
                        e.Value = (lLimit / (double)100.0).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.BtrHoursUnit;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.FinanceAvg
                        || AlarmGruppe == DbAlarmGroup.FinanceMonth
                        || AlarmGruppe == DbAlarmGroup.FinanceTotal)
                    {   //############################################################
                        e.Value = (lLimit / (double)100.0).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.HybridBat)
                    {   //############################################################
                        // The value is read in tenths of a year and the sign is written
                        // separately, e.g. -25 gives "- 2.5" and 30 gives "+ 3.0".
                        if (lLimit < 0)
                        {
                            e.Value = "- " + ((-0.1) * lLimit).ToString("0.0") + " " + CommonTranslations.Years;
                        }
                        else
                        {
                            e.Value = "+ " + ((0.1) * lLimit).ToString("0.0") + " " + CommonTranslations.Years;
                        }
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGruppe == DbAlarmGroup.HwClock)
                    {   //############################################################
                        switch (lAlarmLevel)
                        {
                            // For these two levels no formatting is applied, so the raw value is
                            // shown by the grid's default formatting.
                            case DbAlarmLevel.LimitChanged:
                            case DbAlarmLevel.Reset_NoAlarm:
                                break;
                            case DbAlarmLevel.Inactive:
                                e.Value = lLimit0 == 0 ? "" : MekmUserSettings.UserSettings.FormatBtr(lLimit0);
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Warning:
                                // FormatTimeMMSS renders lLimit1 for the warning and overdue
                                // offsets. lLimit0 goes through FormatBtr.
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0) + " - " + FormatTimeMMSS(lLimit1);
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Alarm:
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0);
                                e.FormattingApplied = true;
                                break;
                            case DbAlarmLevel.Overdue:
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(lLimit0) + " + " + FormatTimeMMSS(lLimit1);
                                e.FormattingApplied = true;
                                break;
                        }
                    }
                    else if (DbAlarmGroup.GetExpirationIndex(AlarmGruppe) >= 0 
                        || DbAlarmGroup.GetBatExpirationIndex(AlarmGruppe) >= 0
                        || DbAlarmGroup.GetUvvIndex(AlarmGruppe) >= 0
                        || Database.IsModulClass(AlarmGruppe))
                    {   //############################################################
                        // lLimit0 is minutes counted from Globals.NullDate, and it gives the date
                        // that is shown.
                        DateTime dt = Globals.NullDate.AddMinutes(lLimit0);
                        switch (lAlarmLevel)
                        {
                            case DbAlarmLevel.Warning:
                                // lLimit1 counts minutes and is turned into whole days with
                                // integer division, e.g. 2880 gives 2 days and 2879 gives 1.
                                int Tage = lLimit1 / 1440;
                                e.Value = dt.ToShortDateString() + " - " + Tage.ToString() + " " + CommonTranslations.Days;
                                break;
                            case DbAlarmLevel.Alarm:
                                e.Value = dt.ToShortDateString();
                                break;
                            case DbAlarmLevel.Overdue:
                                int Tage1 = lLimit1 / 1440;
                                e.Value = dt.ToShortDateString() + " + " + Tage1.ToString() + " " + CommonTranslations.Days;
                                break;
                            default:
                                // All other levels show "old -> new" dates. A date whose year is
                                // 2000 or earlier, or a zero new value, shows the Inactive text,
                                // and both halves zero show an empty cell.
                                if (lLimit0 == 0 && lLimit1 == 0)
                                {
                                    e.Value = "";
                                }
                                else
                                {
                                    DateTime dt1 = Globals.NullDate.AddMinutes(lLimit1);
                                    string sv1 = dt.Year <= 2000 ? CommonTranslations.Inactive : dt.ToShortDateString();
                                    string sv2 = lLimit1 == 0 || dt1.Year <= 2000 ? CommonTranslations.Inactive : dt1.ToShortDateString();
                                    e.Value = sv1 + " -> " + sv2;
                                }
                                break;
                        }
                        e.FormattingApplied = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps levels 1 to 3 to that many dots. Any other value, including 0 and negatives, gives
        /// an empty string.
        /// </summary>
        private string FormatLevel(int level)
        {
            switch (level)
            {
                case 1: return "●";
                case 2: return "●●";
                case 3: return "●●●";
                default: return "";
            }
        }

    }

}
