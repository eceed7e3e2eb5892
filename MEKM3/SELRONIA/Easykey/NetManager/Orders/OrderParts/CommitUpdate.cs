/*
 * Stamps the module's master entry with the number of a finished update and the module's own clock
 * time, unless the update has already failed. It reads the clock and the master entry, writes the
 * entry back, then records the update number in the shared context and marks the update row done.
 */
using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using System;
using System.Reflection;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class CommitUpdate : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly DataSetDa.DaUpdateRow _updateRow;

        public CommitUpdate(DataSetDa.DaUpdateRow updateRow)
            : base(OrderTypes.None) {
            _updateRow = updateRow;
        }

        /// <summary>
        /// When an earlier part of the same update set Context.UpdateFailed, this commit is
        /// skipped, so a failed update never gets its number written to the module.
        /// </summary>
        public override bool IsObsolete() {
            return Context.UpdateFailed;
        }

        public override void Execute() {
            var hybridTime = Connection.ReadClock();
            // A null clock reading aborts the commit before anything is written to the module.
            if (hybridTime == null) {
                throw new FormatException("Hybrid time format");
            }
            var masterEntry = Connection.ReadMekmMaster();
            // Only ValsaRaId is carried over from the read entry; the update number and the
            // timestamp are replaced.
            masterEntry = new MekmMasterEntry(masterEntry.ValsaRaId, _updateRow.UpdateNr, hybridTime);
            Connection.WriteMekmMaster(masterEntry);
            // Context and row are updated only after WriteMekmMaster returns, so a failed write
            // leaves both unchanged.
            Context.UpdateNrInModule = _updateRow.UpdateNr;
            _updateRow.Done = true;

            Log.Info($"Comitted update #{_updateRow.UpdateNr}");
        }

        public override int GetStepCount() {
            return 3;
        }
    }
}
