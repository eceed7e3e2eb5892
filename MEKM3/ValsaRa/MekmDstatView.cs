using System;
using System.Data;
using System.Data.SqlClient;
using ValsaRa.DataSetDstatViewTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The views of the statistics (StatLog24, StatLogUser24, StatLog15, StatLogAccessPoint24)
    /// that the statistics screens compare: by module, user, battery, location and day.
    /// </summary>
    public class MekmDstatView : IDisposable
    {
        private readonly SqlConnection Connection;
        public readonly StatLog24ModulCompareTableAdapter taStatLog24ModulCompare = new StatLog24ModulCompareTableAdapter();
        public readonly ShiftModelTempTimesTableAdapter taShiftModelTempTimes = new ShiftModelTempTimesTableAdapter();
        public readonly StatLog24CountTableAdapter taStatLog24Count = new StatLog24CountTableAdapter();
        public readonly StatLogAccessPoint24CountTableAdapter taStatLogAccessPoint24Count = new StatLogAccessPoint24CountTableAdapter();
        public readonly StatLog24KpiTableAdapter taStatLog24Kpi = new StatLog24KpiTableAdapter();
        public readonly StatLog24ModulCO2TableAdapter taStatLog24ModulCO2 = new StatLog24ModulCO2TableAdapter();
        public readonly StatLog24BatteryCompareTableAdapter taStatLog24BatteryCompare = new StatLog24BatteryCompareTableAdapter();
        public readonly StatLog24Battery_ModulWorkingTimeTableAdapter taStatLog24Battery_ModulWorkingTime = new StatLog24Battery_ModulWorkingTimeTableAdapter();
        public readonly StatLog24Modul_BatteryWorkingTimeTableAdapter taStatLog24StatLog24Modul_BatteryWorkingTimeTable = new StatLog24Modul_BatteryWorkingTimeTableAdapter();
        public readonly StatLog24Modul_UserWorkingTimeTableAdapter taStatLog24StatLog24Modul_UserWorkingTimeTable = new StatLog24Modul_UserWorkingTimeTableAdapter();
        public readonly StatLog24UserCompareTableAdapter taStatLog24UserCompare = new StatLog24UserCompareTableAdapter();
        public readonly StatLog24UserCrashCountCompareTableAdapter taStatLog24UserCrashCountCompare = new StatLog24UserCrashCountCompareTableAdapter();
        public readonly StatLog24User_ModulWorkingTimeTableAdapter taStatLog24User_ModulWorkingTime = new StatLog24User_ModulWorkingTimeTableAdapter();
        public readonly StatLog24BatteryBTRTableAdapter taStatLog24BatteryBTR = new StatLog24BatteryBTRTableAdapter();
        public readonly StatLog24BatteryBTRSumTableAdapter taStatLog24BatteryBTRSum = new StatLog24BatteryBTRSumTableAdapter();
        public readonly StatLog15ModulListTableAdapter taStatLog15ModulList = new StatLog15ModulListTableAdapter();
        public readonly StatLog15Overview24TableAdapter taStatLog15Overview24 = new StatLog15Overview24TableAdapter();
        public readonly StatLogSingleModuleSumTableAdapter taStatLogSingleModuleSum = new StatLogSingleModuleSumTableAdapter();

        public MekmDstatView(SqlConnection Connection)
        {
            this.Connection = Connection;
            taStatLog24ModulCompare.Connection = Connection;
            taShiftModelTempTimes.Connection = Connection;
            taStatLog24Count.Connection = Connection;
            taStatLogAccessPoint24Count.Connection = Connection;
            taStatLog24Kpi.Connection = Connection;
            taStatLog24ModulCO2.Connection = Connection;
            taStatLog24BatteryCompare.Connection = Connection;
            taStatLog24Battery_ModulWorkingTime.Connection = Connection;
            taStatLog24StatLog24Modul_BatteryWorkingTimeTable.Connection = Connection;
            taStatLog24StatLog24Modul_UserWorkingTimeTable.Connection = Connection;
            taStatLog24UserCompare.Connection = Connection;
            taStatLog24UserCrashCountCompare.Connection = Connection;
            taStatLog24User_ModulWorkingTime.Connection = Connection;
            taStatLog24BatteryBTR.Connection = Connection;
            taStatLog24BatteryBTRSum.Connection = Connection;
            taStatLog15ModulList.Connection = Connection;
            taStatLog15Overview24.Connection = Connection;
            taStatLogSingleModuleSum.Connection = Connection;
        }

        private DateTime? GetDate(string Sql, Guid SessionID)
        {
            using (SqlCommand cmd = new SqlCommand(Sql, Connection))
            {
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = SessionID;
                ConnectionState old = Connection.State;
                if (old == ConnectionState.Closed)
                    Connection.Open();
                try
                {
                    object o = cmd.ExecuteScalar();
                    return (o == null || o is DBNull) ? (DateTime?)null : MEKM3.Globals.NullDate.AddDays((short)o);
                }
                finally
                {
                    if (old == ConnectionState.Closed)
                        Connection.Close();
                }
            }
        }

        private const string SessionModules = "(l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";

        /// <summary>The first day with statistics of the modules of the session (null: none).</summary>
        public DateTime? GetFirstDate(Guid SessionID)
        {
            return GetDate("SELECT MIN(l.Date) FROM StatLog24 l WHERE " + SessionModules, SessionID);
        }

        /// <summary>The last day with statistics of the modules of the session (null: none).</summary>
        public DateTime? GetLastDate(Guid SessionID)
        {
            return GetDate("SELECT MAX(l.Date) FROM StatLog24 l WHERE " + SessionModules, SessionID);
        }

        public void Dispose()
        {
            taStatLog24ModulCompare.Dispose();
            taShiftModelTempTimes.Dispose();
            taStatLog24Count.Dispose();
            taStatLogAccessPoint24Count.Dispose();
            taStatLog24Kpi.Dispose();
            taStatLog24ModulCO2.Dispose();
            taStatLog24BatteryCompare.Dispose();
            taStatLog24Battery_ModulWorkingTime.Dispose();
            taStatLog24StatLog24Modul_BatteryWorkingTimeTable.Dispose();
            taStatLog24StatLog24Modul_UserWorkingTimeTable.Dispose();
            taStatLog24UserCompare.Dispose();
            taStatLog24UserCrashCountCompare.Dispose();
            taStatLog24User_ModulWorkingTime.Dispose();
            taStatLog24BatteryBTR.Dispose();
            taStatLog24BatteryBTRSum.Dispose();
            taStatLog15ModulList.Dispose();
            taStatLog15Overview24.Dispose();
            taStatLogSingleModuleSum.Dispose();
        }
    }
}
