/*
 * Erases the module's flash through the connection and raises a ModuleErrorException when the
 * erase reports failure.
 */
using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class EraseUniversalHybridLog : OrderPart {
        public EraseUniversalHybridLog() : base(OrderTypes.None) { }

        public override void Execute() {
            if (!Connection.EraseFlash()) {
                throw new ModuleErrorException("EraseFlash failed");
            }
        }

        public override int GetStepCount() {
            return 1;
        }
    }
}
