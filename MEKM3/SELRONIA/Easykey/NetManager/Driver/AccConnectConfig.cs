using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// When the ACC of a module connects and how it handles the connection (sent as a number).
    /// </summary>
    [Flags]
    public enum AccConnectConfig
    {
        OnPowerOn = 0x0001,
        OnCrashActive = 0x0002,
        OnCrashPassive = 0x0004,
        OnCrashReset = 0x0008,
        AccWakeup = 0x0010,
        HandshakeIfDataToRead = 0x0020,
        HandshakeIfHaveSignal = 0x0040,
        DisconnectAfterLostSendData = 0x0080,
        DisconnectAfterLostControlSignalMwt = 0x0100,
        DisconnectOnAllErrors = 0x0200,
        ConnectionProtection = 0x0400,
        SampleHoldSuppressLogMode = 0x0800,
        AllowCommandsInStandby = 0x1000,
        AllowMekOpenClosedSensorReset = 0x2000,
        ExtendedLogEntry = 0x4000
    }
}
