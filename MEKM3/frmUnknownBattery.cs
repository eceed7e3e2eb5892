/*
 * Resolves a battery that reported an unknown MAC address, either by creating a new battery under
 * a selected group or by giving the MAC address to an existing selected battery. The constructor
 * stores the IDs and the user, loads the battery tree, restores the window position and preselects
 * the group node. Each selection change refills batteryID, groupID and scopeID and enables the two
 * action buttons according to the user's rights. The click handlers read those fields, write to
 * the database, delete the unknown entry and navigate the main window before closing. On an
 * exception they show an error box and leave the form open.
 */
using MekmGlobalException;
using ValsaRa;
using MekmDriversDataSet;
using MekmTranslator;
using BriteRio;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MEKM3
{
    public partial class frmUnknownBattery : TransForm
    {
        /// <summary>
        /// The parameterless constructor leaves Database, Main and the IDs unset.
        /// </summary>
        public frmUnknownBattery()
        {
            this.InitializeComponent();
            base.Translate();
        }

        /// <summary>
        /// This constructor must set the fields before InitializeComponent, because the tree load
        /// and node selection below use them.
        /// </summary>
        public frmUnknownBattery(Mekm3Sql Database, IMainInterface Main, Guid ActualBatteryID, long MacAddress, string MacAddressName, Guid ActualGroupID, SoftwareUser ActualSoftwareUser)
        {
            // The wait cursor stays up while the tree below loads.
            Cursor.Current = Cursors.WaitCursor;
            this.Database = Database;
            this.Main = Main;
            // This is kept so btnNewBattery_Click can add the battery to the main window's tree
            // instead of to this dialog's tree.
            this.MainTreeBatteries = Main.GetMainTreeBattery;
            this.ActualBatteryID = ActualBatteryID;
            this.MacAddress = MacAddress;
            this.MacAddressName = MacAddressName;
            this.actualSoftwareUser = ActualSoftwareUser;
            this.InitializeComponent();
            base.Translate();
            // For example, with MacAddressName "B7" the title becomes the translated title
            // followed by " [B7]".
            this.Text = this.Text + " [" + MacAddressName + "]";
            // The icons are set before the widths are read below, because these auto-sized buttons
            // grow to fit image and text.
            this.btnNewBattery.Image = NorbeVex.ToolIcons.StdBattery.ToBitmap();
            this.btnThisBattery.Image = NorbeVex.ToolIcons.BatteryThis.ToBitmap();
            this.btnCancel.Image = NorbeVex.ToolIcons.Exit.ToBitmap();
            // Each button's minimum width is set to the other's width, so both end at the wider
            // width. With 161 and 147, both become 161.
            this.btnNewBattery.MinimumSize = new Size(this.btnThisBattery.Width, 0);
            this.btnThisBattery.MinimumSize = new Size(this.btnNewBattery.Width, 0);
            // This keeps all three buttons side by side, plus a fixed 83 pixels, and sets a
            // 300-pixel height floor.
            this.MinimumSize = new Size(this.btnThisBattery.Width + this.btnNewBattery.Width + this.btnCancel.Width + 83, 300);
            // The tree has to be loaded before the node lookups below, because Find only searches
            // nodes that already exist. The view is limited by the user's BatteryView right.
            this.userTreeView1.LoadTreeView("tvUnknownBatteries", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.Battery, false, SoftwareUser.ScopeRightNames.BatteryView, ActualSoftwareUser);
            // This runs after MinimumSize is set, so a restored size smaller than that minimum is
            // raised to it.
            MekmUserSettings.UserSettings.RestoreWindowPosition(this);
            // Tree keys are a prefix plus the GUID. "R:" is tried before "G:"; if neither node
            // exists, the root is selected instead.
            TreeNode[] array = this.userTreeView1.tv.Nodes.Find("R:" + ActualGroupID.ToString(), true);
            if (array.Length != 0)
            {
                this.userTreeView1.tv.SelectNode(array[0], true);
                array[0].Expand();
                // Returning here skips the "G:" lookup and the root fallback.
                return;
            }
            array = this.userTreeView1.tv.Nodes.Find("G:" + ActualGroupID.ToString(), true);
            if (array.Length != 0)
            {
                this.userTreeView1.tv.SelectNode(array[0], true);
                array[0].Expand();
                return;
            }
            this.userTreeView1.SelectRootNode();
        }

        /// <summary>
        /// The position is stored each time the user finishes moving or resizing, and the
        /// constructor restores it on the next open.
        /// </summary>
        private void frmUnknownBattery_ResizeEnd(object sender, EventArgs e)
        {
            MekmUserSettings.UserSettings.SaveWindowPosition(this);
        }

        /// <summary>
        /// The checks run in order: a null user, then an admin, then the BatteryAdd right for the
        /// one given scope.
        /// </summary>
        private bool MayAddBattery(Guid ScopeID)
        {
            // A null user is granted every right, just like an admin.
            if (this.actualSoftwareUser == null)
            {
                return true;
            }
            if (this.actualSoftwareUser.IsAdmin)
            {
                return true;
            }
            return this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.BatteryAdd, ScopeID);
        }

        /// <summary>
        /// This follows the same order as MayAddBattery, but checks the BatteryEdit right.
        /// </summary>
        private bool MayEditBattery(Guid ScopeID)
        {
            if (this.actualSoftwareUser == null)
            {
                return true;
            }
            if (this.actualSoftwareUser.IsAdmin)
            {
                return true;
            }
            return this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.BatteryEdit, ScopeID);
        }

        private void userTreeView1_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click goes through the button's Enabled state so the same rights rule
            // applies.
            if (this.btnThisBattery.Enabled)
            {
                // Null sender and args are passed, so that handler must not rely on them.
                this.btnThisBattery_Click(null, null);
            }
        }

        /// <summary>
        /// The buttons are enabled only for a single selection. Once that succeeds, scopeID must
        /// have a value, or .Value throws.
        /// </summary>
        private void userTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            // Out parameters are always assigned, so all three fields are overwritten on every
            // selection change, including when this returns false.
            if (this.userTreeView1.GetSingleSelectedElementWithGroup(out this.batteryID, out this.groupID, out this.scopeID))
            {
                // The null check on groupID short-circuits, so no rights check runs when no group
                // is selected.
                this.btnNewBattery.Enabled = (this.groupID != null && this.MayAddBattery(this.scopeID.Value));
                // A non-null batteryID means a battery node is selected, not a group.
                this.btnThisBattery.Enabled = (this.batteryID != null && this.MayEditBattery(this.scopeID.Value));
                return;
            }
            // With no selection or a multi-selection, both actions are blocked.
            this.btnNewBattery.Enabled = false;
            this.btnThisBattery.Enabled = false;
        }

        /// <summary>
        /// This handler is async void, so it catches its own exceptions inside the try, including
        /// any that happen after the await.
        /// </summary>
        private async void btnNewBattery_Click(object sender, EventArgs e)
        {
            try
            {
                base.Visible = false;
                Cursor.Current = Cursors.WaitCursor;
                // The main battery tree must be activated before AddElement can be called on it.
                if (!this.MainTreeBatteries.Initialized)
                {
                    // Activate gets the same database and user as this dialog, so the add runs
                    // under the same rights context.
                    this.MainTreeBatteries.Activate(this.Database, this.actualSoftwareUser);
                }
                // groupID is non-null here because the button is enabled only when it is.
                this.MainTreeBatteries.AddElement(this.ActualBatteryID, this.groupID.Value, this.MacAddress, this.MacAddressName);
                // The unknown entry is deleted only after the add succeeds. If AddElement throws,
                // the entry stays.
                this.Database.DxCenterView.taUnknownBatteries.DeleteByID(this.ActualBatteryID);
                // Awaiting hands control back to the UI message loop once before navigating.
                await Task.Delay(10);
                // The navigation target is ActualBatteryID, the ID just given to the new battery.
                this.Main.Goto(ctrlMain.MainTrees.Batteries, this.ActualBatteryID, ctrlMain.SubTabs.Properties, true);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.btnNewCategory_Click, this.btnNewBattery.Text, ex);
                return;
            }
            // A successful creation closes with Cancel, whereas btnThisBattery_Click closes with
            // OK, so the caller can tell the two outcomes apart.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The unknown battery is the selected battery: its MAC address becomes that battery's
        /// transponder (with a history entry), and the unknown entry is deleted.
        /// </summary>
        private void btnThisBattery_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // batteryID is non-null here because this runs only when btnThisBattery is
                // enabled, both by click and by double-click. If the row is missing, the handler
                // returns without closing.
                DataSetMekm3.UsersRow row = this.Database.dsMekm3.Users.FindByUserID(this.batteryID.Value);
                if (row == null)
                    return;
                // The history entry must be written before the Transponder is overwritten, so the
                // old value is still readable. Both values are formatted as 10-digit uppercase
                // hex, so 0x1A2B becomes "0000001A2B".
                this.Database.Du.SetTransponderHist(row.UserID, row.UserType, row.Transponder.ToString("X10"), this.MacAddress.ToString("X10"));
                row.Transponder = this.MacAddress;
                // The Users change is saved before the unknown entry is deleted, so a failed save
                // leaves that entry in place.
                this.Database.Update(Mekm3DataSet.UITables.Users);
                this.Database.DxCenterView.taUnknownBatteries.DeleteByID(this.ActualBatteryID);
                this.Main.Goto(ctrlMain.MainTrees.Batteries, row.UserID, ctrlMain.SubTabs.Properties, true);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.btnNewCategory_Click, this.btnThisBattery.Text, ex);
                return;
            }
            // OK means an existing battery took over the MAC address.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table stacks two labels, the tree in the only stretching row, and the button
        /// strip. The strip's columns are: new button, lock icon, this button, lock icon, cancel.
        /// Both lock icons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUnknownBattery));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblText = new RwLabel();
            this.userTreeView1 = new UserTreeView();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.picSwRightEdit = new PictureBox();
            this.btnCancel = new Button();
            this.btnThisBattery = new Button();
            this.btnNewBattery = new Button();
            this.picSwRightAdd = new PictureBox();
            this.lblText1 = new RwLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.picSwRightEdit).BeginInit();
            ((ISupportInitialize)this.picSwRightAdd).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.lblText, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.userTreeView1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblText1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(422, 581);
            this.tableLayoutPanel1.TabIndex = 2;
            this.lblText.AutoSize = true;
            this.lblText.Dock = DockStyle.Top;
            this.lblText.Location = new Point(3, 28);
            this.lblText.Margin = new Padding(3, 0, 3, 6);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(416, 15);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Wählen Sie eine Gruppe oder eine Batterie aus:";
            this.userTreeView1.Dock = DockStyle.Fill;
            this.userTreeView1.LastnameFirstname = false;
            this.userTreeView1.Location = new Point(3, 52);
            this.userTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.userTreeView1.Name = "userTreeView1";
            this.userTreeView1.Padding = new Padding(1);
            this.userTreeView1.Size = new Size(416, 487);
            this.userTreeView1.TabIndex = 1;
            this.userTreeView1.SelectionChanged += this.userTreeView1_SelectionChanged;
            this.userTreeView1.NodeDoubleClick += this.userTreeView1_NodeDoubleClick;
            this.tableLayoutPanel2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.picSwRightEdit, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnThisBattery, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNewBattery, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.picSwRightAdd, 1, 0);
            this.tableLayoutPanel2.Location = new Point(3, 545);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new Size(416, 33);
            this.tableLayoutPanel2.TabIndex = 2;
            this.picSwRightEdit.Anchor = (AnchorStyles.Left);
            this.picSwRightEdit.Image = Properties.Resources.SwLoginLocked16;
            this.picSwRightEdit.Location = new Point(334, 8);
            this.picSwRightEdit.Margin = new Padding(0, 3, 3, 3);
            this.picSwRightEdit.Name = "picSwRightEdit";
            this.picSwRightEdit.Size = new Size(16, 16);
            this.picSwRightEdit.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSwRightEdit.TabIndex = 4;
            this.picSwRightEdit.TabStop = false;
            this.picSwRightEdit.Visible = false;
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(357, 3);
            this.btnCancel.Margin = new Padding(3, 3, 0, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(12, 2, 12, 2);
            this.btnCancel.Size = new Size(92, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "abbrechen";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnThisBattery.AutoSize = true;
            this.btnThisBattery.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnThisBattery.Location = new Point(187, 3);
            this.btnThisBattery.Margin = new Padding(3, 3, 0, 3);
            this.btnThisBattery.Name = "btnThisBattery";
            this.btnThisBattery.Padding = new Padding(2);
            this.btnThisBattery.Size = new Size(147, 27);
            this.btnThisBattery.TabIndex = 1;
            this.btnThisBattery.Text = "als diese Batterie festlegen";
            this.btnThisBattery.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnThisBattery.UseVisualStyleBackColor = true;
            this.btnThisBattery.Click += this.btnThisBattery_Click;
            this.btnNewBattery.AutoSize = true;
            this.btnNewBattery.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnNewBattery.Location = new Point(3, 3);
            this.btnNewBattery.Margin = new Padding(3, 3, 0, 3);
            this.btnNewBattery.Name = "btnNewBattery";
            this.btnNewBattery.Padding = new Padding(2);
            this.btnNewBattery.Size = new Size(161, 27);
            this.btnNewBattery.TabIndex = 2;
            this.btnNewBattery.Text = "hier als neue Batterie anlegen";
            this.btnNewBattery.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnNewBattery.UseVisualStyleBackColor = true;
            this.btnNewBattery.Click += this.btnNewBattery_Click;
            this.picSwRightAdd.Anchor = (AnchorStyles.Left);
            this.picSwRightAdd.Image = Properties.Resources.SwLoginLocked16;
            this.picSwRightAdd.Location = new Point(164, 8);
            this.picSwRightAdd.Margin = new Padding(0, 3, 3, 3);
            this.picSwRightAdd.Name = "picSwRightAdd";
            this.picSwRightAdd.Size = new Size(16, 16);
            this.picSwRightAdd.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSwRightAdd.TabIndex = 3;
            this.picSwRightAdd.TabStop = false;
            this.picSwRightAdd.Visible = false;
            this.lblText1.AutoSize = true;
            this.lblText1.Dock = DockStyle.Top;
            this.lblText1.Location = new Point(3, 0);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new Size(416, 28);
            this.lblText1.TabIndex = 3;
            this.lblText1.Text = "Sie können diese unbekannte Batterie jetzt als neue Batterie speichern oder einer bereits vorhandenen Batterie zuweisen.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(434, 593);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "frmUnknownBattery";
            base.Padding = new Padding(6);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unbekannte Batterie";
            base.ResizeEnd += this.frmUnknownBattery_ResizeEnd;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)this.picSwRightEdit).EndInit();
            ((ISupportInitialize)this.picSwRightAdd).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// These fields are read by both click handlers to write the battery and delete the unknown
        /// entry.
        /// </summary>
        private Mekm3Sql Database;

        private IMainInterface Main;

        private ctrlMainTreeUsers MainTreeBatteries;

        /// <summary>
        /// This is the ID of the unknown-battery entry. It is also reused as the ID of the created
        /// battery.
        /// </summary>
        private Guid ActualBatteryID;

        /// <summary>
        /// This is written as the transponder and formatted in hex for the history entry.
        /// </summary>
        private long MacAddress;

        private string MacAddressName;

        private SoftwareUser actualSoftwareUser;

        /// <summary>
        /// This, groupID and scopeID hold the last single selection. They are set only by
        /// userTreeView1_SelectionChanged.
        /// </summary>
        private Guid? batteryID;

        private Guid? groupID;

        private Guid? scopeID;

        private IContainer components;

        private UserTreeView userTreeView1;

        private TableLayoutPanel tableLayoutPanel1;

        private RwLabel lblText;

        private TableLayoutPanel tableLayoutPanel2;

        private Button btnCancel;

        private Button btnThisBattery;

        private Button btnNewBattery;

        private RwLabel lblText1;

        private PictureBox picSwRightEdit;

        private PictureBox picSwRightAdd;
    }
}
