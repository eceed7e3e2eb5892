/*
 * Reads the CS-III status reply and sets CSIII_TeachRunning on the shared state row from bit 0 of
 * its ST field. WriteCs3Config.IsObsolete checks that value before writing profiles. An
 * EasykeyIOException during the read is logged and ends the part with the row unchanged.
 */
using System;
using System.Globalization;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class GetCs3Status : OrderPart
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

        public GetCs3Status(MekmDataSetDa.DataSetDa.DaStateRow stateRow)
            : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.None)
        {
            _stateRow = stateRow;
        }

        public override void Execute()
        {
            string status;

            try
            {
                status = Connection.Cs3ReadStatus();
            }
            catch (EasykeyIOException)
            {
                Log.Warn("Could not execute ReadCsStatus, skipping OrderPart");
                return;
            }

            // Drops the first four characters and the last one, keeping a semicolon-separated
            // list; a 12-character reply keeps characters 4 to 10. A reply shorter than five
            // characters makes Substring throw.
            string parameterList = status.Substring(4, status.Length - 5);
            foreach (string kvp in parameterList.Split(';'))
            {
                // Splits only at the first colon, so a value containing colons stays whole;
                // entries without a colon are skipped.
                string[] parts = kvp.Split(new char[] { ':' }, 2);
                if (parts.Length == 2)
                {
                    string key = parts[0];
                    string value = parts[1];

                    if ("ST".Equals(key))
                    {
                        // status
                        int mode = Int32.Parse(value, System.Globalization.NumberStyles.HexNumber);
                        // ST is parsed as hex and only its lowest bit counts: "03" gives true,
                        // "02" gives false; a non-hex value makes Int32.Parse throw.
                        _stateRow.CSIII_TeachRunning = (mode & 1) > 0;
                    }

                }
            }
        }

        public override int GetStepCount()
        {
            return 2;
        }
    }
}
