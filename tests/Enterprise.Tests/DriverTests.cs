using System;
using System.Linq;
using SELRONIA.Easykey.Hybrid;
using Xunit;

namespace Enterprise.Tests
{
    public class DriverTests
    {
        /// <summary>A logbook entry of 12 bytes as the module stores it: transponder, reserved byte, time.</summary>
        private static byte[] EepromEntry(long transponder, bool led, bool relais, DateTime time)
        {
            return MEKConverter.ConvertTransponderToTrData(transponder, led, relais)
                .Concat(new byte[] { 0 })
                .Concat(MEKConverter.ConvertTimeToEKM(time)).ToArray();
        }

        [Fact]
        public void HybridLogbookEntryReadsBackTransponderBitsAndTime()
        {
            var time = new DateTime(2024, 11, 30, 23, 59, 58);
            byte[] memory = new byte[3].Concat(EepromEntry(0x123456789AL, true, false, time)).ToArray();

            LogEntry entry = LogEntry.ParseFromEEPROM(memory, 3);

            Assert.Equal(0x123456789AL, entry.Transponder);
            Assert.True(entry.LBit);
            Assert.False(entry.RBit);
            Assert.Equal(time, entry.Date);
            Assert.False(entry.IsEndMarker());
        }

        [Fact]
        public void HybridLogbookEndsAndSpecialEntriesAreTold()
        {
            byte[] erased = Enumerable.Repeat((byte)255, 16).ToArray();
            LogEntry end = LogEntry.ParseFromEEPROM(erased, 0);
            Assert.True(end.IsEndMarker());
            Assert.Equal(-1, end.Transponder);
            Assert.Null(end.Date);
            Assert.Equal(new DateTime(2000, 1, 1), end.MekmCompatibleDate);
            Assert.True(LogEntry.ParseFromFlash(erased, 0).IsEndMarker());

            byte[] special = new byte[] { 7, 0, 0, 0 }.Concat(EepromEntry(42, false, true, new DateTime(2020, 2, 29))).ToArray();
            LogEntry flash = LogEntry.ParseFromFlash(special, 0);
            Assert.Equal(-107, flash.Transponder);
            Assert.False(flash.IsEndMarker());
            Assert.Equal(42, LogEntry.ParseFromFlash(new byte[] { 255, 0, 0, 0 }.Concat(special.Skip(4)).ToArray(), 0).Transponder);
        }

        /// <summary>
        /// A Bluetooth access point set to active on its page ("active", "ap3201active") is named as the driver settings
        /// show it: active with its address; a passive one passive.
        /// </summary>
        [Fact]
        public void BluetoothAccessPointIsNamedActiveAsItsSettingsShow()
        {
            string cs = SqlStandIn.ConnectionString(SqlStandIn.NewDatabase("Bt"));
            var rows = new SolreVik.DataSetDriverConfig.DbOrderManagerDataTable();
            foreach (string config in new[] { "active", "ap3201active", "active,5,5,1,5,0", "passive" })
            {
                var row = rows.NewDbOrderManagerRow();
                row.HardwareAddress = "10.0.0.5";
                row.HardwareConfig = config;
                var worker = new SolreVik.LannezoOrderWorkerSelroniaBluetooth(Guid.NewGuid(), MEKM3.ConnectionDrivers.Bluetooth, "BT", cs, null,
                    new SolreVik.PollingConfigType(false, 255, 255, 255, 0, 0, 0, 0, 0, 0, false, 50, 0L, 0), MEKM3.ConnectionDrivers.Bluetooth, "10.0.0.5", config, "db", "pc", "10.0.0.1:5001");
                Assert.Equal("BT (" + SolreVik.frmDriverSettings.BluetoothPostfix(row) + ")", worker.FullName);
                worker.Dispose();
            }
        }

        [Fact]
        public void HybridConverterRefusesBadValues()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => MEKConverter.ConvertTransponderToTrData(-2, false, false));
            Assert.Null(MEKConverter.ParseEKMTime(MEKConverter.ConvertTimeToEKM(new DateTime(2021, 2, 28)).Select((b, i) => i == 2 ? (byte)(b | 0x3E) : b).ToArray()));
            Assert.Throws<ArgumentOutOfRangeException>(() => MEKConverter.ParseEKMTime(new byte[3]));
        }
    }
}
