using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Saves the error statistics as shown (compressed or with modules and computers) into a
    /// tab-separated text file, in the order of the list.
    /// </summary>
    public class frmErrorStatSave : TransForm
    {
        private readonly DataTable dtErrorStat;

        private Label lblText;
        private Button btnSave;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel1;

        public frmErrorStatSave()
        {
            InitializeComponent();
            Translate();
        }

        public frmErrorStatSave(frmErrorStat Owner, DataTable dtErrorStat, Mekm3Sql Database)
            : this()
        {
            this.dtErrorStat = dtErrorStat;
            if (Owner != null)
            {
                Text = Owner.Text;
            }
            lblText.Text = Translate("SaveErrorStatText", "Die Fehlerstatistik wird in eine Textdatei gespeichert.");
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblText = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.lblText.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblText, 2);
            this.lblText.Margin = new Padding(3, 3, 3, 12);
            this.lblText.MaximumSize = new Size(400, 0);
            this.lblText.Name = "lblText";
            this.lblText.Text = "~Fehlerstatistik speichern";
            this.btnSave.Anchor = AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Speichern...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.btnSave;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErrorStatSave";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fehlerstatistik speichern";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dtErrorStat == null) return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = "ErrorStat_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
                sfd.Filter = "Text (*.txt)|*.txt";
                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                try
                {
                    WriteTable(dtErrorStat, sfd.FileName);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// One line per row in the order of the owner's list (DefaultView sort), the column names
        /// first; tabs and line breaks inside values become spaces.
        /// </summary>
        private static void WriteTable(DataTable table, string FileName)
        {
            using (StreamWriter sw = new StreamWriter(FileName, false, Encoding.UTF8))
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataColumn col in table.Columns)
                {
                    if (col.DataType == typeof(byte[])) continue;
                    if (sb.Length > 0) sb.Append('\t');
                    sb.Append(col.ColumnName);
                }
                sw.WriteLine(sb.ToString());
                foreach (DataRowView rv in table.DefaultView)
                {
                    sb.Clear();
                    bool first = true;
                    foreach (DataColumn col in table.Columns)
                    {
                        if (col.DataType == typeof(byte[])) continue;
                        if (!first) sb.Append('\t');
                        first = false;
                        object v = rv.Row[col];
                        if (v != DBNull.Value)
                        {
                            sb.Append(Convert.ToString(v).Replace('\t', ' ').Replace("\r", " ").Replace('\n', ' '));
                        }
                    }
                    sw.WriteLine(sb.ToString());
                }
            }
        }
    }
}
