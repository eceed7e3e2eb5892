using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Chooses a log entry (LogEntries) of one kind, e.g. an SMS event for a device profile, and
    /// lets the entries be added and edited on the way (name, on/off icon, description through
    /// ctrlLogEntriesProperties). Changes are saved when the dialog closes; DataChanded tells the
    /// caller to read the entries again.
    /// </summary>
    public class frmLogEntries : TransForm
    {
        private readonly Mekm3Sql Database;
        private readonly LogEntryTypes EntryType;

        private SplitContainer splitContainer1;
        private TreeView tvEntries;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ctrlLogEntriesProperties LogEntryProperties;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>Entries were added or changed (and saved).</summary>
        public bool DataChanded { get; private set; }

        /// <summary>The entry chosen with OK.</summary>
        public DataSetMekm3.LogEntriesRow SelectedLogEntryRow { get; private set; }

        public frmLogEntries(Mekm3Sql Database, Guid SelectedLogEntryID, LogEntryTypes EntryType)
        {
            this.Database = Database;
            this.EntryType = EntryType;
            InitializeComponent();
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            btnNew.Text = btnNew.ToolTipText = Translate("NewEntry", "Neues Ereignis");

            tvEntries.ImageList = Database.Icons.iListIcons;
            LogEntryProperties.ImageList = Database.Icons.iListIcons;
            LogEntryProperties.Database = Database;

            FillTree(SelectedLogEntryID);
            FormClosed += frmLogEntries_FormClosed;
        }

        private bool HasTypeColumn { get { return Database.dsMekm3.LogEntries.Columns.Contains("Type"); } }

        private TreeNode AddNode(DataSetMekm3.LogEntriesRow row)
        {
            TreeNode node = new TreeNode(row.Name);
            node.Tag = row;
            node.ImageKey = row.OffIcon.ToString();
            node.SelectedImageKey = row.Icon.ToString();
            tvEntries.Nodes.Add(node);
            return node;
        }

        private void FillTree(Guid SelectedID)
        {
            tvEntries.BeginUpdate();
            try
            {
                tvEntries.Nodes.Clear();
                string filter = HasTypeColumn ? "Type = '" + ((int)EntryType).ToString() + "'" : "";
                TreeNode select = null;
                foreach (DataSetMekm3.LogEntriesRow row in Database.dsMekm3.LogEntries.Select(filter, "Name ASC"))
                {
                    TreeNode node = AddNode(row);
                    if (row.LogEntryID == SelectedID) select = node;
                }
                tvEntries.SelectedNode = select;
            }
            finally
            {
                tvEntries.EndUpdate();
            }
            ShowSelected();
        }

        private void ShowSelected()
        {
            TreeNode node = tvEntries.SelectedNode;
            LogEntryProperties.Enabled = node != null;
            btnOK.Enabled = node != null;
            if (node != null)
                LogEntryProperties.ShowData(node, (DataSetMekm3.LogEntriesRow)node.Tag);
        }

        private void tvEntries_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowSelected();
        }

        private void tvEntries_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null) btnOK_Click(sender, EventArgs.Empty);
        }

        private void LogEntryProperties_DataChanged(object sender, EventArgs e)
        {
            TreeNode node = tvEntries.SelectedNode;
            if (node != null) node.Text = ((DataSetMekm3.LogEntriesRow)node.Tag).Name;
            DataChanded = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DataSetMekm3.LogEntriesRow row = Database.dsMekm3.LogEntries.AddLogEntriesRow(Guid.NewGuid(), null, Translate("NewEntry", "Neues Ereignis"), Guid.Empty, Guid.Empty, "");
            if (HasTypeColumn) row["Type"] = (int)EntryType;
            DataChanded = true;
            tvEntries.SelectedNode = AddNode(row);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tvEntries.SelectedNode == null) return;
            SelectedLogEntryRow = (DataSetMekm3.LogEntriesRow)tvEntries.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmLogEntries_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!DataChanded) return;
            try
            {
                Database.Update(Mekm3DataSet.UITables.LogEntries);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.tvEntries = new TreeView();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.LogEntryProperties = new ctrlLogEntriesProperties();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvEntries);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.LogEntryProperties);
            this.splitContainer1.SplitterDistance = 200;

            this.tvEntries.Dock = DockStyle.Fill;
            this.tvEntries.HideSelection = false;
            this.tvEntries.ShowLines = false;
            this.tvEntries.ShowRootLines = false;
            this.tvEntries.Name = "tvEntries";
            this.tvEntries.AfterSelect += new TreeViewEventHandler(this.tvEntries_AfterSelect);
            this.tvEntries.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvEntries_NodeMouseDoubleClick);

            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.Add(this.btnNew);
            this.toolStrip1.Name = "toolStrip1";
            this.btnNew.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.btnNew.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);

            this.LogEntryProperties.Dock = DockStyle.Fill;
            this.LogEntryProperties.Name = "LogEntryProperties";
            this.LogEntryProperties.DataChanged += new EventHandler(this.LogEntryProperties_DataChanged);

            this.flowButtons.AutoSize = true;
            this.flowButtons.Dock = DockStyle.Bottom;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Controls.Add(this.btnCancel);
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Name = "flowButtons";
            this.btnOK.AutoSize = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(640, 380);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.flowButtons);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmLogEntries";
            this.Text = "Ereignisse";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
