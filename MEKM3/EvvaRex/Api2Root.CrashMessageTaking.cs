using Nancy;
using Nancy.Security;
using System;
using System.Globalization;

namespace EvvaRex
{
  public partial class Api2Root : NancyModule
  {
    /// <summary>
    /// The user takes a crash message: only one user works on a crash. A message taken by another
    /// user or already reset is not found; the same checks as in GetCrashMessages apply.
    /// </summary>
    object TakeCrashMessage(string sMessageId)
    {
      return SetCrashMessageTaken(sMessageId, true);
    }

    /// <summary>
    /// The user gives a crash message he has taken back, so that others see it again.
    /// </summary>
    object TakeBackCrashMessage(string sMessageId)
    {
      return SetCrashMessageTaken(sMessageId, false);
    }

    object SetCrashMessageTaken(string sMessageId, bool take)
    {
      this.RequiresAuthentication();

      var user = (RestUser)Context.CurrentUser;
      Guid messageId;
      try { messageId = new Guid(sMessageId); }
      catch { return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "ungültige messageId", "invalid messageId").ToJsonResponse(); }

      lock (Api2.Data.syncConnection)
      {
        var rightGlobal = Api2.Data.Dg.GetGlobalRightsFromSwUser(user.id);
        if (rightGlobal.AppCrash == 0)
          return new Api2Response(user.languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        var actualScopeRights = Api2.Data.Dg.GetScopeRightsFromSwUser(user.id);
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate);
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scopes, MEKM3.Globals.NullDate);

        // Only messages not reset and untaken or taken by this user are read.
        using (var dt = Api2.Data.Dx.taDxPushCrash.GetDataByUntakenOrMe(user.id))
        {
          var row = dt.FindByMessageId(messageId);
          if (row == null || !HasViewRightForModule(actualScopeRights, row.ModulID).GetValueOrDefault())
            return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "Crashmeldung nicht gefunden", "crash message not found").ToJsonResponse();

          // Taking back needs the message to be taken by this user.
          if (!take && !row.Taken)
            return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "Crashmeldung ist nicht übernommen", "crash message is not taken").ToJsonResponse();

          row.Taken = take;
          if (take)
          {
            row.TakenBy = user.id;
            row.TakenTimeUTC = DateTime.UtcNow;
          }
          else
          {
            row.SetTakenByNull();
            row.SetTakenTimeUTCNull();
          }
          Api2.Data.Dx.taDxPushCrash.Update(row);
        }
      }
      return new Api2Response();
    }

    /// <summary>
    /// Resets every crash message of the module up to the given crash time, as the reset of the
    /// crash on the module does (DxPushCrash.ResetCrashes).
    /// </summary>
    object ClearCrashMessages(string sModuleId, string sCrashTimeUtc)
    {
      this.RequiresAuthentication();

      var user = (RestUser)Context.CurrentUser;
      Guid moduleId;
      try { moduleId = new Guid(sModuleId); }
      catch { return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "ungültige moduleId", "invalid moduleId").ToJsonResponse(); }

      DateTime crashTimeUtc;
      if (!DateTime.TryParse(sCrashTimeUtc, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out crashTimeUtc))
        return new Api2Response(user.languageCode, Api2Response.ErrorCodes.param_error, "ungültige crashTimeUtc", "invalid crashTimeUtc").ToJsonResponse();

      lock (Api2.Data.syncConnection)
      {
        var rightGlobal = Api2.Data.Dg.GetGlobalRightsFromSwUser(user.id);
        if (rightGlobal.AppCrash == 0)
          return new Api2Response(user.languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        var actualScopeRights = Api2.Data.Dg.GetScopeRightsFromSwUser(user.id);
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate);
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scopes, MEKM3.Globals.NullDate);
        if (!HasViewRightForModule(actualScopeRights, moduleId).GetValueOrDefault())
          return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Module not found").ToJsonResponse();

        if (Api2.Data.Dx.taDxPushCrash.ResetCrashes(moduleId, crashTimeUtc) == 0)
          return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "keine Crashmeldung gefunden", "no crash message found").ToJsonResponse();
      }
      return new Api2Response();
    }
  }
}
