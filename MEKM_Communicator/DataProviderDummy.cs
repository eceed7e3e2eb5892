/*
 * Implements INetManagerDataProvider without any data: name and status lookups return empty
 * strings, the list methods return one empty list, the need check returns false, and the save and
 * report calls do nothing.
 */
using System.Collections.Generic;
using SELRONIA.Easykey.NetManager;

namespace MEKM_Communicator
{
    public class DataProviderDummy: INetManagerDataProvider
    {
        /// <summary>
        /// The same list instance is returned by both enumerable methods and is never filled, so
        /// callers always get an empty sequence.
        /// </summary>
        List<string> dummy=new List<string>();

        public string GetModuleName(uint moduleAddress, int dbId)
        {
            return "";
        }

        public IEnumerable<string> GetModuleStatusIcons(uint moduleAddress, int dbId)
        {
            return dummy;
        }

        public string GetPersonNameByTransponder(long transponderId)
        {
            return "";
        }

        public IEnumerable<string> GetSavedModuleStati()
        {
            return dummy;
        }

        /// <summary>
        /// Returns false for every module, whatever the position or GPS support.
        /// </summary>
        public bool IsModuleCurrentlyNeeded(uint moduleAddress, string gpsPosition, bool supportsGpsLog)
        {
            return false;
        }

        public string LoadModuleStatus(uint moduleAddress, int dbId)
        {
            return "";
        }

        public void ReportModulePosition(uint moduleAddress, int dbId, string positionText)
        {
        }

        public void SaveModuleStatus(uint moduleAddress, int dbId, string moduleStatusData)
        {
        }
    }
}
