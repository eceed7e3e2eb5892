/*
 * Writes a master entry carrying the new database id and the update row's update number to the
 * module, then records that update number in the shared context.
 */
using SELRONIA.Easykey.NetManager.Orders;
using MekmDataSetDa;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	class InitMekmIdentTransponder : OrderPart
	{
		private readonly MekmDataSetDa.DataSetDa.DaUpdateRow _updateRow;
		private readonly int _newDbId;

		public InitMekmIdentTransponder(MekmDataSetDa.DataSetDa.DaUpdateRow updateRow, int newDbId)
			: base(Mekm.OrderTypes.FirstInit | Mekm.OrderTypes.ModuleChange)
		{
			_updateRow = updateRow;
			_newDbId = newDbId;
		}

		public override void Execute()
		{
			Connection.WriteMekmMaster(new Hybrid.MekmMasterEntry(_newDbId, _updateRow.UpdateNr, null));
			// Set only after WriteMekmMaster returns, so if the write throws, the context keeps
			// its previous update number.
			Context.UpdateNrInModule = _updateRow.UpdateNr;
		}

		public override int GetStepCount()
		{
			return 1;
		}
	}
}
