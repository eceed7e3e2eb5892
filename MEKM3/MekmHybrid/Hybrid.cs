/*
 * Turns raw module log records into log actions, and packs and unpacks the binary formats used
 * with transponders. Those formats are 40-bit IDs with a parity bit per nibble and a checksum,
 * 32-bit packed timestamps, and 40-bit little-endian runtime counters. GetSpecialAction casts a
 * log value to SpecialTransponders, and some cases read flag bytes of the raw record through the
 * bit and compare helpers to choose an action and sometimes a sub-action. The shorter
 * GetSpecialAction overloads supply the B6/B7 flag byte offsets and a cleared first-read flag,
 * then call the full overload. Each Pack/Unpack pair mirrors the other, so a layout change on one
 * side must also be made on the other.
 */
using System;
using MEKM3.Connect;

namespace MekmHybrid
{
    public class Hybrid
    {
        /// <summary>
        /// Indexed by a 4-bit nibble value, 0..15. Each entry is the parity bit stored after that
        /// nibble in the packed transponder layout. PackTransponder writes it, and
        /// UnpackTransponder compares against it.
        /// </summary>
        private static byte[] RowParity = new byte[] {0,1,1,0,1,0,0,1,1,0, 0,1,0,1,1,0};
        /// <summary>
        /// Seven 0xFF bytes mark an empty transponder slot. UnpackTransponder returns -1 for this
        /// pattern, and PackTransponder writes it for ID -1.
        /// </summary>
        private static byte[] NoTransponder = new byte[] {0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF};
        public static byte[] FFFF = new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
        /// <summary>
        /// These IDs, 256, 258, 259 and 277, are also SpecialTransponders members. GetSpecialAction
        /// sends those enum cases to Unknown, not to an action.
        /// </summary>
        public static long PcMasterTransponder = 0x100;
        public static long Transponder0815 = 258;
        public static long AppMasterTransponder = 259;
        public static long Transponder115 = 277;

        /// <summary>
        /// Chooses the offsets of the two flag bytes from the record size. A raw record of 16 or
        /// more bytes has them at 10 and 11; a shorter or null record has them at 6 and 7. The
        /// first-read flag is a local false, so this overload never sets the LostPowerOn
        /// sub-action.
        /// </summary>
        public static global::MEKM3.LogActions GetSpecialAction(ref MEKM3.LogSubActions? SubAction, long LogValue, byte[] LogRaw, int ModulTypeVersion, int LoadSensorEventMode)
        {
            int B6 = 6;
            int B7 = 7;
            if (LogRaw!=null && LogRaw.Length>=16)
            {
                // In records of 16 bytes or more the flag bytes sit four positions later, so 6
                // becomes 10 and 7 becomes 11.
                B6+=4;
                B7+=4;
            }
            bool isPreInitFirstReadLog = false;
            return GetSpecialAction(ref SubAction, LogValue, LogRaw, B6, B7, ModulTypeVersion, LoadSensorEventMode, ref isPreInitFirstReadLog);
        }

        /// <summary>
        /// The caller passes the flag byte offsets directly. As with the first overload, the
        /// first-read flag is a local false that the caller never sees.
        /// </summary>
        public static global::MEKM3.LogActions GetSpecialAction(ref MEKM3.LogSubActions? SubAction, long LogValue, byte[] LogRaw,  int B6, int B7, int ModulTypeVersion, int LoadSensorEventMode)
        {
            bool isPreInitFirstReadLog = false;
            return GetSpecialAction(ref SubAction, LogValue, LogRaw, B6, B7, ModulTypeVersion, LoadSensorEventMode, ref isPreInitFirstReadLog);
        }

        /// <summary>
        /// Casts the log value to SpecialTransponders. Most cases return a fixed action; the rest
        /// read bits of LogRaw at fixed indices or at B6/B7. Only the PowerOn and PowerOff branches
        /// write SubAction; otherwise it keeps the caller's value. Any exception inside, such as a
        /// null LogRaw reaching a case that reads LogRaw.Length, produces Unknown.
        /// </summary>
        public static global::MEKM3.LogActions GetSpecialAction(ref MEKM3.LogSubActions? SubAction, long LogValue, byte[] LogRaw, int B6, int B7, int ModulTypeVersion, int LoadSensorEventMode, ref bool isPreInitFirstReadLog)
        {
            try
            {
                // The cast does not check membership, so a value not named in the enum reaches the
                // default branch.
                SpecialTransponders SpecialData = (SpecialTransponders)LogValue;
                switch(SpecialData)
                {
                    case SpecialTransponders.LoadSensorMac:
                        return global::MEKM3.LogActions.Logging_LoadSensorErkannt_503;
                    case SpecialTransponders.LoadSensorData:
                        // Byte 4 greater than zero selects the use-cases-detected action. A record
                        // of four bytes or fewer counts as none detected.
                        if (LogRaw.Length > 4 && LogRaw[4] > 0)
                        {
                            return global::MEKM3.LogActions.LoadSensorEvent_UseCasesDetected_510;
                        }
                        return global::MEKM3.LogActions.LoadSensorEvent_NoUseCasesDetected_511;
                    case SpecialTransponders.PositionData:
                        // Records shorter than 16 bytes carry no GPS info. In full records, byte 1
                        // equal to 77 marks an available position, and any other value marks
                        // unavailable data.
                        if (LogRaw.Length>=16)
                        {
                            if (LogRaw[1] == 77)
                            {
                                return global::MEKM3.LogActions.Logging_PositionData_GPS_Position_Available_513;
                            }
                            return global::MEKM3.LogActions.Loggint_PositionData_GPS_Data_Unavailable_514;
                        }
                        return global::MEKM3.LogActions.Logging_Possition_Data_No_GPS_Info_512;
                    case SpecialTransponders.ModulChange:
                        return global::MEKM3.LogActions.PowerOn;
                    case SpecialTransponders.MemConfig:
                        return global::MEKM3.LogActions.MemberConfigurationChanged;

                    case SpecialTransponders.ActiveCrash:
                        return global::MEKM3.LogActions.CrashDetectedActive;
                    case SpecialTransponders.ActiveCrashWithCSData:
                        // Bits 0..1 of byte 1 choose the variant: byte 1 = 0x07 gives 3 and the
                        // dump action, and 0x04 gives 0 and the plain through-CS action. Records
                        // of two bytes or fewer also get the plain through-CS action.
                        if(LogRaw.Length>2)
                        {
                            switch (LogRaw[1] & 3) // Bit0..1
                            {
                                case 1: return global::MEKM3.LogActions.CrashDetectedActive_ThroughCSWithData;
                                case 2: return global::MEKM3.LogActions.CrashDetectedActive_ThroughCSWithDummy;
                                case 3: return global::MEKM3.LogActions.CrashDetectedActive_ThroughCSWithDump;
                                default: return global::MEKM3.LogActions.CrashDetectedActive_ThroughCS;
                            }
                        }
                        return global::MEKM3.LogActions.CrashDetectedActive_ThroughCS;
                    case SpecialTransponders.PassiveCrash:
                        return global::MEKM3.LogActions.CrashDetectedPassive;
                    case SpecialTransponders.PassiveCrashWithCSData:
                        // Uses the same two-bit selection on byte 1 as the active crash case,
                        // mapped to the passive actions.
                        if(LogRaw.Length>2)
                        {
                            switch (LogRaw[1] & 3) // Bit0..1
                            {
                                case 1: return global::MEKM3.LogActions.CrashDetectedPassive_ThroughCSWithData;
                                case 2: return global::MEKM3.LogActions.CrashDetectedPassive_ThroughCSWithDummy;
                                case 3: return global::MEKM3.LogActions.CrashDetectedPassive_ThroughCSWithDump;
                                default: return global::MEKM3.LogActions.CrashDetectedPassive_ThroughCS;
                            }
                        }
                        return global::MEKM3.LogActions.CrashDetectedPassive_ThroughCS;
                    case SpecialTransponders.DepartureControlProtocol:
                        // Bit 0x08 is tested before 0x10, so a byte 1 of 0x18 reports drive-on,
                        // not drive-off. Records shorter than 16 bytes produce no message.
                        if (LogRaw.Length >= 16)
                        {
                            if ((LogRaw[1] & (0x08)) > 0)
                            {
                                return global::MEKM3.LogActions.DepartureControl_ProtocolStored_DriveOnScreen;
                            }
                            if ((LogRaw[1] & (0x10)) > 0)
                            {
                                return global::MEKM3.LogActions.DepartureControl_ProtocolStored_DriveOffScreen;
                            }
                            return global::MEKM3.LogActions.DepartureControl_ProtocolStored;
                        }
                        return global::MEKM3.LogActions.__NoMessage__;
                    case SpecialTransponders.DepartureControlStarted:
                        // Only records of 16 or more bytes count as a started departure control;
                        // shorter ones produce no message.
                        if (LogRaw.Length>=16)
                        {
                            return global::MEKM3.LogActions.Logging_DepartureControlStarted_UserAccepted_505;
                        }
                        return global::MEKM3.LogActions.__NoMessage__;
                    case SpecialTransponders.PowerOn:
                        // 0x50 is tested before 0x10 because 0x50 contains the 0x10 bit. A flag
                        // byte of 0x51 matches the NTP-fixed case first, while 0x11 matches only
                        // the second test. A flag byte of 0xFF never matches either test.
                        if (GetLogRawBit7(LogRaw, B7, (byte)0x50) == true)
                        {
                            return global::MEKM3.LogActions.RtcSetTimeBatMissed_Fixed_by_NTP;
                        }
                        if (GetLogRawBit7(LogRaw, B7, (byte)0x10) == true)
                        {
                            return global::MEKM3.LogActions.RtcSetTimeBatMissed;
                        }
                        // When the caller marked this as the first record of a pre-init read, the
                        // record gets the LostPowerOn sub-action. The flag is then cleared through
                        // the ref parameter, so each time the flag is set only one PowerOn record
                        // is tagged.
                        if (isPreInitFirstReadLog)
                        {
                            SubAction = global::MEKM3.LogSubActions.LostPowerOn;
                            isPreInitFirstReadLog = false;
                        }
                        return global::MEKM3.LogActions.PowerOff;
                    case SpecialTransponders.PowerOff:
                        // The module type is the value above the low eight bits. ModulTypeVersion
                        // 0x3205 gives 0x32 = 50, which falls in 49..51, so bit 0x80 of the B7
                        // byte can mark a memory clear. Other module types never set MemClear.
                        int ModulType = ModulTypeVersion >> 8;
                        if (ModulType >= 49 && ModulType <= 51 || ModulType == 80)
                        {
                            if(GetLogRawBit7(LogRaw, B7, (byte)0x80) == true)
                            {
                                SubAction = global::MEKM3.LogSubActions.MemClear;
                            }
                        }
                        return global::MEKM3.LogActions.PowerOffCorrect;
                    case SpecialTransponders.SeatLogOff:
                        return global::MEKM3.LogActions.SeatLogoffError;
                    case SpecialTransponders.PowerOffFailure:
                        return global::MEKM3.LogActions.PowerOffFailure;
                    case SpecialTransponders.Event1:
                        // LoadSensorEventMode 1 turns Event1 into a load sensor event, and bit
                        // 0x01 of the B6 byte then picks detected or not detected. Mode 2 does the
                        // same for Event2 only; any other mode keeps both as plain on/off events.
                        if(LoadSensorEventMode==1)
                        {
                            return (GetLogRawBit6(LogRaw, B6, 0x01)==true ? global::MEKM3.LogActions.LoadSensorEvent_UseCasesDetected_510 : global::MEKM3.LogActions.LoadSensorEvent_NoUseCasesDetected_511);
                        }
                        return (GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.Event1_On : global::MEKM3.LogActions.Event1_Off);
                    case SpecialTransponders.Event2:
                        if (LoadSensorEventMode == 2)
                        {
                            return (GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.LoadSensorEvent_UseCasesDetected_510 : global::MEKM3.LogActions.LoadSensorEvent_NoUseCasesDetected_511);
                        }
                        return (GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.Event2_On : global::MEKM3.LogActions.Event2_Off);
                    case SpecialTransponders.Nutzung:
                        // Bit 0x01 of the B6 byte is the on/off state here and in the later toggle
                        // cases. A null record, a record too short to hold the B6 byte, or a flag
                        // byte of 0xFF reads as off.
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.OnTime : global::MEKM3.LogActions.OffTime;

                    case SpecialTransponders.FirmwareUpdate:
                        return global::MEKM3.LogActions.FirmwareUpdate;
                    case SpecialTransponders.DMConfigChanged:
                        return global::MEKM3.LogActions.ConfigurationDataChanged;
                    case SpecialTransponders.InternalParam:
                        return global::MEKM3.LogActions.InternalParameterChanged;
                    case SpecialTransponders.EEPromError:
                        return global::MEKM3.LogActions.EEproError;
                    case SpecialTransponders.LogPointerWasCorrupted:
                        return global::MEKM3.LogActions.LogPointerCheckFailed;
                    case SpecialTransponders.ModulAddressChanded:
                        return global::MEKM3.LogActions.ModuleAddressChanged;
                    case SpecialTransponders.BtrChanged:
                        return global::MEKM3.LogActions.BatteryAddressChanged;
                    case SpecialTransponders.EffBtrChanged:
                        return global::MEKM3.LogActions.BatteryEffAddressChanged;
                    case SpecialTransponders.Reset:
                        return global::MEKM3.LogActions.Reset;
                    case SpecialTransponders.ConfigByte1Changed:
                        return global::MEKM3.LogActions.ConfigByte1Changed;
                    case SpecialTransponders.ConfigByte2Changed:
                        return global::MEKM3.LogActions.ConfigByte2Changed;

                    // Both the active and the passive lamp and relay values map to the
                    // CrashDetectedActive actions.
                    case SpecialTransponders.CrashActiveFlashLamp:
                        return global::MEKM3.LogActions.CrashDetectedActive_FlashLampOn;
                    case SpecialTransponders.CrashActiveRelais:
                        return global::MEKM3.LogActions.CrashDetectedActive_ImpulseSent;
                    case SpecialTransponders.CrashPassiveFlashLamp:
                        return global::MEKM3.LogActions.CrashDetectedActive_FlashLampOn;
                    case SpecialTransponders.CrashPassiveRelais:
                        return global::MEKM3.LogActions.CrashDetectedActive_ImpulseSent;
                    case SpecialTransponders.SetClock:
                        // Bit 0x01 of the B6 byte selects the seat-occupied variant of the
                        // clock-set action.
                        return (GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.RtcSetTimeSeatOccupied : global::MEKM3.LogActions.RtcSetTime);
                    case SpecialTransponders.BattReaderError:
                        return global::MEKM3.LogActions.BatReaderError;
                    case SpecialTransponders.BattMissing:
                        return global::MEKM3.LogActions.BatReaderError_SlotEmptry;
                    case SpecialTransponders.BattError:
                        return global::MEKM3.LogActions.BatReaderError_ErrorWhileReadingTransponder;
                    case SpecialTransponders.GarageModeChangedByTransponder:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.Garage : global::MEKM3.LogActions.NotGarage;
                    case SpecialTransponders.GarageModeChangedBySoftware:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.Garage : global::MEKM3.LogActions.NotGarage;
                    case SpecialTransponders.BtrWarningChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryWarning_On_TransponderReceived : global::MEKM3.LogActions.BatteryWarning_Off_TransponderReceived;
                    case SpecialTransponders.EffWarningChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryEffWarning_On_TransponderReceived : global::MEKM3.LogActions.BatteryEffWarning_Off_TransponderReceived;
                    case SpecialTransponders.UvvWarningChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryUvvWarning_On_TransponderReceived : global::MEKM3.LogActions.BatteryUvvWarning_Off_TransponderReceived;
                    case SpecialTransponders.BtrAlarmChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryCri_On_TransponderReceived : global::MEKM3.LogActions.BatteryCri_Off_TransponderReceived;
                    case SpecialTransponders.EffAlarmChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryEffCri_On_TransponderReceived : global::MEKM3.LogActions.BatteryEffCri_Off_TransponderReceived;
                    case SpecialTransponders.UvvAlarmChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryUvvCri_On_TransponderReceived : global::MEKM3.LogActions.BatteryUvvCri_Off_TransponderReceived;
                    case SpecialTransponders.BtrOverdueChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryOverdue_On_TransponderReceived : global::MEKM3.LogActions.BatteryOverdue_Off_TransponderReceived;
                    case SpecialTransponders.EffOverdueChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryEffOverdue_On_TransponderReceived : global::MEKM3.LogActions.BatteryEffOverdue_Off_TransponderReceived;
                    case SpecialTransponders.UvvOverdueChanged:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.BatteryUvvOverdue_On_TransponderReceived : global::MEKM3.LogActions.BatteryUvvOverdue_Off_TransponderReceived;
                    case SpecialTransponders.BtrValuePowerOn:
                        return global::MEKM3.LogActions.BatteryValuePowerOnLogging;
                    case SpecialTransponders.BtrValueCyclic:
                        return global::MEKM3.LogActions.BatteryValueCyclicLogging;
                    case SpecialTransponders.BtrValueBtrChanged:
                        return global::MEKM3.LogActions.BatteryValueInnerChanged;
                    case SpecialTransponders.BtrValueEffChanged:
                        return global::MEKM3.LogActions.BatteryValueEffChanged;
                    case SpecialTransponders.ExtendedStatusLog:
                        return global::MEKM3.LogActions.ExtendedStatusLog;
                    case SpecialTransponders.Maintenance_BtrWarning_ValueChanged:
                        // BtrEffLimitUnchanged decides between the two actions. Identical
                        // five-byte groups at bytes 1..5 and 6..10 select the LimitChanged action;
                        // any difference, or a record of ten bytes or fewer, selects the
                        // ValueChanged action.
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryWarningLimitChanged : global::MEKM3.LogActions.BatteryWarningValueChanged;
                    case SpecialTransponders.Maintenance_BtrAlarm_ValueChanged:
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryCriLimitChanged : global::MEKM3.LogActions.BatteryCriValueChanged;
                    case SpecialTransponders.Maintenance_BtrOverdue_ValueChanged:
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryOverdueLimitChanged : global::MEKM3.LogActions.BatteryOverdueValueChanged;
                    case SpecialTransponders.Maintenance_EffWarningChanged:
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryEffWarningLimitChanged : global::MEKM3.LogActions.BatteryEffWarningValueChanged;
                    case SpecialTransponders.Maintenance_EffAlarm_ValueChanged:
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryEffCriLimitChanged : global::MEKM3.LogActions.BatteryEffCriValueChanged;
                    case SpecialTransponders.Maintenance_EffOverdue_ValueChanged:
                        return BtrEffLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryEffOverdueLimitChanged : global::MEKM3.LogActions.BatteryEffOverdueValueChanged;
                    case SpecialTransponders.Maintenance_UvvWarningChanged:
                        // The Uvv variants compare the four-byte groups at bytes 1..4 and 5..8
                        // instead of five-byte groups.
                        return UvvLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryUvvWarningLimitChanged : global::MEKM3.LogActions.BatteryUvvWarningValueChanged;
                    case SpecialTransponders.Maintenance_UvvAlarm_ValueChanged:
                        return UvvLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryUvvCriLimitChanged : global::MEKM3.LogActions.BatteryUvvCriValueChanged;
                    case SpecialTransponders.Maintenance_UvvOverdue_ValueChanged:
                        return UvvLimitUnchanged(LogRaw) ? global::MEKM3.LogActions.BatteryUvvOverdueLimitChanged : global::MEKM3.LogActions.BatteryUvvOverdueValueChanged;

                    case SpecialTransponders.FlashPageErased:
                        // The erase type is byte 5 of the record, or 0 if the record is null or
                        // shorter than six bytes. Any type other than the four listed, including
                        // that 0, falls through to the TransponderR action.
                        byte EraseType = GetFlashEraseType(LogRaw);
                        switch (EraseType)
                        {
                            case 0x42:
                                return global::MEKM3.LogActions.Firmware_Deleted_TransponderB_Received;
                            case 0x72:
                                return global::MEKM3.LogActions.Firmware_Deleted_TransponderR_Received;
                            case 0x50:
                                return global::MEKM3.LogActions.Firmware_Deleted_TransponderP_Received;
                            case 0x70:
                                return global::MEKM3.LogActions.Firmware_Deleted_TransponderP_p_Received;
                        }
                        return global::MEKM3.LogActions.Firmware_Deleted_TransponderR_Received;

                    case SpecialTransponders.BatElektrolytChanged:
                        // Byte 11 bit 0x80 set: byte 10 bit 0x80 clear means no battery, otherwise
                        // byte 10 bit 0x01 gives the direction (bytes 10/11 = 0x81/0x80 give
                        // NoMaintenence-to-Maintenence). Byte 11 bit 0x80 clear and bit 0x01 set:
                        // byte 10 bit 0x01 picks ELS or AGM. Neither bit set on byte 11, or a
                        // record under 16 bytes, gives no message.
                        if (LogRaw.Length >= 16)
                        {
                            if ((LogRaw[11] & (0x80)) > 0)
                            {
                                if ((LogRaw[10] & (0x80)) > 0)
                                {
                                    if ((LogRaw[10] & (0x01)) > 0)
                                    {
                                        return global::MEKM3.LogActions.BatElektrolytChanged_NoMaintenenceToMaintenence;
                                    }
                                    else
                                    {
                                        return global::MEKM3.LogActions.BatElektrolytChanged_MaintenenceToNoMaintenence;
                                    }
                                }
                                else
                                {
                                    return global::MEKM3.LogActions.BatElektrolytChanged_BatteryNone;
                                }
                            }
                            else
                            {
                                if ((LogRaw[11] & (0x01)) > 0) 
                                {
                                    if ((LogRaw[10] & (0x01)) > 0)
                                    {
                                        return global::MEKM3.LogActions.BatElektrolytChanged_BatteryELS;
                                    }
                                    else
                                    {
                                        return global::MEKM3.LogActions.BatElektrolytChanged_BatteryAGM;
                                    }
                                }
                            }
                        }
                        return global::MEKM3.LogActions.__NoMessage__;
                    case SpecialTransponders.LoadSensorError:
                        return global::MEKM3.LogActions.LoadSensorError;
                    case SpecialTransponders.DepartureControlGarageOn:
                        return global::MEKM3.LogActions.Garage;
                    case SpecialTransponders.DepartureControlAbortByUser:
                        return global::MEKM3.LogActions.DepartureControl_AbortedByUser;
                    case SpecialTransponders.DepartureControlAbortByTimeout:
                        return global::MEKM3.LogActions.DepartureControl_AbortedByTimeout;
                    case SpecialTransponders.VDIConfigByteChanged:
                        return global::MEKM3.LogActions.VDIConfigByteChanged;
                    case SpecialTransponders.VDICANStarted:
                        return global::MEKM3.LogActions.VDICANStarted;
                    case SpecialTransponders.VDICANStopped:
                        return global::MEKM3.LogActions.VDICANStopped;
                    case SpecialTransponders.VDICANCommError:
                        // Bit 0x01 of the B6 byte reports the communication error as on or off;
                        // the data error below uses the same bit.
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.VDICANCommError_On : global::MEKM3.LogActions.VDICANCommError_Off;
                    case SpecialTransponders.VDICANDataError:
                        return GetLogRawBit6(LogRaw, B6, 0x01) == true ? global::MEKM3.LogActions.VDICANDataError_On : global::MEKM3.LogActions.VDICANDataError_Off;
                    case SpecialTransponders.SmartLockConfigByte1Changed:
                        return global::MEKM3.LogActions.SmartLockConfigByte1Changed;

                    case SpecialTransponders.TempFlashLampOnCrashActive:
                        return global::MEKM3.LogActions.CrashDetectedActive_FlashLampOn;
                    case SpecialTransponders.TempFlashLampOnCrashPassive:
                        return global::MEKM3.LogActions.CrashDetectedActive_FlashLampOn;
                    case SpecialTransponders.TempFlashLampOff:
                        return global::MEKM3.LogActions.TempFlashlampOff;

                    // The four reserved transponder IDs leave the switch and end in Unknown.
                    case SpecialTransponders.PcMasterTransponder:
                        break;
                    case SpecialTransponders.Transponder0815:
                        break;
                    case SpecialTransponders.Transponder115:
                        break;
                    case SpecialTransponders.AppMasterTransponder:
                        break;

                    case SpecialTransponders.BatELS_Error:
                        return global::MEKM3.LogActions.BatELS_Error;
                    default:
                        // A value with no case is suppressed as no message if it lies in 1..511
                        // other than 258 and 277, or is -100 or below. So 300 and -120 give no
                        // message, while 0, -50 and 600 end in Unknown.
                        if (LogValue > 0 && LogValue < 512 && LogValue != 258 && LogValue != 277 || LogValue <= -100)
                        {
                            return global::MEKM3.LogActions.__NoMessage__;
                        }
                        break;
                }
                return global::MEKM3.LogActions.Unknown;
            }
            catch(Exception ex)
            {
                // Any exception, such as a null LogRaw in a case that reads its length or passes
                // it to a compare helper, yields Unknown instead of propagating.
                return global::MEKM3.LogActions.Unknown;
            }
        }

        /// <summary>
        /// True only when LogRaw is non-null, pos lies inside it, every bit of the mask is set at
        /// pos, and the byte is not 0xFF. A mask of 0x50 matches 0x50 or 0x5F, but not 0x10 or
        /// 0xFF.
        /// </summary>
        private static bool GetLogRawBit7(byte[] LogRaw, int pos, byte bit)
        {
            return (LogRaw != null && LogRaw.Length > pos && (LogRaw[pos] & bit) == bit && LogRaw[pos] != 0xFF);
        }

        /// <summary>
        /// Performs the same test as GetLogRawBit7; GetSpecialAction uses it on the B6 flag byte.
        /// </summary>
        public static bool GetLogRawBit6(byte[] LogRaw, int pos, byte bit)
        {
            return (LogRaw != null && LogRaw.Length > pos && (LogRaw[pos] & bit) == bit && LogRaw[pos] != 0xFF);
        }

        /// <summary>
        /// Compares LogRaw[1..5] with LogRaw[6..10] byte by byte and needs at least 11 bytes,
        /// otherwise it returns false. A null LogRaw throws here, which GetSpecialAction turns into
        /// Unknown.
        /// </summary>
        private static bool BtrEffLimitUnchanged(byte[] LogRaw)
        {
            return LogRaw.Length > 10 &&
                (LogRaw[1] == LogRaw[6] &&
                LogRaw[2] == LogRaw[7] &&
                LogRaw[3] == LogRaw[8] &&
                LogRaw[4] == LogRaw[9] &&
                LogRaw[5] == LogRaw[10]);
        }

        /// <summary>
        /// Performs the same comparison over four-byte groups, LogRaw[1..4] against LogRaw[5..8],
        /// and needs at least 9 bytes.
        /// </summary>
        private static bool UvvLimitUnchanged(byte[] LogRaw)
        {
            return LogRaw.Length > 8 &&
                (LogRaw[1] == LogRaw[5] &&
                LogRaw[2] == LogRaw[6] &&
                LogRaw[3] == LogRaw[7] &&
                LogRaw[4] == LogRaw[8]);
        }

        private static byte GetFlashEraseType(byte[] LogRaw)
        {
            // Index 5 must exist; a null or shorter record yields 0, which matches none of the
            // listed erase types.
            if (LogRaw == null || LogRaw.Length < 6)
            {
                return 0;
            }
            return LogRaw[5];
        }
            


        /// <summary>
        /// Unpack a Transponder ID including ParityBits, RelaisBit and RedLED in the form of [F0] [EE] [DD] [CC] [BB] [AA] (with any type of parity settings, F=0)
        /// </summary>
        /// <param name="PackedData">Array with the data</param>
        /// <param name="StartIndex">index of PackedData where the data starts</param>
        /// <returns>Transponder ID (negative if a Parity check fails)</returns>
        public static long UnpackTransponder(byte[] PackedData, int StartIndex)
        {
            // Reads ten five-bit groups starting at the top bit of the first byte, each a nibble
            // followed by its parity bit, most significant nibble first. These 50 bits fill bytes
            // 0..5 and the top two bits of byte 6. Bits 5..2 of byte 6 hold the XOR of all
            // nibbles. BitPos is the bit offset inside PackedData[i], where 0 is the most
            // significant bit.
            int BitPos = 0;
            int Nibble;
            byte Bit;
            byte Check=0;
            long Number = 0;
            bool Error = false;
            // Seven bytes from StartIndex are needed, and fewer throws before anything is read.
            if (PackedData.Length<(7+StartIndex))
            {
                throw new ArgumentOutOfRangeException("PackedData too small");
            }
            // Seven 0xFF bytes mean an empty slot and return -1 before any parity check. At
            // StartIndex 0 the check uses ByteArray.Compare against NoTransponder; at other
            // offsets the loop below compares the seven bytes in place.
            if (StartIndex==0)
            {
                if (ByteArray.Compare(PackedData,NoTransponder))
                {
                    return -1L;
                }
            }
            else
            {
                bool allFF = true;
                for(int i=StartIndex;i<(StartIndex+7);i++)
                {
                    if (PackedData[i]!=0xFF)
                    {
                        allFF = false;
                        break;
                    }
                }
                if (allFF)
                {
                    return -1L;
                }
            }
            // The index advances inside the body whenever BitPos passes bit 7. The loop ends once
            // the tenth parity bit has been read and i reaches byte 6.
            for (int i = StartIndex; i < (6+StartIndex); )
            {
                // A nibble starting at bit 0..3 lies within one byte, and at exactly bit 4 it is
                // the low nibble. One starting at bit 5..7 spans two bytes: high bits from the low
                // end of this byte, low bits from the top of the next. At BitPos 5, bytes 0x02 and
                // 0x94 give 4 + (0x94 >> 7) = 5.
                if (BitPos<4)
                {
                    Nibble = (PackedData[i]>>(4-BitPos))&0xF;
                }
                else if (BitPos>4)
                {
                    Nibble = ((PackedData[i]<<(BitPos-4))&0xF) + (PackedData[i+1] >> (12-BitPos));
                }
                else
                {
                    Nibble = PackedData[i]&0xF;
                }
                BitPos += 4;
                if(BitPos>7)
                {
                    BitPos-=8;
                    i++;
                }
                // The parity bit follows the nibble; when it sits at BitPos 7 it is the lowest bit
                // of the byte.
                if (BitPos<7)
                {
                    Bit = (byte)((PackedData[i] >> (7 - BitPos))&1);      
                }
                else
                {
                    Bit = (byte)(PackedData[i]&1);
                }
                BitPos++;
                if(BitPos>7)
                {
                    BitPos-=8;
                    i++;
                }
                // A parity mismatch does not stop decoding; it only marks the result, so the full
                // ID is still assembled.
                if(RowParity[Nibble]!=Bit)
                {
                    Error=true;
                }
                // Nibbles arrive most significant first, so shifting left by 4 before adding
                // builds the 40-bit ID. Check accumulates their XOR for comparison with the
                // checksum.
                Number = Number<<4;
                Number += Nibble;
                Check ^= (byte)Nibble;
            }
            // Bits 5..2 of the last byte must equal the XOR of the ten nibbles; with 0x94 that is
            // (0x94 >> 2) & 0xF = 5.
            if(((PackedData[6+StartIndex]>>2)&0xF) != Check)
            {
                Error = true;
            }
            // A parity or checksum failure negates the decoded ID, so the magnitude still carries
            // the value that was read.
            if (Error)
            {
                return -Number;
            }
            return Number;
        }

        /// <summary>
        /// Unpack a Transponder ID including ParityBits, RelaisBit and RedLED in the form of [F0] [EE] [DD] [CC] [BB] [AA] (with any type of parity settings, F=0)
        /// </summary>
        /// <param name="PackedData">Array with the data</param>
        /// <param name="StartIndex">index of PackedData where the data starts</param>
        /// <param name="Relais">(out) is true if the Relais bit ist set</param>
        /// <param name="LedRed">(out) is true if the red LED should be on</param>
        /// <returns>Transponder ID (negative if a Parity check fails)</returns>
        public static long UnpackTransponder(byte[] PackedData, int StartIndex, out bool Relais, out bool LedRed)
        {
            if (PackedData.Length < (7 + StartIndex))
            {
                throw new ArgumentOutOfRangeException("PackedData too small");
            }
            // Bit 0 of byte 6 is Relais and bit 1 is LedRed. Neither is covered by parity or
            // checksum, so both are returned even when the ID comes back negative or as -1.
            Relais = ((PackedData[6 + StartIndex] & 0x01) == 0x01);
            LedRed = ((PackedData[6 + StartIndex] & 0x02) == 0x02);
            return UnpackTransponder(PackedData, StartIndex);
        }

        /// <summary>
        /// Packs the Transponder ID with paritybits to create the data for the transponder and calculates the checkSum
        /// </summary>
        /// <param name="TransponderID">the Transponder ID</param>
        /// <param name="LedRed">True if the RedLed flag should be set</param>
        /// <param name="Relais">True if the Relais flag should be sed</param>
        /// <param name="TrData">the array to put the data in</param>
        /// <param name="TrDataStartIndex">the index in TrData to write to</param>
        public static void PackTransponder(long TransponderID, bool LedRed, bool Relais, byte[] TrData, int TrDataStartIndex)
        {
            // Writes the layout UnpackTransponder reads, from the least significant nibble at the
            // end of the 50-bit field toward byte 0. Each byte's first write uses = and later
            // writes use +=, so block order matters: the = clears what TrData held, and a += moved
            // ahead would mix in old data. Casts to byte drop bits that spill past a byte, so tmp
            // << 7 keeps only the nibble's lowest bit.
            byte tmp;
            byte checkSum = 0;
            if (TrData == null)
            {
                throw new ArgumentNullException("TrData must not be null");
            }
            if (TrData.Length < (7 + TrDataStartIndex))
            {
                throw new ArgumentOutOfRangeException("TrData is too small");
            }
            // ID -1 becomes seven 0xFF bytes, the empty-slot pattern UnpackTransponder turns back
            // into -1; the flag arguments are not written in this case.
            if (TransponderID == -1L)
            {
                for (int i = TrDataStartIndex; i < 7 + TrDataStartIndex; i++)
                {
                    TrData[i] = 0xFF;
                }
                return;
            }
            if(TransponderID < 0)
            {
                throw new ArgumentOutOfRangeException("TransponderID must not be negative");
            }
            // Ten nibbles hold at most 40 bits, which sets the 0xFFFFFFFFFF limit.
            if (TransponderID > 0xFFFFFFFFFF)
            {
                throw new ArgumentOutOfRangeException("TransponderID must not be greater than 0xFFFFFFFFFF");
            }
            
            // Example, ID 5: nibble 5 puts 5 >> 1 = 2 in byte 5, its low bit at bit 7 of byte 6
            // and parity RowParity[5] = 0 at bit 6, so byte 6 = 0x80. The other nibbles are 0 with
            // parity 0. The checksum 5 << 2 makes byte 6 0x94, giving 00 00 00 00 00 02 94.
            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            TrData[5 + TrDataStartIndex] =(byte) (tmp >> 1);
            TrData[6 + TrDataStartIndex] = (byte)((tmp << 7)+(RowParity[tmp] << 6));
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The second nibble fills bits 7..4 of byte 5 with its parity at bit 3, above the
            // first nibble's three high bits.
            TrData[5 + TrDataStartIndex] += (byte)((tmp << 4)+(RowParity[tmp] << 3));
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The third nibble fills bits 4..1 of byte 4, with its parity in bit 0.
            TrData[4 + TrDataStartIndex] = (byte)((tmp <<1)+ RowParity[tmp]);
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The fourth nibble straddles two bytes: its low two bits and parity open byte 4 at
            // bits 7..5, and its high two bits end byte 3 at bits 1..0.
            TrData[4 + TrDataStartIndex] += (byte)((tmp << 6) + (RowParity[tmp] << 5));
            TrData[3 + TrDataStartIndex] = (byte)(tmp >> 2);
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The fifth nibble fills bits 6..3 of byte 3, with its parity at bit 2.
            TrData[3 + TrDataStartIndex] += (byte)((tmp << 3)+(RowParity[tmp] << 2));
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The sixth nibble takes the low half of byte 2, and its parity spills into bit 7 of
            // byte 3.
            TrData[3 + TrDataStartIndex] += (byte)(RowParity[tmp] << 7);
            TrData[2 + TrDataStartIndex] = (byte)(tmp);
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The seventh nibble's low three bits and parity fill bits 7..4 of byte 2, and its top
            // bit becomes bit 0 of byte 1.
            TrData[2+ TrDataStartIndex] += (byte)((tmp << 5)+(RowParity[tmp] << 4));
            TrData[1 + TrDataStartIndex] = (byte)(tmp >>3);
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The eighth nibble fills bits 5..2 of byte 1, with its parity at bit 1.
            TrData[1 + TrDataStartIndex] += (byte)((tmp << 2) + (RowParity[tmp] << 1));
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            TransponderID >>= 4;
            // The ninth nibble's low bit and parity take bits 7..6 of byte 1, and its high three
            // bits end byte 0.
            TrData[1 + TrDataStartIndex] += (byte)((tmp << 7) + (RowParity[tmp] << 6));
            TrData[TrDataStartIndex] = (byte)(tmp >> 1);
            checkSum ^= tmp;

            tmp = (byte)(TransponderID & 0xF);
            // The most significant nibble lands at the top of byte 0, where UnpackTransponder
            // starts reading.
            TrData[0 + TrDataStartIndex] += (byte)((tmp << 4)+(RowParity[tmp] << 3));
            checkSum ^= tmp;

            //Write checkSum
            TrData[6 + TrDataStartIndex] += (byte)(checkSum <<2);

            // The flags go into bits 1 and 0 of byte 6, below the checksum in bits 5..2. Using +=
            // works because those two bits are still zero at this point.
            if(LedRed)
            {
                TrData[6 + TrDataStartIndex] += 2;
            }
            if(Relais)
            {
                TrData[6 + TrDataStartIndex] += 1;
            }
            return;
        }

        /// <summary>
        /// Packs the Transponder ID with paritybits to create the data for the transponder and calculates the checkSum
        /// Sets LedRed and Relais byte to true
        /// </summary>
        /// <param name="TransponderID">the Transponder ID</param>
        /// <param name="TrData">the array to put the data in</param>
        /// <param name="TrDataStartIndex">the index in TrData to write to</param>
        public static void PackTransponder(long TransponderID, byte[] TrData, int TrDataStartIndex)
        {
            PackTransponder(TransponderID, true, true, TrData, TrDataStartIndex);
        }

        /// <summary>
        /// Packs a timestamp into [SS][MM][HH][dd][MM][yy] ([dd][HH][yy] reverse) format ([yy] wraps at 31.12.2063,24)
        /// </summary>
        /// <param name="TimeStamp">the timestamp to convert</param>
        /// <param name="Data">The array to put the data into</param>
        /// <param name="DataStartIndex">the index of Data to put the [SS] in</param>
        public static void PackDateTime(DateTime TimeStamp, byte[] Data, int DataStartIndex)
        {

            // Packs 32 bits from the lowest bit up: seconds in bits 0..5, minutes 6..11, hours
            // 12..16, day 17..21, month 22..25 and year offset 26..31. Fields that cross a byte
            // boundary are split, and the casts to byte drop the bits that belong to the next
            // byte.
            if (Data == null)
            {
                throw new ArgumentNullException("Data must not be null");
            }
            // Only four bytes are written, so four bytes from DataStartIndex are enough.
            if (Data.Length < (4 + DataStartIndex))
            {
                throw new ArgumentOutOfRangeException("Data is too small");
            }
            // The year is stored as a 6-bit offset from 2000, so only 2000..2063 can be
            // represented.
            if (TimeStamp.Year < 2000 || TimeStamp.Year > 2063)
            {
                throw new ArgumentOutOfRangeException("Timestamp out of Range");
            }

            // Example, 2024-03-15 10:25:30: byte 0 = 30 + (25 << 6 cut to 0x40) = 0x5E, and byte 1
            // = (25 >> 2) + (10 << 4) = 0xA6. Byte 2 = (10 >> 4) + (15 << 1) + (3 << 6) = 0xDE,
            // and byte 3 = (3 >> 2) + (24 << 2) = 0x60.
            Data[DataStartIndex] = (byte)(TimeStamp.Second & 0x3F);
            Data[0 + DataStartIndex] += (byte)(TimeStamp.Minute << 6);

            Data[1 + DataStartIndex] = (byte)((TimeStamp.Minute & 0x3F) >> 2);
            Data[1 + DataStartIndex] += (byte)(TimeStamp.Hour << 4);

            Data[2 + DataStartIndex] = (byte)((TimeStamp.Hour & 0x1F) >> 4);
            Data[2 + DataStartIndex] += (byte)((TimeStamp.Day & 0x1F) << 1);
            Data[2 + DataStartIndex] += (byte)(TimeStamp.Month << 6);

            Data[3 + DataStartIndex] = (byte)((TimeStamp.Month & 0xF) >> 2);
            Data[3 + DataStartIndex] += (byte)((TimeStamp.Year - 2000) << 2);

            return;
        }

        /// <summary>
        /// Interprets an array as [SS][MM][HH][dd][MM][yy] ([dd][HH][yy] reverse) time format starting at the specified index. (Year [yy] 0-63 -> 2000-2063)
        /// </summary>
        /// <param name="Data">Array with the data</param>
        /// <param name="DataStartIndex">Index where to start reading in the array</param>
        /// <returns>The time the array indicates</returns>
        public static DateTime UnPackDateTime(byte[] Data, int DataStartIndex)
        {
            if(Data==null)
            {
                throw new ArgumentNullException("Data must not be null");
            }
            if(Data.Length<(4+DataStartIndex))
            {
                throw new ArgumentOutOfRangeException("Data is too small");
            }
            // Reverses PackDateTime by joining each field from its byte pieces and masking it to
            // its width, so 5E A6 DE 60 gives back 2024-03-15 10:25:30.
            int Second = 0x3F & Data[DataStartIndex];
            // The minute is the top two bits of byte 0 plus four bits from byte 1: (0x5E >> 6) +
            // (0xA6 << 2) = 665, which masks to 25.
            int Minute = 0x3F & ((Data[0 + DataStartIndex] >> 6) + (Data[1 + DataStartIndex] << 2));

            int Hour = 0x1F & ((Data[1 + DataStartIndex] >> 4) + (Data[2 + DataStartIndex] << 4));
            int Day = 0x1F & (Data[2 + DataStartIndex] >> 1);

            int Month = 0xF & ((Data[2 + DataStartIndex] >> 6) + (Data[3 + DataStartIndex] << 2));
            int Year = 0x3F & (Data[3 + DataStartIndex] >> 2);

            // Fields of 6, 5 and 4 bits can hold values no date allows, so they are clamped rather
            // than rejected. A second field of 63 becomes 59, and a day or month of 0 becomes 1.
            if(Second > 59)
            {
                Second = 59;
            }

            if (Minute > 59)
            {
                Minute = 59;
            }

            if (Hour > 23)
            {
                Hour = 23;
            }

            if (Day > 31)
            {
                Day = 31;
            }

            if (Day == 0)
            {
                Day = 1;
            }

            if (Month > 12 )
            {
                Month = 12;
            }

            if (Month == 0)
            {
                Month = 1;
            }
            // A day that passed the clamps can still be invalid for its month, such as February
            // 30, and the DateTime constructor then throws.
            try
            {
                return new DateTime(Year + 2000, Month, Day, Hour, Minute, Second);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Steps the day down toward 28 until a date is valid, so 31 February 2023 fails at
                // 30 and 29 and becomes 28 February 2023. If no day down to 28 gives a valid date,
                // the first exception is rethrown.
                while (Day > 28)
                {
                    Day--;
                    try
                    {
                        return new DateTime(Year + 2000, Month, Day, Hour, Minute, Second);
                    }
                    catch (ArgumentOutOfRangeException ex2)
                    {
                    }
                }
                throw ex;
            }
        }

        /// <summary>
        /// Prepares a 40 bit Transponder based runtime RC value for transmission to a transponder
        /// </summary>
        /// <param name="RC">RC Value</param>
        /// <param name="Data">Array to put the data in</param>
        /// <param name="DataStartIndex">Index in Data to put the data in</param>
        public static void RuntimeToArray(long RC, byte[] Data, int DataStartIndex)
        {
            // The value must fit the five bytes written below, which is 40 bits.
            if(RC > 0xFFFFFFFFFF)
            {
                throw new ArgumentOutOfRangeException("RC must not be greater than 0xFFFFFFFFFF");
            }
            if (Data == null)
            {
                throw new ArgumentNullException("Data must not be null");
            }
            if (Data.Length < (5 + DataStartIndex))
            {
                throw new ArgumentOutOfRangeException("Data is too small");
            }
            // Writes little-endian, lowest byte first, so 0xAABBCCDDEE gives EE DD CC BB AA, the
            // byte order ArrayToRuntime reads back.
            for (int i = 0; i < 5; i++)
            {
                Data[DataStartIndex + i] = (byte)(RC & 0xFF);
                RC >>= 8;
            }
            return;
        }

        /// <summary>
        /// Converts a 40 bit RC value from BE-DE format to runtime-format e.g. FFEEDDCCBBAA -> 0xAABBCCDDEEFF
        /// </summary>
        /// <param name="Data">Array to convert</param>
        /// <param name="DataStartIndex">Index of Data where to start the conversion</param>
        /// <returns>The resulting numeral</returns>
        public static long ArrayToRuntime(byte[] Data, int DataStartIndex)
        {
            // With AllowFFFF off, the near-all-0xFF patterns read as 0.
            return ArrayToRuntime(Data, DataStartIndex, false);
        }

        /// <summary>
        /// Converts a 40 bit RC value from BE-DE format to runtime-format e.g. FFEEDDCCBBAA -> 0xAABBCCDDEEFF
        /// </summary>
        /// <param name="Data">Array to convert</param>
        /// <param name="DataStartIndex">Index of Data where to start the conversion</param>
        /// <param name="AllowFFFF">If set to true it also allows FE to be higher than FD e.g. FEFFFFFFFFAA will return 0xAAFFFFFFFFFE</param>
        /// <returns>The resulting numeral</returns>
        public static long ArrayToRuntime(byte[] Data, int DataStartIndex, bool AllowFFFF)
        {
            // Reads bytes from index 4 down to 0, shifting left by 8 after each of the upper four,
            // so byte 4 becomes the most significant: FF EE DD CC BB gives 0xBBCCDDEEFF.
            long ret = 0;
            if (Data == null)
            {
                throw new ArgumentNullException("Data must not be null");
            }
            if (Data.Length < (5 + DataStartIndex))
            {
                throw new ArgumentOutOfRangeException("Data is too small");
            }
            // Unless AllowFFFF is set, bytes 1..4 all 0xFF with byte 0 at 0xFD, 0xFE or 0xFF
            // return 0 instead of a value near 0xFFFFFFFFFF. With AllowFFFF, FE FF FF FF FF
            // decodes to 0xFFFFFFFFFE.
            if (!AllowFFFF && Data[4 + DataStartIndex] == 0xFF && Data[3 + DataStartIndex] == 0xFF && Data[2 + DataStartIndex] == 0xFF && Data[1 + DataStartIndex] == 0xFF && Data[0 + DataStartIndex] >= 0xFD)
            {
                return 0;
            }
            for (int i = 4; i > 0; i--)
            {
                ret += Data[i + DataStartIndex];
                ret <<= 8;
            }
            ret += Data[0 + DataStartIndex];
            return ret;
        }

        /// <summary>
        /// Several members use hex literals that look decimal: BattError = 0x30 is 48 and
        /// VDICANStarted = 0x110 is 272, so a raw log value matches only its hex value. Negative
        /// members fall in -140..-132, -114..-100 and -2..-1. Unlisted values of -100 or below
        /// reach GetSpecialAction's default branch and give no message.
        /// </summary>
        public enum SpecialTransponders : int
        {
            LoadSensorMac = -140,
            LoadSensorData = -139,
            PositionData = -137,
            DepartureControlStarted = -136,
            BatElektrolytChanged = -135,
            DepartureControlProtocol = -134,
            PassiveCrashWithCSData = -133,
            ActiveCrashWithCSData = -132,

            FlashPageErased = -114,
            Maintenance_UvvOverdue_ValueChanged = -113,
            Maintenance_UvvAlarm_ValueChanged = -112,
            Maintenance_UvvWarningChanged = -111,
            Maintenance_EffOverdue_ValueChanged = -110,
            Maintenance_EffAlarm_ValueChanged = -109,
            Maintenance_EffWarningChanged = -108,
            ExtendedStatusLog = -107,
            Maintenance_BtrOverdue_ValueChanged = -106,
            Maintenance_BtrAlarm_ValueChanged = -105,
            Maintenance_BtrWarning_ValueChanged = -104,
            BtrValueEffChanged = -103,
            BtrValueBtrChanged = -102,
            BtrValueCyclic = -101,
            BtrValuePowerOn = -100,
            ModulChange = -2,
            MemConfig = -1,
            ActiveCrash = 1,
            PassiveCrash = 2,
            PowerOn = 3,
            PowerOff = 4,
            SeatLogOff= 5,
            PowerOffFailure = 6,
            Event1 = 7,
            Event2 = 8,
            Nutzung = 9,
            FirmwareUpdate = 0x10,
            DMConfigChanged = 0x12,
            InternalParam = 0x13,
            ModulAddressChanded = 0x14,
            BtrChanged = 0x15,
            EffBtrChanged = 0x16,
            Reset = 0x17,
            ConfigByte1Changed = 0x18,
            ConfigByte2Changed = 0x19,
            EEPromError = 0x20,
            CrashActiveFlashLamp = 0x21,
            CrashActiveRelais = 0x22,
            CrashPassiveFlashLamp = 0x23,
            CrashPassiveRelais = 0x24,
            SetClock = 0x27,
            BattReaderError = 0x28,
            BattMissing = 0x29,
            BattError = 0x30,
            GarageModeChangedByTransponder =0x31,
            BtrWarningChanged = 0x33,
            EffWarningChanged = 0x34,
            UvvWarningChanged = 0x35,
            BtrAlarmChanged = 0x36,
            EffAlarmChanged = 0x37,
            UvvAlarmChanged = 0x38,
            BtrOverdueChanged = 0x39,
            EffOverdueChanged = 0x40,
            UvvOverdueChanged = 0x41,
            GarageModeChangedBySoftware = 0x42,
            LogPointerWasCorrupted = 0x43,

            TempFlashLampOnCrashActive = 0x81,
            TempFlashLampOnCrashPassive = 0x82,
            TempFlashLampOff = 0x83,


            /// <summary>
            /// 256 and its neighbours 258, 259 and 277 match the public transponder constants at
            /// the top of the class.
            /// </summary>
            PcMasterTransponder = 256,
            SmartLockConfigByte1Changed = 0x101,
            Transponder0815 = 258,
            AppMasterTransponder = 259,
            BatELS_Error = 0x105,
            DepartureControlGarageOn = 0x106,
            DepartureControlAbortByUser = 0x107,
            DepartureControlAbortByTimeout = 0x108,
            VDIConfigByteChanged = 0x109,
            VDICANStarted = 0x110,
            VDICANStopped = 0x111,
            VDICANCommError = 0x112,
            VDICANDataError = 0x113,
            LoadSensorError = 0x114,
            Transponder115 = 0x115
        }
    }
}
