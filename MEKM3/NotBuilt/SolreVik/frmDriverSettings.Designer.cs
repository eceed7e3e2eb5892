namespace SolreVik
{
    partial class frmDriverSettings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Drivers");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Settings");
            this.ContextMenuTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemoveDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.addDriversIniSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAddDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddDriversIni = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExportDriversIni = new System.Windows.Forms.ToolStripMenuItem();
            this.iconMenuCutNode = new System.Windows.Forms.ToolStripMenuItem();
            this.iconMenuCopyNode = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new LannezoClient.LannezoErrorProvider();
            this.panelWorkers = new System.Windows.Forms.Panel();
            this.managerProperties = new SolreVik.ctrlHwManagerProperties();
            this.tbns = new MWTreeView.MWTreeView();
            this.ilHardwareIcons = new System.Windows.Forms.ImageList(this.components);
            this.panelDrivers = new System.Windows.Forms.Panel();
            this.spTreeView = new System.Windows.Forms.Panel();
            this.pTreeview = new System.Windows.Forms.Panel();
            this.ContextMenuTreeView.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuTreeView
            // 
            this.ContextMenuTreeView.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ContextMenuTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPaste,
            this.menuRemoveDriver,
            this.addDriversIniSeparator1,
            this.menuAddDriver,
            this.menuAddDriversIni,
            this.menuSeparator1,
            this.menuExportDriversIni,
            this.iconMenuCutNode,
            this.iconMenuCopyNode});
            this.ContextMenuTreeView.Name = "ContextMenuTreeView";
            this.ContextMenuTreeView.Size = new System.Drawing.Size(229, 190);
            // 
            // menuPaste
            // 
            this.menuPaste.Name = "menuPaste";
            this.menuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuPaste.Size = new System.Drawing.Size(228, 22);
            this.menuPaste.Text = "Paste";
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // menuRemoveDriver
            // 
            this.menuRemoveDriver.Name = "menuRemoveDriver";
            this.menuRemoveDriver.Size = new System.Drawing.Size(228, 22);
            this.menuRemoveDriver.Text = "Remove driver";
            this.menuRemoveDriver.Click += new System.EventHandler(this.menuRemoveDriver_Click);
            // 
            // addDriversIniSeparator1
            // 
            this.addDriversIniSeparator1.Name = "addDriversIniSeparator1";
            this.addDriversIniSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // menuAddDriver
            // 
            this.menuAddDriver.Name = "menuAddDriver";
            this.menuAddDriver.Size = new System.Drawing.Size(228, 22);
            this.menuAddDriver.Text = "Add driver";
            this.menuAddDriver.Click += new System.EventHandler(this.menuAddDriver_Click);
            // 
            // menuAddDriversIni
            // 
            this.menuAddDriversIni.Name = "menuAddDriversIni";
            this.menuAddDriversIni.Size = new System.Drawing.Size(228, 22);
            this.menuAddDriversIni.Text = "Add driver by Driver.ini";
            this.menuAddDriversIni.Click += new System.EventHandler(this.driversIniToolStripMenuItem_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // menuExportDriversIni
            // 
            this.menuExportDriversIni.Name = "menuExportDriversIni";
            this.menuExportDriversIni.Size = new System.Drawing.Size(228, 22);
            this.menuExportDriversIni.Text = "Export to Driver.ini";
            this.menuExportDriversIni.Click += new System.EventHandler(this.menuExportDriversIni_Click);
            // 
            // iconMenuCutNode
            // 
            this.iconMenuCutNode.Name = "iconMenuCutNode";
            this.iconMenuCutNode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.iconMenuCutNode.Size = new System.Drawing.Size(228, 22);
            this.iconMenuCutNode.Text = "Cut";
            // 
            // iconMenuCopyNode
            // 
            this.iconMenuCopyNode.Name = "iconMenuCopyNode";
            this.iconMenuCopyNode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.iconMenuCopyNode.Size = new System.Drawing.Size(228, 22);
            this.iconMenuCopyNode.Text = "Copy";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 128;
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = null;
            this.errorProvider.DisplayMember = "";
            this.errorProvider.Icon = null;
            this.errorProvider.ValueMember = "";
            // 
            // panelWorkers
            // 
            this.panelWorkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWorkers.Location = new System.Drawing.Point(179, 0);
            this.panelWorkers.Name = "panelWorkers";
            this.panelWorkers.Size = new System.Drawing.Size(613, 487);
            this.panelWorkers.TabIndex = 16;
            // 
            // managerProperties
            // 
            this.managerProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.managerProperties.Cursor = System.Windows.Forms.Cursors.Default;
            this.managerProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.managerProperties.Location = new System.Drawing.Point(0, 0);
            this.managerProperties.Name = "managerProperties";
            this.managerProperties.ReadonlyMode = false;
            this.managerProperties.Size = new System.Drawing.Size(179, 116);
            this.managerProperties.TabIndex = 0;
            // 
            // tbns
            // 
            this.tbns.CheckBoxes = true;
            this.tbns.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbns.ImageIndex = 0;
            this.tbns.ImageList = this.ilHardwareIcons;
            this.tbns.Location = new System.Drawing.Point(0, 0);
            this.tbns.Name = "tbns";
            treeNode1.Name = "LW_20_Hardware";
            treeNode1.Text = "Drivers";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Settings";
            this.tbns.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tbns.SelectedImageIndex = 0;
            this.tbns.Size = new System.Drawing.Size(179, 345);
            this.tbns.TabIndex = 19;
            // 
            // ilHardwareIcons
            // 
            this.ilHardwareIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilHardwareIcons.ImageSize = new System.Drawing.Size(32, 32);
            this.ilHardwareIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelDrivers
            // 
            this.panelDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDrivers.Location = new System.Drawing.Point(0, 345);
            this.panelDrivers.Name = "panelDrivers";
            this.panelDrivers.Size = new System.Drawing.Size(179, 142);
            this.panelDrivers.TabIndex = 20;
            // 
            // spTreeView
            // 
            this.spTreeView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spTreeView.Location = new System.Drawing.Point(0, 487);
            this.spTreeView.Name = "spTreeView";
            this.spTreeView.Size = new System.Drawing.Size(179, 0);
            this.spTreeView.TabIndex = 1;
            // 
            // pTreeview
            // 
            this.pTreeview.Controls.Add(this.panelDrivers);
            this.pTreeview.Controls.Add(this.tbns);
            this.pTreeview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pTreeview.Location = new System.Drawing.Point(0, 0);
            this.pTreeview.Name = "pTreeview";
            this.pTreeview.Size = new System.Drawing.Size(179, 487);
            this.pTreeview.TabIndex = 0;
            // 
            // frmDriverSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 487);
            this.Controls.Add(this.panelWorkers);
            this.Controls.Add(this.pTreeview);
            this.Controls.Add(this.spTreeView);
            this.Controls.Add(this.errorProvider);
            this.Controls.Add(this.managerProperties);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDriverSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Driver settings";
            this.Load += new System.EventHandler(this.frmHardwareSettings_Load);
            this.ContextMenuTreeView.ResumeLayout(false);
            this.pTreeview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenuTreeView;
        private System.Windows.Forms.ToolStripMenuItem menuPaste;
        private System.Windows.Forms.ToolStripMenuItem menuRemoveDriver;
        private System.Windows.Forms.ToolStripSeparator addDriversIniSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuAddDriversIni;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExportDriversIni;
        private System.Windows.Forms.ToolStripMenuItem iconMenuCutNode;
        private System.Windows.Forms.ToolStripMenuItem iconMenuCopyNode;
        private LannezoClient.LannezoErrorProvider errorProvider;
        private ctrlHwManagerProperties managerProperties;
        private System.Windows.Forms.Panel panelWorkers;
        private System.Windows.Forms.ToolStripMenuItem menuAddDriver;
        private System.Windows.Forms.ImageList ilHardwareIcons;
        private MWTreeView.MWTreeView tbns;
        private System.Windows.Forms.Panel panelDrivers;
        private System.Windows.Forms.Panel spTreeView;
        private System.Windows.Forms.Panel pTreeview;
    }
}
