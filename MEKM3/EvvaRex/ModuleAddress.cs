/*
 * Collects the network address details of one module, as last recorded in its state row. When the
 * module's ModulType is 9 or 10, it also adds a hardware serial number from the module row.
 */
using MEKM3;
using static MEKM3.DataSetMekm3;
using static ValsaRa.DataSetDx;
using MEKM3;

namespace EvvaRex
{
	public class ModuleAddress
	{
		public readonly string address;

		public readonly string friendlyName;

		public readonly int? hybridId;

		public readonly int? dbId;

		public readonly int? smartlock_HardwareSnr;

		public ModuleAddress()
		{
		}

		/// <summary>
		/// A null stateRow leaves address, friendlyName, hybridId and dbId null. An ActualDbID of 0
		/// is also reported as null.
		/// </summary>
		public ModuleAddress(MEKM3.DataSetMekm3.ModulesRow moduleRow, ValsaRa.DataSetDx.DxModulesStateRow stateRow)
		{
			if (stateRow != null)
			{
				address = (stateRow.IsLastIPAddressNull() ? null : stateRow.LastIPAddress);
				friendlyName = (stateRow.IsLastFriendlyNameNull() ? null : stateRow.LastFriendlyName);
				hybridId = (stateRow.IsHybridIDNull() ? null : new int?(stateRow.HybridID));
				dbId = ((stateRow.ActualDbID != 0) ? new int?(stateRow.ActualDbID) : null);
			}
			switch (moduleRow.ModulType)
			{
			case 9:
			case 10:
				// A null or zero serial number gives null.
				smartlock_HardwareSnr = ((!moduleRow.IsSmartLockV2SnrNull()) ? ((moduleRow.SmartLockV2Snr != 0) ? new int?(moduleRow.SmartLockV2Snr) : null) : null);
				break;
			}
		}
	}
}
