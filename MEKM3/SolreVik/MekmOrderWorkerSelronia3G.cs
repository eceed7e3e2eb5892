/*
 * Runs a worker that listens for cellular Selronia modules on a TCP port, works through each
 * connected module's pending orders and feeds the GPS positions the modules report into a
 * per-module packet buffer. StartWorker parses the hardware configuration, creates the
 * CellularDriver, subscribes its ModuleInfo and ModulePositionsReceived events, starts the GPS
 * receive threads and optionally a position simulator, then starts the driver and the passive
 * outbound connects. ModulConnected runs one session per module, and ModulDisconnect sets when and
 * how the module calls in again; failed connects go through Selronia3G_ModuleInfo and
 * DisconnectFromInfoEvent instead. Incoming positions are resolved from hardware address and
 * database id to a module, then placed under GPSLock into GPSQueue and GPSDict, with at most
 * MaxPacketsPerModul pending packets per module.
 */
using MekmTranslator;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.CrashRemote;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace SolreVik
{
    public partial class MekmOrderWorkerSelronia3G : MekmOrderWorkerSelronia
    {

        #region private Felder

        /// <summary>
        /// Written into each proxy's AccConnectLogEntryCount by ModulDisconnect; replaced by field
        /// 2 of the hardware configuration.
        /// </summary>
        private uint LogEntryTreshold = 50;
        /// <summary>
        /// Minutes until a module without open orders is expected again; field 1 of the
        /// configuration, and also copied into ConnectUnknownModulesAfterMinutes at start.
        /// </summary>
        private uint ConnectTime = 15;
        /// <summary>
        /// Used for modules without a ModulID and for the ModulUnknown and ModulDisconnectedOffline
        /// reasons; StartWorker sets it equal to ConnectTime, so the initializer only holds before
        /// the first start.
        /// </summary>
        private uint ConnectUnknownModulesAfterMinutes = 15;
        /// <summary>
        /// Minutes until a module is expected again when it has open orders, could not be locked,
        /// or a database error occurred; field 4 of the configuration.
        /// </summary>
        private uint ConnectTimeIfOrdersInMinutes = 5;
        /// <summary>
        /// Base connect flags handed to every proxy on disconnect; field 6 of the configuration
        /// replaces the whole set with its integer value, and ModulDisconnect may add wake-up and
        /// extended-log flags to the proxy's copy.
        /// </summary>
        private AccConnectConfig connectConfig = AccConnectConfig.ConnectionProtection | AccConnectConfig.DisconnectOnAllErrors | AccConnectConfig.SampleHoldSuppressLogMode;
        /// <summary>
        /// Number of GPS receive threads started in StartWorker; field 8 of the configuration, and
        /// a value of 0 or less starts none.
        /// </summary>
        private int GpsConnectionCount = 5;

        /// <summary>
        /// Typed view of the base class's SelroniaDriver; the getter casts, so it throws if the
        /// base holds a non-null driver of another type.
        /// </summary>
        private CellularDriver Selronia3G
        {
            get { return (CellularDriver)SelroniaDriver; }
            set { SelroniaDriver = value; }
        }

        /// <summary>
        /// Created on first use by the DbAlarm property and disposed in KillWorker.
        /// </summary>
        protected ValsaRa.ValsaRaAlarm_T dbAlarm;
        
        /// <summary>
        /// Taken from the constructor and given to the driver as its PortPassword when StartWorker
        /// creates the driver.
        /// </summary>
        private string SocketPassword;

        /// <summary>
        /// Set from configuration field 7 ("1" or "3"); when true, and cyclic passive connect is
        /// not disabled globally, StartWorker starts the one-minute ForceImmediatelyConnections
        /// timer.
        /// </summary>
        private bool SearchActiveModules;
        /// <summary>
        /// True only for field 7 = "1"; the worker then connects out to all known module addresses
        /// once, right after the driver starts.
        /// </summary>
        private bool PassiveConnectWithDriverStart;
        /// <summary>
        /// Disposed and set to null by both StoppWorker and KillWorker.
        /// </summary>
        private System.Threading.Timer timerPassiveConnect;
        private List<long> UnknownModules = new List<long>();
        private Dictionary<string, string> passiveWlanHostTargets = new Dictionary<string, string>();

        /// <summary>
        /// One thread per GpsConnectionCount, each running WorkerThreadMain; KillWorker aborts any
        /// that are still alive.
        /// </summary>
        private Thread[] GpsReceiveThreads;

        /// <summary>
        /// Total of GPS packets overwritten because all of a module's slots were full; reset at
        /// start and shown in WorkerInfo.
        /// </summary>
        protected volatile int GpsPacketLossCount;
        /// <summary>
        /// Added to RunningOrders together with the queued GPS packets; reset to 0 at start and on
        /// kill.
        /// </summary>
        protected volatile int RunningGPSPackets;
        private bool forceImmediatelyConnectionsRunning;

        /// <summary>
        /// Simulator settings, all from configuration field 9 ("switch speed perPacket max [R]",
        /// space-separated): simulatorSpeed is the simulated milliseconds between two coordinates,
        /// the timer period is speed × simulatorKoordsPerPacket (1000 × 60 = 60000 ms by default),
        /// simulatorMaxKoordPerPacket limits how far back the first packet starts, and
        /// simulatorRandom picks a random walk instead of a fixed square route.
        /// </summary>
        private bool simulator = false;
        private long simulatorSpeed = 1000;
        private int simulatorKoordsPerPacket = 60;
        private int simulatorMaxKoordPerPacket = 600;
        private bool simulatorRandom = true;
        private List<Timer> simulator_timers = new List<Timer>();
        /// <summary>
        /// Per-module simulator state: the module number, the hybrid address and database id its
        /// positions are reported under, the simulated time of the last generated coordinate, and
        /// the current position, step per coordinate, speed and bearing.
        /// </summary>
        private class simulatedModul
        {
            public int ModulNr;
            public int ActualDbID;
            public int HybridID;
            public DateTime LastGpsEntry = DateTime.UtcNow.AddMinutes(-5);
            public double lastLongitude;
            public double lastLatitude;
            public double lastLonDiff;
            public double lastLatDiff;
            public double lastSpeed;
            public double lastBearing;
        }
        /// <summary>
        /// Guards simulatedModules for the lookup in the timer callback and the clear in
        /// StopSimulator.
        /// </summary>
        private object simulatedModulesLock = new object();
        private Dictionary<int, simulatedModul> simulatedModules = new Dictionary<int, simulatedModul>();

        /// <summary>
        /// Builds one simulatedModul per eligible module and starts one timer per module. An error
        /// while reading modules is reported, and timers are still started for the modules already
        /// added.
        /// </summary>
        private void StartSimulator()
        {
            // Disposes any earlier timers and forgets earlier modules, so a second start does not
            // run two timers for one module.
            StopSimulator();
            try
            {
                simulator_timers.Clear();
                using (MEKM3.TLock lck = t_Sync.Lock("StartSimulator_Dx.taModules.GetData()"))
                {
                    using (ValsaRa.DataSetDx.ModulesDataTable dtModules = Dx.taModules.GetData())
                    {
                        using (ValsaRa.DataSetDx.DxModulesStateDataTable dtModulesState = Dx.taDxModulesState.GetData())
                        {
                            foreach (ValsaRa.DataSetDx.ModulesRow md in dtModules)
                            {
                                // Deleted modules, modules of type Different or _None, and modules
                                // without a state row or hybrid id are not simulated.
                                if (md.Deleted)
                                    continue;
                                if (md.ModulType == (int)MEKM3.ModulTypes.Different || md.ModulType == (int)MEKM3.ModulTypes._None)
                                    continue;
                                ValsaRa.DataSetDx.DxModulesStateRow mds = dtModulesState.FindByModulID(md.ModulID);
                                if (mds == null || mds.IsHybridIDNull())
                                    continue;
                                simulatedModul sim = new simulatedModul();
                                sim.ModulNr = md.ModulNr;
                                sim.ActualDbID = mds.ActualDbID;
                                sim.HybridID = mds.HybridID;

                                // A separate connection is opened per module to read its GPS table
                                // and is closed again in the finally block.
                                using (System.Data.SqlClient.SqlConnection gpsConnection = MEKM3.SqlEx.NewSqlConnection(ConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmOrderWorkerSelronia3G.cs"))
                                {
                                    gpsConnection.Open();
                                    try
                                    {
                                        using (ValsaRa.DataSetGpsTableAdapters.XGPS_000000TableAdapter taDaGps = DGps.GetGpsTableAdapter(md.ModulNr, gpsConnection))
                                        {
                                            ValsaRa.DataSetGps.XGPS_000000DataTable gpsFirstEntry = taDaGps.GetMaxEntry();
                                            // The earliest start time is now minus speed × max
                                            // coordinates, cut to the whole minute. Example: 1000
                                            // ms × 600 at 10:15:42 gives 10:05:42, truncated to
                                            // 10:05:00.
                                            DateTime mintime = DateTime.UtcNow.AddMilliseconds(-1 * simulatorSpeed * simulatorMaxKoordPerPacket);
                                            mintime = new DateTime(mintime.Year, mintime.Month, mintime.Day, mintime.Hour, mintime.Minute, 0);

                                            // With no stored GPS entry the module starts at the
                                            // fixed start point at the earliest start time; the
                                            // random walk starts at rest, and the route starts
                                            // heading north with a step of 0.0002 degrees
                                            // latitude.
                                            if (gpsFirstEntry.Count == 0)
                                            {
                                                sim.LastGpsEntry = mintime;
                                                sim.lastLatitude = 48.1364754;
                                                sim.lastLongitude = 11.5774891;
                                                if (simulatorRandom)
                                                {
                                                    sim.lastLatDiff = 0;
                                                    sim.lastLonDiff = 0;
                                                }
                                                else
                                                {
                                                    sim.lastLatDiff = 0.0002;
                                                    sim.lastLonDiff = 0;
                                                }
                                                sim.lastSpeed = 0;
                                                sim.lastBearing = 0;
                                            }
                                            else
                                            {
                                                var gpsRow = gpsFirstEntry[0];
                                                // A stored entry is used as start time only if it is
                                                // newer than the earliest start time, so the first
                                                // packet never has to catch up much more than
                                                // simulatorMaxKoordPerPacket coordinates.
                                                sim.LastGpsEntry = gpsRow.GPSTime > mintime ? gpsRow.GPSTime : mintime;
                                                if (simulatorRandom)
                                                {
                                                    // Stored coordinates are divided by 10,000,000 to
                                                    // get degrees, and the stored bearing is multiplied
                                                    // by 2; the fixed route ignores the stored position
                                                    // and always begins at its start corner.
                                                    sim.lastLatitude = gpsRow.Latitude / 10000000.0;
                                                    sim.lastLongitude = gpsRow.Longitude / 10000000.0;
                                                    sim.lastSpeed = gpsRow.Speed;
                                                    sim.lastBearing = gpsRow.Bearing * 2;
                                                    sim.lastLatDiff = 0;
                                                    sim.lastLonDiff = 0;
                                                }
                                                else
                                                {
                                                    sim.lastLatitude = 48.1364754;
                                                    sim.lastLongitude = 11.5774891;
                                                    sim.lastLatDiff = 0.0002;
                                                    sim.lastLonDiff = 0;
                                                    sim.lastSpeed = 0;
                                                    sim.lastBearing = 0;
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        gpsConnection.Close();
                                    }
                                }
                                // Add throws on a duplicate module number, which ends the loop in
                                // the catch below.
                                simulatedModules.Add(sim.ModulNr, sim);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(default(MEKM3.ErrorNums), MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                    , "GPS Simulator konnte nicht gestartet werden", ex));
            }
            // Timers start 10 ms apart (0, 10, 20 …) so the modules do not all fire together; each
            // repeats every speed × coordinates-per-packet milliseconds and carries its module
            // number as state.
            int mod = 0;
            foreach (int modnr in simulatedModules.Keys)
            {
                simulator_timers.Add(new Timer(new TimerCallback(Simulator_TimerProc), modnr, mod++ * 10, simulatorSpeed * simulatorKoordsPerPacket));
            }
        }
        /// <summary>
        /// Disposing the timers stops further ticks; emptying simulatedModules under its lock makes
        /// any tick that looks up its module afterwards return at once.
        /// </summary>
        private void StopSimulator()
        {
            if (simulator_timers != null)
            {
                if (simulator_timers.Count > 0) Console.WriteLine("StopSimulator");
                foreach (Timer timer in simulator_timers)
                {
                    timer.Dispose();
                }
            }
            simulator_timers.Clear();
            lock (simulatedModulesLock)
            {
                simulatedModules.Clear();
            }
        }
        /// <summary>
        /// Generates coordinates for one module from its last simulated time up to now, one every
        /// simulatorSpeed milliseconds, and hands them to the same handler the driver calls for
        /// real positions. The first tick after start therefore catches up from the earliest start
        /// time, and later ticks produce about simulatorKoordsPerPacket coordinates.
        /// </summary>
        private void Simulator_TimerProc(object state)
        {
            // The state object is the same boxed module number on every tick of one timer, so this
            // lock only keeps two ticks for the same module from overlapping; a tick that cannot
            // get it within 5 ms is dropped.
            if (!Monitor.TryEnter(state, 5))
            {
                Console.WriteLine("Simulator_TimerProc Reentrance");
                return;
            }
            int modulNr, actdbid, hybridid;
            List<GprmcData> gprmcs = new List<GprmcData>();
            try
            {
                modulNr = (int)state;
                simulatedModul sim;
                lock (simulatedModulesLock)
                {
                    // A module removed by StopSimulator ends the tick; the finally block still
                    // releases the monitor.
                    if (!simulatedModules.TryGetValue(modulNr, out sim))
                        return;
                }
                actdbid = sim.ActualDbID;
                hybridid = sim.HybridID;
                Random r = new Random();
                do
                {
                    sim.LastGpsEntry = sim.LastGpsEntry.AddMilliseconds(simulatorSpeed);
                    double lastLatitudeOld = sim.lastLatitude;
                    double lastLongitudeOld = sim.lastLongitude;

                    if (simulatorRandom)
                    {
                        // Random walk: each axis's step drifts by a uniform value between
                        // -0.0000005 and +0.0000005 degrees and is set back to 0 once it passes
                        // ±0.00002, so the module wanders slowly and never keeps speeding up.
                        if (sim.lastLatDiff < -0.00002)
                            sim.lastLatDiff = 0;
                        else if (sim.lastLatDiff > 0.00002)
                            sim.lastLatDiff = 0;
                        else
                            sim.lastLatDiff += (0.0000005 - 0.000001 * r.NextDouble());
                        if (sim.lastLonDiff < -0.00002)
                            sim.lastLonDiff = 0;
                        else if (sim.lastLonDiff > 0.00002)
                            sim.lastLonDiff = 0;
                        else
                            sim.lastLonDiff += (0.0000005 - 0.000001 * r.NextDouble());
                        sim.lastLatitude += sim.lastLatDiff;
                        sim.lastLongitude += sim.lastLonDiff;
                    }
                    else 
                    {
                        // Fixed route: a square of 0.18 degrees per side from the start corner,
                        // driven north, east, south, then west at 0.0002 degrees per coordinate,
                        // which is 900 coordinates per side; the side being driven is held only in
                        // the signs of the two step values.
                        if (sim.lastLatDiff > 0)
                        {
                            sim.lastLatitude += sim.lastLatDiff;
                            if (sim.lastLatitude >= 48.1364754 + 0.18)
                            {
                                sim.lastLatDiff = 0;
                                sim.lastLonDiff = 0.0002;
                            }
                        }
                        else if (sim.lastLonDiff > 0)
                        {
                            sim.lastLongitude += sim.lastLonDiff;
                            if (sim.lastLongitude >= 11.5774891 + 0.18)
                            {
                                sim.lastLonDiff = 0;
                                sim.lastLatDiff = -0.0002;
                            }
                        }
                        else if (sim.lastLatDiff < 0)
                        {
                            sim.lastLatitude += sim.lastLatDiff;
                            if (sim.lastLatitude <= 48.1364754)
                            {
                                sim.lastLatDiff = 0;
                                sim.lastLonDiff = -0.0002;
                            }
                        }
                        else
                        {
                            sim.lastLongitude += sim.lastLonDiff;
                            if (sim.lastLongitude <= 11.5774891)
                            {
                                sim.lastLonDiff = 0;
                                sim.lastLatDiff = 0.0002;
                            }
                        }
                    }

                    // Distance from the previous coordinate in km, with 111.3 km per degree and
                    // longitude scaled by the cosine of the latitude (0.01745 converts degrees to
                    // radians); multiplying by 3600 gives km per hour when one coordinate is one
                    // second. Example: a 0.0002 degree north step gives dy 0.02226 and speed about
                    // 80.1.
                    double dx = 111.3 * Math.Cos(lastLatitudeOld * 0.01745) * (sim.lastLongitude - lastLongitudeOld);
                    double dy = 111.3 * (sim.lastLatitude - lastLatitudeOld);
                    double speed = Math.Sqrt(dx * dx + dy * dy) * 3600;
                    double bearing = angle(dx, dy);
                    if (bearing > 360)
                        bearing -= 360;
                    else if (bearing < 0)
                        bearing += 360;

                    GprmcData gps = new GprmcData();
                    gps.Time = sim.LastGpsEntry;
                    gps.Latitude = sim.lastLatitude;
                    gps.Longitude = sim.lastLongitude;
                    gps.SpeedInKnots = speed;
                    gps.Bearing = bearing;
                    gprmcs.Add(gps);
                }
                while (sim.LastGpsEntry < DateTime.UtcNow);
            }
            finally
            {
                Monitor.Exit(state);
            }
            // The handler runs after the monitor is released, so a slow handler does not make the
            // next tick for this module be dropped.
            if (gprmcs.Count > 0)
            {
                Selronia3G_ModulePositionsReceived(hybridid, actdbid, gprmcs);
            }
        }
        /// <summary>
        /// Compass bearing in degrees from east and north offsets: Atan2(dx, dy) measures clockwise
        /// from north, so (0, 1) gives 0, (1, 0) gives 90, and (-1, 0) gives -90, which becomes
        /// 270.
        /// </summary>
        private double angle(double dx, double dy)
        {
            double angle = Math.Atan2(dx, dy) * 180.0 / Math.PI;
            if (angle < 0) angle += 360.0;
            return angle;
        }

        /// <summary>
        /// Driver event adapter; the module address is cast to int before the shared handler runs.
        /// </summary>
        private void Selronia3G_ModulePositionsReceived(object sender, ModulePositionsReceivedEventArgs e)
        {
            Selronia3G_ModulePositionsReceived((int)e.ModuleAddress, e.DbId, e.Positions);
        }
        /// <summary>
        /// Resolves the reporting module from its hybrid address and database id and stores the
        /// positions as a pending GPS packet. It does nothing while the worker waits for orders to
        /// finish before stopping. Errors are written to the internal debug data and reported
        /// unless the worker is stopping.
        /// </summary>
        private void Selronia3G_ModulePositionsReceived(int ModuleAddress, int DbID, IList<GprmcData> Positions)
        {
            if (waitForOrdersAndStop) return;
            int? ModulNr = null;
            Guid? ModulID = null;
            try
            {
                lock (lockModulesStatesID)
                {
                    // The id table is a cache: on a miss it is refilled once from the database
                    // under the sync lock and searched again, so modules added after start are
                    // found without a restart.
                    ValsaRa.DataSetDx.DxModulesStateIDRow dxIdRow = dtModulesStatesID.FindByHybridIDActualDbID(ModuleAddress, DbID);
                    if (dxIdRow == null)
                    {
                        using (MEKM3.TLock lck = t_Sync.Lock("MekmOrderWorkerSelronia3G_WorkerThreadMain GetModulNr"))
                        {
                            Dx.taDxModulesStateID.Fill(dtModulesStatesID);
                        }
                        dxIdRow = dtModulesStatesID.FindByHybridIDActualDbID(ModuleAddress, DbID);
                    }
                    if (dxIdRow != null)
                    {
                        ModulNr = dxIdRow.IsModulNrNull() ? (int?)null : dxIdRow.ModulNr;
                        ModulID = dxIdRow.IsModulIDNull() ? (Guid?)null : dxIdRow.ModulID;
                    }
                }
                // An unknown pair is reported only the first time; the key is DbID × 65536 +
                // address, so DbID 3 and address 0x12 give 196626. The set is cleared by
                // StartWorker and KillWorker, so the message can appear again after a restart.
                if(ModulNr == null || ModulID == null)
                {
                    if (!stoppingWorker)
                    {
                        bool errormessage = false;
                        long dbidkey = ((long)DbID) * 0x10000L + ModuleAddress;
                        lock (lockInvalidHybridDbIDs)
                        {
                            if (!InvalidHybridDbIDs.ContainsKey(dbidkey))
                            {
                                InvalidHybridDbIDs[dbidkey] = dbidkey;
                                errormessage = true;
                            }
                        }
                        if(errormessage)
                            OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.NoMessage, MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                                , string.Format(SolreVik.MekmDriversCommonTranslation.ModulAddressDbIdNotFound, ModuleAddress.ToString("X4"), DbID.ToString())));
                    }
                    return;
                }

                // Each module owns MaxPacketsPerModul slot keys in GPSDict: its number shifted
                // left by 8, plus the slot index, so ModulNr 5 gives 1280 and 1281. The first free
                // slot gets a new packet, which is queued and signals GPSEvent, releasing one
                // waiting thread.
                var packetKey = ((long)ModulNr.Value) << 8;
                var discarded = false;
                lock (GPSLock)
                {
                    GPSData oldestPacket = null;
                    for (int p = 0; p < MaxPacketsPerModul; p++)
                    {
                        GPSData gpsdata;
                        if (!GPSDict.TryGetValue(packetKey + p, out gpsdata))
                            gpsdata = null;

                        if (gpsdata == null)
                        {
                            gpsdata = new GPSData(packetKey + p, ModulNr.Value, ModulID.Value, Positions);
                            GPSQueue.Enqueue(gpsdata);
                            GPSDict[packetKey+ p] = gpsdata;
                            GPSEvent.Set();
                            return;
                        }
                        else if (oldestPacket == null || gpsdata.CreateTime > oldestPacket.CreateTime)
                            oldestPacket = gpsdata;
                    }
                    // When every slot is taken, an existing pending packet receives these
                    // positions, a new time and a new packet number instead; its former positions
                    // are lost and counted below.
                    if(oldestPacket != null)
                    {
                        discarded = true;
                        oldestPacket.Positions = Positions;
                        oldestPacket.CreateTime = DateTime.UtcNow;
                        oldestPacket.PacketNr = ++_packetnr;
                    }
                }

                if (discarded)
                {
                    // The running total is shown in WorkerInfo; the per-module count below only
                    // decides when a warning is sent.
                    GpsPacketLossCount++;
                    WorkerInfo = "GPS Packet loss: " + GpsPacketLossCount;
                    bool errorMessage1 = false;
                    bool errorMessage100 = false;
                    lock (lockModulNr_PachetLossCount)
                    {
                        long value = 0;
                        // The first loss of a module creates its entry and sends the
                        // "discarded 1" warning. Every 100 further losses send the "discarded 100"
                        // warning and reset the entry to 0.
                        if (ModulNr_PacketLossCount.TryGetValue(ModulNr.Value, out value))
                        {
                            value++;
                            if (value >= 100)
                            {
                                errorMessage100 = true;
                                ModulNr_PacketLossCount[ModulNr.Value] = 0;
                            }
                            else
                                ModulNr_PacketLossCount[ModulNr.Value] = value;
                        }
                        else
                        {
                            ModulNr_PacketLossCount[ModulNr.Value] = 0;
                            errorMessage1 = true;
                        }
                    }
                    if (errorMessage1)
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.BufferOverflow, MEKM3.WorkerMessageType.Warning, ErrorSource, 
                            this.FullName, ModulID.HasValue ? ModulID.Value : Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                            , SolreVik.MekmDriversCommonTranslation.GPSCoordinatesDiscarded1));
                    else if (errorMessage100)
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.BufferOverflow, MEKM3.WorkerMessageType.Warning, ErrorSource,
                            this.FullName, ModulID.HasValue ? ModulID.Value : Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                            , SolreVik.MekmDriversCommonTranslation.GPSCoordinatesDiscarded100));
                }
            }
            catch (Exception ex)
            {
                SaveInternalDebugData("SelroniaDriver_ModulePositionsReceived Exception:");
                SaveInternalDebugData(ex.ToString());
                if (!stoppingWorker)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.NoMessage, MEKM3.WorkerMessageType.Error, ErrorSource, 
                        this.FullName, ModulID.HasValue ? ModulID.Value : Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                        , ex.Message, ex));
            }
        }

        // create new driver instance with specific HardwareConfig
        public MekmOrderWorkerSelronia3G(
            Guid WorkerID
            , MEKM3.ConnectionDrivers WorkerType
            , string Name
            , string SqlConnectionString
            , MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient
            , PollingConfigType PollingConfig
            , MEKM3.ConnectionDrivers AllowedConnections
            , string HardwareAddress
            , string HardwareConfig
            , string DatabaseName
            , string ComputerName
            , string SocketPassword
            , Guid DriverGuid
            )
            : base(WorkerID, WorkerType, DriverGuid, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, SolreVik.MekmDriversCommonTranslation.Active, DatabaseName, ComputerName,
                  ValsaRa.MekmDerror.ErrorLogSources.DriverSelronia3G, false, DriverWorkerUserInterfaceVisibillityType.IsVisible)
        {
            this.SocketPassword = SocketPassword;
        }

        /// <summary>
        /// Resets per-run state, reads the configuration, creates the driver and GPS threads, then
        /// starts the driver. Returns the result of SelroniaDriverStart, where an empty string
        /// means success, or an error text; if anything fails before the driver start, the driver
        /// is disposed and the state becomes Stopped.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            GpsPacketLossCount = 0;
            lock (lockInvalidHybridDbIDs)
            {
                InvalidHybridDbIDs.Clear();
            }
            UnknownModules.Clear();
            passiveWlanHostTargets.Clear();

            WorkerState = MEKM3.WorkerStateType.Starting;

            try
            {
                SearchActiveModules = false;
                PassiveConnectWithDriverStart = false;
                int Port = 5001;
                // Only the part before the first ';' is read, split on ','; fields 0 and 3 are not
                // used here. A field that does not parse sets its value to 0 rather than keeping
                // the default, because TryParse writes 0 on failure.
                string[] strCfg = HardwareConfig.Split(';')[0].Split(',');
                if (strCfg.Length > 1)
                    uint.TryParse(strCfg[1], out ConnectTime);
                if (strCfg.Length > 2)
                    uint.TryParse(strCfg[2], out LogEntryTreshold);
                if (strCfg.Length > 4)
                    uint.TryParse(strCfg[4], out ConnectTimeIfOrdersInMinutes);
                if (strCfg.Length > 5)
                    int.TryParse(strCfg[5], out Port);
                if (strCfg.Length > 6)
                {
                    // The flags are read as one integer; a field that does not parse gives an
                    // empty flag set.
                    int cc = (int)connectConfig;
                    int.TryParse(strCfg[6], out cc);
                    connectConfig = (AccConnectConfig)cc;
                }
                if (strCfg.Length > 7)
                {
                    // "1" enables both searching and the connect at start, "3" enables only
                    // searching; any other value disables both.
                    SearchActiveModules = strCfg[7] == "1" || strCfg[7] == "3";
                    PassiveConnectWithDriverStart = strCfg[7] == "1";
                }
                if (strCfg.Length > 8)
                    int.TryParse(strCfg[8], out GpsConnectionCount);
                if(strCfg.Length > 9)
                {
                    // Field 9 needs at least four space-separated parts (switch, speed, per
                    // packet, max); fewer throw, and the start fails through the catch below. A
                    // fifth part other than "R" selects the fixed route.
                    var simargs = strCfg[9].Split(' ');
                    simulator = simargs[0] == "1";

                    long.TryParse(simargs[1], out simulatorSpeed);
                    int.TryParse(simargs[2], out simulatorKoordsPerPacket);
                    int.TryParse(simargs[3], out simulatorMaxKoordPerPacket);
                    if (simargs.Length > 4 && simargs[4] != "R") 
                        simulatorRandom = false;
                    else
                        simulatorRandom = true;
                }

                ConnectUnknownModulesAfterMinutes = ConnectTime;

                // The driver listens on all local addresses at the configured port, or 5001 if
                // field 5 is missing.
                Selronia3G = new CellularDriver(FullName, WorkerID, new System.Net.IPEndPoint(System.Net.IPAddress.Any, Port));
                Selronia3G.PortPassword = SocketPassword;
                Selronia3G.ModuleInfo += Selronia3G_ModuleInfo;
                Selronia3G.ModulePositionsReceived += Selronia3G_ModulePositionsReceived;


                // For every module whose GPS state has none of the five times set and whose GPS
                // table exists, a state row is inserted; a failing insert is ignored, so one
                // module cannot stop the start.
                using (ValsaRa.DataSetGps.XGPS_StateDataTable tbl = DGps.taGpsState.GetDataByAllModules())
                {
                    foreach (ValsaRa.DataSetGps.XGPS_StateRow gpsState in tbl)
                    {
                        bool bempty = true;

                        bempty &= gpsState.IsLastCompressedUtcTimeNull();
                        bempty &= gpsState.IsNextCompressUtcTimeNull();
                        bempty &= gpsState.IsCompressLockedTillUtcNull();
                        bempty &= gpsState.IsLastWriteUtcTimeNull();
                        bempty &= gpsState.IsWriteLockedTillUtcNull();

                        if (bempty)
                        {
                            // prüfen ob Tabelle existiert
                            if (!string.IsNullOrWhiteSpace(DGps.GpsTableExists(gpsState.ModulNr)))
                            {
                                try
                                {
                                    DGps.taGpsState.Insert(gpsState.ModulNr, null, null, null, null, null);
                                }
                                catch 
                                {
                                }
                            }
                        }
                    }
                }

                RunningGPSPackets = 0;

                if (GpsConnectionCount > 0)
                {
                    GpsReceiveThreads = new Thread[GpsConnectionCount];
                    for (int tn = 0; tn < GpsConnectionCount; tn++)
                    {
                        GpsReceiveThreads[tn] = new Thread(WorkerThreadMain);
                        GpsReceiveThreads[tn].Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // The handlers are removed before disposing, so the half-built driver raises
                // nothing into this worker; errors during this cleanup are ignored, so the start
                // error is the one reported.
                try
                {
                    if (Selronia3G != null)
                    {
                        Selronia3G.ModuleInfo -= Selronia3G_ModuleInfo;
                        Selronia3G.ModulePositionsReceived -= Selronia3G_ModulePositionsReceived;
                        Selronia3G.Dispose(); Selronia3G = null;
                    }
                }
                catch
                { }
                // During a restart the failure is only returned, not reported.
                if (!Restarting)
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverStartError, MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA
                        , SolreVik.MekmDriversCommonTranslation.CannotStartDriver, ex));
                }
                WorkerState = MEKM3.WorkerStateType.Stopped;
                return SolreVik.MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            // The simulator starts before the driver; its positions go through the same handler
            // and use the GPS structures set up above.
            if (simulator)
            {
                StartSimulator();
            }

            string ret = SelroniaDriverStart(Restarting);
            // After a successful start the one-time passive connect runs on the thread pool, and
            // with searching enabled the timer retries released modules that have orders every 60
            // s, first after 60 s.
            if (ret == "")
            {
                System.Threading.ThreadPool.QueueUserWorkItem(PassiveConnectAllKnownIpAddresses);
                if (SearchActiveModules && !MEKM3.MekmGlobalSettings.GlobalSettings.DriversDisableCyclicPassiveConnect)
                    timerPassiveConnect = new System.Threading.Timer(ForceImmediatelyConnections, true, 60000, 60000);
            }
            return ret;
        }

        /// <summary>
        /// The driver reports what it does with a module. When an attempt ends without a session
        /// (no connection, handshake failed, port password missing or wrong), the disconnect is
        /// recorded for the address and the driver's next connect is set from it.
        /// </summary>
        private void Selronia3G_ModuleInfo(object sender, SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs e)
        {
            switch (e.CurrentAction)
            {
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.ConnectError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
                    // While the driver is being killed or is stopping, the driver's own next try
                    // is left unchanged.
                    if (!killDriver && !waitForOrdersAndStop)
                    {
                        e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
                    }
                    break;
            }
        }
        /// <summary>
        /// At the start (when the configuration asks for it) the worker connects out to every module it
        /// knows an address of and that is not connected.
        /// </summary>
        private void PassiveConnectAllKnownIpAddresses(object state)
        {
            if (PassiveConnectWithDriverStart)
            {
                ConnectKnownModules(false);
            }
        }

        /// <summary>
        /// Timer (every minute): a module released without orders (next connect MaxDate) that has open
        /// orders now is connected at once instead of waiting for it to call in.
        /// </summary>
        private void ForceImmediatelyConnections(object state)
        {
            ConnectKnownModules(true);
        }

        /// <summary>
        /// Walks this worker's panel rows and asks the driver to connect out to each module that
        /// has an address and is not connected. With onlyReleasedWithOrders, only modules whose
        /// next try is MaxDate and that have at least one order in the four active states are
        /// taken. The walk ends as soon as the worker is killed, is stopping, or has no driver;
        /// errors are reported as info.
        /// </summary>
        private void ConnectKnownModules(bool onlyReleasedWithOrders)
        {
            try
            {
                ValsaRa.DataSetDd.DdPanelDataTable panel = new ValsaRa.DataSetDd.DdPanelDataTable();
                // The panel is filled under the sync lock, but the connects below run without it.
                using (t_Sync.Lock("ConnectKnownModules"))
                {
                    Dd.FillPanel(panel, WorkerID);
                }
                foreach (ValsaRa.DataSetDd.DdPanelRow row in panel)
                {
                    if (killDriver || waitForOrdersAndStop || SelroniaDriver == null)
                    {
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(row.IP) || row.Connected)
                    {
                        continue;
                    }
                    if (onlyReleasedWithOrders)
                    {
                        if (row.IsNextConnectTryNull() || row.NextConnectTry != MEKM3.Globals.MaxDate || row.IsModulIDNull())
                        {
                            continue;
                        }
                        int? orders = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(row.ModulID, (int)AllowedConnections, (int)WorkerType | (int)MEKM3.ConnectionDrivers.Auto, (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
                        // A null count is treated like zero.
                        if (!(orders > 0))
                        {
                            continue;
                        }
                    }
                    SelroniaDriver.ConnectToModule(new WlanAddress(row.IP));
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.ErrorDeterminingOrders, MEKM3.WorkerMessageType.Info, ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }
        /// <summary>
        /// Records a failed connect for the address and returns when the driver should try again.
        /// An unknown address gets ConnectTime minutes, a module with active orders gets
        /// ConnectTimeIfOrdersInMinutes, and a module without orders is marked with next try
        /// MaxDate and gets ConnectTime minutes. A database error falls back to the orders delay.
        /// Example: ConnectTime 15 gives 900 seconds.
        /// </summary>
        private DateTime DisconnectFromInfoEvent(string sAddress)
        {
            Guid ModulID = Guid.Empty;
            uint DelayTime;
            try
            {
                using (MEKM3.TLock lck = t_Sync.Lock("3G-DisconnectFromInfoEvent-1"))
                {
                    ModulID = Dd.GetModulID(WorkerID, sAddress);
                    if (ModulID == Guid.Empty)
                        DelayTime = ConnectTime * 60;
                    else
                    {
                        int? cnt = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(ModulID, (int)AllowedConnections, (int)WorkerType | (int)MEKM3.ConnectionDrivers.Auto, (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
                        if (cnt.GetValueOrDefault() > 0)
                            DelayTime = ConnectTimeIfOrdersInMinutes * 60;
                        else
                        {
                            // The MaxDate mark is what ForceImmediatelyConnections looks for;
                            // returning here skips the second SetDisconnected call below.
                            Dd.SetDisconnected(WorkerID, sAddress, MEKM3.Globals.MaxDate);
                            return DateTime.Now.AddSeconds(ConnectTime * 60);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DatabaseError, MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, ModulID
                        , AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                DelayTime = ConnectTimeIfOrdersInMinutes * 60;
            }
            // The delay is written in a separate locked step, so a failure to read the orders
            // still records the disconnect.
            try
            {
                using (MEKM3.TLock lck = t_Sync.Lock("3G-DisconnectFromInfoEvent-2"))
                {
                    Dd.SetDisconnected(WorkerID, sAddress, DelayTime);
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DatabaseUpdateError, MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, ModulID
                        , AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }
            // Example: ConnectTimeIfOrdersInMinutes 5 gives DelayTime 300 and a next try five
            // minutes from now.
            return DateTime.Now.AddSeconds(DelayTime);
        }

        /// <summary>
        /// Adds the GPS work still pending to the base count: packets in GPSQueue, packets in the
        /// per-module locked queues, and packets being processed. Reading it also removes empty
        /// per-module queues, under GPSLock.
        /// </summary>
        public override int RunningOrders
        {
            get
            {
                int gpsQueueOrders = 0;
                lock (GPSLock)
                {
                    int sum = 0;
                    List<int> removeKeys = new List<int>();
                    foreach (var kp in GPSLockedQueues)
                    {
                        int cnt = kp.Value.Count;
                        if (cnt == 0)
                            removeKeys.Add(kp.Key);
                        else
                            sum += cnt;

                    }
                    foreach (var key in removeKeys)
                        GPSLockedQueues.Remove(key);
                    gpsQueueOrders = GPSQueue.Count + sum + RunningGPSPackets;
                }
                return base.RunningOrders + gpsQueueOrders;
            }
        }

        /// <summary>
        /// The simulator is stopped first so no new simulated packets arrive during the stop;
        /// GPSEvent is set after the base stop so a receive thread waiting on it is released. The
        /// driver is not disposed here.
        /// </summary>
        public override void StoppWorker()
        {
            StopSimulator();
            base.StoppWorker();
            GPSEvent.Set();

            if (timerPassiveConnect != null)
            {
                try { timerPassiveConnect.Dispose(); }
                catch { }
                timerPassiveConnect = null;
            }

            try
            {
                UnknownModules.Clear();
            }
            catch
            { }
        }

        /// <summary>
        /// Hard stop, run under the sync lock: the timer and simulator stop, the driver is unhooked
        /// and disposed, all pending GPS packets are dropped, receive threads still alive are
        /// aborted and the running count is reset, and the alarm object and the unknown-id set are
        /// released.
        /// </summary>
        public override void KillWorker()
        {
            StopSimulator();
            base.KillWorker();
            using (MEKM3.TLock lck = t_Sync.Lock("3G-KillWorker"))
            {
                if (timerPassiveConnect != null)
                {
                    try { timerPassiveConnect.Dispose(); }
                    catch { }
                    timerPassiveConnect = null;
                }

                try
                {
                    UnknownModules.Clear();
                }
                catch
                { }
                try
                {
                    UnknownModules.Clear();
                }
                catch
                { }
                try
                {
                    if (Selronia3G != null)
                    {
                        Selronia3G.ModuleInfo -= Selronia3G_ModuleInfo;
                        Selronia3G.ModulePositionsReceived -= Selronia3G_ModulePositionsReceived;
                        Selronia3G.Dispose(); Selronia3G = null;
                    }
                }
                catch
                { }

                lock (GPSLock)
                {
                    GPSQueue.Clear();
                    GPSDict.Clear();
                }
                GPSEvent.Set();
                if (GpsConnectionCount > 0 && GpsReceiveThreads != null)
                {
                    for (int tn = 0; tn < GpsConnectionCount; tn++)
                    {
                        if (GpsReceiveThreads[tn].IsAlive)
                            GpsReceiveThreads[tn].Abort();
                        GpsReceiveThreads[tn] = null;
                    }
                    GpsReceiveThreads = null;
                }
                RunningGPSPackets = 0;

                if (dbAlarm != null)
                {
                    try { dbAlarm.Dispose(); }
                    catch { }
                    dbAlarm = null;
                }
                lock (lockInvalidHybridDbIDs)
                {
                    InvalidHybridDbIDs.Clear();
                }
            }
        }

        /// <summary>
        /// Runs one module session without anyone at the module: an unknown, pre-initialised or
        /// bootloader module is only reported and released, a locked or offline one is released with
        /// its reason; otherwise the module's orders run one after the other until none is left.
        /// Returns false (no reconnect ignoring offline is requested here).
        /// </summary>
        protected override bool ModulConnected(SelroniaProxyWithDb ProxyDb)
        {
            MEKM3.ModulHwStateFlags LastModulStateBits = 0;
            int LastOrderID_Extracted = 0;
            int orderID;

            // A module in its bootloader is reported as a new module and released as unknown
            // without being identified.
            if (ProxyDb.Bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            LastModulStateBits = ProxyDb.GetModulStateBits(true);
            // IdentifyModul gives -1 for a module the database does not know; otherwise an order
            // id, where 0 makes the code fetch the next order further down.
            orderID = ProxyDb.IdentifyModul();

            if (orderID == -1)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }
            // A pre-initialised module only gets its connect events, with the pre-init flag true,
            // and is released as unknown.
            if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            // From here on, a module that replaces a pre-initialised one
            // (IsPreInitOriginalAfterXchange) skips the crash push, the locking and the polling.
            ProxyDb.PreInitOrderID = 0;
            if (!ProxyDb.IsPreInitOriginalAfterXchange)
            {
                ProxyDb.SendCrashPush();
            }
            // LockModul runs before the try block, so a module that could not be locked is not
            // unlocked by the finally block below.
            if (!ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul())
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));
                return false;
            }

            try
            {
                if (ProxyDb.Disconnected)
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
                    return false;
                }

                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                var PollingFlags = MEKM3.ModulSignalStateTypes.NoSignal;
                if (!ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    ProxyDb.DoPolling(ref PollingFlags);
                }

                // After an exchange a single order to read the old log is created, its connect
                // arguments set the pre-init counters, and the loop below runs only that order
                // because the next order is then always 0.
                if (ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    orderID = ProxyDb.Create_PreInitReadOldLog();
                    var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
                    Dx.taDxModulesState.CalcPreInitSetBtr(Args.BtrCounter, Args.EffCounter, Args.ModulID);
                    OnInterfaceConnected(Args);
                }
                else
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    if (orderID == 0)
                    {
                        orderID = ProxyDb.GetNextOrder(0);
                    }
                }

                // Orders run one after another, and GetNextOrder is given the id of the last
                // finished order. A kill ends the loop, and the module is still released as Ready.
                while (orderID != 0 && !killDriver)
                {
                    OnInterfaceStartOrder(new MekmOrderWorkerDoOrderEventArgs(this, ProxyDb.ModulID, orderID, false));
                    MEKM3.OrderDoneMessages doneMessage = ProxyDb.DoNextOrder(orderID);
                    switch (doneMessage)
                    {
                        case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoOk:
                        case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoNoConfirm:
                            OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
                            break;
                        // A module that is gone, or a kill, returns at once without
                        // ModulDisconnect; the finally block still unlocks.
                        case MEKM3.OrderDoneMessages.ModulGone:
                        case MEKM3.OrderDoneMessages.KillActivated:
                            return false;
                        default:
                            // A failed order ends the session; the module comes again after the error delay.
                            OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
                            OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmTranslator.MekmLanguages.TranslateEnum(doneMessage)));
                            ModulDisconnect(ProxyDb, 0, DisconnectReasons.Error);
                            return false;
                    }
                    LastOrderID_Extracted = orderID;
                    orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
                }

                ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
                ProxyDb.SetStateAndTimeAndPositionX();
            }
            finally
            {
                ProxyDb.UnlockModul();
            }
            return false;
        }

        /// <summary>
        /// Tells the module how to reconnect after this session: offline mode with GPRMC enabled,
        /// the log entry threshold and connect flags, and an interval chosen by whether the module
        /// is known, by the disconnect reason and by open orders. The interval divided by 100 is
        /// stored as the disconnect delay; ConnectTime 15 gives 90000 and stores 900, the same
        /// figure as 15 × 60.
        /// </summary>
        protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, MEKM3.ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason)
        {
            try
            {
                ProxyDb.Proxy.AccMode = AccMode.AccOffline | AccMode.GprmcEnable;
                ProxyDb.Proxy.AccConnectLogEntryCount = LogEntryTreshold;
                ProxyDb.Proxy.AccConnectConfig = connectConfig;
                if (ProxyDb.ModulID == Guid.Empty)
                    ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 6000;
                else
                    switch (DisconnectReason)
                    {
                        case DisconnectReasons.ModulUnknown:
                        case DisconnectReasons.ModulDisconnectedOffline:
                            ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 6000;
                            break;
                        case DisconnectReasons.ModulLocked:
                            // The locked interval is capped: above 450 minutes it becomes
                            // 2,700,000, which equals 450 × 6000, so it never grows past that
                            // value.
                            if (ConnectTimeIfOrdersInMinutes > 450)
                                ProxyDb.Proxy.AccConnectInterval = 1000 * 60 * 45;
                            else
                                ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
                            break;
                        default:
                            // With open orders the shorter interval is used, and a module whose
                            // state bit with value 4 is set is also asked to wake and send
                            // extended log entries; a module that needs a signal gets the same
                            // flags.
                            if (ProxyDb.StillOpenOrders())
                            {
                                ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
                                if (((ulong)ProxyDb.LastModulStateBits & 4) > 0)
                                    ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.AccWakeup | AccConnectConfig.ExtendedLogEntry;
                            }
                            else
                                ProxyDb.Proxy.AccConnectInterval = ConnectTime * 6000;
                            if (NeedSignal != MEKM3.ModulSignalStateTypes.NoSignal)
                                ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.AccWakeup | AccConnectConfig.ExtendedLogEntry;
                            break;
                    }
            }
            catch (Exception ex)
            {
                // If setting the proxy fails, the error is reported and the orders interval is set
                // once more, so the stored delay below is based on it.
                try
                {
                    if (!killDriver && !waitForOrdersAndStop)
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverError, MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, ProxyDb.ModulID
                            , AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                catch
                {
                }
                try
                {
                    ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
                }
                catch
                {
                }
            }
            ProxyDb.Dd_SetDisconnected(ProxyDb.Proxy.AccConnectInterval / 100);
        }

        /// <summary>
        /// Parses the text into an IP address and builds a WlanAddress from its normalized form;
        /// text that does not parse gives null.
        /// </summary>
        private WlanAddress GetWlanAddress(string ipAddressString)
        {
            System.Net.IPAddress ipAddress = ParseStringToIPAddress(ipAddressString);
            if (ipAddress == null)
                return null;
            return new WlanAddress(ipAddress.ToString());
        }

        /// <summary>
        /// Creates the alarm object on first use, under the sync lock, from the worker's notify
        /// client and connection string.
        /// </summary>
        private ValsaRa.ValsaRaAlarm_T DbAlarm
        {
            get
            {
                if (dbAlarm == null)
                    using (MEKM3.TLock lck = t_Sync.Lock("MekmOrderWorkerSelronia3G DbAlarm ConnectionString"))
                        dbAlarm = new ValsaRa.ValsaRaAlarm_T(MekmNotifyClient, ConnectionString, false);
                return dbAlarm;
            }
        }

        /// <summary>
        /// GPSLock guards GPSQueue, GPSLockedQueues and GPSDict. GPSDict holds each module's
        /// pending packets by slot key, GPSQueue holds them in arrival order, and GPSEvent is an
        /// auto-reset event set for each new packet and on stop.
        /// </summary>
        protected readonly object GPSLock = new object();
        protected readonly Queue<GPSData> GPSQueue = new Queue<GPSData>();
        protected readonly Dictionary<int, Queue<GPSData>> GPSLockedQueues = new Dictionary<int, Queue<GPSData>>();
        protected readonly Dictionary<long, GPSData> GPSDict = new Dictionary<long, GPSData>();
        protected readonly AutoResetEvent GPSEvent = new AutoResetEvent(false);

        /// <summary>
        /// Takes the next packet from one module's queue; returns false when the module has no
        /// queue or its queue is empty. It takes no lock itself.
        /// </summary>
        private bool GPSLockedQueuesTryGetValue(int ModulNr, out GPSData data)
        {
            Queue<GPSData> queue;
            if (GPSLockedQueues.TryGetValue(ModulNr, out queue) && queue.Count > 0)
            {
                data = queue.Dequeue();
                return true;
            }
            data = null;
            return false;
        }

        /// <summary>
        /// Appends to the module's queue, creating the queue with this packet as its first entry on
        /// first use; emptied queues are removed in RunningOrders.
        /// </summary>
        private void GPSLockedQueuesEnqueue(GPSData data)
        {
            Queue<GPSData> queue;
            if (GPSLockedQueues.TryGetValue(data.ModulNr, out queue))
            {
                queue.Enqueue(data);
                return;
            }
            GPSLockedQueues[data.ModulNr] = new Queue<GPSData>(new GPSData[] { data });
        }

        /// <summary>
        /// Keys of hybrid address and database id pairs already reported as unknown, used as a set
        /// (each value equals its key).
        /// </summary>
        private object lockInvalidHybridDbIDs = new object();
        private Dictionary<long, long> InvalidHybridDbIDs = new Dictionary<long, long>();

        /// <summary>
        /// Per-module loss counter since the last warning, guarded by its own lock.
        /// </summary>
        private object lockModulNr_PachetLossCount = new object();
        private Dictionary<int, long> ModulNr_PacketLossCount = new Dictionary<int, long>();

        /// <summary>
        /// Cached id table that maps hybrid id and database id to module number and module id;
        /// refilled on a miss.
        /// </summary>
        private object lockModulesStatesID = new object();
        private ValsaRa.DataSetDx.DxModulesStateIDDataTable dtModulesStatesID = new ValsaRa.DataSetDx.DxModulesStateIDDataTable();

        /// <summary>
        /// Gibt die letzten Daten aus dem Datatable zurück 
        /// </summary>
        private DateTime GetLastTimeFromDtGps(ValsaRa.DataSetGps.XGPS_000000DataTable dt)
        {
            // Takes the row from DefaultView, so the last row follows the view's sort order, while
            // the count comes from Rows.
            if (dt.Rows.Count > 0)
                return (DateTime)dt.DefaultView[dt.Rows.Count - 1]["GpsTime"];
            else
                return MEKM3.Globals.NullDate;
        }

        private byte[] LastTimestamp = new byte[8];

        /// <summary>
        /// Static, so packet numbers are shared by all worker instances; each GPSData gets the next
        /// number when created and again when its slot is overwritten.
        /// </summary>
        private static int _packetnr = 0;
        private static int _threadnr = 0;
        /// <summary>
        /// Pending GPS packets allowed per module before positions are discarded; this is also the
        /// number of slot keys per module.
        /// </summary>
        private static byte MaxPacketsPerModul = 2;
       
        #endregion private Felder

        /// <summary>
        /// One pending block of positions for a module. IDx is its slot key in GPSDict; Positions,
        /// CreateTime and PacketNr stay writable because a full slot is reused for newer positions.
        /// </summary>
        public class GPSData
        {
            public readonly long IDx;
            public readonly int ModulNr;
            public readonly Guid ModulID;
            public IEnumerable<GprmcData> Positions;
            public DateTime CreateTime;
            public int PacketNr = ++_packetnr;

            public GPSData(long IDx, int ModulNr, Guid ModulID, IEnumerable<GprmcData> Positions)
            {
                this.IDx = IDx;
                this.ModulNr = ModulNr;
                this.ModulID = ModulID;
                this.Positions = Positions;
                this.CreateTime = DateTime.UtcNow;
            }
        }
    }

}
