/*
 * Builds user fields on DataField, all sharing one users table; one constructor gets the display
 * name from MekmLanguages.Translate, the other takes name and list as given.
 */
using MekmTranslator;
using System.Data;

namespace EvvaRex {
    public class UserData : DataField {
        /// <summary>
        /// One shared table instance is passed to every field as its schema source.
        /// </summary>
        private static DataTable table = new MEKM3.DataSetMekm3.UsersDataTable();

        public UserData() {
        }

        /// <summary>
        /// The name is translated under the key Table\Users\ plus id, e.g. id Name gives
        /// Table\Users\Name; the list is passed as null.
        /// </summary>
        public UserData(string language, int pos, string value, string id,
           DataField.Api2IdFieldTypes isIdField = DataField.Api2IdFieldTypes.no)
         : base(language, UserData.table, pos, value, id, MekmLanguages.Translate("Table\\Users\\" + id, id), isIdField, null) {
        }
        
        public UserData(string language, int pos, string value, string id,
           string name, DataField.Api2IdFieldTypes isIdField, string list)
         : base(language, UserData.table, pos, value, id, name, isIdField, list) {
        }
    }
}
