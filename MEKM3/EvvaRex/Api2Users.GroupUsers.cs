/*
 * Answers the API request that lists users, either for one group or for users outside any group,
 * and returns them sorted by name. The optional group id is parsed first, then every query filter
 * is read into locals. A local Filter function matches each candidate row against those filters.
 * Under a lock on the shared connection, the needed UI tables are filled and the view settings are
 * changed. One of four paths then gathers the candidates: top-level or inside the group, and
 * either direct links only or following subgroups.
 */
using MEKM3;
using ValsaRa;
using Nancy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEKM3;

namespace EvvaRex
{
  public partial class Api2Users : NancyModule
  {
    private object GetGroupUsers(string sid)
    {
      Guid? groupId;
      try
      {
        // A null sid means no group was requested. A sid that is not a valid Guid makes the
        // constructor throw, which ends in a not_found response.
        groupId = (sid == null) ? (Guid?)null : new Guid(sid);
      }
      catch
      {
        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
      }

      var sub = Request.Query.sub;
      // When sub is absent, it defaults to true without a group and false with one. So a bare call
      // without a group lists all users, and a bare call with a group lists only its direct
      // members.
      bool flag = sub.HasValue ? (bool)Request.Query.sub : !groupId.HasValue;

      bool? filterLocked = Request.Query.filter_locked;
      bool? filterUser = Request.Query.filter_user;
      bool? filterMaster = Request.Query.filter_master;
      bool? filterRepair = Request.Query.filter_repair;
      bool? filterLowspeed = Request.Query.filter_lowspeed;
      string filterFirstname = Request.Query.filter_firstname;
      string filterLastname = Request.Query.filter_lastname;
      string filterTransponder = Request.Query.filter_transponder;
      // When HideApiUserID is above zero, filtering by transponder is refused. The check covers
      // both the filter_transponder form here and the filter[Transponder] form in the loop below,
      // whose name is compared case-insensitively.
      if (filterTransponder != null && Api2.Data.LogProhibitions.HideApiUserID > 0)
        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_allowed, "Die Betriebsrat-Einstellung lässt ein Filtern nach TransponderId nicht zu", "The works council setting does not allow filtering by TransponderId").ToJsonResponse();
      Dictionary<string, string> FilterValues = new Dictionary<string, string>();
      foreach (string key in Request.Query)
      {
        if (key.StartsWith("filter["))
        {
          // Cuts the name out of the brackets. For example, "filter[Email]" has length 13, so
          // Substring(7, 5) gives "Email".
          string filterName = key.Substring(7, key.Length - 8);
          if (Api2.Data.LogProhibitions.HideApiUserID > 0 && string.Equals(filterName, "Transponder", StringComparison.OrdinalIgnoreCase))
            return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_allowed, "Die Betriebsrat-Einstellung lässt ein Filtern nach TransponderId nicht zu", "The works council setting does not allow filtering by TransponderId").ToJsonResponse();
          FilterValues.Add(filterName, (string)Request.Query[key]);
        }
      }
      // Lets Filter accept every row at once when no filter was given.
      bool filtered = filterLocked.HasValue || filterUser.HasValue || filterMaster.HasValue || filterRepair.HasValue || filterLowspeed.HasValue || filterFirstname != null || filterLastname != null || filterTransponder != null || FilterValues.Count > 0;
      // Each filter that is set must match, so the filters combine with AND. The comma-separated
      // values inside one filter combine with OR.
      bool Filter(MEKM3.DataSetMekm3.UsersRow row, User user)
      {
        if (!filtered)
          return true;
        if (filterLocked.HasValue && row.Locked != filterLocked.Value)
          return false;
        if (filterUser.HasValue && row.IsUser != filterUser.Value)
          return false;
        if (filterMaster.HasValue && row.IsMaster != filterMaster.Value)
          return false;
        if (filterRepair.HasValue && row.IsGarage != filterRepair.Value)
          return false;
        if (filterLowspeed.HasValue && row.IsLowSpeed != filterLowspeed.Value)
          return false;
        if (filterFirstname != null)
        {
          bool found = false;
          // A doubled comma stands for a literal comma. For "Smith,,Jr,Ann", the ",," first
          // becomes char 8, so the split gives "Smith\bJr" and "Ann", and the comparison restores
          // "Smith,Jr". Matching is exact and case-sensitive.
          foreach (string fn in filterFirstname.Replace(",,", new string((char)8, 1)).Split(','))
          {
            if (row.XFirstname == fn.Replace((char)8, ','))
            {
              found = true;
              break;
            }
          }
          if (!found) 
            return false;
        }
        if (filterLastname != null)
        {
          bool found = false;
          foreach (string ln in filterLastname.Replace(",,", new string((char)8, 1)).Split(','))
          {
            if (row.XLastname == ln.Replace((char)8, ','))
            {
              found = true;
              break;
            }
          }
          if (!found) 
            return false;
        }
        if (filterTransponder != null)
        {
          bool found = false;
          // The transponder list is parsed again for each row it is tested against. A bad value
          // throws Api2ParamException, which leaves the whole method, but only once a row reaches
          // this check.
          foreach (string tv in filterTransponder.Split(','))
          {
            long transponder;
            string trimmedTv = tv.TrimStart('0');
            // A value with an x prefix is hex: "00x1A" trims to "x1A" and parses to 26. Other
            // values are parsed from the untrimmed text, so "0042" gives 42.
            if (trimmedTv.StartsWith("x") || trimmedTv.StartsWith("X"))
            {
              if (!long.TryParse(trimmedTv.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out transponder))
                throw new Api2ParamException("filter_transponder", tv);
            }
            else
            {
              if (!long.TryParse(tv, out transponder))
                throw new Api2ParamException("filter_transponder", tv);
            }
            if (row.Transponder != transponder) 
              continue;
            found = true;
            break;
          }
          if (!found) 
            return false;
        }
        if (FilterValues.Count > 0)
        {
          foreach (KeyValuePair<string, string> fv in FilterValues)
          {
            bool found = false;
            string v;
            switch (fv.Key)
            {
              // Named fields map to the row's X-prefixed properties; any other key falls through
              // to the default case.
              case "PkNumber": v = row.XPkNumber; break;
              case "Department": v = row.XDepartment; break;
              case "Company": v = row.XCompany; break;
              case "Phone": v = row.XPhone; break;
              case "MobilePhone": v = row.XMobilePhone; break;
              case "Email": v = row.XEmail; break;
              case "Description": v = row.XDescription; break;
              case "Description2": v = row.XDescription2; break;

              default:
                int i;
                // "U" followed by at most two digits selects an entry of row.XU; for example,
                // "U12" reads row.XU[12]. Any other key must be a column of the table, or an
                // Api2ParamException is thrown when a row is tested.
                if (fv.Key.StartsWith("U") && (fv.Key.Length <= 3) && int.TryParse(fv.Key.Substring(1), out i))
                  v = row.XU[i];
                else if (row.Table.Columns.Contains(fv.Key))
                  v = row[fv.Key].ToString();
                else
                  throw new Api2ParamException("filter[" + fv.Key + "]", fv.Value);
                break;
            }

            // Uses the same rule as the name filters, where a doubled comma is a literal comma.
            foreach (string f in fv.Value.Replace(",,", new string((char)8, 1)).Split(','))
            {
              if (v == f.Replace((char)8, ','))
              {
                found = true;
                break;
              }
            }
            if (!found) 
              return false;
          }
        }
        return true;
      }

      // The links flag makes the code call UpdateUserGroups before the users are read.
      bool q = Request.Query.links;

      bool am = false;
      // When modulClasses is true, am is true. Otherwise am takes the modulclassValues flag.
      // Either am or alarms causes the DsysCard table to be filled.
      if (!(bool)Request.Query.modulClasses)
      {
        am = Request.Query.modulclassValues;
      }
      else
      {
        am = true;
      }

      bool alarms = Request.Query.alarms;
      bool s = am || alarms;

      bool s2 = Request.Query.drivingRights;

      string lc = ((RestUser)Context.CurrentUser).languageCode;
      // The dataset and the RowFilter and Sort of its DefaultView are shared, and they are changed
      // below. Holding this lock keeps concurrent requests from changing the views while another
      // request enumerates them.
      lock (Api2.Data.syncConnection)
      {
        // The state table is only passed to User when alarms were requested; otherwise User gets
        // null.
        ValsaRa.DataSetDx.DxUsersStateDataTable dxUsersState = alarms ? Api2.Data.DxUsersState : null;

        ValsaRa.DataSetDg.DgRightsScopeViewDataTable rights;
        // Both a missing groupId and Guid.Empty take the top-level path.
        if ((groupId ?? Guid.Empty) == Guid.Empty)
        {
          rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Dg, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Dt, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
          if (s || alarms)
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DsysCard, MEKM3.Globals.NullDate);
          if (s2)
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DocumentsCsv, MEKM3.Globals.NullDate);

          if (q)
            Api2.Data.UpdateUserGroups();

          Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = DefaultUserRowFilter;
          Api2.Data.Database.dsLannezo3.Users.DefaultView.Sort = "Lastname ASC";

          // With sub set, every user in the filtered view is listed. A candidate is kept only when
          // its constructed id is not Guid.Empty and it passes Filter.
          if (flag)
          {
            List<User> list = new List<User>();
            foreach (DataRowView userV in Api2.Data.Database.dsLannezo3.Users.DefaultView)
            {
              MEKM3.DataSetMekm3.UsersRow user = (MEKM3.DataSetMekm3.UsersRow)userV.Row;
              if (user != null)
              {
                User u = new User(this, rights, lc, user, dxUsersState, Request.Query);
                if ((u.id != Guid.Empty) && Filter(user, u)) 
                  list.Add(u);
              }
            }
            // Sorted again by the User name, because the view sort is on the row's encrypted
            // Lastname column.
            return list.OrderBy(user => user.name).ToList();
          }
          else
          {
            // Without sub, only users that have a live link with UserGroup equal to Guid.Empty are
            // listed. The dictionary keeps each user once even when the user has several such
            // links.
            Dictionary<Guid, User> table = new Dictionary<Guid, User> { };
            Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsUser=1 AND Deleted=0";
            foreach (DataRowView linkV in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
            {
              DataSetMekm3.UserLinksRow link = (DataSetMekm3.UserLinksRow)linkV.Row;
              if (!link.Deleted && (link.UserGroup == Guid.Empty) && !table.ContainsKey(link.UserID))
              {
                MEKM3.DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(link.UserID);
                if (user != null && !user.IsDeleted)
                {
                  Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
                  User u = new User(this, rights, lc, user, dxUsersState, Request.Query);
                  if ((u.id != Guid.Empty) && Filter(user, u)) 
                    table.Add(user.UserID, u);
                }
              }
            }
            return table.Values.OrderBy(user => user.name).ToList();
          }
        }
        else
        {
          rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Dg, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Dt, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks, MEKM3.Globals.NullDate);
          Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
          if (s || alarms)
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DsysCard, MEKM3.Globals.NullDate);
          if (s2)
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DocumentsCsv, MEKM3.Globals.NullDate);

          // Here UpdateUserGroups also runs when sub is set, before the walk below reads
          // UserGroups parents.
          if (flag || q)
            Api2.Data.UpdateUserGroups();

          Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = DefaultUserRowFilter;
          Api2.Data.Database.dsLannezo3.Users.DefaultView.Sort = "Lastname ASC";

          if (flag)
          {
            // md caches the groups known to lie outside groupId and starts with Guid.Empty, so
            // links without a group are skipped. md2 caches the groups known to lie inside and
            // starts with groupId itself, so direct members need no walk.
            Dictionary<Guid, MEKM3.DataSetMekm3.UserLinksRow> md = new Dictionary<Guid, DataSetMekm3.UserLinksRow> { };
            md.Add(Guid.Empty, null);
            Dictionary<Guid, MEKM3.DataSetMekm3.UserLinksRow> md2 = new Dictionary<Guid, DataSetMekm3.UserLinksRow> { };
            md2.Add(groupId.Value, null);
            Dictionary<Guid, User> d = new Dictionary<Guid, User>();
            Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsUser=1 AND Deleted=0";
            foreach (DataRowView linkV in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
            {
              MEKM3.DataSetMekm3.UserLinksRow link = (MEKM3.DataSetMekm3.UserLinksRow)linkV.Row;
              // A user already collected is not tested again, even if it has other links.
              if (!link.Deleted && !d.ContainsKey(link.UserID) && !md.ContainsKey(link.UserGroup))
              {
                if (!md2.ContainsKey(link.UserGroup))
                {
                  MEKM3.DataSetMekm3.UserGroupsRow userGroup = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(link.UserGroup);
                  List<Guid> md3 = new List<Guid>();
                  // Walks up the parents until the root, the requested group or a group met
                  // before (parents in a circle) is reached; FindByGroupID must find every parent
                  // or userGroup becomes null.
                  while ((userGroup.Parent != Guid.Empty) && (userGroup.Parent != groupId) && !md3.Contains(userGroup.GroupID))
                  {
                    md3.Add(userGroup.GroupID);
                    userGroup = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(userGroup.Parent);
                  }
                  // Reaching the root or a circle means the group is not under groupId, so the
                  // whole path is cached as outside and the link is skipped.
                  if (userGroup.Parent != groupId)
                  {
                    // For example, take groups A→B→root where groupId is elsewhere. A link to A
                    // marks A and B as outside, so a later link to B is skipped from the cache.
                    foreach (Guid gid in md3)
                      md[gid] = null;
                    md[userGroup.GroupID] = null;
                    continue;
                  }
                  else
                  {
                    // On the other path, every group on the chain goes into md2, so later links to
                    // any of them skip the walk.
                    foreach (Guid gid in md3)
                      md2[gid] = null;
                    md2[userGroup.GroupID] = null;
                  }
                }

                MEKM3.DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(link.UserID);
                if (user != null && !user.IsDeleted)
                {
                  // Users from the group and from all of its subgroups are merged. Each user
                  // appears once and passes the same filter and id checks as the other paths.
                  User u = new User(this, rights, lc, user, dxUsersState, Request.Query);
                  if ((u.id != Guid.Empty) && Filter(user, u)) 
                    d.Add(user.UserID, u);
                }
              }
            }
            return d.Values.OrderBy(user => user.name).ToList();
          }
          else
          {
            // Without sub, only users linked directly to groupId are returned. The dictionary
            // removes duplicates, and the result is sorted by name.
            Dictionary<Guid, User> d = new Dictionary<Guid, User> { };
            Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsUser=1 AND Deleted=0";
            foreach (DataRowView linkV in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
            {
              MEKM3.DataSetMekm3.UserLinksRow link = (MEKM3.DataSetMekm3.UserLinksRow)linkV.Row;
              if (!link.Deleted && (link.UserGroup == groupId) && !d.ContainsKey(link.UserID))
              {
                MEKM3.DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(link.UserID);
                if (user != null && !user.IsDeleted)
                {
                  User u = new User(this, rights, lc, user, dxUsersState, Request.Query);
                  if ((u.id != Guid.Empty) && Filter(user, u)) 
                    d.Add(user.UserID, u);
                }
              }
            }
            return d.Values.OrderBy(user => user.name).ToList();
          }
        }
      }
    }
  }
}
