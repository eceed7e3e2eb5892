/*
 * Programs the module address only when it differs from the requested value. GetModuleAddress is
 * called first and its return value is ignored; the comparison reads Connection.ModuleAddress
 * afterwards.
 */
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	class SetModuleAddress : OrderPart
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private uint _hybridId;

		public SetModuleAddress(uint newAddress)
			: base(Mekm.OrderTypes.None)
		{
			_hybridId = newAddress;
		}

		public override void Execute()
		{
			Connection.GetModuleAddress();
			if (Connection.ModuleAddress != _hybridId)
				Connection.ProgramModuleAddress(_hybridId);
			else
				Log.Debug("Skipping module address programming (address alredy equal)");
		}

		public override int GetStepCount()
		{
			return 1;
		}
	}
}
