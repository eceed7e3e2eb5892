/*
 * Defines a data field bound to the module-classes table layout, together with a serializer
 * registration for it. Both constructors hand the one static table instance to DataField. The
 * shorter constructor builds the display name by translating the key Table\ModulClasses\ plus id,
 * passing id as the second argument, while the longer one takes the name and list as given.
 */
using ValsaRa;
using System.Collections.Generic;
using Nancy.Json;
using System.Data;
using MekmTranslator;
using System;

namespace EvvaRex
{
    public class ModuleClassData : DataField
    {
        static private DataTable table = new DataSetDsys.ModulClassesDataTable();

        public ModuleClassData()
        {
        }

        public ModuleClassData(string language, int pos, string value, string id, Api2IdFieldTypes isIdField = Api2IdFieldTypes.no)
            : base(language, table, pos, value, id, MekmLanguages.Translate(@"Table\ModulClasses\" + id, id), isIdField: isIdField)
        {
            // specialization for ModuleClass
        }

        public ModuleClassData(string language, int pos, string value, string id, string name, Api2IdFieldTypes isIdField = Api2IdFieldTypes.no, string list = null)
            : base(language,  table, pos, value, id, name, isIdField, list)
        {
        }
    }

    public class ModuleClassDataSerializer : DataFieldSerializer
    {
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                yield return typeof(ModuleClassData);
            }
        }

        /// <summary>
        /// Returns null for every input, so reading JSON through this serializer never produces a
        /// ModuleClassData.
        /// </summary>
        public override object Deserialize(IDictionary<string, Object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            return null;
        }
    }
}
