using System;
using System.Data;
using IxleRia.RwDataGridView;
using ValsaRa;

namespace MEKM3
{
    public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// The ID, old-value and new-value columns show element IDs. An ID the column's own lists
        /// do not hold is looked up in the program's element tables (modules, users, batteries,
        /// profiles, groups ...): any table keyed by that Guid gives the name and icon.
        /// </summary>
        private void colLogID_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<Guid>.GetIconAndTextEventArgs e)
        {
            if (e.Found != RwDataGridViewImageTextListColumn<Guid>.GetIconAndTextEventArgs.FoundValues.NotFound)
                return;
            if (!(e.Value is Guid) || Database == null)
                return;
            Guid id = (Guid)e.Value;
            if (id == Guid.Empty)
            {
                e.Icon = "";
                e.Text = "";
                return;
            }

            DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(id);
            if (user != null)
            {
                e.Icon = user.Icon.ToString();
                e.Text = (user.XLastname + " " + user.XFirstname).Trim();
                return;
            }

            foreach (DataTable table in Database.dsMekm3.Tables)
            {
                if (table.PrimaryKey.Length != 1 || table.PrimaryKey[0].DataType != typeof(Guid))
                    continue;
                if (!table.Columns.Contains("Name"))
                    continue;
                DataRow row = table.Rows.Find(id);
                if (row == null)
                    continue;
                e.Text = row["Name"] as string ?? "";
                if (table.Columns.Contains("Icon") && row["Icon"] is Guid)
                    e.Icon = ((Guid)row["Icon"]).ToString();
                return;
            }
        }
    }
}
