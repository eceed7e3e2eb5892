using System;

namespace MEKM3
{
    partial class ctrlDbConfigDepartureControlTexts : MekmTranslator.TransUserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private static System.Text.Encoding ascii = System.Text.Encoding.GetEncoding(850);
        private static System.Text.Encoding unicode = System.Text.Encoding.Unicode;

        public class DeleteDepartureControltextEventArgs : EventArgs
        {
            public readonly Guid ID;
            public DeleteDepartureControltextEventArgs(Guid ID)
            {
                this.ID = ID;
            }
        }

        public class DepartureControlText
        {
            public readonly int TextNr;
            public readonly Guid ID;
            public string Name;
            public bool Deleted;
            public bool Vital;
            public bool login;
            public int loginTime;
            public int Login { get { return login ? loginTime : 0; } }
            public byte Order;
            public string[] Text = new string[4];
            public string[] Positiv = new string[4];
            public string[] Negativ = new string[4];

            public readonly string OriginalName;
            public readonly bool OriginalVital;
            public readonly int OriginalLogin;
            public readonly byte OriginalOrder;
            public readonly string[] OriginalText = new string[4];
            public readonly string[] OriginalPositiv = new string[4];
            public readonly string[] OriginalNegativ = new string[4];

            public DepartureControlText(ValsaRa.DataSetDsys.DsysDepartureControlTextRow row, ValsaRa.DataSetDsys.DsysDepartureControlTextSettingsRow setting)
            {
                TextNr = row.TextNr;
                ID = row.ID;
                Deleted = row.Deleted;

                Name = OriginalName = row.Name;
                Vital = OriginalVital = row.Vital;
                login = setting?.Login ?? false;
                loginTime = setting?.LoginTime ?? 30;
                OriginalLogin = Login;
                Order = OriginalOrder = row.ButtonOrder;
                Text[0] = OriginalText[0] = row.Text1;
                Text[1] = OriginalText[1] = (row.IsText2Null()) ? null : row.Text2;
                Text[2] = OriginalText[2] = (row.IsText3Null()) ? null : row.Text3;
                Text[3] = OriginalText[3] = (row.IsText4Null()) ? null : row.Text4;
                Positiv[0] = OriginalPositiv[0] = string.IsNullOrWhiteSpace(row.Positiv1) ? MekmTranslator.CommonTranslations.DepartureControlYes : row.Positiv1;
                Positiv[1] = OriginalPositiv[1] = (row.IsPositiv2Null()) ? null : row.Positiv2;
                Positiv[2] = OriginalPositiv[2] = (row.IsPositiv3Null()) ? null : row.Positiv3;
                Positiv[3] = OriginalPositiv[3] = (row.IsPositiv4Null()) ? null : row.Positiv4;
                Negativ[0] = OriginalNegativ[0] = string.IsNullOrWhiteSpace(row.Negativ1) ? MekmTranslator.CommonTranslations.DepartureControlNo : row.Negativ1;
                Negativ[1] = OriginalNegativ[1] = (row.IsNegativ2Null()) ? null : row.Negativ2;
                Negativ[2] = OriginalNegativ[2] = (row.IsNegativ3Null()) ? null : row.Negativ3;
                Negativ[3] = OriginalNegativ[3] = (row.IsNegativ4Null()) ? null : row.Negativ4;
            }

            public DepartureControlText(string Name)
            {
                ID = Guid.NewGuid();
                TextNr = 0;
                this.Name = Name;
                Deleted = false;
                Vital = true;
                login = false;
                loginTime = 30;
                this.Order = 2;
                Text[0] = Name;
                Text[1] = null;
                Text[2] = null;
                Text[3] = null;
                Positiv[0] = MekmTranslator.CommonTranslations.DepartureControlYes;
                Positiv[1] = null;
                Positiv[2] = null;
                Positiv[3] = null;
                Negativ[0] = MekmTranslator.CommonTranslations.DepartureControlNo;
                Negativ[1] = null;
                Negativ[2] = null;
                Negativ[3] = null;
            }

            public bool IsChanged()
            {
                if (Name != OriginalName) return true;
                if (Vital != OriginalVital) return true;
                if (Order != OriginalOrder) return true;
                for (int i = 0; i < 4; i++)
                {
                    if (Text[i] != OriginalText[i]) return true;
                    if (Positiv[i] != OriginalPositiv[i]) return true;
                    if (Negativ[i] != OriginalNegativ[i]) return true;
                }
                return false;
            }

            public bool IsLoginChanged()
            {
                return Login != OriginalLogin;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        private class csvLine
        {
            private System.IO.StreamReader sr;
            private string[] parts;
            private char Separator;
            private int i;
            private System.Text.StringBuilder sb = new System.Text.StringBuilder();

            public csvLine(System.IO.StreamReader sr, string line, char Separator)
            {
                this.sr = sr;
                this.Separator = Separator;
                parts = line.Split(Separator);
            }

            public string GetNext()
            {
                string res = parts[i++];
                if (res.StartsWith("\""))
                {
                    sb.Clear();
                    res = res.Substring(1);
                    while (true)
                    {
                        if (res.EndsWith("\""))
                        {
                            sb.Append(res.Substring(0, res.Length - 1));
                            return sb.ToString();
                        }
                        else
                        {
                            sb.Append(res);
                            if (i < parts.Length)
                            {
                                sb.Append(Separator);
                                res = parts[i++];
                            }
                            else
                            {
                                sb.AppendLine();
                                parts = sr.ReadLine().Split(Separator);
                                i = 0;
                                res = parts[i++];
                            }
                        }
                    }
                }
                else
                {
                    return res;
                }
            }
        }


        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigDepartureControlTexts));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDepartureControlTextsHint = new IxleRia.SolreLin.RwLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Vital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rwToolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.chkVital = new System.Windows.Forms.CheckBox();
            this.lblVital = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOrder = new System.Windows.Forms.Label();
            this.cmbOrder = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtText1 = new MEKM3.ctrlModularDisplay();
            this.txtText2 = new MEKM3.ctrlModularDisplay();
            this.txtText3 = new MEKM3.ctrlModularDisplay();
            this.txtText4 = new MEKM3.ctrlModularDisplay();
            this.chkShowSpaces = new System.Windows.Forms.CheckBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.chkLogin = new System.Windows.Forms.CheckBox();
            this.lblLoginTime = new System.Windows.Forms.Label();
            this.numLoginTime = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.rwToolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoginTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
            this.groupBox1.Size = new System.Drawing.Size(726, 727);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblDepartureControlTextsHint, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(708, 699);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblDepartureControlTextsHint
            // 
            this.lblDepartureControlTextsHint.AutoSize = true;
            this.lblDepartureControlTextsHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDepartureControlTextsHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartureControlTextsHint.Location = new System.Drawing.Point(3, 0);
            this.lblDepartureControlTextsHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 9);
            this.lblDepartureControlTextsHint.Name = "lblDepartureControlTextsHint";
            this.lblDepartureControlTextsHint.Size = new System.Drawing.Size(702, 28);
            this.lblDepartureControlTextsHint.TabIndex = 0;
            this.lblDepartureControlTextsHint.Text = "Definieren Sie hier zuerst alle Fragen für alle Abfahrtskontrollen. Dies" +
    "e Fragen werden dann im Reiter \'Listen\' zu einzelnen Listen zusammengestellt.";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 40);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.rwToolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(702, 656);
            this.splitContainer1.SplitterDistance = 163;
            this.splitContainer1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(161, 628);
            this.panel2.TabIndex = 2;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 7, 1, 7);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.col_Vital,
            this.colRaw,
            this.colNr,
            this.colLogin});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(161, 628);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // col_Vital
            // 
            this.col_Vital.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.col_Vital.HeaderText = "Sicherheits- relevant";
            this.col_Vital.Name = "col_Vital";
            this.col_Vital.ReadOnly = true;
            this.col_Vital.Width = 117;
            // 
            // colRaw
            // 
            this.colRaw.HeaderText = "";
            this.colRaw.Name = "colRaw";
            this.colRaw.ReadOnly = true;
            this.colRaw.Visible = false;
            // 
            // colNr
            // 
            this.colNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNr.HeaderText = "";
            this.colNr.Name = "colNr";
            this.colNr.ReadOnly = true;
            this.colNr.Visible = false;
            // 
            // colLogin
            // 
            this.colLogin.HeaderText = "Freigabe";
            this.colLogin.Name = "colLogin";
            this.colLogin.ReadOnly = true;
            // 
            // rwToolStrip1
            // 
            this.rwToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rwToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRemove,
            this.toolStripSeparator1,
            this.btnExport,
            this.btnImport});
            this.rwToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rwToolStrip1.Name = "rwToolStrip1";
            this.rwToolStrip1.Size = new System.Drawing.Size(161, 26);
            this.rwToolStrip1.TabIndex = 0;
            this.rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
            this.btnAdd.Text = "Frage hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(23, 23);
            this.btnRemove.Text = "Frage löschen";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(23, 23);
            this.btnExport.Text = "Texte exportieren";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(23, 23);
            this.btnImport.Text = "Texte aud csv-Datei importieren";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.tableLayoutPanel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(533, 654);
            this.panel3.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkVital, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblVital, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblOrder, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cmbOrder, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.chkShowSpaces, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblLogin, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkLogin, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblLoginTime, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.numLoginTime, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblSeconds, 2, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Enabled = false;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(533, 518);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.SetColumnSpan(this.txtName, 3);
            this.txtName.Location = new System.Drawing.Point(109, 3);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(88, 20);
            this.txtName.TabIndex = 1;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(3, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // chkVital
            // 
            this.chkVital.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkVital.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.chkVital, 2);
            this.chkVital.Location = new System.Drawing.Point(109, 29);
            this.chkVital.Name = "chkVital";
            this.chkVital.Size = new System.Drawing.Size(310, 17);
            this.chkVital.TabIndex = 3;
            this.chkVital.Text = "Bei negativer Antwort Fahrzeug stilllegen = Werkstatt-Modus";
            this.chkVital.UseVisualStyleBackColor = true;
            this.chkVital.CheckedChanged += new System.EventHandler(this.chkVital_CheckedChanged);
            // 
            // lblVital
            // 
            this.lblVital.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVital.AutoSize = true;
            this.lblVital.Location = new System.Drawing.Point(3, 31);
            this.lblVital.Name = "lblVital";
            this.lblVital.Size = new System.Drawing.Size(100, 13);
            this.lblVital.TabIndex = 2;
            this.lblVital.Text = "Sicherheitsrelevant:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.tableLayoutPanel3.SetColumnSpan(this.panel1, 3);
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(422, 0);
            this.panel1.TabIndex = 26;
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(3, 99);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(43, 13);
            this.lblOrder.TabIndex = 27;
            this.lblOrder.Text = "Tasten:";
            // 
            // cmbOrder
            // 
            this.cmbOrder.AutoSizeing = true;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbOrder, 2);
            this.cmbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrder.FormattingEnabled = true;
            this.cmbOrder.Location = new System.Drawing.Point(109, 95);
            this.cmbOrder.Name = "cmbOrder";
            this.cmbOrder.Size = new System.Drawing.Size(22, 21);
            this.cmbOrder.TabIndex = 28;
            this.cmbOrder.SelectedIndexChanged += new System.EventHandler(this.cmbOrder_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Controls.Add(this.txtText1);
            this.flowLayoutPanel1.Controls.Add(this.txtText2);
            this.flowLayoutPanel1.Controls.Add(this.txtText3);
            this.flowLayoutPanel1.Controls.Add(this.txtText4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 151);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(527, 364);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // txtText1
            // 
            this.txtText1.AutoSize = true;
            this.txtText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(169)))));
            this.txtText1.ButtonOrder = MEKM3.ctrlModularDisplay.ButtonOrderEnum.Random;
            this.txtText1.Language = "label1";
            this.txtText1.Location = new System.Drawing.Point(6, 6);
            this.txtText1.Margin = new System.Windows.Forms.Padding(6);
            this.txtText1.Name = "txtText1";
            this.txtText1.Negativ = "";
            this.txtText1.Padding = new System.Windows.Forms.Padding(12, 6, 12, 3);
            this.txtText1.Positiv = "";
            this.txtText1.ShowSpace = false;
            this.txtText1.Size = new System.Drawing.Size(248, 170);
            this.txtText1.TabIndex = 6;
            this.txtText1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtText1.Changed += new System.EventHandler(this.txtText_Changed);
            // 
            // txtText2
            // 
            this.txtText2.AutoSize = true;
            this.txtText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtText2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(169)))));
            this.txtText2.ButtonOrder = MEKM3.ctrlModularDisplay.ButtonOrderEnum.Random;
            this.txtText2.Language = "label1";
            this.txtText2.Location = new System.Drawing.Point(266, 6);
            this.txtText2.Margin = new System.Windows.Forms.Padding(6);
            this.txtText2.Name = "txtText2";
            this.txtText2.Negativ = "";
            this.txtText2.Padding = new System.Windows.Forms.Padding(12, 6, 12, 3);
            this.txtText2.Positiv = "";
            this.txtText2.ShowSpace = false;
            this.txtText2.Size = new System.Drawing.Size(248, 170);
            this.txtText2.TabIndex = 11;
            this.txtText2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtText2.Changed += new System.EventHandler(this.txtText_Changed);
            // 
            // txtText3
            // 
            this.txtText3.AutoSize = true;
            this.txtText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtText3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(169)))));
            this.txtText3.ButtonOrder = MEKM3.ctrlModularDisplay.ButtonOrderEnum.Random;
            this.txtText3.Language = "label1";
            this.txtText3.Location = new System.Drawing.Point(6, 188);
            this.txtText3.Margin = new System.Windows.Forms.Padding(6);
            this.txtText3.Name = "txtText3";
            this.txtText3.Negativ = "";
            this.txtText3.Padding = new System.Windows.Forms.Padding(12, 6, 12, 3);
            this.txtText3.Positiv = "";
            this.txtText3.ShowSpace = false;
            this.txtText3.Size = new System.Drawing.Size(248, 170);
            this.txtText3.TabIndex = 16;
            this.txtText3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtText3.Changed += new System.EventHandler(this.txtText_Changed);
            // 
            // txtText4
            // 
            this.txtText4.AutoSize = true;
            this.txtText4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtText4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(169)))));
            this.txtText4.ButtonOrder = MEKM3.ctrlModularDisplay.ButtonOrderEnum.Random;
            this.txtText4.Language = "label1";
            this.txtText4.Location = new System.Drawing.Point(266, 188);
            this.txtText4.Margin = new System.Windows.Forms.Padding(6);
            this.txtText4.Name = "txtText4";
            this.txtText4.Negativ = "";
            this.txtText4.Padding = new System.Windows.Forms.Padding(12, 6, 12, 3);
            this.txtText4.Positiv = "";
            this.txtText4.ShowSpace = false;
            this.txtText4.Size = new System.Drawing.Size(248, 170);
            this.txtText4.TabIndex = 21;
            this.txtText4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtText4.Changed += new System.EventHandler(this.txtText_Changed);
            // 
            // chkShowSpaces
            // 
            this.chkShowSpaces.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.chkShowSpaces, 3);
            this.chkShowSpaces.Location = new System.Drawing.Point(3, 128);
            this.chkShowSpaces.Name = "chkShowSpaces";
            this.chkShowSpaces.Size = new System.Drawing.Size(322, 17);
            this.chkShowSpaces.TabIndex = 30;
            this.chkShowSpaces.Text = "Leerzeichen für die Texteingabe anzeigen (nur in der Software)";
            this.chkShowSpaces.UseVisualStyleBackColor = true;
            this.chkShowSpaces.CheckedChanged += new System.EventHandler(this.chkShowSpaces_CheckedChanged);
            // 
            // lblLogin
            // 
            this.lblLogin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(3, 54);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(51, 13);
            this.lblLogin.TabIndex = 31;
            this.lblLogin.Text = "Freigabe:";
            // 
            // chkLogin
            // 
            this.chkLogin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLogin.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.chkLogin, 2);
            this.chkLogin.Location = new System.Drawing.Point(109, 52);
            this.chkLogin.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkLogin.Name = "chkLogin";
            this.chkLogin.Size = new System.Drawing.Size(247, 17);
            this.chkLogin.TabIndex = 32;
            this.chkLogin.Text = "Fahrzeug vorübergehend freigeben (einloggen)";
            this.chkLogin.UseVisualStyleBackColor = true;
            this.chkLogin.CheckedChanged += new System.EventHandler(this.chkLogin_CheckedChanged);
            // 
            // lblLoginTime
            // 
            this.lblLoginTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoginTime.AutoSize = true;
            this.lblLoginTime.Location = new System.Drawing.Point(3, 72);
            this.lblLoginTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblLoginTime.Name = "lblLoginTime";
            this.lblLoginTime.Size = new System.Drawing.Size(83, 13);
            this.lblLoginTime.TabIndex = 33;
            this.lblLoginTime.Text = "Freigabe-Dauer:";
            // 
            // numLoginTime
            // 
            this.numLoginTime.AutoSize = true;
            this.numLoginTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.numLoginTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLoginTime.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLoginTime.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLoginTime.Enabled = false;
            this.numLoginTime.IsEdit = true;
            this.numLoginTime.Location = new System.Drawing.Point(109, 69);
            this.numLoginTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numLoginTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numLoginTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLoginTime.Name = "numLoginTime";
            this.numLoginTime.RoundToIncrement = false;
            this.numLoginTime.Size = new System.Drawing.Size(41, 20);
            this.numLoginTime.SpinRound = false;
            this.numLoginTime.TabIndex = 34;
            this.numLoginTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLoginTime.Unit = "";
            this.numLoginTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numLoginTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.numLoginTime_EditEnd);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Enabled = false;
            this.lblSeconds.Location = new System.Drawing.Point(156, 74);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds.TabIndex = 35;
            this.lblSeconds.Text = "~Sekunden";
            // 
            // ctrlDbConfigDepartureControlTexts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlDbConfigDepartureControlTexts";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Size = new System.Drawing.Size(732, 730);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.rwToolStrip1.ResumeLayout(false);
            this.rwToolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoginTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IxleRia.SolreLin.RwLabel lblDepartureControlTextsHint;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private IxleRia.SolreLin.RwToolStrip rwToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MEKM3.ctrlModularDisplay txtText1;
        private MEKM3.ctrlModularDisplay txtText2;
        private MEKM3.ctrlModularDisplay txtText3;
        private MEKM3.ctrlModularDisplay txtText4;
        private System.Windows.Forms.Label lblName;
        private IxleRia.SolreLin.RwTextBox txtName;
        private System.Windows.Forms.Label lblVital;
        private System.Windows.Forms.CheckBox chkVital;
        private System.Windows.Forms.Panel panel2;
        private IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOrder;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chkShowSpaces;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.CheckBox chkLogin;
        private System.Windows.Forms.Label lblLoginTime;
        private IxleRia.SolreLin.RwNumericUpDown numLoginTime;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Vital;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogin;
    }
}
