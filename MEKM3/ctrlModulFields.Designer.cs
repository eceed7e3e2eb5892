namespace MEKM3
{
    partial class ctrlModulFields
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.tableFields = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription2 = new IxleRia.SolreLin.RwTextBox();
            this.icmbTireRear = new ctrlDatabaseComboText();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopyFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.icmbTireFront = new ctrlDatabaseComboText();
            this.icmbAccessoryEquipment = new ctrlDatabaseComboText();
            this.icmbForkRake = new ctrlDatabaseComboText();
            this.icmbLiftPole = new ctrlDatabaseComboText();
            this.icmbModel = new ctrlDatabaseComboText();
            this.icmbManufacturer = new ctrlDatabaseComboText();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.lblLiftPole = new System.Windows.Forms.Label();
            this.lblForkRake = new System.Windows.Forms.Label();
            this.lblAccessoryEquipment = new System.Windows.Forms.Label();
            this.lblTireFront = new System.Windows.Forms.Label();
            this.lblTireRear = new System.Windows.Forms.Label();
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tableFields.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.groupBox1.BorderColor = System.Drawing.Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.tableFields.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.lblSettings);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.OutsideColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.groupBox1.Size = new System.Drawing.Size(145, 32);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.Location = new System.Drawing.Point(3, 13);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(87, 13);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "Einstellungen:";
            // 
            // tableFields
            // 
            this.tableFields.AutoSize = true;
            this.tableFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableFields.ColumnCount = 3;
            this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableFields.Controls.Add(this.txtDescription2, 2, 9);
            this.tableFields.Controls.Add(this.icmbTireRear, 2, 8);
            this.tableFields.Controls.Add(this.panel2, 0, 0);
            this.tableFields.Controls.Add(this.groupBox1, 0, 1);
            this.tableFields.Controls.Add(this.icmbTireFront, 2, 7);
            this.tableFields.Controls.Add(this.icmbAccessoryEquipment, 2, 6);
            this.tableFields.Controls.Add(this.icmbForkRake, 2, 5);
            this.tableFields.Controls.Add(this.icmbLiftPole, 2, 4);
            this.tableFields.Controls.Add(this.icmbModel, 2, 3);
            this.tableFields.Controls.Add(this.icmbManufacturer, 2, 2);
            this.tableFields.Controls.Add(this.lblModel, 0, 3);
            this.tableFields.Controls.Add(this.lblManufacturer, 0, 2);
            this.tableFields.Controls.Add(this.lblLiftPole, 0, 4);
            this.tableFields.Controls.Add(this.lblForkRake, 0, 5);
            this.tableFields.Controls.Add(this.lblAccessoryEquipment, 0, 6);
            this.tableFields.Controls.Add(this.lblTireFront, 0, 7);
            this.tableFields.Controls.Add(this.lblTireRear, 0, 8);
            this.tableFields.Controls.Add(this.lblDescription2, 0, 9);
            this.tableFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableFields.Location = new System.Drawing.Point(0, 0);
            this.tableFields.Name = "tableFields";
            this.tableFields.RowCount = 10;
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.Size = new System.Drawing.Size(145, 250);
            this.tableFields.TabIndex = 0;
            // 
            // txtDescription2
            // 
            this.txtDescription2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescription2.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription2.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.txtDescription2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescription2.Location = new System.Drawing.Point(109, 227);
            this.txtDescription2.MaxLength = 255;
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.Size = new System.Drawing.Size(33, 20);
            this.txtDescription2.TabIndex = 137;
            this.txtDescription2.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription2_EditEnd);
            // 
            // icmbTireRear
            // 
            this.icmbTireRear.AddText = "Element hinzufügen";
            this.icmbTireRear.AllowSelectNothing = true;
            this.icmbTireRear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbTireRear.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbTireRear.Connection = null;
            this.icmbTireRear.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbTireRear.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbTireRear.DefaultElements = "";
            this.icmbTireRear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbTireRear.Location = new System.Drawing.Point(109, 201);
            this.icmbTireRear.MaxLength = 50;
            this.icmbTireRear.Name = "icmbTireRear";
            this.icmbTireRear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbTireRear.RemoveText = "Leertext zuweisen";
            this.icmbTireRear.SelectedValue = "";
            this.icmbTireRear.Size = new System.Drawing.Size(33, 20);
            this.icmbTireRear.SqlSelect = "";
            this.icmbTireRear.TabIndex = 136;
            this.icmbTireRear.UseCopyExtraField = false;
            this.icmbTireRear.SelectedIndexChanged += new System.EventHandler(this.icmbTireRear_SelectedIndexChanged);
            this.icmbTireRear.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopyFrom});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // mnuCopyFrom
            // 
            this.mnuCopyFrom.Name = "mnuCopyFrom";
            this.mnuCopyFrom.Size = new System.Drawing.Size(172, 22);
            this.mnuCopyFrom.Text = "~Übernehmen aus";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableFields.SetColumnSpan(this.panel2, 3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 1);
            this.panel2.TabIndex = 133;
            // 
            // icmbTireFront
            // 
            this.icmbTireFront.AddText = "Element hinzufügen";
            this.icmbTireFront.AllowSelectNothing = true;
            this.icmbTireFront.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbTireFront.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbTireFront.Connection = null;
            this.icmbTireFront.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbTireFront.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbTireFront.DefaultElements = "";
            this.icmbTireFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbTireFront.Location = new System.Drawing.Point(109, 175);
            this.icmbTireFront.MaxLength = 50;
            this.icmbTireFront.Name = "icmbTireFront";
            this.icmbTireFront.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbTireFront.RemoveText = "Leertext zuweisen";
            this.icmbTireFront.SelectedValue = "";
            this.icmbTireFront.Size = new System.Drawing.Size(33, 20);
            this.icmbTireFront.SqlSelect = "";
            this.icmbTireFront.TabIndex = 135;
            this.icmbTireFront.UseCopyExtraField = false;
            this.icmbTireFront.SelectedIndexChanged += new System.EventHandler(this.icmbTireFront_SelectedIndexChanged);
            this.icmbTireFront.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // icmbAccessoryEquipment
            // 
            this.icmbAccessoryEquipment.AddText = "Element hinzufügen";
            this.icmbAccessoryEquipment.AllowSelectNothing = true;
            this.icmbAccessoryEquipment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbAccessoryEquipment.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbAccessoryEquipment.Connection = null;
            this.icmbAccessoryEquipment.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbAccessoryEquipment.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbAccessoryEquipment.DefaultElements = "";
            this.icmbAccessoryEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbAccessoryEquipment.Location = new System.Drawing.Point(109, 149);
            this.icmbAccessoryEquipment.MaxLength = 50;
            this.icmbAccessoryEquipment.Name = "icmbAccessoryEquipment";
            this.icmbAccessoryEquipment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbAccessoryEquipment.RemoveText = "Leertext zuweisen";
            this.icmbAccessoryEquipment.SelectedValue = "";
            this.icmbAccessoryEquipment.Size = new System.Drawing.Size(33, 20);
            this.icmbAccessoryEquipment.SqlSelect = "";
            this.icmbAccessoryEquipment.TabIndex = 134;
            this.icmbAccessoryEquipment.UseCopyExtraField = false;
            this.icmbAccessoryEquipment.SelectedIndexChanged += new System.EventHandler(this.icmbAccessoryEquipment_SelectedIndexChanged);
            this.icmbAccessoryEquipment.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // icmbForkRake
            // 
            this.icmbForkRake.AddText = "Element hinzufügen";
            this.icmbForkRake.AllowSelectNothing = true;
            this.icmbForkRake.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbForkRake.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbForkRake.Connection = null;
            this.icmbForkRake.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbForkRake.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbForkRake.DefaultElements = "";
            this.icmbForkRake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbForkRake.Location = new System.Drawing.Point(109, 123);
            this.icmbForkRake.MaxLength = 50;
            this.icmbForkRake.Name = "icmbForkRake";
            this.icmbForkRake.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbForkRake.RemoveText = "Leertext zuweisen";
            this.icmbForkRake.SelectedValue = "";
            this.icmbForkRake.Size = new System.Drawing.Size(33, 20);
            this.icmbForkRake.SqlSelect = "";
            this.icmbForkRake.TabIndex = 133;
            this.icmbForkRake.UseCopyExtraField = false;
            this.icmbForkRake.SelectedIndexChanged += new System.EventHandler(this.icmbForkRake_SelectedIndexChanged);
            this.icmbForkRake.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // icmbLiftPole
            // 
            this.icmbLiftPole.AddText = "Element hinzufügen";
            this.icmbLiftPole.AllowSelectNothing = true;
            this.icmbLiftPole.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbLiftPole.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbLiftPole.Connection = null;
            this.icmbLiftPole.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbLiftPole.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbLiftPole.DefaultElements = "";
            this.icmbLiftPole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbLiftPole.Location = new System.Drawing.Point(109, 97);
            this.icmbLiftPole.MaxLength = 50;
            this.icmbLiftPole.Name = "icmbLiftPole";
            this.icmbLiftPole.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbLiftPole.RemoveText = "Leertext zuweisen";
            this.icmbLiftPole.SelectedValue = "";
            this.icmbLiftPole.Size = new System.Drawing.Size(33, 20);
            this.icmbLiftPole.SqlSelect = "";
            this.icmbLiftPole.TabIndex = 132;
            this.icmbLiftPole.UseCopyExtraField = false;
            this.icmbLiftPole.SelectedIndexChanged += new System.EventHandler(this.icmbLiftPole_SelectedIndexChanged);
            this.icmbLiftPole.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // icmbModel
            // 
            this.icmbModel.AddText = "Element hinzufügen";
            this.icmbModel.AllowSelectNothing = true;
            this.icmbModel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbModel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbModel.Connection = null;
            this.icmbModel.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbModel.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbModel.DefaultElements = "";
            this.icmbModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbModel.Location = new System.Drawing.Point(109, 71);
            this.icmbModel.MaxLength = 50;
            this.icmbModel.Name = "icmbModel";
            this.icmbModel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbModel.RemoveText = "Leertext zuweisen";
            this.icmbModel.SelectedValue = "";
            this.icmbModel.Size = new System.Drawing.Size(33, 20);
            this.icmbModel.SqlSelect = "";
            this.icmbModel.TabIndex = 131;
            this.icmbModel.UseCopyExtraField = false;
            this.icmbModel.SelectedIndexChanged += new System.EventHandler(this.icmbModel_SelectedIndexChanged);
            this.icmbModel.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // icmbManufacturer
            // 
            this.icmbManufacturer.AddText = "Element hinzufügen";
            this.icmbManufacturer.AllowSelectNothing = true;
            this.icmbManufacturer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.icmbManufacturer.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.icmbManufacturer.Connection = null;
            this.icmbManufacturer.ContextMenuStrip = this.contextMenuStrip1;
            this.icmbManufacturer.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
            this.icmbManufacturer.DefaultElements = "";
            this.icmbManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icmbManufacturer.Location = new System.Drawing.Point(109, 45);
            this.icmbManufacturer.MaxLength = 50;
            this.icmbManufacturer.Name = "icmbManufacturer";
            this.icmbManufacturer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.icmbManufacturer.RemoveText = "Leertext zuweisen";
            this.icmbManufacturer.SelectedValue = "";
            this.icmbManufacturer.Size = new System.Drawing.Size(33, 20);
            this.icmbManufacturer.SqlSelect = "";
            this.icmbManufacturer.TabIndex = 130;
            this.icmbManufacturer.UseCopyExtraField = false;
            this.icmbManufacturer.SelectedIndexChanged += new System.EventHandler(this.icmbManufacturer_SelectedIndexChanged);
            this.icmbManufacturer.CopyFromExtraField += new System.EventHandler(this.icmb_CopyFromExtraField);
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModel.Location = new System.Drawing.Point(3, 68);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(84, 26);
            this.lblModel.TabIndex = 117;
            this.lblModel.Text = "~Type:";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManufacturer.Location = new System.Drawing.Point(3, 42);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(84, 26);
            this.lblManufacturer.TabIndex = 115;
            this.lblManufacturer.Text = "~Hersteller:";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiftPole
            // 
            this.lblLiftPole.AutoSize = true;
            this.lblLiftPole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiftPole.Location = new System.Drawing.Point(3, 94);
            this.lblLiftPole.Name = "lblLiftPole";
            this.lblLiftPole.Size = new System.Drawing.Size(84, 26);
            this.lblLiftPole.TabIndex = 119;
            this.lblLiftPole.Text = "~Hubmast:";
            this.lblLiftPole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblForkRake
            // 
            this.lblForkRake.AutoSize = true;
            this.lblForkRake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForkRake.Location = new System.Drawing.Point(3, 120);
            this.lblForkRake.Name = "lblForkRake";
            this.lblForkRake.Size = new System.Drawing.Size(84, 26);
            this.lblForkRake.TabIndex = 121;
            this.lblForkRake.Text = "~Gabelzinken:";
            this.lblForkRake.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccessoryEquipment
            // 
            this.lblAccessoryEquipment.AutoSize = true;
            this.lblAccessoryEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessoryEquipment.Location = new System.Drawing.Point(3, 146);
            this.lblAccessoryEquipment.Name = "lblAccessoryEquipment";
            this.lblAccessoryEquipment.Size = new System.Drawing.Size(84, 26);
            this.lblAccessoryEquipment.TabIndex = 123;
            this.lblAccessoryEquipment.Text = "~Anbaugerät:";
            this.lblAccessoryEquipment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTireFront
            // 
            this.lblTireFront.AutoSize = true;
            this.lblTireFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTireFront.Location = new System.Drawing.Point(3, 172);
            this.lblTireFront.Name = "lblTireFront";
            this.lblTireFront.Size = new System.Drawing.Size(84, 26);
            this.lblTireFront.TabIndex = 125;
            this.lblTireFront.Text = "~Reifen vorne:";
            this.lblTireFront.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTireRear
            // 
            this.lblTireRear.AutoSize = true;
            this.lblTireRear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTireRear.Location = new System.Drawing.Point(3, 198);
            this.lblTireRear.Name = "lblTireRear";
            this.lblTireRear.Size = new System.Drawing.Size(84, 26);
            this.lblTireRear.TabIndex = 127;
            this.lblTireRear.Text = "~Reifen hinten:";
            this.lblTireRear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription2
            // 
            this.lblDescription2.AutoSize = true;
            this.lblDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription2.Location = new System.Drawing.Point(3, 224);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(84, 26);
            this.lblDescription2.TabIndex = 129;
            this.lblDescription2.Text = "Beschreibung 2:";
            this.lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctrlModulFields
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.tableFields);
            this.Name = "ctrlModulFields";
            this.Size = new System.Drawing.Size(145, 250);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableFields.ResumeLayout(false);
            this.tableFields.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IxleRia.SolreLin.RwGroupBox groupBox1;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.TableLayoutPanel tableFields;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblLiftPole;
        private System.Windows.Forms.Label lblForkRake;
        private System.Windows.Forms.Label lblAccessoryEquipment;
        private System.Windows.Forms.Label lblTireFront;
        private System.Windows.Forms.Label lblTireRear;
        private System.Windows.Forms.Label lblDescription2;
        private ctrlDatabaseComboText icmbManufacturer;
        private ctrlDatabaseComboText icmbModel;
        private ctrlDatabaseComboText icmbLiftPole;
        private ctrlDatabaseComboText icmbForkRake;
        private ctrlDatabaseComboText icmbAccessoryEquipment;
        private ctrlDatabaseComboText icmbTireFront;
        private ctrlDatabaseComboText icmbTireRear;
        private IxleRia.SolreLin.RwTextBox txtDescription2;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyFrom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel2;
    }
}
