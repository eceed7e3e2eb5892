/*
 * Implements the module-link and module-group operations of a Nancy module: linking a module to a
 * group or removing that link, creating a group, deleting an empty group, and changing a group's
 * name or description. Each method turns the route string into a Guid and then locks
 * Api2.Data.syncConnection. Inside the lock it sets Dt.OverrideActualUser to the caller, reloads
 * the UI tables it reads with FillUITable, and checks one right byte from the caller's
 * ActualScopeRights for the group's scope, where 0 means denied. It then changes rows in
 * dsLannezo3 and writes them back with Database.Update. Failures return an Api2Response with an
 * error code and German and English text.
 */
using System;
using System.Linq;

using Nancy;
using Nancy.Extensions;
using Newtonsoft.Json;
using Nancy.ModelBinding;
using System.Dynamic;
using MEKM3;
using MEKM3;
using MekmTranslator;
using static ValsaRa.MekmDt;

namespace EvvaRex
{
	public partial class Api2Modules : NancyModule
	{
		/// <summary>
		/// Adds or removes one link between the module id bound from the request body and group
		/// gid, depending on add. An all-zero group id stands for the root: scope stays Guid.Empty
		/// and no group lookup is made. In every case the caller needs a nonzero ModulesMove right
		/// for that scope.
		/// </summary>
		private dynamic Links(string sid, bool add)
		{
			string lc = ((RestUser)Context.CurrentUser).languageCode;
			Guid userId = ((RestUser)Context.CurrentUser).id;
			Guid gid;

			try
			{
				// new Guid throws on null or malformed text; the catch turns every such failure
				// into a not_found response before any shared state is touched.
				gid = new Guid(sid);
			}
			catch
			{
				return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId", null).ToJsonResponse();
			}

			// Every step that touches the shared dataset, the connection and OverrideActualUser
			// runs under this lock, so one request cannot change the acting user while another
			// request is still writing its changes.
			lock (Api2.Data.syncConnection)
			{
				Api2.Data.Dt.OverrideActualUser = userId;
				Guid scope;

				var actualRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
				if (gid == Guid.Empty)
				{
					scope = Guid.Empty;
				}
				else
				{
					// The group row is reloaded because its Scope decides which rights entry
					// applies below.
					Api2.Data.UpdateModulGroups();
					Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups);

					var row = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(gid);
					if (row == null)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "Modulgruppe nicht gefunden", "modul group not found", null).ToJsonResponse();
					}
					scope = row.Scope;
				}

				// If the caller has no rights entry for the scope, the value falls back to 0 and
				// counts as denied. Example: the rights cover scope A with ModulesMove 1, but the
				// group lies in scope B, so right is 0 and the call returns no_rights.
				var right = actualRights.FindByScopeID(scope)?.ModulesMove ?? default(byte);

				if (right == 0) return new Api2Response(lc, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

				Guid moduleId = this.Bind<Guid>();

				Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulLinks);

				if (add)
				{
					Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules);
					if (Api2.Data.Database.dsLannezo3.Modules.FindByModulID(moduleId) == null)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "modul not found", null).ToJsonResponse();
					}
					// The new link row gets a fresh link id, group gid (which may be the all-zero
					// root id), Deleted false and the scope worked out above.
					Api2.Data.Database.dsLannezo3.ModulLinks.AddModulLinksRow(moduleId, Guid.NewGuid(), null, gid, false, scope);
				}
				else
				{
					// The filter matches only links that are not deleted, using the Guids' default
					// hyphenated text form; when several match, only the first is removed.
					var rows = (MEKM3.DataSetMekm3.ModulLinksRow[])Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + moduleId.ToString() + "' AND ModulGroup='" + gid.ToString() + "' AND Deleted='false'");
					if (rows.Length == 0)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "Das Modul wurde in dieser Modulgruppe nicht gefunden", "The module was not found in this module group", null).ToJsonResponse();
					}

					// The table adapter marks the link deleted in the database and returns the
					// number of affected rows. When the count is above 0, the in-memory row is set
					// to match. A count of 0 is reported as the refused removal of a module's last
					// link.
					if (Api2.Data.Database.taModulLinks.UpdateSetLinkDeleted(rows[0].ModulLinkID) > 0)
					{
						rows[0].Deleted = true;
					}
					else
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_allowed, "Das Löschen der letzten Verknüpfung ist nicht erlaubt! Verwenden Sie den Befehl 'DELETE modules/{moduleId}' un das Modul komplett zu löschen.'", "Deleting the last link is not allowed! Use the command 'DELETE modules/{moduleId}' to delete the module completely.", null).ToJsonResponse();
					}
				}
				// Writes the pending ModulLinks change, which is either the new row or the changed
				// Deleted flag.
				Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.ModulLinks, true);
				return new Api2Response();
			}
		}

		/// <summary>
		/// Creates a child group under the parent given by sid; an empty or whitespace sid means
		/// the root. A root group gets scope Guid.Empty, and any other group inherits its parent's
		/// scope. The caller needs a nonzero ModulesAdd right for that scope. The response is the
		/// new group as returned by GetGroupById.
		/// </summary>
		private dynamic AddGroup(string sid)
		{
			Guid userId = ((RestUser)Context.CurrentUser).id;

			Guid parentId = Guid.Empty;
			try
			{
				if (!string.IsNullOrWhiteSpace(sid))
				{
					parentId = new Guid(sid);
				}
			}
			catch
			{
				return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId", null).ToJsonResponse();
			}

			// The id is created before the lock so it can still be used after the lock is
			// released.
			Guid newGroupId = Guid.NewGuid();

			lock (Api2.Data.syncConnection)
			{
				Api2.Data.Dt.OverrideActualUser = userId;

				Api2.Data.UpdateModulGroups();

				Guid scope = Guid.Empty;

				var actualRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
				Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups);

				if (parentId == Guid.Empty)
				{
					// Parent is root
					var right = actualRights.FindByScopeID(Guid.Empty)?.ModulesAdd ?? default(byte);
					if (right == 0)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
					}
				}
				else
				{
					var parent = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(parentId);
					if (parent == null)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
					}

					scope = parent.Scope;
					var right = actualRights.FindByScopeID(scope)?.ModulesAdd ?? default(byte);
					if (right == 0)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
					}
				}

				// A missing body or a blank name causes a name to be generated.
				string newName = this.Bind<NewGroup>()?.name;

				if (string.IsNullOrWhiteSpace(newName))
				{
					// Tries "<ModulGroup text> 1", "… 2", and so on until no group of any parent
					// has that name. Example: if 1 and 2 already exist, the loop ends at 3. Single
					// quotes are doubled so the name stays valid inside the filter expression.
					int i = 0;
					do
					{
						i++;
						newName = CommonTranslations.ModulGroup + " " + i.ToString();
					} while (Api2.Data.Database.dsLannezo3.ModulGroups.Select("Name = '" + newName.Replace("'", "''") + "'").Length > 0);
				}

				// The new row gets the fixed group icon, an empty description, parentId as parent,
				// a null value, false, and the inherited scope.
				Api2.Data.Database.dsLannezo3.ModulGroups.AddModulGroupsRow(newGroupId, MEKM3.MekmGuids.GuidModulGroupIcon, newName, "", parentId, null, false, scope);
				Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.ModulGroups, true);
				Api2.Data.UpdateModulGroups();

				// After the write and refresh, the new row must be found again, or not_found is
				// returned.
				if (Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(newGroupId) == null)
				{
					return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Neue Gruppe nicht gefunden", "new group not found", null).ToJsonResponse();
				}
			}

			// Called after the lock is released, so GetGroupById takes the lock on its own.
			return GetGroupById(newGroupId);
		}

		/// <summary>
		/// Checks run in this order: the group exists, it is not a scope, the caller has
		/// ModulesDelete for its scope, it has no child groups and no live links. Without the
		/// deleteAll query flag it must also have no documents and no user-group permissions. Only
		/// then are the documents deleted, the permission rows traced and removed, and the group
		/// row removed.
		/// </summary>
		private dynamic DeleteGroup(string sid)
		{
			bool deleteAll = Request.Query["deleteAll"];

			string lc = ((RestUser)Context.CurrentUser).languageCode;
			Guid userId = ((RestUser)Context.CurrentUser).id;

			Guid gid;
			try
			{
				gid = new Guid(sid);
			}
			catch
			{
				return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId", null).ToJsonResponse();
			}

			lock (Api2.Data.syncConnection)
			{
				Api2.Data.Dt.OverrideActualUser = userId;

				Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups);

				var row = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(gid);
				if (row == null)
				{
					return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "Modulgruppe nicht gefunden", "module group not found", null).ToJsonResponse();
				}

				// Scope groups are refused before any rights check, whatever rights the caller
				// has.
				if (row.IsScope)
				{
					return new Api2Response(lc, Api2Response.ErrorCodes.not_allowed, "Die Gruppe '" + row.Name + "' ist ein Bereiche! Bereiche können nicht gelöscht werden!", "The group '" + row.Name + "' is a range! Ranges cannot be deleted!", null).ToJsonResponse();
				}

				var actualRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
				var right = actualRights.FindByScopeID(row.Scope)?.ModulesDelete ?? default(byte);
				if (right == 0)
				{
					return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
				}

				// Child groups count whatever their state, but links count only while Deleted is
				// false.
				var childRows = Api2.Data.Database.dsLannezo3.ModulGroups.Select("[Parent]='" + gid.ToString() + "'");
				int childRowsCount = childRows?.Length ?? 0;

				Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulLinks);
				int linkRowsCount = Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulGroup='" + gid.ToString() + "' AND Deleted='false'")?.Length ?? 0;

				if (childRowsCount > 0 || linkRowsCount > 0)
				{
					return new Api2Response(lc, Api2Response.ErrorCodes.not_empty,
						"Die Modulgruppe '" + row.Name + "' ist nicht leer!",
						"the module group '" + row.Name + "' is not empty!", null).ToJsonResponse();
				}

				Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmModulgroupUsergroup);
				var ntRows = (MEKM3.DataSetMekm3.nmModulgroupUsergroupRow[])Api2.Data.Database.dsLannezo3.nmModulgroupUsergroup.Select("ModulGroupID = '" + gid.ToString() + "'");

				// Any remaining documents or permissions block the delete, and the message names
				// what remains. Example: 3 documents and 0 permissions give the documents-only
				// text.
				if (!deleteAll)
				{
					int docRowsCount = Api2.Data.Doc.CountDocuments(gid, TreeTypes.ModulesTree);
					if (docRowsCount > 0 && ntRows.Length == 0)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_empty,
							$"Die Modulgruppe '{row.Name}' enthält noch {docRowsCount} Dokumente! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Dokumente zu löschen!",
							$"the module group '{row.Name}' contains {docRowsCount} documents! Use the parameter 'deleteAll=true' to delete the group including all documents!", null).ToJsonResponse();
					}
					if (docRowsCount == 0 && ntRows.Length > 0)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_empty,
							$"Die Modulgruppe '{row.Name}' enthält noch {ntRows.Length} Gruppenberechtigungen! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Gruppenberechtigungen zu löschen!",
							$"the module group '{row.Name}' contains {ntRows.Length} group authorisations! Use the parameter 'deleteAll=true' to delete the group including all group authorisations!", null).ToJsonResponse();
					}
					if (docRowsCount > 0 && ntRows.Length > 0)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_empty,
							$"Die Modulgruppe '{row.Name}' enthält noch {docRowsCount} Dokumente und {ntRows.Length} Gruppenberechtigungen! Verwenden Sie den Parameter 'deleteAll=true' um die Gruppe inklusive aller Dokumente und Gruppenberechtigungen zu löschen!",
							$"the module group '{row.Name}' contains {docRowsCount} documents and {ntRows.Length} group authorisations! Use the parameter 'deleteAll=true' to delete the group including all documents and group authorisations!", null).ToJsonResponse();
					}
				}

				// ab hier wird gelöscht
				Api2.Data.Doc.DeleteAllDocuments(gid, DocumentTypes.ModulesTree, userId);

				// Inside one manual trace step, each permission row is recorded as a
				// user-group/module-group pair before it is marked deleted; the using block
				// disposes the step after all rows are handled.
				using (var dt = Api2.Data.Database.Dt.AddManualStep(userId, TraceActions.delete, Tables.ModulGroups))
				{
					foreach (MEKM3.DataSetMekm3.nmModulgroupUsergroupRow ntRow in ntRows)
					{
						dt.AddManualTrace(ntRow.UserGroupID, ntRow.ModulGroupID, false, false);
						ntRow.Delete();
					}
				}
				// The permission deletions are written before the group row itself is deleted and
				// written.
				Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.nmModulgroupUsergroup, true);

				row.Delete();
				Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.ModulGroups, true);

				return new Api2Response();
			}
		}

		/// <summary>
		/// The request body is an array of {id, value} pairs; only "name" and "description" are
		/// accepted, in any letter case. Example: [{"id":"Name","value":"X"}] sets the row's Name
		/// column to "X". An unknown id returns param_error before Update runs, so this call writes
		/// nothing. Any exception is caught and returned as an error response in the caller's
		/// language.
		/// </summary>
		private dynamic PatchGroupData(string sid)
		{
			string lc = ((RestUser)Context.CurrentUser).languageCode;
			Guid userId = ((RestUser)Context.CurrentUser).id;

			try
			{
				Guid gid;
				try
				{
					gid = new Guid(sid);
				}
				catch
				{
					return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId", null).ToJsonResponse();

				}

				lock (Api2.Data.syncConnection)
				{
					Api2.Data.Dt.OverrideActualUser = userId;

					Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups);
					var row = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(gid);
					if (row == null)
					{
						return new Api2Response(lc, Api2Response.ErrorCodes.not_found, "Modulgruppe nicht gefunden", "module group " + gid.ToString() + " not found", null).ToJsonResponse();
					}

					var actualRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
					var right = actualRights.FindByScopeID(row.Scope)?.ModulesEdit ?? default(byte);
					if (right == 0) return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

					var ndfs = this.Bind<NewDataField[]>();
					foreach (NewDataField ndf in ndfs)
					{
						string fieldname = ndf.id.ToLowerInvariant();
						if (fieldname == "name" || fieldname == "description")
						{
							// The column is looked up by the id text as sent, and the dynamic
							// value is stored unchanged.
							row[ndf.id] = ndf.value;
						}
						else
						{
							return new Api2Response(lc, Api2Response.ErrorCodes.param_error,
								"Die id '" + ndf.id + "' ist unbekannt.",
								"The id '" + ndf.id + "' is unknown.", null);
						}
					}
					Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.ModulGroups, true);
				}

				return new Api2Response();
			}
			catch (Exception ex)
			{
				return new Api2Response(lc, ex);
			}
		}
	}
}
