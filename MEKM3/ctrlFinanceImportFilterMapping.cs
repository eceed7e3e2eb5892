/*
 * Edits a list that maps imported text values to assigned keys and serializes it to and from a
 * tab- and newline-separated string through MappingList. The owner fills the assignable keys with
 * ClearMappedKeyValues and AddMappedKeyValue, optionally supplies suggestions with SetDemoValues,
 * and then reads or writes MappingList. Rows are added through a dialog, edited in place, deleted,
 * and restored with Ctrl+Z. Deleted rows stay in DeletedRows until the next add, edit or delete,
 * which clears them. The Values dictionary tracks the cell texts currently in use, and Changed is
 * raised after each user edit but not when MappingList is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System.Collections.Generic;
using MEKM3.Properties;
using MEKM3;
using System.Text;

namespace MEKM3
{
    public partial class ctrlFinanceImportFilterMapping : TransUserControl
    {
        #region - Globale Variablen -

        private System.Windows.Forms.DataGridViewTextBoxColumn colImportText;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colMapping;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        private System.Data.DataTable table;

        /// <summary>
        /// Set of cell texts currently in the grid, kept as dictionary keys; the int value is
        /// always 0.
        /// </summary>
        private Dictionary<string, int> Values = new Dictionary<string, int>();

        /// <summary>
        /// Suggested import texts offered by the add dialog; texts the user adds are removed from
        /// it.
        /// </summary>
        private Dictionary<string, int> demoValues = new Dictionary<string, int>();

        private string mappingName = "Values";
        private SortedDictionary<int, DataGridViewRow> DeletedRows = new SortedDictionary<int, DataGridViewRow>(); // ascending, so Ctrl+Z inserts each row back at its index
        #endregion

        #region - Loader -
        #region - Konstruktor -
        /// <summary>
        /// Builds the three grid columns in code after the designer layout is created, then hooks
        /// the key handler into every child control.
        /// </summary>
        public ctrlFinanceImportFilterMapping()
        {
            InitializeComponent();
            Translate(true);
            try
            {
                table = new System.Data.DataTable();
                table.Columns.Add("ID");
                table.Columns.Add("Name");

                // Toolbar icons are replaced at runtime with the shared tool icons, scaled to the
                // user's icon size.
                tbMenue2.Renderer = new MekmToolStripReender();
                tbMenue2.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                btnEdit.Image = NorbeVex.ToolIcons.Edit.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
              
                // Importiertr Text
                this.colImportText = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colImportText.Name = "ImportText";
                this.colImportText.HeaderText = "Importierter Text";
                this.colImportText.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
                this.colImportText.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.dgvData.Columns.Add(this.colImportText);

                // Mapping
                this.colMapping = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
                this.colMapping.Name = "Mapping";
                this.colMapping.HeaderText = "Zugewiesener Wert";
                this.colMapping.MaxImageWidth = 16;
                this.colMapping.MinImageWidth = 16;
                this.colMapping.ShowComboButton = true;
                this.colMapping.ButtonMargin = new Padding(3, 3, 1, 3 );
                this.colMapping.RwImageCombo.ImageList = null;
                this.colMapping.RwImageCombo.AutoFitImages = false;
                // The mapping column is configured to show this placeholder as its error value
                // instead of an unmatched key.
                this.colMapping.DefaultValue = "<< ? >>";
                this.colMapping.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue;
                this.colMapping.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.dgvData.Columns.Add(this.colMapping);

                // Dummy
                this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colDummy.Name = "Dummy";
                this.colDummy.HeaderText = "";
                // The empty Fill column takes the leftover width, so the two real columns keep
                // their content-based widths.
                this.colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgvData.Columns.Add(this.colDummy);

                // Texte übersetzen
                TranslateColumns(this.dgvData.Columns);

                cmbDefault.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                // Runs after all child controls exist, so the grid and toolbar receive the Delete
                // and Ctrl+Z handling.
                this.AddKeyDownEvent(this);
            }
            finally
            {
                // In the finally block so that layout resumes even if column setup throws.
                ResumeAllLayout();
            }
        }
        #endregion
        #endregion

        #region - Events -
        public event EventHandler Changed;
        /// <summary>
        /// Raised after a dialog add, a cell edit, a delete or an undo.
        /// </summary>
        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
        #endregion

        #region - Methoden -
        #region - AddKeyDownEvent -
        /// <summary>Fügt alle Controls in das KeyDown Event hinzu</summary>
        /// <param name="ctrl">Zu verwendendes Control</param>
        private void AddKeyDownEvent(Control ctrl)
        {
            // Recurses through the current child tree only; controls added later do not get this
            // handler.
            ctrl.KeyDown += dgvData_KeyDown;
            foreach (Control c in ctrl.Controls)
            {
                AddKeyDownEvent(c);
            }
        }
        #endregion
        #endregion

        #region - Übersetzungen vornehmen (PreTranslate) -
        protected override void PreTranslate()
        {
            // Registers the help text under the "HelpDefault" key, which picHelpDefault_Click
            // reads with the same fallback text.
            Translate("HelpDefault", "Für importierte Werte, die hier nicht aufgelistet sind,\nwird dieser Default-Wert verwendet.");
            base.PreTranslate();
        }
        #endregion

        #region - Eigenschaften -
        /// <summary>Gibt den Hinweistext zurück oder legt diesen fest</summary>
        public string Hint
        {
            get
            {
                return lblText.Text;
            }
            set
            {
                // Both labels get the same text; the size handler decides which of them is
                // visible.
                lblText.Text = value;
                lblText2.Text = value;
            }
        }

        public string MappingName
        {
            get
            {
                return this.mappingName;
            }
            set
            {
                this.mappingName = value;
            }
        }

        /// <summary>Gibt oder legt fest ob beim Anzeigen der Defaultwerte eine automatische Ausformatierung der Breite verwedet wird</summary>
        public bool AutoSizing
        {
            get
            {
                return cmbDefault.AutoSizeing;
            }
            set
            {
                cmbDefault.AutoSizeing = value;
            }
        }


        #endregion

        #region - Methoden -

        /// <summary>
        /// Resets the choices in both the grid's combo column and the default drop-down, then adds
        /// the "-1" entry, which exists only in the default list.
        /// </summary>
        public void ClearMappedKeyValues()
        {
            colMapping.RwImageCombo.Items.Clear();
            cmbDefault.ItemsClear();
            // dem Default immer den Umschlüsselungs-Fehlerwert hinzufügen
            cmbDefault.ItemsAdd( new KeyValue<string, string>( "-1", "<< " + CommonTranslations.DoNotImportError + " >>" ), true );
        }

        /// <summary>
        /// Each key/value pair is added to both lists, so any key assignable per row is also
        /// assignable as the default.
        /// </summary>
        public void AddMappedKeyValue(params KeyValue<string, string>[] items)
        {
            foreach (KeyValue<string, string> kv in items)
            {
                colMapping.RwImageCombo.Items.Add(kv.Key, kv.Value, 0);
            }
            cmbDefault.ItemsAddRange(items);
            // If nothing is selected, the first entry is picked so that MappingList and new rows
            // always have a default key.
            if (cmbDefault.SelectedIndex == -1)
            {
                cmbDefault.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Collects the distinct trimmed texts of one column; duplicates collapse because they
        /// share a dictionary key.
        /// </summary>
        public void SetDemoValues(System.Data.DataTable table, string ColumnName)
        {
            demoValues.Clear();
            foreach (System.Data.DataRow r in table.Rows)
            {
                demoValues[r[ColumnName].ToString().Trim()] = 0;
            }
        }

        /// <summary>
        /// The format is a header line of a case flag and the default key, followed by one line per
        /// row. For example, case-sensitive with default 5 and rows ("ABC", 2) and ("XY", 5) gives
        /// "X\t5\nABC\t2\nXY\t5".
        /// </summary>
        public string MappingList
        {
            get
            {
                
                StringBuilder ret = new StringBuilder();
                // nach Groß- und Kleinschreibung
                ret.Append(this.chkCaseSensitive.Checked ? "X" : "");             
                ret.Append("\t");
                // Default Wert
                if ( cmbDefault.SelectedIndex != -1 )
                {
                    // When no default is selected, the header ends right after the tab.
                    ret.Append( cmbDefault.SelectedItem.Key.ToString() );
                }
                foreach (DataGridViewRow r in dgvData.Rows)
                {
                    ret.Append("\n");
                    ret.Append(r.Cells[0].Value.ToString().Trim());
                    ret.Append("\t");
                    ret.Append(r.Cells[1].Value.ToString().Trim());
                }
                return ret.ToString();
            }
            set
            {
                // The first line is always treated as the header, even if it contains only the
                // case flag.
                bool First = true;
                dgvData.Rows.Clear();
                DeletedRows.Clear();
                Values.Clear();
                foreach (string s in value.Split(new Char[] { '\n' }))
                {
                    string[] values = s.Split(new Char[] { '\t' });
                    if (First)
                    {
                        First = false;
                        try
                        {
                            if (values.Length > 1)
                            {
                                // Any non-empty first field counts as case-sensitive, not only
                                // "X".
                                this.chkCaseSensitive.Checked = values[0] != "";
                                // The catch below swallows any failure from setting the flag or
                                // selecting this key, leaving the previous default in place.
                                this.cmbDefault.SelectedKey = values[1];
                            }
                            else
                            {
                                this.chkCaseSensitive.Checked = values[0] != "";
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        if (values.Length > 1)
                        {
                            dgvData.Rows.Add(values[0], values[1]);
                        }
                        else
                        {
                            // A line without a tab gets the current default key as its mapping.
                            dgvData.Rows.Add(values[0], this.cmbDefault.SelectedKey.ToString());
                        }
                        Values[values[0]] = 0;
                    }
                }
                // If no keys were loaded, this placeholder entry gives the default a selectable
                // item.
                if (this.cmbDefault.Items.Count == 0)
                {
                  this.cmbDefault.ItemsAdd(new KeyValue<string, string>("0", ""), true);
                }
                if (this.cmbDefault.SelectedIndex == -1)
                {
                    this.cmbDefault.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region - Ereignisse -

        #region - Sonstiges -
        private void picHelpDefault_Click(object sender, EventArgs e)
        {
            frmInfoBoxRtf.ShowDialog(this, lblDefault.Text, Translate("HelpDefault", "Für importierte Werte, die hier nicht aufgelistet sind,\nwird dieser Default-Wert verwendet."));
        }

        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Shows lblText beside the controls only if its wrapped text fits in column 4 across
            // rows 1 to 4; otherwise the full-width lblText2 above is shown.
            int tableWidth = 0;
            try
            {
                // Breite der 5. Spalte (abzüglich der Pixel für den Padding und den Margin der Lable)
                tableWidth = tableLayoutPanel1.GetColumnWidths()[4] - this.lblText.Padding.Horizontal - this.lblText.Margin.Horizontal - 4;
            }
            catch
            {
                // If the column widths cannot be read, the visibility of both labels is left
                // unchanged.
                return;
            }
            if ( tableWidth < 100 )
            {
                // Wenn die Tabelle komplett ausgeblendent wird, dann kann man den Text niemals prüfen -> lieber keinen Text anzeigen
                lblText.Visible = false;
                lblText2.Visible = true;
                return;
            }
            int[] rowheigths = tableLayoutPanel1.GetRowHeights();
            // Rows 1 to 4 are the rows that lblText spans.
            int tableHeight = rowheigths[1] + rowheigths[2] + rowheigths[3] + rowheigths[4] - this.lblText.Padding.Vertical - this.lblText.Margin.Vertical - 4; // auch die Margins abziehen
            // Measures the wrapped height at the available width with unlimited height, so it can
            // be compared with the space the rows provide.
            int textHeigth = System.Windows.Forms.TextRenderer.MeasureText(lblText.Text, lblText.Font, new Size(tableWidth, int.MaxValue), TextFormatFlags.WordBreak).Height;
            if (textHeigth > tableHeight)
            {
                // Text verbirgt sich (da die Tabelle komplitiert zu schmal ist), Hinweislabel einblenden
                lblText.Visible = false;
                lblText2.Visible = true;
            }
            else
            {
                lblText2.Visible = false;
                lblText.Visible = true;
            }
        }

        #endregion


        #region - Toolstrip Buttons -
                private void btnAdd_Click(object sender, EventArgs e)
                {
                    // Each suggestion is passed to the dialog on its own line.
                    StringBuilder values = new StringBuilder();
                    foreach (string s in demoValues.Keys)
                    {
                        values.AppendLine(s);
                    }
                    using (frmFinanceImportFilterAddMappingValues frm = new frmFinanceImportFilterAddMappingValues(this.mappingName, values.ToString()))
                    {
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Adding invalidates the undo buffer, because the stored indexes would
                            // no longer match the grid.
                            DeletedRows.Clear();
                            foreach (string s in frm.Values)
                            {
                                // New rows start with the current default key as their mapping.
                                this.dgvData.Rows.Add(s, this.cmbDefault.SelectedKey.ToString());
                                Values[s] = 0;
                                // Wert aus den demo-Werten herauslöschen (wenn vorhanden)
                                if (demoValues.ContainsKey(s))
                                {
                                    demoValues.Remove(s);
                                }
                            }
                            OnChanged();
                        }
                    }
    }

        private void btnEdit_Click(object sender, EventArgs e)
                {
                    if (this.dgvData.SelectedRows.Count == 1)
                    {
                        // BeginEdit(true) selects all text, so typing replaces the import text of
                        // the single selected row.
                        this.dgvData.CurrentCell = this.dgvData.SelectedRows[0].Cells[0];
                        this.dgvData.BeginEdit(true);
                    }
                }

                private void dgvData_SelectionChanged(object sender, EventArgs e)
                {
                    // Delete works on any selection, while edit needs exactly one row.
                    btnDelete.Enabled = this.dgvData.SelectedRows.Count > 0;
                    btnEdit.Enabled = this.dgvData.SelectedRows.Count == 1;
                }

                private void dgvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
                {
                    // Any edit clears the undo buffer; the old text is dropped from Values here
                    // and the new text is added in CellEndEdit.
                    DeletedRows.Clear();
                    string oldvalue = Convert.ToString(this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    if (Values.ContainsKey(oldvalue))
                    {
                        Values.Remove(oldvalue);
                    }
                }

                private void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
                {
                    DeletedRows.Clear();
                    // Applies to whichever column was edited, so mapping keys are recorded in
                    // Values as well.
                    string value = Convert.ToString(this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    Values[value] = 0;
                    OnChanged();
                }

                private void btnDelete_Click(object sender, EventArgs e)
                {
                    if (this.dgvData.SelectedRows.Count > 0)
                    {
                        DeletedRows.Clear();
                        // Rows are collected first and keyed by their index. Removal then runs in
                        // ascending order, and it works because each row's Index reflects its
                        // current position after earlier removals.
                        for (int i = this.dgvData.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            DataGridViewRow r = this.dgvData.SelectedRows[i];
                            DeletedRows.Add(r.Index, r);
                        }
                        foreach (DataGridViewRow r in DeletedRows.Values)
                        {
                            this.dgvData.Rows.RemoveAt(r.Index);
                        }
                        OnChanged();
                    }
                }

                private void dgvData_KeyDown(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        // Taste Entf   ====    Rowdelete
                        if (this.dgvData.SelectedRows.Count > 0)
                        {
                            // The Delete key without a selected row falls through and does
                            // nothing.
                            this.btnDelete_Click(null, null);
                            return;
                        }
                    }
                    else if ((e.Control) && (e.KeyCode == Keys.Z))
                    {
                        // Strg + Z   ====    gelöschte Zeilen wiederherstellen
                        if (DeletedRows.Count > 0)
                        {
                            foreach (KeyValuePair<int, DataGridViewRow> kv in DeletedRows)
                            {
                                // For example, rows deleted at 1 and 3 are inserted back at 1 and
                                // then 3. After the first insert, every position up to 2 matches
                                // the original layout again, so 3 is correct.
                                this.dgvData.Rows.Insert(kv.Key, kv.Value);
                            }
                            // Undo works only once per delete, because the buffer is emptied after
                            // the rows are restored.
                            DeletedRows.Clear();
                            OnChanged();
                        }
                    }
                }

        private void dgvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses the grid's data error, and if a cell is being edited, discards that edit
            // so the cell keeps its previous value.
            e.Cancel = true;
            if (this.dgvData.IsCurrentCellInEditMode)
            {
                this.dgvData.CancelEdit();
            }
        }
        #endregion

        #endregion
}
}
