/*
 * Copies the UVV, operating-time and efficiency thresholds (warning, alarm and overdue for each)
 * from a configuration row into the connection's timer data, then writes all of them to the module
 * in one call. The order type is ConfigAlarm unless the caller passes another one.
 */
using static LansaTra.JsonDefines;
using System.Diagnostics;
using static MekmDataSetDa.DataSetDa;

#nullable enable

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
	/// <summary>
	/// SetBSZData.
	/// OrderType.ConfigAlarm. Depends on Mekm.
	/// </summary>
	internal class SetBSZData : OrderPart
	{
		private DaConfigurationRow _configRow { get; set; }

		/// <summary>
		/// Fixes the order type to ConfigAlarm; the other constructor takes the type from the
		/// caller.
		/// </summary>
		public SetBSZData(DaConfigurationRow config)
		{
			_configRow = config;
			OrderType = OrderTypes.ConfigAlarm;
		}

		/// <summary>
		/// Setzt die Warnung, den Alarm und die Überfälligkeit (und die Effizienz)
		/// für UVV-Benutzung und BSZAuswertung im Mehrzweckportal
		/// </summary>
		public SetBSZData(DaConfigurationRow config, OrderTypes type)
		{
			_configRow = config;
			OrderType = type;
		}

		public override void Execute(ModulConnection connection)
		{
			// The timer data is created only when the connection has none yet, so any fields not
			// set below keep the values they already hold.
			connection.TimerData ??= new MEKMBSZData();

			var warningUvvDate = _configRow.UvvWarning;
			connection.TimerData.warning_UVV_Date = warningUvvDate;

			var alarmUvvDate = _configRow.UvvAlarm;
			connection.TimerData.alarm_UVV_Date = alarmUvvDate;

			var overdueUvvDate = _configRow.UvvOverdue;
			connection.TimerData.overdue_UVV_Date = overdueUvvDate;

			var warningBSZ = _configRow.BtrWarning;
			connection.TimerData.warning_BSZ = warningBSZ;

			var alarmBSZ = _configRow.BtrAlarm;
			connection.TimerData.alarm_BSZ = alarmBSZ;

			var overdueBSZ = _configRow.BtrOverdue;
			connection.TimerData.overdue_BSZ = overdueBSZ;

			var warningEffBSZ = _configRow.EffWarning;
			connection.TimerData.warning_eff_BSZ = warningEffBSZ;

			var alarmEffBSZ = _configRow.EffAlarm;
			connection.TimerData.alarm_eff_BSZ = alarmEffBSZ;

			var overdueEffBSZ = _configRow.EffOverdue;
			connection.TimerData.overdue_eff_BSZ = overdueEffBSZ;

			// Runs only after all nine fields are set. A failed write is only reported on the
			// debug output, and this method neither throws nor retries because of it.
			var writeAllTimerData = connection.WriteAllTimerData();
			if (!writeAllTimerData.Executed)
			{
				Debug.WriteLine("WriteAllTimerData is not executed.");
			}
		}

		public override int GetStepCount()
		{
			return 16;
		}
	}
}
