/*
 * Serves part of the user REST API on a Nancy module. It finds the user who holds a transponder
 * number, builds the ordered field lists that describe a user or a group, and lists alarm types.
 * It also deletes a user together with dependent data, and adds or removes a user's link to a
 * group. Each handler reads the language code and id from the RestUser in Context.CurrentUser, and
 * answers errors with Api2Response objects carrying German and English texts. Work on shared data
 * runs inside lock(Api2.Data.syncConnection), loading each needed UI table through FillUITable
 * before searching it and writing changes back with Database.Update.
 */
using MEKM3;
using MEKM3;
using ElviLix;
using ValsaRa;
using static ValsaRa.SoftwareUser;
using static ValsaRa.MekmDg;
using static ValsaRa.MekmDt;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace EvvaRex {
    public partial class Api2Users : NancyModule {
        /// <summary>
        /// Returns the user element for a transponder number taken from the route, or a JSON error
        /// response. The result is either an Element or an Api2Response JSON, so the return type is
        /// dynamic.
        /// </summary>
        private dynamic GetTransponder(string sTransponder) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid language = ((RestUser)Context.CurrentUser).id;
            long lTransponder;
            // Leading zeros are stripped before the hex check, so "0x1A" becomes "x1A" and "1A" is
            // parsed as hex 26; an "x" or "X" prefix selects hex.
            string sT = sTransponder.TrimStart('0');
            if (sT.StartsWith("x") || sT.StartsWith("X")) {
                if (!Int64.TryParse(sT.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out lTransponder)) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige transponderId", "invalid transponderId").ToJsonResponse();
                }
            } else {
                // The decimal path parses the untrimmed input; "00042" still yields 42, and "0"
                // trims to an empty string but parses here as 0.
                if (!Int64.TryParse(sTransponder, out lTransponder)) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige transponderId", "invalid transponderId").ToJsonResponse();
                }
            }
            // An optional query value; when present it switches the lookup to the user who held
            // the transponder at that date instead of the current holder.
            DateTime? filter_transponder_date = (DateTime?)Request.Query["filter_transponder_date"];
            // Zero and negatives are rejected here, including hex input such as
            // "xFFFFFFFFFFFFFFFF", which HexNumber parsing turns into -1.
            if (lTransponder <= 0) {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "negative transponderId ist nicht zulässig", "negative transponderId is not allowed").ToJsonResponse();
            }
            // The four reserved transponder numbers from MekmHybrid.Hybrid are answered with fixed
            // elements before the lock or any database access.
            if (lTransponder == MekmHybrid.Hybrid.PcMasterTransponder) {
                return new Element(MEKM3.MekmGuids.GuidPcMaster, "LANNEZO", MEKM3.MekmGuids.GuidPcMasterIcon.ToString());
            }
            if (lTransponder == MekmHybrid.Hybrid.AppMasterTransponder) {
                return new Element(MEKM3.MekmGuids.GuidAppMaster, MekmTranslator.CommonTranslations.EasyReport, MEKM3.MekmGuids.GuidAppMasterIcon.ToString());
            }
            if (lTransponder == MekmHybrid.Hybrid.Transponder0815) {
                return new Element(MEKM3.MekmGuids.Guid0815Transponder, MekmTranslator.CommonTranslations.MekmMonteur0815, MEKM3.MekmGuids.Guid0815TransponderIcon.ToString());
            }
            if (lTransponder == MekmHybrid.Hybrid.Transponder115) {
                return new Element(MEKM3.MekmGuids.Guid115Transponder, MekmTranslator.CommonTranslations.Transponder115, MEKM3.MekmGuids.Guid115TransponderIcon.ToString());
            }
            // Everything that touches the shared dataset from here on runs under the shared
            // connection lock.
            lock (Api2.Data.syncConnection) {
                ValsaRa.DataSetDg.DgRightsScopeViewDataTable actualScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                // Date-filtered lookup: the id comes from Du.GetUserID for that date, not from the
                // current Transponder column.
                if (filter_transponder_date != null) {
                    Guid? objectType = null;
                    // objectType is passed by ref only to satisfy the call; its result is not used
                    // afterwards. Guid.Empty means no holder at that date.
                    Guid key0 = Api2.Data.Du.GetUserID(lTransponder, filter_transponder_date.Value, ref objectType);
                    if (key0 == Guid.Empty) {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "transponderId mit filter_transponder_date nicht gefunden", "transponderId with filter_transponder_date not found").ToJsonResponse();
                    }
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                    // The loaded Users table may not contain the matching user, so a miss falls
                    // through to a direct adapter query by id.
                    MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(key0);
                    if (userRow == null) {
                        // When the adapter returns rows, the first one is turned into the element;
                        // the data table is disposed when the using block ends.
                        using (MEKM3.DataSetMekm3.UsersDataTable deletedUser = Api2.Data.Database.taUsers.GetDataBy11(key0)) {
                            if (deletedUser.Count > 0) {
                                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                                return Element.NewElement(deletedUser[0], actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, languageCode);

                            }
                        }
                        // Neither the loaded table nor the adapter query knew the id, so the
                        // answer is a plain not_found without custom text.
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();

                    }
                    // Each branch that builds an element loads the UserLinks table first, right
                    // before calling Element.NewElement.
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                    return Element.NewElement(userRow, actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, languageCode);
                }
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                // Current-holder lookup: only rows with Deleted=0 count, and if several match, the
                // first row returned by Select is used.
                DataRow[] userRows = Api2.Data.Database.dsLannezo3.Users.Select("Transponder=" + lTransponder.ToString() + " AND Deleted=0");
                if (userRows.Length > 0) {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                    return Element.NewElement((MEKM3.DataSetMekm3.UsersRow)userRows[0], actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, languageCode);
                }
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Die transponderId ist aktuell keinem Benutzer zugewiesen", "the transponderId is not currently assigned to any user").ToJsonResponse();

            }
        }

        /// <summary>
        /// Describes the fields of a user group. It returns only Name and Description, each with a
        /// null value, sorted by their position.
        /// </summary>
        internal object GetGroupDataFields() {
            var languageCode = ((RestUser)Context.CurrentUser).languageCode;
            List<UserGroupData> ret = new List<UserGroupData>() {
                new UserGroupData(languageCode, (int)UserDataRows.Name, null, "Name" ),
                new UserGroupData(languageCode, (int)UserDataRows.Description, null, "Description" )

            };
            return ret.OrderBy(o => o.pos).ToList();
        }

        /// <summary>
        /// Builds the list of user fields, with their values, for one row. A null Row yields the
        /// same template with null values, because every access goes through Row?. or the explicit
        /// null branch.
        /// </summary>
        internal object GetDataFields(MEKM3.DataSetMekm3.UsersRow Row) {
            var languageCode = ((RestUser)Context.CurrentUser).languageCode;
            List <UserData> ret = new List<UserData>();
            lock (Api2.Data.syncConnection) {
                ret.Add(new UserData(languageCode, (int)UserDataRows.Firstname, Row?.XFirstname, "Firstname"));
                ret.Add(new UserData(languageCode, (int)UserDataRows.Lastname, Row?.XLastname, "Lastname"));
                // Optional fields are added only when their configuration flag is true; a missing
                // flag defaults to true, so the field is shown.
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true)) {
                    ret.Add(new UserData(languageCode, (int)UserDataRows.PkNumber, Row?.XPkNumber, "PkNumber", DataField.Api2IdFieldTypes.id));
                }
                if (Row == null) {
                    ret.Add(new UserData(languageCode, (int)UserDataRows.Transponder, null, "Transponder", DataField.Api2IdFieldTypes.id));
                } else {
                    // The transponder is rendered as ten uppercase hex digits with a 0x prefix;
                    // for example, 26 becomes "0x000000001A".
                    ret.Add(new UserData(languageCode, (int)UserDataRows.Transponder, "0x"+Row.Transponder.ToString("X10"), "Transponder", DataField.Api2IdFieldTypes.id));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserDescription", true)) {
                    ret.Add(new UserData(languageCode, (int)UserDataRows.Description, Row?.XDescription, "Description"));
                }
                // The four state flags are sent as bool strings such as "True" or "False", keyed
                // by their state names.
                ret.Add(new UserData(languageCode, (int)UserDataRows.State1, Row?.Locked.ToString(), "IsStateLocked"));
                ret.Add(new UserData(languageCode, (int)UserDataRows.State2, Row?.IsUser.ToString(), "IsStateUser"));
                ret.Add(new UserData(languageCode, (int)UserDataRows.State3, Row?.IsMaster.ToString(), "IsStateMaster"));
                ret.Add(new UserData(languageCode, (int)UserDataRows.State4, Row?.IsGarage.ToString(), "IsStateRepair"));
                // Positions for the configurable fields come from configuration, with defaults -1
                // for language and 0 to 5 for the others.
                int chkViewUserLanguageRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserLanguageRow", -1);
                int chkViewUserCompanyRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserCompanyRow", 0);
                int chkViewUserDepartmentRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserDepartmentRow", 1);
                int chkViewUserPhoneRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserPhoneRow", 2);
                int chkViewUserMobilePhoneRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserMobilePhoneRow", 3);
                int chkViewUserEMailRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserEMailRow", 4);
                int chkViewUserDescription2Row = Api2.Data.DsysConfig.GetParamValueInt("chkViewUserDescription2Row", 5);
                // The main-page number is added in thousands, so the final sort groups fields by
                // page, then by row; phone on row 2 of page 1 gets 1002 and sorts after every
                // page-0 field.
                chkViewUserCompanyRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserCompanyMainPage", 0) * 1000;
                chkViewUserDepartmentRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserDepartmentMainPage", 0) * 1000;
                chkViewUserPhoneRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserPhoneMainPage", 0) * 1000;
                chkViewUserMobilePhoneRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserMobilePhoneMainPage", 0) * 1000;
                chkViewUserEMailRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserEMailMainPage", 0) * 1000;
                chkViewUserDescription2Row += Api2.Data.DsysConfig.GetParamValueInt("chkViewUserDescription2MainPage", 0) * 1000;
                // Language is always included; its value is the name that GetLanguageName returns
                // for the row's language number, or for null when there is no row.
                ret.Add(new UserData(languageCode, chkViewUserLanguageRow, ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.GetLanguageName((int?)Row?.Language), "Language"));
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserCompany", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserCompanyRow, Row?.XCompany, "Company"));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserDepartment", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserDepartmentRow, Row?.XDepartment, "Department"));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserPhone", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserPhoneRow, Row?.XPhone, "Phone"));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserMobilePhone", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserMobilePhoneRow, Row?.XMobilePhone, "MobilePhone"));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserEMail", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserEMailRow, Row?.XEmail, "Email"));
                }
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewUserDescription2", true)) {
                    ret.Add(new UserData(languageCode, chkViewUserDescription2Row, Row?.XDescription2, "Description2"));
                }
                // Extra fields are driven by parallel arrays indexed by i. Only slots with a
                // non-blank name are emitted, keyed "U0", "U1" and so on by slot index.
                for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; i++) {
                    string sFieldName = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i];
                    if (!string.IsNullOrWhiteSpace(sFieldName)) {
                        int chkViewUserUExtra = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.ShowOnRowNum[i];
                        chkViewUserUExtra += ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.ShowOnPage[i] * 1000;
                        // An extra field's position uses the same row-plus-page-times-1000 scheme.
                        // Its Unique setting is cast to the id field type, and its allowed values
                        // are passed along.
                        ret.Add(new UserData(languageCode, chkViewUserUExtra, Row?.XU[i], "U"+i.ToString(), sFieldName, (DataField.Api2IdFieldTypes)(int)ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.Unique[i], ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldValues[i]));
                    }
                }
            }
            // Sorting by pos produces the final display order; fields with equal positions keep
            // the order in which they were added.
            return ret.OrderBy(o => o.pos).ToList();
        }

        /// <summary>
        /// Lists the alarm types a user can have: first the expiration-date alarms that have a
        /// name, then one entry per module class.
        /// </summary>
        private dynamic GetAlarmTypes() {
            List<UserAlarmType> ret = new List<UserAlarmType>();
            lock (Api2.Data.syncConnection) {
                for (int i=0; i<ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++) {
                    if (!String.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i])) {
                        // Alarm ids are 1-based, so the name at index 0 becomes "ExpirationDate1";
                        // blank slots are skipped, but the later ids keep their numbers.
                        int iID = i+1;
                        ret.Add(new UserAlarmType(string.Format("ExpirationDate{0}", iID), ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]));
                    }
                }
                foreach (var modulClassRow in Api2.Data.DsysConfig.ModulClasses) {
                    // Module classes are added under their own ID string and name, with no
                    // filtering.
                    ret.Add(new UserAlarmType(modulClassRow.ID.ToString(), modulClassRow.Name));
                }
            }
            return ret;
        }

        /// <summary>
        /// Deletes the user whose id is given in the route. Without deleteAll=true it refuses when
        /// dependent data exists; otherwise it removes that data and then marks the user row
        /// deleted rather than removing it.
        /// </summary>
        private dynamic DeleteUser(string sid) {
            // The deleteAll query value is cast straight to bool.
            bool bDeleteAll = (bool)Request.Query["deleteAll"];
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actualUserId = ((RestUser)Context.CurrentUser).id;
            Guid key1;
            try {
                // A string that cannot be parsed as a Guid is answered as not_found instead of
                // being thrown.
                key1 = new Guid(sid);
            } catch {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId").ToJsonResponse();
            }
            lock (Api2.Data.syncConnection) {
                // The caller's id is set as the override user before any change is made in this
                // lock.
                Api2.Data.Dt.OverrideActualUser = actualUserId;
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(key1);
                if (userRow == null) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzer {userId} nicht gefunden", "user {userId} not found").ToJsonResponse();
                }
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                // The caller needs the UsersDelete right in every scope the user is linked to, not
                // just in one of them.
                if (!((RestUser)Context.CurrentUser).ActualScopeRights.HaRightForAllScopes(ScopeRightNames.UsersDelete, Api2.Data.Database.dsLannezo3.UserLinks.GetScopes(key1).ToArray())) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights);
                }

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmModulUser, MEKM3.Globals.NullDate);
                // The user's module rows are fetched once and used twice: their count decides the
                // refusal below, and the same array is deleted later.
                DataSetMekm3.nmModulUserRow[] nmModulUserRows = (DataSetMekm3.nmModulUserRow[])Api2.Data.Database.dsLannezo3.nmModulUser.Select("UserID = '" + key1.ToString() + "'");
                // The refusal check runs only when deleteAll is false; with deleteAll, execution
                // goes straight to removing data.
                if (!bDeleteAll) {
                    int modulUserCount = nmModulUserRows.Length;
                    int docCount = Api2.Data.Doc.CountDocuments(key1, TreeTypes.UsersTree);
                    bool bStatisticExists = Api2.Data.Dstat.StatisticUserDataExists(userRow.UserNr);
                    // Any one kind of dependent data blocks deletion. Each present kind appends
                    // "count label, " to both texts, and TrimEnd later drops the final separator,
                    // giving for example "3 documents, statistic data".
                    if (modulUserCount > 0 || docCount > 0 || bStatisticExists) {
                        StringBuilder sbGerman = new StringBuilder();
                        StringBuilder sbEnglish = new StringBuilder();
                        if (modulUserCount > 0) {
                            sbGerman.Append(string.Format("{0} Fahrberechtigungen, ", modulUserCount));
                            sbEnglish.Append(string.Format("{0} driving authorisations, ", modulUserCount));
                        }
                        if (docCount > 0) {
                            sbGerman.Append(string.Format("{0} Dokumente, ", docCount));
                            sbEnglish.Append(string.Format("{0} documents, ", docCount));
                        }
                        if (bStatisticExists) {
                            sbGerman.Append("Statistikdaten, ");
                            sbEnglish.Append("statsitic data, ");
                        }
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty, "Für den Benutzer '" + userRow.XName + "' bestehen noch folgende Daten: " + sbGerman.ToString().TrimEnd(' ', ',') + ". Verwenden Sie den Parameter 'deleteAll=true' um den Benutzer inklusive aller Daten zu löschen!", "for the user '" + userRow.XName + "' the following data still exists: " + sbEnglish.ToString().TrimEnd(' ', ',') + ". Use the parameter 'deleteAll=true' to delete the user including all data!").ToJsonResponse();
                    }
                }
                // With the check passed, dependent data is removed in a fixed order: documents,
                // battery statistics, module authorisations, user classes, links, and finally the
                // user row.
                Api2.Data.Doc.DeleteAllDocuments(key1, DocumentTypes.UsersTree, actualUserId);
                Api2.Data.Dstat.DeleteUserBatteryStatistics(null, userRow.UserNr);
                // Each module row removal is traced in a manual step, recorded in
                // nmModulUserDeleted, and then deleted. The step is disposed after the loop,
                // before the table is written back.
                using (ValsaRa.MekmDt.ManualStep ms = Api2.Data.Database.Dt.AddManualStep(actualUserId, ValsaRa.MekmDt.TraceActions.UpdateUserState, ValsaRa.MekmDt.Tables.nmModulUser)) {
                    foreach (DataSetMekm3.nmModulUserRow nmModulUserRow in nmModulUserRows) {
                        ms.AddManualTrace(nmModulUserRow.UserID, nmModulUserRow.ModulID, false);
                        Api2.Data.Database.dsLannezo3.nmModulUserDeleted.AddnmModulUserDeletedRow(nmModulUserRow.ModulID, nmModulUserRow.UserID);
                        nmModulUserRow.Delete();
                    }
                }
                // Deleted rows only reach the database when the table is updated, which is done
                // per table right after its loop.
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.nmModulUser);
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);
                using (ValsaRa.MekmDt.ManualStep ms = Api2.Data.Database.Dt.AddManualStep(actualUserId, ValsaRa.MekmDt.TraceActions.UpdateUserState, ValsaRa.MekmDt.Tables.nmUserClass)) {
                    // User-class rows are removed in the same way as the module rows: traced,
                    // copied to nmUserClassDeleted, then deleted and written back.
                    foreach (DataSetMekm3.nmUserClassRow r in Api2.Data.Database.dsLannezo3.nmUserClass.Select("UserID='" + key1.ToString() + "'")) {
                        if (r != null) {
                            ms.AddManualTrace(r.ModulClassID, r.UserID, false);
                            Api2.Data.Database.dsLannezo3.nmUserClassDeleted.AddnmUserClassDeletedRow(r.UserID, r.ModulClassID);
                            r.Delete();
                        }
                    }
                }
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.nmUserClass);
                // Links are removed directly through the table adapter, and the UserLinks UI table
                // is updated afterwards.
                Api2.Data.Database.taUserLinks.DeleteAllLinks(key1);
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.UserLinks);
                // The user row is kept and flagged deleted with the current local time; key2 is
                // always cleared.
                userRow.IsDeleted = true;
                userRow.DeletionTime = DateTime.Now;
                userRow.key2 = null;
                // key1 is cleared only when final data-protection deletion is enabled, global auto
                // delete is not disabled, and the configured count is zero.
                if (ValsaRa.MekmDatabaseSettings.DatabaseSettins.AutoDelete.UseDataprotectionDeleteFinally && !MEKM3.MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete && ValsaRa.MekmDatabaseSettings.DatabaseSettins.AutoDelete.DataprotectionDeleteFinallyCount == 0) {
                    userRow.key1 = null;
                }
                // Transponder history is closed for the main transponder, formatted as ten hex
                // digits, and for Transponder1 and Transponder2 only when they are not null.
                Api2.Data.Du.SetTransponderHist(key1, userRow.UserType, userRow.Transponder.ToString("X10"), null);
                if (!userRow.IsTransponder1Null()) {
                    Api2.Data.Du.SetTransponderHist(key1, userRow.UserType, userRow.Transponder1, null);
                }
                if (!userRow.IsTransponder2Null()) {
                    Api2.Data.Du.SetTransponderHist(key1, userRow.UserType, userRow.Transponder2, null);
                }
                // Writing Users last saves the soft-delete flags and cleared keys; an empty
                // Api2Response signals success.
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.Users);
                return new Api2Response();
            }
        }

        /// <summary>
        /// Adds a user to a group or removes the link, depending on add. The route id names the
        /// group; the user id comes from the request body.
        /// </summary>
        private dynamic Links(string sid, bool add) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actualUserId = ((RestUser)Context.CurrentUser).id;
            Guid key1;
            try {
                key1 = new Guid(sid);
            } catch {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
            }
            lock (Api2.Data.syncConnection) {
                Api2.Data.Dt.OverrideActualUser = actualUserId;
                Guid scope;
                ValsaRa.DataSetDg.DgRightsScopeViewDataTable actualScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                // An empty group id stands for the root scope Guid.Empty, and no group lookup is
                // done for it.
                if (key1 == Guid.Empty) {
                    scope = Guid.Empty;
                } else {
                    // For a real group, the groups are refreshed and loaded, and the link's scope
                    // is taken from the group row.
                    Api2.Data.UpdateUserGroups();
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserGroups, MEKM3.Globals.NullDate);
                    MEKM3.DataSetMekm3.UserGroupsRow userGroupRow = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(key1);
                    if (userGroupRow == null) {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzergruppe {groupId} nicht gefunden", "user group {groupId} not found").ToJsonResponse();
                    }
                    scope = userGroupRow.Scope;
                }

                ValsaRa.DataSetDg.DgRightsScopeViewRow clientScopeRow = actualScopeRights.FindByScopeID(scope);
                // The caller needs a non-zero UsersMove right on that scope; a scope missing from
                // the caller's rights counts as zero.
                if ((clientScopeRow?.UsersMove ?? 0) == 0) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                }

                // The request body is bound to a Guid as the user id, after the rights check has
                // passed.
                Guid userId = this.Bind<Guid>();
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                if (add) {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                    MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(userId);
                    if (userRow == null) {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzer nicht gefunden", "User not found").ToJsonResponse();
                    }
                    // A new link row is created with a fresh link id, the group id and its scope.
                    // It is only saved by the Update at the end.
                    Api2.Data.Database.dsLannezo3.UserLinks.AddUserLinksRow(userId, Guid.NewGuid(), null, key1, false, scope, false, true, false);
                } else {
                    // Removal targets only non-deleted links of this user in this group; if
                    // several match, the first one is used.
                    MEKM3.DataSetMekm3.UserLinksRow[] userLinkRows= (MEKM3.DataSetMekm3.UserLinksRow[])Api2.Data.Database.dsLannezo3.UserLinks.Select("UserID='" + userId.ToString() + "' AND UserGroup='"+key1.ToString()+"' AND Deleted='false'");
                    if (userLinkRows.Length == 0) {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Der Benutzer wurde in dieser Benutzergruppe nicht gefunden","The user was not found in this user group").ToJsonResponse();
                    }
                    // The adapter marks the link deleted in the database. Only when at least one
                    // row was affected is the in-memory row flagged to match.
                    if (Api2.Data.Database.taUserLinks.UpdateSetLinkDeleted(userLinkRows[0].UserLinkID)>0) {
                        userLinkRows[0].Deleted = true;
                    } else {
                        // Zero affected rows is answered as not_allowed, with a message telling
                        // the client to delete the user instead.
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_allowed, "Das Löschen der letzten Verknüpfung ist nicht erlaubt! Verwenden Sie den Befehl 'DELETE users/{userId}' un den Benutzer komplett zu löschen.'", "Deleting the last link is not allowed! Use the command 'DELETE users/{userId}' to delete the user completely.").ToJsonResponse();

                    }
                }
                // Saves the added row or the changed deleted flag for both branches.
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.UserLinks);
                return new Api2Response();
            }
        }

        /// <summary>
        /// Maps a state string to a bool. The return value tells whether the text was recognised,
        /// and b is false whenever it was not.
        /// </summary>
        private bool TryParseState(string s, out bool b) {
            // Matching ignores case: "Yes", "JA" or "Y" all give true, while "0" and "false" give
            // false.
            switch (s.ToLowerInvariant()) {
                case "yes":
                case "ja":
                case "true":
                case "1":
                case "j":
                case "y": {
                        b = true;
                        return true;
                    }
                case "false":
                case "0": {
                        b = false;
                        return true;
                    }
                // Any other text, including "no" or an empty string, is reported as not parsed.
                default: {
                        b = false;
                        return false;
                    }
            }
        }
    }
}
