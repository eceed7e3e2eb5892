/*
 * Builds the API view of one battery from a users row, filling only the sections that the Query
 * flags ask for. It first walks the battery's non-deleted link rows. Each distinct scope is
 * checked once against the caller's scope rights, and a visible scope merges its rights into
 * _rights. The same pass fills the optional area and link lists. After the loop, the id is hidden
 * when the merged rights lack usersView. Finally the optional data fields are built and sorted by
 * position, and the expiration alarms are built from the configured alarm names and the battery's
 * state row.
 */
using MEKM3;
using MEKM3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EvvaRex
{
  public class Battery
  {
    /// <summary>
    /// Collects the rights of every visible scope found in the link loop; it is exposed as
    /// areaRights only when that section is requested.
    /// </summary>
    AreaRight _rights;

    public readonly Guid id;
    public string name;
    public Guid icon;
    public string macAddress;
    public readonly bool isValid;
    /// <summary>
    /// Stays null unless the "areas" flag is set.
    /// </summary>
    public readonly List<Element> areas;
    // Rights on the scopes, for a battery that is a member of a group that
    //belongs to a groupscope, the AreaRights of the scope of the group
    public readonly AreaRight areaRights;

    /// <summary>
    /// Stays null unless the "links" flag is set.
    /// </summary>
    public readonly List<LinkElement> links;

    /// <summary>
    /// Null unless "datas" is requested; otherwise sorted ascending by each field's pos.
    /// </summary>
    public readonly List<BatteryData> datas;
    public readonly List<BatteryAlarm> alarms;

    /// <summary>
    /// Leaves every field at its default value.
    /// </summary>
    public Battery() { }

    public Battery
    (
      ValsaRa.DataSetDg.DgRightsScopeViewDataTable ActualScopeRights,
      string Language,
      DataSetMekm3.UsersRow Row,
      ValsaRa.DataSetDx.DxUsersStateDataTable DxUsersState,
      dynamic Query
    )
    {
      // Each Query key must be present and hold a bool, or the cast throws. Each flag decides
      // whether its section is built or left null.
      var Area = (bool)Query["areas"];
      var RightsOnAreas = (bool)Query["areaRights"];
      var ShowLinks = (bool)Query["links"];
      var ShowDatas = (bool)Query["datas"];
      var ShowAlarms = (bool)Query["alarms"];

      id = Row.UserID;
      name = Row.XName;
      icon = Row.XIcon;
      // The value 0xFFFFFFFFFFFF yields an empty string. Any other value becomes twelve upper-case
      // hex digits split into colon pairs, so 0x0012AB34CD56 gives "00:12:AB:34:CD:56".
      macAddress = Row.Transponder == 0xFFFFFFFFFFFF ?
                             "" :
                             Regex.Replace(Row.Transponder.ToString("X12"),
                                           "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})",
                                           "$1:$2:$3:$4:$5:$6");
      isValid = Row.IsValid;
      if (Area) areas = new List<Element>();
      if (ShowLinks) links = new List<LinkElement>();
      _rights = new AreaRight();

      // Remembers, per scope, whether it is visible. Rights and areas are added at most once per
      // scope even when many links share it, and the link step below reads the answer back.
      var ScopesWithRight = new Dictionary<Guid, bool>();
      // Für jede Gruppen-Link-Referenz
      foreach (DataSetMekm3.UserLinksRow UsersRow in
        Api2.Data.Database.dsLannezo3.UserLinks.Select("UserID='" +
                                                    Row.UserID.ToString() +
                                                    "' AND Deleted=0"))
      {
        if (!ScopesWithRight.ContainsKey(UsersRow.Scope))
        {
          var actualScopeRight = ActualScopeRights.FindByScopeID(UsersRow.Scope);
          // Any UsersView above zero makes the scope visible.
          if (actualScopeRight.UsersView > 0)
          {
            ScopesWithRight.Add(UsersRow.Scope, true);
            _rights.AddScopeRight(actualScopeRight);
            if (Area)
              if (UsersRow.Scope == Guid.Empty)
                areas.Add(new Element(Guid.Empty,
                                      "Root",
                                      Guid.Empty.ToString()));
              else
              {
                var so = Api2.Data.Database.dsLannezo3.ScopesReadonly.FindByScopeID(UsersRow.Scope);
                if (so != null) areas.Add(new Element(so.ScopeID,
                                                      so.Name,
                                                      so.Icon.ToString()));
              }
          }
          else
          {
            ScopesWithRight.Add(UsersRow.Scope, false);
            // Unlike the visible branch, this one runs even when areas were not requested, so the
            // null-conditional call skips it when the list is null. The element is built from the
            // language alone and carries none of the scope's data.
            areas?.Add(new Element(Language));
          }
        }

        if (ShowLinks)
          if (ScopesWithRight[UsersRow.Scope])
          {
            // An empty group means the battery sits directly under the top-level batteries node,
            // which gets a translated name and the battery group icon. A named group that is not
            // found adds no link.
            if (UsersRow.UserGroup == Guid.Empty)
              links.Add(new LinkElement(Guid.Empty,
                                        MekmTranslator.CommonTranslations.Batteries,
                                        MekmGuids.GuidBatteryGroupIcon.ToString(),
                                        UsersRow.UserLinkID,
                                        LinkElement.LinkType.battery));
            else
            {
              var so = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(UsersRow.UserGroup);
              if (so != null) links.Add(new LinkElement(so.GroupID,
                                                        so.Name,
                                                        so.Icon.ToString(),
                                                        UsersRow.UserLinkID,
                                                        LinkElement.LinkType.battery));
            }
          }
          else links.Add(new LinkElement(Language));
      }
      // Runs after all scopes are merged. If none of them granted usersView, the id is cleared to
      // Guid.Empty.
      if (!_rights.usersView) id = Guid.Empty;
      if (RightsOnAreas) areaRights = _rights;

      if (ShowDatas)
      {
        var li = new List<BatteryData>();
        // IdNumber at -3 and Description at -2 sort ahead of the configured fields, whose default
        // rows are 0, 1 and 2.
        if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatIdNumber",
                                                   true))
          li.Add(new BatteryData(Language,
                                 -3,
                                 Row.XPkNumber,
                                 "IdNumber",
                                 DataField.Api2IdFieldTypes.id));
        if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDescription",
                                                   true))
          li.Add(new BatteryData(Language,
                                 -2,
                                 Row.XDescription,
                                 "Description"));
        var rowCompany = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatCompanyRow",
                                                               0);
        var rowDepartment = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDepartmentRow",
                                                                  1);
        var rowDescription2 = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDescription2Row",
                                                                    2);
        // The page number is weighted by 1000, so pos encodes page and row together. For example,
        // Department on row 1 of page 1 gets pos 1001 and sorts after every field on page 0.
        rowCompany += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatCompanyMainPage",
                                                            0)
                                                            * 1000;
        rowDepartment += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDepartmentMainPage",
                                                               0)
                                                               * 1000;
        rowDescription2 += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDescription2MainPage",
                                                                 0)
                                                                 * 1000;
        if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatCompany",
                                                   true))
          li.Add(new BatteryData(Language,
                                 rowCompany,
                                 Row.XCompany,
                                 "Company"));
        if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDepartment",
                                                   true))
          li.Add(new BatteryData(Language,
                                 rowDepartment,
                                 Row.XDepartment,
                                 "Department"));
        if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDescription2",
                                                   true))
          li.Add(new BatteryData(Language,
                                 rowDescription2,
                                 Row.XDescription2,
                                "Description2"));

        // The arrays FieldNames, ShowOnRowNum, ShowOnPage, Unique and FieldValues and the row's XU
        // values are matched by the same index i. A blank name skips that slot, and the field id
        // is "B" followed by the index, for example "B3".
        for (var i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; i++)
        {
          var sh = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i];
          if (string.IsNullOrWhiteSpace(sh)) continue;
          var ro = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.ShowOnRowNum[i];
          ro += ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.ShowOnPage[i] * 1000;
          li.Add(new BatteryData(Language,
                                 ro,
                                 Row.XU[i],
                                 "B" + i.ToString(),
                                 sh,
                                 (DataField.Api2IdFieldTypes)ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.Unique[i],
                                 ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldValues[i]));
        }
        // OrderBy is a stable sort, so fields with equal pos keep the order in which they were
        // added above.
        datas = li.OrderBy(o => o.pos).ToList();
      }

      if (ShowAlarms)
      {
        // The list is created even when the battery has no state row, in which case it stays
        // empty.
        alarms = new List<BatteryAlarm>();
        var userState = DxUsersState.FindByUserID(Row.UserID);
        if (userState != null)
        {
          for (var i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
          {
            // Only slots with a non-blank alarm name produce an alarm. The ids are one-based: slot
            // 0 becomes "ExpirationDate1" and reads the column "Expiration1AlarmState".
            if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]))
            {
              //Expiration1AlarmState
              var sh = i + 1;
              var alarmId = Row.GetAlarmProfileExpiration(i);
              DataSetMekm3.UI_AlarmProfilesRow alarmRow = null;
              // An empty profile id skips the lookup. With no profile row, a null level is passed,
              // so BatteryAlarm sets its state to inactive and disables the alarm.
              if (alarmId != Guid.Empty) alarmRow = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(alarmId);
              alarms.Add(new BatteryAlarm($"ExpirationDate{sh}",
                                          ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i],
                                          alarmRow,
                                          alarmRow == null ? (ValsaRa.DbAlarmLevel?)null : (ValsaRa.DbAlarmLevel)userState[$"Expiration{sh}AlarmState"],
                                          Row.GetExpirationDate(i)));
            }
          }
        }
      }
    }
  }
}
