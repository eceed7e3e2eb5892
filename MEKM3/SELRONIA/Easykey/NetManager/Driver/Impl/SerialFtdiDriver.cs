/*
 * Binds an FTDI USB-serial device through the D2XX library, by COM port name or by numeric
 * location ID, and configures it when the driver starts. The AbstractSerialDriver base then gets
 * each serial port through GetSerialPortImpl, which wraps that one open handle in an
 * FtdiSerialPort. On the first handled connection it can rewrite the device's EEPROM strings to
 * mark it as a program cable. Stopping runs the base stop first and closes the device after that.
 * IsFtdi is a separate static check that uses WMI to tell whether a COM port belongs to an FTDI
 * device.
 */
using System;
using System.Management;
using log4net;
using Microsoft.Win32;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Driver.Impl;
using SELRONIA.SerialPort;
namespace SELRONIA.Easykey.NetManager.Driver.Impl
{
    using System.IO.Ports;
    using FTD2XX_NET;

    using SELRONIA.Easykey.NetManager.Driver.Impl.Util;

    /// <summary>
    /// Driver implementation using an FTDI USB-to-serial converter
    /// </summary>
    public class SerialFtdiDriver : AbstractSerialDriver
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        string _portName;
        bool _markAsProgramCable;
        FTDI _ftdiDevice;

        /// <summary>
        /// Check if a given COM port belongs to an FTDI device
        /// </summary>
        /// <param name="comPortName">COM port name (like "COM1")</param>
        public static bool IsFtdi(string comPortName)
        {
            // For example, "com3" becomes "(COM3)". Because the parentheses are included, a device
            // named "...(COM30)" does not match.
            string searchString = "(" + comPortName.ToUpper() + ")";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                "Select * from Win32_PnPEntity Where ClassGuid='{4D36E978-E325-11CE-BFC1-08002BE10318}'");

            // The first entity whose name matches decides the result: it returns whether
            // Manufacturer is exactly "FTDI". Entities that throw, for example because of a
            // missing property, are skipped. If nothing matches, it returns false.
            foreach (ManagementObject queryObj in searcher.Get())
            {
                try
                {
                    if (queryObj["Name"].ToString().ToUpper().EndsWith(searchString))
                    {
                        return queryObj["Manufacturer"].ToString() == "FTDI";
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            return false;
        }

        /// <summary>
        /// Create a new FTDI driver instance for a specific COM port
        /// </summary>
        /// <param name="mekmName">Name of this driver service</param>
        /// <param name="mekmId">Id of this driver service</param>
        /// <param name="portName">Name of the FTDI port (either a COM port name like "COM1" or a location ID)</param>
        /// <param name="markAsProgramCable">If true, instructs the driver to rewrite the FTDI EEPROM for program cables</param>
        public SerialFtdiDriver(string mekmName, Guid mekmId, string portName, bool markAsProgramCable = false)
            : base(mekmName, mekmId, portName)
        {
            // A blank or whitespace-only name is rejected the same way as null.
            if (portName == null || portName.Trim().Length == 0)
            {
                throw new ArgumentNullException("portName");
            }

            // Upper-cased so the "COM" prefix test and the comparison with the upper-cased port
            // reported by the device are not case-sensitive.
            _portName = portName.ToUpper();

            _markAsProgramCable = markAsProgramCable;
        }

        protected override void InternalStart()
        {
            try
            {
                OpenFtdiDevice();
            }
            catch (Exception e)
            {
                log.Error("Error starting driver", e);
                // OpenFtdiDevice has already closed the device and raised BindingFailed. The
                // exception is rethrown so that the base poll thread is never started.
                CloseFtdiDevice();
                throw;
            }

            base.InternalStart();
        }

        protected override void InternalStop()
        {
            // The base stop joins the poll thread first, so the handle is not closed while the
            // thread may still use it.
            base.InternalStop();

            // close serial port after pollThread has finished
            CloseFtdiDevice();
        }

        protected override SerialPortBase GetSerialPortImpl()
        {
            // Every call wraps the same _ftdiDevice, so all connections share the handle opened at
            // start.
            return new FtdiSerialPort(_ftdiDevice);
        }

        /// <summary>
        /// Open the FTDI device
        /// </summary>
        private void OpenFtdiDevice()
        {
            // Any handle left from an earlier start is closed first, so a restart begins with no
            // open handle.
            CloseFtdiDevice();

            try
            {
                if (_portName.StartsWith("COM"))
                {
                    _ftdiDevice = OpenByComPort(_portName);
                }
                else
                {
                    // Any name that does not start with "COM" must parse as an unsigned integer,
                    // for example "4321" gives location 4321. A non-numeric name throws
                    // FormatException, which the catch below turns into BindingFailed.
                    uint locId = uint.Parse(_portName);
                    _ftdiDevice = OpenByLocId(locId);
                }

                // specify default parameters
                FTDI.FT_STATUS ftStatus;
                // Each setting's status is checked, and the first one that is not FT_OK aborts the
                // open through the catch below.
                ftStatus = _ftdiDevice.SetBaudRate(9600);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    throw new InvalidOperationException("Failed to set baud rate (error " + ftStatus + ")");
                }

                ftStatus = _ftdiDevice.SetDataCharacteristics(8, 0, 0);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    throw new InvalidOperationException("Failed to set data characteristics (error " + ftStatus + ")");
                }

                ftStatus = _ftdiDevice.SetFlowControl(0, 0, 0);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    throw new InvalidOperationException("Failed to set flow control (error " + ftStatus + ")");
                }

                ftStatus = _ftdiDevice.SetTimeouts(5000, 0);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    throw new InvalidOperationException("Failed to set timeouts (error " + ftStatus + ")");
                }
            }
            catch (Exception)
            {
                // Every failure closes the device, raises a FAILURE-level BindingFailed error and
                // rethrows. When OpenByComPort fails, it has already raised its own ERROR-level
                // BindingFailed, so two errors are raised.
                CloseFtdiDevice();
                TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.FAILURE, DriverErrorEventArgs.DriverErrorType.BindingFailed));
                throw;
            }
        }

        /// <summary>
        /// Close the FTDI device
        /// </summary>
        private void CloseFtdiDevice()
        {
            try
            {
                if (_ftdiDevice != null)
                {
                    _ftdiDevice.Close();
                }
            }
            catch
            {
                // ignored
            }

            // Set to null even if Close threw, so later calls never reuse a failed handle.
            _ftdiDevice = null;
        }

        /// <summary>
        /// Open the port with the given COM port name
        /// </summary>
        /// <param name="portName">COM port name</param>
        private FTDI OpenByComPort(string portName)
        {
            log.Info("OpenByComPort " + portName);

            // One FTDI object is reused to open each device index in turn.
            var ftdi = new FTDI();

            uint deviceCount = 0;
            FTDI.FT_STATUS ftStatus = ftdi.GetNumberOfDevices(ref deviceCount);
            // The array is sized from the reported count. The status of these two calls is not
            // checked.
            var deviceList = new FTDI.FT_DEVICE_INFO_NODE[(int)deviceCount];
            ftStatus = ftdi.GetDeviceList(deviceList);

            for (uint i = 0; i < deviceCount; i++)
            {
                // This only logs; opening is still attempted for that device.
                if ((deviceList[i].Flags & 1) > 0)
                {
                    log.Debug("Opening FTDI device that reports as open");
                }

                // If opening an index fails, that device is skipped without closing.
                ftStatus = ftdi.OpenByIndex(i);
                try
                {
                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {
                        string assignedComPort;
                        ftStatus = ftdi.GetCOMPort(out assignedComPort);
                        log.Debug("Opened FTDI port " + assignedComPort);
                        // A match needs an FT_OK status, a non-null port name and upper-case
                        // equality with _portName. The handle is returned still open.
                        if (assignedComPort != null && ftStatus == FTDI.FT_STATUS.FT_OK && assignedComPort.ToUpper() == portName)
                        {
                            // found, do not close FTDI port
                            return ftdi;
                        }
                        log.Debug("Not the port we are looking for");
                        // Closed so that the next index can be opened on the same object.
                        ftdi.Close();  // not the one, close it
                    }
                }
                catch (Exception)
                {
                    ftdi.Close();
                    throw;
                }
            }

            // Reached when no device reports the requested port.
            TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed));
            throw new Exception("No FTDI device for specified COM port found");
        }

        /// <summary>
        /// Open the port with the given FTDI location ID 
        /// </summary>
        private FTDI OpenByLocId(uint locId)
        {
            log.Info("OpenByLocId " + locId);

            var ftdi = new FTDI();
            try
            {
                // Open the device by its location
                FTDI.FT_STATUS ftStatus = ftdi.OpenByLocation(locId);
                // A status other than FT_OK throws, and the catch closes the object before
                // rethrowing.
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    throw new Exception("Could not open FTDI device by locId");
                }

                return ftdi;
            }
            catch (Exception)
            {
                ftdi.Close();
                throw;
            }
        }

        protected override void HandleConnection(IoControllerConnection connection, ModuleAddress remoteAddress)
        {
            // The EEPROM is programmed only on the first connection handled after construction.
            // The flag is cleared after the attempt whether or not it worked, because
            // ProgramFtdiToProgCable swallows its errors.
            if (_markAsProgramCable)
            {
                ProgramFtdiToProgCable();
                _markAsProgramCable = false;
            }

            base.HandleConnection(connection, remoteAddress);
        }

        /// <summary>
        /// Every chip-specific EEPROM structure passed in derives from FT_EEPROM_DATA, so this one
        /// method sets the manufacturer strings and description for all of them.
        /// </summary>
        private void SetEepromProgramCableData(FTDI.FT_EEPROM_DATA myEeData)
        {
            myEeData.Manufacturer = "X+Y";
            myEeData.ManufacturerID = "XY";
            myEeData.Description = this.HybridTypeStrategy.GetFtdiDescription();
        }

        /// <summary>
        /// Program the FTDI device as Program Cable
        /// </summary>
        private void ProgramFtdiToProgCable()
        {
            FTDI.FT_DEVICE deviceType = FTDI.FT_DEVICE.FT_DEVICE_UNKNOWN;
            // If the device type cannot be read, no programming is done and nothing is logged.
            if (_ftdiDevice.GetDeviceType(ref deviceType) != FTDI.FT_STATUS.FT_OK)
            {
                return;
            }

            try
            {
                // Each case reads the whole EEPROM, changes only the string fields and writes it
                // back, so all other settings are kept. Nothing is written if the read fails, and
                // the status of the write is not checked.
                switch (deviceType)
                {
                    case FTDI.FT_DEVICE.FT_DEVICE_2232:
                        var e1 = new FTDI.FT2232_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s1 = _ftdiDevice.ReadFT2232EEPROM(e1);
                        if (s1 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e1);

                            _ftdiDevice.WriteFT2232EEPROM(e1);
                        }


                        break;

                    case FTDI.FT_DEVICE.FT_DEVICE_2232H:
                        var e2 = new FTDI.FT2232H_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s2 = _ftdiDevice.ReadFT2232HEEPROM(e2);
                        if (s2 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e2);

                            _ftdiDevice.WriteFT2232HEEPROM(e2);
                        }

                        break;

                    case FTDI.FT_DEVICE.FT_DEVICE_232H:
                        var e3 = new FTDI.FT232H_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s3 = _ftdiDevice.ReadFT232HEEPROM(e3);
                        if (s3 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e3);

                            _ftdiDevice.WriteFT232HEEPROM(e3);
                        }

                        break;

                    case FTDI.FT_DEVICE.FT_DEVICE_232R:
                        var e4 = new FTDI.FT232R_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s4 = _ftdiDevice.ReadFT232REEPROM(e4);
                        if (s4 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e4);

                            _ftdiDevice.WriteFT232REEPROM(e4);
                        }

                        break;

                    case FTDI.FT_DEVICE.FT_DEVICE_4232H:
                        var e5 = new FTDI.FT4232H_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s5 = _ftdiDevice.ReadFT4232HEEPROM(e5);
                        if (s5 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e5);

                            _ftdiDevice.WriteFT4232HEEPROM(e5);
                        }

                        break;

                    case FTDI.FT_DEVICE.FT_DEVICE_BM:
                        var e6 = new FTDI.FT232B_EEPROM_STRUCTURE();
                        FTDI.FT_STATUS s6 = _ftdiDevice.ReadFT232BEEPROM(e6);
                        if (s6 == FTDI.FT_STATUS.FT_OK)
                        {
                            SetEepromProgramCableData(e6);

                            _ftdiDevice.WriteFT232BEEPROM(e6);
                        }

                        break;

                    default:
                        // Other device types are left unchanged.
                        log.WarnFormat("Unsupported FTDI device type for programming: " + deviceType);
                        break;
                }
            }
            catch
            {
                // Any exception is only logged, so HandleConnection goes on with the connection
                // either way.
                log.Warn("Error programming FTDI device EEPROM");
            }
        }
    }
}
