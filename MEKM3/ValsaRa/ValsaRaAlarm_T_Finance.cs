/*
 * Decides, for one module, which of seven finance alarm groups to clear and which to test, and
 * moves each tested group through the Reset_NoAlarm, Warning, Alarm and Overdue levels against the
 * limits of its alarm profile. TestAlarm(Guid) is the entry point: it reads the module row, clears
 * each group without a profile through ClearAlarm, then loads the finance state row once and hands
 * each configured group to the TestAlarm overload. That overload takes the measured value and
 * stored level for the group and steps the level until it settles. Each step is recorded through
 * AddFinanceAlarm or DecFinanceAlarm, which both fill their texts through FormatFinanceText.
 * TestAlarm(Guid), ClearAlarm and the two recording methods each take the shared
 * DbAlarm.syncObject and open a transaction only when DbAlarm.Transaction is null.
 */
using System;
using MekmTranslator;
using MEKM3;

namespace ValsaRa
{
    /// <summary>
    /// Evaluates the seven finance alarm groups of one module against their alarm profiles and
    /// records level changes through the shared ValsaRaAlarm_T instance.
    /// </summary>
    public class ValsaRaAlarm_T_Finance
    {
        /// <summary>
        /// Shared alarm service that supplies the lock object, the running transaction, module and
        /// state rows, alarm profiles, message templates and the Alarm object whose IncAlarm,
        /// DecAlarm and FinishAddAlarm record level changes.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;

        public ValsaRaAlarm_T_Finance(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Returns true when at least one clear or level change was recorded for the module; a
        /// module not found by GetModuleRow returns false with nothing done.
        /// </summary>
        internal bool TestAlarm(Guid ModulID)
        {
            DataSetDbAlarm.ModulesRow ModulRow;
            DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile;
            DataSetDbAlarm.DxModulesStateFinanceRow ModulStateRow = null;
            // Results are collected with |=, so one recorded change in any group makes the whole
            // call return true.
            bool retval = false;

            lock (DbAlarm.syncObject)
            {
                // A transaction is opened only when none is running, so nested calls share the
                // caller's transaction. Only the opener commits it, also before the early returns
                // that follow the clearing steps.
                using (PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    ModulRow = DbAlarm.GetModuleRow(ModulID);
                    if (ModulRow == null)
                        return false;

                    // Groups whose profile column is null or Guid.Empty are cleared first, before
                    // the state row is read, so they are set Inactive even when the module has no
                    // finance state row.
                    if (ModulRow.IsAlarmProfileFinanceMonthBtrNull() || ModulRow.AlarmProfileFinanceMonthBtr == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr);

                    if (ModulRow.IsAlarmProfileFinanceMonthEffNull() || ModulRow.AlarmProfileFinanceMonthEff == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff);

                    if (ModulRow.IsAlarmProfileFinanceAvgBtrNull() || ModulRow.AlarmProfileFinanceAvgBtr == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr);

                    if (ModulRow.IsAlarmProfileFinanceAvgEffNull() || ModulRow.AlarmProfileFinanceAvgEff == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff);

                    if (ModulRow.IsAlarmProfileFinanceMonthNull() || ModulRow.AlarmProfileFinanceMonth == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth);

                    if (ModulRow.IsAlarmProfileFinanceTotalNull() || ModulRow.AlarmProfileFinanceTotal == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal);

                    if (ModulRow.IsAlarmProfileFinanceAvgNull() || ModulRow.AlarmProfileFinanceAvg == Guid.Empty)
                        retval |= ClearAlarm(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg);

                    // Each configured group runs the same steps in this fixed order: MonthBtr,
                    // MonthEff, AvgBtr, AvgEff, Month, Total, Avg.
                    if (!ModulRow.IsAlarmProfileFinanceMonthBtrNull() && ModulRow.AlarmProfileFinanceMonthBtr != Guid.Empty)
                    {
                        // The finance state row is fetched only by the first configured group and
                        // the same row object is reused by the later ones.
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        // Without a state row no group can be tested, so the method stops at the
                        // first configured group and returns only what the clearing steps
                        // recorded.
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        // The profile row supplies the limits and the WarningUse and OverdueUse
                        // switches read by the overload; each group names its own profile, so it
                        // is looked up per group.
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceMonthBtr);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceMonthEffNull() && ModulRow.AlarmProfileFinanceMonthEff != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceMonthEff);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceAvgBtrNull() && ModulRow.AlarmProfileFinanceAvgBtr != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceAvgBtr);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceAvgEffNull() && ModulRow.AlarmProfileFinanceAvgEff != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceAvgEff);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceMonthNull() && ModulRow.AlarmProfileFinanceMonth != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceMonth);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceTotalNull() && ModulRow.AlarmProfileFinanceTotal != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceTotal);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal);
                    }
                    if (!ModulRow.IsAlarmProfileFinanceAvgNull() && ModulRow.AlarmProfileFinanceAvg != Guid.Empty)
                    {
                        if (ModulStateRow == null)
                            ModulStateRow = DbAlarm.GetModulesStateFinanceRow(ModulID);
                        if (ModulStateRow == null)
                        {
                            if (transaction != null)
                                transaction.Commit();
                            return retval;
                        }
                        AlarmProfile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow.AlarmProfileFinanceAvg);
                        retval |= TestAlarm(ModulRow, ModulStateRow, AlarmProfile, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg);
                    }

                    if (transaction != null)
                        transaction.Commit();
                    return retval;
                }
            }
        }

        /// <summary>
        /// Takes the measured value and the stored level for one finance group from the state row,
        /// then steps the level until it stops changing. Returns false for a group not listed here
        /// or when that group's value column is null.
        /// </summary>
        internal bool TestAlarm(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateFinanceRow ModulStateFinanceRow, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, Guid Group)
        {
            int ActualValue;
            DbAlarmLevel OldState;
            DbAlarmLevel NewState;

            if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr)
            {
                // The four hour-based amounts are doubles scaled to hundredths and truncated
                // toward zero, e.g. 12.349 becomes 1234, so the profile limits for these groups
                // are compared in hundredths.
                if (ModulStateFinanceRow.IsLastAmountBtrNull())
                    return false;
                else
                    ActualValue = (int)(ModulStateFinanceRow.LastAmountBtr * 100d);
                // NewState starts at the level last stored for this group, and the loop below
                // treats it as the current level.
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceMonthBtrAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff)
            {
                if (ModulStateFinanceRow.IsLastAmountEffBtrNull())
                    return false;
                else
                    ActualValue = (int)(ModulStateFinanceRow.LastAmountEffBtr * 100d);
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceMonthEffAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr)
            {
                if (ModulStateFinanceRow.IsTotalAmountBtrNull())
                    return false;
                else
                    ActualValue = (int)(ModulStateFinanceRow.TotalAmountBtr * 100d);
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceAvgBtrAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff)
            {
                if (ModulStateFinanceRow.IsTotalAmountEffBtrNull())
                    return false;
                else
                    ActualValue = (int)(ModulStateFinanceRow.TotalAmountEffBtr * 100d);
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceAvgEffAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth)
            {
                // LastAmount and TotalAmount are used as stored, with no null test and no scaling;
                // of these three integer values only AmountPerMonth is null-checked.
                ActualValue = ModulStateFinanceRow.LastAmount;
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceMonthAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal)
            {
                ActualValue = ModulStateFinanceRow.TotalAmount;
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceTotalAlarmState;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg)
            {
                if (ModulStateFinanceRow.IsAmountPerMonthNull())
                    return false;
                else
                    ActualValue = ModulStateFinanceRow.AmountPerMonth;
                NewState = (DbAlarmLevel)ModulStateFinanceRow.FinanceAvgAlarmState;
            }
            else
                return false;

            // retval is overwritten by each transition, so it ends as the result of the last Add
            // or Dec call, and it stays false when no transition happens.
            bool retval = false;
            // Each pass tests only the transitions out of OldState, and the loop repeats until a
            // pass changes nothing, so a value that crosses several thresholds is recorded level
            // by level. Example with WarningUse on, WarningParam1 100, AlarmParam1 200, OverdueUse
            // off and value 250: Reset_NoAlarm goes to Warning, then to Alarm, and a third pass
            // keeps Alarm and ends the loop.
            do
            {
                OldState = NewState;
                switch (OldState)
                {
                    // Rising uses > and falling uses <, so a value equal to a limit keeps the
                    // current level. From Warning the value either rises past AlarmParam1, or
                    // drops to Reset_NoAlarm when warnings are switched off or it falls below
                    // WarningParam1.
                    case DbAlarmLevel.Warning:
                        if (ActualValue > AlarmProfile.AlarmParam1)
                        {
                            retval = AddFinanceAlarm(Group, ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, ActualValue);
                            NewState = DbAlarmLevel.Alarm;
                        }
                        else if (!AlarmProfile.WarningUse || ActualValue < AlarmProfile.WarningParam1)
                        {
                            retval = DecFinanceAlarm(Group, ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, ActualValue);
                            NewState = DbAlarmLevel.Reset_NoAlarm;
                        }

                        break;

                    // Alarm can rise to Overdue only when OverdueUse is set. Falling below
                    // AlarmParam1 returns to Warning if warnings are in use, otherwise straight to
                    // Reset_NoAlarm.
                    case DbAlarmLevel.Alarm:                      
                        if (AlarmProfile.OverdueUse && ActualValue > AlarmProfile.OverdueParam1)
                        {
                            retval = AddFinanceAlarm(Group, ModulRow, DbAlarmLevel.Overdue, DateTime.UtcNow, AlarmProfile, ActualValue);
                            NewState = DbAlarmLevel.Overdue;
                        }
                        if (ActualValue < AlarmProfile.AlarmParam1)
                        {
                            if (AlarmProfile.WarningUse)
                            {
                                retval = DecFinanceAlarm(Group, ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, ActualValue);
                                NewState = DbAlarmLevel.Warning;
                            }
                            else
                            {
                                retval = DecFinanceAlarm(Group, ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, ActualValue);
                                NewState = DbAlarmLevel.Reset_NoAlarm;
                            }
                        }
                        break;

                    // Overdue drops back to Alarm when the overdue stage is switched off or the
                    // value falls below OverdueParam1; the next pass then applies the Alarm rules
                    // to the same value.
                    case DbAlarmLevel.Overdue:
                        if (!AlarmProfile.OverdueUse || ActualValue < AlarmProfile.OverdueParam1)
                        {
                            retval = DecFinanceAlarm(Group, ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, ActualValue);
                            NewState = DbAlarmLevel.Alarm;
                        }
                        break;

                    // Any stored level not handled above, such as Inactive, is treated as no
                    // alarm. With warnings in use only WarningParam1 is checked here, and the
                    // Alarm limit is tested on the following pass from Warning.
                    case DbAlarmLevel.Reset_NoAlarm:
                    default:
                        // DbAlarmLevel.Reset_NoAlarm:
                        if (AlarmProfile.WarningUse)
                        {
                            if (ActualValue > AlarmProfile.WarningParam1)
                            {
                                retval = AddFinanceAlarm(Group, ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, ActualValue);
                                NewState = DbAlarmLevel.Warning;
                            }                            
                        }
                        else if (ActualValue > AlarmProfile.AlarmParam1)
                        {
                            retval = AddFinanceAlarm(Group, ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, ActualValue);
                            NewState = DbAlarmLevel.Alarm;
                        }                        
                        break;
                }                
            }
            while (OldState != NewState);
            return retval;
        }

        /// <summary>
        /// Records a rise to AlarmLevel for the group through IncAlarm. When a non-zero alarm ID
        /// comes back, it completes that alarm with the formatted text and optional e-mail body and
        /// returns true; otherwise it returns false.
        /// </summary>
        private bool AddFinanceAlarm(Guid Group, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, int ActualValue)
        {
            bool retval = false;

            Guid GuidAlarmIcon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;

            // C# locks are reentrant, so taking syncObject again while TestAlarm(Guid) holds it on
            // the same thread does not block.
            lock (DbAlarm.syncObject)
            {
                using (PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    // The profile part for the target level supplies the limit Param1, the message
                    // template and the UseEmail switch used below.
                    DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfile, AlarmLevel);

                    // The limit written to the log is the part row's Param1, while TestAlarm
                    // compared the value against the profile row's own level parameters.
                    int newAlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, GuidAlarmIcon, Group, AlarmLevel, DateTime.UtcNow, UtcAlarmBeginTime, ActualValue, AlarmProfilePartRow.Param1, null, AlarmProfilePartRow);
                    // An ID of 0 means nothing was recorded, so no text is built and false is
                    // returned.
                    if (newAlarmID != 0)
                    {
                        // Alarmmeldung erzeugen
                        string Text = FormatFinanceText(AlarmProfilePartRow.AlarmText, Group, ModulRow, AlarmLevel, AlarmProfilePartRow.Param1, ActualValue);

                        #region "E-Mail Nachricht formatieren"
                        string Body = "";
                        // The body is filled from the shared FinanceAlarmBody template only when
                        // UseEmail is above zero; otherwise an empty body is passed on.
                        if (AlarmProfilePartRow.UseEmail > 0)
                            Body = FormatFinanceText(DbAlarm.FinanceAlarmBody, Group, ModulRow, AlarmLevel, AlarmProfilePartRow.Param1, ActualValue);
                        #endregion

                        DbAlarm.Alarm.FinishAddAlarm(newAlarmID, AlarmLevel, Text, Body, null, null);
                        retval = true;
                    }

                    if (transaction != null)
                        transaction.Commit();
                    return retval;
                }
            }
        }

        /// <summary>
        /// Mirrors AddFinanceAlarm for a fall in level, recording it through DecAlarm instead of
        /// IncAlarm; texts, e-mail body and return value follow the same rules.
        /// </summary>
        private bool DecFinanceAlarm(Guid Group, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, int ActualValue)
        {
            bool retval = false;

            Guid GuidAlarmIcon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;

            lock (DbAlarm.syncObject)
            {
                using (PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfile, AlarmLevel);

                    int newAlarmID = DbAlarm.Alarm.DecAlarm(ModulRow.ModulID, GuidAlarmIcon, Group, AlarmLevel, DateTime.UtcNow, UtcAlarmBeginTime, ActualValue, AlarmProfilePartRow.Param1, null, AlarmProfilePartRow);
                    if (newAlarmID != 0)
                    {
                        // Alarmmeldung erzeugen
                        string Text = FormatFinanceText(AlarmProfilePartRow.AlarmText, Group, ModulRow, AlarmLevel, AlarmProfilePartRow.Param1, ActualValue);

                        #region "E-Mail Nachricht formatieren"
                        string Body = "";
                        if (AlarmProfilePartRow.UseEmail > 0)
                            Body = FormatFinanceText(DbAlarm.FinanceAlarmBody, Group, ModulRow, AlarmLevel, AlarmProfilePartRow.Param1, ActualValue);
                        #endregion

                        DbAlarm.Alarm.FinishAddAlarm(newAlarmID, AlarmLevel, Text, Body, null, null);
                        retval = true;
                    }

                    if (transaction != null)
                        transaction.Commit();
                    return retval;
                }
            }
        }


        /// <summary>
        /// Fills a message template for a finance group in this order: module placeholders through
        /// ResolveModulRelatedText, then %A with the limit, %V with the measured value, %E with the
        /// group name and %L with the level name.
        /// </summary>
        private string FormatFinanceText(string Text, Guid Group, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, int limitValue, int actualValue)
        {
            string S = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            string group = "";
            // The three month groups get an in-last-month suffix and FinanceAvg gets a per-month
            // suffix; FinanceAvgBtr, FinanceAvgEff and FinanceTotal get none.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff || Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr || Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth)
                group = " " + CommonTranslations.AlarmFinanceInLastMonth;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg)
                group = " " + CommonTranslations.AlarmFinancePerMonth;
            
            // Both values are read as hundredths and printed with two decimals in the current
            // culture, e.g. a limit of 1250 becomes 12.50 followed by the currency sign. Eff
            // groups then append /Nutzungsstunde and Btr groups /Einschaltstunde, each before the
            // suffix.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff || Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff)
            {
                S = S.Replace("%A", ((double)(limitValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.Nutzungsstunde + group);
                S = S.Replace("%V", ((double)(actualValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.Nutzungsstunde + group);
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr || Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr)
            {
                S = S.Replace("%A", ((double)(limitValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.Einschaltstunde + group);
                S = S.Replace("%V", ((double)(actualValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.Einschaltstunde + group);
            }
            else
            {
                S = S.Replace("%A", ((double)(limitValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + group);
                S = S.Replace("%V", ((double)(actualValue / 100d)).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + group);
            }

            // Each of the seven groups has its own %E text; any other group leaves %E in place.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceMonthBtr);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceMonthEff);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceAvgBtr);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceAvgEff);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceMonth);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceTotal);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg)
                S = S.Replace("%E", CommonTranslations.AlarmFinanceAvg);
            
            
            // The level name comes from AlarmLevelName, which also receives the group.
            S = S.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, Group));
            return S;
        }

        /// <summary>
        /// Writes an Inactive entry for one group of the module, with value and limit 0 and no
        /// profile part, and finishes it with empty texts. Returns true only when IncAlarm returned
        /// a non-zero ID.
        /// </summary>
        internal bool ClearAlarm(Guid ModulID, Guid Group)
        {
            bool retval = false;
            Guid GuidAlarmIcon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
            lock (DbAlarm.syncObject)
            {
                using (PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    int newAlarmID = DbAlarm.Alarm.IncAlarm(ModulID, GuidAlarmIcon, Group, DbAlarmLevel.Inactive, null, DateTime.UtcNow, 0, 0, null, null);
                    if (newAlarmID != 0)
                    {
                        DbAlarm.Alarm.FinishAddAlarm(newAlarmID, DbAlarmLevel.Inactive, "", "",  null, null);
                        retval = true;
                    }

                    if (transaction != null)
                        transaction.Commit();
                    return retval;
                }
            }
        }



    }


}
