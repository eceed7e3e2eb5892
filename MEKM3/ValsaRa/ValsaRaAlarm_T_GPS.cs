/*
 * Checks how far a module is from the home point in its alarm profile and moves the module's GPS
 * alarm between no alarm, Warning, Alarm and Overdue, writing each change through the shared
 * ValsaRaAlarm_T owner. One TestAlarm overload takes a single position as comma-separated
 * degree-minute text and parses it with KmlDouble. The other walks a sequence of GprmcData
 * positions. Both read the stored GPSAlarmState, compute a flat-earth distance in metres, and step
 * the level in a loop, calling AddGpsAlarm to go up and DecGpsAlarm to go down. Those helpers and
 * ClearAlarm take DbAlarm's lock, join or open a transaction, and fill the alarm texts through
 * FormatGpsText.
 */
using System;
using System.Collections;
using System.Globalization;
using MEKM3; 
using MekmTranslator;
using static ValsaRa.MekmDsys;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.CrashRemote;
using System.Collections.Generic;

namespace ValsaRa
{
    /// <summary>
    /// Holds no alarm state of its own. The current level is read from the module state row on each
    /// call, and every change is written through DbAlarm.
    /// </summary>
    public class ValsaRaAlarm_T_GPS
    {
        /// <summary>
        /// The owner passed here supplies the lock, the current transaction, the profile lookup,
        /// the alarm store and the text templates used by every method below.
        /// </summary>
        public ValsaRaAlarm_T_GPS(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// UI_AlarmProfiles (from DataSetDbAlarm.UI_AlarmProfiles) could be NULL =>
        ///  any GPS-Alarm will be cleared of the module
        /// </summary>
        /// <param name="ModulRow">has to be != NULL</param>
        /// <param name="ModulStateRow">has to be != NULL</param>
        /// <param name="gps">if gps==null take the last position gps from modul</param>
        internal bool TestAlarm ( DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, string gps )
        {
            // Missing rows return false before anything is written, so no alarm is cleared in that
            // case.
            if ( ModulRow == null )
                return false;
            if ( ModulStateRow == null )
                return false;

            // Records whether the last Add or Dec call that was made wrote an alarm entry; it
            // stays false when the level does not change.
            bool bAlarm = false;
            // A missing profile, a missing home coordinate, or both coordinates at 0 disables the
            // GPS check and clears any GPS alarm.
            if ( AlarmProfile == null || AlarmProfile.IsParam1Null() || AlarmProfile.IsParam2Null() || ( AlarmProfile.Param1 == 0 && AlarmProfile.Param2 == 0 ) )
                return ClearAlarm( ModulRow.ModulID );

            // gpsarr holds the split text and gpsindex is the offset of the first coordinate
            // field. Index 1 skips a leading "G" element.
            string[]    gpsarr;
            int         gpsindex;
            
            if ( gps == null )
            {
                // The stored last position is used only when it carries the "G," prefix; otherwise
                // there is no usable fix and the alarm is cleared.
                if ( !ModulStateRow.IsLastPositionXNull() && ModulStateRow.LastPositionX.StartsWith("G,") )
                {
                    // The "G" element produced by the prefix sits at index 0, so the latitude
                    // starts at index 1.
                    gpsindex = 1;
                    // The split must give at least gpsindex plus four fields; fewer would throw
                    // IndexOutOfRangeException at the coordinate lookups below.
                    gpsarr = ModulStateRow.LastPositionX.Split(',');        // <- LatDeg, LatDir, LonDeg, LonDir
                }               
                else
                    return ClearAlarm( ModulRow.ModulID );
            }
            else
            {
                // An optional "G," prefix shifts the fields by one, so the four coordinate fields
                // always start at gpsindex.
                gpsindex = gps.StartsWith("G,") ? 1 : 0;
                gpsarr = gps.Split(',');        // <- LatDeg, LatDir, LonDeg, LonDir
            }                
            
            // Each coordinate is built from a ddmm.mmmm value and its hemisphere letter, in that
            // order, so latitude uses fields 0 and 1 and longitude fields 2 and 3 after the
            // offset.
            double      ActualLatitude  = KmlDouble(gpsarr[0+gpsindex].Trim(), gpsarr[1+gpsindex].Trim() );
            double      ActualLongitude = KmlDouble(gpsarr[2+gpsindex].Trim(), gpsarr[3+gpsindex].Trim() );
            // Home coordinates are stored as integer millionths of a degree, for example 48123456
            // becomes 48.123456.
            double      LimitLatitude   = AlarmProfile.Param1 / 1000000.0;
            double      LimitLongitude  = AlarmProfile.Param2 / 1000000.0;
            // The home point is always the first pair passed, because GetDistance scales longitude
            // by the cosine of that latitude.
            int         actualDistance  = GetDistance ( LimitLatitude, LimitLongitude, ActualLatitude, ActualLongitude ); 

            // Each level uses a band around its limit: raising needs distance above limit plus
            // hysteresis, lowering needs distance below limit minus hysteresis; inside the band
            // the level is kept.
            DbAlarmLevel GotoAlarmLevel;
            // The stored state is cast unchecked; unknown values fall into the default branch and
            // are treated as no alarm.
            var loopAlarmLevel = unchecked((DbAlarmLevel)ModulStateRow.GPSAlarmState);
            // Repeats until stable, so one position can move several levels up or down in a single
            // call.
            do
            {
                // Worked example with Warning 1000±100, Alarm 5000±500, Overdue 20000±1000 and a
                // start in no alarm at 6000 m. The default branch sees 6000 > 1100 and goes to
                // Warning. Warning sees 6000 > 5500 and goes to Alarm. Alarm matches neither its
                // Overdue nor its lowering check, so the loop ends at Alarm after two writes.
                GotoAlarmLevel = loopAlarmLevel;
                switch ( GotoAlarmLevel )
                {
                    case DbAlarmLevel.Warning:
                        // Raising from Warning always uses the Alarm band, whether warnings are in
                        // use or not.
                        if ( actualDistance > AlarmProfile.AlarmParam1 + AlarmProfile.AlarmParam2 )
                        {
                            bAlarm = AddGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                            loopAlarmLevel = DbAlarmLevel.Alarm;
                        }
                        else if ( AlarmProfile.WarningUse )
                        {
                            // With warnings in use, the level stays at Warning while the distance
                            // lies between WarningParam1 minus hysteresis and AlarmParam1 plus
                            // hysteresis.
                            if ( actualDistance < AlarmProfile.WarningParam1 - AlarmProfile.WarningParam2 )  
                            {
                                bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                            }
                        }
                        else
                        {
                            // With warnings switched off, a stored Warning is always dropped. The
                            // next iteration runs the default branch, which can only raise
                            // straight to Alarm and does not here, because the distance already
                            // failed the Alarm test above.
                            bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                            loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                        }
                        break;
                    case DbAlarmLevel.Alarm:
                        // From Alarm both checks run one after the other; if the first sets
                        // Overdue and the second also matches, the later assignment is the one
                        // that stays.
                        if ( AlarmProfile.OverdueUse && actualDistance > AlarmProfile.OverdueParam1 + AlarmProfile.OverdueParam2 )
                        {
                            bAlarm = AddGpsAlarm(ModulRow, DbAlarmLevel.Overdue, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                            loopAlarmLevel = DbAlarmLevel.Overdue;
                        }
                        if ( actualDistance < AlarmProfile.AlarmParam1 - AlarmProfile.AlarmParam2 )
                        {
                            if ( AlarmProfile.WarningUse )
                            {
                                bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Warning;
                            }
                            else 
                            {
                                bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                            }
                        }
                        break;
                    case DbAlarmLevel.Overdue:
                        // With Overdue no longer in use, an Overdue state always drops back to
                        // Alarm.
                        if ( AlarmProfile.OverdueUse )
                        {
                            // Lowering from Overdue goes only to Alarm. Any further drop is
                            // decided by the Alarm branch in the next iteration.
                            if ( actualDistance < AlarmProfile.OverdueParam1 - AlarmProfile.OverdueParam2 )  
                            {
                                bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Alarm;
                            }
                        }
                        else
                        {
                            bAlarm = DecGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                            loopAlarmLevel = DbAlarmLevel.Alarm;
                        }
                        break;
                    default:
                        // No alarm, and any stored value that is not Warning, Alarm or Overdue,
                        // lands here. From this branch the level rises by at most one step per
                        // iteration, and Overdue is never reached directly.
                        if ( AlarmProfile.WarningUse )
                        {
                            if ( actualDistance > AlarmProfile.WarningParam1 + AlarmProfile.WarningParam2 )
                            {
                                bAlarm = AddGpsAlarm(ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Warning;
                            }
                        }
                        else 
                        {
                            if ( actualDistance > AlarmProfile.AlarmParam1 + AlarmProfile.AlarmParam2 )
                            {
                                bAlarm = AddGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, FormatGpsCoordinate(LimitLatitude, LimitLongitude), FormatGpsCoordinate(ActualLatitude, ActualLongitude));
                                loopAlarmLevel = DbAlarmLevel.Alarm;
                            }
                        }
                        break;
                }
            }
            while ( GotoAlarmLevel != loopAlarmLevel );
            // Because bAlarm is assigned rather than combined, this reflects only the last write
            // made in the loop.
            return bAlarm;
        }
        
        /// <summary>
        /// Runs the same level machine as the text overload, but over positions already given in
        /// decimal degrees. An empty sequence writes nothing and returns false, unless the profile
        /// check above clears the alarm.
        /// </summary>
        internal bool TestAlarm ( DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, IEnumerable<GprmcData> Positions )
        {
            if ( ModulRow == null )
                return false;
            if ( ModulStateRow == null )
                return false;

            bool bAlarm = false;
            if ( AlarmProfile == null || AlarmProfile.IsParam1Null() || AlarmProfile.IsParam2Null() || ( AlarmProfile.Param1 == 0 && AlarmProfile.Param2 == 0 ) )
                return ClearAlarm( ModulRow.ModulID );

            // Same scaling as the text overload: integer millionths of a degree, so 11500000
            // becomes 11.5.
            double      LimitLatitude   = AlarmProfile.Param1 / 1000000.0;
            double      LimitLongitude  = AlarmProfile.Param2 / 1000000.0;            
            // Kilometres per degree of longitude at the home latitude; 0.01745 is about pi/180. At
            // 48 degrees this gives about 74.5 km.
            double      multiplikator   = 111.3 * Math.Cos(LimitLatitude * 0.01745);
            // The home text is formatted once, because it is the same for every position in the
            // track.
            string      str_HomePos     = FormatGpsCoordinate(LimitLatitude, LimitLongitude);
            DbAlarmLevel GotoAlarmLevel;
            // The stored level is read only once. After that it lives in loopAlarmLevel and
            // carries from position to position, so each point is judged against the level the
            // previous point left.
            var loopAlarmLevel = unchecked((DbAlarmLevel)ModulStateRow.GPSAlarmState);
            // Positions are checked in order and the level carries from one to the next, so a
            // track can raise and clear several times within one call; the result is true if any
            // step wrote an alarm.
            foreach ( GprmcData data in Positions )
            {
                // The sign of each difference does not matter, because both are squared below.
                double diffLongitude    = multiplikator * (LimitLongitude - data.Longitude);
                double diffLatitude     = 111.3 * (LimitLatitude - data.Latitude);
                // Flat-earth approximation in metres; at 48 degrees, 0.01 degree north plus 0.01
                // degree east gives about 13 393 m.
                int    actualDistance   = (int)(Math.Sqrt(diffLongitude*diffLongitude+diffLatitude*diffLatitude)*1000);
                // Inner loop that settles the level for this one position, exactly as in the text
                // overload, before the next position is taken.
                do
                {
                    GotoAlarmLevel = loopAlarmLevel;
                    switch ( GotoAlarmLevel )
                    {
                        case DbAlarmLevel.Warning:
                            if ( actualDistance > AlarmProfile.AlarmParam1 + AlarmProfile.AlarmParam2 )
                            {
                                // Combined with OR so that a write for an earlier position or step
                                // is not lost when a later call writes nothing.
                                bAlarm |= AddGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                loopAlarmLevel = DbAlarmLevel.Alarm;
                            }
                            else if ( AlarmProfile.WarningUse )
                            {
                                if ( actualDistance < AlarmProfile.WarningParam1 - AlarmProfile.WarningParam2 )  
                                {
                                    bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                                }
                            }
                            else
                            {
                                bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                            }
                            break;
                        case DbAlarmLevel.Alarm:
                            if ( AlarmProfile.OverdueUse && actualDistance > AlarmProfile.OverdueParam1 + AlarmProfile.OverdueParam2 )
                            {
                                bAlarm |= AddGpsAlarm(ModulRow, DbAlarmLevel.Overdue, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                loopAlarmLevel = DbAlarmLevel.Overdue;
                            }
                            if ( actualDistance < AlarmProfile.AlarmParam1 - AlarmProfile.AlarmParam2 )
                            {
                                if ( AlarmProfile.WarningUse )
                                {
                                    bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Warning;
                                }
                                else 
                                {
                                    bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                                }
                            }
                            break;
                        case DbAlarmLevel.Overdue:
                            if ( AlarmProfile.OverdueUse )
                            {
                                if ( actualDistance < AlarmProfile.OverdueParam1 - AlarmProfile.OverdueParam2 )  
                                {
                                    bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Alarm;
                                }
                            }
                            else
                            {
                                bAlarm |= DecGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                loopAlarmLevel = DbAlarmLevel.Alarm;
                            }
                            break;
                        default:
                            if ( AlarmProfile.WarningUse )
                            {
                                if ( actualDistance > AlarmProfile.WarningParam1 + AlarmProfile.WarningParam2 )
                                {
                                    bAlarm |= AddGpsAlarm(ModulRow, DbAlarmLevel.Warning, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Warning;
                                }
                            }
                            else 
                            {
                                if ( actualDistance > AlarmProfile.AlarmParam1 + AlarmProfile.AlarmParam2 )
                                {
                                    bAlarm |= AddGpsAlarm(ModulRow, DbAlarmLevel.Alarm, DateTime.UtcNow, AlarmProfile, actualDistance, str_HomePos, FormatGpsCoordinate(data.Latitude, data.Longitude));
                                    loopAlarmLevel = DbAlarmLevel.Alarm;
                                }
                            }
                            break;
                    }
                }
                while ( GotoAlarmLevel != loopAlarmLevel );
            }
            return bAlarm;
        }

        /// <summary>
        /// The result is truncated toward zero by the int cast. Example: home 48.0/11.0 and
        /// position 48.01/11.0 give a latitude difference of 1.113 km, so 1113 m.
        /// </summary>
        private int GetDistance( double latHome, double lonHome, double latPosition, double lonPosition )
        {
            // Same flat approximation as the track check: 111.3 km per degree of latitude, scaled
            // by the cosine of the home latitude for longitude, with the result in metres.
            double diffLongitude    = 111.3 * Math.Cos(latHome * 0.01745) * (lonHome - lonPosition);
            double diffLatitude     = 111.3 * (latHome - latPosition);
            int    actualDistance   = (int)(Math.Sqrt(diffLongitude*diffLongitude+diffLatitude*diffLatitude)*1000);
            return actualDistance; 
        }

        /// <summary>
        /// Converts NMEA-style ddmm.mmmm or dddmm.mmmm text to decimal degrees. Example:
        /// "4807.038", "N" gives 48 + 07.038/60 = 48.1173; "S" or "W" makes it negative.
        /// </summary>
        private double KmlDouble(string pos, string dir )
        {
            // spos collects the whole-degree digits, sdeg the minutes as decimal text, and smin
            // the fraction part, which defaults to "0" when the text has no point.
            string  spos; 
            string  sdeg; 
            string  smin = "0"; 
            
            // Example: "4807.038" splits into "4807" and "038". spos becomes "48" and sdeg becomes
            // "07.038".
            string[] eparr = pos.Split('.');
            // Digits before the last two are whole degrees; with fewer than three integer digits
            // the degrees are 0.
            if ( eparr[0].Length >= 3 )
                spos = eparr[0].Substring(0,eparr[0].Length-2);
            else 
                spos = "0";                
            // Without a point, as in "4807", smin stays "0" and the minutes become "07.0".
            if ( eparr.Length > 1 )
                smin = eparr[1];                      
            // The last two integer digits plus the fraction form the minutes.
            if ( eparr[0].Length >= 2 )
                sdeg = eparr[0].Substring(eparr[0].Length-2) + "." + smin;
            else if ( eparr[0].Length == 1 )
                sdeg = eparr[0] + "." + smin;
            else 
                sdeg = "0." + smin;
            
            // int.Parse throws when the degree part is not numeric; no parse errors are caught
            // here.
            double hp = int.Parse(spos);
            // Parsed with the invariant culture, so the "." built above is read as the decimal
            // point on any locale.
            double hd = double.Parse(sdeg, CultureInfo.InvariantCulture);    

            // The comparison is exact and case-sensitive. Any other direction text, including
            // lowercase or empty, gives a positive value.
            if ( dir == "S" || dir == "W" )
                return ( -1.0 * (hp + hd / 60.0) );
            return hp + hd / 60.0;
        }
        
        /// <summary>
        /// Uses the invariant culture so the decimal point is always "." and the pair is separated
        /// by ", ". Example: 48.5 and 11.25 give "48.5, 11.25".
        /// </summary>
        private string FormatGpsCoordinate ( double lat, double lon )
        {
            return lat.ToString(CultureInfo.InvariantCulture) + ", " + lon.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Posts a raise to AlarmLevel through IncAlarm. Both TestAlarm overloads pass
        /// DateTime.UtcNow as the begin time, which is forwarded alongside a second DateTime.UtcNow
        /// taken inside the lock.
        /// </summary>
        private bool AddGpsAlarm(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, int actualDistance, string HomePos, string ActualPos )
        {
            bool      bAlarm = false;
            Guid      icon = MekmGuids.GuidAlarmProfileGPSIcon;
            Guid      group = ValsaRaAlarm_T.DbAlarmGroup.GPS;
            // Every GPS write holds DbAlarm's lock. A new transaction is started only when DbAlarm
            // has none; otherwise the work joins the caller's transaction and is left for the
            // caller to commit.
            lock ( DbAlarm.syncObject )
            using(PelmeNo Transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow    profilePart;
                // The limit and hysteresis come from the profile part for the target level, not
                // from the profile row used in the comparisons.
                profilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfile, AlarmLevel);
                // The limit and hysteresis are passed combined into one long value.
                int     Alarm_ID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, icon , group, AlarmLevel, DateTime.UtcNow, UtcAlarmBeginTime, actualDistance, (long)profilePart.Param1 + ((long)profilePart.Param2 << 32), null, profilePart);
                // An ID of 0 means no alarm entry was created, so no texts are written and false
                // is returned.
                if ( Alarm_ID != 0 )
                {
                    string body = FormatGpsText(profilePart.AlarmText, ModulRow, AlarmLevel, profilePart.Param1, profilePart.Param2, actualDistance, HomePos, ActualPos);             
                    string long_body = "";
                    // The long e-mail body is built from the shared GPS template only when the
                    // profile part enables e-mail; otherwise an empty string is stored.
                    if ( profilePart.UseEmail > 0 )
                        long_body = FormatGpsText(DbAlarm.GpsAlarmBody, ModulRow, AlarmLevel, profilePart.Param1, profilePart.Param2, actualDistance, HomePos, ActualPos);             
                    DbAlarm.Alarm.FinishAddAlarm( Alarm_ID, AlarmLevel, body, long_body );
                    bAlarm = true;
                }                
                // Commits only a transaction opened in this block. An exception before this line
                // leaves the using block without a commit.
                if(Transaction != null)
                    Transaction.Commit();    
            }
            return bAlarm;
        }
        
        /// <summary>
        /// Used for every downward step, including the drop to Reset_NoAlarm, whereas ClearAlarm
        /// posts its reset through IncAlarm.
        /// </summary>
        private bool DecGpsAlarm(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfile, int actualDistance, string HomePos, string ActualPos )
        {
            bool      bAlarm = false;
            Guid      icon = MekmGuids.GuidAlarmProfileGPSIcon;
            Guid      group = ValsaRaAlarm_T.DbAlarmGroup.GPS;
            lock ( DbAlarm.syncObject )
            using(PelmeNo Transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow    profilePart;
                profilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfile, AlarmLevel);
                // Same as AddGpsAlarm, but calls DecAlarm to move to a lower level.
                int     Alarm_ID = DbAlarm.Alarm.DecAlarm(ModulRow.ModulID, icon , group, AlarmLevel, DateTime.UtcNow, UtcAlarmBeginTime, actualDistance, (long)profilePart.Param1 + ((long)profilePart.Param2 << 32), null, profilePart);
                if ( Alarm_ID != 0 )
                {
                    string body = FormatGpsText(profilePart.AlarmText, ModulRow, AlarmLevel, profilePart.Param1, profilePart.Param2, actualDistance, HomePos, ActualPos);             
                    string long_body = "";
                    if ( profilePart.UseEmail > 0 )
                        long_body = FormatGpsText(DbAlarm.GpsAlarmBody, ModulRow, AlarmLevel, profilePart.Param1, profilePart.Param2, actualDistance, HomePos, ActualPos);             
                    DbAlarm.Alarm.FinishAddAlarm( Alarm_ID, AlarmLevel, body, long_body );
                    bAlarm = true;
                }                
                if(Transaction != null)
                    Transaction.Commit();    
            }
            return bAlarm;
        }

        /// <summary>
        /// The placeholders are replaced after the module-related text has been resolved. Distances
        /// are shown in kilometres with one decimal in the current culture: a limit of 5000 with
        /// hysteresis 500 gives "5.0 ± 0.5", and 13393 gives "13.4". %H and %G receive the home and
        /// actual position texts.
        /// </summary>
        private string FormatGpsText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, int limitDistance, int limitHysterese, int actualDistance, string PosHome, string PosActual )
        {
            return
                DbAlarm.ResolveModulRelatedText(Text, ModulRow)
                .Replace("%A", (limitDistance / 1000.0).ToString("0.0") + " ± " + (limitHysterese / 1000.0).ToString("0.0"))
                .Replace("%V", (actualDistance/1000.0).ToString("0.0"))
                .Replace("%H", PosHome)
                .Replace("%G", PosActual)
                .Replace("%E", CommonTranslations.AlarmGPS)
                .Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.GPS ));
        }

        /// <param name="ModulID">has to be != NULL</param>
        internal bool ClearAlarm ( Guid ModulID )
        {
            // Called by both TestAlarm overloads when the profile, or its home coordinates, cannot
            // be used.
            bool bAlarm = false;
            Guid icon = MekmGuids.GuidAlarmProfileGPSIcon;
            Guid group = ValsaRaAlarm_T.DbAlarmGroup.GPS;
            lock ( DbAlarm.syncObject )
            using(PelmeNo Transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
            {
                // Posts a Reset_NoAlarm with no values and no texts, clearing any GPS level for
                // the module.
                int     Alarm_ID = DbAlarm.Alarm.IncAlarm(ModulID, icon, group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null);
                // As in the other writers, an ID of 0 means nothing was posted, and the method
                // returns false.
                if ( Alarm_ID != 0 )
                {
                    DbAlarm.Alarm.FinishAddAlarm( Alarm_ID, DbAlarmLevel.Reset_NoAlarm, "", "" );
                    bAlarm = true;
                }                
                if(Transaction != null)
                    Transaction.Commit();    
            }
            return bAlarm;
        }

        /// <summary>
        /// Shared owner set once in the constructor. It supplies syncObject, Transaction, Profile,
        /// Alarm and the text templates used by every write here.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;
    }

}
