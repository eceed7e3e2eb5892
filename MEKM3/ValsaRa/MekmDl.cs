using System;
using System.Data.SqlClient;
using ValsaRa.DataSetDlTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The counter readings of the modules (DxBtr) as the BTR and CO2 views show them: single
    /// entries, the last reading, the min/max over a filter, averages and sums; and the log
    /// entries (DxLog) for the clean-up of old entries.
    /// </summary>
    public class MekmDl : IDisposable
    {
        public readonly DlBtrViewTableAdapter taDlBtrView = new DlBtrViewTableAdapter();
        public readonly DlBtrMaxTableAdapter taDlBtrMax = new DlBtrMaxTableAdapter();
        public readonly DlBtrMinMaxViewTableAdapter taDlBtrMinMaxView = new DlBtrMinMaxViewTableAdapter();
        public readonly DlCO2GetMaxValuesTableAdapter taDlCO2Max = new DlCO2GetMaxValuesTableAdapter();
        public readonly DlCO2GetMinMaxValuesTableAdapter taDlRelCO2View = new DlCO2GetMinMaxValuesTableAdapter();
        public readonly DxLogTableAdapter taDxLog = new DxLogTableAdapter();

        public MekmDl(SqlConnection Connection)
        {
            taDlBtrView.Connection = Connection;
            taDlBtrMax.Connection = Connection;
            taDlBtrMinMaxView.Connection = Connection;
            taDlCO2Max.Connection = Connection;
            taDlRelCO2View.Connection = Connection;
            taDxLog.Connection = Connection;
            // The appending loads merge into the rows already shown.
            taDlBtrView.ClearBeforeFill = false;
        }

        public void Dispose()
        {
            taDlBtrView.Dispose();
            taDlBtrMax.Dispose();
            taDlBtrMinMaxView.Dispose();
            taDlCO2Max.Dispose();
            taDlRelCO2View.Dispose();
            taDxLog.Dispose();
        }
    }
}
