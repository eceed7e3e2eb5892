/*
 * Copies the login-without-seat setting from a configuration row into the connection's hybrid
 * config, creating that config if it is missing, and then writes the config to the module.
 */
using System;
using static LansaTra.JsonDefines;
using static MekmDataSetDa.DataSetDa;

#nullable enable

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
	/// <summary>
	/// WriteConfig.
	/// OrderType.Config. Depends on Mekm.
	/// LoginWithoutSeat
	/// </summary>
	internal class WriteConfig : OrderPart
	{
		private DaConfigurationRow _configRow { get; set; }

		public WriteConfig(DaConfigurationRow config)
		{
			_configRow = config;
			OrderType = OrderTypes.Config;
		}

		public override void Execute(ModulConnection connection)
		{
			connection.HybConfig ??= new MEKMHybridConfig();
			// Only this field is set here; the other fields of an existing config keep their
			// values.
			connection.HybConfig.LoginWithoutSeat = _configRow.LoginWithoutSeat;

			connection.WriteConfig();
		}

		public override int GetStepCount()
		{
			throw new NotSupportedException();
		}
	}
}
