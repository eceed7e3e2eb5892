namespace ValsaRa.DataSetDbAlarmTableAdapters
{
    public partial class DbAlarmLogTableAdapter
    {
        /// <summary>Stores the event arguments of an alarm (read by the alarm centre as BinData).</summary>
        public virtual int SetBinData(string BinData, int AlarmID)
        {
            using (global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("UPDATE DbAlarmLog SET BinData = @BinData WHERE (AlarmID = @AlarmID)", this.Connection, this.Transaction))
            {
                cmd.Parameters.Add("@BinData", global::System.Data.SqlDbType.NVarChar, -1).Value = (object)BinData ?? global::System.DBNull.Value;
                cmd.Parameters.Add("@AlarmID", global::System.Data.SqlDbType.Int).Value = AlarmID;
                global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
                if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                    cmd.Connection.Open();
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                        cmd.Connection.Close();
                }
            }
        }
    }
}
