/*
 * Implements four user-administration endpoints: patching one user's fields, and adding, deleting
 * and patching user groups. Each handler first reads the calling RestUser's language code and id,
 * then does all dataset work inside a lock on Api2.Data.syncConnection. Inside the lock it sets
 * Api2.Data.Dt.OverrideActualUser to the caller, fills the needed UI tables and checks the
 * caller's scope rights. Only then does it apply changes and call Database.Update. Errors come
 * back as Api2Response objects carrying a German and an English message, and the response is built
 * in the caller's language.
 */
using Nancy;
using Nancy.ModelBinding;
using System;
using System.Linq;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using MEKM3;

namespace EvvaRex
{
    public partial class Api2Users : NancyModule
    {
        /// <summary>
        /// Applies a list of id/value pairs from the request body to one user row, then saves the
        /// Users table once at the end. The pairs are processed in the order sent. The first
        /// rejected pair returns a param_error, and the Update call at the end is then never
        /// reached.
        /// </summary>
        object PatchData(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            try
            {
                Guid userId;
                try
                {
                    // The Guid constructor throws on a malformed id; the catch turns that into a
                    // not_found response rather than letting it reach the outer handler.
                    userId = new Guid(sid);
                }
                catch
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId").ToJsonResponse();
                }

                lock (Api2.Data.syncConnection)
                {
                    // Set before any fill or update inside the lock, so the operations of this
                    // request run with the caller's id.
                    Api2.Data.Dt.OverrideActualUser = actUserId;
                    // Users is refilled on every request so FindByUserID and the transponder
                    // Select further down see current rows.
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users);
                    DataSetMekm3.UsersRow row = Api2.Data.Database.dsMekm3.Users.FindByUserID(userId);
                    if (row == null)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"Benutzer {userId} nicht gefunden", $"user {userId} not found").ToJsonResponse();
                    }

                    // UserLinks must be filled before GetScopes, because the rights check needs
                    // the scopes the target user is linked to.
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks);
                    // The check passes the UsersEdit right name and every scope of the target
                    // user's links to HaRightForAllScopes. A false result rejects the whole patch
                    // before any field is read.
                    if (
                        !((RestUser)Context.CurrentUser).ActualScopeRights.HaRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEdit,
                        Api2.Data.Database.dsMekm3.UserLinks.GetScopes(userId).ToArray()))
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights);
                    }


                    // Nancy model binding turns the request body into the array of id/value pairs
                    // applied below.
                    NewDataField[] fields = this.Bind<NewDataField[]>();

                    foreach (NewDataField field in fields)
                    {
                        // Ids are matched case-insensitively, so "FirstName" and "firstname" land
                        // in the same case.
                        switch(field.id.ToLowerInvariant())
                        {
                            case "transponder":
                                {
                                    // A second transponder value is kept only for long hex input;
                                    // for short hex or decimal input it stays null, which clears
                                    // Transponder1 further down.
                                    string trans1 = null;
                                    long trans;
                                    // A value starting with "0x" or "0X" is read as hex by
                                    // MekmTools.TryTransponderToLong on the part after the prefix.
                                    // Any other value must parse as a decimal Int64.
                                    if (field.value.Trim().StartsWith("0x") || field.value.Trim().StartsWith("0X"))
                                    {
                                        if (!MekmTools.TryTransponderToLong(field.value.Substring(2), out trans))
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als long interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as long.");
                                        }
                                        // The length is measured on the raw value, prefix
                                        // included. With "0x" plus 11 hex digits (13 characters),
                                        // the 11 digits are also stored as the Transponder1
                                        // string. With "0x" plus 10 digits (12 characters), trans1
                                        // stays null.
                                        if(field.value.Length > 12)
                                        {
                                            trans1 = field.value.Substring(2);
                                        }
                                    }
                                    else
                                    {
                                        if(!Int64.TryParse(field.value, out trans))
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als long interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as long.");
                                        }
                                    }

                                    // The update is skipped only when both the numeric transponder
                                    // and the Transponder1 string (null when the column is null)
                                    // already equal the new values.
                                    if(row.Transponder == trans)
                                    {
                                        if(!(((!row.IsTransponder1Null()) ? row.Transponder1 : null) != trans1))
                                        {
                                            continue;
                                        }
                                    }

                                    //transponder vom alten user lossen
                                    DataSetMekm3.UsersRow[] areas = (DataSetMekm3.UsersRow[])Api2.Data.Database.dsMekm3.Users.Select("(Transponder=" + trans + ") AND (UserType=" + ((byte)UserTypes.User) + ") AND (IsDeleted='false')");
                                    // trans == 0 skips the loop, so setting transponder 0 never
                                    // takes 0 away from other users. Each active user holding the
                                    // number gets a history entry, loses it, and has its module
                                    // programming state marked dirty.
                                    for (int i = 0; trans != 0 && i < areas.Length; i++)
                                    {
                                        DataSetMekm3.UsersRow usrow = areas[i];
                                        // "X10" formats as ten uppercase hex digits; for example
                                        // 255 becomes "00000000FF".
                                        Api2.Data.Du.SetTransponderHist(usrow.UserID, UserTypes.User, usrow.Transponder.ToString("X10"), null);
                                        usrow.Transponder = 0;
                                        Api2.Data.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(usrow.UserID);
                                    }

                                    //transponder1 vom alten user lossen
                                    if (trans1 != null)
                                    {
                                        // Single quotes are doubled because trans1 is placed
                                        // inside a quoted DataTable.Select filter string.
                                        DataSetMekm3.UsersRow[] rows1 = (DataSetMekm3.UsersRow[])Api2.Data.Database.dsMekm3.Users.Select("(Transponder1='" + trans1.Replace("'", "''") + "') AND (UserType=" + ((byte)UserTypes.User) + ") AND (IsDeleted='false')");
                                        for (int i = 0; i < rows1.Length; i++)
                                        {
                                            DataSetMekm3.UsersRow usrow = rows1[i];
                                            Api2.Data.Du.SetTransponderHist(usrow.UserID, UserTypes.User, usrow.Transponder1, null);
                                            usrow.SetTransponder1Null();
                                            Api2.Data.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(usrow.UserID);
                                        }
                                    }

                                    // History is written for both transponder columns, old value
                                    // then new value, in the same X10 hex form for the numeric
                                    // one.
                                    Api2.Data.Du.SetTransponderHist(row.UserID, UserTypes.User, row.Transponder.ToString("X10"), trans.ToString("X10"));
                                    Api2.Data.Du.SetTransponderHist(row.UserID, UserTypes.User, row.IsTransponder1Null() ? null : row.Transponder1, trans1);

                                    // The new values are written only after other holders were
                                    // cleared. The row's module programming state is then marked
                                    // dirty, as was done for each cleared user.
                                    row.Transponder = trans;
                                    if (trans1 == null) row.SetTransponder1Null(); else row.Transponder1 = trans1;
                                    Api2.Data.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(row.UserID);
                                    break;
                                }
                            case "isstatelocked":
                                {
                                    bool islocked;
                                    // TryParseState (defined elsewhere in this class) decides
                                    // which strings count as true or false; any string it rejects
                                    // ends the whole patch with a param_error.
                                    if(!TryParseState(field.value, out islocked)){
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als boolean interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as boolean.");
                                    }
                                    
                                    row.Locked = islocked;
                                    break;
                                }
                            // IsUser and IsGarage are kept consistent: clearing IsUser also clears
                            // IsGarage.
                            case "isstateuser":
                                {
                                    bool isuser;
                                    if(!TryParseState(field.value, out isuser)){
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als boolean interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as boolean.");
                                    }
                                        
                                    row.IsUser = isuser;
                                    // Because fields apply in order, a later pair can override
                                    // this. For example, [isstaterepair=true, isstateuser=false]
                                    // ends with both flags false, while the reverse order ends
                                    // with both true.
                                    if ((!isuser) && (row.IsGarage))
                                    {
                                        row.IsGarage = false;
                                    }
                                    break;
                                }
                            case "isstatemaster":
                                {
                                    bool ismaster;
                                    if(!TryParseState(field.value, out ismaster)){
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als boolean interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as boolean.");
                                    }
                                        
                                    row.IsMaster = ismaster;
                                    break;
                                }
                            // The repair state is stored in IsGarage, and setting it forces IsUser
                            // to true.
                            case "isstaterepair":
                                {
                                    bool isrepair;
                                    if(!TryParseState(field.value, out isrepair)){
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " konnte nicht als boolean interpretiert werden.", "The value '" + field.value + "' for " + field.id + " could not be interpreted as boolean.");
                                    }
                                        
                                    row.IsGarage = isrepair;
                                    if ((isrepair) && (row.IsUser == false))
                                    {
                                        row.IsUser = true;
                                    }
                                    break;
                                }
                            // Accepts either a language name or an index into LanguageNames and
                            // stores the resulting index as a byte in row.Language.
                            case "language":
                                {
                                    if(String.IsNullOrWhiteSpace(field.value))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert für " + field.id + " ist ungültig.", "The value for " + field.id + " is invalid.");
                                    }

                                    int language = -1;
                                    // Names are compared case-insensitively, and the first
                                    // matching entry wins.
                                    for(int n = 0; n < ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; n++)
                                    {
                                        if(ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[n].ToLower() == field.value.ToLower())
                                        {
                                            language = n;
                                            break;
                                        }
                                    }

                                    // When no name matches, the value is tried as an index. For
                                    // example, "2" is accepted only if LanguageNames has at least
                                    // 3 entries and entry 2 is not blank.
                                    if(language == -1)
                                    {
                                        if(!Int32.TryParse(field.value, out language))
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " ist ungültig.", "The value '" + field.value + "' for " + field.id + " is invalid.");
                                        }
                                        if((language < 0) || (language >= ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length)|| (String.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[language])))
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + field.value + "' für " + field.id + " ist ungültig.", "The value '" + field.value + "' for " + field.id + " is invalid.");
                                        }
                                    }
                                    row.Language = (byte)language;

                                    break;
                                }
                            // These plain text ids are passed to row.SetX with the id exactly as
                            // the client sent it, not lowercased.
                            case "description":
                            case "mobilephone":
                            case "lastname":
                            case "pknumber":
                            case "firstname":
                            case "company":
                            case "department":
                            case "phone":
                            case "email":
                            case "description2":
                                {
                                    row.SetX(field.id, field.value);
                                    break;
                                }
                                // The only other ids accepted are "u" followed by a number 0 to
                                // 59. For example, "u7" parses to 7 and is passed to SetX, while
                                // "u60" and a bare "u" return param_error.
                                default:
                                {
                                    // Length < 2 rejects a bare "u"; the lowercase test lets "U12"
                                    // through, and it is passed on unchanged.
                                    if((!field.id.ToLowerInvariant().StartsWith("u")) || field.id.Length < 2)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + field.id + "' ist unbekannt.", "The id '" + field.id + "' is unknown.");
                                    }
                                    int num;
                                    if(!Int32.TryParse(field.id.Substring(1), out num))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + field.id + "' ist unbekannt.", "The id '" + field.id + "' is unknown.");
                                    }

                                    if((num < 0) || (num > 59))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + field.id + "' ist unbekannt.", "The id '" + field.id + "' is unknown.");
                                    }
                                    row.SetX(field.id, field.value);
                                    break;
                                }
                        }
                    }
                    
                    // A single save covers every accepted field; the true argument is passed
                    // through as-is.
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.Users, true);
                }
                return new Api2Response();
            }
            catch (Exception ex)
            {
                // Any exception from the work above, including from binding or saving, becomes an
                // error Api2Response built from the exception.
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Creates a user group, at top level when sid is empty or otherwise under the parent given
        /// by sid. It checks the UsersAdd right, picks a unique default name when none is sent,
        /// saves, and returns the new group via GetGroupById.
        /// </summary>
        object AddGroup(string sid)
        {
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            Guid parentId = Guid.Empty;
            try
            {
                // A null or whitespace sid leaves parentId as Guid.Empty, which means the new
                // group has no parent.
                if (!String.IsNullOrWhiteSpace(sid))
                {
                    parentId = new Guid(sid);
                }
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
            }
            // The id is generated before the lock so that the same value can be used to insert,
            // verify and return the group.
            Guid newGroupId = Guid.NewGuid();
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = actUserId;
                // Refreshes the shared user-group data before the parent lookup below.
                Api2.Data.UpdateUserGroups();

                Guid scope = Guid.Empty;
                DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes);
                // For a top-level group the right is read from the rights row of scope Guid.Empty.
                // A missing rights row counts as UsersAdd 0, which means no rights.
                if (parentId == Guid.Empty)
                {
                    DataSetDg.DgRightsScopeViewRow row = rights.FindByScopeID(Guid.Empty);
                    if ((row == null ? 0 : row.UsersAdd) == 0)
                    {
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }
                }
                else
                {
                    DataSetMekm3.UserGroupsRow row = Api2.Data.Database.dsMekm3.UserGroups.FindByGroupID(parentId);
                    if (row == null)
                    {
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                    }
                    // A child group takes its parent's scope, and the caller needs UsersAdd in
                    // that scope.
                    scope = row.Scope;
                    DataSetDg.DgRightsScopeViewRow rr = rights.FindByScopeID(scope);
                    if ((rr == null ? 0 : rr.UsersAdd) == 0)
                    {
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }
                }

                NewGroup data = this.Bind<NewGroup>();
                string newName = data?.name;
                // Without a name, the first free name of the form "<CommonTranslations.UserGroup>
                // n" is used. For example, if "… 1" and "… 2" exist, the loop stops at count 3.
                // Quotes are doubled because the name sits inside a Select filter string.
                if(String.IsNullOrWhiteSpace(newName))
                {
                    int count = 0;
                    do
                    {
                        count++;
                        newName = CommonTranslations.UserGroup + " " + count;
                    }while(Api2.Data.Database.dsMekm3.UserGroups.Select("Name = '" + newName.Replace("'", "''") + "'").Length > 0);
                }
                    

                // The row is added with parentId and the scope chosen above; the other positional
                // arguments are fixed values.
                Api2.Data.Database.dsMekm3.UserGroups.AddUserGroupsRow(newGroupId, MekmGuids.GuidUserGroupIcon, newName, "", parentId, null, false, false, true, scope, false);

                Api2.Data.Database.Update(Mekm3DataSet.UITables.UserGroups, true);
                // Group data is refreshed after the save, and the new id is then looked up again.
                // If it is not found, not_found is returned instead of the group.
                Api2.Data.UpdateUserGroups();

                if (Api2.Data.Database.dsMekm3.UserGroups.FindByGroupID(newGroupId) == null)
                {
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Neue Gruppe nicht gefunden", "new group not found").ToJsonResponse();
                }
            }
            return GetGroupById(newGroupId);
        }

        /// <summary>
        /// Deletes an empty, non-scope user group. It requires UsersDelete in the group's scope.
        /// Documents and module-group links block the delete unless deleteAll=true is given.
        /// </summary>
        object DeleteGroup(string sid)
        {
            // The query value is cast straight to bool. Its value decides whether existing
            // documents and module-group links block the delete or are removed with the group.
            bool deleteAll = (bool)Request.Query["deleteAll"];

            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            Guid groupId;
            try
            {
                groupId = new Guid(sid);
            }
            catch
            {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
            }
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = actUserId;
                Api2.Data.UpdateUserGroups();
                DataSetMekm3.UserGroupsRow row = Api2.Data.Database.dsMekm3.UserGroups.FindByGroupID(groupId);
                // Rows that exist but are not flagged IsUserGroup are reported as not found, the
                // same as a missing row.
                if(row == null || !row.IsUserGroup)
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzergruppe nicht gefunden", "user group not found").ToJsonResponse();
                }
                // Groups flagged IsScope are refused with not_allowed, whatever the caller's
                // rights.
                if (row.IsScope)
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_allowed, "Die Gruppe '" + row.Name + "' ist ein Bereiche! Bereiche können nicht gelöscht werden!", "The group '" + row.Name + "' is a range! Ranges cannot be deleted!").ToJsonResponse();
                }

                
                DataSetDg.DgRightsScopeViewRow rr = ((RestUser)Context.CurrentUser).ActualScopeRights.FindByScopeID(row.Scope);
                // A missing rights row for the group's scope counts as UsersDelete 0.
                if ((rr == null ? 0 : rr.UsersDelete) == 0)
                {
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                }

                // Child groups are found by the Parent column and user links by UserGroup. Only
                // links with Deleted='false' count. Any match gives not_empty, and deleteAll does
                // not override this.
                System.Data.DataRow[] childs = ((DataSetMekm3.UserGroupsDataTable)Api2.Data.Database.dsMekm3.UserGroups).Select("[Parent]='" + groupId.ToString() + "'");
                int childsLength = (childs == null ? 0 : childs.Length);

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks);
                int userLinks = ((DataSetMekm3.UserLinksDataTable)Api2.Data.Database.dsMekm3.UserLinks).Select("UserGroup='" + groupId.ToString() + "' AND Deleted='false'")?.Length ?? 0;
                if (childsLength > 0 || userLinks > 0)
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty, "Die Benutzergruppe '" + row.Name + "' ist nicht leer!", "the user group '" + row.Name + "' is not empty!").ToJsonResponse();
                }
                
                
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.nmModulgroupUsergroup);
                // Module-group links to this group are loaded both to count them and, later, to
                // delete them.
                DataSetMekm3.nmModulgroupUsergroupRow[] grps = (DataSetMekm3.nmModulgroupUsergroupRow[])Api2.Data.Database.dsMekm3.nmModulgroupUsergroup.Select("UserGroupID = '" + groupId.ToString() + "'");
                
                
                // Without deleteAll, the four cases are: documents only gives one not_empty
                // message; links only gives another; both gives a combined message; neither falls
                // through to the delete below.
                if(!deleteAll)
                {
                    int docCount = Api2.Data.Doc.CountDocuments(groupId, TreeTypes.UsersTree);
                    if(docCount > 0 && grps.Length == 0)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty,
                            "Die Benutzergruppe '" + row.Name + "' enthält noch " + docCount 
                            + " Dokumente! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Dokumente zu löschen!", 
                            "the user group '" + row.Name + "' contains " + docCount 
                            + " documents! Use the parameter 'deleteAll=true' to delete the group including all documents!").ToJsonResponse();
                    }
                    if (docCount == 0 && grps.Length > 0)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty,
                            "Die Benutzergruppe '" + row.Name + "' enthält noch " + grps.Length 
                            + " Gruppenberechtigungen! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Gruppenberechtigungen zu löschen!",
                            "the user group '" + row.Name + "' contains " + grps.Length 
                            + " group authorisations! Use the parameter 'deleteAll=true' to delete the group including all group authorisations!").ToJsonResponse();
                    }
                    if (docCount > 0 && grps.Length > 0)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty,
                            "Die Benutzergruppe '" + row.Name + "' enthält noch " + docCount
                            + " Dokumente und " + grps.Length 
                            + " Gruppenberechtigungen! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Dokumente und Gruppenberechtigungen zu löschen!",
                            "the user group '" + row.Name + "' contains " + docCount + " documents and " + grps.Length 
                            + " group authorisations! Use the parameter 'deleteAll=true' to delete the group including all documents and group authorisations!").ToJsonResponse();
                    }
                }


                // Documents are removed first, then the module-group links, and the group row
                // last, each with its own save.
                Api2.Data.Doc.DeleteAllDocuments(groupId, DocumentTypes.UsersTree, actUserId);

                // Each link deletion is recorded through AddManualTrace inside a manual Delete
                // step on the nmModulgroupUsergroup table. The using block disposes the step after
                // the loop.
                using (ValsaRa.MekmDt.ManualStep step = Api2.Data.Database.Dt.AddManualStep(actUserId, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.nmModulgroupUsergroup))
                {
                    foreach(DataSetMekm3.nmModulgroupUsergroupRow grp in grps)
                    {
                        step.AddManualTrace(grp.UserGroupID, grp.ModulGroupID, false, false);
                        // Delete only marks the row; it is removed from the database by the Update
                        // call that follows.
                        grp.Delete();
                    }
                }
                Api2.Data.Database.Update(Mekm3DataSet.UITables.nmModulgroupUsergroup, true);

                row.Delete();
                Api2.Data.Database.Update(Mekm3DataSet.UITables.UserGroups, true);
                return new Api2Response();
            }
            
            
        }

        /// <summary>
        /// Patches a user group's name and description. It requires UsersEdit in the group's scope
        /// and saves only when every id is accepted.
        /// </summary>
        object PatchGroupData(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            try
            {
                Guid groupId;
                try
                {
                    groupId = new Guid(sid);
                }
                catch
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
                }

                lock (Api2.Data.syncConnection)
                {
                    Api2.Data.Dt.OverrideActualUser = actUserId;
                    // UserGroups is refilled here so that the lookup by id reads current rows.
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups);
                    DataSetMekm3.UserGroupsRow row = Api2.Data.Database.dsMekm3.UserGroups.FindByGroupID(groupId);
                    if (row == null)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzergruppe nicht gefunden", $"user group {groupId} not found").ToJsonResponse();
                    }

                    DataSetDg.DgRightsScopeViewRow rr = ((RestUser)Context.CurrentUser).ActualScopeRights.FindByScopeID(row.Scope);
                    // A missing rights row for the group's scope counts as UsersEdit 0.
                    if ((rr == null ? 0 : rr.UsersEdit) == 0)
                    {
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }

                    NewDataField[] fields = this.Bind<NewDataField[]>();
                    
                    foreach(NewDataField field in fields)
                    {
                        // Only "name" and "description" are accepted, in any letter case. The
                        // value is written through the row indexer using the id as sent, so the
                        // column is looked up by that string.
                        string fld = field.id.ToLowerInvariant();
                        if (fld == "name" || fld == "description")
                        {
                            row[field.id] = field.value;
                        }
                        else
                        {
                            // An unknown id ends the request before Update, so earlier pairs in
                            // the same request are not saved.
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + field.id + "' ist unbekannt.", "The id '" + field.id + "' is unknown.");
                        }
                    }
                    // A single save covers all accepted pairs.
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.UserGroups, true);
                    
                }
                return new Api2Response();
            }
            catch (Exception ex)
            {
                // Exceptions from binding, column access or saving are turned into an error
                // Api2Response here.
                return new Api2Response(languageCode, ex);
            }
        }

        


    }

}
