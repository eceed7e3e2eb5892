using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The import itself: each selected row of the file becomes a module, battery or user below
    /// the chosen group and scope (or, for modules with "overwrite" on, updates the module it is
    /// identified with). The grid columns built by RemapToSelectedColumns carry the field key in
    /// their Tag; the value of each mapped field is converted by the helpers of the form. Cancel
    /// stops after the entry being written.
    /// </summary>
    public partial class frmImportCsv
    {
        /// <summary>The mapped fields of the selected rows, in grid order: field key -> text.</summary>
        private List<Dictionary<string, string>> SelectedImportRows()
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            List<DataGridViewRow> gridRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow gridRow in dgvCsvFile.SelectedRows)
                gridRows.Add(gridRow);
            gridRows.Sort((a, b) => a.Index.CompareTo(b.Index));
            foreach (DataGridViewRow gridRow in gridRows)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (DataGridViewColumn col in dgvCsvFile.Columns)
                {
                    // The trailing filler column has no Tag.
                    if (col.Tag == null) continue;
                    object v = gridRow.Cells[col.Index].Value;
                    values[col.Tag.ToString()] = v == null || v == DBNull.Value ? "" : v.ToString().Trim();
                }
                rows.Add(values);
            }
            return rows;
        }

        private static int MaxLength(DataColumn column)
        {
            return column.MaxLength > 0 ? column.MaxLength : int.MaxValue;
        }

        /// <summary>Fills the columns the file leaves empty but the table requires.</summary>
        private static void FillRequired(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.AllowDBNull || c.AutoIncrement || c.ReadOnly || !row.IsNull(c) || c.ColumnName == "Timestamp") continue;
                if (c.DataType == typeof(string)) row[c] = "";
                else if (c.DataType == typeof(bool)) row[c] = false;
                else if (c.DataType == typeof(Guid)) row[c] = Guid.Empty;
                else if (c.DataType == typeof(DateTime)) row[c] = Globals.NullDate;
                else if (c.DataType.IsValueType) row[c] = Activator.CreateInstance(c.DataType);
            }
        }

        private void StepProgress(int done)
        {
            progressBar1.Value = Math.Min(progressBar1.Maximum, done);
            progressBar1.Refresh();
            // Lets the Cancel button set Abort between two entries.
            Application.DoEvents();
        }

        private void ImportFinished(int imported, Action refresh)
        {
            if (imported > 0)
            {
                try { refresh(); } catch { }
            }
            DialogResult = imported > 0 ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        #region Modules
        private void ImportModules(Guid GroupID, Guid ScopeID)
        {
            List<Dictionary<string, string>> rows = SelectedImportRows();
            Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);
            Database.FillUITable(Mekm3DataSet.UITables.ModulLinks, Globals.NullDate);
            DataTable target = Database.dsMekm3.Modules;
            bool overwrite = grpOverwriteIdentify.Checked && (chkIdentifyName.Checked || chkIdentifyIntNr.Checked || chkIdentifyFabrNr.Checked);
            int imported = 0;
            try
            {
                foreach (Dictionary<string, string> values in rows)
                {
                    if (Abort) break;

                    DataRow row = overwrite ? FindModule(values) : null;
                    bool add = row == null;
                    if (add) row = target.NewRow();

                    foreach (KeyValuePair<string, string> kv in values)
                    {
                        if (!target.Columns.Contains(kv.Key)) continue;
                        DataColumn column = target.Columns[kv.Key];
                        switch (kv.Key)
                        {
                            case "ModulType": row[column] = modulType(kv.Value); break;
                            case "DriveType": row[column] = driveType(kv.Value); break;
                            case "CO2Factor":
                                int? co2 = co2Factor(kv.Value);
                                row[column] = co2.HasValue ? (object)co2.Value : DBNull.Value;
                                break;
                            default:
                                if (column.DataType == typeof(string)) row[column] = str(kv.Value, MaxLength(column));
                                else if (column.DataType == typeof(bool)) row[column] = boolValue(kv.Value);
                                else if (column.DataType == typeof(byte)) row[column] = (byte)number(kv.Value, 0, 255);
                                else if (column.DataType == typeof(int)) row[column] = (int)number(kv.Value, int.MinValue, int.MaxValue);
                                else if (column.DataType == typeof(long)) row[column] = number(kv.Value, long.MinValue, long.MaxValue);
                                break;
                        }
                    }

                    if (add)
                    {
                        Guid modulID = Guid.NewGuid();
                        if (!values.ContainsKey("Name") || values["Name"].Length == 0) row["Name"] = GetNewModulName();
                        row["ModulID"] = modulID;
                        row["Deleted"] = false;
                        row["ModulGroup"] = GroupID;
                        row["ParentScope"] = ScopeID;
                        row["CreationTime"] = DateTime.Now;
                        // The module icon, as a module made in the tree gets it (the tree reads it from every module).
                        if (row.IsNull("Icon")) row["Icon"] = MekmGuids.GuidModulIcon;
                        FillRequired(row);
                        row["IsValid"] = false;
                        target.Rows.Add(row);
                        row["IsValid"] = Database.IsModulValid((DataSetMekm3.ModulesRow)row);
                        Database.Update(Mekm3DataSet.UITables.Modules, true);
                        Database.dsMekm3.ModulLinks.AddModulLinksRow(modulID, Guid.NewGuid(), null, GroupID, false, ScopeID);
                        Database.Update(Mekm3DataSet.UITables.ModulLinks, true);
                    }
                    else
                    {
                        if (target.Columns.Contains("LastChangeTime")) row["LastChangeTime"] = DateTime.Now;
                        row["IsValid"] = Database.IsModulValid((DataSetMekm3.ModulesRow)row);
                        Database.Update(Mekm3DataSet.UITables.Modules, true);
                    }

                    imported++;
                    StepProgress(imported);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
            ImportFinished(imported, () => Main.GetMainTreeModule?.RefreshData(true));
        }

        /// <summary>The undeleted module that matches the file row in every checked identifier (name, internal number, serial number).</summary>
        private DataRow FindModule(Dictionary<string, string> values)
        {
            List<string> conditions = new List<string> { "Deleted = false" };
            if (chkIdentifyName.Checked && values.ContainsKey("Name"))
                conditions.Add("Name = '" + values["Name"].Replace("'", "''") + "'");
            if (chkIdentifyIntNr.Checked && values.ContainsKey("InternalNumber"))
                conditions.Add("InternalNumber = '" + values["InternalNumber"].Replace("'", "''") + "'");
            if (chkIdentifyFabrNr.Checked && values.ContainsKey("SerialNumber"))
                conditions.Add("SerialNumber = '" + values["SerialNumber"].Replace("'", "''") + "'");
            if (conditions.Count == 1) return null;
            DataRow[] found = Database.dsMekm3.Modules.Select(string.Join(" AND ", conditions));
            return found.Length == 1 ? found[0] : null;
        }
        #endregion

        #region Users, batteries, transponders
        /// <summary>
        /// Writes the mapped fields into a user or battery row: personal data encrypted through
        /// SetX, the expiration dates in the chosen date order, flags and numbers converted.
        /// </summary>
        private void SetUserFields(DataSetMekm3.UsersRow row, Dictionary<string, string> values, bool Battery)
        {
            foreach (KeyValuePair<string, string> kv in values)
            {
                string key = kv.Key;
                string v = kv.Value;
                switch (key)
                {
                    case "Lastname":
                    case "Firstname":
                    case "PkNumber":
                    case "Department":
                    case "Company":
                    case "Description":
                    case "Description2":
                    case "Email":
                    case "Phone":
                    case "MobilePhone":
                        row.SetX(key, v);
                        break;
                    case "Transponder":
                        row.Transponder = Battery ? hex_long(v) : number(v, 0, long.MaxValue);
                        break;
                    case "Language":
                        row.Language = language(v);
                        break;
                    case "Locked":
                        row.Locked = boolValue(v);
                        break;
                    default:
                        if (key.Length > 1 && key[0] == 'U' && char.IsDigit(key[1]))
                        {
                            row.SetX(key, v);
                        }
                        else if (key.StartsWith("ExpirationDate") && v.Length > 0)
                        {
                            int index;
                            if (int.TryParse(key.Substring("ExpirationDate".Length), out index) && index >= 1)
                            {
                                var formats = Battery ? cmbColumnOrderBatteryAlarmDateFormatType : cmbColumnOrderUserAlarmDateFormatType;
                                if (formats != null && index - 1 < formats.Length && formats[index - 1] != null)
                                    row.SetExpirationDate(index - 1, ParseDate(v, formats[index - 1]));
                            }
                        }
                        else if (row.Table.Columns.Contains(key))
                        {
                            DataColumn column = row.Table.Columns[key];
                            if (column.DataType == typeof(string)) row[column] = str(v, MaxLength(column));
                            else if (column.DataType == typeof(bool)) row[column] = boolValue(v);
                            else if (column.DataType == typeof(int)) row[column] = (int)number(v, int.MinValue, int.MaxValue);
                        }
                        break;
                }
            }

            // The alarm profile chosen for each expiration date on the assignment page.
            ComboBox[] alarms = Battery ? cmbBatExpirationAlarms : cmbExpirationAlarms;
            if (alarms != null)
            {
                for (int i = 0; i < alarms.Length; i++)
                {
                    SimpleExpirationProfile profile = alarms[i] == null ? null : alarms[i].SelectedItem as SimpleExpirationProfile;
                    if (profile != null) row.SetAlarmProfileExpiration(i, profile.ID);
                }
            }
        }

        /// <summary>Creates a user or battery with the mapped fields (AddNewUser gives keys and defaults).</summary>
        private DataSetMekm3.UsersRow AddUser(Dictionary<string, string> values, UserTypes UserType, Guid GroupID, Guid ScopeID)
        {
            bool battery = UserType == UserTypes.Battery;
            Guid userID = Guid.NewGuid();
            long mac = battery && values.ContainsKey("Transponder") ? hex_long(values["Transponder"]) : 0;
            string pk = values.ContainsKey("PkNumber") ? values["PkNumber"] : null;
            Guid icon = battery ? MekmGuids.GuidBatteryIcon : MekmGuids.GuidUserIcon;
            if (Database.AddNewUser(userID, UserType, icon, GroupID, ScopeID, mac, pk) == null)
                return null;
            DataSetMekm3.UsersRow row = Database.dsMekm3.Users.FindByUserID(userID);
            if (row == null) return null;
            SetUserFields(row, values, battery);
            if (row.XLastname.Length == 0 && row.XFirstname.Length == 0)
                row.XLastname = battery ? GetNewBatteryName() : GetNewUserLastname(false);
            row.IsValid = GlobalUserTypes.IsUserValid(row);
            return row;
        }

        private void ImportUsers(Guid GroupID, Guid ScopeID, UserTypes UserType)
        {
            List<Dictionary<string, string>> rows = SelectedImportRows();
            Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
            int imported = 0;
            try
            {
                foreach (Dictionary<string, string> values in rows)
                {
                    if (Abort) break;
                    if (AddUser(values, UserType, GroupID, ScopeID) != null)
                    {
                        Database.Update(Mekm3DataSet.UITables.Users);
                        imported++;
                    }
                    StepProgress(imported);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
            ImportFinished(imported, () => (UserType == UserTypes.Battery ? Main.GetMainTreeBattery : Main.GetMainTreeUser)?.RefreshData(true));
        }

        private void ImportUser(Guid GroupID, Guid ScopeID)
        {
            ImportUsers(GroupID, ScopeID, UserTypes.User);
        }

        private void ImportBatteries(Guid GroupID, Guid ScopeID)
        {
            ImportUsers(GroupID, ScopeID, UserTypes.Battery);
        }

        /// <summary>
        /// Gives the users named in the file their transponder: the (first found) undeleted user
        /// with the same last and first name gets the number and his modules are marked for the
        /// new data; a name not found becomes a new user in the chosen group with it.
        /// </summary>
        private void ImportUserTransponder(Guid GroupID, Guid ScopeID)
        {
            List<Dictionary<string, string>> rows = SelectedImportRows();
            Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);

            // Plain last + first name -> user, read once (the names are stored encrypted).
            Dictionary<string, DataSetMekm3.UsersRow> byName = new Dictionary<string, DataSetMekm3.UsersRow>(StringComparer.OrdinalIgnoreCase);
            foreach (DataSetMekm3.UsersRow u in Database.dsMekm3.Users.Select("IsDeleted = false AND UserType = 0"))
            {
                string key = u.XLastname + "\n" + u.XFirstname;
                if (!byName.ContainsKey(key)) byName.Add(key, u);
            }

            int imported = 0;
            try
            {
                foreach (Dictionary<string, string> values in rows)
                {
                    if (Abort) break;
                    string last = values.ContainsKey("Lastname") ? values["Lastname"] : "";
                    string first = values.ContainsKey("Firstname") ? values["Firstname"] : "";
                    long transponder = values.ContainsKey("Transponder") ? number(values["Transponder"], 0, long.MaxValue) : 0;

                    DataSetMekm3.UsersRow row;
                    if ((last.Length > 0 || first.Length > 0) && byName.TryGetValue(last + "\n" + first, out row))
                    {
                        row.Transponder = transponder;
                        row.IsValid = GlobalUserTypes.IsUserValid(row);
                        row.LastChangeTime = DateTime.Now;
                        Database.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(row.UserID);
                    }
                    else if (AddUser(values, UserTypes.User, GroupID, ScopeID) == null)
                    {
                        continue;
                    }
                    Database.Update(Mekm3DataSet.UITables.Users);
                    imported++;
                    StepProgress(imported);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
            ImportFinished(imported, () => Main.GetMainTreeUser?.RefreshData(true));
        }
        #endregion
    }
}
