using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MekmDataSetDa;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The NetManager driver's order path: an MEKM order (DataSetDa XML, as SelroniaProxyWithDb
    /// sends it) run by ConnectionProxy.ExecuteOrder through Order, OrderBuilder and the order
    /// parts against a hybrid module played on a stream.
    /// </summary>
    public class NetManagerTests
    {
        /// <summary>A hybrid module: echoes each frame, lets fill write the answer, closes the checksum.</summary>
        private sealed class HybridModule : Stream
        {
            private readonly Action<byte[], byte[]> fill;
            private readonly Queue<byte> pending = new Queue<byte>();
            public readonly List<byte[]> Frames = new List<byte[]>();
            public byte CloseOn; // the line drops when this command comes
            public Func<byte[], byte[]> After = f => new byte[0]; // a detached answer sent after the reply
            private bool closed;
            public HybridModule(Action<byte[], byte[]> fill) { this.fill = fill; }
            public override void Write(byte[] buffer, int offset, int count)
            {
                byte[] frame = buffer.Skip(offset).Take(count).ToArray();
                closed |= frame[4] == CloseOn;
                byte[] reply = new byte[frame[1] + 2];
                Array.Copy(frame, reply, Math.Min(frame.Length, reply.Length));
                fill(frame, reply);
                reply[reply.Length - 1] = EasykeyProtocol.Checksum(reply, 1, reply.Length - 2);
                lock (pending) { Frames.Add(frame); foreach (byte b in reply.Concat(After(frame))) pending.Enqueue(b); }
            }
            public override int Read(byte[] buffer, int offset, int count)
            {
                lock (pending)
                {
                    if (closed) return 0;
                    if (pending.Count == 0) { Thread.Sleep(1); throw new TimeoutException(); }
                    int n = Math.Min(count, pending.Count);
                    for (int i = 0; i < n; i++) buffer[offset + i] = pending.Dequeue();
                    return n;
                }
            }
            public override int ReadTimeout { get; set; }
            public override bool CanTimeout => true;
            public override bool CanRead => true;
            public override bool CanWrite => true;
            public override bool CanSeek => false;
            public override long Length => 0;
            public override long Position { get; set; }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => 0;
            public override void SetLength(long value) { }
        }

        private static readonly DateTime Clock = new DateTime(2024, 3, 5, 10, 20, 30);

        /// <summary>An F-10 hybrid 0x46/0x20 at 0x0A5C, logged on and seated, no crash.</summary>
        private static void F10Hybrid(byte[] frame, byte[] reply)
        {
            switch (frame[4])
            {
                case 0x07: reply[6] = 0x0A; reply[7] = 0x5C; break;
                case 0x09: reply[6] = 0x46; reply[7] = 0x20; break;
                case 0x10: new byte[] { 0, 0, 0x01, 0x2C, 0, 0, 0, 17 }.Concat(MEKConverter.ConvertTimeToEKM(Clock)).ToArray().CopyTo(reply, 8); break;
                case 0x11: reply[8] = 0; reply[9] = 99; reply[10] = 4; break; // config block 0: block 1 at 99, 4 blocks
                case 0x08: new byte[] { 0x07, 0x3B, 0, 0x46, 0x20, 0, 0, 0, 0, 0, 0, 0 }.Concat(MEKConverter.ConvertTimeToEKM(Clock)).ToArray().CopyTo(reply, 6); break;
                case 0x17: MEKConverter.ConvertDurationToEKM(360000, reply, 6, 5); break;
                case 0x12: MEKConverter.ConvertDurationToEKM(7200, reply, 6, 5); break;
                case 0x0F: MEKConverter.ConvertTimeToEKM(Clock).CopyTo(reply, 6); break;
            }
        }

        /// <summary>An order with its state row, the required columns filled, as the worker sends it.</summary>
        private static string OrderXml(OrderTypes type)
        {
            var set = new DataSetDa();
            DataRow order = Filled(set.DaOrders.NewDaOrdersRow());
            order["OrderType"] = (int)type;
            set.DaOrders.Rows.Add(order);
            DataRow state = Filled(set.DaState.NewDaStateRow());
            state["OrderID"] = order["OrderID"];
            set.DaState.Rows.Add(state);
            return set.GetXml();
        }

        private static DataRow Filled(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns.Cast<DataColumn>().Where(c => !c.AllowDBNull && row.IsNull(c)))
                row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(Guid) ? Guid.Empty
                    : c.DataType == typeof(DateTime) ? new DateTime(2000, 1, 1) : Convert.ChangeType(0, c.DataType);
            return row;
        }

        private static ConnectionProxy Connect(HybridModule module, out IoControllerConnection connection)
        {
            connection = new IoControllerConnection(module);
            connection.EasykeyInit();
            lock (module.Frames) module.Frames.Clear();
            return new ConnectionProxy(connection, null, false);
        }

        [Fact]
        public void OrderReadsCountersSyncsClockAndStatesOfTheModule()
        {
            var module = new HybridModule(F10Hybrid);
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);
            var progress = new List<OrderProgressEventArgs>();
            proxy.OrderProgress += (s, e) => progress.Add(e);
            OrderTypes type = OrderTypes.GetStatus | OrderTypes.ReadBtr | OrderTypes.TimeSync;
            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            OrderResult result;
            try { result = proxy.ExecuteOrder(OrderXml(type)); }
            finally { connection.AutoHoldMode = HoldMode.Off; }

            Assert.True(result.Success, result.Reason?.ToString());
            var answer = new DataSetDa();
            answer.ReadXml(new StringReader(result.DataXml));
            DataSetDa.DaStateRow state = answer.DaState[0];
            Assert.Equal((int)type, answer.DaOrders[0].OrderDone);
            Assert.Equal(100, answer.DaOrders[0].Progress);
            Assert.Equal(360000, state.RuntimeCounter);
            Assert.Equal(7200, state.EffectiveCounter);
            Assert.Equal(2, state.HybridStateBefore); // LogOn
            Assert.Equal(2, state.HybridStateAfter);
            Assert.Equal(3, state.HybridStateFlags); // Seat | LogOn
            Assert.Equal(Clock, state.HybridTimeBeforeTimeSync);
            Assert.Equal(Clock, state.HybridTime);
            Assert.Equal(0x46, state.HybridType);
            Assert.Equal(99 + 1 - 4 - 4 - 10 + 65532, state.HybridMemSize); // 4 fixed transponders, large memory
            Assert.True(state.Done);
            // Master entry and config block 0, then the parts: status before, both counters, clock
            // read and set, state flags, clock, status after.
            byte[] commands = module.Frames.Select(f => f[4]).Where(c => c != 0x07).ToArray();
            Assert.Equal(new byte[] { 0x10, 0x11, 0x08, 0x17, 0x12, 0x0F, 0x19, 0x08, 0x0F, 0x08 }, commands);
            byte[] setClock = module.Frames.First(f => f[4] == 0x19);
            DateTime sent = MEKConverter.ParseEKMTime(setClock, 5).Value;
            Assert.InRange(sent, before, DateTime.UtcNow.AddSeconds(1));
            Assert.InRange(state.TimeSyncTime - sent, TimeSpan.Zero, TimeSpan.FromSeconds(1));
            Assert.Equal(progress.Last().StepsTotal, progress.Last().StepsCompleted);
        }

        [Fact]
        public void RefusedOrderSendsNothingAndALostModuleEndsTheConnection()
        {
            var module = new HybridModule(F10Hybrid);
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);
            bool lost = false;
            proxy.ModuleLost += (s, e) => lost = true;
            try
            {
                // A logbook order without its DaReadLog row is refused before the module is asked,
                // and the proxy takes the next order.
                Assert.Throws<ArgumentException>(() => proxy.ExecuteOrder(OrderXml(OrderTypes.ReadLog)));
                Assert.Empty(module.Frames);
                Assert.True(proxy.ExecuteOrder(OrderXml(OrderTypes.ReadBtr)).Success);

                // The line drops while the counters are read: the proxy counts as disconnected,
                // which the worker reports as module gone.
                module.CloseOn = 0x12;
                Record.Exception(() => proxy.ExecuteOrder(OrderXml(OrderTypes.ReadBtr)));
                Assert.False(proxy.IsConnected());
                Assert.True(lost);
            }
            finally { connection.AutoHoldMode = HoldMode.Off; }
        }

        /// <summary>
        /// An order that fails leaves the connection with the command tries it had before, and the latest
        /// expiration date the F-10 hybrid takes is one that a transponder cell holds.
        /// </summary>
        [Fact]
        public void FailedOrderKeepsTheCommandTriesAndTheLatestExpirationDateFitsTheCell()
        {
            var module = new HybridModule(F10Hybrid);
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);
            try
            {
                DateTime latest = connection.Capabilities.MaxExpirationDate;
                Assert.Equal(latest, MEKConverter.ParseEKMTime(MEKConverter.ConvertTimeToEKM(latest)));

                int tries = connection.MaxCommandTries;
                module.CloseOn = 0x12;
                Record.Exception(() => proxy.ExecuteOrder(OrderXml(OrderTypes.ReadBtr)));
                Assert.False(proxy.IsConnected());
                Assert.Equal(tries, connection.MaxCommandTries);
            }
            finally { connection.AutoHoldMode = HoldMode.Off; }
        }

        [Fact]
        public void LogStateCountsTheEntriesWrittenSinceTheLastKnownOne()
        {
            // The F-10 hybrid keeps its logbook in flash from 0x0004 up; the pointer in flash block 0
            // is the next slot to write, and unwritten slots are 0xFF.
            int pointer = 0x14;
            bool wrapped = false;
            Func<int, byte[]> entry = p => p < 4 || p >= pointer && !wrapped ? Enumerable.Repeat((byte)0xFF, 16).ToArray()
                : new byte[] { 0xFF, 0, 0, 0, 0, 0, (byte)p, 0, 0, 0, 0, 0 }.Concat(MEKConverter.ConvertTimeToEKM(Clock.AddMinutes(p))).ToArray();
            var module = new HybridModule((frame, reply) =>
            {
                int block = frame[4] == 0x14 ? frame[5] * 256 + frame[6] : -1;
                if (block == -1) F10Hybrid(frame, reply);
                else if (block == 0) { reply[8] = (byte)(pointer >> 8); reply[9] = (byte)pointer; }
                else for (int i = 0; i < 4; i++) entry(block + i).CopyTo(reply, 8 + 16 * i);
            });
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);

            // The worker keeps the newest entry (flash positions negated) and asks later what came since.
            HybridLogEntry latest = proxy.ReadLatestHybridLogEntry(false);
            Assert.Equal(-0x13, latest.LastLogPos);
            Assert.Equal(Clock.AddMinutes(0x13), latest.LastLogTime);
            pointer = 0x17;
            HybridLogState state = proxy.ReadHybridLogState(latest.LastLogPos, latest.LastLogTime, latest.LastLogTransponder);
            Assert.Equal(3, state.NewLogEntries);
            Assert.Equal(0x17 - 4, state.TotalLogEntries);
            // A slot that holds another transponder now, or no last known entry: all entries are new.
            Assert.Equal(0x13, proxy.ReadHybridLogState(latest.LastLogPos, latest.LastLogTime, latest.LastLogTransponder + 1).NewLogEntries);
            Assert.Equal(0x13, proxy.ReadHybridLogState(null, null, null).NewLogEntries);

            // Once the log has run over 0xFFFF the new entries are counted over the top.
            pointer = 0xFFF1;
            latest = proxy.ReadLatestHybridLogEntry(false);
            wrapped = true;
            pointer = 6;
            state = proxy.ReadHybridLogState(latest.LastLogPos, latest.LastLogTime, latest.LastLogTransponder);
            Assert.Equal(0xFFFF - 0xFFF0 + 2, state.NewLogEntries);
            Assert.Equal(0xFFFF - 4 + 1, state.TotalLogEntries);
        }

        [Fact]
        public void CrashRemoteOrderReadsVersionAndTeachStateAndSyncsItsClockAfterTheModules()
        {
            var answers = new Dictionary<string, string> { { "GetModulData", "//Id:[CS3 V1.2 * 0815]" }, { "ReadCsStatus", "OK:[ST:01;PR:1]" }, { "SetClock", "OK" } };
            var module = new HybridModule(F10Hybrid);
            var texts = new List<string>();
            module.After = f =>
            {
                if (f[4] != 0x0A) return new byte[0];
                string sent = Encoding.ASCII.GetString(f, 8, f.Length - 9);
                texts.Add(sent);
                string text = answers[sent.Split(':', ';')[0]];
                byte[] answer = new byte[] { 0x2A, (byte)(text.Length + 7), 0, 0, 0x0B, f[5], 0, f[7] }.Concat(Encoding.ASCII.GetBytes(text)).Concat(new byte[1]).ToArray();
                answer[answer.Length - 1] = EasykeyProtocol.Checksum(answer, 1, answer.Length - 2);
                return answer;
            };
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);
            OrderTypes type = OrderTypes.GetStatus | OrderTypes.TimeSync;
            var order = new DataSetDa();
            order.ReadXml(new StringReader(OrderXml(type)));
            order.DaOrders[0].CSIII = true;
            OrderResult result;
            try { result = proxy.ExecuteOrder(order.GetXml()); }
            finally { connection.AutoHoldMode = HoldMode.Off; }

            Assert.True(result.Success, result.Reason?.ToString());
            var answer2 = new DataSetDa();
            answer2.ReadXml(new StringReader(result.DataXml));
            DataSetDa.DaStateRow state = answer2.DaState[0];
            Assert.Equal((int)type, answer2.DaOrders[0].OrderDone);
            Assert.Equal("CS3:CS3 V1.2", state.DeviceVersion);
            Assert.Equal("CS3 V1.2 * 0815", state.DeviceVersionLong);
            Assert.True(state.CSIII_TeachRunning);
            // Version and teach state with the state before; the crash remote clock right after the module's.
            Assert.Equal(new[] { "GetModulData;", "ReadCsStatus;" }, texts.Take(2));
            Assert.StartsWith("SetClock:V:", texts[2]);
            byte[] commands = module.Frames.Select(f => f[4]).Where(c => c != 0x07).ToArray();
            Assert.Equal(0x0A, commands[Array.IndexOf(commands, (byte)0x19) + 1]);
        }

        [Fact]
        public void CrashRemoteTeachStateIsReadFromTheControllersAnswer()
        {
            string text = "OK:[ST:01;PR:1]";
            var module = new HybridModule(F10Hybrid);
            module.After = f =>
            {
                if (f[4] != 0x0A) return new byte[0];
                // The IO controller's detached answer: command 0x0B, endpoint, 0, request id, text.
                byte[] answer = new byte[] { 0x2A, (byte)(text.Length + 7), 0, 0, 0x0B, f[5], 0, f[7] }.Concat(Encoding.ASCII.GetBytes(text)).Concat(new byte[1]).ToArray();
                answer[answer.Length - 1] = EasykeyProtocol.Checksum(answer, 1, answer.Length - 2);
                return answer;
            };
            ConnectionProxy proxy = Connect(module, out IoControllerConnection connection);

            Assert.True(proxy.ReadCrashRemoteTeachState());
            byte[] sent = module.Frames.Last();
            Assert.Equal(new byte[] { 0x0A, (byte)IfEndpoints.Cs3, 0, 0x42 }, sent.Skip(4).Take(4).ToArray());
            Assert.Equal("ReadCsStatus;", Encoding.ASCII.GetString(sent, 8, sent.Length - 9));
            text = "OK:[PR:1;ST:1E]";
            Assert.False(proxy.ReadCrashRemoteTeachState());
            // An answer without its status, or not OK, is refused.
            text = "OK:[PR:1]";
            Assert.Throws<ModuleErrorException>(() => proxy.ReadCrashRemoteTeachState());
            text = "ER:[busy]";
            Assert.Throws<FormatException>(() => proxy.ReadCrashRemoteTeachState());
        }
    }
}
