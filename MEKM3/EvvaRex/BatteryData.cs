/*
 * Builds the data fields of a battery as DataField entries tied to the users table, each carrying
 * the position used to sort them.
 */
using MekmTranslator;
using System.Data;

namespace EvvaRex
{
  public class BatteryData : DataField
  {
    /// <summary>
    /// A single static UsersDataTable instance is shared by every BatteryData.
    /// </summary>
    static DataTable table = new MEKM3.DataSetMekm3.UsersDataTable();
    public BatteryData() { }
    /// <summary>
    /// The display name comes from MekmLanguages.Translate, called with the key
    /// "Table\\Batteries\\" plus the id and with the id itself as the second argument.
    /// </summary>
    public BatteryData(string language,
                       int pos,
                       string value,
                       string id,
                       Api2IdFieldTypes isIdField = Api2IdFieldTypes.no)
      : base(language,
             table,
             pos,
             value,
             id,
             MekmLanguages.Translate("Table\\Batteries\\" + id, id),
             isIdField,
             null)
    {
    }
    /// <summary>
    /// Takes the name and list as given, without translation, as Battery does for configured extra
    /// fields.
    /// </summary>
    public BatteryData(string language,
                       int pos,
                       string value,
                       string id,
                       string name,
                       Api2IdFieldTypes isIdField,
                       string list)
      : base(language,
             table,
             pos,
             value,
             id,
             name,
             isIdField,
             list)
    { }
  }
}
