using System;

namespace MEKM3
{
    /// <summary>
    /// The order commands as frmModulesDelete names them, each the bit of <see cref="OrderTypes"/>
    /// (DaOrders.OrderType) that does the same job.
    /// </summary>
    [Flags]
    public enum MsgCmdCodes
    {
        /// <summary>First setup of the module (Erststart); as 1 it is also the lowest running order state.</summary>
        Setup = OrderTypes.FirstInit,
        /// <summary>Log size / memory configuration (DxMirrorModulSettings CalcCriticalConfig).</summary>
        UpdateCriticalConfig = OrderTypes.ChangeLogSize,
        /// <summary>GSM configuration.</summary>
        UpdateGsmConfig = OrderTypes.ConfigGsm,
        /// <summary>The configuration written by the settings assistant.</summary>
        UpdateSettingsAssistant = OrderTypes.Config,
        /// <summary>Crash sensor (CS) configuration.</summary>
        SetupSU = OrderTypes.ConfigCS,
        /// <summary>Alarm configuration.</summary>
        UpdateAlarm = OrderTypes.ConfigAlarm,
        /// <summary>Departure control (time series).</summary>
        UpdateTimeSerieControl = OrderTypes.DepartureControl,
        /// <summary>Firmware update for the permanent state (DaUpdate).</summary>
        UpdateData = OrderTypes.FirmwareD,
        /// <summary>Firmware update for the function test (DaUpdate).</summary>
        UpdateSystemData = OrderTypes.FirmwareF,
    }
}
