using MEKM3;
using System;
using System.Data;
using Nancy;
using Nancy.Responses;
using Nancy.Security;
using ValsaRa;
using MEKM3;
using System.Collections.Generic;

namespace EvvaRex
{
  public partial class Api2ServiceCall : NancyModule
  {
    public Api2ServiceCall()
      : base("servicecall") // url root
    {
      // Every route needs HTTPS and a logged-in user, so CurrentUser can be cast to RestUser
      // below.
      this.RequiresHttps();
      this.RequiresAuthentication();

      Get["/"] = parameters => GetServiceCallList();
      Post["/"] = parameters => CreateServiceCall();

      Get["/{serviceCallId}"] = parameters => GetServiceCallDetails(parameters.serviceCallId);
    }

    public object GetServiceCallList()
    {

      // The language code is used to pick the language of error messages.
      string                        sTicket           = ((RestUser)this.Context.CurrentUser).languageCode;
      Guid                          sSwUserGuid       = ((RestUser)this.Context.CurrentUser).id;

      int? completedFormerDays;

      try
      {
        // A missing parameter gives null, which hides completed and expired calls; a value that
        // cannot be converted to int lands in the catch.
        completedFormerDays = Request.Query["filter_completed_since"];
      }
      catch
      {
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, 
          "filter_completed_since ist nicht in eine Zahl (int) konvertierbar",
          "filter_completed_since ist not parsable as int").ToJsonResponse();
      }

      // Everything runs under the shared connection lock, so requests do not touch the datasets at
      // the same time.
      lock (Api2.Data.syncConnection)
      {
        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights; // here we're using a cache

        ///
        /// get all scope's, which are allowed for ModulesView AND ServiceCallCenterView rights
        ///
        Dictionary<Guid, bool> scopeAllowedForModules = new Dictionary<Guid, bool>();
        foreach (DataSetDg.DgRightsScopeViewRow row in rights)
        {
          // A scope counts only when it has both rights at once.
          if (row.ModulesView > 0 && row.ServiceCallCenterView > 0)
            scopeAllowedForModules[row.ScopeID] = true;
        }

        ///
        /// get all modules, which are allowed for ModulesView AND ServiceCallCenterView rights
        ///
        Dictionary<Guid, bool> modulesAllowed = new Dictionary<Guid, bool>();
        // Must run before ModulLinks is read, or the link table may be empty or stale.
        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate); // bring data into Mekm3DataSet
        foreach (DataRow generic in Api2.Data.Database.dsLannezo3.ModulLinks.Select("Deleted=0"))
        {
          MEKM3.DataSetMekm3.ModulLinksRow modLink = (MEKM3.DataSetMekm3.ModulLinksRow)generic; // convert to strongly typed
          // A module is allowed when any of its live links belongs to an allowed scope.
          if (scopeAllowedForModules.ContainsKey(modLink.Scope) == true)
            modulesAllowed[modLink.ModulID] = true;
        }


        List<ServiceCallState> serviceCalls = new List<ServiceCallState>();

        using (DataSetDxServiceCall.DxServiceCallViewDataTable temp = Api2.Data.DxServiceCall.taDxServiceCallView.GetData())
        {
          foreach (DataSetDxServiceCall.DxServiceCallViewRow dr in temp)
          {
            if (modulesAllowed.ContainsKey(dr.ModulID) == true) // module Rights ok? 
            {
              // Completed and expired calls are shown only when they closed within the last
              // filter_completed_since days; all other states are always listed.
              ServiceCallStatesEnum state = (ServiceCallStatesEnum)dr.ServiceCallState;

              switch (state)
              {
                case ServiceCallStatesEnum.Completed:
                  // Example: with a value of 7, a call completed 3 days ago is listed and one
                  // completed 10 days ago is not.
                  if (completedFormerDays.HasValue && dr.IsDateCompletedNull() == false)
                    if (dr.DateCompleted.AddDays(completedFormerDays.Value) > DateTime.Now)
                       serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
                    // The continue skips the general Add below, so each call is added at most
                    // once.
                    continue;

                case ServiceCallStatesEnum.IM_EXPIRED:
                  if (completedFormerDays.HasValue && dr.IsDateCanceledNull() == false)
                    if (dr.DateCanceled.AddDays(completedFormerDays.Value) > DateTime.Now)
                      serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
                    continue;
              }

              serviceCalls.Add(new ServiceCallState(dr.Nr, dr.ModulID, dr.ModulName, (ServiceCallStatesEnum)dr.ServiceCallState));
            }
          }
        }

        return serviceCalls;
      }
    }


    public object GetServiceCallDetails(string sServiceCallNr)
    {
      string sTicket = ((RestUser)this.Context.CurrentUser).languageCode;
      Guid sSwUserGuid = ((RestUser)this.Context.CurrentUser).id;

      int serviceCallId;

      try
      {
        // A non-numeric id is answered with param_error instead of an exception.
        serviceCallId = int.Parse(sServiceCallNr);
      }
      catch
      {
        return new Api2Response(sTicket, Api2Response.ErrorCodes.param_error, "ungültige serviceCallId", "invalid serviceCallId").ToJsonResponse();
      }

      lock (Api2.Data.syncConnection)
      {
        DataSetDxServiceCall.DxServiceCallViewRow dr = Api2.Data.DxServiceCall.GetView(serviceCallId);

        if (dr == null)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.not_found, "Service Call nicht gefunden", "Service call not found").ToJsonResponse();

        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights; // here we're using a cache

        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate); // bring data into Mekm3DataSet

        bool allowedForModules = false;
        bool allowedForCallCenter = false;

        // Only live links of this module are checked.
        foreach (DataRow generic in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + dr.ModulID.ToString() + "' AND Deleted=0"))
        {
          MEKM3.DataSetMekm3.ModulLinksRow modLink = (MEKM3.DataSetMekm3.ModulLinksRow)generic; // convert to strongly typed

          DataSetDg.DgRightsScopeViewRow rightsScope = rights.FindByScopeID(modLink.Scope);

          // Each right may come from a different scope; both must be found somewhere among the
          // module's links.
          if (rightsScope.ModulesView > 0)
            allowedForModules = true;

          if (rightsScope.ServiceCallCenterView > 0)
            allowedForCallCenter = true;

          // Stops early once both rights are confirmed.
          if (allowedForModules && allowedForCallCenter)
            break;
        }

        // Denied unless both rights are present, which matches the rule in the list query.
        if (allowedForModules == false || allowedForCallCenter == false)
          return new Api2Response(sTicket, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

        return new ServiceCall(dr, Api2.Data.DxServiceCall.GetData(dr.ID));

      }
    }


  }
}
