using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MekmTranslator;
using IxleRia.SolreLin;
using ValsaRa;

namespace MEKM3
{
    public partial class frmImportXml
    {
        /// <summary>
        /// Imports the selected modules of the file as new modules below the given group and
        /// scope: the columns the file and the database share are taken over (the references were
        /// cleared in LoadXml), the extra fields as assigned on the first page. Each module gets a
        /// new ID and a link. Cancel stops after the module being written.
        /// </summary>
        private void ImportModules(Guid GroupID, Guid ScopeID)
        {
            // Database extra field index -> column of the file, from the assignment page.
            Dictionary<int, string> extraFieldMap = new Dictionary<int, string>();
            if (cmbExtraFields != null)
            {
                foreach (ctrlDropDownAutoSize cmb in cmbExtraFields)
                {
                    if (cmb != null && cmb.SelectedIndex > 0)
                    {
                        extraFieldMap[(int)cmb.Tag] = ((ExtraFiled)cmb.SelectedItem).ID;
                    }
                }
            }

            // Rows in grid order, so the progress follows what the user sees.
            List<DataSetExportMekm3Modules.ModulesRow> rows = new List<DataSetExportMekm3Modules.ModulesRow>();
            foreach (DataGridViewRow gridRow in dgvXmlFile.Rows)
            {
                if (gridRow.Selected && gridRow.DataBoundItem is DataRowView)
                {
                    rows.Add((DataSetExportMekm3Modules.ModulesRow)((DataRowView)gridRow.DataBoundItem).Row);
                }
            }

            Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);
            Database.FillUITable(Mekm3DataSet.UITables.ModulLinks, Globals.NullDate);
            DataTable target = Database.dsMekm3.Modules;
            int imported = 0;
            try
            {
                foreach (DataSetExportMekm3Modules.ModulesRow source in rows)
                {
                    if (Abort)
                    {
                        break;
                    }

                    Guid modulID = Guid.NewGuid();
                    DataRow row = target.NewRow();
                    foreach (DataColumn column in target.Columns)
                    {
                        // Keys, the server's numbers and the time stamps are the new module's own.
                        switch (column.ColumnName)
                        {
                            case "ModulID":
                            case "ModulNr":
                            case "Timestamp":
                            case "CreationTime":
                            case "LastChangeTime":
                            case "Deleted":
                            case "IsValid":
                            case "ModulGroup":
                            case "ParentScope":
                                continue;
                        }
                        // Extra fields (M0..M29) come from the assigned file column only.
                        if (column.ColumnName.Length > 1 && column.ColumnName[0] == 'M' && char.IsDigit(column.ColumnName[1]))
                        {
                            int index;
                            string fileColumn;
                            if (int.TryParse(column.ColumnName.Substring(1), out index) && extraFieldMap.TryGetValue(index, out fileColumn)
                                && source.Table.Columns.Contains(fileColumn) && !source.IsNull(fileColumn))
                            {
                                row[column] = source[fileColumn].ToString();
                            }
                            else if (!column.AllowDBNull && column.DataType == typeof(string))
                            {
                                row[column] = "";
                            }
                            continue;
                        }
                        if (source.Table.Columns.Contains(column.ColumnName) && !source.IsNull(column.ColumnName) && !column.ReadOnly)
                        {
                            row[column] = source[column.ColumnName];
                        }
                    }
                    row["ModulID"] = modulID;
                    row["Deleted"] = false;
                    row["IsValid"] = false;
                    row["ModulGroup"] = GroupID;
                    row["ParentScope"] = ScopeID;
                    row["CreationTime"] = DateTime.Now;
                    // Columns the file leaves empty but the table requires get the types' empty values.
                    foreach (DataColumn column in target.Columns)
                    {
                        if (!row.IsNull(column) || column.AllowDBNull || column.ReadOnly || column.AutoIncrement || column.DataType == typeof(byte[]))
                            continue;
                        if (column.DataType == typeof(string)) row[column] = "";
                        else if (column.DataType == typeof(Guid)) row[column] = Guid.Empty;
                        else if (column.DataType == typeof(bool)) row[column] = false;
                        else if (column.DataType == typeof(DateTime)) row[column] = Globals.NullDate;
                        else row[column] = Convert.ChangeType(0, column.DataType);
                    }
                    target.Rows.Add(row);
                    Database.Update(Mekm3DataSet.UITables.Modules, true);

                    Database.dsMekm3.ModulLinks.AddModulLinksRow(modulID, Guid.NewGuid(), null, GroupID, false, ScopeID);
                    Database.Update(Mekm3DataSet.UITables.ModulLinks, true);

                    imported++;
                    progressBar1.Value = Math.Min(progressBar1.Maximum, imported);
                    progressBar1.Refresh();
                    // Lets the Cancel button set Abort between two modules.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.FileNotFound, Text, ex);
            }

            if (imported > 0)
            {
                try
                {
                    Main.GetMainTreeModule?.RefreshData(true);
                }
                catch { }
            }
            DialogResult = imported > 0 ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
