/*
 * Starts a teach run on CS-III profile 1 and stores the device's reply in the state row. When
 * CSIII_Profile holds an integer, the profile is read first, its MicGain is replaced by that
 * integer, and Para2 is written back. The teach then runs with that gain. Each finished stage
 * advances _step, which GetStepProgress reports.
 */
using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class TeachStart : OrderPart
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private MekmDataSetDa.DataSetDa.DaStateRow _stateRow;
        private int _step;

        public TeachStart(MekmDataSetDa.DataSetDa.DaStateRow stateRow) : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.CsIIITeachStart)
        {
            _stateRow = stateRow;
        }

        public override void Execute()
        {
            // Profile 1 is used both for the MicGain adjustment and for the teach start.
            int profileNr = 1;

            // read profile
            int micGain;
            if (!_stateRow.IsCSIII_ProfileNull() && !String.IsNullOrEmpty(_stateRow.CSIII_Profile) && Int32.TryParse(_stateRow.CSIII_Profile, out micGain))
            {
                Log.Info("Reading current profile to adjust MicGain");
                Cs3Profile profile = Connection.Cs3ReadProfile(profileNr);
                _step++;

                // CSIII_Profile is parsed as an integer here; a non-numeric value skips the
                // MicGain adjustment.
                profile.Para2.MicGain = micGain;
                Log.Debug("Writing back adjusted MicGain");
                // Only the Para2 string, rebuilt for profileNr, is sent back to the CS3 endpoint
                // as raw interface command 153.
                Connection.SendRawIfCommand(IfEndpoints.Cs3, 153, profile.Para2.CreateString(profileNr));
                _step++;
            }
            else
            {
                Log.Debug("Not adjusting MicGain");
            }

            var message = Connection.Cs3StartTeach(profileNr);
            // The reply is cut to at most 100 characters before being stored, so a 130-character
            // message keeps its first 100.
            _stateRow.CSIII_Message = message.Substring(0, Math.Min(message.Length, 100));
            _step++;
        }

        public override int GetStepProgress()
        {
            return _step;
        }

        public override int GetStepCount()
        {
            // Three steps in total. Without the MicGain adjustment only the last step is counted,
            // so progress ends at 1 of 3.
            return 3;
        }
    }
}
