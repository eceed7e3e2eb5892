/*
 * Builds a user object for the API from a users data row, filling optional sections only when the
 * query object sets the matching flag. The constructor copies basic fields and state flags, then
 * walks the user's undeleted scope links. For each scope it decides once whether the caller's
 * rights include a positive UsersView, and that decision drives the areas, the links and whether
 * the id is hidden. Alarms come from expiration slots and module class connections, and driving
 * rights come from a module-user view.
 */
using MEKM3;
using MEKM3;
using ValsaRa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EvvaRex
{
    public class User
    {
        /// <summary>
        /// Several states can hold at once; the constructor adds one entry for each set row flag,
        /// in the order declared here.
        /// </summary>
        public enum Api2UserStates
        {
            locked,
            user,
            master,
            repair,
            lowspeed
        }

        /// <summary>
        /// Always created and merged with the rights of every scope that grants UsersView; it is
        /// exposed through areaRights only when that section is requested.
        /// </summary>
        AreaRight _rights;

        /// <summary>
        /// Becomes Guid.Empty after construction when the merged rights lack usersView.
        /// </summary>
        public readonly Guid id;
        public string firstname;
        public string lastname;
        public Guid icon;
        public long transponderId;
        public string pseudonym;
        public readonly bool isValid;

        public readonly List<Api2UserStates> status;

        /// <summary>
        /// Only assigned for garage users; null otherwise.
        /// </summary>
        public readonly Element servicePartner;

        /// <summary>
        /// These optional lists and areaRights stay null unless the query flag of the same section
        /// is true.
        /// </summary>
        public readonly List<Element> modulClasses_legacy;
        public readonly List<UserModulclassValue> modulclassValues;

        public readonly List<Element> areas;

        public readonly AreaRight areaRights;

        public readonly List<LinkElement> links;

        public readonly List<UserData> datas;
        public readonly List<UserAlarm> alarms;

        public readonly List<DrivingRight> drivingRights;

        /// <summary>
        /// Joins with a space only when both parts are non-blank, e.g. lastname "A", firstname "B"
        /// gives "A B", while lastname "A" with a blank firstname gives "A" plus that blank text.
        /// </summary>
        internal string name
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(lastname) && !string.IsNullOrWhiteSpace(firstname))
                    return lastname + " " + firstname;

                return lastname + firstname;
            }
        }

        /// <summary>
        /// Leaves every readonly field at its default, so lists are null and id is Guid.Empty.
        /// </summary>
        public User()
        {

        }

        public User(Api2Users api2Users, ValsaRa.DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, string Language, MEKM3.DataSetMekm3.UsersRow Row, ValsaRa.DataSetDx.DxUsersStateDataTable DxUsersState, dynamic Query)
        {
            bool bmodulClasses_legacy = false;
            bool bmodulclassValues = false;
            bool bareas = false;
            bool bareaRights = false;
            bool blinks = false;
            bool bdatas = false;
            bool balarms = false;
            bool bdrivingRights = false;

            // Without a query every flag stays false, so only the basic fields, status and service
            // partner are filled.
            if (Query != null)
            {
                bmodulClasses_legacy = (bool)Query["modulClasses"];
                bmodulclassValues = (bool)Query["modulclassValues"];
                bareas = (bool)Query["areas"];
                bareaRights = (bool)Query["areaRights"];
                blinks = (bool)Query["links"];
                bdatas = (bool)Query["datas"];
                balarms = (bool)Query["alarms"];
                bdrivingRights = (bool)Query["drivingRights"];
            }

            id = Row.UserID;

            firstname = Row.XFirstname;
            lastname = Row.XLastname;
            icon = Row.XIcon;
            transponderId = Row.Transponder;

            // The prefix is chosen case-insensitively, e.g. Language "DE-at" with UserNr 12 gives
            // "Benutzer 12"; any other language gives "User 12".
            pseudonym = (Language.ToLowerInvariant().StartsWith("de") ? "Benutzer " : "User ") + Row.UserNr;

            isValid = Row.IsValid;

            status = new List<Api2UserStates>();

            if (Row.Locked)
                status.Add(Api2UserStates.locked);
            if (Row.IsUser)
                status.Add(Api2UserStates.user);

            if (Row.IsMaster)
                status.Add(Api2UserStates.master);

            if (Row.IsGarage)
                status.Add(Api2UserStates.repair);

            if (Row.IsLowSpeed)
                status.Add(Api2UserStates.lowspeed);

            if (Row.IsGarage)
                servicePartner = Element.NewElement(Api2.Data.DsysConfig.ServicePartners.FindByID(Row.ServicePartner));

            if (bmodulClasses_legacy)
            {
                modulClasses_legacy = new List<Element>();
                // One element per connection row of this user, in table order.
                foreach (DataSetMekm3.nmUserClassRow connectionRow in Api2.Data.Database.dsLannezo3.nmUserClass.Select("UserID='" + Row.UserID + "'"))
                {
                    modulClasses_legacy.Add(Element.NewElement((DataRow)Api2.Data.DsysConfig.ModulClasses.FindByID(connectionRow.ModulClassID)));
                }
            }
            if (bmodulclassValues)
            {
                modulclassValues = new List<UserModulclassValue>();
                // One value per configured module class, even when the user has no connection to
                // it; connectionRow is then null.
                foreach (DataSetDsys.ModulClassesRow modulClass in Api2.Data.DsysConfig.ModulClasses)
                {
                    DataSetMekm3.nmUserClassRow connectionRow = (DataSetMekm3.nmUserClassRow)Api2.Data.Database.dsLannezo3.nmUserClass.Select("UserID='" + Row.UserID + "' AND ModulClassID='" + modulClass.ID + "'").FirstOrDefault();

                    modulclassValues.Add(new UserModulclassValue(modulClass, connectionRow));
                }
            }
            if (bareas)
            {
                areas = new List<Element>();
            }

            if (blinks)
            {
                links = new List<LinkElement>();
            }

            _rights = new AreaRight();

            // Caches the decision per scope so a scope linked several times is evaluated and added
            // to _rights and areas only once; the link handling below reads it for every row.
            Dictionary<Guid, bool> _scopeRights = new Dictionary<Guid, bool>();

            foreach (DataSetMekm3.UserLinksRow userLinkViewRow in Api2.Data.Database.dsLannezo3.UserLinks.Select("UserID='" + Row.UserID + "' AND Deleted=0"))
            {
                if (!_scopeRights.ContainsKey(userLinkViewRow.Scope))
                {
                    DataSetDg.DgRightsScopeViewRow actualScopeRights = ActualScopeRights.FindByScopeID(userLinkViewRow.Scope);

                    // A scope counts as granted only when UsersView is above zero.
                    if (actualScopeRights.UsersView > 0)
                    {
                        _scopeRights.Add(userLinkViewRow.Scope, true);

                        _rights.AddScopeRight(actualScopeRights);

                        if (areas != null)
                        {
                            // The empty scope id stands for the root area.
                            if (userLinkViewRow.Scope == System.Guid.Empty)
                                areas.Add(new Element(System.Guid.Empty, "Root", System.Guid.Empty.ToString()));
                            else
                            {
                                var scope = Api2.Data.Database.dsLannezo3.ScopesReadonly.FindByScopeID(userLinkViewRow.Scope);
                                // Scopes missing from ScopesReadonly add no area, so areas can be
                                // shorter than the list of granted scopes.
                                if (scope != null)
                                    areas.Add(new Element(scope.ScopeID, scope.Name, scope.Icon.ToString()));
                            }
                        }
                    }
                    else
                    {
                        // Denied scopes still appear in areas, but only as a placeholder built
                        // from the language.
                        _scopeRights.Add(userLinkViewRow.Scope, false);
                        if (areas != null)
                            areas.Add(new Element(Language));
                    }
                }
                // Runs for every link row, not once per scope, so two links into the same scope
                // give two link entries.
                if (blinks)
                {
                    if (_scopeRights[userLinkViewRow.Scope])
                    {
                        // A link without a user group gets the generic users entry; the group
                        // lookup below still runs and adds an entry only if a group row exists for
                        // that id.
                        if (userLinkViewRow.UserGroup == System.Guid.Empty)
                            links.Add(new LinkElement(System.Guid.Empty, MekmTranslator.CommonTranslations.Users, MEKM3.MekmGuids.GuidUserGroupIcon.ToString(), userLinkViewRow.UserLinkID, LinkElement.LinkType.user));

                        DataSetMekm3.UserGroupsRow uG = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(userLinkViewRow.UserGroup);
                        if (uG != null)
                            links.Add(new LinkElement(uG.GroupID, uG.Name, uG.Icon.ToString(), userLinkViewRow.UserLinkID, LinkElement.LinkType.user));
                    }
                    else
                        links.Add(new LinkElement(Language));
                }
            }

            // Checked only after all granted scopes are merged, so the id is hidden unless at
            // least one scope gave usersView.
            if (!_rights.usersView)
                id = System.Guid.Empty;

            if (bareaRights)
            {
                areaRights = _rights;
            }

            if (bdatas)
            {
                datas = (List<UserData>)api2Users.GetDataFields(Row);
            }

            if (balarms)
            {
                alarms = new List<UserAlarm>();

                DataSetDx.DxUsersStateRow userState = DxUsersState.FindByUserID(Row.UserID);
                // Without a state row the expiration alarms are skipped, but class alarms below
                // are still added.
                if (userState != null)
                {
                    // One alarm per non-blank configured expiration alarm name; slot index i maps
                    // to n = i + 1, e.g. i = 0 uses key "ExpirationDate1" and column
                    // "Expiration1AlarmState".
                    for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                        {
                            int n = i + 1;
                            Guid expAlarmProfileGuid = Row.GetAlarmProfileExpiration(i);

                            DataSetMekm3.UI_AlarmProfilesRow expAlarmProfile = null;

                            if (expAlarmProfileGuid != System.Guid.Empty)
                                expAlarmProfile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(expAlarmProfileGuid);

                            // The alarm level is read only when an alarm profile was found;
                            // otherwise it is null.
                            alarms.Add(new UserAlarm($"ExpirationDate{n}", MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i], expAlarmProfile, expAlarmProfile != null ? (DbAlarmLevel?)(DbAlarmLevel)userState[$"Expiration{n}AlarmState"] : null, Row.GetExpirationDate(i)));
                        }
                    }
                }

                // Class alarms are added only for connections whose module class exists in the
                // configuration.
                foreach (DataSetMekm3.nmUserClassRow classConnection in Api2.Data.Database.dsLannezo3.nmUserClass.Select("UserID='" + Row.UserID + "'"))
                {
                    Guid profileGuid = classConnection.AlarmProfile;
                    DataSetDsys.ModulClassesRow classRow = Api2.Data.DsysConfig.ModulClasses.FindByID(classConnection.ModulClassID);

                    if (classRow != null)
                    {
                        DataSetMekm3.UI_AlarmProfilesRow classProfile = null;
                        if (profileGuid != System.Guid.Empty)
                            classProfile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(profileGuid);

                        alarms.Add(new UserAlarm(classConnection.ModulClassID.ToString(), classRow.Name, classProfile, classProfile != null ? (DbAlarmLevel?)classConnection.AlarmState : null, classConnection.ValidUntil));
                    }
                }
            }

            if (bdrivingRights)
            {
                drivingRights = new List<DrivingRight>();

                // The using block disposes the fetched view table once all rows have been turned
                // into driving rights.
                using (var rights = Api2.Data.Dx.taDxApiNmModulUserView.GetDataByUserID(Row.UserID))
                {
                    foreach (DataSetDx.nmApiModulUserViewRow nmmodulUserView in rights)
                    {
                        var modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(nmmodulUserView.ModulID);

                        bool valid = true;

                        // Checks run in order and stop at the first failure: a locked row is
                        // invalid, then an expiration date before today, then for class-bound
                        // modules a missing class validity date or one before today. For example,
                        // a module expired yesterday is invalid even if its class is still valid.
                        if (nmmodulUserView.Locked)
                            valid = false;
                        else if (!nmmodulUserView.IsExpirationDateNull() && nmmodulUserView.ExpirationDate < DateTime.Today)
                            valid = false;
                        else if (nmmodulUserView.ModulClass != System.Guid.Empty)
                        {
                            if (nmmodulUserView.IsClassValidUntilNull() || nmmodulUserView.ClassValidUntil < DateTime.Today)
                                valid = false;
                        }

                        // The module's linked scopes feed the ModulesView check, independent of
                        // the scopes the user is linked to.
                        var scopes = Api2.Data.Database.dsLannezo3.ModulLinks.GetScopes(nmmodulUserView.ModulID);

                        // The module may be shown if the caller holds ModulesView in any scope
                        // the module is linked to.
                        drivingRights.Add(DrivingRight.NewDrivingRight(modul, ActualScopeRights.HasRightForAnyScope(ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, scopes.ToArray()), valid, Language));
                    }
                }
            }
        }
    }
}
