using System;

namespace SELRONIA.Easykey.NetManager.Mekm
{
    /// <summary>
    /// The order bits of an MEKM order (DaOrders.OrderType / OrderDone); the same bit values as the
    /// order types of the program (MEKM3.OrderTypes).
    /// </summary>
    [Flags]
    public enum OrderTypes
    {
        None = 0,
        FirstInit = 1 << 0,
        ModuleChange = 1 << 1,
        PartitionEeprom = 1 << 2,
        /// <summary>The program's name of PartitionEeprom.</summary>
        ChangeLogSize = PartitionEeprom,
        Config = 1 << 3,
        ConfigGsm = 1 << 4,
        CellsFull = 1 << 5,
        CellsQuick = 1 << 6,
        CellsDiff = 1 << 7,
        ConfigCs = 1 << 8,
        ConfigAlarm = 1 << 9,
        DepartureControl = 1 << 10,
        /// <summary>Firmware for continuous operation (hybrid) or SMARTLOCK.</summary>
        FlashHybridSOrSmartLock = 1 << 14,
        /// <summary>Firmware for the function test (hybrid) or SMARTLOCK.</summary>
        FlashHybridFOrSmartLock = 1 << 15,
        /// <summary>The two flash orders, which need the firmware files.</summary>
        HybridFlashData = FlashHybridSOrSmartLock,
        HybridFlashChecksum = FlashHybridFOrSmartLock,
        GetStatus = 1 << 16,
        ClearCrash = 1 << 17,
        TimeSync = 1 << 18,
        SetBtr = 1 << 19,
        ReadLog = 1 << 20,
        ReadBtr = 1 << 21,
        ReadPos = 1 << 22,
        ReadHWType = 1 << 23,
        StartTeachMode = 1 << 24,
        StopTeachMode = 1 << 25,
        CsIIITeachStart = StartTeachMode,
        CsIIITeachStop = StopTeachMode,
        StartRepairMode = 1 << 26,
        EndRepairMode = 1 << 27,
        DiagnosisReport = 1 << 28,
    }
}
