/*
 * Records the module clock, read in a MEKM-compatible form, together with the PC's current UTC
 * time in the state row.
 */
using System;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadTime : OrderPart
    {
        private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

        public ReadTime(MekmDataSetDa.DataSetDa.DaStateRow stateRow)
            : base(Mekm.OrderTypes.None)
        {
            _stateRow = stateRow;
        }

        public override void Execute()
        {
            _stateRow.HybridTime = MekmHelper.ReadClockMekmCompatible(Connection);
            // Taken right after the module read, so both times in the row come from about the same
            // moment.
            _stateRow.PcTime = DateTime.UtcNow;
        }

        public override int GetStepCount()
        {
            return 1;
        }
    }
}
