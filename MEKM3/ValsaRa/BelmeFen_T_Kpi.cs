/*
 * Raises KPI alarms for a module by checking five KPI values, Power, Login, Used, Bls and Total,
 * against warning and alarm thresholds. TestAlarm takes DbAlarm.syncObject and opens a transaction
 * when none is current. It then passes the current KPI row, the stored per-module KPI state and an
 * optional KPI profile to BtrAlarmTestKpi, which calls BtrAlarmKpi once per KPI. BtrAlarmKpi first
 * logs a TestOk entry when a KPI's thresholds have changed, then writes an Alarm, Warning or reset
 * entry for the scaled value. A module without an alarm profile for a KPI group only has an
 * existing alarm state cleared.
 */
using MEKM3;
using System;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_Kpi
    {
        /// <summary>
        /// Shared owner that supplies the lock, transactions, profiles, default thresholds, scaling
        /// factors and the alarm writer.
        /// </summary>
        ValsaRaAlarm_T DbAlarm;

        public ValsaRaAlarm_T_Kpi(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Returns true when any of the five KPI checks wrote an entry. Without a stored KPI state
        /// row nothing is checked and false is returned.
        /// </summary>
        internal bool TestAlarm(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.StatLogCurrentKpiRow CurrentKpiRow, DataSetDbAlarm.DxModulesStateKpiRow ModulStateKpiRow, DataSetDbAlarm.KpiProfilesRow KpiProfileRow)
        {
            bool res = false;

            lock (DbAlarm.syncObject)
            {
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    if (ModulStateKpiRow == null)
                    {
                        return false;
                    }

                    res = BtrAlarmTestKpi(ModulRow, CurrentKpiRow, ModulStateKpiRow, KpiProfileRow);

                    if (trans != null)
                        trans.Commit();
                }
            }
            return res;
        }

        /// <summary>
        /// Each result is stored before the final OR, so all five KPIs are checked even after one
        /// returns true. Threshold strings come from the KPI profile when it exists and has the
        /// field set, otherwise from the DbAlarm defaults.
        /// </summary>
        private bool BtrAlarmTestKpi(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.StatLogCurrentKpiRow CurrentKpiRow, DataSetDbAlarm.DxModulesStateKpiRow ModulStateKpiRow, DataSetDbAlarm.KpiProfilesRow KpiProfileRow)
        {
            bool p = BtrAlarmKpi(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.KpiPower, CurrentKpiRow.Date, CurrentKpiRow.KpiPower, ModulStateKpiRow.PowerKpiAlarmState, (KpiProfileRow?.Power) ?? DbAlarm.KpiThresholdsPower, ModulStateKpiRow.ThresholdPower);
            bool l = BtrAlarmKpi(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.KpiLogin, CurrentKpiRow.Date, CurrentKpiRow.KpiLogin, ModulStateKpiRow.LoginKpiAlarmState, (KpiProfileRow?.Login) ?? DbAlarm.KpiThresholdsLogin, ModulStateKpiRow.ThresholdLogin);
            bool u = BtrAlarmKpi(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.KpiUsed, CurrentKpiRow.Date, CurrentKpiRow.KpiUsed, ModulStateKpiRow.UsedKpiAlarmState, (KpiProfileRow?.Used) ?? DbAlarm.KpiThresholdsUsed, ModulStateKpiRow.ThresholdUsed);
            // When no Bls value was seen, the group passed is Guid.Empty. The profile lookup then
            // runs for an empty group, and GetIcon falls back to the generic KPI icon.
            bool b = BtrAlarmKpi(ModulRow, CurrentKpiRow.BlsSeen ? ValsaRaAlarm_T.DbAlarmGroup.KpiBls : Guid.Empty, CurrentKpiRow.Date, CurrentKpiRow.KpiBls, ModulStateKpiRow.BlsKpiAlarmState, (KpiProfileRow?.Bls) ?? DbAlarm.KpiThresholdsBls, ModulStateKpiRow.ThresholdBls);
            bool t = BtrAlarmKpi(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.KpiTotal, CurrentKpiRow.Date, CurrentKpiRow.KpiTotal, ModulStateKpiRow.TotalKpiAlarmState, (KpiProfileRow?.Total) ?? DbAlarm.KpiThresholdsTotal, ModulStateKpiRow.ThresholdTotal);
            return p || l || u || b || t;
        }

        /// <summary>
        /// sThresholds must have at least three parts separated by '-', and the second and third
        /// parts must be integers; otherwise the indexing or Int32.Parse throws. OldThresholds is
        /// the threshold string held in the module's KPI state row.
        /// </summary>
        private bool BtrAlarmKpi(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, DateTime UtcAlarmBeginTime, double CurrentKpiValue, byte AlarmState, string sThresholds, string OldThresholds)
        {

            DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, Group);
            // With no profile for this group, an existing alarm state is reset and reported as a
            // change; otherwise nothing happens.
            if (AlarmProfileRow == null)
            {
                if (AlarmState != 0)
                {
                    ClearKpiAlarm(ModulRow.ModulID, Group);
                    return true;
                }
                return false;
            }

            bool ret = false;
            DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow;
            int AlarmID = 0;

            Guid Icon = GetIcon(Group);

            // Login is scaled by GetKpiY, and Total by both GetKpiY and GetKpiZ. Power, Used and
            // Bls are compared unscaled.
            double CurrentKpiValueCalc = CurrentKpiValue;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiLogin || Group == ValsaRaAlarm_T.DbAlarmGroup.KpiTotal)
                CurrentKpiValueCalc *= DbAlarm.GetKpiY(ModulRow);
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiTotal)
                CurrentKpiValueCalc *= DbAlarm.GetKpiZ(ModulRow);

            // Example: "0-60-80" gives ThresholdsWarning 60 and ThresholdsAlarm 80; the first part
            // is never read.
            string[] Thresholds = sThresholds.Split(new char[] { '-' });
            int ThresholdsAlarm = Int32.Parse(Thresholds[2]);
            int ThresholdsWarning = Int32.Parse(Thresholds[1]);

            DbAlarmLevel AlarmLevel;

            // A changed string counts only when its second or third part differs. Missing old
            // parts are treated as "*", so an old string with fewer parts always counts as
            // changed.
            if (sThresholds != OldThresholds)
            {
                string[] OldThresholdsParts = OldThresholds.Split(new char[] { '-' });
                string OldThresholdsAlarm = OldThresholdsParts.Length >= 3 ? OldThresholdsParts[2] : "*";
                string OldThresholdsWarning = OldThresholdsParts.Length >= 2 ? OldThresholdsParts[1] : "*";

                if (OldThresholdsAlarm != Thresholds[2] || OldThresholdsWarning != Thresholds[1])
                {
                    AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.TestOk);
                    // The limit packs both thresholds into one number, with the alarm threshold in
                    // the high 16 bits: 80 and 60 give 80 * 65536 + 60 = 5242940. The entry is
                    // stamped with the current UTC time and MekmDt.ActualUser.
                    AlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, Icon, Group, DbAlarmLevel.TestOk, DateTime.UtcNow, DateTime.UtcNow, null, ((ThresholdsAlarm << 16) + ThresholdsWarning), MekmDt.ActualUser, AlarmProfilePartRow);
                    if (AlarmID != 0)
                    {
                        string text = FormatResetKpiText(AlarmProfilePartRow.AlarmText, ModulRow, UtcAlarmBeginTime, CurrentKpiValueCalc, ThresholdsAlarm, ThresholdsWarning, OldThresholdsAlarm, OldThresholdsWarning);
                        string mail = "";
                        if (AlarmProfilePartRow.UseEmail > 0)
                        {
                            mail = text;
                        }

                        DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.TestOk, text, mail, null);
                        ret = true;
                    }

                    // The new string is stored even when no entry was written, so the same change
                    // is not reported on the next check.
                    DbAlarm.SetCurrentKpiThreshold(ModulRow.ModulID, Group, sThresholds);
                }
            }

            // A value below the lower threshold gives Alarm, a value between the two thresholds
            // gives Warning, and a value at or above the upper one gives a reset. With 60-80: 55
            // gives Alarm, 70 gives Warning and 80 gives a reset.
            if (CurrentKpiValueCalc < ThresholdsWarning)
            {
                AlarmLevel = DbAlarmLevel.Alarm;
                AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.Alarm);
                // The value is stored multiplied by 100 and truncated, so 72.345 becomes 7234.
                AlarmID = DbAlarm.Alarm.AddNewAlarm(ModulRow.ModulID, Icon, Group, DbAlarmLevel.Alarm, UtcAlarmBeginTime, UtcAlarmBeginTime, (long)(CurrentKpiValueCalc * 100), ((ThresholdsAlarm << 16) + ThresholdsWarning), null, AlarmProfilePartRow);
            }
            else if (CurrentKpiValueCalc < ThresholdsAlarm)
            {
                AlarmLevel = DbAlarmLevel.Warning;
                AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.Warning);
                AlarmID = DbAlarm.Alarm.AddNewAlarm(ModulRow.ModulID, Icon, Group, DbAlarmLevel.Warning, UtcAlarmBeginTime, UtcAlarmBeginTime, (long)(CurrentKpiValueCalc * 100), ((ThresholdsAlarm << 16) + ThresholdsWarning), null, AlarmProfilePartRow);
            }
            else
            {
                AlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.Reset_NoAlarm);
                // A reset goes through IncAlarm, while Alarm and Warning use AddNewAlarm.
                AlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, UtcAlarmBeginTime, UtcAlarmBeginTime, (long)(CurrentKpiValueCalc * 100), ((ThresholdsAlarm << 16) + ThresholdsWarning), null, AlarmProfilePartRow);
            }

            if (AlarmID != 0)
            {
                string text = FormatKpiText(AlarmProfilePartRow.AlarmText, ModulRow, UtcAlarmBeginTime, CurrentKpiValueCalc, ThresholdsAlarm, ThresholdsWarning);
                string mail = "";
                if (AlarmProfilePartRow.UseEmail > 0)
                {
                    mail = text;
                }

                DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, text, mail, null);
            }

            // True when either the threshold-change entry or the level entry got a nonzero alarm
            // ID.
            return AlarmID != 0 || ret;
        }

        /// <summary>
        /// Maps each KPI group to its own icon. Any other group, Guid.Empty included, gets the
        /// generic KPI icon.
        /// </summary>
        private Guid GetIcon(Guid Group)
        {
            Guid Icon = MekmGuids.GuidAlarmProfileKpiIcon;

            if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiPower)
            {
                Icon = MekmGuids.GuidAlarmProfileKpiPowerIcon;

            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiLogin)
            {
                Icon = MekmGuids.GuidAlarmProfileKpiLoginIcon;

            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiUsed)
            {
                Icon = MekmGuids.GuidAlarmProfileKpiUsedIcon;

            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiBls)
            {
                Icon = MekmGuids.GuidAlarmProfileKpiBlsIcon;

            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiTotal)
            {
                Icon = MekmGuids.GuidAlarmProfileKpiTotalIcon;
            }

            return Icon;
        }

        /// <summary>
        /// Fills %V with the value to one decimal place and %D with the local short date of the
        /// begin time. %A gets the two limits joined by a hyphen, in the order they were passed.
        /// </summary>
        string FormatKpiText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, double ActualValue, int ActualLimitWarning, int ActualLimitAlarm)
        {
            return DbAlarm.ResolveModulRelatedText(Text, ModulRow)
                .Replace("%V", ActualValue.ToString("0.0"))
                .Replace("%D", UtcAlarmBeginTime.ToLocalTime().ToShortDateString())
                .Replace("%A", ActualLimitWarning.ToString() + "-" + ActualLimitAlarm.ToString());
        }

        /// <summary>
        /// Like FormatKpiText, but %N takes the new limits and %A the old ones. An old part stays
        /// "*" where the old string had no such part.
        /// </summary>
        string FormatResetKpiText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, double ActualValue, int ActualLimitWarning, int ActualLimitAlarm, string OldLimitWarning, string OldLimitAlarm)
        {
            return DbAlarm.ResolveModulRelatedText(Text, ModulRow)
                .Replace("%V", ActualValue.ToString("0.0"))
                .Replace("%D", UtcAlarmBeginTime.ToLocalTime().ToShortDateString())
                .Replace("%N", ActualLimitWarning.ToString() + "-" + ActualLimitAlarm.ToString())
                .Replace("%A", OldLimitWarning + "-" + OldLimitAlarm);
        }


        /// <summary>
        /// Writes a KPI reset entry with no begin time and empty text. It opens no transaction
        /// itself, so it runs in whichever transaction TestAlarm is working in.
        /// </summary>
        private void ClearKpiAlarm(Guid ModulID, Guid Group)
        {
            Guid Icon = GetIcon(Group);

            lock (DbAlarm.syncObject)
            {
                int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null, null);
                if (AlarmID != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "", null);
                }
            }
        }
    }
}
