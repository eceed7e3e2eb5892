/*
 * Builds a per-module view from a module row and several state and rights tables, filling only the
 * parts that the Query flags ask for. The constructor reads the flags first and looks up the
 * module's live state only when a later step or filter needs it. It then walks the module's
 * non-deleted links to gather scope rights, areas and link entries. The gathered rights decide
 * whether the id is kept and whether full info is built. Alarms come from the UVV and BTR state
 * rows, and driving rights from a per-module user view queried during construction.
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
    public class Module
    {
        /// <summary>
        /// Always built, even when rights are not requested, because the modulesView and
        /// infocenterView checks below read it; the public rights field is set from it only when
        /// areaRights is requested.
        /// </summary>
        private AreaRight _rights;
        /// <summary>
        /// These three values come from the address when it is built, otherwise straight from the
        /// state row, and stay null when neither exists.
        /// </summary>
        internal string LastIpAddress;
        internal int? DbId;
        internal int? HybridId;
        public readonly Guid id;
        public string name;
        public Guid icon;
        public readonly bool isValid;
        public readonly ModuleAddress address;
        public readonly List<Element> areas;
        public readonly AreaRight rights;
        public readonly List<LinkElement> links;
        public readonly ModuleSettings settings;
        public readonly List<ModuleData> datas;
        public readonly List<ModuleAlarm> alarms;
        public readonly ModuleInfo infos;
        public readonly List<DrivingRight> drivingRights;

        /// <summary>
        /// Leaves every readonly field at its default: null lists, Guid.Empty id and false isValid.
        /// </summary>
        public Module() { }

        public Module(Api2Modules api2Modules, DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, string Language, DataSetMekm3.ModulesRow Row, DataSetDx.DxModulesStateDataTable DxModulesState, DataSetDxCenterView.DxModulesStateProgDataTable DxModulesStateProg, DataSetDx.DxModulesStateBtrDataTable DxModulesStateBtr, DataSetDx.DxModulesStateUvvDataTable DxModulesStateUvv, DataSetDx.DxModulRtcDataTable DxModulRtc, DataSetDstat.StatLogCurrentKpiViewDataTable DstatCurrentKpiView, dynamic Query)
        {

            // The casts to non-nullable bool expect each of these nine entries to hold a boolean
            // value.
            bool bAddress = (bool)Query["address"];
            bool bAreas = (bool)Query["areas"];
            bool bAreaRights = (bool)Query["areaRights"];
            bool bLinks = (bool)Query["links"];
            bool bSettings = (bool)Query["settings"];
            bool bDatas = (bool)Query["datas"];
            bool bAlarms = (bool)Query["alarms"];
            bool bInfos = (bool)Query["infos"];
            bool bDrivingRights = (bool)Query["drivingRights"];

            id = Row.ModulID;
            name = Row.Name;
            icon = Row.Icon;
            isValid = Row.IsValid;

            DataSetDx.DxModulesStateRow state = null;
            // The filter entries are cast to nullable types, so any filter that has a value forces
            // the state lookup, which then feeds LastIpAddress, DbId and HybridId.
            if (bAddress || bInfos || (bool?)Query["filter_bluetooth"] != null || (bool?)Query["filter_wlan"] != null || (string)Query["filter_moduleDbId"] != null || (string)Query["filter_hybridId"] != null)
                state = DxModulesState.FindByModulID(id);

            if (bAddress)
            {
                address = new ModuleAddress(Row, state);
                LastIpAddress = address.address;
                DbId = address.dbId;
                HybridId = address.hybridId;
            } else if (state != null)
            {
                // Without an address object the same values are read from the state row; an
                // ActualDbID of zero, and a HybridID that is null or zero, become null.
                LastIpAddress = state.IsLastIPAddressNull() ? null : state.LastIPAddress;
                DbId = state.ActualDbID == 0 ? (int?)null : state.ActualDbID;
                HybridId = state.IsHybridIDNull() || state.HybridID == 0 ? (int?)null : state.HybridID;
            }

            // Lists that are not requested stay null; the link loop checks areas for null and
            // tests bLinks before adding to links.
            if (bAreas)
                areas = new List<Element>();

            if (bLinks)
                links = new List<LinkElement>();

            _rights = new AreaRight();
            // Records, for each scope seen, whether it grants module view, so each scope's right
            // and area entry are added once. Example: three links in viewable scope A and one in
            // scope B without view give one right and one area for A, one placeholder area for B,
            // three link entries for A and one placeholder link for B.
            Dictionary<Guid, bool> done = new Dictionary<Guid, bool>();

            foreach (System.Data.DataRow dr in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + Row.ModulID + "' AND Deleted=0"))
            {
                DataSetMekm3.ModulLinksRow ModulLink = (DataSetMekm3.ModulLinksRow)dr;

                if (!done.ContainsKey(ModulLink.Scope))
                {
                    var Scope = ActualScopeRights.FindByScopeID(ModulLink.Scope);
                    // A scope missing from ActualScopeRights gives null here, and null > 0 is
                    // false, so it is treated like a scope without module view.
                    if (Scope?.ModulesView > 0)
                    {
                        done.Add(ModulLink.Scope, true);
                        _rights.AddScopeRight(Scope);
                        if (areas != null)
                        {
                            // The empty scope id is the root and gets a fixed "Root" element, with
                            // the empty Guid's text as its icon.
                            if (ModulLink.Scope == Guid.Empty)
                                areas.Add(new Element(Guid.Empty, "Root", Guid.Empty.ToString()));
                            else
                            {
                                var r = Api2.Data.Database.dsLannezo3.ScopesReadonly.FindByScopeID(ModulLink.Scope);
                                // If the scope row is missing, the right is still recorded but no
                                // area element is added.
                                if (r != null)
                                    areas.Add(new Element(r.ScopeID, r.Name, r.Icon.ToString()));
                            }
                        }
                    }
                    else
                    {
                        // Scopes without module view add only an Element built from Language, with
                        // no scope details.
                        done.Add(ModulLink.Scope, false);
                        if (areas != null)
                            areas.Add(new Element(Language));
                    }
                }

                if (bLinks)
                {
                    // The flag was stored in done just above, so this lookup always finds the key.
                    if (done[ModulLink.Scope])
                    {
                        // A link with no group gets the translated Modules entry with the module
                        // group icon.
                        if (ModulLink.ModulGroup == Guid.Empty)
                            links.Add(new LinkElement(Guid.Empty, MekmTranslator.CommonTranslations.Modules, MEKM3.MekmGuids.GuidModulGroupIcon.ToString(), ModulLink.ModulLinkID, LinkElement.LinkType.module));

                        var ModulGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(ModulLink.ModulGroup);
                        if (ModulGroup != null)
                            links.Add(new LinkElement(ModulGroup.GroupID, ModulGroup.Name, ModulGroup.Icon.ToString(), ModulLink.ModulLinkID, LinkElement.LinkType.module));
                    }
                    else
                        links.Add(new LinkElement(Language));
                }
            }

            // With no linked scope granting module view, callers get an empty id, while name and
            // the other fields stay filled.
            if (!_rights.modulesView)
                id = Guid.Empty;

            if (bAreaRights)
                rights = _rights;

            if (bSettings)
                settings = new ModuleSettings(ActualScopeRights, Language, Row);

            // The result of GetDataFields is cast straight to List<ModuleData>.
            if (bDatas)
                datas = (List<ModuleData>)api2Modules.GetDataFields(Row);

            if (bAlarms)
            {
                alarms = new List<ModuleAlarm>();

                var stateUvv = DxModulesStateUvv.FindByModulID(Row.ModulID);
                if (stateUvv != null)
                {
                    // One alarm is added per configured UVV slot whose name is not blank, whose
                    // profile on the row is not empty, and whose profile exists in
                    // UI_AlarmProfiles; slot 0 becomes "UVV1".
                    for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]))
                        {
                            Guid guid = Row.GetAlarmProfileUvv(i);
                            if (guid != Guid.Empty)
                            {
                                var profile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(guid);
                                if (profile != null)
                                {
                                    var timestamp = stateUvv.GetNextUvvAlarm(i);
                                    // The alarm level is given only when the next-alarm
                                    // timestamp's year is after 2000, otherwise it is null.
                                    alarms.Add(new ModuleAlarm("UVV" + (i + 1), ModuleAlarmType.AlarmTypeEnum.time, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i], profile, timestamp.Year > 2000 ? (DbAlarmLevel?)stateUvv.GetUvvAlarmState(i) : null, timestamp));
                                }
                            }
                        }
                    }
                }

                var stateBtr = DxModulesStateBtr.FindByModulID(Row.ModulID);
                if (stateBtr != null)
                {
                    for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]))
                        {
                            Guid guid = Row.GetAlarmProfileBtr(i);
                            if (guid != Guid.Empty)
                            {
                                var profile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(guid);
                                if (profile != null)
                                {
                                    var timestamp = stateBtr.GetNextBtrAlarm(i);
                                    // AlarmType 0 maps to operatingHoursLogin and any other value
                                    // to operatingHoursUsed; the level is given only for a
                                    // timestamp above zero.
                                    alarms.Add(new ModuleAlarm("BTR" + (i + 1), MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0 ? ModuleAlarmType.AlarmTypeEnum.operatingHoursLogin : ModuleAlarmType.AlarmTypeEnum.operatingHoursUsed, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i], profile, timestamp > 0 ? (DbAlarmLevel?)stateBtr.GetBtrAlarmState(i) : null, timestamp));
                                }
                            }
                        }
                    }
                }
            }

            // Without a state row, infos stays null; without infocenterView right, an empty
            // ModuleInfo is returned.
            if (bInfos && state != null)
                infos = _rights.infocenterView ? new ModuleInfo(ActualScopeRights, _rights, Language, Row, state, DxModulesStateProg.FindByModulID(Row.ModulID), DxModulRtc.FindByModulID(Row.ModulID), DstatCurrentKpiView.FindByModulID(Row.ModulID)) : new ModuleInfo();

            if (bDrivingRights)
            {
                drivingRights = new List<DrivingRight>();

                // The queried table is disposed once every user row has been turned into a driving
                // right.
                using (DataSetDx.nmApiModulUserViewDataTable TableApiModulUserView = Api2.Data.Dx.taDxApiNmModulUserView.GetDataByModulID(Row.ModulID))
                {

                    foreach (DataSetDx.nmApiModulUserViewRow ApiModulUserView in TableApiModulUserView)
                    {

                        DataSetMekm3.UsersRow User = Api2.Data.Database.dsLannezo3.Users.FindByUserID(ApiModulUserView.UserID);

                        // A user is invalid when locked, when the expiration date is before today,
                        // or when a module class is set and its valid-until date is missing or
                        // before today. An expiration date equal to today still counts as valid.
                        bool valid = true;
                        if (ApiModulUserView.Locked)
                            valid = false;
                        else if (!ApiModulUserView.IsExpirationDateNull() && ApiModulUserView.ExpirationDate < DateTime.Today)
                            valid = false;
                        else if (ApiModulUserView.ModulClass != Guid.Empty)
                            if (ApiModulUserView.IsClassValidUntilNull())
                                valid = false;
                            else if (ApiModulUserView.ClassValidUntil < DateTime.Today)
                                valid = false;
                        // Whether the caller may view this user is decided by the UsersView right
                        // over every scope linked to the user.
                        drivingRights.Add(DrivingRight.NewDrivingRight(User, ActualScopeRights.HasRightForAnyScope(SoftwareUser.ScopeRightNames.UsersView, Api2.Data.Database.dsLannezo3.UserLinks.GetScopes(ApiModulUserView.UserID).ToArray()), valid, Language));

                    }
                }

            }


        }

    }
}
