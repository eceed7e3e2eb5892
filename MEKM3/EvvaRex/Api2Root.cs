/*
 * Registers an HTTPS-only Nancy API and its handlers. The routes cover a version banner with
 * server time, about data, a delay test, the caller's global rights with the bridge and sync
 * ports, firmware descriptions, and crash messages. Handlers that need a user cast the current
 * user to RestUser to get its id and language code. Reads from Api2.Data run inside a lock on
 * syncConnection. Crash messages are filtered first by the user's global crash right and then by
 * per-scope module view rights.
 */
using Nancy;
using Nancy.Responses;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvvaRex
{
  public partial class Api2Root : NancyModule
  {
    /// <summary>
    /// RequiresHttps is called before any route is added, so it guards every route of this module;
    /// authentication is checked separately inside each handler that needs it.
    /// </summary>
    public Api2Root()
    {
      // route, handler
      this.RequiresHttps();

      Get["/"] = _ => "Mobile Easykey API 2.7.0 (" + DateTime.Now.ToLongTimeString() + ")";
      Get["/about"] = _ => About();
      Get["/timeout/{x}"] = parameters =>
      {
        // The route value is multiplied by 1000 to get milliseconds, so /timeout/5 blocks this
        // request thread for 5000 ms before answering.
        System.Threading.Thread.Sleep(parameters.x * 1000);
        return new Api2Response("de", Api2Response.ErrorCodes.ok, $"Antwort nach {parameters.x} Sekunden", $"Antwort nach {parameters.x} Sekunden").ToJsonResponse();
      };

      // client access
      Get["/globals"] = _ =>
      {
        // Authentication is checked before the lock is taken, so anonymous callers never touch the
        // shared data connection.
        this.RequiresAuthentication();

        // The lock serialises use of the shared connection while rights are read for the caller's
        // id.
        lock (Api2.Data.syncConnection)
        {
          var rightGlobal = Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id);
          return new Root_InternalGlobals(Api2.ActualBridgePort, Api2.ActualSyncPort, rightGlobal);
        }
      };

      // firmware access
      Get["/firmware"] = _ => GetFirmware(null);
      // The type arrives as raw route text, and GetFirmware validates it against the enum.
      Get["/firmware/{type}"] = parameters => GetFirmware(parameters.type);

      // crash messages
      Get["/crashmessages"] = _ => GetCrashMessages();
      Patch["/crashmessages/{messageId}/take"] = parameters => TakeCrashMessage(parameters.messageId);
      Patch["/crashmessages/{messageId}/takeback"] = parameters => TakeBackCrashMessage(parameters.messageId);
      Patch["/crashmessages/{moduleId}/{crashTimeUtc}/clearall"] = parameters => ClearCrashMessages(parameters.moduleId, parameters.crashTimeUtc);
    }

    object About()
    {
      return new About().ToJsonResponse();
    }

    object GetFirmware(string sType)
    {
      // optional query parameter "bin": deliver firmware parts as binaries
      this.RequiresAuthentication();

      // The bin query value decides whether each firmware entry is built with its binary parts.
      bool bBinaries = (bool)Request.Query["bin"];

      // With no type given, one entry is returned for every value of FirmwareTypesEnum.
      if (string.IsNullOrWhiteSpace(sType))
      {
        var firmware = new List<Root_InternalFirmware>();

        foreach (Root_InternalFirmware.FirmwareTypesEnum type in Enum.GetValues(typeof(Root_InternalFirmware.FirmwareTypesEnum)))
          firmware.Add(new Root_InternalFirmware(type, bBinaries));

        return firmware;
      }

      Root_InternalFirmware.FirmwareTypesEnum types;
      // Besides enum names, Enum.TryParse also accepts numeric strings, so a number can pass this
      // check.
      if (!Enum.TryParse(sType, out types))
        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültiger (firmware) type", "invalid (firmware) type").ToJsonResponse();

      return new Root_InternalFirmware(types, bBinaries);
    }

    /// <summary>
    /// Returns true as soon as any non-deleted link of the module lies in a scope where the user's
    /// ModulesView is above 0. It returns false if links exist but none grants view, and null if
    /// the module has no links.
    /// </summary>
    bool? HasViewRightForModule(ValsaRa.DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, Guid ModuleID)
    {
      bool? res = null;
      foreach (System.Data.DataRow row in Api2.Data.Database.dsMekm3.ModulLinks.Select($"ModulID='{ModuleID.ToString()}' AND Deleted=0"))
      {
        var modLink = (MEKM3.DataSetMekm3.ModulLinksRow)row;
        //  SELECT * FROM DgRightsScopeView WHERE ScopeID=ModulLinks.Scope
        var scopeView = ActualScopeRights.FindByScopeID(modLink.Scope);
        //  User darf Modul dort sehen
        if ((scopeView?.ModulesView ?? 0) > 0)
          return true;
        else
          res = false;
      }
      return res;
    }

    object GetCrashMessages()
    {
      this.RequiresAuthentication();

      var userID = ((RestUser)Context.CurrentUser).id;

      List<Root_CrashMessage> messages = new List<Root_CrashMessage>();

      lock (Api2.Data.syncConnection)
      {
        // hat der aktuelle Benutzer Crash-Berechtigungen?
        var rightGlobal = Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id);
        // An AppCrash value of 0 ends the request with a no_rights response before any table is
        // refreshed.
        if (rightGlobal.AppCrash == 0)
          return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        var actualScopeRights = Api2.Data.Dg.GetScopeRightsFromSwUser(userID);

        // Module neu vom Server holen, damit, beim Vergeben der Leserechte, ein Crash-Betätiger des Module-Level bescheid weis UND neu holt
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Module, MEKM3.Globals.NullDate);

        // Scopes neu holen
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scope, MEKM3.Globals.NullDate);

        // The module and scope tables are refilled above, before links are read, so view checks
        // use current server data.
        foreach (ValsaRa.DataSetDx.DxPushCrashRow row in Api2.Data.Dx.taDxPushCrash.GetDataByUntakenOrMe(userID))
        {
          // A null result (a module with no links) counts as false, so such messages are skipped.
          if (!HasViewRightForModule(actualScopeRights, row.ModulID).GetValueOrDefault())
            continue;
          // Nullable columns are tested with their Is…Null methods first, because reading a DBNull
          // column of a typed row throws.
          messages.Add(new Root_CrashMessage(row.MessageId, row.MessageTimeUTC,
                                             row.ModulID, row.CrashTimeUTC, row.LogPosition, row.CrashPosition, row.ActiveCrash, row.CrashLevel,
                                             row.IsCS3ValueQVLevelNull() ? (int?)null : row.CS3ValueQVLevel,
                                             row.IsCS3ValueQVNull() ? (int?)null : row.CS3ValueQV,
                                             row.IsCS3ValueLevelNull() ? (int?)null : row.CS3ValueLevel,
                                             row.IsCS3ValueNull() ? (int?)null : row.CS3Value,
                                             row.IsCS3DurationNull() ? (int?)null : row.CS3Duration,
                                             row.Resetted, row.Taken, row.IsTakenTimeUTCNull() ? (DateTime?)null : row.TakenTimeUTC));
        }

        return messages;
      }
    }
  }
}
