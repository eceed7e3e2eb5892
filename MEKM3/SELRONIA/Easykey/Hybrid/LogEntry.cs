using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Logbuch-Eintrag
    /// </summary>
    public class LogEntry
    {
        #region Properties regarding crash with crash event data

        /// <summary>
        /// Only 16-byte flash entries whose special transponder ID is -132 or -133 carry crash
        /// data, which follows from the -100 minus first raw byte rule for special entries.
        /// </summary>
        public bool IsCrashWithData
        {
            get
            {
                return Is16ByteEntry && (Transponder == -132 || Transponder == -133);
            }
        }

        /// <summary>
        /// Crash-Klasse, stammt von der Beschleunigungsmessung und von der Mikrofonmessung
        /// Siehe auch CrashClassAcceleration und CrashClassMicrophone
        /// </summary>
        public byte CrashClass
        {
            get
            {
                if (!IsCrashWithData)
                    throw new NotSupportedException("No crash with data log entry");

                // The low two bits of byte 1 hold the combined class, so the result is always 0 to
                // 3.
                return (byte)(RawData[1] & 3);
            }
        }

        /// <summary>
        /// Crash-Klasse, stammt von der Beschleunigungsmessung
        /// </summary>
        public byte CrashClassAcceleration
        {
            get
            {
                if (!IsCrashWithData)
                    throw new NotSupportedException("No crash with data log entry");

                // Bits 4 and 5 of byte 1; for example 0x5A gives (0x5A >> 4) & 3 = 1.
                return (byte)((RawData[1] >> 4) & 3);
            }
        }

        /// <summary>
        /// Crash-Klasse, stammt von der Mikrofonmessung
        /// </summary>
        public byte CrashClassMicrophone
        {
            get
            {
                if (!IsCrashWithData)
                    throw new NotSupportedException("No crash with data log entry");

                // Bits 6 and 7 of byte 1, so the value is 0 to 3.
                return (byte)((RawData[1] >> 6) & 3);
            }
        }

        public ushort CrashIntensityAcceleration
        {
            get
            {
                return GetCrashDataShort(2);
            }
        }
        public ushort CrashDurationAcceleration
        {
            get
            {
                return GetCrashDataShort(4);
            }
        }

        public ushort CrashIntensityMicrophone
        {
            get
            {
                return GetCrashDataShort(6);
            }
        }
        public ushort CrashDurationMicrophone
        {
            get
            {
                return GetCrashDataShort(8);
            }
        }

        /// <summary>
        /// Crash values are big-endian 16-bit pairs at offsets 2 to 9; for example bytes 0x01 0x2C
        /// give 300.
        /// </summary>
        private ushort GetCrashDataShort(byte offset)
        {
            if (!IsCrashWithData)
                throw new NotSupportedException("No crash with data log entry");

            return (ushort)(RawData[offset] * 256 + RawData[offset + 1]);
        }

        private bool Is16ByteEntry { get; set; }
        /// <summary>
        /// A 16-byte entry whose first byte is not 0xFF holds a special transponder code instead of
        /// a user transponder.
        /// </summary>
        private bool Is16ByteSpecialTransponder
        {
            get
            {
                return Is16ByteEntry && (RawData[0] != 255);
            }
        }

        #endregion


        public byte[] RawData { get; private set; }

        /// <summary>
        /// Transponder bytes start 12 bytes from the end. For a 12-byte entry that is offset 0, and
        /// for a 16-byte entry it is offset 4.
        /// </summary>
        public byte[] TrData
        {
            get
            {
                byte[] trData = new byte[7];
                Array.Copy(RawData, RawData.Length - 12, trData, 0, 7);
                return trData;
            }
        }

        public byte ReservedByte
        {
            get
            {
                // The byte between the 7 transponder bytes and the 4 date bytes.
                return RawData[RawData.Length - 5];
            }
        }

        /// <summary>
        /// Gets date.
        /// </summary>
        public virtual DateTime? Date
        {
            get
            {
                byte[] dateData = new byte[4];
                Array.Copy(RawData, RawData.Length - 4, dateData, 0, 4);
                // Returns null when the stored bytes do not form a valid date, and erased flash
                // (0xFF) is one such case.
                return MEKConverter.ParseEKMTime(dateData);
            }
        }

        /// <summary>
        /// Same as date, but no nulls (invalid dates are set to Y2K)
        /// </summary>
        public DateTime MekmCompatibleDate
        {
            get
            {
                DateTime? rawDate = Date;
                return rawDate ?? new DateTime(2000, 1, 1);
            }
        }

        public virtual long Transponder
        {
            get
            {
                if (Is16ByteSpecialTransponder)
                {
                    /* Special transponders reported to Logs, which are not one of the user transponders,
                     * get the transponder ID -100 minus the first raw byte
                     */
                    return -100 - RawData[0];
                }
                else
                {
                    return MEKConverter.ConvertTrDataToTransponder(TrData);
                }
            }
        }

        public virtual bool LBit
        {
            get
            {
                return (TrData[6] & 2) == 2;
            }
        }

        public virtual bool RBit
        {
            get
            {
                return (TrData[6] & 1) == 1;
            }
        }

        #region Static methods

        /// <summary>
        /// Read a logbook entry from EEPROM
        /// </summary>
        /// <param name="response">Byte array holding the EEPROM content</param>
        /// <param name="offset">Offset of the log index entry</param>
        /// <returns>LogbookEntry, with TR-Data and Date filled out</returns>
        public static LogEntry ParseFromEEPROM(byte[] response, int offset)
        {
            var logEntry = new LogEntry();
            logEntry.RawData = new byte[12];
            logEntry.Is16ByteEntry = false;
            Array.Copy(response, offset, logEntry.RawData, 0, 12);
            return logEntry;
        }

        /// <summary>
        /// Read a logbook entry from EEPROM
        /// </summary>
        /// <param name="response">Byte array holding the EEPROM content</param>
        /// <param name="offset">Offset of the log index entry</param>
        /// <returns>LogbookEntry, with TR-Data and Date filled out</returns>
        public static LogEntry ParseFromFlash(byte[] response, int offset)
        {
            var logEntry = new LogEntry();
            logEntry.RawData = new byte[16];
            logEntry.Is16ByteEntry = true;
            Array.Copy(response, offset, logEntry.RawData, 0, 16);
            return logEntry;
        }

        #endregion

        /// <summary>
        /// A 12-byte entry counts as the end marker when only its transponder bytes are 0xFF. A
        /// 16-byte entry needs every byte to be 0xFF.
        /// </summary>
        public virtual bool IsEndMarker()
        {
            bool endMarker = true;
            if (Is16ByteEntry)
            {
                foreach (var b in RawData)
                {
                    if (b != 255)
                        endMarker = false;
                }
            }
            else
            {
                foreach (var b in TrData)
                {
                    if (b != 255)
                        endMarker = false;
                }
            }
            return endMarker;
        }

        public override string ToString()
        {
            // Special entries are shown without a date, since their layout is not decoded for one
            // here.
            return Is16ByteSpecialTransponder ? String.Format("Log Entry 16Byte Tr. {0} (without date)", Transponder) :
                                                 String.Format("Log Entry 7Byte Tr. {0} / {1}", Transponder,
                                                         (Date.HasValue ? Date.ToString() : "Invalid date"));
        }
    }
}
