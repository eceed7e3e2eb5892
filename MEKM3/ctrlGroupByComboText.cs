using System.Collections.Generic;

namespace MEKM3
{
    /// <summary>
    /// A ctrlDatabaseComboText whose choices are the values of the rows in view (grouped by the
    /// caller, e.g. the companies of the users shown) instead of a query.
    /// </summary>
    public class ctrlGroupByComboText : ctrlDatabaseComboText
    {
        private List<string> groupValues = new List<string>();

        /// <summary>Shows Value and offers the grouped values in the list.</summary>
        public void SetValue(string Value, IEnumerable<string> GroupValues)
        {
            groupValues = GroupValues == null ? new List<string>() : new List<string>(GroupValues);
            SelectedValue = Value;
        }

        protected override List<string> GetValues()
        {
            List<string> values = base.GetValues();
            foreach (string value in groupValues)
            {
                if (!string.IsNullOrEmpty(value) && !values.Contains(value)) values.Add(value);
            }
            return values;
        }
    }
}
