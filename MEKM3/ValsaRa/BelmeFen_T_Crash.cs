/*
 * Records crash alarms for a module. AddAlarmCrash maps a CrashAlarmType to an alarm group, level
 * and icon, and skips duplicates and levels whose profile part is switched off. It then packs the
 * optional measured values into one 64-bit trigger, adds the alarm and finishes it with texts
 * built by FormatCrashText. The work runs under DbAlarm.syncObject, inside DbAlarm's open
 * transaction or one started and committed here. FormatCrashText resolves module placeholders
 * through DbAlarm, then fills the crash placeholders, using FormatCrashLevel for the two level
 * values.
 */
using System;
using System.Collections.Generic;

using MEKM3;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_Crash
    {
        /// <summary>
        /// The low four bits hold the grade (1 to 3) and the next bits the kind (1 passive, 2
        /// active): ActiveII = 2 + (2 &lt;&lt; 4) = 34. Reset, Passiv and Aktiv use 0 to 2 with no
        /// kind bits.
        /// </summary>
        public enum CrashAlarmType
        {
            Reset    = 0,
            Passiv   = 1,
            Aktiv    = 2,
            PassivI  =  1 + (1 << 4),
            PassivII =  2 + (1 << 4),
            PassivIII = 3 + (1 << 4),
            ActiveI   = 1 + (2 << 4),
            ActiveII  = 2 + (2 << 4),
            ActiveIII = 3 + (2 << 4)
        };
        //---------------------------------------------------------------------
        private ValsaRaAlarm_T DbAlarm;
        //---------------------------------------------------------------------
        public ValsaRaAlarm_T_Crash(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }
        //---------------------------------------------------------------------
        public void AddAlarmCrash(
             DataSetDbAlarm.ModulesRow ModulRow
            ,CrashAlarmType CrashAlarmType
            ,DateTime UtcAlarmBeginTime
            ,DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow
            ,Guid? Causer
            ,int? CS3ValueQVLevel
            ,int? CS3ValueQV
            ,int? CS3ValueLevel
            ,int? CS3Value
            ,int? CS3Duration
            )
        {
            DbAlarmLevel level;
            Guid group;
            Guid icon;
            
            // Reset, Passiv and Aktiv go to the Crash group. Graded types go to CrashIntPassive or
            // CrashIntActive, with grades I, II and III mapped to Warning, Alarm and Overdue. Any
            // other value falls back to the Crash group at Alarm level with the active icon.
            switch(CrashAlarmType)
            {
                case CrashAlarmType.Reset:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.Crash;
                    level  = DbAlarmLevel.Reset_NoAlarm;
                    icon = MekmGuids.GuidCrashResetIcon;
                    break;
                case CrashAlarmType.Passiv:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.Crash;
                    level  = DbAlarmLevel.Warning;
                    icon = MekmGuids.GuidCrashPassiveIcon;
                    break;
                case CrashAlarmType.Aktiv:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.Crash;
                    level  = DbAlarmLevel.Alarm;
                    icon = MekmGuids.GuidCrashActiveIcon;
                    break;
                case CrashAlarmType.PassivI:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive;
                    level  = DbAlarmLevel.Warning;
                    icon = MekmGuids.GuidCrashPassiveI_Icon;
                    break;
                case CrashAlarmType.PassivII:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive;
                    level  = DbAlarmLevel.Alarm;
                    icon = MekmGuids.GuidCrashPassiveII_Icon;
                    break;
                case CrashAlarmType.PassivIII:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive;
                    level  = DbAlarmLevel.Overdue;
                    icon = MekmGuids.GuidCrashPassiveIII_Icon;
                    break;
                case CrashAlarmType.ActiveI:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive;
                    level  = DbAlarmLevel.Warning;
                    icon = MekmGuids.GuidCrashActiveI_Icon;
                    break;
                case CrashAlarmType.ActiveII:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive;
                    level  = DbAlarmLevel.Alarm;
                    icon = MekmGuids.GuidCrashActiveII_Icon;
                    break;
                case CrashAlarmType.ActiveIII:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive;
                    level  = DbAlarmLevel.Overdue;
                    icon = MekmGuids.GuidCrashActiveIII_Icon;
                    break;
                default:
                    group  = ValsaRaAlarm_T.DbAlarmGroup.Crash;
                    level  = DbAlarmLevel.Alarm;
                    icon = MekmGuids.GuidCrashActiveIcon;
                break;
            }
            lock (DbAlarm.syncObject)
            {
                // An existing log entry for the same module, begin time, group and level makes the
                // call a no-op, so a repeated report of the same crash adds nothing.
                if (DbAlarm.taDbAlarmLog.CountExisting(ModulRow.ModulID, UtcAlarmBeginTime, group, (byte) level).GetValueOrDefault() > 0)
                    return;

                DataSetDbAlarm.UI_AlarmProfilesPartRow part = 
                    DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, level, group);
                // Levels switched off in the profile are skipped before any transaction is opened.
                if (!part.PartUse)
                    return; 

                // A transaction is started only when DbAlarm has none open, and only that locally
                // started one is committed here.
                using (PelmeNo tran = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    // par1 layout, with each field capped and null read as 0: bits 52-55 QV level
                    // (max 15), 48-51 level (max 15), 32-47 QV, 16-31 value, 0-15 duration (each
                    // max 0xFFFF). Example: 2, 3, 500, 20 and 70000 give
                    // (2<<52)+(3<<48)+(500<<32)+(20<<16)+0xFFFF.
                    long par1 = 0;

                    if (CS3ValueQVLevel.GetValueOrDefault() > 15)
                        par1 += 15L << 52;
                    else
                        par1 += ((long)CS3ValueQVLevel.GetValueOrDefault()) << 52;

                    if (CS3ValueLevel.GetValueOrDefault() > 15)
                        par1 += 15L << 48;
                    else
                        par1 += ((long)CS3ValueLevel.GetValueOrDefault()) << 48;

                    if (CS3ValueQV.GetValueOrDefault() > 0xFFFF)
                        par1 += 0xFFFFL << 32;
                    else
                        par1 += ((long)CS3ValueQV.GetValueOrDefault()) << 32;

                    if (CS3Value.GetValueOrDefault() > 0xFFFF)
                        par1 += 0xFFFFL << 16;
                    else
                        par1 += ((long)CS3Value.GetValueOrDefault()) << 16;

                    if (CS3Duration.GetValueOrDefault() > 0xFFFF)
                        par1 += 0xFFFF;
                    else
                        par1 += ((long)CS3Duration.GetValueOrDefault());

                    // The begin time is passed twice and the limit is 0. n is the new alarm's
                    // number, or 0 when nothing was added, in which case no text is built.
                    int n = DbAlarm.Alarm.AddAlarm(ModulRow.ModulID,
                                icon,
                                group,
                                level,
                                UtcAlarmBeginTime,
                                UtcAlarmBeginTime,
                                par1,
                                0,
                                Causer,
                                part
                                );
                    if (n != 0)
                    {
                        string str  = FormatCrashText(part.AlarmText, ModulRow, CrashAlarmType, UtcAlarmBeginTime,
                            CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration);
                        string strm = "";

                        // When email is on, CrashRemoteAlarmBody is used if any measured value is
                        // positive, and CrashAlarmBody otherwise.
                        if (part.UseEmail > 0)
                        {
                            if (CS3ValueQVLevel.GetValueOrDefault() > 0 ||
                                CS3ValueQV.GetValueOrDefault() > 0 ||
                                CS3ValueLevel.GetValueOrDefault() > 0 ||
                                CS3Value.GetValueOrDefault() > 0 ||
                                CS3Duration.GetValueOrDefault() > 0
                                )
                            {
                                strm = FormatCrashText(DbAlarm.CrashRemoteAlarmBody, ModulRow, CrashAlarmType, UtcAlarmBeginTime,
                                    CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration);
                            } 
                            else
                            {
                                strm = FormatCrashText(DbAlarm.CrashAlarmBody, ModulRow, CrashAlarmType, UtcAlarmBeginTime,
                                    CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration);
                            }
                        } 
                        // FinishAddAlarmResetted is used instead of FinishAddAlarm when the
                        // level's byte value is 0, or when CountBeforeThis is positive for this
                        // module and time. That count always looks in the plain Crash group with
                        // level 0, whatever the group of this alarm.
                        if ((byte)level == 0 ||
                            DbAlarm.taDbAlarmLog.CountBeforeThis(ModulRow.ModulID, UtcAlarmBeginTime, ValsaRaAlarm_T.DbAlarmGroup.Crash, 0).GetValueOrDefault() > 0)
                        {
                            DbAlarm.Alarm.FinishAddAlarmResetted(n, level, str, strm, null, null);
                        }
                        else
                        {
                            DbAlarm.Alarm.FinishAddAlarm(n, level, str, strm, null, null);
                        }
                    }
                    if (tran != null)
                        tran.Commit();
                }
            }
            
        }
        //---------------------------------------------------------------------
        private string FormatCrashText(string Text, 
             DataSetDbAlarm.ModulesRow ModulRow
            ,CrashAlarmType CrashAlarmType
            ,DateTime CrashTime
            ,int? CS3ValueQVLevel
            ,int? CS3ValueQV
            ,int? CS3ValueLevel
            ,int? CS3Value
            ,int? CS3Duration
            )
        {
            // Module placeholders are resolved first. %RXL and %RML are replaced before %RX and
            // %RM, because the shorter tokens are prefixes of the longer ones and would otherwise
            // consume them and leave a stray L.
            string res = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            // %D becomes the crash time in local time, as short date plus long time.
            res = res.Replace("%D", CrashTime.ToLocalTime().ToShortDateString() + " " + CrashTime.ToLocalTime().ToLongTimeString());
            res = res.Replace("%RXL", FormatCrashLevel(CS3ValueQVLevel));
            // A missing measured value prints as "-".
            res = res.Replace("%RX", CS3ValueQV.HasValue ? CS3ValueQV.Value.ToString() : "-");
            res = res.Replace("%RML", FormatCrashLevel(CS3ValueLevel));
            res = res.Replace("%RM", CS3Value.HasValue ? CS3Value.Value.ToString() : "-");
            // The duration gets the translated millisecond suffix appended.
            res = res.Replace("%RV", CS3Duration.HasValue ? CS3Duration.Value.ToString() + " " + MekmTranslator.CommonTranslations.SingleLetterMillisecond_ms : "-");
            switch (CrashAlarmType)
            {
                case CrashAlarmType.Reset:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashReset);
                    break;
                case CrashAlarmType.Passiv:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashPassive);
                    break;
                case CrashAlarmType.Aktiv:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashActive);
                    break;
                case CrashAlarmType.PassivI:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashPassiveI);
                    break;
                case CrashAlarmType.PassivII:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashPassiveII);
                    break;
                case CrashAlarmType.PassivIII:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashPassiveIII);
                    break;
                case CrashAlarmType.ActiveI:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashActiveI);
                    break;
                case CrashAlarmType.ActiveII:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashActiveII);
                    break;
                case CrashAlarmType.ActiveIII:
                    res = res.Replace("%E", MekmTranslator.CommonTranslations.CrashActiveIII);
                    break;
                default:
                    // ToString gives the member name, or the plain number for a value outside the
                    // enum.
                    res = res.Replace("%E", CrashAlarmType.ToString());
                    break;
            }

            return res;
        }
        private string FormatCrashLevel(int? level)
        {
            // Null, and any value outside 0 to 3, print as 0. This includes 4 to 15, which par1
            // can still hold.
            switch (level.GetValueOrDefault())
            {
                case 0:
                    return "0";

                case 1:
                    return "I";

                case 2:
                    return "II";

                case 3:
                    return "III";
            }
            return "0";
        }
    }
}
