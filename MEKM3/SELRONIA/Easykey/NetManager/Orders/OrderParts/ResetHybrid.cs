/*
 * Resets the hybrid module only when its status shows it is not logged on, and logs a warning
 * otherwise.
 */
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ResetHybrid : OrderPart
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public ResetHybrid()
            : base(Mekm.OrderTypes.None)
        {
        }

        public override void Execute()
        {
            if (!Connection.GetModuleStatus().IsLoggedOn)
            {
                Connection.ResetHybrid();
            }
            else
            {
                Log.Warn("Reset aborted because module is active");
            }
            // The pause runs whether or not the reset was sent.
            Connection.Sleep(2000);
        }

        public override int GetStepCount()
        {
            // The fixed weight this part reports for progress.
            return 16;
        }
    }
}
