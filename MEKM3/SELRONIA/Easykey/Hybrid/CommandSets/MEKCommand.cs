namespace SELRONIA.Easykey.Hybrid.CommandSets
{
    /// <summary>
    /// The command byte of an Easykey command frame (EasykeyProtocol.CreateCommand: byte 4), shared
    /// by the MOBILE hybrids and SMARTLOCK. The device codes are not part of this repository: the
    /// numbers below only keep the commands apart, a module of the real series answers other
    /// codes.
    /// </summary>
    public enum MEKCommand : byte
    {
        AccCommand = 0x01,
        AccStatus = 0x02,
        ActivateBootloader = 0x03,
        Baudrate = 0x04,
        ClearCrash = 0x05,
        EraseFlash = 0x06,
        GetModuleAddress = 0x07,
        GetModuleStatus = 0x08,
        GetVersion = 0x09,
        IfCommand = 0x0A,
        IfResponse = 0x0B,
        IndirectEasyProtocol = 0x0C,
        ModuleReset = 0x0D,
        ProgramModuleAddress = 0x0E,
        ReadClock = 0x0F,
        ReadEEProm12Byte = 0x10,
        ReadEEProm7Byte = 0x11,
        ReadEffUsageTime = 0x12,
        ReadEventsTimer = 0x13,
        ReadFlash = 0x14,
        ReadMaintenanceTimer = 0x15,
        ReadModPlusConfigByte1 = 0x16,
        ReadUsageTime = 0x17,
        ReadVdiConfigByte1 = 0x18,
        SetClock = 0x19,
        SetOfflineTimer = 0x1A,
        SetRelaisAnsLed = 0x1B,
        SetStatusAddress = 0x1C,
        SmartLockInternalDebuggingTest = 0x1D,
        SmartLockReadConfigByte1 = 0x1E,
        SmartLockWriteConfigByte1 = 0x1F,
        SpecialFunction = 0x20,
        WriteBeladungsSensorMac = 0x21,
        WriteDmTime = 0x22,
        WriteEEProm12Byte = 0x23,
        WriteEEProm7Byte = 0x24,
        WriteEffUsageTime = 0x25,
        WriteElektrolytSensorBatteryMac = 0x26,
        WriteEventsTimer = 0x27,
        WriteMaintenanceTimer = 0x28,
        WriteModPlusConfigByte1 = 0x29,
        WriteUsageTime = 0x2A,
        WriteVdiConfigByte1 = 0x2B
    }
}
