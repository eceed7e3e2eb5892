using RwForms = IxleRia.SolreLin;

namespace MEKM3
{

    partial class ctrlMainLocationsProp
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






        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.LocationTabs = new RwForms.RwColorTabControl();
            this.tabNone = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpNoLocation = new RwForms.RwGroupBox();
            this.lblNoLocation = new System.Windows.Forms.Label();
            this.tabMultiSelect = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupMultiSelect = new RwForms.RwGroupBox();
            this.lblMultiSelect = new System.Windows.Forms.Label();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.groupNoRights = new RwForms.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoViewRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabLocation = new System.Windows.Forms.TabPage();
            this.LocationProperties = new MEKM3.ctrlLocationProperties();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.LocationGroupProperties = new MEKM3.ctrlLocationGroupProperties();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.ctrlLocationAccessPoints1 = new MEKM3.ctrlLocationAccessPoints();
            this.tabNotes = new System.Windows.Forms.TabPage();
            this.LocationNotes = new MEKM3.ctrlLocationNotes();
            this.tabTraceLog = new System.Windows.Forms.TabPage();
            this.TraceLog = new MEKM3.ctrlTraceLog();
            this.LocationTabs.SuspendLayout();
            this.tabNone.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpNoLocation.SuspendLayout();
            this.tabMultiSelect.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupMultiSelect.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.groupNoRights.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabLocation.SuspendLayout();
            this.tabGroup.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabNotes.SuspendLayout();
            this.tabTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            // 
            // LocationTabs
            // 
            this.LocationTabs.Controls.Add(this.tabNone);
            this.LocationTabs.Controls.Add(this.tabMultiSelect);
            this.LocationTabs.Controls.Add(this.tabNoRights);
            this.LocationTabs.Controls.Add(this.tabLocation);
            this.LocationTabs.Controls.Add(this.tabGroup);
            this.LocationTabs.Controls.Add(this.tabSettings);
            this.LocationTabs.Controls.Add(this.tabNotes);
            this.LocationTabs.Controls.Add(this.tabTraceLog);
            this.LocationTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.LocationTabs.GrayUnselectedIcons = false;
            this.LocationTabs.ImageListSelected = null;
            this.LocationTabs.ItemSize = new System.Drawing.Size(54, 19);
            this.LocationTabs.Location = new System.Drawing.Point(0, 0);
            this.LocationTabs.Margin = new System.Windows.Forms.Padding(0);
            this.LocationTabs.Multiline = true;
            this.LocationTabs.Name = "LocationTabs";
            this.LocationTabs.PanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.LocationTabs.SelectedIndex = 0;
            this.LocationTabs.Size = new System.Drawing.Size(819, 605);
            this.LocationTabs.SmartSwitch = false;
            this.LocationTabs.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.LocationTabs.TabBackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.LocationTabs.TabBackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.LocationTabs.TabIndex = 3;
            this.LocationTabs.TabOutsideBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.LocationTabs.UnderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.LocationTabs.UnderlineHeight = 2;
            this.LocationTabs.UnderlineHoverColor = System.Drawing.Color.Gray;
            this.LocationTabs.SelectedIndexChanged += new System.EventHandler(this.LocationTabs_SelectedIndexChanged);
            this.LocationTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.LocationTabs_Selecting);
            this.LocationTabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.LocationTabs_Deselecting);
            // 
            // tabNone
            // 
            this.tabNone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNone.Controls.Add(this.tableLayoutPanel4);
            this.tabNone.Location = new System.Drawing.Point(4, 23);
            this.tabNone.Margin = new System.Windows.Forms.Padding(0);
            this.tabNone.Name = "tabNone";
            this.tabNone.Size = new System.Drawing.Size(811, 578);
            this.tabNone.TabIndex = 13;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.grpNoLocation, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(811, 578);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // grpNoLocation
            // 
            this.grpNoLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpNoLocation.BorderColor = System.Drawing.Color.Empty;
            this.grpNoLocation.BorderVisible = false;
            this.grpNoLocation.BorderWidth = 1F;
            this.grpNoLocation.Controls.Add(this.lblNoLocation);
            this.grpNoLocation.Location = new System.Drawing.Point(305, 239);
            this.grpNoLocation.Name = "grpNoLocation";
            this.grpNoLocation.Size = new System.Drawing.Size(200, 100);
            this.grpNoLocation.TabIndex = 3;
            this.grpNoLocation.TabStop = false;
            // 
            // lblNoLocation
            // 
            this.lblNoLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lblNoLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoLocation.Location = new System.Drawing.Point(3, 16);
            this.lblNoLocation.Name = "lblNoLocation";
            this.lblNoLocation.Size = new System.Drawing.Size(194, 81);
            this.lblNoLocation.TabIndex = 0;
            this.lblNoLocation.Text = "Kein Ort ausgewählt";
            this.lblNoLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMultiSelect
            // 
            this.tabMultiSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabMultiSelect.Controls.Add(this.tableLayoutPanel3);
            this.tabMultiSelect.Location = new System.Drawing.Point(4, 23);
            this.tabMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.tabMultiSelect.Name = "tabMultiSelect";
            this.tabMultiSelect.Size = new System.Drawing.Size(811, 578);
            this.tabMultiSelect.TabIndex = 16;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupMultiSelect, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(811, 578);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupMultiSelect
            // 
            this.groupMultiSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupMultiSelect.AutoSize = true;
            this.groupMultiSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupMultiSelect.BorderColor = System.Drawing.Color.Empty;
            this.groupMultiSelect.BorderVisible = false;
            this.groupMultiSelect.BorderWidth = 1F;
            this.groupMultiSelect.Controls.Add(this.lblMultiSelect);
            this.groupMultiSelect.Location = new System.Drawing.Point(278, 211);
            this.groupMultiSelect.Name = "groupMultiSelect";
            this.groupMultiSelect.Padding = new System.Windows.Forms.Padding(30);
            this.groupMultiSelect.Size = new System.Drawing.Size(255, 155);
            this.groupMultiSelect.TabIndex = 4;
            this.groupMultiSelect.TabStop = false;
            // 
            // lblMultiSelect
            // 
            this.lblMultiSelect.AutoSize = true;
            this.lblMultiSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lblMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMultiSelect.Location = new System.Drawing.Point(30, 43);
            this.lblMultiSelect.Name = "lblMultiSelect";
            this.lblMultiSelect.Padding = new System.Windows.Forms.Padding(15);
            this.lblMultiSelect.Size = new System.Drawing.Size(195, 82);
            this.lblMultiSelect.TabIndex = 0;
            this.lblMultiSelect.Text = "Anzeige nicht möglich!\r\n\r\nEs können nur einzelne Orte\r\noder  Gruppen angezeigt" +
    " werden.";
            this.lblMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabNoRights
            // 
            this.tabNoRights.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNoRights.Controls.Add(this.groupNoRights);
            this.tabNoRights.Location = new System.Drawing.Point(4, 23);
            this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(811, 578);
            this.tabNoRights.TabIndex = 14;
            // 
            // groupNoRights
            // 
            this.groupNoRights.BorderColor = System.Drawing.Color.Empty;
            this.groupNoRights.BorderVisible = false;
            this.groupNoRights.BorderWidth = 1F;
            this.groupNoRights.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNoRights.Location = new System.Drawing.Point(0, 0);
            this.groupNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.groupNoRights.Name = "groupNoRights";
            this.groupNoRights.Size = new System.Drawing.Size(811, 578);
            this.groupNoRights.TabIndex = 14;
            this.groupNoRights.TabStop = false;
            this.groupNoRights.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoViewRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(805, 559);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lblNoViewRight
            // 
            this.lblNoViewRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoViewRight.AutoSize = true;
            this.lblNoViewRight.Location = new System.Drawing.Point(222, 300);
            this.lblNoViewRight.Name = "lblNoViewRight";
            this.lblNoViewRight.Size = new System.Drawing.Size(361, 13);
            this.lblNoViewRight.TabIndex = 0;
            this.lblNoViewRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoViewRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(378, 249);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabLocation
            // 
            this.tabLocation.AutoScroll = true;
            this.tabLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabLocation.Controls.Add(this.LocationProperties);
            this.tabLocation.Location = new System.Drawing.Point(4, 23);
            this.tabLocation.Margin = new System.Windows.Forms.Padding(0);
            this.tabLocation.Name = "tabLocation";
            this.tabLocation.Size = new System.Drawing.Size(811, 578);
            this.tabLocation.TabIndex = 0;
            this.tabLocation.Text = "Ort";
            // 
            // LocationProperties
            // 
            this.LocationProperties.AutoSize = true;
            this.LocationProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationProperties.Location = new System.Drawing.Point(0, 0);
            this.LocationProperties.Margin = new System.Windows.Forms.Padding(0);
            this.LocationProperties.Name = "LocationProperties";
            this.LocationProperties.Size = new System.Drawing.Size(811, 231);
            this.LocationProperties.SuspendDrawingWhileDeactivated = true;
            this.LocationProperties.TabIndex = 4;
            this.LocationProperties.Visible = false;
            // 
            // tabGroup
            // 
            this.tabGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabGroup.Controls.Add(this.LocationGroupProperties);
            this.tabGroup.Location = new System.Drawing.Point(4, 23);
            this.tabGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Size = new System.Drawing.Size(811, 578);
            this.tabGroup.TabIndex = 15;
            this.tabGroup.Text = "Gruppe";
            // 
            // LocationGroupProperties
            // 
            this.LocationGroupProperties.AutoSize = true;
            this.LocationGroupProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationGroupProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationGroupProperties.Location = new System.Drawing.Point(0, 0);
            this.LocationGroupProperties.Margin = new System.Windows.Forms.Padding(0);
            this.LocationGroupProperties.Name = "LocationGroupProperties";
            this.LocationGroupProperties.Size = new System.Drawing.Size(811, 95);
            this.LocationGroupProperties.SuspendDrawingWhileDeactivated = true;
            this.LocationGroupProperties.TabIndex = 6;
            this.LocationGroupProperties.Visible = false;
            // 
            // tabSettings
            // 
            this.tabSettings.AutoScroll = true;
            this.tabSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabSettings.Controls.Add(this.ctrlLocationAccessPoints1);
            this.tabSettings.Location = new System.Drawing.Point(4, 23);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.tabSettings.Size = new System.Drawing.Size(811, 578);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "AccessPoints";
            // 
            // ctrlLocationAccessPoints1
            // 
            this.ctrlLocationAccessPoints1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLocationAccessPoints1.Location = new System.Drawing.Point(0, 6);
            this.ctrlLocationAccessPoints1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlLocationAccessPoints1.Name = "ctrlLocationAccessPoints1";
            this.ctrlLocationAccessPoints1.Size = new System.Drawing.Size(811, 572);
            this.ctrlLocationAccessPoints1.SuspendDrawingWhileDeactivated = true;
            this.ctrlLocationAccessPoints1.TabIndex = 0;
            this.ctrlLocationAccessPoints1.Visible = false;
            // 
            // tabNotes
            // 
            this.tabNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNotes.Controls.Add(this.LocationNotes);
            this.tabNotes.Location = new System.Drawing.Point(4, 23);
            this.tabNotes.Margin = new System.Windows.Forms.Padding(0);
            this.tabNotes.Name = "tabNotes";
            this.tabNotes.Size = new System.Drawing.Size(811, 578);
            this.tabNotes.TabIndex = 18;
            this.tabNotes.Text = "Notizen";
            // 
            // LocationNotes
            // 
            this.LocationNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationNotes.Location = new System.Drawing.Point(0, 0);
            this.LocationNotes.Margin = new System.Windows.Forms.Padding(0);
            this.LocationNotes.Name = "LocationNotes";
            this.LocationNotes.Size = new System.Drawing.Size(811, 578);
            this.LocationNotes.SuspendDrawingWhileDeactivated = true;
            this.LocationNotes.TabIndex = 0;
            this.LocationNotes.Visible = false;
            // 
            // tabTraceLog
            // 
            this.tabTraceLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabTraceLog.Controls.Add(this.TraceLog);
            this.tabTraceLog.Location = new System.Drawing.Point(4, 23);
            this.tabTraceLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabTraceLog.Name = "tabTraceLog";
            this.tabTraceLog.Size = new System.Drawing.Size(811, 578);
            this.tabTraceLog.TabIndex = 17;
            this.tabTraceLog.Text = "Änderungsprotokoll";
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraceLog.Location = new System.Drawing.Point(0, 0);
            this.TraceLog.Margin = new System.Windows.Forms.Padding(0);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new System.Drawing.Size(811, 578);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 1;
            this.TraceLog.TreeType = TreeTypes.LocationsTree;
            this.TraceLog.Visible = false;
            // 
            // ctrlMainLocationsProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LocationTabs);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlMainLocationsProp";
            this.Size = new System.Drawing.Size(819, 605);
            this.LocationTabs.ResumeLayout(false);
            this.tabNone.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.grpNoLocation.ResumeLayout(false);
            this.tabMultiSelect.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupMultiSelect.ResumeLayout(false);
            this.groupMultiSelect.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.groupNoRights.ResumeLayout(false);
            this.groupNoRights.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabLocation.ResumeLayout(false);
            this.tabLocation.PerformLayout();
            this.tabGroup.ResumeLayout(false);
            this.tabGroup.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabNotes.ResumeLayout(false);
            this.tabTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RwForms.RwColorTabControl LocationTabs;
        private System.Windows.Forms.TabPage tabLocation;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.TabPage tabNone;
        private System.Windows.Forms.TabPage tabNoRights;
        private System.Windows.Forms.TabPage tabGroup;
        private RwForms.RwGroupBox groupNoRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNoViewRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabMultiSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RwForms.RwGroupBox grpNoLocation;
        private System.Windows.Forms.Label lblNoLocation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RwForms.RwGroupBox groupMultiSelect;
        private System.Windows.Forms.Label lblMultiSelect;
        private System.Windows.Forms.TabPage tabTraceLog;
        private ctrlTraceLog TraceLog;
        private ctrlLocationProperties LocationProperties;
        private ctrlLocationGroupProperties LocationGroupProperties;
        private ctrlLocationAccessPoints ctrlLocationAccessPoints1;
        private System.Windows.Forms.TabPage tabNotes;
        private ctrlLocationNotes LocationNotes;
    }
}
