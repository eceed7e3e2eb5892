/*
 * Sets the CS-III clock to the current UTC time as a TimeSync order part with one progress step.
 */
using System;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.NetManager.Driver;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class SyncCs3Time : OrderPart
    {
        public SyncCs3Time() : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.TimeSync)
        {
        }

        public override void Execute()
        {
            Connection.Cs3SetClock(DateTime.UtcNow);
        }

        public override int GetStepCount()
        {
            return 1;
        }
    }
}
