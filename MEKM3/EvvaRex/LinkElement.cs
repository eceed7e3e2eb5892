/*
 * Describes a link to a group for API output. It is either a visible entry with group id, name,
 * icon, link id and a path built from a translated prefix plus the group's path, or a locked
 * placeholder in German or English with the lock icon and no ids.
 */
using System;
using MEKM3;
using MekmTranslator;

namespace EvvaRex
{
    public class LinkElement
    {
        public enum LinkType
        {
            module = 0,
            user = 1,
            battery = 2,
        }

        public enum ViewRightEnum
        {
            yes = 0,
            id_only = 1,
            no = 2
        }

        public readonly ViewRightEnum viewRight;
        public readonly Guid? groupId;
        public readonly string groupName;
        public readonly string groupIcon;
        public readonly string path;
        public readonly Guid? linkId;

        /// <summary>
        /// viewRight is not set here, so it keeps its default value, yes.
        /// </summary>
        public LinkElement(Guid GroupId, string GroupName, string GroupIcon, Guid LinkId, LinkType linkType)
        {
            groupId = GroupId;
            groupName = GroupName;
            groupIcon = GroupIcon;
            linkId = LinkId;
            // User and battery links both take their path from the user-group tree under different
            // prefixes; any other type, module included, uses the module path.
            switch (linkType)
            {
                case LinkType.user:
                    path = CommonTranslations.Users + Api2.Data.GetUserPath(GroupId) ;
                    break;
                case LinkType.battery:
                    path = CommonTranslations.Batteries + Api2.Data.GetUserPath(GroupId);
                    break;
                default:
                    path = CommonTranslations.Modules + Api2.Data.GetModulPath(GroupId);
                    break;
            }
        }

        public LinkElement (string Language)
        {
            viewRight = ViewRightEnum.no;
            // Any language code starting with 'de', in any letter case, gives German text; every
            // other code gives English.
            groupName = (Language.ToLowerInvariant().StartsWith("de")) ? "<<Anzeige gesperrt>>": "<<Display locked>>";
            groupIcon = MEKM3.MekmGuids.GuidLockedIcon.ToString();
            path = (Language.ToLowerInvariant().StartsWith("de")) ? "<<Anzeige gesperrt>>" : "<<Display locked>>";
        }
    }
}
