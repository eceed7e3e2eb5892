/*
 * Exposes the servicecall REST resource with three handlers: listing service calls, creating one
 * for a module and fetching one by its number. Each handler reads the authenticated RestUser for
 * its language code and id, then does all data access while holding the lock on
 * Api2.Data.syncConnection. Access is decided by joining the user's cached scope rights with the
 * module's non-deleted links, so a module is reachable only through scopes whose rights allow it.
 * Errors come back as Api2Response JSON with German and English texts, and successful results are
 * returned as model objects.
 */
using MEKM3;
using System;
using System.Data;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Responses;
using Nancy.Security;
using ValsaRa;
using MEKM3;
using System.Collections.Generic;

namespace EvvaRex
{
  public partial class Api2ServiceCall : NancyModule
  {
    /// <summary>
    /// Routes are relative to the servicecall root, so GET servicecall lists, POST servicecall
    /// creates and GET servicecall/{serviceCallId} reads one call.
    /// </summary>
    public Api2ServiceCall()
      : base("servicecall") // url root
    {
      // Both checks are registered before the routes, so every route here needs HTTPS and an
      // authenticated user; the handlers then cast CurrentUser to RestUser without a null check.
      this.RequiresHttps();
      this.RequiresAuthentication();

      Get["/"] = parameters => GetServiceCallList();
      Post["/"] = parameters => CreateServiceCall();

      // The raw route segment is handed over and parsed in the handler, which matches it against
      // the call's Nr rather than its Guid ID.
      Get["/{serviceCallId}"] = parameters => GetServiceCallDetails(parameters.serviceCallId);
    }

    /// <summary>
    /// Returns the service calls of every module the user may see; completed and cancelled calls
    /// are included only when they fall inside the optional filter_completed_since window, given in
    /// days.
    /// </summary>
    public object GetServiceCallList()
    {

      // The language code is passed as the first argument of every Api2Response built in these
      // handlers.
      string                        sTicket           = ((RestUser)this.Context.CurrentUser).languageCode;
      Guid                          sSwUserGuid       = ((RestUser)this.Context.CurrentUser).id;

      int? completedFormerDays;

      try
      {
        // A value that cannot be converted to int throws here and is answered with the param_error
        // response below.
        completedFormerDays = Request.Query["filter_completed_since"];
      }
      catch
      {
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, 
          "filter_completed_since ist nicht in eine Zahl (int) konvertierbar",
          "filter_completed_since ist not parsable as int").ToJsonResponse();
      }

      lock (Api2.Data.syncConnection)
      {
        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights; // here we're using a cache

        ///
        /// get all scope's, which are allowed for ModulesView AND ServiceCallCenterView rights
        ///
        Dictionary<Guid, bool> scopeAllowedForModules = new Dictionary<Guid, bool>();
        // Both rights must be positive in the same scope. In the other two handlers, the two
        // rights may come from different scopes.
        foreach (DataSetDg.DgRightsScopeViewRow row in rights)
        {
          if (row.ModulesView > 0 && row.ServiceCallCenterView > 0)
            scopeAllowedForModules[row.ScopeID] = true;
        }

        ///
        /// get all modules, which are allowed for ModulesView AND ServiceCallCenterView rights
        ///
        Dictionary<Guid, bool> modulesAllowed = new Dictionary<Guid, bool>();
        // The link table is queried right after, so this fill has to happen first.
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate); // bring data into Mekm3DataSet
        // A module linked to several scopes is allowed as soon as one of its scopes qualifies; the
        // dictionary only serves as a set.
        foreach (DataRow generic in Api2.Data.Database.dsLannezo3.ModulLinks.Select("Deleted=0"))
        {
          MEKM3.DataSetMekm3.ModulLinksRow modLink = (MEKM3.DataSetMekm3.ModulLinksRow)generic; // convert to strongly typed
          if (scopeAllowedForModules.ContainsKey(modLink.Scope) == true)
            modulesAllowed[modLink.ModulID] = true;
        }


        List<ServiceCallState> serviceCalls = new List<ServiceCallState>();

        // The whole view is loaded and filtered in memory, and the table is disposed when the loop
        // ends.
        using (DataSetDxServiceCall.DxServiceCallViewDataTable temp = Api2.Data.DxServiceCall.taDxServiceCallView.GetData())
        {
          foreach (DataSetDxServiceCall.DxServiceCallViewRow dr in temp)
          {
            if (modulesAllowed.ContainsKey(dr.ModulID) == true) // module Rights ok? 
            {
              ServiceCallStatesEnum state = (ServiceCallStatesEnum)dr.ServiceCallState;

              switch (state)
              {
                // A completed call is added only when a filter was given, a completion date exists
                // and completion plus the filter days lies in the future. Example: completed 10
                // days ago with filter 14 lands 4 days ahead, so it is listed; with filter 7 it is
                // not.
                case ServiceCallStatesEnum.Completed:
                  if (completedFormerDays.HasValue && dr.IsDateCompletedNull() == false)
                    if (dr.DateCompleted.AddDays(completedFormerDays.Value) > DateTime.Now)
                       serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
                    // This continue runs whatever the inner checks decided, so a completed call
                    // never reaches the general Add below, and without a filter no completed call
                    // is listed.
                    continue;

                // The three cancel states follow the same window rule and continue, measured from
                // DateCanceled.
                case ServiceCallStatesEnum.CancelManual:
                case ServiceCallStatesEnum.CancelModulDeleted:
                case ServiceCallStatesEnum.CancelAutoWithoutAnswer:
                  if (completedFormerDays.HasValue && dr.IsDateCanceledNull() == false)
                    if (dr.DateCanceled.AddDays(completedFormerDays.Value) > DateTime.Now)
                      serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
                    continue;
              }

              // Every other state is listed unconditionally once module rights pass.
              serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
            }
          }
        }

        // An empty list means no visible calls, not an error.
        return serviceCalls;
      }
    }


    /// <summary>
    /// Creates a service call for a module from the app's type, priority and description. The
    /// used hours and the position are the module's last known ones. The caller needs the view
    /// right of the modules and the add right of the service call center in a scope of the module.
    /// </summary>
    public object CreateServiceCall()
    {
      string sTicket = ((RestUser)this.Context.CurrentUser).languageCode;
      Guid sSwUserGuid = ((RestUser)this.Context.CurrentUser).id;

      ServiceCall newCall;
      try
      {
        // Binding failures of any kind are reported as one param_error.
        newCall = this.Bind<ServiceCall>();
      }
      catch
      {
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, "ungültiger Service Call", "invalid service call").ToJsonResponse();
      }

      // modulId is the only field checked here; type, priority and description are used as bound,
      // and a null description is stored as an empty string.
      if (newCall == null || !newCall.modulId.HasValue)
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, "modulId fehlt", "modulId is missing").ToJsonResponse();

      lock (Api2.Data.syncConnection)
      {
        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights;

        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate);

        bool moduleExists = false;
        bool allowedForModules = false;
        bool allowedToAdd = false;

        // Each non-deleted link of the module is checked, and the two flags accumulate across
        // links, so the view and add rights may come from different scopes of the same module.
        foreach (DataRow generic in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + newCall.modulId.Value.ToString() + "' AND Deleted=0"))
        {
          MEKM3.DataSetMekm3.ModulLinksRow modLink = (MEKM3.DataSetMekm3.ModulLinksRow)generic;
          moduleExists = true;

          DataSetDg.DgRightsScopeViewRow rightsScope = rights.FindByScopeID(modLink.Scope);
          if (rightsScope == null)
            continue;

          if (rightsScope.ModulesView > 0)
            allowedForModules = true;

          if (rightsScope.ServiceCallCenterAdd > 0)
            allowedToAdd = true;

          // Stops once both rights are found, since further links cannot change the result.
          if (allowedForModules && allowedToAdd)
            break;
        }

        // not_found is decided before rights, so a module without non-deleted links reports
        // not_found even to a user who lacks rights.
        if (!moduleExists)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Modul not found").ToJsonResponse();

        if (allowedForModules == false || allowedToAdd == false)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        // The state row may be null; each of the four columns below then becomes DBNull, and so
        // does any single column that is null.
        DataSetDx.DxModulesStateRow stateRow = Api2.Data.Dx.GetModulStateRow(newCall.modulId.Value);
        Guid id = Guid.NewGuid();

        // The insert runs on its own connection built from the connection string, opened just
        // before executing and closed when disposed.
        using (System.Data.SqlClient.SqlConnection connection = SqlEx.NewSqlConnection(Api2.Data.Database.SqlConnectionString))
        using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(
          "INSERT INTO DxServiceCall (ID, ModulID, ServiceCallType, ServiceCallState, Priority, Description, DateCreated, SwUserID, HasPdf, EffBtr, EffBtrDate, Location, LocationDate) " +
          "VALUES (@ID, @ModulID, @ServiceCallType, @ServiceCallState, @Priority, @Description, @DateCreated, @SwUserID, 0, @EffBtr, @EffBtrDate, @Location, @LocationDate)", connection))
        {
          command.Parameters.AddWithValue("@ID", id);
          command.Parameters.AddWithValue("@ModulID", newCall.modulId.Value);
          command.Parameters.AddWithValue("@ServiceCallType", (byte)newCall.serviceCallType);
          // Every new call starts in the Created state, with HasPdf fixed to 0 in the statement
          // and DateCreated in local time.
          command.Parameters.AddWithValue("@ServiceCallState", (byte)ServiceCallStatesEnum.Created);
          command.Parameters.AddWithValue("@Priority", (byte)newCall.priority);
          command.Parameters.AddWithValue("@Description", newCall.description ?? "");
          command.Parameters.AddWithValue("@DateCreated", DateTime.Now);
          command.Parameters.AddWithValue("@SwUserID", sSwUserGuid);
          command.Parameters.AddWithValue("@EffBtr", stateRow == null || stateRow.IsLastBtrCounterNull() ? (object)DBNull.Value : stateRow.LastBtrCounter);
          command.Parameters.AddWithValue("@EffBtrDate", stateRow == null || stateRow.IsLastBtrTimeNull() ? (object)DBNull.Value : stateRow.LastBtrTime);
          command.Parameters.AddWithValue("@Location", stateRow == null || stateRow.IsLastPositionNull() ? (object)DBNull.Value : stateRow.LastPosition);
          command.Parameters.AddWithValue("@LocationDate", stateRow == null || stateRow.IsLastPositionTimeNull() ? (object)DBNull.Value : stateRow.LastPositionTime);
          connection.Open();
          command.ExecuteNonQuery();
        }

        // Reads the new row back through the view by its generated Guid, so the response has the
        // same shape as in GetServiceCallDetails; a missing row yields not_found.
        DataSetDxServiceCall.DxServiceCallViewRow dr = Api2.Data.DxServiceCall.GetView(id);
        if (dr == null)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.not_found, "Service Call nicht gefunden", "Service call not found").ToJsonResponse();

        return new ServiceCall(dr, Api2.Data.DxServiceCall.GetData(dr.ID));
      }
    }


    /// <summary>
    /// Returns one service call by its numeric Nr if, in some scope of its module, the user has the
    /// module view right and the service call center view right.
    /// </summary>
    public object GetServiceCallDetails(string sServiceCallNr)
    {
      string sTicket = ((RestUser)this.Context.CurrentUser).languageCode;
      Guid sSwUserGuid = ((RestUser)this.Context.CurrentUser).id;

      int serviceCallId;

      try
      {
        // Non-numeric or out-of-range text makes int.Parse throw, which is answered with
        // param_error.
        serviceCallId = int.Parse(sServiceCallNr);
      }
      catch
      {
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, "ungültige serviceCallId", "invalid serviceCallId").ToJsonResponse();
      }

      lock (Api2.Data.syncConnection)
      {
        // Loads the whole view and takes the first row with a matching Nr; an unknown number
        // yields not_found before any rights are checked.
        DataSetDxServiceCall.DxServiceCallViewRow dr = System.Linq.Enumerable.FirstOrDefault(Api2.Data.DxServiceCall.taDxServiceCallView.GetData(), r => r.Nr == serviceCallId);

        if (dr == null)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.not_found, "Service Call nicht gefunden", "Service call not found").ToJsonResponse();

        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights; // here we're using a cache

        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate); // bring data into Mekm3DataSet

        bool allowedForModules = false;
        bool allowedForCallCenter = false;

        // Same accumulation as in CreateServiceCall, with the view right of the service call
        // center in place of the add right.
        foreach (DataRow generic in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + dr.ModulID.ToString() + "' AND Deleted=0"))
        {
          MEKM3.DataSetMekm3.ModulLinksRow modLink = (MEKM3.DataSetMekm3.ModulLinksRow)generic; // convert to strongly typed

          DataSetDg.DgRightsScopeViewRow rightsScope = rights.FindByScopeID(modLink.Scope);
          if (rightsScope == null)
            continue;

          if (rightsScope.ModulesView > 0)
            allowedForModules = true;

          if (rightsScope.ServiceCallCenterView > 0)
            allowedForCallCenter = true;

          if (allowedForModules && allowedForCallCenter)
            break;
        }

        // Also false when the module has no non-deleted links, because no scope is then examined.
        if (allowedForModules == false || allowedForCallCenter == false)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        // The details combine the view row with the data loaded for the call's Guid ID.
        return new ServiceCall(dr, Api2.Data.DxServiceCall.GetData(dr.ID));

      }
    }


  }
}
