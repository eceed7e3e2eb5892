/*
 * Reads the module's runtime and effective counters through the inherited Connection and stores
 * them in the given state row, one read per step.
 */
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadBtr : OrderPart
    {
        private readonly MekmDataSetDa.DataSetDa.DaStateRow _daStateRow;

        public ReadBtr(MekmDataSetDa.DataSetDa.DaStateRow daStateRow)
            : base(Mekm.OrderTypes.ReadBtr)
        {
            _daStateRow = daStateRow;
        }

        public override void Execute()
        {
            _daStateRow.RuntimeCounter = Connection.ReadBtrCount();
            _daStateRow.EffectiveCounter = Connection.ReadEffBtrCount();
        }

        public override int GetStepCount()
        {
            // Matches the two counter reads in Execute.
            return 2;
        }
    }
}
