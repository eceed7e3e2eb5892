/*
 * Stops the teach run on CS-III profile 1 and stores the device's reply in CSIII_Message. It then
 * reads profile 1 back into CSIII_Profile in its string form. Each of the two steps advances _step
 * for progress reporting.
 */
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    class TeachStopAndReadProfile : OrderPart
    {
        private int _step;
        private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

        public TeachStopAndReadProfile(MekmDataSetDa.DataSetDa.DaStateRow stateRow)
            : base(SELRONIA.Easykey.NetManager.Mekm.OrderTypes.CsIIITeachStop)
        {
            _stateRow = stateRow;
        }

        public override void Execute()
        {
            int profileNr = 1;

            _stateRow.CSIII_Message = Connection.Cs3StopTeach(profileNr);
            _step++;

            // read profile
            Cs3Profile profile = Connection.Cs3ReadProfile(profileNr);
            // The whole profile is stored as the string CreateString builds for profile number 1,
            // replacing any earlier CSIII_Profile value.
            _stateRow.CSIII_Profile = profile.CreateString(profileNr);
            _step++;
        }

        public override int GetStepProgress()
        {
            return _step;
        }

        public override int GetStepCount()
        {
            return 2;
        }
    }
}
