/*
 * Stores an update number, a database id and a module id in the connection's version data as
 * pseudo values and writes them in one call. The order type is passed in, so one class serves
 * several order kinds.
 */
using System;

#nullable enable

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
	/// <summary>
	/// WriteModulIdConfig.
	/// Mehrere OrderTypes. Depends on Nothing.
	/// </summary>
	internal class WriteModulIdConfig : OrderPart
	{
		private int updateNr { get; set; }
		private int mekmId { get; set; }
		private int moduleId { get; set; }

		/// <summary>
		/// Ids arrive as module, MEKM, update number, and map to PseudoHybridId, PseudoDatabaseId
		/// and PseudoUpdateNr.
		/// </summary>
		public WriteModulIdConfig(OrderTypes orderType, int newModuleId,
			  int newMEKMId, int newUpdateNr)
		{
			updateNr = newUpdateNr;
			mekmId = newMEKMId;
			moduleId = newModuleId;

			OrderType = orderType;
		}

		public override void Execute(ModulConnection connection)
		{
			// Version must already exist, because it is not created here.
			connection.Version.PseudoUpdateNr = updateNr;
			connection.Version.PseudoDatabaseId = mekmId;
			connection.Version.PseudoHybridId = moduleId;

			connection.WriteModulIdConfig();
		}

		public override int GetStepCount()
		{
			throw new NotSupportedException();
		}
	}
}
