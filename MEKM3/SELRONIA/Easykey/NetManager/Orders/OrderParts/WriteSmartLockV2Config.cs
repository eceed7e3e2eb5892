/*
 * Rewrites smart lock configuration byte 1 from three settings: presence detection mode, sleep
 * mode and Bluetooth active or passive. It reads the current byte and clears its two lowest bits.
 * It then applies each setting and writes the byte back only when it differs from what was read.
 * Setting values outside 0 to 2 throw NotImplementedException before anything is written.
 */
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using System;
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class WriteSmartLockV2Config : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly byte _mekmSmartLogConfig;
        private readonly bool _useSleepMode;
        private readonly byte _activePassive;

        public WriteSmartLockV2Config(byte mekmSmartLogConfig, bool useSleepMode, byte activePassive)
            : base(OrderTypes.None) {
            _mekmSmartLogConfig = mekmSmartLogConfig;
            _useSleepMode = useSleepMode;
            _activePassive = activePassive;
        }

        public override void Execute() {
            var currentBits = Connection.SmartLockReadConfigByte1();
            ConfigByte1Bits newBits = currentBits;
            // Masking with 0xFC clears bits 0 and 1, so presence mode 0 leaves both cleared.
            newBits &= (ConfigByte1Bits)0xFC;

            // Passive presence detection
            switch (_mekmSmartLogConfig) {
                case 0:
                    break;
                case 1:
                    newBits |= ConfigByte1Bits.PresenceDetectionInternal;
                    break;
                case 2:
                    newBits |= ConfigByte1Bits.SeatSignalMinus;
                    break;
                default:
                    throw new NotImplementedException("Not implemented SmartLockV2Cfg value");
            }

            // SleepModeOff works inverted: using sleep mode clears the bit, and not using it sets
            // the bit.
            if (_useSleepMode) {
                newBits &= ~ConfigByte1Bits.SleepModeOff;
            } else {
                newBits |= ConfigByte1Bits.SleepModeOff;
            }

            // Value 0 keeps whatever Bluetooth bit the module already had; 1 sets it and 2 clears
            // it.
            switch (_activePassive) {
                case 0:
                    break;
                case 1:
                    newBits |= ConfigByte1Bits.BluetoothActive;
                    break;
                case 2:
                    newBits &= ~ConfigByte1Bits.BluetoothActive;
                    break;
                default:
                    throw new NotImplementedException("Not implemented ActivePassive value");
            }

            Log.Debug($"Current: {(byte)currentBits:X2} New: {(byte)newBits:X2}");
            // When the bits are unchanged, the module is not written.
            if (newBits != currentBits) {
                Connection.SmartLockWriteConfigByte1(newBits);
            }
        }

        public override int GetStepCount() {
            return 2;
        }
    }
}
