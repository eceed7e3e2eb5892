namespace MEKM3
{
    partial class ctrlTrainingEventsParticipants
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpUsers = new IxleRia.SolreLin.RwGroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ParticipantsList = new MEKM3.ctrlTrainingEventParticipantsList();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableEdit = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.picWriteProtected = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvUsers = new BriteRio.UserTreeView();
            this.chkAutoFilter = new System.Windows.Forms.CheckBox();
            this.numAutoFilterDays = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.lblDays = new System.Windows.Forms.Label();
            this.chkHideParticipants = new System.Windows.Forms.CheckBox();
            this.chkLastLoginFilter = new System.Windows.Forms.CheckBox();
            this.numLastLoginFilterDays = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDays2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrRestoreTreeViews = new System.Windows.Forms.Timer(this.components);
            this.lblNoExpirationType = new System.Windows.Forms.Label();
            this.grpUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoFilterDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastLoginFilterDays)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUsers
            // 
            this.grpUsers.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.grpUsers.BorderColor = System.Drawing.Color.Empty;
            this.grpUsers.BorderVisible = false;
            this.grpUsers.BorderWidth = 1F;
            this.grpUsers.Controls.Add(this.splitContainer1);
            this.grpUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUsers.Location = new System.Drawing.Point(0, 0);
            this.grpUsers.Name = "grpUsers";
            this.grpUsers.Size = new System.Drawing.Size(778, 200);
            this.grpUsers.TabIndex = 1;
            this.grpUsers.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.ParticipantsList);
            this.splitContainer1.Panel1MinSize = 310;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Panel2MinSize = 310;
            this.splitContainer1.Size = new System.Drawing.Size(772, 181);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.MouseEnter += new System.EventHandler(this.splitContainer1_MouseEnter);
            this.splitContainer1.MouseLeave += new System.EventHandler(this.splitContainer1_MouseLeave);
            // 
            // ParticipantsList
            // 
            this.ParticipantsList.AllowDrop = true;
            this.ParticipantsList.BackColor = System.Drawing.SystemColors.Control;
            this.ParticipantsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParticipantsList.Location = new System.Drawing.Point(0, 0);
            this.ParticipantsList.MayDelete = true;
            this.ParticipantsList.Name = "ParticipantsList";
            this.ParticipantsList.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ParticipantsList.ShowType = MEKM3.ctrlTrainingEventParticipantsList.ShowTypes.AddDelete;
            this.ParticipantsList.Size = new System.Drawing.Size(380, 181);
            this.ParticipantsList.TabIndex = 0;
            this.ParticipantsList.ClickDeleted += new System.EventHandler(this.ParticipantsList_ClickDeleted);
            this.ParticipantsList.EnableDeleted += new System.EventHandler(this.ParticipantsList_EnableDeleted);
            this.ParticipantsList.NeedRefresh += new System.EventHandler(this.ParticipantsList_NeedRefresh);
            this.ParticipantsList.DragDrop += new System.Windows.Forms.DragEventHandler(this.ParticipantsList_DragDrop);
            this.ParticipantsList.DragEnter += new System.Windows.Forms.DragEventHandler(this.ParticipantsList_DragEnter);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AllowDrop = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableEdit, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(388, 181);
            this.tableLayoutPanel3.TabIndex = 0;
            this.tableLayoutPanel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragEnter);
            this.tableLayoutPanel3.DragOver += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragOver);
            // 
            // tableEdit
            // 
            this.tableEdit.AutoSize = true;
            this.tableEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableEdit.ColumnCount = 1;
            this.tableEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableEdit.Controls.Add(this.btnDelete, 0, 1);
            this.tableEdit.Controls.Add(this.btnAdd, 0, 0);
            this.tableEdit.Controls.Add(this.picWriteProtected, 0, 2);
            this.tableEdit.Location = new System.Drawing.Point(0, 22);
            this.tableEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tableEdit.Name = "tableEdit";
            this.tableEdit.RowCount = 3;
            this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableEdit.Size = new System.Drawing.Size(56, 136);
            this.tableEdit.TabIndex = 8;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.AutoSize = true;
            this.btnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete16;
            this.btnDelete.Location = new System.Drawing.Point(3, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(0, 6, 2, 6);
            this.btnDelete.Size = new System.Drawing.Size(50, 35);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "--->";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.AutoSize = true;
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Image = global::MEKM3.Properties.Resources.AddCredit;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(0, 6, 2, 6);
            this.btnAdd.Size = new System.Drawing.Size(50, 35);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "<---";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // picWriteProtected
            // 
            this.picWriteProtected.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picWriteProtected.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.picWriteProtected.Location = new System.Drawing.Point(4, 85);
            this.picWriteProtected.Name = "picWriteProtected";
            this.picWriteProtected.Size = new System.Drawing.Size(48, 48);
            this.picWriteProtected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWriteProtected.TabIndex = 6;
            this.picWriteProtected.TabStop = false;
            this.picWriteProtected.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tvUsers, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkAutoFilter, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numAutoFilterDays, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDays, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkHideParticipants, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkLastLoginFilter, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numLastLoginFilterDays, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDays2, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(56, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel3.SetRowSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 181);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // tvUsers
            // 
            this.tvUsers.AllowNoSelNode = true;
            this.tvUsers.AutoDrag = true;
            this.tableLayoutPanel1.SetColumnSpan(this.tvUsers, 3);
            this.tvUsers.DeletedColor = System.Drawing.Color.Red;
            this.tvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUsers.LastnameFirstname = false;
            this.tvUsers.Location = new System.Drawing.Point(3, 62);
            this.tvUsers.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tvUsers.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiPathToParents;
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.NoRightsColor = System.Drawing.Color.Red;
            this.tvUsers.NoRightsColorForParent = false;
            this.tvUsers.Padding = new System.Windows.Forms.Padding(1);
            this.tvUsers.SelectedLinkOrGroup = null;
            this.tvUsers.Size = new System.Drawing.Size(326, 119);
            this.tvUsers.TabIndex = 9;
            this.tvUsers.TreeBackColor = System.Drawing.SystemColors.Window;
            this.tvUsers.SelectionChanged += new System.EventHandler(this.tvUsers_SelectionChanged);
            this.tvUsers.NodeDoubleClick += new System.EventHandler<System.Windows.Forms.TreeNodeMouseClickEventArgs>(this.tvUsers_NodeDoubleClick);
            this.tvUsers.FilterChanged += new System.EventHandler(this.tvUsers_FilterChanged);
            this.tvUsers.ItemDragStart += new System.EventHandler<BriteRio.UserTreeView.AutoItemDragStartEventArgs>(this.tvUsers_ItemDragStart);
            // 
            // chkAutoFilter
            // 
            this.chkAutoFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAutoFilter.AutoSize = true;
            this.chkAutoFilter.Location = new System.Drawing.Point(3, 2);
            this.chkAutoFilter.Margin = new System.Windows.Forms.Padding(3, 1, 0, 0);
            this.chkAutoFilter.Name = "chkAutoFilter";
            this.chkAutoFilter.Size = new System.Drawing.Size(147, 17);
            this.chkAutoFilter.TabIndex = 10;
            this.chkAutoFilter.Text = "~Ablaufdatum < Heute  in";
            this.chkAutoFilter.UseVisualStyleBackColor = true;
            this.chkAutoFilter.CheckedChanged += new System.EventHandler(this.chkAutoFilter_CheckedChanged);
            // 
            // numAutoFilterDays
            // 
            this.numAutoFilterDays.AutoSize = true;
            this.numAutoFilterDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAutoFilterDays.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numAutoFilterDays.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numAutoFilterDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAutoFilterDays.IsEdit = true;
            this.numAutoFilterDays.Location = new System.Drawing.Point(155, 0);
            this.numAutoFilterDays.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.numAutoFilterDays.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numAutoFilterDays.Name = "numAutoFilterDays";
            this.numAutoFilterDays.RoundToIncrement = false;
            this.numAutoFilterDays.Size = new System.Drawing.Size(65, 20);
            this.numAutoFilterDays.SpinRound = false;
            this.numAutoFilterDays.StatValue = null;
            this.numAutoFilterDays.TabIndex = 11;
            this.numAutoFilterDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAutoFilterDays.Unit = "";
            this.numAutoFilterDays.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numAutoFilterDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAutoFilterDays_EditEnd);
            // 
            // lblDays
            // 
            this.lblDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(220, 4);
            this.lblDays.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(45, 13);
            this.lblDays.TabIndex = 12;
            this.lblDays.Text = "~Tagen";
            // 
            // chkHideParticipants
            // 
            this.chkHideParticipants.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkHideParticipants, 3);
            this.chkHideParticipants.Location = new System.Drawing.Point(3, 44);
            this.chkHideParticipants.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.chkHideParticipants.Name = "chkHideParticipants";
            this.chkHideParticipants.Size = new System.Drawing.Size(136, 17);
            this.chkHideParticipants.TabIndex = 13;
            this.chkHideParticipants.Text = "Teilnehmer ausblenden";
            this.chkHideParticipants.UseVisualStyleBackColor = true;
            this.chkHideParticipants.CheckedChanged += new System.EventHandler(this.chkHideParticipants_CheckedChanged);
            // 
            // chkLastLoginFilter
            // 
            this.chkLastLoginFilter.AutoSize = true;
            this.chkLastLoginFilter.Location = new System.Drawing.Point(3, 24);
            this.chkLastLoginFilter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkLastLoginFilter.Name = "chkLastLoginFilter";
            this.chkLastLoginFilter.Size = new System.Drawing.Size(149, 17);
            this.chkLastLoginFilter.TabIndex = 14;
            this.chkLastLoginFilter.Text = "Letzter Login < Heute  vor";
            this.chkLastLoginFilter.UseVisualStyleBackColor = true;
            this.chkLastLoginFilter.CheckedChanged += new System.EventHandler(this.chkLastLoginFilter_CheckedChanged);
            // 
            // numLastLoginFilterDays
            // 
            this.numLastLoginFilterDays.AutoSize = true;
            this.numLastLoginFilterDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numLastLoginFilterDays.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numLastLoginFilterDays.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numLastLoginFilterDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLastLoginFilterDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numLastLoginFilterDays.IsEdit = true;
            this.numLastLoginFilterDays.Location = new System.Drawing.Point(155, 22);
            this.numLastLoginFilterDays.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.numLastLoginFilterDays.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numLastLoginFilterDays.Name = "numLastLoginFilterDays";
            this.numLastLoginFilterDays.RoundToIncrement = false;
            this.numLastLoginFilterDays.Size = new System.Drawing.Size(65, 20);
            this.numLastLoginFilterDays.SpinRound = false;
            this.numLastLoginFilterDays.TabIndex = 15;
            this.numLastLoginFilterDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLastLoginFilterDays.Unit = "";
            this.numLastLoginFilterDays.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numLastLoginFilterDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.numLastLoginFilterDays_EditEnd);
            // 
            // lblDays2
            // 
            this.lblDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays2.AutoSize = true;
            this.lblDays2.Location = new System.Drawing.Point(220, 25);
            this.lblDays2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new System.Drawing.Size(45, 13);
            this.lblDays2.TabIndex = 16;
            this.lblDays2.Text = "~Tagen";
            // 
            // tmrRestoreTreeViews
            // 
            this.tmrRestoreTreeViews.Interval = 1;
            // 
            // lblNoExpirationType
            // 
            this.lblNoExpirationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoExpirationType.Location = new System.Drawing.Point(0, 0);
            this.lblNoExpirationType.Name = "lblNoExpirationType";
            this.lblNoExpirationType.Size = new System.Drawing.Size(778, 200);
            this.lblNoExpirationType.TabIndex = 2;
            this.lblNoExpirationType.Text = "~Kein Ablaufdatum-Typ zugewiesen!\r\n\r\nDer Schulung muss zuerst ein Ablaufdatum-Typ zugeweisen werden.";
            this.lblNoExpirationType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctrlTrainingEventsParticipants
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(630, 200);
            this.Controls.Add(this.grpUsers);
            this.Controls.Add(this.lblNoExpirationType);
            this.Name = "ctrlTrainingEventsParticipants";
            this.Size = new System.Drawing.Size(778, 200);
            this.grpUsers.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableEdit.ResumeLayout(false);
            this.tableEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoFilterDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastLoginFilterDays)).EndInit();
            this.ResumeLayout(false);
        }

        private IxleRia.SolreLin.RwGroupBox grpUsers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableEdit;
        private System.Windows.Forms.Timer tmrRestoreTreeViews;
        private System.Windows.Forms.PictureBox picWriteProtected;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BriteRio.UserTreeView tvUsers;
        private ctrlTrainingEventParticipantsList ParticipantsList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkAutoFilter;
        private IxleRia.SolreLin.RwNumericUpDownEx numAutoFilterDays;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.CheckBox chkHideParticipants;
        private System.Windows.Forms.Label lblNoExpirationType;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox chkLastLoginFilter;
        private IxleRia.SolreLin.RwNumericUpDown numLastLoginFilterDays;
        private System.Windows.Forms.Label lblDays2;
    }
}
