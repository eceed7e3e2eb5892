/*
 * Defines a user-group data field that is built on the module-groups table layout, with a
 * serializer registration for it. Both constructors share one static table instance. The shorter
 * constructor translates Table\UserGroups\ plus id for the display name, while the longer takes
 * name and list as given.
 */
using ValsaRa;
using System;
using System.Data;
using System.Collections.Generic;
using Nancy.Json;
using MekmTranslator;

namespace EvvaRex
{
    public class UserGroupData : DataField
    {
        static private DataTable table = new MEKM3.DataSetMekm3.ModulGroupsDataTable();

        public UserGroupData()
        {
        }

        public UserGroupData(string language, int pos, string value, string id, Api2IdFieldTypes isIdField = Api2IdFieldTypes.no)
            : base(language, table, pos, value, id, MekmLanguages.Translate(@"Table\UserGroups\" + id, id), isIdField: isIdField)
        {
        }

        public UserGroupData(string language, int pos, string value, string id, string name, Api2IdFieldTypes isIdField, string list)
            : base(language, table, pos, value, id, name, isIdField, list)
        {
        }
    }

    public class UserGroupDataSerializer : DataFieldSerializer
    {
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                yield return typeof(UserGroupData);
            }
        }

        /// <summary>
        /// Returns null for any dictionary, so JSON input never yields a UserGroupData through this
        /// serializer.
        /// </summary>
        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            return null;
        }
    }
}
