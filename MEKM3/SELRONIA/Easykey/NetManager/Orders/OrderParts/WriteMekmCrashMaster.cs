/*
 * Writes one Master user entry through WriteEEPromData12ByteTransponder with fixed arguments and a
 * fixed date, counted as a single step.
 */
using System;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class WriteMekmCrashMaster : OrderPart
    {
        public WriteMekmCrashMaster()
            : base(Mekm.OrderTypes.None)
        {
        }

        public override void Execute()
        {
            Connection.WriteEEPromData12ByteTransponder(0, 0x100, true, true, 
                UserType.Master, new DateTime(2000, 1, 1));
        }

        public override int GetStepCount()
        {
            return 1;
        }
    }
}
