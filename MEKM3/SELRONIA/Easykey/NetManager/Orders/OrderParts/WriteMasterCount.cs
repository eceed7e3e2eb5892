/*
 * Sets the master count in config block 1, found through the address held in config block 0, to
 * the update row's MasterCount plus 2. The part is treated as obsolete once the context reports a
 * failed update.
 */
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class WriteMasterCount : OrderPart
    {
        private readonly byte _targetMasterCount;

        public WriteMasterCount(MekmDataSetDa.DataSetDa.DaUpdateRow updateRow)
            : base(Mekm.OrderTypes.None)
        {
            // In the default unchecked context the cast keeps the low 8 bits, so 254 becomes 0.
            _targetMasterCount = (byte)(updateRow.MasterCount + 2);
        }

        public override bool IsObsolete()
        {
            if (Context.UpdateFailed)
                return true;
            return false;
        }

        public override void Execute()
        {
            ConfigBlock0 configBlock0 = Connection.ReadConfigBlock0();
            ConfigBlock1 configBlock1 = Connection.ReadConfigBlock1(configBlock0.ConfigBlock1Address);
            // Block 1 is written only when the value differs, and the rest of the read block goes
            // back unchanged.
            if (configBlock1.MasterCount != _targetMasterCount)
            {
                configBlock1.MasterCount = _targetMasterCount;
                Connection.WriteConfigBlock1(configBlock0.ConfigBlock1Address, configBlock1);
            }
        }

        public override int GetStepCount()
        {
            return 3;
        }
    }
}
