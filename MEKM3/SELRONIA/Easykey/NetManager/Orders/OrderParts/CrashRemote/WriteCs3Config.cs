/*
 * Writes the text and both parameter sets of each row in the CS profile table to the CS-III, then
 * sends SaveData once. IsObsolete skips the part while the state row shows a running teach or
 * holds no teach information, which GetCs3Status fills in. Every command uses a detached response.
 * Progress counts three steps per row plus one for the save.
 */
using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class WriteCs3Config : OrderPart
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly MekmDataSetDa.DataSetDa.DaCsProfileDataTable _daCsProfileDataTable;
        private MekmDataSetDa.DataSetDa.DaStateRow _daStateRow;

        private int _step;

        public WriteCs3Config(MekmDataSetDa.DataSetDa.DaCsProfileDataTable daCsProfileDataTable, MekmDataSetDa.DataSetDa.DaStateRow daStateRow)
            : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.ConfigCs)
        {
            _daCsProfileDataTable = daCsProfileDataTable;
            _daStateRow = daStateRow;
        }

        public override bool IsObsolete()
        {
            // A null CSIII_TeachRunning counts as unknown and is handled like a running teach, so
            // nothing is written.
            if (_daStateRow.IsCSIII_TeachRunningNull())
            {
                Log.Warn("Skipping WriteCs3Config because no information about running teach");
                return true;
            }
            if (_daStateRow.CSIII_TeachRunning)
            {
                Log.Info("Skipping WriteCs3Config because of running teach");
                return true;
            }
            return base.IsObsolete();
        }

        public override void Execute()
        {
            Log.InfoFormat("Writing {0} profiles for CS-III", _daCsProfileDataTable.Count);

            foreach (MekmDataSetDa.DataSetDa.DaCsProfileRow profileRow in _daCsProfileDataTable)
            {

                int profileNr = profileRow.ProfileNr;
                // An empty SetText is not sent; a non-empty one is cut to 57 characters, so a
                // 70-character text sends its first 57.
                if (!String.Empty.Equals(profileRow.SetText))
                {
                    string text = profileRow.SetText.Substring(0, Math.Min(profileRow.SetText.Length, 57));
                    Connection.SendRawIfCommandWithDetachedResponse(IfEndpoints.Cs3, 1, String.Format("SetText:P:{0};{1}", profileNr, text));
                }
                // The step counts even when a command is skipped, keeping progress in line with
                // the three steps per row in GetStepCount.
                _step++;

                if (!String.Empty.Equals(profileRow.Para1))
                {
                    Connection.SendRawIfCommandWithDetachedResponse(IfEndpoints.Cs3, 2, String.Format("SetPara1:P:{0};{1}", profileNr, profileRow.Para1));
                }
                _step++;

                if (!String.Empty.Equals(profileRow.Para2))
                {
                    Connection.SendRawIfCommandWithDetachedResponse(IfEndpoints.Cs3, 3, String.Format("SetPara2:P:{0};{1}", profileNr, profileRow.Para2));
                }
                _step++;

            }

            // SaveData follows all per-profile commands and is sent even when the table is empty.
            Connection.SendRawIfCommandWithDetachedResponse(IfEndpoints.Cs3, 4, String.Format("SaveData;"));
            _step++;
        }

        public override int GetStepProgress()
        {
            return _step;
        }

        public override int GetStepCount()
        {
            // Three steps per profile row plus the final save: 4 rows give 13 steps, and an empty
            // table gives 1.
            return _daCsProfileDataTable.Count * 3 + 1;
        }
    }
}
