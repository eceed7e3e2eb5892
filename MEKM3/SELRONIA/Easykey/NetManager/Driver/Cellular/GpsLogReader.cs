using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using log4net;

using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.NetManager.Driver.Cellular;

namespace SELRONIA.Easykey.NetManager.Driver.Cellular
{
    using SELRONIA.Easykey.IndoorLocator.Events;

    internal class GpsLogReader
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Static so that it survives both a failed read and a new reader instance. It holds the
        /// last position received per module so that the next query can resume there. It is not
        /// synchronized.
        /// </summary>
        private static readonly Dictionary<ModuleIdentification, string> GprmcValuesBeforeFail =
            new Dictionary<ModuleIdentification, string>();

        public event EventHandler<ModulePositionsReceivedEventArgs> ModulePositionsReceived;

        public void ReadGpsLog(IoControllerConnection connection, ModuleIdentification moduleId)
        {
            Log.Info("ReadGpsLog");

            Log.Warn("Debug Mode: Setting timeout to 60 seconds");
            int oldTimeout = connection.Stream.ReadTimeout;
            // Dumping a position log can take long pauses, so the read timeout is raised to 60000
            // ms and restored afterwards even if the read fails.
            connection.Stream.ReadTimeout = 1000 * 60;

            try
            {
                SendLogQuery(connection, moduleId);
                ProcessAllBlocks(connection, moduleId);
            }
            finally
            {
                connection.Stream.ReadTimeout = oldTimeout;
            }
        }

        /// <summary>
        /// Sends the initial log query to the Easykey Mobile. In case of the connection has previously failed while reading
        /// positions this method will continue communication at the last GPRMC position that has been read from the
        /// unit.
        /// </summary>
        /// <param name="connection">Connection to the Easykey Mobile</param>
        private static void SendLogQuery(IoControllerConnection connection, ModuleIdentification moduleId)
        {
            // A stored value exists only if an earlier block was interrupted before it was
            // acknowledged. In that case the query resumes after that position instead of
            // requesting the full log.
            if (GprmcValuesBeforeFail.ContainsKey(moduleId))
            {
                string latestGprmcString = GprmcValuesBeforeFail[moduleId];
                Log.Info("Try to continue from last GPS position " + latestGprmcString);
                connection.V6GpsGetLogContinue(latestGprmcString);
            }
            else
            {
                connection.V6GpsGetLog(0, 0);
            }
        }

        private void ProcessAllBlocks(IoControllerConnection connection, ModuleIdentification moduleId)
        {
            while (true)
            {
                var logStatusLine = connection.V6GpsReadLogStatusLine();
                // A status line with zero entries ends the dump; otherwise exactly one block of
                // positions follows it.
                if (logStatusLine.LogEntriesInBlock == 0)
                {
                    Log.Info("End of position dump reached.");
                    break;
                }

                ProcessBlock(connection, moduleId);
            }
        }

        private void ProcessBlock(IoControllerConnection connection, ModuleIdentification moduleId)
        {
            var gprmcDatasList = new List<GprmcData>();
            try
            {
                while (true)
                {
                    IGprmcData gprmcData;
                    try
                    {
                        // Retrieve the next GPRMC string from the Easykey Mobile
                        gprmcData = connection.V6GpsReadNextPosition();
                    }
                    catch (SELRONIA.Easykey.Hybrid.ModuleErrorException)
                    {
                        // If the position cannot be parsed, just skip it and continue with the next one.
                        Log.Warn("Could not parse position, skipping this line");
                        // Unparseable lines are skipped, not remembered, so a resume restarts
                        // after the last good position.
                        continue;
                    }

                    if (gprmcData == null)
                    {
                        Log.Info("End of block reached.");
                        break;
                    }

                    gprmcDatasList.Add(GprmcData.FromMekmCommon(gprmcData));
                    // Updated after every position, so an interrupted block can resume exactly
                    // after the last position received.
                    GprmcValuesBeforeFail[moduleId] = gprmcData.RawGprmcString;
                }
            }
            finally
            {
                // Runs even when reading throws, so positions received before a break are still
                // delivered. The resume marker is kept for the next attempt.
                if (gprmcDatasList.Count > 0)
                {
                    ModulePositionsReceived?.Invoke(
                        this,
                        new ModulePositionsReceivedEventArgs
                            {
                                DbId = moduleId.DbID,
                                ModuleAddress = moduleId.ModuleAddress,
                                Positions = gprmcDatasList
                            });
                }
            }

            // Acknowledged only after the whole block was read. Clearing the marker afterwards
            // means the next read starts fresh instead of repeating positions.
            connection.V6GpsLogAck();

            // Clear the stored GPRMC value for the current module to make sure we don't log the same positions again the
            // next time (Where the difference to the TRUE last position that was read from the unit would be too much again).
            GprmcValuesBeforeFail.Remove(moduleId);
        }
    }
}
