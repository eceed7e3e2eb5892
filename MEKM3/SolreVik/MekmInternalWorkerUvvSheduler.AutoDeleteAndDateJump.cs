using System;
using System.Data.SqlClient;
using MEKM3;
using MEKM3.Remote.Client;
using ValsaRa;

namespace SolreVik
{
    public partial class MekmInternalWorkerUvvSheduler
    {
        /// <summary>
        /// Changes of modules, profiles, users or module states made elsewhere let the next timer
        /// tick look for alarms at once, without the 60 s pause. Notices of this client itself
        /// (RefreshMode None) change nothing, so the alarm check does not trigger itself.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (killing || e.NotifyMessageType != MessageTypes.TableChanged || e.RefreshMode == MekmTcpNotifyClientRefreshMode.None || e.ChangedTables == null) return;
            foreach (MekmTableChangeFlags Flag in e.ChangedTables)
            {
                switch (Flag)
                {
                    case MekmTableChangeFlags.ChangedModul:
                    case MekmTableChangeFlags.ChangedProfile:
                    case MekmTableChangeFlags.ChangedUser:
                    case MekmTableChangeFlags.ChangedUIAlarmProfile:
                    case MekmTableChangeFlags.DxModulesState:
                    case MekmTableChangeFlags.DxModulesStateT1:
                        DriverGlobals.ImmediatelyLookForAlarms = true;
                        if (WorkerState == WorkerStateType.Running) StartTimer(1000);
                        return;
                }
            }
        }

        /// <summary>
        /// The automatic delete at the time of day of the database settings (when it is not tied
        /// to the first opening of the database): old error log entries, entries of the order
        /// tables whose order is gone, the keys of users and service accounts deleted longer than
        /// the data protection time, and needless BTR values. Returns the minutes until the next
        /// run. Retry (after an SQL error) first clears the pool of the connection.
        /// </summary>
        private int AutoDelete(bool Retry)
        {
            // No time of day set: the program deletes when it opens the database.
            if (NextDeleteTime.Ticks == 0) return 60;
            if (DateTime.Now < NextDeleteTime) return Math.Max(1, (int)Math.Ceiling((NextDeleteTime - DateTime.Now).TotalMinutes));
            if (MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete)
            {
                while (NextDeleteTime <= DateTime.Now) NextDeleteTime = NextDeleteTime.AddDays(1);
                return (int)Math.Ceiling((NextDeleteTime - DateTime.Now).TotalMinutes);
            }

            using (SqlConnection Connection = SqlEx.NewSqlConnection(sqlConnectionString))
            {
                if (Retry) SqlConnection.ClearPool(Connection);
                using (MekmDsysConfig DsysConfig = new MekmDsysConfig(Connection))
                {
                    MekmDatabaseSettings.AutoDeleteData Settings = new MekmDatabaseSettings.AutoDeleteData(DsysConfig);

                    if (Settings.UseErrorLogAutoDelete)
                    {
                        using (MekmDerror Derror = new MekmDerror(Connection))
                        {
                            Derror.DeleteOldEntries(DateTime.Today.AddDays(-1 * Settings.ErrorLogAutoDeleteDays));
                        }
                    }
                    if (killing) return 60;

                    Connection.Open();
                    try
                    {
                        foreach (string Table in AutoDeleteTables)
                        {
                            using (SqlCommand cmd = new SqlCommand(string.Format(AutoDeleteOrphaned, Table), Connection))
                            {
                                cmd.CommandTimeout = 600;
                                while (!killing && cmd.ExecuteNonQuery() > 0) { }
                            }
                            if (killing) return 60;
                        }

                        if (Settings.UseDataprotectionDeleteFinally)
                        {
                            // Stored as "count;unit", the unit as ctrlDropDownDayWeekMonth (Day, Week, Month, Year).
                            string[] Values = DsysConfig.GetParamValueString("numDataprotectionDeleteFinally", "2;3").Split(';');
                            int Unit;
                            if (Values.Length < 2 || !int.TryParse(Values[1], out Unit)) Unit = (int)ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year;
                            DateTime DeleteFinally = DateTime.Now;
                            switch ((ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)Unit)
                            {
                                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day: DeleteFinally = DeleteFinally.AddDays(-Settings.DataprotectionDeleteFinallyCount); break;
                                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week: DeleteFinally = DeleteFinally.AddDays(-7 * Settings.DataprotectionDeleteFinallyCount); break;
                                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month: DeleteFinally = DeleteFinally.AddMonths(-Settings.DataprotectionDeleteFinallyCount); break;
                                default: DeleteFinally = DeleteFinally.AddYears(-Settings.DataprotectionDeleteFinallyCount); break;
                            }
                            foreach (string Sql in AutoDeleteDataprotectionDeleteFinally)
                            {
                                using (SqlCommand cmd = new SqlCommand(Sql, Connection))
                                {
                                    cmd.Parameters.AddWithValue("@DeleteFinally", DeleteFinally);
                                    cmd.Parameters.AddWithValue("@Delete2Years", DateTime.Now.AddYears(-2));
                                    cmd.ExecuteNonQuery();
                                }
                                if (killing) return 60;
                            }
                        }
                    }
                    finally
                    {
                        Connection.Close();
                    }

                    if (DsysConfig.GetParamValueInt("chkDeleteNeedlessBtr", 0) != 0)
                    {
                        using (SqlConnection BtrConnection = SqlEx.NewSqlConnection(sqlConnectionString))
                        {
                            runningDelBtr = new MekmInternalWorkerUvvSheduler_DeleteNeedlessBtr(BtrConnection, DsysConfig, DsysConfig.GetParamValueInt("numDeleteNeedlessBtr", 30));
                            runningDelBtr.ErrorMessage += DelBtr_ErrorMessage;
                            try
                            {
                                if (!killing) runningDelBtr.DeleteNeedlessBtr();
                            }
                            finally
                            {
                                runningDelBtr.ErrorMessage -= DelBtr_ErrorMessage;
                                runningDelBtr.Dispose();
                                runningDelBtr = null;
                            }
                        }
                    }
                }
            }

            while (NextDeleteTime <= DateTime.Now) NextDeleteTime = NextDeleteTime.AddDays(1);
            return Math.Max(1, (int)Math.Ceiling((NextDeleteTime - DateTime.Now).TotalMinutes));
        }

        /// <summary>
        /// After a change of the month (and on the first run) the used time of the last month and
        /// of the month before is written to DxModulesState from StatLog24 (UpdateLastMonth).
        /// Returns the seconds until the next change of the month. Retry (after an SQL error)
        /// first clears the pool of the connection.
        /// </summary>
        private int DateJump(bool Retry)
        {
            DateTime Now = DateTime.Now;
            if (Now >= NextDateJump)
            {
                DateTime ThisMonth = new DateTime(Now.Year, Now.Month, 1);
                DateTime LastMonth = ThisMonth.AddMonths(-1);
                DateTime MonthBeforeLast = ThisMonth.AddMonths(-2);
                // StatLog24 counts days from Globals.NullDate; DateMonth is the day of the first of
                // the month. The divisors are the seconds of each month.
                string Sql = string.Format(UpdateLastMonth,
                    (long)(ThisMonth - LastMonth).TotalSeconds, (int)((LastMonth.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay),
                    (long)(LastMonth - MonthBeforeLast).TotalSeconds, (int)((MonthBeforeLast.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay));
                using (SqlConnection Connection = SqlEx.NewSqlConnection(sqlConnectionString))
                {
                    if (Retry) SqlConnection.ClearPool(Connection);
                    Connection.Open();
                    using (SqlCommand cmd = new SqlCommand(Sql, Connection))
                    {
                        cmd.CommandTimeout = 600;
                        cmd.ExecuteNonQuery();
                    }
                }
                NextDateJump = ThisMonth.AddMonths(1);
            }
            return (int)Math.Max(1, Math.Min(int.MaxValue, Math.Ceiling((NextDateJump - DateTime.Now).TotalSeconds)));
        }
    }
}
