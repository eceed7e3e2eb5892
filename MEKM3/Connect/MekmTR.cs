/*
 * Talks to MEKM3 table readers that answer a command byte with an echo, then a header byte and a
 * line of hex digits holding an ID, either over a plain serial port (MekmTR_COMM) or over an FTDI
 * chip driven through FTD2XX_NET (MekmTR_FTDI). The abstract MekmTR holds the polling protocol:
 * Poll picks the command byte by reader kind, and until a kind is known it sends a 0x95 probe and
 * sets the kind from the returned header. Subclasses supply the byte transport through SendByte,
 * ReadID and ClearBuffer. A transport must be constructed, which opens and configures the port or
 * device, before Init and Poll are called, and disposed afterwards. The FTDI class finds its chip
 * by COM port name or USB location ID, uses FS Stick settings when the chip description matches,
 * and turns driver failures into connection exceptions.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Reflection;

namespace MEKM3.Connect
{
    /// <summary>
    /// Wrapper for log4net for better programming
    /// </summary>
    public class Log4NetLogger
    {
        /// <summary>
        /// Logger System zum schreiben der Logs in Datei
        /// </summary>
        private static log4net.ILog log;
        /// <summary>
        /// Every construction reassigns the shared static logger. The logger name comes from
        /// GetCurrentMethod().DeclaringType, which here is Log4NetLogger itself, so all entries are
        /// logged under that type rather than under the caller's.
        /// </summary>
        public Log4NetLogger()
        {
            try
            {
                log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
            }
            catch (Exception ex)
            {
                // On failure the logger is cleared, so both Debug overloads skip logging instead
                // of throwing; the error goes only to the console.
                log = null;
                Console.WriteLine(ex.ToString());
            }
        }

        public void Debug(string s)
        {
            // Needed because construction may have left the logger null; the message is then
            // dropped silently.
            if (log != null)
            {
                log.Debug(s);
            }
        }

        public void Debug(string s, Exception ex)
        {
            if (log != null)
            {
                log.Debug(s, ex);
            }
        }
    }

    /// <summary>
    /// Base class for MEKM3 readers: Cyrilor MEKM3 an FS Stick
    /// </summary>
    public abstract class MekmTR:IDisposable
    {
        /// <summary>
        /// Reader kind flags. CyrilorReader and FSReader are set only by the detection branch of
        /// Poll and never reset. Once either is true, detection never runs again, so at most one of
        /// them is ever set.
        /// </summary>
        private bool CyrilorReader = false;
        private bool FSReader = false;
        /// <summary>
        /// Set by the FTDI subclass when the chip description reads "FS Stick". In that mode Poll
        /// sends no command and only reads the next ID line.
        /// </summary>
        protected bool FSStick = false;

        public abstract void Dispose();
        /// <summary>
        /// Initialisieren des Table-Readers
        /// </summary>
        public abstract bool Init();
        /// <summary>
        /// Transport hooks. ClearBuffer drains pending input. SendByte returns true only if the
        /// reader echoes the same byte back. ReadID fills header with the first reply byte and
        /// returns a positive ID or a negative error code.
        /// </summary>
        protected abstract void ClearBuffer();
        protected abstract bool SendByte(byte b);
        protected abstract long ReadID(ref int header);

        /// <summary>
        /// ID abfragen
        /// </summary>
        public long Poll(ref int header)
        {
            // Known Cyrilor-type reader: each poll sends 0x95. An unechoed command drains the
            // input and reports -1; otherwise ReadID's result is returned, either an ID or a code
            // from -2 to -8.
            if (CyrilorReader)
            {
                if (!SendByte(0x95))
                {
                    ClearBuffer();
                    return -1;
                }
                return ReadID(ref header);
            }

            // Known FS reader: the same exchange, using command byte 0x60.
            if (FSReader)
            {
                if (!SendByte(0x60))
                {
                    ClearBuffer();
                    return -1;
                }
                return ReadID(ref header);
            }

            // FS Stick: no command byte is sent and the next ID line is read directly.
            if (FSStick)
            {
                return ReadID(ref header);
            }

            // Detection round. The 0x95 probe is sent and the reply header decides the kind. The
            // call itself returns 0, or -1 if the probe is not echoed, so only later calls return
            // IDs.
            ClearBuffer();

            // to detect type of table reader
            if (!SendByte(0x95))
            {
                ClearBuffer();
                return -1;
            }

            // Only a positive ID counts. With a negative code the header is not examined and no
            // kind is set, so the next Poll runs detection again. Example: header 0x8A takes the
            // FS branch, 0xB0 the Cyrilor branch, and 0x50 neither.
            if (ReadID(ref header) > 0)
            {
                if (header >= 0x89 && header <= 0x8C)
                {
                    // && short-circuits, so 0x86 is sent up to four times and the first echoed
                    // attempt ends the chain. Only when all four fail is FSReader left unset, and
                    // detection then repeats on the next Poll.
                    if (!SendByte(0x86) && !SendByte(0x86) && !SendByte(0x86) && !SendByte(0x86))
                    {
                        // this was a guess
                        return 0;
                    }
                    FSReader = true;
                }
                else if (header >= 0xa0 && header <= 0xff)
                {
                    CyrilorReader = true;
                }

            }

            // Every detection round ends here with 0, even when the probe read a valid ID, so
            // callers must treat 0 as no ID this time.
            return 0;
        }
    }

    /// <summary>
    /// MEKM3 mit ser. Schnittstelle
    /// </summary>
    public class MekmTR_COMM:MekmTR
    {
        /// <summary>
        /// Owned by this instance and disposed in Dispose, which leaves it null. The reader must
        /// not be used after that.
        /// </summary>
        protected SerialPort Port;
        /// <summary>
        /// One-byte write buffer reused by every SendByte call, so calls on one instance must not
        /// overlap.
        /// </summary>
        private byte[] sendbuffer = new byte[1];

        /// <summary>
        /// Opens the port at once with 19200 baud, no parity, 8 data bits and two stop bits.
        /// ReadLine uses CR LF as the line end, and reads time out after 300 ms. If any step fails,
        /// the port is closed and disposed before the exception is rethrown, so no half-open port
        /// remains.
        /// </summary>
        public MekmTR_COMM(string PortName)
        {
            Port = new SerialPort(PortName, 19200, Parity.None, 8, StopBits.Two);
            try
            {
                Port.NewLine = "\r\n";
                Port.ReadTimeout = 300;
                Port.Open();
            }
            catch(Exception ex)
            {
                try
                {
                    Port.Close();
                }
                catch { }
                Port.Dispose();

                throw ex;
            }

        }

        /// <summary>
        /// Repeated calls do nothing after the first, because Port is reset to null; errors while
        /// disposing are ignored.
        /// </summary>
        public override void Dispose()
        {
            if (Port != null)
            {
                try
                {
                    Port.Dispose();
                }
                catch { }
                Port = null;
            }
        }

        /// <summary>
        /// Waits for one byte by checking BytesToRead up to ten times, 30 ms apart, plus one final
        /// check, so roughly 300 ms at most. Returns the byte as 0 to 255, or -1 when nothing
        /// arrived. Checking first keeps the blocking Port.ReadByte from running into its own
        /// timeout.
        /// </summary>
        private int ReadByte()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Port.BytesToRead > 0)
                    {
                        return Port.ReadByte();
                    }
                    System.Threading.Thread.Sleep(30);
                }
                if (Port.BytesToRead > 0)
                {
                    return Port.ReadByte();
                }
            }
            catch (TimeoutException)
            {
            }

            return -1;
        }

        /// <summary>
        /// Drains input over ten rounds with a 30 ms pause after each. It always takes about 300 ms
        /// and also removes bytes that arrive during that window, not only those already buffered.
        /// </summary>
        protected override void ClearBuffer()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    while (Port.BytesToRead > 0)
                    {
                        Port.ReadByte();
                    }
                    System.Threading.Thread.Sleep(30);
                }
            }
            catch (TimeoutException)
            {
            }
        }

        /// <summary>
        /// The reader is expected to echo each command byte, so success means the next received
        /// byte equals b. Both driver buffers are discarded before the write so an older byte
        /// cannot be taken for the echo.
        /// </summary>
        protected override bool SendByte(byte b)
        {
            sendbuffer[0] = b;

            for (int i = 0; i < 10; i++)
            {
                Port.DiscardInBuffer();
                Port.DiscardOutBuffer();
                Port.Write(sendbuffer, 0, 1);

                // The loop goes round again only if the echo read throws TimeoutException. Any
                // returned value, including -1 for no byte, ends the loop with the comparison
                // result.
                try
                {
                    return (ReadByte() == b);
                }
                catch (TimeoutException)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Reply after the echo: one header byte, then a line of 9 or 11 hex digits whose last
        /// digit is a checksum. Error codes are -2 for no header, -3 for a line timeout, -4 for a
        /// wrong length, -5 for a checked digit that is not hex, -6 for a non-hex checksum digit,
        /// -7 for a checksum mismatch and -8 for an ID part that does not parse.
        /// </summary>
        protected override long ReadID(ref int header)
        {
            header = ReadByte();
            if (header == -1)
            {
                return -2;
            }

            string s;
            try
            {
                // ReadLine returns the text before the CR LF set in the constructor, or throws
                // TimeoutException once the 300 ms read timeout passes.
                s = Port.ReadLine();
            }
            catch (TimeoutException)
            {
                return -3;
            }
            if ((s.Length != 11) && (s.Length != 9))
            {
                return -4;
            }

            // The checksum is the low nibble of the sum of the digits at odd positions 1, 3, 5 and
            // so on, before the last character; position 0 and the even positions are not summed.
            // Example: "1A2B3C4DE" sums A+B+C+D = 10+11+12+13 = 46 = 0x2E, whose low nibble E
            // matches the last digit, and the ID becomes 0x1A2B3C4D.
            int check = 0;
            for (int i = 1; i < s.Length - 1; i += 2)
            {
                try
                {
                    int value = int.Parse(s.Substring(i, 1), System.Globalization.NumberStyles.HexNumber);
                    check += value;
                }
                catch (Exception)
                {
                    return -5;
                }
            }

            byte cs;
            try
            {
                cs = byte.Parse(s.Substring(s.Length - 1, 1), System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                return -6;
            }
            if ((check & 0x0f) != cs)
            {
                return -7;
            }

            long id;
            try
            {
                // All digits except the checksum form the ID, at most 10 hex digits, so it fits in
                // a long and is never negative. -8 comes from a non-hex digit at a position the
                // checksum loop skips, such as position 0.
                id = long.Parse(s.Substring(0, s.Length - 1), System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                return -8;
            }
            return id;
        }

        /// <summary>
        /// Requires an open port. DTR and RTS are set low, then 0x87 and afterwards 0x88 are each
        /// sent with up to four attempts. Returns false if either byte is never echoed.
        /// </summary>
        public override bool Init()
        {
            // to enable transmit power
            Port.DtrEnable = false;
            Port.RtsEnable = false;
            // && short-circuits: the chain stops at the first echoed attempt, and the block runs
            // only when all four attempts fail.
            if (!SendByte(0x87) && !SendByte(0x87) && !SendByte(0x87) && !SendByte(0x87))
            {
                return false;
            }

            // to disable transmit power
            if (!SendByte(0x88) && !SendByte(0x88) && !SendByte(0x88) && !SendByte(0x88))
            {
                return false;
            }

            return true;
        }

    }

    /// <summary>
    /// MEKM3 mit FTDI Chip
    /// </summary>
    public class MekmTR_FTDI : MekmTR
    {
        /// <summary>
        /// Static, so all instances share it and each constructor replaces it. It may be null,
        /// which is why every call uses the null-conditional form.
        /// </summary>
        private static Log4NetLogger log;

        /// <summary>
        /// Holt den Buffer der angeschlossenen FTDI Device
        /// muss auf true initialisiert werden.
        /// </summary>
        public static MEKM3.PortsFTDI ftdiPorts;

        /// <summary>
        /// Current driver handle. OpenByComPort and OpenByLocation replace it with a new object and
        /// leave it open only when the matching device was found; Dispose closes and clears it.
        /// </summary>
        protected FTD2XX_NET.FTDI myFtdiDevice;
        /// <summary>
        /// USB location of the opened chip, either found by OpenByComPort or parsed from the
        /// constructor argument.
        /// </summary>
        protected uint LocID;
        /// <summary>
        /// Retry budget for this class. With the count++ &gt; maxtries checks, a counter gives up
        /// after the twelfth failure, while the polling for loops run ten rounds.
        /// </summary>
        private const int maxtries = 10;

        /// <summary>
        /// true wenn das Gerät vom Type FTDI ist.
        /// </summary>
        public static bool IsFTDI(string ComPortName)
        {
			// When a PortsFTDI instance has been assigned, its answer is used and the WMI query is
			// skipped.
			if (ftdiPorts != null)
			{
                return ftdiPorts.IsFtdi(ComPortName);
			}

			// Device names end with the port in brackets, so a name such as "USB Serial Port
			// (COM3)" matches the query "(COM3)". ToUpper makes the match case-insensitive, and
			// the first matching entry decides the result by its Manufacturer string.
			string query = "(" + ComPortName.ToUpper() + ")";
			System.Management.ManagementObjectSearcher searchProcedure = new System.Management.ManagementObjectSearcher("Select * from Win32_PnPEntity Where ClassGuid='{4D36E978-E325-11CE-BFC1-08002BE10318}'");
			foreach (System.Management.ManagementObject O_item in searchProcedure.Get())
			{
				// Entries whose Name or Manufacturer is missing throw on ToString and are skipped.
				try
				{
					String s = O_item["Name"].ToString().ToUpper();
					if (s.EndsWith(query))
					{
						return (O_item["Manufacturer"].ToString() == "FTDI");

					}
				}
				catch (Exception)
				{
				}
			}
			return false;
		}

        /// <summary>
        /// true wenn das serielle Device vorhanden ist.
        /// </summary>
        public static bool IsPortExists(string ComPortName)
		{
			// Exact, case-insensitive match against the port names the OS currently lists.
			string port = ComPortName.ToUpperInvariant();
            foreach (string s in SerialPort.GetPortNames())
            {
                if (s.ToUpperInvariant() == port)
                {
                    return true;
                }
            }
			return false;
		}

        /// <summary>
        /// öffnet des FTDI Gerätes mittels eines Ports.
        /// Wenn noch keine FTDI Device geöffnet werden ist noch die LocId nicht bekannt.
        /// Wenn ein FTDI Device vor den PC steck ohne Kabel am Port hängt
        /// so wird mit den ersten gefundenen FTDI Device versucht ein Port zum öffnen.
        /// dabei kann es sein das falsche Device geöffnet wird.
        /// </summary>
        private FTD2XX_NET.FTDI.FT_STATUS OpenByComPort(string Port)
		{
            // Searches all FTDI devices for the one whose driver reports this COM port. Each
            // device is opened by index, asked for its port, and closed again unless it matches.
            // On a match the device stays open in myFtdiDevice, LocID is stored and FT_OK is
            // returned.
            string ComPortName = Port.ToUpper();

            // count is shared by the enumeration retries and the outer rescans, so they all draw
            // on one budget. Once the budget is past maxtries, any further failure ends the pass.
            int count = 0;

            uint ftdiDeviceCount = 0;

            myFtdiDevice = new FTD2XX_NET.FTDI();

            // First pass: rescans with one-second pauses until the port is found or the budget is
            // used up, which takes about twelve rounds.
            while (true)
			{
                FTD2XX_NET.FTDI.FT_STATUS ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
				while (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
				{
					if (count++ > maxtries)
					{
						break;
					}
					System.Threading.Thread.Sleep(1000);
					ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
				}

				// The list array is sized by the device count just read.
				FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
				ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
				while (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
				{
					if (count++ > maxtries)
					{
						break;
					}
					System.Threading.Thread.Sleep(1000);
					ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
				}
                log?.Debug("RWSD: FTDI-TableReader " + ftdiDeviceCount.ToString() + " Devices found");

                // A list read that still fails after its retries ends the first pass and moves on
                // to the serial-port fallback.
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    break;
                }

                for (uint i = 0; i < ftdiDeviceCount; i++)
                {
                    log?.Debug("RWSD: FTDI-TableReader " + i.ToString() + ": " + ((ftdiDeviceList[i].Flags & 0x01)==0 ? "port closed" : "port already open"));

                    #region port closed
                    // Bit 0x01 of Flags marks a device already opened elsewhere. Both branches
                    // still try OpenByIndex and differ only in what they log.
                    if ((ftdiDeviceList[i].Flags & 0x01) == 0)
                    {

                        ftStatus = myFtdiDevice.OpenByIndex(i);
                        try
                        {
                            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                string com;
                                ftStatus = myFtdiDevice.GetCOMPort(out com);
                                if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    log?.Debug("RWSD: FTDI-TableReader Opend " + com.ToUpper().ToString());
                                    if (com.ToUpper() == ComPortName)
                                    {
                                        // brauchen wir später für OpenByLocation
                                        LocID = ftdiDeviceList[i].LocId;
                                        log?.Debug("RWSD: FTDI-TableReader Opend OK, LocID=" + LocID.ToString());
                                        return FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
                                    }
                                    else
                                    {
                                        log?.Debug("RWSD: FTDI-TableReader wrong Port");
                                    }
                                }
                                else
                                {
                                    log?.Debug("RWSD: myFtdiDevice.GetCOMPort() = " + ftStatus.ToString());
                                }
                                // Wrong port or failed port query: the handle is closed before the
                                // next index is tried, so only the matching device stays open.
                                myFtdiDevice.Close();
                            }
                            else
                            {
                                log?.Debug("RWSD: myFtdiDevice.OpenByIndex(" + i.ToString() + ") = " + ftStatus.ToString());
                            }

                        }
                        catch (Exception ex1)
                        {
                            log?.Debug("RWSD: FTDI-TableReader SearchPort Error", ex1);
                            try
                            {
                                myFtdiDevice.Close();
                            }
                            catch { }
                            // A driver exception is logged, the handle is closed, and the
                            // exception leaves the method, ending the search.
                            throw ex1;
                        }

                    }
                    #endregion

                    #region port already open
                    else
                    {
                        // test wenn der Port geschlossen ist !!!!

                        ftStatus = myFtdiDevice.OpenByIndex(i);

                        try
                        {
                            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                string com;
                                ftStatus = myFtdiDevice.GetCOMPort(out com);
                                if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    log?.Debug("RWSD: FTDI-TableReader xOpend " + com.ToUpper().ToString());
                                    if (com.ToUpper() == ComPortName)
                                    {
                                        // brauchen wir später für OpenByLocation
                                        LocID = ftdiDeviceList[i].LocId;
                                        log?.Debug("RWSD: FTDI-TableReader xOpend OK, LocID=" + LocID.ToString());
                                        return FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
                                    }
                                    else
                                    {
                                        log?.Debug("RWSD: FTDI-TableReader x wrong Port");
                                    }
                                }
                                myFtdiDevice.Close();
                            }
                        }
                        catch (Exception ex2)
                        {
                            log?.Debug("RWSD: FTDI-TableReader xSearchPort Error", ex2);
                            try
                            {
                                myFtdiDevice.Close();
                            }
                            catch { }
                            throw ex2;
                        }
                    }
                    #endregion

                }

				// A round without a match uses one unit of the shared budget before the next
				// rescan.
				if (count++ > maxtries)
				{
					break;
				}
				System.Threading.Thread.Sleep(1000);
			}

            // FTDI nicht gefunden, versuchen serial anzumelden.
            // möglich das man nicht die eigene Seriennummer in den FTDI-Chip programmiert hat
            // oder das der Treiber (altes Design)
            // als Seriennummern FT1E15C doppelt nimmt und somit 2 Drivermaps anlegt
            using (SerialPort sp = new SerialPort(Port))
            {
                // Opening the port through the OS serial layer shows that it exists; if Open
                // throws, the exception leaves this method and the constructor. The port is closed
                // right away so the second pass can open the device through the driver.
                sp.ReadTimeout = 0;
                sp.Open();
                if (!sp.IsOpen)
                {
                    return FTD2XX_NET.FTDI.FT_STATUS.FT_DEVICE_NOT_FOUND;
                }
                else
                {
                    sp.Close();
                }
            }

			// Second pass: the same scan with a fresh counter, a fresh handle and 500 ms pauses.
			// Enumeration errors are returned directly, and a search that finds nothing ends with
			// FT_IO_ERROR.
			count = 0;

            ftdiDeviceCount = 0;

            myFtdiDevice = new FTD2XX_NET.FTDI();

            while (true)
            {
                FTD2XX_NET.FTDI.FT_STATUS ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
                while (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    if (count++ > maxtries)
                    {
                        return ftStatus;
                    }
                    System.Threading.Thread.Sleep(500);
                    ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
                }

                FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
                ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
                while (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    if (count++ > maxtries)
                    {
                        return ftStatus;
                    }
                    System.Threading.Thread.Sleep(500);
                    ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
                }

                for (uint i = 0; i < ftdiDeviceCount; i++)
                {
                    if ((ftdiDeviceList[i].Flags & 0x01) == 0)
                    {

                        ftStatus = myFtdiDevice.OpenByIndex(i);
                        try
                        {
                            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                string com;
                                ftStatus = myFtdiDevice.GetCOMPort(out com);
                                if ((ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) &&
                                    (com.ToUpper() == ComPortName))
                                {
                                    // brauchen wir später für OpenByLocation
                                    LocID = ftdiDeviceList[i].LocId;
                                    return FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
                                }
                                myFtdiDevice.Close();
                            }
                        }
                        catch (Exception ex1)
                        {
                            try
                            {
                                myFtdiDevice.Close();
                            }
                            catch { }
                            throw ex1;
                        }
                    }
                    else
                    {
                        // test wenn der Port geschlossen ist !!!!

                        ftStatus = myFtdiDevice.OpenByIndex(i);

                        try
                        {
                            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                string com;
                                ftStatus = myFtdiDevice.GetCOMPort(out com);
                                if ((ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) &&
                                    (com.ToUpper() == ComPortName))
                                {
                                    // brauchen wir später für OpenByLocation
                                    LocID = ftdiDeviceList[i].LocId;
                                    return FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
                                }
                                myFtdiDevice.Close();
                            }
                        }
                        catch (Exception ex2)
                        {
                            try
                            {
                                myFtdiDevice.Close();
                            }
                            catch { }
                            throw ex2;
                        }
                    }
                }

                if (count++ > maxtries)
				{
					break;
				}
				System.Threading.Thread.Sleep(500);
			}

            return FTD2XX_NET.FTDI.FT_STATUS.FT_IO_ERROR;
		}

        /// <summary>
        /// öffnet des FTDI Gerätes mittels einer LocID.
        /// LocID bekommen wir von "OpenByComPort"
        /// </summary>
        private FTD2XX_NET.FTDI.FT_STATUS OpenByLocation(uint LocId)
		{
			// Tries OpenByLocation up to twelve times, 500 ms apart, about 5.5 s in total, and
			// returns the last status. On FT_OK the device stays open in the new myFtdiDevice.
			int count = 0;

            myFtdiDevice = new FTD2XX_NET.FTDI();

            FTD2XX_NET.FTDI.FT_STATUS ft;
            do
			{
                ft = myFtdiDevice.OpenByLocation(LocId);
                if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
				{
					if (count++ > maxtries)
					{
						break;
					}
					System.Threading.Thread.Sleep(500);
				}
			}
            while (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK);

			return ft;
		}

		byte[] sendbuffer = new byte[1];
        byte[] readbuffer = new byte[128];

        /// <summary>
        /// Opens and configures the device. An argument starting with COM, in any case, is treated
        /// as a port name; anything else must parse as an unsigned location ID, or UInt32.Parse
        /// throws. An open failure throws an Exception whose message is the driver status name.
        /// </summary>
        public MekmTR_FTDI(string HardwareAddress)
        {
            try
            {
                log = new Log4NetLogger();
            }
            catch { log = null; }

            // versucht den Port von dem gewünschten FTDI-Device mit der "LocId" zu öffnen
            // wenn nicht schlägt unten das OpenByLocation fehl und es kommt eine Exception.
            // man ist dann gezwungen den 1. FTDI-Device anzustecken. Danach geht dann alles.
            // auch wenn das falsche FTDI-Device kurz angeschlossen wird(Stick)
            // muss danach wieder mit dem richtigen andere wieder gestartet werden

            FTD2XX_NET.FTDI.FT_STATUS ft;

			// =========================================
			// 1. öffnen des fTDI-Device
			// =========================================
            
			// Port wurde angegeben ?
            if (HardwareAddress.ToUpperInvariant().StartsWith("COM"))
            {
                ft = OpenByComPort(HardwareAddress);
            }
            else
            {
                // LocID gegeben !
                LocID = UInt32.Parse(HardwareAddress);
                ft = OpenByLocation(LocID);
            }

            if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                throw new Exception(ft.ToString());
            }

			// =========================================
			// 2. Einstell. der Verbindung zum FTDI-Device
            //    und Init vom TR
			// =========================================
			try
            {
                // The chip description selects the FS Stick setup: 9600 baud, 8 data bits, two
                // stop bits, no parity, no flow control, a 300 ms read timeout and a 200 ms write
                // timeout. Success sets FSStick and ends construction.
                if (ReadFtdiDescription() == "FS Stick")
                {
                    ft = myFtdiDevice.SetBaudRate(9600);
                    if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        ft = myFtdiDevice.SetDataCharacteristics(8, 2, 0);
                    }
                    if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        const byte XON = 0x11;
                        const byte XOFF = 0x13;
                        ft = myFtdiDevice.SetFlowControl(0, XON, XOFF);
                    }
                    if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        ft = myFtdiDevice.SetTimeouts(300, 200);
                    }
                    if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        myFtdiDevice.Close();
                        throw new MekmConnectionException(ft.ToString());
                    }
                    else
                    {
                        FSStick = true;
                        return;
                    }
                }
            }
            catch { }

            // hier für alle anderen TableReader(ftdi Chip)
            
            ft = myFtdiDevice.SetBaudRate(19200);
            // Used for every other reader. It is also reached when the FS Stick block throws,
            // because that block's catch is empty. Settings are 19200 baud with the same framing
            // and timeouts, and each step runs only if the previous one returned FT_OK.
            if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                ft = myFtdiDevice.SetDataCharacteristics(8, 2, 0);
            }
            if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                const byte XON = 0x11;
                const byte XOFF = 0x13;
                ft = myFtdiDevice.SetFlowControl(0, XON, XOFF);
            }
            if (ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                ft = myFtdiDevice.SetTimeouts(300, 200);
            }
            
            // Any failed setting closes the device and throws MekmConnectionException named after
            // the status.
            if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                myFtdiDevice.Close();
                throw new MekmConnectionException(ft.ToString());
            }
        }

        /// <summary>
        /// Closes the driver handle once. Afterwards myFtdiDevice is null, so the read and write
        /// helpers throw MekmConnectionNotConnectedException.
        /// </summary>
        public override void Dispose()
        {
            if (myFtdiDevice != null)
            {
                try
                {
                    myFtdiDevice.Close();
                }
                catch { }
                myFtdiDevice = null;
            }
        }

        /// <summary>
        /// Never returns; it rethrows a failure as the exception that fits the port state. No open
        /// handle gives MekmConnectionNotConnectedException. A port query that throws or fails, or
        /// a COM port the OS no longer lists, gives MekmConnectionPortGoneException wrapping ex.
        /// Only when the port is still listed is ex itself rethrown.
        /// </summary>
        private void ThrowPortException(Exception ex)
        {
            if ((myFtdiDevice == null) ||
                (!myFtdiDevice.IsOpen))
            {
                throw new MekmConnectionNotConnectedException(MekmConnectionTranslations.PortNotOpend);
            }

            string com;
            FTD2XX_NET.FTDI.FT_STATUS ft;
            try
            {
                ft = myFtdiDevice.GetCOMPort(out com);
            }
            catch
            {
                throw new MekmConnectionPortGoneException(ex.Message, ex);
            }
            if ((ft == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) &&
                (IsPortExists(com)))
            {
                // soll eigentlich nie vorkommen
                throw ex;
            }

            throw new MekmConnectionPortGoneException(ex.Message, ex);
        }

        // FTDI-Beschreibung auslesen
        public string ReadFtdiDescription()
        {
            // Returns the description stored in the chip. The constructor compares it with "FS
            // Stick" to choose the stick settings.
            string pSerialNumber = "";
            myFtdiDevice.GetDescription(out pSerialNumber);
            return pSerialNumber;
        }

        // FTDI-Beschreibung to TR programmieren
        public void ProgramFtdiToTableReader()
        {
            // Writes fixed manufacturer, manufacturer ID and description strings into the EEPROM
            // of the open chip.
            ProgramFtdiToTableReader("Northwind", "NW", "Northwind Table-Reader");
        }

        /// <summary>
        /// Reads the EEPROM structure for the detected chip type, replaces the three strings and
        /// writes the structure back, so every other field keeps its read value. Chip types without
        /// a case are left unchanged, and a failed read or write ends the method silently.
        /// </summary>
        private void ProgramFtdiToTableReader(string Manufacturer, string ManufacturerID, string Description)
        {
			try
			{
                FTD2XX_NET.FTDI.FT_DEVICE ft = FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_UNKNOWN;

				if (myFtdiDevice.GetDeviceType(ref ft) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
				{
					return;
				}

				// Each chip type needs its own structure type and read/write pair. Exceptions
				// inside a case are swallowed by that case's catch, so only failures outside the
				// switch reach ThrowPortException.
				switch (ft)
				{
                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_BM:
						try
						{
                            FTD2XX_NET.FTDI.FT232B_EEPROM_STRUCTURE FT232BStructureData = new FTD2XX_NET.FTDI.FT232B_EEPROM_STRUCTURE();
	                        if (myFtdiDevice.ReadFT232BEEPROM(FT232BStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT232BStructureData.Manufacturer = Manufacturer;
							FT232BStructureData.ManufacturerID = ManufacturerID;
							FT232BStructureData.Description = Description; ;

							if (myFtdiDevice.WriteFT232BEEPROM(FT232BStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;

                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_2232:
						try
						{
                            FTD2XX_NET.FTDI.FT2232_EEPROM_STRUCTURE FT2232StructureData = new FTD2XX_NET.FTDI.FT2232_EEPROM_STRUCTURE();
                            if (myFtdiDevice.ReadFT2232EEPROM(FT2232StructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT2232StructureData.Manufacturer = Manufacturer;
							FT2232StructureData.ManufacturerID = ManufacturerID;
							FT2232StructureData.Description = Description;

							if (myFtdiDevice.WriteFT2232EEPROM(FT2232StructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;

                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_2232H:
						try
						{
                            FTD2XX_NET.FTDI.FT2232H_EEPROM_STRUCTURE FT2232HStructureData = new FTD2XX_NET.FTDI.FT2232H_EEPROM_STRUCTURE();
                            if (myFtdiDevice.ReadFT2232HEEPROM(FT2232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT2232HStructureData.Manufacturer = Manufacturer;
							FT2232HStructureData.ManufacturerID = ManufacturerID;
							FT2232HStructureData.Description = Description;

							if (myFtdiDevice.WriteFT2232HEEPROM(FT2232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;

                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_232R:
						try
						{
                            FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE FT232RStructureData = new FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE();
                            if (myFtdiDevice.ReadFT232REEPROM(FT232RStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT232RStructureData.Manufacturer = Manufacturer;
							FT232RStructureData.ManufacturerID = ManufacturerID;
							FT232RStructureData.Description = Description;

							if (myFtdiDevice.WriteFT232REEPROM(FT232RStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;

                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_232H:
						try
						{
                            FTD2XX_NET.FTDI.FT232H_EEPROM_STRUCTURE FT232HStructureData = new FTD2XX_NET.FTDI.FT232H_EEPROM_STRUCTURE();
                            if (myFtdiDevice.ReadFT232HEEPROM(FT232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT232HStructureData.Manufacturer = Manufacturer;
							FT232HStructureData.ManufacturerID = ManufacturerID;
							FT232HStructureData.Description = Description;

							if (myFtdiDevice.WriteFT232HEEPROM(FT232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;

                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_4232H:
						try
						{
                            FTD2XX_NET.FTDI.FT4232H_EEPROM_STRUCTURE FT4232HStructureData = new FTD2XX_NET.FTDI.FT4232H_EEPROM_STRUCTURE();
                            if (myFtdiDevice.ReadFT4232HEEPROM(FT4232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}

							FT4232HStructureData.Manufacturer = Manufacturer;
							FT4232HStructureData.ManufacturerID = ManufacturerID;
							FT4232HStructureData.Description = Description;

							if (myFtdiDevice.WriteFT4232HEEPROM(FT4232HStructureData) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
							{
								return;
							}
						}
						catch { }
						break;
				}
			}
			catch (Exception ex)
			{
				ThrowPortException(ex);
			}
		}

        /// <summary>
        /// Returns the number of bytes waiting in the driver's receive queue. A non-OK status
        /// resets the device and reports 0, so the caller sees no data. An exception from the
        /// driver call is retried up to five times before it goes to ThrowPortException as a read
        /// error.
        /// </summary>
        private int BytesToRead()
        {
            if ((myFtdiDevice == null) ||
                (!myFtdiDevice.IsOpen))
            {
                throw new MekmConnectionNotConnectedException(MekmConnectionTranslations.PortNotOpend);
            }

            for (int i = 0; i < 5; i++)
            {
                try
                {
                    uint RxBytes = 0;
                    FTD2XX_NET.FTDI.FT_STATUS ft = myFtdiDevice.GetRxBytesAvailable(ref RxBytes);
                    if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        if (i < 4)
                        {
                            myFtdiDevice.ResetDevice();
                            break;
                        }
                        throw new MekmConnectionReadException(ft.ToString());
                    }
                    return (int)RxBytes;
                }
                catch (MekmConnectionReadException ex)
                {
                    ThrowPortException(ex);
                }
                catch (Exception ex)
                {
                    if (i < 4)
                    {
						continue;
					}

					ThrowPortException(new MekmConnectionReadException(MekmConnectionTranslations.ReadError, ex));
				}
            }

			return 0;
		}

        /// <summary>
        /// Reads one byte within the 300 ms read timeout set in the constructor and returns 0 to
        /// 255, or -1 when nothing was received. Every failure, including the read exceptions
        /// raised here, is wrapped as a read error and passed to ThrowPortException.
        /// </summary>
        private int ReadFtdiByte()
        {
            if ((myFtdiDevice == null) ||
                (!myFtdiDevice.IsOpen))
            {
                throw new MekmConnectionNotConnectedException(MekmConnectionTranslations.PortNotOpend);
            }

            try
            {
                FTD2XX_NET.FTDI.FT_STATUS ft;
                uint BytesReceived = 0;
                ft = myFtdiDevice.Read(readbuffer, 1, ref BytesReceived);
                if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    throw new MekmConnectionReadException(ft.ToString());
                }

                if (BytesReceived > 1)
                {
                    throw new MekmConnectionReadException("read to many bytes");
                }
                else if (BytesReceived > 0)
                {
                    return readbuffer[0];
                }
                return -1;
            }
            catch (Exception ex)
            {
                ThrowPortException(new MekmConnectionReadException(MekmConnectionTranslations.ReadError, ex));
                // The language requires a return here, because it cannot see that
                // ThrowPortException always throws.
                return -1;
            }
        }

		/// <summary>
		/// Checks the receive queue up to maxtries times, 30 ms apart, plus once more, about 300 ms
		/// in total, and returns the byte or -1. Connection exceptions from the helpers pass
		/// through to the caller.
		/// </summary>
		private int ReadByte()
		{
			try
			{
                for (int i = 0; i < maxtries; i++)
				{
					if (BytesToRead() > 0)
					{
						return ReadFtdiByte();
					}
					System.Threading.Thread.Sleep(30);
				}
				if (BytesToRead() > 0)
				{
					return ReadFtdiByte();
				}
			}
			catch (TimeoutException)
			{
			}

			return -1;
		}

		/// <summary>
		/// Collects bytes into a string until CR or LF and leaves the terminator out. If no byte
		/// arrives within the ReadByte wait, it throws TimeoutException, which ReadID maps to -3.
		/// More than 250 characters without a line end throw MekmConnectionReadException.
		/// </summary>
		private string ReadLine()
		{
			StringBuilder s = new StringBuilder();
			while (true)
			{
				int b = ReadByte();

				if (b == -1)
				{
					throw new TimeoutException();
				}

				// For the FS Stick, CR is skipped, so only LF ends the line.
				if (FSStick)
				{
					if (b == 13) continue;  // wird nur von der alten Firmware gesendet
				}

                // For other readers CR ends the line, and a following LF stays queued until a
                // later RX purge or ClearBuffer removes it.
                if ((b == 13) || (b == 10))
                {
					return s.ToString();
				}

				s.Append((char)b);

				if (s.Length > 250)
				{
					break;
				}
			}

			throw new MekmConnectionReadException("read to many bytes");
		}

        /// <summary>
        /// Purges both device buffers, then writes the single byte. A non-OK status, zero bytes
        /// written or any other exception becomes a MekmConnectionWriteException routed through
        /// ThrowPortException.
        /// </summary>
        private void SendFtdiByte(byte b)
        {
            if ((myFtdiDevice == null) ||
                (!myFtdiDevice.IsOpen))
            {
                throw new MekmConnectionNotConnectedException(MekmConnectionTranslations.PortNotOpend);
            }

            try
            {
                //https://www.ftdichip.com/Support/Documents/AppNotes/AN232B-04_DataLatencyFlow.pdf
                // Purge the Rx and Tx buffers in the USB device
                myFtdiDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX);
                myFtdiDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                FTD2XX_NET.FTDI.FT_STATUS ft;
                uint BytesSent = 0;
                sendbuffer[0] = b;
                ft = myFtdiDevice.Write(sendbuffer, 1, ref BytesSent);
                if (ft != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    throw new MekmConnectionWriteException(ft.ToString());
                }
                if (BytesSent < 1)
                {
                    throw new MekmConnectionWriteException("not all bytes written");
                }
            }
            catch (MekmConnectionWriteException ex)
            {
                ThrowPortException(ex);
            }
            catch (Exception ex)
            {
                ThrowPortException(new MekmConnectionWriteException("Write Error", ex));
            }
        }

        /// <summary>
        /// Same draining as the serial version: ten rounds with 30 ms pauses, so about 300 ms even
        /// when nothing is queued. Connection exceptions from BytesToRead propagate to the caller.
        /// </summary>
        protected override void ClearBuffer()
        {
			try
			{
                for (int i = 0; i < maxtries; i++)
				{
					while (BytesToRead() > 0)
					{
						ReadFtdiByte();
					}
					System.Threading.Thread.Sleep(30);
				}
			}
			catch (TimeoutException)
			{
			}
		}

		/// <summary>
		/// Success means the first byte read after the write equals b; the RX purge inside
		/// SendFtdiByte keeps older input from counting as the echo. The loop repeats only when the
		/// echo read throws TimeoutException.
		/// </summary>
		protected override bool SendByte(byte b)
		{
            sendbuffer[0] = b;

            for (int i = 0; i < maxtries; i++)
			{
				SendFtdiByte(b);

				try
				{
					return (ReadByte() == b);
				}
				catch (TimeoutException)
				{
				}
			}

			return false;
		}

		/// <summary>
		/// Same reply format and error codes as the serial version; only the line reading and the
		/// FS Stick checksum differ.
		/// </summary>
		protected override long ReadID(ref int header)
		{
			header = ReadByte();
			if (header == -1)
			{
				return -2;
			}

			string s;
			try
			{
				s = ReadLine();
			}
			catch (TimeoutException)
			{
				return -3;
			}
			if ((s.Length != 11) && (s.Length != 9))
			{
				return -4;
			}

			// Example "1A2B3C4DE": normally A+B+C+D = 46 gives low nibble E, which matches the
			// last digit. With FSStick every digit from position 1 to 7 counts, A+2+B+3+C+4+D = 55
			// = 0x37, so the last digit would have to be 7.
			int check = 0;
            // FS Stick: jede Stelle zählt zur Prüfsumme, sonst jede zweite
            for (int i = 1; i < s.Length - 1; i += FSStick ? 1 : 2)
			{
				try
				{
					int value = int.Parse(s.Substring(i, 1), System.Globalization.NumberStyles.HexNumber);
					check += value;
				}
				catch (Exception)
				{
					return -5;
				}
			}

			byte cs;
			try
			{
				cs = byte.Parse(s.Substring(s.Length - 1, 1), System.Globalization.NumberStyles.HexNumber);
			}
			catch (Exception)
			{
				return -6;
			}
			if ((check & 0x0f) != cs)
			{
				return -7;
			}

			long id;
			try
			{
				// Up to 10 hex digits, so the ID fits a long and is never negative. -8 comes only
				// from a non-hex digit at a position the checksum loop skips, such as position 0.
				id = long.Parse(s.Substring(0, s.Length - 1), System.Globalization.NumberStyles.HexNumber);
			}
			catch (Exception)
			{
				return -8;
			}
			return id;
		}

		/// <summary>
		/// Same sequence as the serial version, but through the driver: DTR and RTS are set low
		/// with their status checked, then 0x87 and 0x88 are each sent with up to four attempts.
		/// Exceptions are converted by ThrowPortException, so false means only a rejected line
		/// setting or an unechoed command.
		/// </summary>
		public override bool Init()
		{
			try
			{
                // to enable transmit power
                if (myFtdiDevice.SetDTR(false) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    return false;
                }
                if (myFtdiDevice.SetRTS(false) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    return false;
                }
				if (!SendByte(0x87) && !SendByte(0x87) && !SendByte(0x87) && !SendByte(0x87))
				{
					return false;
				}

				// to disable transmit power
				if (!SendByte(0x88) && !SendByte(0x88) && !SendByte(0x88) && !SendByte(0x88))
				{
					return false;
				}

				return true;
			}
            catch (Exception ex)
            {
                ThrowPortException(ex);
                return false;
            }
        }
	}
}
