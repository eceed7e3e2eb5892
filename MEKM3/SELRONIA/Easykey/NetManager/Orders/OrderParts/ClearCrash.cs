using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class ClearCrash : OrderPart {
        public ClearCrash() : base(OrderTypes.ClearCrash) { }

        public override void Execute() {
            var status = Connection.GetModuleStatus();
            // The crash is cleared only when the module reports one, so a module without a crash
            // gets no clear command.
            if (status.IsCrash) {
                Connection.ClearCrash();
            }
        }

        public override int GetStepCount() {
            return 2 + 1; // 1 for each write/read of alarm status on line controller and one for the new status on the hybrid (read done before)
        }
    }
}
