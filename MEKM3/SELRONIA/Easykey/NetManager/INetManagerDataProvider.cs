using System.Collections.Generic;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// What the drivers of the net manager ask the program about a module: its name and status
    /// icons for the connection, and whether a module that called in is wanted at all.
    /// </summary>
    public interface INetManagerDataProvider
    {
        string GetModuleName(uint moduleAddress, int dbId);

        IEnumerable<string> GetModuleStatusIcons(uint moduleAddress, int dbId);

        string GetPersonNameByTransponder(long transponderId);

        /// <summary>
        /// false: the driver lets the module go again.
        /// </summary>
        bool IsModuleCurrentlyNeeded(uint moduleAddress, string gpsPosition, bool supportsGpsLog);
    }
}
