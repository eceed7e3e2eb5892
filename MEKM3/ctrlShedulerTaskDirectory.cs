using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Target directory of a scheduled task's files, as the computer that runs the task sees it
    /// (ComputerName), with the number of files to keep and a program to start after the export.
    /// Next tells whether the entries are complete; NextChanged is raised when that changes and
    /// Changed on every change of an entry.
    /// </summary>
    public class ctrlShedulerTaskDirectory : TransUserControl
    {
        private TableLayoutPanel table;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnPath;
        private CheckBox chkFileCount;
        private NumericUpDown numFileCount;
        private CheckBox chkProgram;
        private TextBox txtProgram;
        private Button btnProgram;
        private Label lblHint;

        private string computerName = Environment.MachineName;
        private bool hintsEnabled = true;
        private bool next;
        private bool loading;

        public event EventHandler<EventArgs> Changed;
        public event EventHandler<EventArgs> NextChanged;

        public ctrlShedulerTaskDirectory()
        {
            InitializeComponent();
            Translate();
            UpdateState();
        }

        /// <summary>The computer that runs the task; the path is checked here only when it is this one.</summary>
        [DefaultValue("")]
        public string ComputerName
        {
            get { return computerName; }
            set { computerName = value ?? ""; UpdateState(); }
        }

        [DefaultValue("")]
        public string ExportPath
        {
            get { return txtPath.Text; }
            set { loading = true; txtPath.Text = value ?? ""; loading = false; UpdateState(); }
        }

        [DefaultValue(false)]
        public bool ExportUseFileCount
        {
            get { return chkFileCount.Checked; }
            set { loading = true; chkFileCount.Checked = value; loading = false; UpdateState(); }
        }

        [DefaultValue(50)]
        public int ExportFileCount
        {
            get { return (int)numFileCount.Value; }
            set { numFileCount.Value = Math.Max(numFileCount.Minimum, Math.Min(numFileCount.Maximum, value)); }
        }

        [DefaultValue(true)]
        public bool ExportFileCountVisible
        {
            get { return chkFileCount.Visible; }
            set { chkFileCount.Visible = numFileCount.Visible = value; }
        }

        [DefaultValue("")]
        public string ExportProgram
        {
            get { return txtProgram.Text; }
            set { loading = true; txtProgram.Text = value ?? ""; loading = false; UpdateState(); }
        }

        [DefaultValue(false)]
        public bool DoExportProgram
        {
            get { return chkProgram.Checked; }
            set { loading = true; chkProgram.Checked = value; loading = false; UpdateState(); }
        }

        [DefaultValue(true)]
        public bool StartProgramVisible
        {
            get { return chkProgram.Visible; }
            set { chkProgram.Visible = txtProgram.Visible = btnProgram.Visible = value; UpdateState(); }
        }

        /// <summary>Shows what is missing or wrong below the entries.</summary>
        [DefaultValue(true)]
        public bool HintsEnabled
        {
            get { return hintsEnabled; }
            set { hintsEnabled = value; UpdateState(); }
        }

        /// <summary>True when the directory (and, if one is to be started, the program) is given.</summary>
        [Browsable(false)]
        public bool Next
        {
            get { return next; }
        }

        private bool IsThisComputer
        {
            get
            {
                return string.IsNullOrWhiteSpace(computerName)
                    || string.Equals(computerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(computerName.Split('.')[0], Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            }
        }

        private void UpdateState()
        {
            if (txtPath == null) return;
            txtProgram.Enabled = chkProgram.Checked;
            numFileCount.Enabled = chkFileCount.Checked;
            // Browsing is only possible where the task runs.
            btnProgram.Enabled = chkProgram.Checked && IsThisComputer;
            btnPath.Enabled = IsThisComputer;

            string hint = "";
            string path = txtPath.Text.Trim();
            if (path.Length == 0)
                hint = Translate("NoPath", "Bitte geben Sie ein Verzeichnis an.");
            else if (IsThisComputer && !Directory.Exists(path))
                hint = Translate("PathNotFound", "Das Verzeichnis wurde nicht gefunden.");
            else if (chkProgram.Visible && chkProgram.Checked && txtProgram.Text.Trim().Length == 0)
                hint = Translate("NoProgram", "Bitte geben Sie das zu startende Programm an.");
            else if (!IsThisComputer)
                hint = string.Format(Translate("PathOnComputer", "Das Verzeichnis muss auf dem Rechner {0} erreichbar sein."), computerName);

            lblHint.Text = hint;
            lblHint.ForeColor = path.Length == 0 || (IsThisComputer && !Directory.Exists(path)) ? Color.Red : SystemColors.ControlText;
            lblHint.Visible = hintsEnabled && hint.Length > 0;

            bool newNext = path.Length > 0
                && (!IsThisComputer || Directory.Exists(path))
                && (!chkProgram.Visible || !chkProgram.Checked || txtProgram.Text.Trim().Length > 0);
            if (newNext != next)
            {
                next = newNext;
                NextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Entry_Changed(object sender, EventArgs e)
        {
            UpdateState();
            if (!loading)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (Directory.Exists(txtPath.Text))
                    dlg.SelectedPath = txtPath.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dlg.SelectedPath;
            }
        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Translate("Programs", "Programme") + " (*.exe;*.bat;*.cmd)|*.exe;*.bat;*.cmd";
                if (File.Exists(txtProgram.Text))
                    dlg.FileName = txtProgram.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtProgram.Text = dlg.FileName;
            }
        }

        private void InitializeComponent()
        {
            table = new TableLayoutPanel();
            lblPath = new Label();
            txtPath = new TextBox();
            btnPath = new Button();
            chkFileCount = new CheckBox();
            numFileCount = new NumericUpDown();
            chkProgram = new CheckBox();
            txtProgram = new TextBox();
            btnProgram = new Button();
            lblHint = new Label();
            ((ISupportInitialize)numFileCount).BeginInit();
            table.SuspendLayout();
            SuspendLayout();
            //
            // table
            //
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.Controls.Add(lblPath, 0, 0);
            table.Controls.Add(txtPath, 1, 0);
            table.Controls.Add(btnPath, 2, 0);
            table.Controls.Add(chkFileCount, 0, 1);
            table.Controls.Add(numFileCount, 1, 1);
            table.Controls.Add(chkProgram, 0, 2);
            table.Controls.Add(txtProgram, 1, 2);
            table.Controls.Add(btnProgram, 2, 2);
            table.Controls.Add(lblHint, 0, 3);
            table.SetColumnSpan(lblHint, 3);
            table.Dock = DockStyle.Top;
            table.Name = "table";
            table.RowCount = 4;
            //
            // lblPath
            //
            lblPath.Anchor = AnchorStyles.Left;
            lblPath.AutoSize = true;
            lblPath.Name = "lblPath";
            lblPath.Text = "Verzeichnis:";
            //
            // txtPath
            //
            txtPath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtPath.Name = "txtPath";
            txtPath.TabIndex = 0;
            txtPath.TextChanged += Entry_Changed;
            //
            // btnPath
            //
            btnPath.AutoSize = true;
            btnPath.Name = "btnPath";
            btnPath.TabIndex = 1;
            btnPath.Text = "...";
            btnPath.Click += btnPath_Click;
            //
            // chkFileCount
            //
            chkFileCount.Anchor = AnchorStyles.Left;
            chkFileCount.AutoSize = true;
            chkFileCount.Name = "chkFileCount";
            chkFileCount.TabIndex = 2;
            chkFileCount.Text = "Anzahl Dateien begrenzen auf:";
            chkFileCount.CheckedChanged += Entry_Changed;
            //
            // numFileCount
            //
            numFileCount.Anchor = AnchorStyles.Left;
            numFileCount.Maximum = 9999;
            numFileCount.Minimum = 1;
            numFileCount.Name = "numFileCount";
            numFileCount.TabIndex = 3;
            numFileCount.Value = 50;
            numFileCount.ValueChanged += Entry_Changed;
            //
            // chkProgram
            //
            chkProgram.Anchor = AnchorStyles.Left;
            chkProgram.AutoSize = true;
            chkProgram.Name = "chkProgram";
            chkProgram.TabIndex = 4;
            chkProgram.Text = "Danach Programm starten:";
            chkProgram.CheckedChanged += Entry_Changed;
            //
            // txtProgram
            //
            txtProgram.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtProgram.Name = "txtProgram";
            txtProgram.TabIndex = 5;
            txtProgram.TextChanged += Entry_Changed;
            //
            // btnProgram
            //
            btnProgram.AutoSize = true;
            btnProgram.Name = "btnProgram";
            btnProgram.TabIndex = 6;
            btnProgram.Text = "...";
            btnProgram.Click += btnProgram_Click;
            //
            // lblHint
            //
            lblHint.AutoSize = true;
            lblHint.Name = "lblHint";
            //
            // ctrlShedulerTaskDirectory
            //
            Controls.Add(table);
            Name = "ctrlShedulerTaskDirectory";
            Size = new Size(660, 91);
            ((ISupportInitialize)numFileCount).EndInit();
            table.ResumeLayout(false);
            table.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
