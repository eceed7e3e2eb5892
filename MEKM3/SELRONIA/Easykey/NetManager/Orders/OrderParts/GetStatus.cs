/*
 * Reads the connected module's status and stores it in a state row, either as the state before an
 * order or the state after it. Execute ranks crash above logged-on and treats anything else as
 * idle, then writes that value to the column chosen at construction. Only the AfterOrder case also
 * records the VDI license and mode, the Bluetooth active/passive value where supported, and marks
 * the row done; any other StatusTargetField value writes nothing.
 */
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Orders;
using MekmDataSetDa;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	class GetStatus : OrderPart
	{
		private readonly StatusTargetField _time;

		private readonly MekmDataSetDa.DataSetDa.DaStateRow _daStateRow;
		private MekmHybridState _moduleState;


		public GetStatus(StatusTargetField beforeOrAfter, MekmDataSetDa.DataSetDa.DaStateRow daStateRow)
			: base(OrderTypes.GetStatus)
		{
			_time = beforeOrAfter; // BeforeOrder or AfterOrder
			_daStateRow = daStateRow;
		}

		public override void Execute()
		{
			ModuleStatus moduleStatus = Connection.GetModuleStatus();
			if (moduleStatus.IsCrash)
				_moduleState = MekmHybridState.CrashPassive;
			else if (moduleStatus.IsLoggedOn)
				_moduleState = MekmHybridState.LogOn;
			else
				_moduleState = MekmHybridState.Idle;

			switch (_time)
			{
				case StatusTargetField.BeforeOrder:
					_daStateRow.HybridStateBefore = (int)_moduleState;
					break;
				case StatusTargetField.AfterOrder:
					_daStateRow.HybridStateAfter = (int)_moduleState;
					bool license = false;
					bool vdiMode = false;
					// Without VDI support both values stay false and are still written, so the row
					// always gets explicit values after the order.
					if (Connection.Capabilities.IsVdiHybrid())
					{
						MEKHybridProtocol.VdiConfigByte1Bits response = Connection.ReadVdiConfigByte1();
						license = !response.HasFlag(MEKHybridProtocol.VdiConfigByte1Bits.VdiLocked);
						vdiMode = response.HasFlag(MEKHybridProtocol.VdiConfigByte1Bits.VdiActive);
					}
					_daStateRow.VDILicense = license;
					_daStateRow.VDIMode = vdiMode;

					if (Connection.Capabilities.SupportsSmartLockConfigByte1())
					{
						ConfigByte1Bits flags = Connection.SmartLockReadConfigByte1();
						// Stored as 1 when BluetoothActive is set and 2 when it is not; the column
						// is left untouched when the capability is missing.
						_daStateRow.ActivePassive = flags.HasFlag(ConfigByte1Bits.BluetoothActive) ? (byte)1 : (byte)2;
					}
					_daStateRow.Done = true;
					break;
			}
		}

		public override int GetStepCount()
		{
			return 2;
		}
	}
}
