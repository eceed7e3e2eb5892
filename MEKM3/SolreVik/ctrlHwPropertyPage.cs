using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// The common part of the simple property pages of the driver settings: one editor a line, each
    /// bound to a column of the driver's configuration row (or to one line of a column that holds
    /// newline-separated options). Edits are written to the row at once; the form saves the row
    /// and, for editors marked critical, is told by CriticalChanged (restart, tree text).
    /// </summary>
    public class ctrlHwPropertyPage : TransUserControl, DataRefreshable
    {
        protected frmDriverSettings FrmHardwareSettings;
        protected DataRow row;
        private bool Refreshing;
        private bool readonlymode;
        private readonly TableLayoutPanel table;
        private readonly List<Action> refreshers = new List<Action>();
        private readonly List<Action> lineWriters = new List<Action>();

        public event EventHandler CriticalChanged;

        protected void OnCriticalChanged()
        {
            if (CriticalChanged != null)
                CriticalChanged(this, EventArgs.Empty);
        }

        public ctrlHwPropertyPage()
        {
            table = new TableLayoutPanel();
            table.Name = "tableProperties";
            table.Dock = DockStyle.Fill;
            table.AutoScroll = true;
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Padding = new Padding(6);
            Controls.Add(table);
        }

        protected ctrlHwPropertyPage(frmDriverSettings FrmHardwareSettings, DataRow Row) : this()
        {
            this.FrmHardwareSettings = FrmHardwareSettings;
            this.row = Row;
        }

        #region DataRefreshable

        public bool ReadonlyMode
        {
            get { return readonlymode; }
            set { readonlymode = value; }
        }

        public virtual void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            if (row == null)
                return;
            Refreshing = true;
            try
            {
                foreach (Action refresh in refreshers)
                    refresh();
                this.Enabled = mayEdit && !readonlymode;
            }
            finally
            {
                Refreshing = false;
            }
            // The lines the controls stand for are written with the values they show (a new driver's
            // row has none), so that the driver finds all the lines it needs; unchanged rows stay as they are.
            if (mayEdit && !readonlymode)
                foreach (Action write in lineWriters)
                    write();
        }

        #endregion

        #region row access

        protected object GetValue(string column)
        {
            object value = row[column];
            return value == DBNull.Value ? null : value;
        }

        protected void SetValue(string column, object value, bool critical)
        {
            if (Refreshing || row == null)
                return;
            Type type = row.Table.Columns[column].DataType;
            object newValue = value == null ? (object)DBNull.Value : Convert.ChangeType(value, type);
            if (!Equals(row[column], newValue))
            {
                row[column] = newValue;
                OnRowChanged();
                if (critical)
                    OnCriticalChanged();
            }
        }

        /// <summary>
        /// After an edit was written to the row; the form saves most tables on their own
        /// ColumnChanged, pages of other tables save here.
        /// </summary>
        protected virtual void OnRowChanged()
        {
        }

        /// <summary>
        /// Line Line of a column of newline-separated options ("" when it has fewer lines).
        /// </summary>
        protected string GetLine(string column, int Line)
        {
            string[] lines = Convert.ToString(GetValue(column) ?? "").Split('\n');
            return Line < lines.Length ? lines[Line] : "";
        }

        /// <summary>
        /// Writes line Line of the column, filling up to MinLines lines so that the driver finds
        /// all the lines it needs.
        /// </summary>
        protected void SetLine(string column, int Line, int MinLines, string value, bool critical)
        {
            if (Refreshing || row == null)
                return;
            List<string> lines = new List<string>(Convert.ToString(GetValue(column) ?? "").Split('\n'));
            while (lines.Count < Math.Max(MinLines, Line + 1))
                lines.Add("");
            lines[Line] = value ?? "";
            SetValue(column, string.Join("\n", lines), critical);
        }

        #endregion

        #region editors

        private void AddRow(string name, string text, Control editor)
        {
            Label label = new Label();
            label.Name = "lbl" + name;
            label.Text = Translate("lbl" + name, text);
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            editor.Name = name;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(label, 0, table.RowCount - 1);
            table.Controls.Add(editor, 1, table.RowCount - 1);
        }

        protected TextBox AddText(string name, string text, string column, bool critical)
        {
            TextBox txt = new TextBox();
            AddRow(name, text, txt);
            refreshers.Add(() => txt.Text = Convert.ToString(GetValue(column) ?? ""));
            txt.TextChanged += (s, e) => SetValue(column, txt.Text, critical);
            return txt;
        }

        protected TextBox AddPassword(string name, string text, string column, bool critical)
        {
            TextBox txt = AddText(name, text, column, critical);
            txt.UseSystemPasswordChar = true;
            return txt;
        }

        protected CheckBox AddCheck(string name, string text, string column, bool critical)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            AddRow(name, text, chk);
            refreshers.Add(() => chk.Checked = GetValue(column) != null && Convert.ToBoolean(GetValue(column)));
            chk.CheckedChanged += (s, e) => SetValue(column, chk.Checked, critical);
            return chk;
        }

        /// <summary>
        /// A flag read and written by the page itself (kept inside another column's text).
        /// </summary>
        protected CheckBox AddCheck(string name, string text, Func<bool> Get, Action<bool> Set)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            AddRow(name, text, chk);
            refreshers.Add(() => chk.Checked = Get());
            chk.CheckedChanged += (s, e) =>
            {
                if (!Refreshing && row != null)
                    Set(chk.Checked);
            };
            return chk;
        }

        protected NumericUpDown AddNumber(string name, string text, string column, decimal min, decimal max, bool critical)
        {
            NumericUpDown num = new NumericUpDown();
            num.Minimum = min;
            num.Maximum = max;
            AddRow(name, text, num);
            refreshers.Add(() => num.Value = Math.Min(max, Math.Max(min, Convert.ToDecimal(GetValue(column) ?? min))));
            num.ValueChanged += (s, e) => SetValue(column, num.Value, critical);
            return num;
        }

        /// <summary>
        /// A choice of fixed values (Values[i] is stored for Texts[i]); a stored value not in the
        /// list shows no selection and stays as it is.
        /// </summary>
        protected ComboBox AddChoice(string name, string text, string column, object[] Values, string[] Texts, bool critical)
        {
            ComboBox cbo = new ComboBox();
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo.Items.AddRange(Texts);
            AddRow(name, text, cbo);
            refreshers.Add(() =>
            {
                object value = GetValue(column);
                cbo.SelectedIndex = Array.FindIndex(Values, v => Equals(Convert.ToString(v), Convert.ToString(value)));
            });
            cbo.SelectedIndexChanged += (s, e) =>
            {
                if (cbo.SelectedIndex >= 0)
                    SetValue(column, Values[cbo.SelectedIndex], critical);
            };
            return cbo;
        }

        /// <summary>
        /// A serial port: the ports of this computer to choose from, any other name may be typed.
        /// </summary>
        protected ComboBox AddPort(string name, string text, string column, bool critical)
        {
            ComboBox cbo = new ComboBox();
            cbo.DropDownStyle = ComboBoxStyle.DropDown;
            AddRow(name, text, cbo);
            refreshers.Add(() =>
            {
                cbo.Items.Clear();
                try
                {
                    cbo.Items.AddRange(SerialPort.GetPortNames());
                }
                catch (Exception)
                {
                    // No serial ports on this system: the name is typed.
                }
                cbo.Text = Convert.ToString(GetValue(column) ?? "");
            });
            cbo.TextChanged += (s, e) => SetValue(column, cbo.Text.Trim(), critical);
            return cbo;
        }

        /// <summary>
        /// A folder, typed or chosen with the folder dialog.
        /// </summary>
        protected TextBox AddFolder(string name, string text, string column, bool critical)
        {
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.ColumnCount = 2;
            panel.RowCount = 1;
            panel.AutoSize = true;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            TextBox txt = new TextBox();
            txt.Name = "txt" + name;
            txt.Dock = DockStyle.Fill;
            Button btn = new Button();
            btn.Name = "btn" + name;
            btn.Text = "...";
            btn.Size = new Size(30, 22);
            panel.Controls.Add(txt, 0, 0);
            panel.Controls.Add(btn, 1, 0);
            AddRow(name, text, panel);
            refreshers.Add(() => txt.Text = Convert.ToString(GetValue(column) ?? ""));
            txt.TextChanged += (s, e) => SetValue(column, txt.Text.Trim(), critical);
            btn.Click += (s, e) =>
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.SelectedPath = txt.Text;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        txt.Text = dialog.SelectedPath;
                }
            };
            return txt;
        }

        /// <summary>
        /// A flag kept as "1"/"0" in line Line of a column of options.
        /// </summary>
        protected CheckBox AddLineCheck(string name, string text, string column, int Line, int MinLines, bool critical)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            AddRow(name, text, chk);
            refreshers.Add(() => chk.Checked = GetLine(column, Line).Trim() == "1");
            chk.CheckedChanged += (s, e) => SetLine(column, Line, MinLines, chk.Checked ? "1" : "0", critical);
            lineWriters.Add(() => SetLine(column, Line, MinLines, chk.Checked ? "1" : "0", false));
            return chk;
        }

        /// <summary>
        /// A text kept in line Line of a column of options.
        /// </summary>
        protected TextBox AddLineText(string name, string text, string column, int Line, int MinLines, bool critical)
        {
            TextBox txt = new TextBox();
            AddRow(name, text, txt);
            refreshers.Add(() => txt.Text = GetLine(column, Line).Trim());
            txt.TextChanged += (s, e) => SetLine(column, Line, MinLines, txt.Text.Trim(), critical);
            lineWriters.Add(() => SetLine(column, Line, MinLines, txt.Text.Trim(), false));
            return txt;
        }

        /// <summary>
        /// A choice kept in line Line of a column of options (Values[i] is stored for Texts[i]).
        /// </summary>
        protected ComboBox AddLineChoice(string name, string text, string column, int Line, int MinLines, string[] Values, string[] Texts, bool critical)
        {
            ComboBox cbo = new ComboBox();
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo.Items.AddRange(Texts);
            AddRow(name, text, cbo);
            refreshers.Add(() => cbo.SelectedIndex = Math.Max(0, Array.IndexOf(Values, GetLine(column, Line).Trim())));
            cbo.SelectedIndexChanged += (s, e) =>
            {
                if (cbo.SelectedIndex >= 0)
                    SetLine(column, Line, MinLines, Values[cbo.SelectedIndex], critical);
            };
            lineWriters.Add(() => SetLine(column, Line, MinLines, Values[Math.Max(0, cbo.SelectedIndex)], false));
            return cbo;
        }

        /// <summary>
        /// A line of text that only informs.
        /// </summary>
        protected Label AddInfo(string name, string text)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            AddRow(name, text, lbl);
            return lbl;
        }

        #endregion
    }
}
