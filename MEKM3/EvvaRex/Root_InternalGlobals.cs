/*
 * Builds the global settings sent to the app: the two ports, the names of the app rights the user
 * holds, and the allowed login time in minutes.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Nancy;
using Nancy.Json;
using Nancy.Security;

namespace EvvaRex
{
  public class Root_InternalGlobals
  {
    public int bridgePort { get; private set; }
    public int syncPort { get; private set; }
    public int maxLoginTimeMinutes { get; private set; }

    public readonly List<string> globalRights = new List<string>();

    public Root_InternalGlobals(
      int BridgePort,
      int SyncPort, 
      ValsaRa.DataSetDg.DgRightsGlobalRow Rights
      )
    {
      bridgePort    = BridgePort;
      syncPort      = SyncPort;

      // Rights must not be null; each right above zero adds its name, in this fixed order.
      if (Rights.AppSmart > 0)
        globalRights.Add("AppSmart");
      if (Rights.AppELS > 0)
        globalRights.Add("AppELS");
      if (Rights.AppGo > 0)
        globalRights.Add("AppGo");
      if (Rights.AppCrash > 0)
        globalRights.Add("AppCrash");
      if (Rights.AppCallAFork > 0)
        globalRights.Add("AppCallAFork");
      if (Rights.AppServiceCall > 0)
        globalRights.Add("AppServiceCall");
      if (Rights.AppForkLocator > 0)
        globalRights.Add("AppForkLocator");

      // The file is looked up next to the executable, and only its first line is read.
      string FileMaxLoginTimeMinutes = Path.Combine(Application.StartupPath, "maxLoginTimeMinutes.txt");

      bool loadedFromFile = false;

      if (File.Exists(FileMaxLoginTimeMinutes) == true)
      {
        try
        {
          string sMaxLoginTimeMinutes = File.ReadLines(FileMaxLoginTimeMinutes).First();
          maxLoginTimeMinutes = int.Parse(sMaxLoginTimeMinutes);
          loadedFromFile = true;
        }
        catch
        {
        }
      }

      // Also taken when the file exists but is empty or its first line is not an int. Example:
      // AppOfflineDays 7 gives 7 * 24 * 60 = 10080 minutes.
      if (loadedFromFile == false) // default normal Lannezo behavior: offline days
      {
        maxLoginTimeMinutes = Api2.AppOfflineDays * 24 * 60;
      }

    }

  }
}
