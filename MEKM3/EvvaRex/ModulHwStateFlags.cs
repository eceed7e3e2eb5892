namespace EvvaRex
{
	/// <summary>
	/// The hardware states of a module as the app shows them (ModuleInfo.GetHwState lists them in
	/// this order); a list entry each, not a bit mask like the driver's MEKM3.ModulHwStateFlags.
	/// </summary>
	public enum ModulHwStateFlags
	{
		unknown,
		DummySystem,
		Virtual,
		DetachedSystem,
		Online,
		Offline,
		manually_locked,
		DigitalInput,
		DigitalInputError,
		Relais_Off,
		Relais_On,
		Vessel_ON,
		Vessel_OFF,
		active,
		passive,
		BatteryHybrid,
		crash_sensor_failure,
		crash_teach_running,
		SafetyOperate,
		SafetyBoot,
		NoBatteryVoltageInformation,
		BatteryVoltageWarningWithInsufficientCapacity,
		BatteryVoltageWarning,
		BatteryVoltageOKWithInsufficientCapacity,
		BatteryVoltageOK,
		BatteryOverVoltage,
		BatteryDischarged,
		BatteryOK,
		repair_mode,
		OperatingTimeNextService,
		OperatingTimeMaxProceed,
		OperatingTimeMaxAlmostReached,
		LoginHoursMaxWarning,
		LoginHoursMaxProceed,
		LoginHoursMaxAlmostReached,
		UsedHoursMaxWarning,
		UsedHoursMaxProceed,
		UsedHoursMaxAlmostReached,
		Docked,
	}
}
