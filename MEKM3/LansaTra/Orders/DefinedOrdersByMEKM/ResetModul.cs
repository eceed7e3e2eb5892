/*
 * Order part that passes its three reset flags straight to connection.Reset; it keeps the default
 * None order type and reports a fixed 16 steps.
 */
namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class ResetModul : OrderPart
    {
        public ResetModul(bool clTransponder, bool clLogbook, bool factoryDefault)
        {
            _clTransponder = clTransponder;
            _clLogbook = clLogbook;
            _factoryDefault = factoryDefault;
        }

        public override void Execute(ModulConnection connection)
        {
            connection.Reset(_clTransponder, _clLogbook, _factoryDefault);
        }

        public override int GetStepCount()
        {
            return 16;
        }

        private bool _clTransponder { get; set; }
        private bool _clLogbook { get; set; }
        private bool _factoryDefault { get; set; }
    }
}
