using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// A text field with a drop-down of choices: the DefaultElements (one a line) and the values
    /// already stored in the database (the first column of SqlSelect, read on Connection when the
    /// list opens). Three entries follow the values: AddText lets the user type a new value,
    /// RemoveText assigns the empty text, and CopyExtraFieldText (only with UseCopyExtraField)
    /// raises CopyFromExtraField. SelectedIndexChanged fires when SelectedValue changes by the user.
    /// </summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class ctrlDatabaseComboText : UserControl
    {
        private readonly ComboBox cmb;
        private string selectedValue = "";
        private bool updating;
        private bool editing;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler CopyFromExtraField;

        public ctrlDatabaseComboText()
        {
            cmb = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false, MaxDropDownItems = 20 };
            cmb.DropDown += cmb_DropDown;
            cmb.SelectionChangeCommitted += cmb_SelectionChangeCommitted;
            cmb.KeyDown += cmb_KeyDown;
            cmb.Leave += cmb_Leave;
            Controls.Add(cmb);
            AddText = "Element hinzufügen";
            RemoveText = "Leertext zuweisen";
            CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            DefaultElements = "";
            SqlSelect = "";
            Height = cmb.PreferredHeight;
            ShowValue();
        }

        #region Properties

        [DefaultValue("Element hinzufügen")]
        public string AddText { get; set; }

        [DefaultValue("Leertext zuweisen")]
        public string RemoveText { get; set; }

        [DefaultValue("Datenübernahme von Stammdatenfeld...")]
        public string CopyExtraFieldText { get; set; }

        [DefaultValue(false)]
        public bool UseCopyExtraField { get; set; }

        /// <summary>An empty entry may be chosen from the list.</summary>
        [DefaultValue(false)]
        public bool AllowSelectNothing { get; set; }

        /// <summary>Choices always offered, one a line.</summary>
        [DefaultValue("")]
        public string DefaultElements { get; set; }

        /// <summary>Query whose first column gives the values already in use.</summary>
        [DefaultValue("")]
        public string SqlSelect { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SqlConnection Connection { get; set; }

        [DefaultValue(32767)]
        public int MaxLength
        {
            get { return cmb.MaxLength == 0 ? 32767 : cmb.MaxLength; }
            set { cmb.MaxLength = value; }
        }

        /// <summary>The value shown; null shows nothing (e.g. for different values of several rows).</summary>
        [DefaultValue("")]
        public string SelectedValue
        {
            get { return selectedValue; }
            set
            {
                selectedValue = value;
                ShowValue();
            }
        }

        #endregion

        #region Methods

        /// <summary>Empties the value and the list.</summary>
        public void Clear()
        {
            selectedValue = "";
            ShowValue();
        }

        /// <summary>Values offered in the list, without the command entries.</summary>
        protected virtual List<string> GetValues()
        {
            List<string> values = new List<string>();
            if (AllowSelectNothing) values.Add("");
            foreach (string line in (DefaultElements ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                if (line != "" && !values.Contains(line)) values.Add(line);
            }
            if (Connection != null && !string.IsNullOrEmpty(SqlSelect))
            {
                bool open = Connection.State != ConnectionState.Open;
                try
                {
                    if (open) Connection.Open();
                    using (SqlCommand command = new SqlCommand(SqlSelect, Connection))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader.IsDBNull(0)) continue;
                            string value = Convert.ToString(reader.GetValue(0));
                            if (value != "" && !values.Contains(value)) values.Add(value);
                        }
                    }
                }
                catch (SqlException)
                {
                    // Without the server only the default elements are offered.
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    if (open && Connection.State == ConnectionState.Open) Connection.Close();
                }
            }
            return values;
        }

        private void ShowValue()
        {
            updating = true;
            try
            {
                editing = false;
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Items.Clear();
                if (selectedValue != null)
                {
                    cmb.Items.Add(selectedValue);
                    cmb.SelectedIndex = 0;
                }
                else
                {
                    cmb.SelectedIndex = -1;
                }
            }
            finally
            {
                updating = false;
            }
        }

        private void SetValueByUser(string value)
        {
            bool changed = selectedValue != value;
            selectedValue = value;
            ShowValue();
            if (changed) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void cmb_DropDown(object sender, EventArgs e)
        {
            if (editing) return;
            updating = true;
            try
            {
                cmb.Items.Clear();
                foreach (string value in GetValues()) cmb.Items.Add(value);
                if (selectedValue != null && !cmb.Items.Contains(selectedValue)) cmb.Items.Insert(0, selectedValue);
                if (!string.IsNullOrEmpty(AddText)) cmb.Items.Add(new Command(AddText, 1));
                if (!string.IsNullOrEmpty(RemoveText)) cmb.Items.Add(new Command(RemoveText, 2));
                if (UseCopyExtraField && !string.IsNullOrEmpty(CopyExtraFieldText)) cmb.Items.Add(new Command(CopyExtraFieldText, 3));
                cmb.SelectedIndex = selectedValue == null ? -1 : cmb.Items.IndexOf(selectedValue);
            }
            finally
            {
                updating = false;
            }
        }

        private void cmb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (updating || editing) return;
            Command command = cmb.SelectedItem as Command;
            if (command == null)
            {
                SetValueByUser(cmb.SelectedItem as string);
                return;
            }
            switch (command.Kind)
            {
                case 1:
                    // The list becomes a text field for the new value; Enter or leaving takes it.
                    BeginInvoke((MethodInvoker)delegate
                    {
                        updating = true;
                        editing = true;
                        cmb.Items.Clear();
                        cmb.DropDownStyle = ComboBoxStyle.DropDown;
                        cmb.Text = selectedValue ?? "";
                        updating = false;
                        cmb.Focus();
                        cmb.SelectAll();
                    });
                    break;
                case 2:
                    SetValueByUser("");
                    break;
                case 3:
                    ShowValue();
                    CopyFromExtraField?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (!editing) return;
            if (e.KeyCode == Keys.Enter)
            {
                SetValueByUser(cmb.Text.Trim());
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ShowValue();
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            if (editing) SetValueByUser(cmb.Text.Trim());
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            cmb.Enabled = Enabled;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            cmb.BackColor = BackColor;
        }

        /// <summary>A command entry of the list (add, empty text, copy from extra field).</summary>
        private class Command
        {
            public Command(string Text, int Kind)
            {
                this.Text = Text;
                this.Kind = Kind;
            }

            public string Text { get; }
            public int Kind { get; }

            public override string ToString() => Text;
        }

        #endregion
    }
}
