/*
 * Data field bound to the modules table layout. The shorter constructor builds the display name by
 * translating Table\Modules\ plus id, the longer one takes it as given, and both share one static
 * table instance.
 */
using MEKM3;
using System.Data;
using ValsaRa;
using MEKM3;
using MekmTranslator;

namespace EvvaRex
{
    public class ModuleData : DataField
    {
        static private DataTable table = new DataSetMekm3.ModulesDataTable();

        public ModuleData()
        {
        }

        public ModuleData(string language, int pos, string value, string id, Api2IdFieldTypes isIdField = Api2IdFieldTypes.no, string list = null)
            : base(language, table, pos, value, id, MekmLanguages.Translate(@"Table\Modules\" + id, id), isIdField, list)
        {
        }

        public ModuleData(string language, int pos, string value, string id, string name, Api2IdFieldTypes isIdField, string list)
            : base(language, table, pos, value, id, name, isIdField, list)
        {
        }
    }
}
