/*
 * Queries the module status once and packs its seated, logged-on and crash states into a
 * MekmHybridStateFlags value, stored as an int in the state row.
 */
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadHybridStateFlags : OrderPart
    {
        private MekmDataSetDa.DataSetDa.DaStateRow _daStateRow;        

        public ReadHybridStateFlags(MekmDataSetDa.DataSetDa.DaStateRow daStateRow)
            : base(Mekm.OrderTypes.None)
        {
            _daStateRow = daStateRow;
        }

        public override void Execute()
        {
            ModuleStatus status = Connection.GetModuleStatus();

            // Starts with no bits set, so a status with none of the three states stores 0; each
            // true property ORs in its own flag on its own.
            MekmHybridStateFlags mekmFlags = 0;
            if (status.IsSeated)
                mekmFlags |= MekmHybridStateFlags.Seat;
            if (status.IsLoggedOn)
                mekmFlags |= MekmHybridStateFlags.LogOn;
            if (status.IsCrash)
                mekmFlags |= MekmHybridStateFlags.CrashPassive;

            _daStateRow.HybridStateFlags = (int)mekmFlags;
        }

        public override int GetStepCount()
        {
            // This part reports no progress steps.
            return 0;
        }
    }
}
