/*
 * Raises, escalates and clears duration-based alarms for one module group, either LongPower or
 * LongLogin, which is chosen once in the constructor. TestAlarm reads the module's stored level
 * for that group and steps it up through Warning, Alarm and Overdue by comparing the seconds since
 * switch-on with the profile thresholds. It resets the level when the time falls back below them,
 * while ResetAlarm and ClearAlarm record a reset directly. Every record goes through AddLongAlarm
 * or ClearAlarm, which lock the shared DbAlarm object and either join its open transaction or
 * start and commit their own.
 */
using System;
using MEKM3;
using MekmTranslator;
using static ValsaRa.MekmDsys;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_Long
    {
        /// <summary>
        /// DbAlarmGroup must be LongLogin or LongPower
        /// </summary>
        public ValsaRaAlarm_T_Long(ValsaRaAlarm_T DbAlarm, Guid Group)
        {
            // Group and Icon are set as a matched pair, and any other group Guid throws, so the
            // rest of the class treats every Group that is not LongPower as LongLogin.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.LongPower)
            {
                this.Group = ValsaRaAlarm_T.DbAlarmGroup.LongPower;
                Icon  = MekmGuids.GuidAlarmProfileLongPowerIcon;
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.LongLogin)
            {
                this.Group = ValsaRaAlarm_T.DbAlarmGroup.LongLogin;
                Icon  = MekmGuids.GuidAlarmProfileLongLoginIcon;
            }
            else
            {
                throw new NotSupportedException("Only defined for LongPower and LongLogin");
            }
            this.DbAlarm = DbAlarm;
        }
        
        internal bool ResetAlarm ( DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, Guid? Causer, DateTime? LastOn, DateTime OffDate )
        {
            int SecondsSinceOn = 0;
            // Elapsed time stays 0 when no switch-on time is known or it is not before OffDate, so
            // a reset never carries a negative duration; on at 10:00:00 and off at 10:02:30 gives
            // 150.
            if ( LastOn.HasValue && LastOn.Value < OffDate )
                SecondsSinceOn = (int)((OffDate.Ticks - LastOn.Value.Ticks) / TimeSpan.TicksPerSecond);
            // OffDate, not LastOn, is passed as the time that fills %D in the texts.
            return AddLongAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, AlarmProfile, Causer, OffDate, SecondsSinceOn );
        }

        /// <summary>
        /// UI_AlarmProfiles (from DataSetDbAlarm.UI_AlarmProfiles) could be NULL =>
        ///  any LongPower- or LongLogin-Alarm will be cleared of the module
        /// </summary>
        /// <param name="ModulRow">has to be != NULL</param>
        /// <param name="ModulStateRow">has to be != NULL</param>
        internal bool TestAlarm ( DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, Guid? Causer, DateTime LastOn, DateTime LastDate )
        {
            if ( ModulRow == null )
                return false;
            if ( ModulStateRow == null )
                return false;

            bool bAlarm = false;
            // Without a profile, any existing alarm of this group is cleared instead of being
            // evaluated.
            if ( AlarmProfile == null )
                bAlarm = ClearAlarm( ModulRow.ModulID );
            else
            {
                // Whole seconds between switch-on and LastDate, truncated; every escalation and
                // reset check below compares against this value.
                int SecondsSinceOn = (int)((LastDate.Ticks - LastOn.Ticks) / TimeSpan.TicksPerSecond);
                // The stored state for this group is the starting point; values other than
                // Warning, Alarm or Overdue fall into the default branch and are treated like no
                // alarm.
                var loopAlarmLevel = unchecked((Group == ValsaRaAlarm_T.DbAlarmGroup.LongPower)? (DbAlarmLevel)ModulStateRow.LongPowerAlarmState : (DbAlarmLevel)ModulStateRow.LongLoginAlarmState);
                DbAlarmLevel GotoAlarmLevel;
                // Each pass moves at most one level up and records it, and the loop repeats until
                // a pass changes nothing. Example: no stored level, WarningUse with WarningParam1
                // 600, AlarmParam1 1800, OverdueUse with OverdueParam1 3600, and 4000 s gives
                // Warning, Alarm and Overdue records, then a fourth pass at Overdue stops.
                do
                {
                    GotoAlarmLevel = loopAlarmLevel;
                    switch ( GotoAlarmLevel )
                    {
                        case DbAlarmLevel.Warning:
                            // Checks use strict greater-than, so a time equal to a threshold does
                            // not escalate.
                            if ( SecondsSinceOn > AlarmProfile.AlarmParam1 )
                            {
                                bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Alarm, AlarmProfile, Causer, LastOn, SecondsSinceOn );
                                loopAlarmLevel = DbAlarmLevel.Alarm;
                            }
                            break;
                        case DbAlarmLevel.Alarm:
                            // Overdue is reached only when the profile enables it; otherwise Alarm
                            // is the top level.
                            if ( AlarmProfile.OverdueUse && SecondsSinceOn > AlarmProfile.OverdueParam1 )
                            {
                                bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Overdue, AlarmProfile, Causer, LastOn, SecondsSinceOn );
                                loopAlarmLevel = DbAlarmLevel.Overdue;
                            }
                            break;
                        case DbAlarmLevel.Overdue:
                            break;
                        default:
                            // With warnings disabled, escalation from no alarm goes straight to
                            // Alarm.
                            if ( AlarmProfile.WarningUse )
                            {
                                if ( SecondsSinceOn > AlarmProfile.WarningParam1 )
                                {
                                    bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Warning, AlarmProfile, Causer, LastOn, SecondsSinceOn );
                                    loopAlarmLevel = DbAlarmLevel.Warning;
                                }
                            }
                            else 
                            {
                                if ( SecondsSinceOn > AlarmProfile.AlarmParam1 )
                                {
                                    bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Alarm, AlarmProfile, Causer, LastOn, SecondsSinceOn );
                                    loopAlarmLevel = DbAlarmLevel.Alarm;
                                }
                            }
                            break;
                    }
                }
                while ( GotoAlarmLevel != loopAlarmLevel );

                // After the loop GotoAlarmLevel holds the final level. The reset uses strict
                // less-than, so a time equal to the threshold neither escalates nor resets; a
                // reset overwrites bAlarm from any earlier escalation.
                if ( AlarmProfile.WarningUse )
                {
                    if ( SecondsSinceOn < AlarmProfile.WarningParam1 )  
                        bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, AlarmProfile, null, LastOn, SecondsSinceOn );
                }
                else 
                {
                    // Without warnings, a leftover Warning level that did not escalate to Alarm is
                    // reset as well.
                    if ( SecondsSinceOn < AlarmProfile.AlarmParam1 || GotoAlarmLevel == DbAlarmLevel.Warning )
                        bAlarm = AddLongAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, AlarmProfile, null, LastOn, SecondsSinceOn );
                }
            }
            return bAlarm;
        }

        private string LongAlarmBody
        {
            get
            {
                if ( Group == ValsaRaAlarm_T.DbAlarmGroup.LongPower )
                    return DbAlarm.LongPowerAlarmBody;
                else
                    return DbAlarm.LongLoginAlarmBody;
            }
        }

        private bool AddLongAlarm(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, Guid? Causer, DateTime OnTime, int SecondsSinceOn )
        {
            bool      bAlarm = false;
            // The transaction check and start happen under the lock; only a transaction started
            // here is committed here, and an outer one is left to its owner.
            lock ( DbAlarm.syncObject )
            using(PelmeNo Transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow    profilePart;
                // The profile part for the target level supplies the limit, the short text and the
                // email flag.
                profilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfile, AlarmLevel);
                int     Alarm_ID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, this.Icon, this.Group, AlarmLevel, DateTime.UtcNow, OnTime, SecondsSinceOn, profilePart.Param1, Causer, profilePart);
                // An id of 0 means no alarm was recorded, so no texts are built and false is
                // returned.
                if ( Alarm_ID != 0 )
                {
                    string body = FormatLongText(profilePart.AlarmText, ModulRow, AlarmLevel, profilePart.Param1, SecondsSinceOn, OnTime);             
                    string long_body = "";
                    // The long body from the group's template is built only when the part enables
                    // email; otherwise an empty string is stored.
                    if ( profilePart.UseEmail > 0 )
                        long_body = FormatLongText(LongAlarmBody, ModulRow, AlarmLevel, profilePart.Param1, SecondsSinceOn, OnTime);             
                    DbAlarm.Alarm.FinishAddAlarm( Alarm_ID, AlarmLevel, body, long_body );
                    bAlarm = true;
                }                
                if(Transaction != null)
                    Transaction.Commit();    
            }
            return bAlarm;
        }

        private string FormatLongText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, int limit, int SecondsSinceOn, DateTime? OnTime )
        {
            // Module-related placeholders are resolved first. From AddLongAlarm OnTime always has
            // a value, so the "?" and Unknown fallbacks apply only to a null OnTime.
            string      body = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            body = body.Replace("%A", FormatSeconds(limit));
            if(OnTime.HasValue)
                body = body.Replace("%V", FormatSeconds(SecondsSinceOn));
            else
                body = body.Replace("%V", "?");
                
            if(OnTime.HasValue)
                body = body.Replace("%D", OnTime.Value.ToShortDateString() + " " + OnTime.Value.ToLongTimeString());
            else
                body = body.Replace("%D", CommonTranslations.Unknown);
                
            if ( Group == ValsaRaAlarm_T.DbAlarmGroup.LongPower )
            {
                body = body.Replace ( "%E", CommonTranslations.AlarmLongPower );
                body = body.Replace ( "%L", ValsaRaAlarm_T.AlarmLevelName ( AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.LongPower ) );
            }
            else
            {
                body = body.Replace ( "%E", CommonTranslations.AlarmLongLogin );
                body = body.Replace ( "%L", ValsaRaAlarm_T.AlarmLevelName ( AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.LongLogin ) );
            }
            return body;
        }
        
        private string FormatSeconds( int seconds )
        {
            // Only hours and minutes are shown, and hours include whole days: 9015 s gives "2:30",
            // 90000 s (25 h) gives "25:00".
            TimeSpan span = new TimeSpan(seconds * TimeSpan.TicksPerSecond);
            return string.Format ( @"{0}:{1}", (long)span.TotalHours, span.Minutes.ToString("00") );   
        }

        /// <param name="ModulID">has to be != NULL</param>
        internal bool ClearAlarm ( Guid ModulID )
        {
            bool      bAlarm = false;
            lock ( DbAlarm.syncObject )
            using(PelmeNo Transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
            {
                // A reset with no on-time, zero duration, zero limit, no causer and no profile
                // part; an id of 0 means nothing was recorded.
                int     Alarm_ID = DbAlarm.Alarm.IncAlarm(ModulID, this.Icon, this.Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null);
                if ( Alarm_ID != 0 )
                {
                    // Reset records made here carry empty short and long texts.
                    DbAlarm.Alarm.FinishAddAlarm( Alarm_ID, DbAlarmLevel.Reset_NoAlarm, "", "" );
                    bAlarm = true;
                }                
                if(Transaction != null)
                    Transaction.Commit();    
            }
            return bAlarm;
        }
        /// <summary>
        /// Set once in the constructor; it decides which stored state, template and translations
        /// are used.
        /// </summary>
        private Guid Group;
        /// <summary>
        /// Icon id matching Group, passed with every record.
        /// </summary>
        private Guid Icon;
        /// <summary>
        /// Shared owner that provides the lock object, the current transaction, the alarm store and
        /// the profile lookup.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;
    }

}
