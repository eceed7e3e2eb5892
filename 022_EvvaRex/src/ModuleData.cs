using System.Data;
using ValsaRa;
using LANNEZO3;
using LannezoTranslator;

namespace EvvaRex
{
    public class ModuleData : DataField
    {
        static private DataTable table = new DataSetLannezo3.ModulesDataTable();

        public ModuleData()
        {
        }

        public ModuleData(string language, int pos, string value, string id, Api2IdFieldTypes isIdField = Api2IdFieldTypes.no, string list = null)
            : base(language, table, pos, value, id, LannezoLanguages.Translate(@"Table\Modules\" + id, id), isIdField, list)
        {
        }

        public ModuleData(string language, int pos, string value, string id, string name, Api2IdFieldTypes isIdField, string list)
            : base(language, table, pos, value, id, name, isIdField, list)
        {
        }
    }
}
