/*
 * Answers group queries for the Nancy user API, as lists and as single groups. Each path that
 * reads groups does so under Api2.Data.syncConnection: it refreshes the user-group table, then
 * reads the shared UserGroups rows. In the listing path, the table's DefaultView is filtered to
 * user groups and sorted by name. A group is returned only if it is a scope or the caller has
 * UsersView above zero on its scope. Malformed ids answer not_found.
 */
using MEKM3;
using EvvaRex;
using MEKM3;
using MEKM3.DataSetMekm3TableAdapters;
using Nancy;
using Nancy.ModelBinding;
using System;
using System.Collections.Generic;
using System.Data;

namespace EvvaRex {
	public partial class Api2Users : NancyModule {

		private object GetGroups(string sid) {
			Guid? gid;
			// A null sid means no group was given, which is different from Guid.Empty.
			try { gid = sid == null ? default(Guid?) : new Guid(sid); } catch { return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse(); }

			var sub = Request.Query["sub"];
			bool subpath;
			// The default for sub depends on whether a group was given: with one, only direct
			// children are listed unless sub=true; without one, the whole tree is listed unless
			// sub=false.
			if (gid.HasValue) subpath = sub.HasValue && (bool)Request.Query["sub"];
			else subpath = !sub.HasValue || (bool)Request.Query["sub"];

			// Both a null id and Guid.Empty take this branch, but only the null case adds the root
			// entry.
			if (gid.GetValueOrDefault() == Guid.Empty) {
				lock (Api2.Data.syncConnection) {
					var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
					var list = new List<UserGroup>();

					// The refresh and fill run before the filter and sort are set on the shared
					// DefaultView, all inside the lock.
					Api2.Data.UpdateUserGroups();
					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups);

					Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.RowFilter = "IsUserGroup=1";
					Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.Sort = "Name ASC";

					if (!gid.HasValue) {
						// The root entry's right flag comes from the caller's rights on the
						// Guid.Empty scope.
						list.Add(new UserGroup(null, rights.FindByScopeID(Guid.Empty)?.UsersView > 0));
					}

					foreach (var gv in Api2.Data.Database.dsLannezo3.UserGroups.DefaultView) {
						var g = (DataSetMekm3.UserGroupsRow)((DataRowView)gv).Row;

						// Without subpath, only top-level groups (Parent empty) pass.
						if (subpath || g.Parent == Guid.Empty) {
							bool userScopeRight = rights.FindByScopeID(g.Scope)?.UsersView > 0;
							if (g.IsScope || userScopeRight)
								list.Add(new UserGroup(g, userScopeRight));
						}
					}

					return list;
				}
			} else {
				lock (Api2.Data.syncConnection) {
					Api2.Data.UpdateUserGroups();
					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups);

					Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.RowFilter = "IsUserGroup=1";

					// An unknown gid answers not_found before any listing.
					if (Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(gid.Value) == null)
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();

					Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.Sort = "Name ASC";
					var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
					var list = new List<UserGroup>();

					foreach (var gv in Api2.Data.Database.dsLannezo3.UserGroups.DefaultView) {
						var g = (DataSetMekm3.UserGroupsRow)((DataRowView)gv).Row;
						var ancestor = g;

						if (subpath) {
							// Walks up until it reaches the requested group, the top or a group met
							// before (parents in a circle); the last two leave Parent unequal to
							// gid, so the group is skipped.
							var visited = new HashSet<Guid>();
							while (ancestor.Parent != Guid.Empty && ancestor.Parent != gid.Value && visited.Add(ancestor.GroupID))
								ancestor = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(ancestor.Parent);
						}

						// Without subpath, ancestor is still g, so only direct children match. For
						// a chain A→B→C with gid A and subpath, C walks up to B, whose Parent is
						// A, so C is listed.
						if (ancestor.Parent == gid.Value) {
							bool userScopeRight = rights.FindByScopeID(g.Scope)?.UsersView > 0;
							if (g.IsScope || userScopeRight)
								list.Add(new UserGroup(g, userScopeRight));
						}
					}

					return list;
				}
			}

		}

		private object GetGroup(string sid) {
			Guid gid;
			// A null sid also fails here and so answers not_found.
			try { gid = new Guid(sid); } catch { return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse(); }

			return GetGroupById(gid);
		}

		private object GetGroupById(Guid id) {

			lock (Api2.Data.syncConnection) {
				var scopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

				if (id == Guid.Empty) {
					// The root pseudo-group is returned without loading the table.
					bool has_user_scope_right = scopeRights.FindByScopeID(Guid.Empty)?.UsersView > 0;
					return new UserGroup(null, has_user_scope_right);
				} else {
					Api2.Data.UpdateUserGroups();
					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups);

					var g = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(id);
					if (g != null) {
						bool userScopeRight = scopeRights.FindByScopeID(g.Scope)?.UsersView > 0;

						// An existing group the caller may not see answers no_rights rather than
						// not_found.
						if (g.IsScope || userScopeRight) return new UserGroup(g, userScopeRight);
						else return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
					}
					else return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
				}
			}

		}

	}
}
