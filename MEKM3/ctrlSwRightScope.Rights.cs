using System;
using System.Windows.Forms;

using ValsaRa;

namespace MEKM3
{
    public partial class ctrlSwRightScope
    {
        /// <summary>
        /// A scope right switched by the user: written to the database and the trace (as the
        /// global rights page does), shown in actualRow, then the dependent (indented) rights and
        /// the select-all box follow.
        /// </summary>
        private void chkRight_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            CheckBox checkbox = (CheckBox)sender;
            int i = GetChkRightIndex(checkbox);
            if (i < 0) return;
            string columnName = checkbox.Tag.ToString();

            // Datenbank
            dg.UpdateScopeRight(actualRow.RightID, columnName, checkbox.Checked ? "1" : "0");

            // Eintrag ins Log; the old value is read from actualRow before it is overwritten.
            if (Step == null)
            {
                Step = dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DgScope);
            }
            Step.AddManualTrace(table.TableName + "." + columnName, actualRow.RightID, ((byte)actualRow[columnName]) > 0, checkbox.Checked);

            // Anzeige
            actualRow[columnName] = (byte)(checkbox.Checked ? 1 : 0);
            if (!checkingAll)
            {
                setChkSelectAllCheckState();
                enableIndentCheckboxes(i);
            }
        }
    }
}
