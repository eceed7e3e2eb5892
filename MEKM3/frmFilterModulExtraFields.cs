using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Filter dialog of the module tree: conditions on the module's master data, its profiles,
    /// its alarm profiles and its extra fields (columns M0 to M59), joined with "and" or "or".
    /// Filter gives them as one DataTable.Select expression over the Modules table, "" without
    /// conditions. The dialog keeps its rows between calls.
    /// </summary>
    public class frmFilterModulExtraFields : TransForm
    {
        private enum ValueKinds { Text, GuidList, YesNo }

        /// <summary>A field offered in the field lists: its text, the column(s) and its values.</summary>
        private class FieldItem
        {
            public string Name;
            public string[] Columns;
            public ValueKinds Kind;
            public KeyValuePair<string, string>[] Values;   // value, text

            public override string ToString() { return Name; }
        }

        private class ConditionItem
        {
            public string Name;
            public int Index;   // 0 =, 1 <>, 2 begins with, 3 ends with, 4 contains
            public override string ToString() { return Name; }
        }

        private class ValueItem
        {
            public string Value;
            public string Name;
            public override string ToString() { return Name; }
        }

        private class FilterRow
        {
            public ComboBox Connector;
            public ComboBox Field;
            public ComboBox Condition;
            public Control Value;
            public Button Remove;
        }

        private readonly List<FieldItem> fields = new List<FieldItem>();
        private readonly List<FilterRow> rows = new List<FilterRow>();

        private TableLayoutPanel tableFields;
        private Button btnAddRow;
        private Button btnOK;
        private Button btnCancel;

        public frmFilterModulExtraFields()
        {
            InitializeComponent();
            Translate();
        }

        public frmFilterModulExtraFields(SoftwareUser softwareUser, DataTable Modules, DataTable Profiles, DataTable FiProfiles,
            DataTable UI_AlarmProfiles, DataTable ShiftModels, DataTable ModulClasses, MekmDatabaseSettings.ExtraFieldData ExtraFieldData)
            : this()
        {
            KeyValuePair<string, string>[] yesNo = new[]
            {
                new KeyValuePair<string, string>("true", CommonTranslations.Yes),
                new KeyValuePair<string, string>("false", CommonTranslations.No)
            };

            AddText(CommonTranslations.Name, "Name");
            AddText(CommonTranslations.Description, "Description");
            AddText(Translate("Address", "Adresse"), "Address");
            AddText(Translate("Manufacturer", "Hersteller"), "Manufacturer");
            AddText(Translate("Model", "Modell"), "Model");
            AddText(Translate("InternalNumber", "Interne Nummer"), "InternalNumber");
            AddText(Translate("SerialNumber", "Seriennummer"), "SerialNumber");
            fields.Add(new FieldItem { Name = CommonTranslations.IsLocked, Columns = new[] { "Locked" }, Kind = ValueKinds.YesNo, Values = yesNo });
            AddList(CommonTranslations.Profiles, new[] { "Profile" }, Profiles, "ProfileID");
            AddList(CommonTranslations.FinanceProfiles, new[] { "FinanceProfile" }, FiProfiles, "ID");
            AddList(CommonTranslations.ShiftModels, new[] { "ShiftModel" }, ShiftModels, "ID");
            AddList(Translate("ModulClass", "Modulklasse"), new[] { "ModulClass" }, ModulClasses, "ID");
            // An alarm profile matches when any of the module's alarm profile columns holds it.
            string[] alarmColumns = Modules.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName.StartsWith("AlarmProfile") && c.DataType == typeof(Guid))
                .Select(c => c.ColumnName).ToArray();
            AddList(CommonTranslations.AlarmProfiles, alarmColumns, UI_AlarmProfiles, "AlarmProfileID");

            // Extra fields: a value list where one is defined (one value a line), free text otherwise.
            for (int i = 0; ExtraFieldData != null && i < ExtraFieldData.FieldNames.Length; i++)
            {
                string name = ExtraFieldData.FieldNames[i];
                if (string.IsNullOrWhiteSpace(name) || !Modules.Columns.Contains("M" + i)) continue;
                string values = (ExtraFieldData.FieldValues[i] ?? "").Replace("\r\n", "\n");
                if (values.Length == 0 || values.StartsWith("+\n"))
                    AddText(name, "M" + i);
                else
                    fields.Add(new FieldItem
                    {
                        Name = name,
                        Columns = new[] { "M" + i },
                        Kind = ValueKinds.GuidList,
                        Values = values.Split('\n').Where(v => v.Length > 0).Select(v => new KeyValuePair<string, string>(v, v)).ToArray()
                    });
            }

            AddRow();
        }

        private void AddText(string Name, string Column)
        {
            fields.Add(new FieldItem { Name = Name, Columns = new[] { Column }, Kind = ValueKinds.Text });
        }

        private void AddList(string Name, string[] Columns, DataTable Table, string IdColumn)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            if (Table != null && Table.Columns.Contains(IdColumn) && Table.Columns.Contains("Name"))
                foreach (DataRow r in Table.Rows)
                    if (r.RowState != DataRowState.Deleted && r[IdColumn] is Guid)
                        values.Add(new KeyValuePair<string, string>(((Guid)r[IdColumn]).ToString(), r["Name"].ToString()));
            values.Sort((a, b) => string.Compare(a.Value, b.Value, StringComparison.CurrentCultureIgnoreCase));
            fields.Add(new FieldItem { Name = Name, Columns = Columns, Kind = ValueKinds.GuidList, Values = values.ToArray() });
        }

        /// <summary>
        /// The conditions as one DataTable.Select expression over the Modules table; rows without a
        /// value are left out, "" when none is left.
        /// </summary>
        public string Filter
        {
            get
            {
                string result = "";
                foreach (FilterRow row in rows)
                {
                    string condition = RowCondition(row);
                    if (condition == null) continue;
                    if (result.Length == 0)
                        result = condition;
                    else
                        result = "(" + result + (row.Connector.SelectedIndex == 1 ? " OR " : " AND ") + condition + ")";
                }
                return result;
            }
        }

        private static string Quote(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        private static string LikePattern(string value)
        {
            // Characters with a meaning in LIKE are taken literally.
            return value.Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''");
        }

        private static string RowCondition(FilterRow row)
        {
            FieldItem field = row.Field.SelectedItem as FieldItem;
            ConditionItem cond = row.Condition.SelectedItem as ConditionItem;
            if (field == null || cond == null) return null;
            string value;
            if (row.Value is ComboBox)
            {
                ValueItem v = ((ComboBox)row.Value).SelectedItem as ValueItem;
                if (v == null) return null;
                value = v.Value;
            }
            else
            {
                value = row.Value.Text;
                if (value.Length == 0) return null;
            }

            List<string> parts = new List<string>();
            foreach (string column in field.Columns)
            {
                string col = "[" + column + "]";
                if (field.Kind == ValueKinds.YesNo)
                    parts.Add(col + (cond.Index == 1 ? " <> " : " = ") + (value == "true" ? "true" : "false"));
                else if (field.Kind == ValueKinds.GuidList && field.Values.Length > 0 && Guid.TryParse(value, out Guid g))
                    parts.Add(cond.Index == 1 ? "(" + col + " <> " + Quote(g.ToString()) + " OR " + col + " IS NULL)" : col + " = " + Quote(g.ToString()));
                else
                    switch (cond.Index)
                    {
                        case 1: parts.Add("(" + col + " <> " + Quote(value) + " OR " + col + " IS NULL)"); break;
                        case 2: parts.Add(col + " LIKE '" + LikePattern(value) + "*'"); break;
                        case 3: parts.Add(col + " LIKE '*" + LikePattern(value) + "'"); break;
                        case 4: parts.Add(col + " LIKE '*" + LikePattern(value) + "*'"); break;
                        default: parts.Add(col + " = " + Quote(value)); break;
                    }
            }
            if (parts.Count == 0) return null;
            // A "not" over several columns must hold for all of them, an "is" for one of them.
            return parts.Count == 1 ? parts[0] : "(" + string.Join(cond.Index == 1 ? " AND " : " OR ", parts) + ")";
        }

        private void AddRow()
        {
            FilterRow row = new FilterRow();
            row.Connector = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
            row.Connector.Items.Add(Translate("And", "und"));
            row.Connector.Items.Add(Translate("Or", "oder"));
            row.Connector.SelectedIndex = 0;
            row.Connector.Visible = rows.Count > 0;
            row.Field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            row.Field.Items.AddRange(fields.ToArray());
            row.Condition = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            row.Value = new TextBox { Width = 200 };
            row.Remove = new Button { Text = "X", Width = 24 };
            new ToolTip().SetToolTip(row.Remove, Translate("RemoveLine", "Diese Zeile entfernen"));
            row.Field.SelectedIndexChanged += (s, e) => FieldChanged(row);
            row.Remove.Click += (s, e) => RemoveRow(row);
            rows.Add(row);

            int r = tableFields.RowCount++;
            tableFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableFields.Controls.Add(row.Connector, 0, r);
            tableFields.Controls.Add(row.Field, 1, r);
            tableFields.Controls.Add(row.Condition, 2, r);
            tableFields.Controls.Add(row.Value, 3, r);
            tableFields.Controls.Add(row.Remove, 4, r);
            if (row.Field.Items.Count > 0) row.Field.SelectedIndex = 0;
        }

        private void RemoveRow(FilterRow row)
        {
            rows.Remove(row);
            tableFields.SuspendLayout();
            foreach (Control c in new Control[] { row.Connector, row.Field, row.Condition, row.Value, row.Remove })
            {
                tableFields.Controls.Remove(c);
                c.Dispose();
            }
            // The remaining rows move up, so that no empty line stays.
            tableFields.Controls.Clear();
            tableFields.RowStyles.Clear();
            tableFields.RowCount = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                tableFields.RowCount++;
                tableFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                rows[i].Connector.Visible = i > 0;
                tableFields.Controls.Add(rows[i].Connector, 0, i);
                tableFields.Controls.Add(rows[i].Field, 1, i);
                tableFields.Controls.Add(rows[i].Condition, 2, i);
                tableFields.Controls.Add(rows[i].Value, 3, i);
                tableFields.Controls.Add(rows[i].Remove, 4, i);
            }
            tableFields.ResumeLayout();
        }

        private void FieldChanged(FilterRow row)
        {
            FieldItem field = row.Field.SelectedItem as FieldItem;
            if (field == null) return;
            row.Condition.Items.Clear();
            row.Condition.Items.Add(new ConditionItem { Name = "=", Index = 0 });
            row.Condition.Items.Add(new ConditionItem { Name = "<>", Index = 1 });
            if (field.Kind == ValueKinds.Text)
            {
                row.Condition.Items.Add(new ConditionItem { Name = Translate("BeginsWith", "beginnt mit"), Index = 2 });
                row.Condition.Items.Add(new ConditionItem { Name = Translate("EndsWith", "endet mit"), Index = 3 });
                row.Condition.Items.Add(new ConditionItem { Name = Translate("Contains", "enthält"), Index = 4 });
            }
            row.Condition.SelectedIndex = 0;

            Control value;
            if (field.Kind == ValueKinds.Text)
                value = new TextBox { Width = 200 };
            else
            {
                ComboBox cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
                foreach (KeyValuePair<string, string> v in field.Values)
                    cmb.Items.Add(new ValueItem { Value = v.Key, Name = v.Value });
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                value = cmb;
            }
            TableLayoutPanelCellPosition pos = tableFields.GetPositionFromControl(row.Value);
            tableFields.Controls.Remove(row.Value);
            row.Value.Dispose();
            row.Value = value;
            if (pos.Row >= 0)
                tableFields.Controls.Add(value, 3, pos.Row);
        }

        private void InitializeComponent()
        {
            tableFields = new TableLayoutPanel();
            btnAddRow = new Button();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // tableFields
            //
            tableFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableFields.AutoScroll = true;
            tableFields.ColumnCount = 5;
            for (int i = 0; i < 5; i++)
                tableFields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableFields.Location = new Point(12, 12);
            tableFields.Name = "tableFields";
            tableFields.RowCount = 0;
            tableFields.Size = new Size(640, 260);
            tableFields.TabIndex = 0;
            //
            // btnAddRow
            //
            btnAddRow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAddRow.AutoSize = true;
            btnAddRow.Location = new Point(12, 282);
            btnAddRow.Name = "btnAddRow";
            btnAddRow.TabIndex = 1;
            btnAddRow.Text = "Bedingung hinzufügen";
            btnAddRow.Click += (s, e) => AddRow();
            //
            // btnOK
            //
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(496, 282);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(577, 282);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Abbrechen";
            //
            // frmFilterModulExtraFields
            //
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(664, 317);
            Controls.Add(tableFields);
            Controls.Add(btnAddRow);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MinimizeBox = false;
            Name = "frmFilterModulExtraFields";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Module filtern";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
