using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using LansaTra;
using MEKM3.Connect;
using MekmDataSetDa;
using SolreVik;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The driver protocols and worker windows that run without a database or device:
    /// the Modular Pro 0xAA file protocol with its JSON files, the LansaTra JSON over a stream,
    /// the 045 line closed by its peer, and the counters the 047 worker windows compute.
    /// </summary>
    public class DriverProtocolTests
    {
        private static byte[] ReadExactly(Stream stream, int count)
        {
            var data = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(data, read, count - read)) <= 0) return null;
            return data;
        }

        /// <summary>A module frame: 0xAA, the 14-bit length of the whole frame, the command, its fields.</summary>
        private static byte[] ModuleFrame(char cmd, IEnumerable<byte> body)
        {
            var f = new List<byte> { 0xAA, 0, 0, (byte)cmd };
            f.AddRange(body);
            f[1] = (byte)(f.Count >> 7); f[2] = (byte)(f.Count & 0x7F);
            return f.ToArray();
        }

        private static IEnumerable<byte> Seven(long value, int count)
        {
            return Enumerable.Range(0, count).Select(i => (byte)((value >> (7 * (count - 1 - i))) & 0x7F));
        }

        [Fact]
        public void ModularProProtocolSendsAndFetchesFilesAndReadsTimeOverLoopback()
        {
            // The state file as the module writes it, raw UTF-8: "ª" is C2 AA, so the data holds a 0xAA.
            byte[] stateFile = Encoding.UTF8.GetBytes("{\"ModuleTime\":\"2024-05-06T07:08:09\",\"Position\":\"Regal ª3\"," +
                "\"RuntimeLogin\":3600,\"PowerOnDate\":\"2024-05-06T06:00:00\",\"LastPowerOffDate\":\"2024-05-05T18:00:00\",\"IsLogin\":true}");
            byte[] sent = new byte[] { 0xAA, 1, 0xAA, 0xAA, 2 }.Concat(new FileProtocolJson.SetTime { Offset = -1500 }.ToJsonByteArray()).ToArray();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<Tuple<string, byte[], string>> module = Task.Run(() =>
            {
                var commands = new StringBuilder();
                var upload = new MemoryStream();
                string name = null;
                using (Socket peer = listener.AcceptSocket())
                using (var stream = new NetworkStream(peer))
                {
                    stream.ReadTimeout = 5000;
                    byte[] head;
                    while ((head = ReadExactly(stream, 3)) != null)
                    {
                        byte[] rest = ReadExactly(stream, ((head[1] << 7) | head[2]) - 3);
                        char cmd = (char)rest[0];
                        commands.Append(cmd);
                        IEnumerable<byte> ack = new byte[] { 6 };
                        byte[] reply = null;
                        switch (cmd)
                        {
                            case 'C': name = Encoding.ASCII.GetString(rest, 1, rest.Length - 1); reply = ModuleFrame(cmd, ack); break;
                            case 'S':
                            case 'F':
                                for (int i = 4; i < rest.Length; i++) { upload.WriteByte(rest[i]); if (rest[i] == 0xAA) i++; }
                                reply = ModuleFrame(cmd, rest.Skip(1).Take(3).Concat(ack));
                                break;
                            case 'O': reply = ModuleFrame(cmd, Seven(stateFile.Length, 5).Concat(ack)); break;
                            case 'R':
                                long pos = rest.Skip(1).Take(5).Aggregate(0L, (v, b) => (v << 7) | b);
                                byte[] chunk = stateFile.Skip((int)pos).Take((rest[6] << 7) | rest[7]).ToArray();
                                reply = ModuleFrame(cmd, Seven(pos, 5).Concat(new byte[] { (byte)(chunk.Length == 0 ? 8 : 6) })
                                    .Concat(chunk.SelectMany(b => b == 0xAA ? new byte[] { b, b } : new[] { b })));
                                break;
                            case 'X': reply = ModuleFrame(cmd, ack); break;
                            case 'T': reply = ModuleFrame(cmd, ack.Concat(Encoding.ASCII.GetBytes(DateTime.Now.AddSeconds(90).ToString("o")))); break;
                        }
                        peer.Send(reply);
                    }
                }
                return Tuple.Create(name, upload.ToArray(), commands.ToString());
            });
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var protocol = new MekmOrderWorkerModularProProtocol(socket) { MaxDataLen = 8 })
                {
                    Assert.Equal(MekmOrderWorkerModularProProtocol.Results.ACK, protocol.SendFile("SetTime", sent.Length, sent));
                    var fetched = new MemoryStream();
                    Assert.Equal(MekmOrderWorkerModularProProtocol.Results.ACK, protocol.GetFile(FileProtocolJson.State.DefaultName, fetched));
                    Assert.Equal(stateFile, fetched.ToArray());
                    Assert.Equal(MekmOrderWorkerModularProProtocol.Results.ACK, protocol.GetTime(out long roundTrip, out long diff));
                    Assert.InRange(diff, 85000, 95000);

                    FileProtocolJson.State state = JsonSerializer.Deserialize<FileProtocolJson.State>(fetched.ToArray());
                    Assert.Equal("Regal ª3", state.Position);
                    Assert.True(state.IsPowerOn && state.IsLogin);
                    Assert.DoesNotContain("IsPowerOn", Encoding.UTF8.GetString(state.ToJsonByteArray()));
                }
                Assert.True(module.Wait(10000));
                Assert.Equal("SetTime", module.Result.Item1);
                Assert.Equal(sent, module.Result.Item2);
                Assert.Contains("\"Offset\":-1500", Encoding.ASCII.GetString(sent, 5, sent.Length - 5));
                // One open, blocks of 8 ending with F, open-read-...-EOF-close, the time.
                Assert.Matches("^CS{" + ((sent.Length - 1) / 8) + "}FOR{" + ((stateFile.Length + 7) / 8 + 1) + "}XT$", module.Result.Item3);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>A module that answers the read of a file with its error frame 'E': the download ends with NAK.</summary>
        [Fact]
        public void ModularProProtocolDownloadEndsOnTheModulesErrorFrame()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<int> module = Task.Run(() =>
            {
                int reads = 0;
                using (Socket peer = listener.AcceptSocket())
                using (var stream = new NetworkStream(peer))
                {
                    stream.ReadTimeout = 5000;
                    byte[] head;
                    // After 20 reads the module hangs up.
                    while (reads < 20 && (head = ReadExactly(stream, 3)) != null)
                    {
                        byte[] rest = ReadExactly(stream, ((head[1] << 7) | head[2]) - 3);
                        char cmd = (char)rest[0];
                        if (cmd == 'R') reads++;
                        peer.Send(cmd == 'O' ? ModuleFrame(cmd, Seven(10, 5).Concat(new byte[] { 6 }))
                            : cmd == 'R' ? ModuleFrame('E', Seven(0, 2).Concat(Encoding.ASCII.GetBytes("busy")))
                            : ModuleFrame(cmd, new byte[] { 6 }));
                    }
                }
                return reads;
            });
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var protocol = new MekmOrderWorkerModularProProtocol(socket))
                    Assert.Equal(MekmOrderWorkerModularProProtocol.Results.NAK, protocol.GetFile(FileProtocolJson.State.DefaultName, new MemoryStream()));
                Assert.True(module.Wait(10000));
                Assert.Equal(1, module.Result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ModularProSettingsAndConfigMirrorTextReadBack()
        {
            string debug = new ModularProDriverConfig { UseDebugMode = true }.Serialize();
            Assert.True(ModularProDriverConfig.Deserialize(debug).UseDebugMode);
            Assert.False(ModularProDriverConfig.Deserialize("<kaputt").UseDebugMode);
            Assert.False(ModularProDriverConfig.Deserialize(null).UseDebugMode);
            // The worker's name extension in the driver tree comes from these settings.
            MethodInfo extension = typeof(MekmOrderWorkerModularPro).GetMethod("GetNameHardwareExtention", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(MekmDriversCommonTranslation.Debug, extension.Invoke(null, new object[] { debug }));
            Assert.Equal("", extension.Invoke(null, new object[] { "" }));

            // The config mirror compares without the update date and keeps the date of the config.
            var a = new FileProtocolJson.Config { UpdateDate = new DateTime(2024, 1, 2), LogoutAfterAbsence = 30, TransponderPriority = new byte[] { 1, 2 } };
            var b = new FileProtocolJson.Config { UpdateDate = new DateTime(2025, 3, 4), LogoutAfterAbsence = 30, TransponderPriority = new byte[] { 1, 2 } };
            Assert.Equal(a.ToStringX(), b.ToStringX());
            Assert.Equal(new DateTime(2024, 1, 2), a.UpdateDate);
            b.LogoutAfterAbsence = 31;
            Assert.NotEqual(a.ToStringX(), b.ToStringX());
        }

        /// <summary>A module behind a stream: each request written gets the answer for it to read.</summary>
        private sealed class ScriptedModule : Stream
        {
            private readonly Func<string, string> answer;
            private byte[] pending = new byte[0];
            public readonly List<string> Asked = new List<string>();
            public ScriptedModule(Func<string, string> answer) { this.answer = answer; }
            public override void Write(byte[] buffer, int offset, int count)
            {
                Asked.Add(Encoding.ASCII.GetString(buffer, offset, count));
                pending = Encoding.ASCII.GetBytes(answer(Asked.Last()));
            }
            public override int Read(byte[] buffer, int offset, int count)
            {
                int n = Math.Min(count, pending.Length);
                Array.Copy(pending, 0, buffer, offset, n);
                pending = pending.Skip(n).ToArray();
                return n;
            }
            public override bool CanRead => true;
            public override bool CanWrite => true;
            public override bool CanSeek => false;
            public override void Flush() { }
            public override long Length => 0;
            public override long Position { get; set; }
            public override long Seek(long offset, SeekOrigin origin) => 0;
            public override void SetLength(long value) { }
        }

        [Fact]
        public void LansaTraModulConnectionTalksOverAStream()
        {
            var module = new ScriptedModule(q =>
                q.Contains("MEKM_GetVersion") ? "{\"Type\":7,\"Version\":3,\"SN\":4711,\"UNR\":9}"
                : q.Contains("MEKM_ConnectionInfo") ? "{\"GPS\":false,\"SS\":-70,\"NWFN\":\"Tor 1\"}"
                : q.Contains("MEKM_GetBSZ") ? "{\"BSZ\":360000,\"EFFBSZ\":7200}"
                : "{\"Question\":\"?\",\"EX\":false,\"Errortext\":\"unknown\"}");
            using (var connection = new ModulConnection(module))
            {
                connection.StartConnection();
                Assert.Equal(4711, connection.Version.PseudoSerialNumber);
                Assert.Equal("Tor 1", connection.ConnectionInfo.NetworkAdressFriendlyName);
                JsonDefines.MEKMBSZTimer hours = connection.GetBSZ();
                Assert.Equal(360000, hours.currentBSZ);
                Assert.Equal(7200, connection.UsingHours.effectiveBSZ);
            }
            Assert.Equal(new[] { "MEKM_GetVersion", "MEKM_ConnectionInfo", "MEKM_GetBSZ" },
                module.Asked.Select(q => JsonDocument.Parse(q).RootElement.GetProperty("Question").GetString()));
        }

        [Fact]
        public void MekmLineDeliversThePollReplyWhenThePeerClosesRightAfterIt()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                for (int round = 1; round >= 0; round--)
                {
                    int answer = round;
                    // The module echoes the poll and answers address 0x1234 (or nothing), then hangs up.
                    Task peer = Task.Run(() =>
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream s = client.GetStream();
                            byte[] reply = ReadExactly(s, 6).Concat(new byte[] { 0x12, 0x34, 0 }).ToArray();
                            for (int i = 1; i < 8; i++) { reply[8] ^= reply[i]; reply[8] = (byte)(reply[8] >= 128 ? reply[8] << 1 : (reply[8] << 1) + 1); }
                            if (answer == 1) s.Write(reply, 0, reply.Length);
                        }
                    });
                    using (var client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                        var device = new MekmProtocolDevice(new MekmConnection(client.GetStream()) { msTimeout = 2000 });
                        if (answer == 1)
                            Assert.Equal((ushort)0x1234, device.PollModul(1, 2000));
                        else
                            Assert.Throws<MekmConnectionLostException>(() => device.PollModul(1, 2000));
                    }
                    Assert.True(peer.Wait(5000));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void WorkerCounterDialogsComputeTheOrderValues()
        {
            using (var form = new frmSetBtr(7384, 3725))
            {
                Assert.Equal("2", Field<TextBox>(form, "txtLastBtrHours").Text);
                Assert.Equal("03", Field<TextBox>(form, "txtLastBtrMinutes").Text);
                Assert.Equal(new decimal[] { 2, 3, 1, 2 }, new[] { "numBtrHours", "numBtrMinutes", "numEffHours", "numEffMinutes" }.Select(n => Field<NumericUpDown>(form, n).Value));
                Field<NumericUpDown>(form, "numBtrHours").Value = 10;
                Field<NumericUpDown>(form, "numBtrMinutes").Value = 30;
                Field<NumericUpDown>(form, "numEffHours").Value = 2;
                Field<NumericUpDown>(form, "numEffMinutes").Value = 0;
                // The order carries the differences to the module's counters, in seconds.
                Assert.Equal(10 * 3600 + 30 * 60 - 7384, form.BtrDiffValue);
                Assert.Equal(2 * 3600 - 3725, form.EffDiffValue);
                Field<MEKM3.ctrlPictureCheckBox>(form, "chkSetBtr").Checked = false;
                Assert.Equal(0, form.BtrDiffValue);
                Field<MEKM3.ctrlPictureCheckBox>(form, "chkSetEff").Checked = false;
                Assert.False(Field<Button>(form, "btnOK").Enabled);
            }
            // Without database settings no user counter is named: every row is hidden and none is set.
            using (var form = new frmSetUserBtr())
            {
                Assert.False(Field<Button>(form, "btnOK").Enabled);
                Assert.All(form.ConfigSetUserBtr.UseBtr, Assert.False);
            }
        }

        /// <summary>
        /// The order window the driver's window manager shows for a cable worker's module on the stand-in: the order the
        /// program's order creator left waiting shows its group and time; the waiting message's Ctrl+Shift click on an
        /// offline module asks to connect it anyway and tells the worker, on a new module of a prepared swap (offline too)
        /// it asks to carry the swap out.
        /// </summary>
        [Fact]
        public void OrderWindowShowsTheWaitingOrderAndItsMessageActsOnTheModulesState()
        {
            string db = SqlStandIn.NewDatabase("OrdWin");
            Guid modul = Guid.NewGuid();
            WorkerJobTests.InsertRow(db, "Modules", "ModulID", modul, "Name", "Stapler 7", "ModulType", (int)MEKM3.ModulTypes.Basic);
            var notify = WorkerJobTests.OpenDatabase(db);
            string cs = SqlStandIn.ConnectionString(db);
            // An order waiting to be run by hand, as the info window's update creates it.
            Action createOrder = () =>
            {
                using (var creator = new ValsaRa.MekmAutoOrderCreator(cs, notify, Guid.Empty))
                    Call(creator, "CreateOrder", int.MaxValue, Guid.Empty, modul, MEKM3.OrderTypes.GetStatus, MEKM3.ConnectionDrivers._None, MEKM3.ConnectionDrivers._None,
                        ValsaRa.MekmDa.PriorityTypes.High, 0, 0, MEKM3.OrderStates.State_WaitForManExecuton, null, "");
            };
            createOrder();
            var worker = new MekmOrderWorkerSelroniaSerial(Guid.NewGuid(), MEKM3.ConnectionDrivers.SerialPoll, MEKM3.MekmGuids.GuidCable, "Kabel", cs, notify,
                new PollingConfigType(false, 255, 255, 255, 0, 0, 0, 0, 0, 0, false, 50, 0L, 0), MEKM3.ConnectionDrivers._AllDrivers, "127.0.0.1:1", "", "Network", db, "pc",
                true, DriverWorkerUserInterfaceVisibillityType.Visible, false, false, false);
            Func<bool, bool, MekmOrderWorkerConnectModulEventArgs> connect = (offline, preInit) => new MekmOrderWorkerConnectModulEventArgs(worker, modul, MEKM3.ModulTypes.Basic,
                0x0A5C, 0x4620, null, offline, true, 0, false, preInit, 0, 0, "127.0.0.1", 0, TimeSpan.Zero, false, 0, 0, 0, 0, -1, -1, -1, -1);
            using (var dialogs = new DialogGuard())
            using (var windows = new DriverWorkerUserInterface(null, 16, cs, notify, new MEKM3.MekmAutoSums()))
            {
                windows.InterfaceConnected(worker, connect(false, false));
                MainWindowTests.Pump(300);
                Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmUserInterface");
                DataGridViewRow row = Field<DataGridView>(form, "dgvOrders").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(SqlStandIn.Scalar(db, "SELECT ModificationTime FROM DaOrders"), row.Cells["OrderDate"].Value);
                Assert.Equal((int)MEKM3.OrderTypes.GetStatus, ((System.Data.DataRowView)row.DataBoundItem)["OrderGroup"]);
                // An order created while the window is open joins the list.
                createOrder();
                Call(form, "tmrOrdersAdded_Tick", null, EventArgs.Empty);
                Assert.Equal(2, Field<DataGridView>(form, "dgvOrders").Rows.Count);

                Label message = Field<Label>(form, "lblNoOrders");
                Action<DialogResult> clickAnswering = answer =>
                {
                    dialogs.Answer = f => { if (!(f is MEKM3.frmQuestionBox)) return false; f.DialogResult = answer; return true; };
                    ModuleTreeTests.ShiftCtrl(form, true);
                    try { Call(message, "OnClick", EventArgs.Empty); }
                    finally { ModuleTreeTests.ShiftCtrl(form, false); }
                };
                windows.InterfaceConnected(worker, connect(true, false));
                Assert.True(message.Visible);
                clickAnswering(DialogResult.Yes);
                Assert.True(Field<bool>(worker, "doReconnectIgnorOffline"));
                Assert.False(Field<bool>(worker, "doRealModulXchange"));
                // The worker waits for the swap before it looks at the offline flag.
                windows.InterfaceConnected(worker, connect(true, true));
                clickAnswering(DialogResult.OK);
                Assert.True(Field<bool>(worker, "doRealModulXchange"));
                Assert.Empty(dialogs.Closed);
            }
        }

        /// <summary>The driver worker the window hands the chosen module to; records DoNewModul.</summary>
        private sealed class WorkerProxy : RealProxy
        {
            public readonly List<object[]> NewModul = new List<object[]>();
            public WorkerProxy() : base(typeof(IWorkersUserInterface)) { }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                if (call.MethodName == "DoNewModul") NewModul.Add(call.Args);
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object ret = call.MethodName == "get_AllowInitOrders" ? true
                    : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void NewModulWindowHandsOverAPendingOrderOrAsksForTheCounters()
        {
            var table = new DataSetDa.DaModulesWithInitOrdersDataTable();
            Func<int, int?, int, int?, int?, int, int, DataSetDa.DaModulesWithInitOrdersRow> add = (n, orderId, orderType, hybridId, oldHybridId, stateHybridId, dbId) =>
            {
                var r = table.AddDaModulesWithInitOrdersRow(new Guid(n, 0, 0, new byte[8]), "Stapler " + n, (int)MEKM3.ModulTypes.Basic, "", true,
                    orderId ?? 0, orderType, 0, hybridId ?? 0, oldHybridId ?? 0, stateHybridId, dbId, new DateTime(2024, 1, 1), 7384, 3725);
                if (orderId == null) r.SetOrderIDNull();
                if (hybridId == null) r.SetHybridIDNull();
                if (oldHybridId == null) r.SetOldHybridIDNull();
                return r;
            };
            var change = add(1, 55, 2, 12, 7, 12, 1);
            var rows = new[] { change, add(2, null, 0, null, null, 12, 1), add(3, 56, 0x101, 3, -5, 0, 0), add(4, null, 0, null, null, -4, 0), add(5, null, 0, null, null, -4, 2) };

            Type type = typeof(DriverWorkerUserInterface).Assembly.GetType("SolreVik.frmUserInterfaceNewModul");
            using (var guard = new DialogGuard())
            using (var form = (Form)Activator.CreateInstance(type, true))
            {
                var worker = new WorkerProxy();
                type.GetField("orderWorker", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, worker.GetTransparentProxy());
                type.GetField("OldHybridID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 7);
                type.GetField("dtModulesWithInit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, table);
                // Each row's state as the list computes it before it shows the rows.
                foreach (var r in rows) r.ProgState = Convert.ToInt32(Call(form, "GetProgState", r));
                Assert.Equal(new[] { 5, 0, 2, 1, 3 }, rows.Select(r => r.ProgState));
                Assert.Equal(1, rows[2].OrderType);

                form.Show();
                var grid = Field<DataGridView>(form, "dgvModules");
                grid.DataSource = table;
                Application.DoEvents();
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Assert.True(Field<Button>(form, "btnOK").Enabled);
                Call(form, "btnOK_Click", null, EventArgs.Empty);
                // A pending module change order goes to the worker as it is; the window hides.
                Assert.Equal(new object[] { change.ModulID, 55, 7, false }, Assert.Single(worker.NewModul));
                Assert.False(form.Visible);

                form.Show();
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Call(form, "btnOK_Click", null, EventArgs.Empty);
                // A module in service: the next page asks for the counters, filled with its last ones.
                Assert.Single(worker.NewModul);
                Assert.Equal("2", Field<TextBox>(form, "txtLastBtrHours").Text);
                Assert.Equal(new decimal[] { 2, 3, 1, 2 }, new[] { "numBtrHours", "numBtrMinutes", "numEffHours", "numEffMinutes" }.Select(n => Field<NumericUpDown>(form, n).Value));
                Assert.Empty(guard.Closed);
            }
        }
    }
}
