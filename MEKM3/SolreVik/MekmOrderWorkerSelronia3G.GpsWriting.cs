using SELRONIA.Easykey.CrashRemote;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;

namespace SolreVik
{
    public partial class MekmOrderWorkerSelronia3G
    {
        /// <summary>
        /// Modules whose packet a GPS receive thread is writing right now. Guarded by GPSLock.
        /// </summary>
        private readonly HashSet<int> GpsWritingModules = new HashSet<int>();

        /// <summary>
        /// One of the GPS receive threads: takes the next packet (first one parked for a module
        /// that no thread writes any more, then the next of GPSQueue), frees its slot in GPSDict
        /// and writes its positions to the module's GPS table. A packet of a module that another
        /// thread is writing is parked in GPSLockedQueues, so the positions of one module are
        /// written in order by one thread at a time.
        /// </summary>
        private void WorkerThreadMain()
        {
            while (!killDriver)
            {
                GPSData data = null;
                lock (GPSLock)
                {
                    foreach (int ModulNr in GPSLockedQueues.Keys)
                    {
                        if (!GpsWritingModules.Contains(ModulNr) && GPSLockedQueuesTryGetValue(ModulNr, out data))
                            break;
                    }
                    while (data == null && GPSQueue.Count > 0)
                    {
                        GPSData next = GPSQueue.Dequeue();
                        if (GpsWritingModules.Contains(next.ModulNr))
                            GPSLockedQueuesEnqueue(next);
                        else
                            data = next;
                    }
                    if (data != null)
                    {
                        GpsWritingModules.Add(data.ModulNr);
                        GPSDict.Remove(data.IDx);
                        RunningGPSPackets++;
                    }
                }
                if (data == null)
                {
                    GPSEvent.WaitOne(1000);
                    continue;
                }

                try
                {
                    WriteGpsPacket(data);
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DatabaseUpdateError, MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, data.ModulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                finally
                {
                    lock (GPSLock)
                    {
                        GpsWritingModules.Remove(data.ModulNr);
                        RunningGPSPackets--;
                    }
                    // Another thread may now write a packet parked for this module.
                    GPSEvent.Set();
                }
            }
        }

        /// <summary>
        /// Writes the positions of one packet to the GPS table of its module (created when
        /// missing), as the table stores them: coordinates in 1e-7 degrees, speed in whole units
        /// up to 255, bearing halved. A time already stored (the key of the table) is skipped.
        /// </summary>
        private void WriteGpsPacket(GPSData data)
        {
            using (SqlConnection gpsConnection = MEKM3.SqlEx.NewSqlConnection(ConnectionString))
            {
                gpsConnection.Open();
                using (ValsaRa.DataSetGpsTableAdapters.XGPS_000000TableAdapter taGps = DGps.GetGpsTableAdapter(data.ModulNr, gpsConnection))
                using (ValsaRa.DataSetGps.XGPS_000000DataTable dtGps = new ValsaRa.DataSetGps.XGPS_000000DataTable())
                {
                    foreach (GprmcData position in data.Positions)
                    {
                        if (dtGps.FindByGPSTime(position.Time) != null)
                            continue;
                        byte speed = (byte)Math.Max(0, Math.Min(255, Math.Round(position.SpeedInKnots)));
                        double bearing = position.Bearing % 360;
                        if (bearing < 0)
                            bearing += 360;
                        ValsaRa.DataSetGps.XGPS_000000Row row = dtGps.AddXGPS_000000Row(position.Time,
                            (int)Math.Round(position.Latitude * 10000000.0), (int)Math.Round(position.Longitude * 10000000.0),
                            speed, speed, (byte)(bearing / 2), false);
                        try
                        {
                            taGps.Update(row);
                        }
                        catch (SqlException ex) when (ex.Number == 2627 || ex.Number == 2601)
                        {
                            // The position of this time is stored already (packet sent again).
                        }
                    }
                }
            }
        }
    }
}
