using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Translates the parts of report and view column names ("u_Address_City" gives the parts
    /// "Address" and "City") through the table entries of the language file ("Table\Users\City").
    /// </summary>
    public static class TransReport
    {
        public static string TranslatePart(string Table, string Part, string Default)
        {
            return MekmLanguages.Translate("Table\\" + Table + "\\" + Part, Default);
        }
    }
}
