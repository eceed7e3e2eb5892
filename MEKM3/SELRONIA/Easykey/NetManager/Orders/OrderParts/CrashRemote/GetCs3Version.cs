/*
 * Reads the CS-III module ID string and appends it to the device version fields of the shared
 * state row, keeping what earlier parts stored there. If the sub-module does not respond, a
 * WARNING Cs3Timeout driver error is raised and the row is left as it was.
 */
using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class GetCs3Version : OrderPart
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

        public GetCs3Version(MekmDataSetDa.DataSetDa.DaStateRow stateRow) : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.None)
        {
            _stateRow = stateRow;
        }

        public override void Execute()
        {
            string info;
            try
            {
                info = Connection.Cs3ReadModuleID();
            }
            catch (SubModuleNotRespondingException)
            {
                Log.Warn("Crash Remote is not responding");
                InvokeDriverError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.Cs3Timeout));
                return;
            }
            Log.Info("Crash Remote Version: " + info);
            string version = info;
            // Everything from the last " * " on is dropped for the short version, so "A 1.2 * B"
            // becomes "A 1.2"; without the marker the whole string is kept.
            int idx = version.LastIndexOf(" * ", StringComparison.Ordinal);
            if (idx > -1)
            {
                version = version.Substring(0, idx);
            }

            // The short form is joined with ";CS3:", giving for example "X;CS3:A 1.2"; the long
            // form is joined with a newline and keeps the full, untrimmed string.
            _stateRow.DeviceVersion = String.IsNullOrEmpty(_stateRow.DeviceVersion) ? "CS3:" + version : _stateRow.DeviceVersion + ";CS3:" + version;
            _stateRow.DeviceVersionLong = _stateRow.IsDeviceVersionLongNull() ? info : _stateRow.DeviceVersionLong + Environment.NewLine + info;
        }

        public override int GetStepCount()
        {
            return 1;
        }
    }
}
