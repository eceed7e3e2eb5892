/*
 * Sets the module's clock to the PC's current UTC time. It records the module's time before the
 * sync, the PC time and the new time in a state row.
 */
using static LansaTra.JsonDefines;
using System;

#nullable enable

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
	/// <summary>
	/// TimeSync.
	/// OrderType.TimeSync. Depends on Mekm.
	/// </summary>
	internal class TimeSync : OrderPart
	{
		private readonly MekmDataSetDa.DataSetDa.DaStateRow _daStateRow;

		public TimeSync(MekmDataSetDa.DataSetDa.DaStateRow stateRow)
		{
			_daStateRow = stateRow;
			OrderType = OrderTypes.TimeSync;
		}

		public override void Execute(ModulConnection connection)
		{
			// Without a state row, nothing is read from or written to the module.
			if (_daStateRow == null)
				return;

			// Read before the write, so it holds the module's time as it was before the sync.
			_daStateRow.HybridTimeBeforeTimeSync = connection.ReadHybridTime().hybridTime;

			MEKMTime currentHybridTime = new()
			{
				hybridTime = DateTime.UtcNow
			};

			_daStateRow.PcTime = currentHybridTime.hybridTime;

			connection.WriteHybridTime(currentHybridTime);

			// Set only after the write returns, so a write that throws leaves these two fields
			// unchanged.
			_daStateRow.TimeSyncTime = currentHybridTime.hybridTime;
			_daStateRow.HybridTime = currentHybridTime.hybridTime;
		}

		public override int GetStepCount()
		{
			throw new NotSupportedException();
		}
	}
}
