/*
 * Describes the holder of a driving right, which is either a module or a user, together with how
 * much of it the caller may see. The factories return null for a missing row and pick the locked
 * constructor when viewing is not allowed. For users, a log-prohibition setting can still reduce
 * the name to a privacy placeholder or a hex number.
 */
using MEKM3;
using MEKM3;
using System;

namespace EvvaRex
{
  public class DrivingRight
  {
    public enum DrivingRightViewRightEnum
    {
      yes,
      id_only,
      no
    }

    public readonly DrivingRightViewRightEnum viewRight;
    public readonly bool valid;
    public readonly Guid? id;
    public readonly string name;
    public readonly string icon;

    public static DrivingRight NewDrivingRight(DataSetMekm3.ModulesRow row,
                                               bool mayView,
                                               bool valid,
                                               string Language)
    {
      // A null row gives null. Otherwise mayView chooses between the full view and the locked
      // view.
      if (row == null) return null;
      if (mayView) return new DrivingRight(Language, row, valid);
      else return new DrivingRight(Language, valid);
    }

    public static DrivingRight NewDrivingRight(DataSetMekm3.UsersRow row,
                                               bool mayView,
                                               bool valid,
                                               string Language)
    {
      if (row == null) return null;
      if (mayView) return new DrivingRight(Language, row, valid);
      else return new DrivingRight(Language, valid);
    }

    public DrivingRight() { }

    public DrivingRight(string Language,
                        bool valid)
    {
      this.valid = valid;
      viewRight = DrivingRightViewRightEnum.no;
      // Any language code starting with "de", in any case, gets the German placeholder. The id
      // stays null and the locked icon is used.
      name = (Language.ToLowerInvariant().StartsWith("de"))
        ? "<<Anzeige gesperrt>>"
        : "<<Display locked>>";
      icon = MekmGuids.GuidLockedIcon.ToString();
    }

    public DrivingRight(string Language,
                        DataSetMekm3.ModulesRow row,
                        bool valid)
    {
      viewRight = DrivingRightViewRightEnum.yes;
      this.valid = valid;
      id = row.ModulID;
      name = row.Name;
      icon = row.Icon.ToString();
    }

    public DrivingRight(string Language,
                        DataSetMekm3.UsersRow row,
                        bool valid)
    {
      // A HideApiUserID value that is not a listed case falls to default and shows the full name.
      switch ((ValsaRa.LogProhibitionTypes)Api2.Data.LogProhibitions.HideApiUserID)
      {
        case ValsaRa.LogProhibitionTypes.no:
        default:
          viewRight = DrivingRightViewRightEnum.yes;
          name = row.XName;
          break;
        case ValsaRa.LogProhibitionTypes.full:
          viewRight = DrivingRightViewRightEnum.no;
          name = (Language.ToLowerInvariant().StartsWith("de"))
            ? "<<Datenschutz>>"
            : "<<Data protection>>";
          break;
        case ValsaRa.LogProhibitionTypes.number:
          viewRight = DrivingRightViewRightEnum.id_only;
          // Writes at least ten upper-case hex digits with leading zeros, so 0x1A2B becomes
          // "0000001A2B".
          name = row.Transponder.ToString("X10");
          break;
      }
      this.valid = valid;
      // The id and icon are set for every prohibition level, including full.
      id = row.UserID;
      icon = row.Icon.ToString();
    }
  }
}
