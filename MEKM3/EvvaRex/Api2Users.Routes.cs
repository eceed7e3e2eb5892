/*
 * Registers the HTTP routes of a Nancy module mounted under "users", mapping each verb and path to
 * a handler of this class. The constructor's HTTPS and authentication requirements apply to every
 * route. Top-level user and group routes pass null where the nested group routes pass the group id
 * from the path, so one handler serves both scopes.
 */
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;
using Vo = ValsaRa;
using static ValsaRa.MekmDsys;

namespace EvvaRex
{
    public partial class Api2Users : NancyModule
    {
        /// <summary>
        /// Row filter expression that selects rows not marked deleted and with user type 0.
        /// </summary>
        string DefaultUserRowFilter = "IsDeleted=0 AND UserType=0";

        /// <summary>
        /// The base path prefixes every route below, so "/groups/{groupId}" is served at
        /// /users/groups/{groupId}.
        /// </summary>
        public Api2Users() : base("users")
        {
            // These module-level checks run before any route handler, so handlers receive only
            // HTTPS, authenticated requests.
            this.RequiresHttps();
            this.RequiresAuthentication();


            #region Users
            // A null group id asks the handler for users without a group scope; the route for a
            // group's users passes the id instead.
            Get["/"] = _ => GetGroupUsers(null);

            Post["/"] = _ => AddUser(null);

            Get["/{userId}"] = parameters => GetUser(parameters.userId);

            Delete["/{userId}"] = parameters => DeleteUser(parameters.userId);

            Patch["/{userId}/datas"] = parameters => PatchData(parameters.userId);
            #endregion

            #region Groups
            // Nancy scores literal segments above captures, so "/groups" is matched here rather
            // than as a userId.
            Get["/groups"] = _ => GetGroups(null);

            Post["/groups"] = _ => AddGroup(null);

            Get["/groups/{groupId}"] = parameters => GetGroup(parameters.groupId);

            Delete["/groups/{groupId}"] = parameters => DeleteGroup(parameters.groupId);

            Patch["/groups/{groupId}/datas"] = parameters => PatchGroupData(parameters.groupId);

            Get["/groups/{groupId}/subgroups"] = parameters => GetGroups(parameters.groupId);

            Post["/groups/{groupId}/subgroups"] = parameters => AddGroup(parameters.groupId);

            Get["/groups/{groupId}/users"] = parameters => GetGroupUsers(parameters.groupId);

            Post["/groups/{groupId}/users"] = parameters => AddUser(parameters.groupId);

            // One handler covers both directions, and the add flag picks whether links are added
            // or removed.
            Patch["/groups/{groupId}/links/add"] = parameters => Links(parameters.groupId, add: true);

            Patch["/groups/{groupId}/links/remove"] = parameters => Links(parameters.groupId, add: false);
            #endregion

            #region Alarms
            Get["/{userId}/alarms"] = parameters => GetUserAlarms(parameters.userId);

            Get["/{userId}/alarms/{alarmId}"] = parameters => GetUserAlarm(parameters.userId, parameters.alarmId);

            Patch["/{userId}/alarms/{alarmId}"] = parameters => NewAlarm(parameters.userId, parameters.alarmId);
            #endregion

            #region Drivers authorisations
            Patch["/{userId}/drivingauthorisations/add"] = parameters => Drivingauthorisations(parameters.userId, isAdd: true);

            Patch["/{userId}/drivingauthorisations/remove"] = parameters => Drivingauthorisations(parameters.userId, isAdd: false);
            #endregion

            #region Drivers modulclasses
            Patch["/{userId}/modulclasses/add"] = parameters => Modulclasses(parameters.userId, isAdd: true);

            Patch["/{userId}/modulclasses/remove"] = parameters => Modulclasses(parameters.userId, isAdd: false);
            #endregion

            Get["/transponder/{transponderId}"] = parameters => GetTransponder(parameters.transponderId);

            // As with "/groups", this literal path wins over "/{userId}", and "/groups/dataFields"
            // wins over "/groups/{groupId}".
            Get["/alarmTypes"] = _ => GetAlarmTypes();

            Get["/groups/dataFields"] = _ => GetGroupDataFields();

            Get["/dataFields"] = _ => GetDataFields(null);
        }
    }
}
