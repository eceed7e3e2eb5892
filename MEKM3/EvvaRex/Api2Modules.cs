/*
 * Maps REST routes under the "modules" path to this class's handler methods, and every route
 * requires HTTPS and an authenticated user. Group-scoped routes reuse the top-level handlers,
 * passing the captured group id where the top-level routes pass null. Add and remove variants
 * share one handler, which is selected by a boolean.
 */
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;

namespace EvvaRex
{
    public partial class Api2Modules : NancyModule
    {
        public Api2Modules()
        {
            ModulePath = "modules";
            // These guards run before every route handler below, so requests that fail them never
            // reach a handler.
            this.RequiresHttps();
            this.RequiresAuthentication();

            // Returns top-level groups and modules.
            Get["/"] = _ => GetGroupModules(null);

            // Creates a module without a group.
            Post["/"] = _ => AddModule(null);

            // Captured path segments arrive as dynamic values and are passed on unconverted.
            Get["/{moduleId}"] = (parameters) => GetModule(parameters.moduleId);

            // DELETE "/api2/modules/33"
            Delete["/{moduleId}"] = (parameters) => DeleteModule(parameters.moduleId);


            Patch["/{moduleId}/datas"] = (parameters) => PatchData(parameters.moduleId);

            //======================================================================


            Get["/groups"] = _ => GetGroups(null);


            Post["/groups"] = _ => AddGroup(null);


            Get["/groups/{groupId}"] = (parameters) => GetGroup(parameters.groupId);


            // DELETE "/api2/modules/groups/44"
            Delete["/groups/{groupId}"] = (parameters) => DeleteGroup(parameters.groupId);


            Patch["/groups/{groupId}/datas"] = (parameters) => PatchGroupData(parameters.groupId);


            // For example, GET "groups/5/subgroups" calls GetGroups with 5, while GET "groups"
            // calls it with null.
            Get["/groups/{groupId}/subgroups"] = (parameters) => GetGroups(parameters.groupId);


            Post["/groups/{groupId}/subgroups"] = (parameters) => AddGroup(parameters.groupId);


            Get["/groups/{groupId}/modules"] = (parameters) => GetGroupModules(parameters.groupId);

            // Same handler as the top-level POST, but scoped to the group.
            Post["/groups/{groupId}/modules"] = (parameters) => AddModule(parameters.groupId);


            // True selects adding links and false selects removing them, in one shared handler.
            Patch["/groups/{groupId}/links/add"] = (parameters) => Links(parameters.groupId,true);
            Patch["/groups/{groupId}/links/remove"] = (parameters) => Links(parameters.groupId,false);

            Get["/{moduleId}/orders"] = (parameters) => GetOrders(parameters.moduleId);

            Get["/{moduleId}/orders/{orderId}"] = (parameters) => GetOrder(parameters.moduleId, parameters.orderId);


            Post["/{moduleId}/orders/new/{orderType}"] = (parameters) => NewOrder(parameters.moduleId, parameters.orderType);


            Get["/{moduleId}/alarms"] = (parameters) => GetModuleAlarms(parameters.moduleId);


            Get["/{moduleId}/alarms/{alarmId}"] = (parameters) => GetModuleAlarm(parameters.moduleId, parameters.alarmId);


            Patch["/{moduleId}/alarms/{alarmId}"] = (parameters) => NewAlarm(parameters.moduleId, parameters.alarmId);


            //======================================================================


            Patch["/{moduleId}/drivingauthorisations/add"] = (parameters) => Drivingauthorisations(parameters.moduleId, true);
            // The flag works the same way as for group links.
            Patch["/{moduleId}/drivingauthorisations/remove"] = (parameters) => Drivingauthorisations(parameters.moduleId, false);


            // Nancy scores literal segments above captures, so "alarmTypes" and "dataFields" reach
            // these handlers rather than the "{moduleId}" routes.
            Get["/alarmTypes"] = _ => GetAlarmTypes();
            Get["/groups/dataFields"] = _ => GetGroupDataFields();

            Get["/dataFields"] = _ => GetDataFields(null);
        }
    }
}
