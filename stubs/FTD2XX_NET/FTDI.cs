// Stand-in for FTD2XX_NET.FTDI, FTDI's wrapper of the D2XX driver for FTDI USB-serial chips.
// No D2XX driver and no FTDI device are present here: the device list is empty, opening a
// device reports FT_DEVICE_NOT_FOUND and every call on an unopened device FT_DEVICE_NOT_OPENED,
// as the real wrapper answers when nothing is attached.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_OTHER_ERROR,
        }

        public enum FT_DEVICE
        {
            FT_DEVICE_BM = 0,
            FT_DEVICE_AM,
            FT_DEVICE_100AX,
            FT_DEVICE_UNKNOWN,
            FT_DEVICE_2232,
            FT_DEVICE_232R,
            FT_DEVICE_2232H,
            FT_DEVICE_4232H,
            FT_DEVICE_232H,
            FT_DEVICE_X_SERIES,
        }

        public class FT_DATA_BITS
        {
            public const byte FT_BITS_8 = 0x08;
            public const byte FT_BITS_7 = 0x07;
        }

        public class FT_STOP_BITS
        {
            public const byte FT_STOP_BITS_1 = 0x00;
            public const byte FT_STOP_BITS_2 = 0x02;
        }

        public class FT_PARITY
        {
            public const byte FT_PARITY_NONE = 0x00;
            public const byte FT_PARITY_ODD = 0x01;
            public const byte FT_PARITY_EVEN = 0x02;
            public const byte FT_PARITY_MARK = 0x03;
            public const byte FT_PARITY_SPACE = 0x04;
        }

        public class FT_PURGE
        {
            public const byte FT_PURGE_RX = 0x01;
            public const byte FT_PURGE_TX = 0x02;
        }

        /// <summary>One entry of the device list.</summary>
        public class FT_DEVICE_INFO_NODE
        {
            /// <summary>Bit 0 set: the port is open.</summary>
            public uint Flags;
            public FT_DEVICE Type;
            public uint ID;
            public uint LocId;
            public string SerialNumber;
            public string Description;
            public IntPtr ftHandle;
        }

        /// <summary>The EEPROM fields common to every chip family.</summary>
        public class FT_EEPROM_DATA
        {
            public ushort VendorID = 0x0403;
            public ushort ProductID = 0x6001;
            public string Manufacturer = "FTDI";
            public string ManufacturerID = "FT";
            public string Description = "USB-Serial Converter";
            public string SerialNumber = "";
            public ushort MaxPower = 0x0090;
            public bool SelfPowered;
            public bool RemoteWakeup;
        }

        public class FT232B_EEPROM_STRUCTURE : FT_EEPROM_DATA { }
        public class FT2232_EEPROM_STRUCTURE : FT_EEPROM_DATA { }
        public class FT232R_EEPROM_STRUCTURE : FT_EEPROM_DATA { }
        public class FT2232H_EEPROM_STRUCTURE : FT_EEPROM_DATA { }
        public class FT4232H_EEPROM_STRUCTURE : FT_EEPROM_DATA { }
        public class FT232H_EEPROM_STRUCTURE : FT_EEPROM_DATA { }

        /// <summary>True while a device is open through this instance; never here.</summary>
        public bool IsOpen { get; private set; }

        private FT_STATUS Opened => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;

        // Device list: no FTDI device is attached.
        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = 0;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            return FT_STATUS.FT_OK;
        }

        // Opening: there is no device to open.
        public FT_STATUS OpenByIndex(uint index) => FT_STATUS.FT_DEVICE_NOT_FOUND;
        public FT_STATUS OpenByLocation(uint location) => FT_STATUS.FT_DEVICE_NOT_FOUND;
        public FT_STATUS OpenBySerialNumber(string serialnumber) => FT_STATUS.FT_DEVICE_NOT_FOUND;

        public FT_STATUS Close()
        {
            IsOpen = false;
            return FT_STATUS.FT_OK;
        }

        // Calls on the open device.
        public FT_STATUS CyclePort() => Opened;
        public FT_STATUS ResetDevice() => Opened;
        public FT_STATUS Purge(uint purgemask) => Opened;
        public FT_STATUS SetBaudRate(uint BaudRate) => Opened;
        public FT_STATUS SetDataCharacteristics(byte DataBits, byte StopBits, byte Parity) => Opened;
        public FT_STATUS SetFlowControl(ushort FlowControl, byte Xon, byte Xoff) => Opened;
        public FT_STATUS SetTimeouts(uint ReadTimeout, uint WriteTimeout) => Opened;
        public FT_STATUS SetRTS(bool Enable) => Opened;
        public FT_STATUS SetDTR(bool Enable) => Opened;

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = null;
            return Opened;
        }

        public FT_STATUS GetDescription(out string Description)
        {
            Description = null;
            return Opened;
        }

        public FT_STATUS GetDeviceType(ref FT_DEVICE DeviceType)
        {
            DeviceType = FT_DEVICE.FT_DEVICE_UNKNOWN;
            return Opened;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint RxQueue)
        {
            RxQueue = 0;
            return Opened;
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            return Opened;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            return Opened;
        }

        public FT_STATUS Write(byte[] dataBuffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            return Opened;
        }

        // EEPROM of the open device.
        public FT_STATUS ReadFT232BEEPROM(FT232B_EEPROM_STRUCTURE ee232b) => Opened;
        public FT_STATUS ReadFT2232EEPROM(FT2232_EEPROM_STRUCTURE ee2232) => Opened;
        public FT_STATUS ReadFT232REEPROM(FT232R_EEPROM_STRUCTURE ee232r) => Opened;
        public FT_STATUS ReadFT2232HEEPROM(FT2232H_EEPROM_STRUCTURE ee2232h) => Opened;
        public FT_STATUS ReadFT4232HEEPROM(FT4232H_EEPROM_STRUCTURE ee4232h) => Opened;
        public FT_STATUS ReadFT232HEEPROM(FT232H_EEPROM_STRUCTURE ee232h) => Opened;
        public FT_STATUS WriteFT232BEEPROM(FT232B_EEPROM_STRUCTURE ee232b) => Opened;
        public FT_STATUS WriteFT2232EEPROM(FT2232_EEPROM_STRUCTURE ee2232) => Opened;
        public FT_STATUS WriteFT232REEPROM(FT232R_EEPROM_STRUCTURE ee232r) => Opened;
        public FT_STATUS WriteFT2232HEEPROM(FT2232H_EEPROM_STRUCTURE ee2232h) => Opened;
        public FT_STATUS WriteFT4232HEEPROM(FT4232H_EEPROM_STRUCTURE ee4232h) => Opened;
        public FT_STATUS WriteFT232HEEPROM(FT232H_EEPROM_STRUCTURE ee232h) => Opened;
    }
}
