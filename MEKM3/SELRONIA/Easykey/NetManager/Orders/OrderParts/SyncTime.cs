using System;
using MekmDataSetDa.DataSetDaTableAdapters;
using SELRONIA.Easykey.NetManager.Orders;
using MekmDataSetDa;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	/// <summary>
	/// Stores the module clock reading, then sets the module to the current UTC time.
	/// </summary>
	class SyncTime : OrderPart
	{
		private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

		/// <param name="followedByCs3ReadLog">Identifies that time sync is directly followed by readlog order.
		///         <para>Readlog already contains time sync, so time sync should be excluded in status info</para>
		/// </param>
		public SyncTime(MekmDataSetDa.DataSetDa.DaStateRow stateRow, bool followedByCs3ReadLog)
			: base(followedByCs3ReadLog ? OrderTypes.None : (OrderTypes)0x40000)
		{
			_stateRow = stateRow;
		}

		public override void Execute()
		{
			_stateRow.HybridTimeBeforeTimeSync = MekmHelper.ReadClockMekmCompatible(Connection);
			// The same UtcNow value is both written and stored, so the recorded sync time equals
			// what the module was given.
			DateTime now = DateTime.UtcNow;
			Connection.SetClock(now);
			_stateRow.TimeSyncTime = now;
		}

		public override int GetStepCount()
		{
			return 2;
		}
	}
}
