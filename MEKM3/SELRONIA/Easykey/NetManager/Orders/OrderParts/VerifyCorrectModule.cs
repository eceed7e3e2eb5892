/*
 * Checks that the module on the line is the one the order was made for before the order continues.
 * Both stored IDs being 0 fails at once, without contacting the module. Otherwise the module is
 * initialised, and its address and master entry database ID must both match the state row. On any
 * failure, bits 14 and 15 of OrderDone are cleared before the exception is thrown.
 */
using System.Reflection;
using log4net;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    /// <summary>
    ///     Throws Exception if the hybrid ID is 0 or a different one than the driver already got.
    /// </summary>
    class VerifyCorrectModule : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private MekmDataSetDa.DataSetDa.DaStateRow _daState;
        private MekmDataSetDa.DataSetDa.DaOrdersRow _daOrders;

        public VerifyCorrectModule(MekmDataSetDa.DataSetDa.DaStateRow daState, MekmDataSetDa.DataSetDa.DaOrdersRow daOrders)
            : base(OrderTypes.None) {
            _daState = daState;
            _daOrders = daOrders;
        }

        public override void Execute() {
            // Only both IDs being 0 triggers this; a single zero ID goes on to the comparison.
            if (_daState.HybridID == 0 && _daState.DatabaseID == 0) {
                ResetFlashDoneFlag();
                throw new UnknownModuleFlashedException();
            }
            // EasykeyInit is called before reading ModuleAddress and MekmMasterEntry.
            Connection.EasykeyInit();

            if (Connection.ModuleAddress == _daState.HybridID
                && Connection.MekmMasterEntry.ValsaRaId == _daState.DatabaseID) {
                Log.Info("Hybrid address and MEKM database id matches");
                return;
            }

            Log.Info("Flashed hybrid does not match the info in current order");
            ResetFlashDoneFlag();
            throw new WrongModuleFlashedException();
        }

        private void ResetFlashDoneFlag() {
            // ~0xC000 keeps all bits except 0x4000 and 0x8000; for example, 0xC003 becomes 0x0003.
            _daOrders.OrderDone &= ~0xC000;
        }

        public override int GetStepCount() {
            return 1;
        }
    }
}
