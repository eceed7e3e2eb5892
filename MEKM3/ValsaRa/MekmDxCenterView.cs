using System;
using System.Data.SqlClient;
using ValsaRa.DataSetDxCenterViewTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The module centre: one row per module with its state, UVV/BTR alarms, KPIs and programming
    /// state (DxCenterInfoView), the programming state of the modules (DxModulesStateProg) with
    /// the counts the programming calculation compares, the access points of the locations and
    /// the unknown batteries.
    /// </summary>
    public class MekmDxCenterView : IDisposable
    {
        public readonly DxCenterInfoTableAdapter taDxCenterInfo = new DxCenterInfoTableAdapter();
        public readonly DxCenterTimestampsTableAdapter taDxCenterTimestamps = new DxCenterTimestampsTableAdapter();
        public readonly DxModulesStateProgTableAdapter taDxModulesStateProg = new DxModulesStateProgTableAdapter();
        public readonly DxProgCenterCountTableAdapter taDxProgCenterCount = new DxProgCenterCountTableAdapter();
        public readonly DxProgCenterChangedCountTableAdapter taDxProgCenterChangedCount = new DxProgCenterChangedCountTableAdapter();
        public readonly nmLocationMacViewTableAdapter taLocationMacView = new nmLocationMacViewTableAdapter();
        public readonly UnknownBatteriesTableAdapter taUnknownBatteries = new UnknownBatteriesTableAdapter();

        /// <summary>The unknown batteries (read by the log and centre grids to name a battery ID).</summary>
        public readonly DataSetDxCenterView.UnknownBatteriesDataTable dtUnknownBatteries = new DataSetDxCenterView.UnknownBatteriesDataTable();

        public MekmDxCenterView(SqlConnection Connection)
        {
            taDxCenterInfo.Connection = Connection;
            taDxCenterTimestamps.Connection = Connection;
            taDxModulesStateProg.Connection = Connection;
            taDxProgCenterCount.Connection = Connection;
            taDxProgCenterChangedCount.Connection = Connection;
            taLocationMacView.Connection = Connection;
            taUnknownBatteries.Connection = Connection;
        }

        /// <summary>
        /// Reads the unknown batteries again; gives back how many rows came in or went since the
        /// last call (0: nothing changed, the grids need not repaint).
        /// </summary>
        public int RefreshUnknownBatteries()
        {
            DataSetDxCenterView.UnknownBatteriesDataTable dt = taUnknownBatteries.GetData();
            int changes = 0;
            foreach (DataSetDxCenterView.UnknownBatteriesRow row in dt)
            {
                DataSetDxCenterView.UnknownBatteriesRow old = dtUnknownBatteries.FindByID(row.ID);
                if (old == null)
                {
                    dtUnknownBatteries.ImportRow(row);
                    changes++;
                }
                else if (old.MacAddressName != row.MacAddressName)
                {
                    old.MacAddressName = row.MacAddressName;
                    changes++;
                }
            }
            for (int i = dtUnknownBatteries.Count - 1; i >= 0; i--)
            {
                if (dt.FindByID(dtUnknownBatteries[i].ID) == null)
                {
                    dtUnknownBatteries.RemoveUnknownBatteriesRow(dtUnknownBatteries[i]);
                    changes++;
                }
            }
            dtUnknownBatteries.AcceptChanges();
            return changes;
        }

        /// <summary>The planned transponders of the module and the values in its mirror cells.</summary>
        public DataSetDxCenterView.DxProgCenterCountRow ProgCenterCountRow(Guid ModulID)
        {
            DataSetDxCenterView.DxProgCenterCountDataTable dt = taDxProgCenterCount.GetDataByModulID(ModulID);
            if (dt.Count > 0)
                return dt[0];
            DataSetDxCenterView.DxProgCenterCountRow row = dt.NewDxProgCenterCountRow();
            row.ModulID = ModulID;
            dt.AddDxProgCenterCountRow(row);
            return row;
        }

        // The changed/unchanged counts of the planned transponders (the first MaxCells) against
        // the calculated (Calc) or the read (Cell) values of the mirror cells.
        private static DataSetDxCenterView.DxProgCenterChangedCountRow First(DataSetDxCenterView.DxProgCenterChangedCountDataTable dt)
        {
            if (dt.Count > 0)
                return dt[0];
            DataSetDxCenterView.DxProgCenterChangedCountRow row = dt.NewDxProgCenterChangedCountRow();
            dt.AddDxProgCenterChangedCountRow(row);
            return row;
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCalcChangedCountRowByWithCellByte(Guid ModulID, int MaxCells)
        {
            return First(taDxProgCenterChangedCount.GetDataByCalcWithCellByte(ModulID, MaxCells));
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCalcChangedCountRowByWithoutMasters(Guid ModulID, int MaxCells)
        {
            return First(taDxProgCenterChangedCount.GetDataByCalcWithoutMasters(ModulID, MaxCells));
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCalcChangedCountRowByOrderedMasters(Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            return First(taDxProgCenterChangedCount.GetDataByCalcOrderedMasters(ModulID, MaxCells, MaxMasterNr));
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCellChangedCountRowByWithCellByte(Guid ModulID, int MaxCells)
        {
            return First(taDxProgCenterChangedCount.GetDataByCellWithCellByte(ModulID, MaxCells));
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCellChangedCountRowByWithoutMasters(Guid ModulID, int MaxCells)
        {
            return First(taDxProgCenterChangedCount.GetDataByCellWithoutMasters(ModulID, MaxCells));
        }

        public DataSetDxCenterView.DxProgCenterChangedCountRow ProgCenterCellChangedCountRowByOrderedMasters(Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            return First(taDxProgCenterChangedCount.GetDataByCellOrderedMasters(ModulID, MaxCells, MaxMasterNr));
        }

        public void Dispose()
        {
            taDxCenterInfo.Dispose();
            taDxCenterTimestamps.Dispose();
            taDxModulesStateProg.Dispose();
            taDxProgCenterCount.Dispose();
            taDxProgCenterChangedCount.Dispose();
            taLocationMacView.Dispose();
            taUnknownBatteries.Dispose();
            dtUnknownBatteries.Dispose();
        }
    }
}
