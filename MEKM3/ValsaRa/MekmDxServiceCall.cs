using System;
using System.Data.SqlClient;
using ValsaRa.DataSetDxServiceCallTableAdapters;

namespace ValsaRa
{
    /// <summary>The service calls of the modules (DxServiceCall, shown through DxServiceCallView).</summary>
    public class MekmDxServiceCall : IDisposable
    {
        public readonly DxServiceCallViewTableAdapter taDxServiceCallView = new DxServiceCallViewTableAdapter();
        private readonly DxServiceCallDataTableAdapter taDxServiceCallData = new DxServiceCallDataTableAdapter();

        public MekmDxServiceCall(SqlConnection Connection)
        {
            taDxServiceCallView.Connection = Connection;
            taDxServiceCallData.Connection = Connection;
        }

        /// <summary>An adapter of the service call view on its own connection (for a long export beside the screens' connection).</summary>
        public static DxServiceCallViewTableAdapter GetNewDxServiceCallViewTableAdapter(SqlConnection Connection)
        {
            DxServiceCallViewTableAdapter ta = new DxServiceCallViewTableAdapter();
            ta.Connection = Connection;
            return ta;
        }

        /// <summary>The service call as the views show it, null when there is none with this ID.</summary>
        public DataSetDxServiceCall.DxServiceCallViewRow GetView(Guid ID)
        {
            DataSetDxServiceCall.DxServiceCallViewDataTable dt = taDxServiceCallView.GetDataByID(ID);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The stored data (report PDF) of the service call.</summary>
        public DataSetDxServiceCall.DxServiceCallDataRow GetData(Guid ID)
        {
            DataSetDxServiceCall.DxServiceCallDataDataTable dt = taDxServiceCallData.GetDataByID(ID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public void Dispose()
        {
            taDxServiceCallView.Dispose();
            taDxServiceCallData.Dispose();
        }
    }

    public partial class DataSetDxServiceCall
    {
        // The names of the columns of the service call view, for data-bound grids.
        public const string cID = "ID";
        public const string cNr = "Nr";
        public const string cDescription = "Description";
        public const string cManufacturer = "Manufacturer";
        public const string cSerialNumber = "SerialNumber";
        public const string cServiceCallType = "ServiceCallType";
        public const string cServiceCallState = "ServiceCallState";
        public const string cServicePartnerID = "ServicePartnerID";
        public const string cSwUserID = "SwUserID";
        public const string cCompletedBy = "CompletedBy";
        public const string cCanceledBy = "CanceledBy";
        public const string cWorkStartBy = "WorkStartBy";
        public const string cWorkEndBy = "WorkEndBy";
        public const string cHasPdf = "HasPdf";
    }
}
