namespace MEKM3
{
        partial class ctrlModulFinance
        {
                /// <summary> 
                /// Required designer variable.
                /// </summary>
                private System.ComponentModel.IContainer components = null;
                private IxleRia.SolreLin.RwInvisibleTabControl tabControl;
                private System.Windows.Forms.TabPage tabInvoices;
                private System.Windows.Forms.TabPage tabItems;
                private System.Windows.Forms.TabPage tabFinanceState;
                private ctrlFinance Finance;
                private ctrlFinanceItems FinanceItems;
                private ctrlFinanceState FinanceState;
                private System.Windows.Forms.TabPage tabNoStatistic;
                private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
	        private System.Windows.Forms.GroupBox groupBox3;
                private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
	        private System.Windows.Forms.Button btnStatistikActivate;
                private System.Windows.Forms.Label lblStatisticNotActivated;
                private System.Windows.Forms.PictureBox picNoRight;
                private System.Windows.Forms.Label lblStatisticShiftsWarning;
                private System.Windows.Forms.PictureBox pictureBox2;
                private System.Windows.Forms.Panel panel1;
                private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
                private System.Windows.Forms.TabPage tabDocuments;
                private ctrlFinanceDocuments FinanceDocuments;

                /// <summary> 
                /// Clean up any resources being used.
                /// </summary>
                /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
                protected override void Dispose(bool disposing)
                {
                        if (disposing && (components != null))
                        {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }


                #region Component Designer generated code

                /// <summary>
                /// Required method for Designer support - do not modify
                /// the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulFinance));
			this.tabControl = new IxleRia.SolreLin.RwInvisibleTabControl();
			this.tabFinanceState = new System.Windows.Forms.TabPage();
			this.FinanceState = new MEKM3.ctrlFinanceState();
			this.tabInvoices = new System.Windows.Forms.TabPage();
			this.Finance = new MEKM3.ctrlFinance();
			this.tabItems = new System.Windows.Forms.TabPage();
			this.FinanceItems = new MEKM3.ctrlFinanceItems();
			this.tabDocuments = new System.Windows.Forms.TabPage();
			this.tabNoStatistic = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.lblStatisticNotActivated = new System.Windows.Forms.Label();
			this.lblStatisticShiftsWarning = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnStatistikActivate = new System.Windows.Forms.Button();
			this.picNoRight = new System.Windows.Forms.PictureBox();
			this.FinanceDocuments = new MEKM3.ctrlFinanceDocuments();
			this.tabControl.SuspendLayout();
			this.tabFinanceState.SuspendLayout();
			this.tabInvoices.SuspendLayout();
			this.tabItems.SuspendLayout();
			this.tabDocuments.SuspendLayout();
			this.tabNoStatistic.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoRight)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabFinanceState);
			this.tabControl.Controls.Add(this.tabInvoices);
			this.tabControl.Controls.Add(this.tabItems);
			this.tabControl.Controls.Add(this.tabDocuments);
			this.tabControl.Controls.Add(this.tabNoStatistic);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.ItemSize = new System.Drawing.Size(75, 15);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(572, 335);
			this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl.SmartSwitch = false;
			this.tabControl.TabIndex = 1;
			this.tabControl.TabOutsideBackColor = System.Drawing.Color.Empty;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabFinanceState
			// 
			this.tabFinanceState.BackColor = System.Drawing.SystemColors.Control;
			this.tabFinanceState.Controls.Add(this.FinanceState);
			this.tabFinanceState.Location = new System.Drawing.Point(0, 15);
			this.tabFinanceState.Margin = new System.Windows.Forms.Padding(0);
			this.tabFinanceState.Name = "tabFinanceState";
			this.tabFinanceState.Size = new System.Drawing.Size(572, 320);
			this.tabFinanceState.TabIndex = 2;
			this.tabFinanceState.Text = "FinanceState";
			// 
			// FinanceState
			// 
			this.FinanceState.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FinanceState.BackgroundImage")));
			this.FinanceState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FinanceState.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FinanceState.Location = new System.Drawing.Point(0, 0);
			this.FinanceState.Name = "FinanceState";
			this.FinanceState.Size = new System.Drawing.Size(572, 320);
			this.FinanceState.SuspendDrawingWhileDeactivated = true;
			this.FinanceState.TabIndex = 0;
			this.FinanceState.Visible = false;
			// 
			// tabInvoices
			// 
			this.tabInvoices.BackColor = System.Drawing.SystemColors.Control;
			this.tabInvoices.Controls.Add(this.Finance);
			this.tabInvoices.Location = new System.Drawing.Point(0, 15);
			this.tabInvoices.Margin = new System.Windows.Forms.Padding(0);
			this.tabInvoices.Name = "tabInvoices";
			this.tabInvoices.Size = new System.Drawing.Size(572, 320);
			this.tabInvoices.TabIndex = 0;
			this.tabInvoices.Text = "Invoices";
			// 
			// Finance
			// 
			this.Finance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Finance.BackgroundImage")));
			this.Finance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Finance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Finance.Location = new System.Drawing.Point(0, 0);
			this.Finance.Name = "Finance";
			this.Finance.ReadOnly = false;
			this.Finance.Size = new System.Drawing.Size(572, 320);
			this.Finance.SuspendDrawingWhileDeactivated = true;
			this.Finance.TabIndex = 0;
			this.Finance.Visible = false;
			// 
			// tabItems
			// 
			this.tabItems.BackColor = System.Drawing.SystemColors.Control;
			this.tabItems.Controls.Add(this.FinanceItems);
			this.tabItems.Location = new System.Drawing.Point(0, 15);
			this.tabItems.Margin = new System.Windows.Forms.Padding(0);
			this.tabItems.Name = "tabItems";
			this.tabItems.Size = new System.Drawing.Size(572, 320);
			this.tabItems.TabIndex = 1;
			this.tabItems.Text = "Items";
			// 
			// FinanceItems
			// 
			this.FinanceItems.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FinanceItems.BackgroundImage")));
			this.FinanceItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FinanceItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FinanceItems.Location = new System.Drawing.Point(0, 0);
			this.FinanceItems.Name = "FinanceItems";
			this.FinanceItems.Size = new System.Drawing.Size(572, 320);
			this.FinanceItems.SuspendDrawingWhileDeactivated = true;
			this.FinanceItems.TabIndex = 0;
			this.FinanceItems.Visible = false;
			// 
			// tabDocuments
			// 
			this.tabDocuments.BackColor = System.Drawing.SystemColors.Control;
			this.tabDocuments.Controls.Add(this.FinanceDocuments);
			this.tabDocuments.Location = new System.Drawing.Point(0, 15);
			this.tabDocuments.Margin = new System.Windows.Forms.Padding(0);
			this.tabDocuments.Name = "tabDocuments";
			this.tabDocuments.Size = new System.Drawing.Size(572, 320);
			this.tabDocuments.TabIndex = 4;
			this.tabDocuments.Text = "Documents";
			// 
			// tabNoStatistic
			// 
			this.tabNoStatistic.BackColor = System.Drawing.SystemColors.Control;
			this.tabNoStatistic.Controls.Add(this.tableLayoutPanel8);
			this.tabNoStatistic.Location = new System.Drawing.Point(0, 15);
			this.tabNoStatistic.Margin = new System.Windows.Forms.Padding(0);
			this.tabNoStatistic.Name = "tabNoStatistic";
			this.tabNoStatistic.Size = new System.Drawing.Size(572, 320);
			this.tabNoStatistic.TabIndex = 3;
			this.tabNoStatistic.Text = "NoStatistic";
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel8.ColumnCount = 1;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.Controls.Add(this.groupBox3, 0, 0);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 1;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(572, 320);
			this.tableLayoutPanel8.TabIndex = 7;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBox3.AutoSize = true;
			this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.Location = new System.Drawing.Point(143, 64);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox3.Size = new System.Drawing.Size(286, 191);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.tableLayoutPanel9);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(6, 13);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(9);
			this.panel1.Size = new System.Drawing.Size(274, 172);
			this.panel1.TabIndex = 4;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.AutoSize = true;
			this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel9.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.Controls.Add(this.lblStatisticNotActivated, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.lblStatisticShiftsWarning, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.pictureBox2, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(9, 9);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 3;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(256, 154);
			this.tableLayoutPanel9.TabIndex = 3;
			// 
			// lblStatisticNotActivated
			// 
			this.lblStatisticNotActivated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStatisticNotActivated.AutoSize = true;
			this.tableLayoutPanel9.SetColumnSpan(this.lblStatisticNotActivated, 2);
			this.lblStatisticNotActivated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatisticNotActivated.Location = new System.Drawing.Point(3, 9);
			this.lblStatisticNotActivated.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
			this.lblStatisticNotActivated.Name = "lblStatisticNotActivated";
			this.lblStatisticNotActivated.Padding = new System.Windows.Forms.Padding(0, 0, 9, 0);
			this.lblStatisticNotActivated.Size = new System.Drawing.Size(230, 26);
			this.lblStatisticNotActivated.TabIndex = 0;
			this.lblStatisticNotActivated.Text = "Für das Finanzmodul muss zuerst das \r\nStatistikmodul aktiviert werden!";
			this.lblStatisticNotActivated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatisticShiftsWarning
			// 
			this.lblStatisticShiftsWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStatisticShiftsWarning.AutoSize = true;
			this.lblStatisticShiftsWarning.Location = new System.Drawing.Point(57, 109);
			this.lblStatisticShiftsWarning.Name = "lblStatisticShiftsWarning";
			this.lblStatisticShiftsWarning.Size = new System.Drawing.Size(196, 39);
			this.lblStatisticShiftsWarning.TabIndex = 7;
			this.lblStatisticShiftsWarning.Text = "Wenn Sie mit Schichtmodellen arbeiten,\r\nsollten Sie die Schichtmodelle einrichten\r" +
    "\nbevor Sie das Statistikmodul aktivieren!";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBox2.Image = global::MEKM3.Properties.Resources.Warning48;
			this.pictureBox2.Location = new System.Drawing.Point(3, 103);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(48, 48);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel9.SetColumnSpan(this.tableLayoutPanel1, 2);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnStatistikActivate, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.picNoRight, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 38);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(210, 62);
			this.tableLayoutPanel1.TabIndex = 8;
			// 
			// btnStatistikActivate
			// 
			this.btnStatistikActivate.AutoSize = true;
			this.btnStatistikActivate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnStatistikActivate.Image = global::MEKM3.Properties.Resources.StatisticConfig;
			this.btnStatistikActivate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStatistikActivate.Location = new System.Drawing.Point(0, 12);
			this.btnStatistikActivate.Margin = new System.Windows.Forms.Padding(0, 12, 0, 12);
			this.btnStatistikActivate.Name = "btnStatistikActivate";
			this.btnStatistikActivate.Size = new System.Drawing.Size(194, 38);
			this.btnStatistikActivate.TabIndex = 3;
			this.btnStatistikActivate.Text = "Statistikmodul jetzt aktivieren...";
			this.btnStatistikActivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnStatistikActivate.UseVisualStyleBackColor = true;
			this.btnStatistikActivate.Click += new System.EventHandler(this.btnStatistikActivate_Click);
			// 
			// picNoRight
			// 
			this.picNoRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.picNoRight.Image = global::MEKM3.Properties.Resources.SwLoginLocked16;
			this.picNoRight.Location = new System.Drawing.Point(194, 23);
			this.picNoRight.Margin = new System.Windows.Forms.Padding(0);
			this.picNoRight.Name = "picNoRight";
			this.picNoRight.Size = new System.Drawing.Size(16, 16);
			this.picNoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNoRight.TabIndex = 6;
			this.picNoRight.TabStop = false;
			this.picNoRight.Visible = false;
			// 
			// FinanceDocuments
			// 
			this.FinanceDocuments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FinanceDocuments.BackgroundImage")));
			this.FinanceDocuments.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FinanceDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FinanceDocuments.Location = new System.Drawing.Point(0, 0);
			this.FinanceDocuments.Name = "FinanceDocuments";
			this.FinanceDocuments.ReadOnly = false;
			this.FinanceDocuments.Size = new System.Drawing.Size(572, 320);
			this.FinanceDocuments.SuspendDrawingWhileDeactivated = true;
			this.FinanceDocuments.TabIndex = 0;
			this.FinanceDocuments.Visible = false;
			// 
			// ctrlModulFinance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::MEKM3.Properties.Resources.back400Relief;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Controls.Add(this.tabControl);
			this.DoubleBuffered = true;
			this.Name = "ctrlModulFinance";
			this.Size = new System.Drawing.Size(572, 335);
			this.tabControl.ResumeLayout(false);
			this.tabFinanceState.ResumeLayout(false);
			this.tabInvoices.ResumeLayout(false);
			this.tabItems.ResumeLayout(false);
			this.tabDocuments.ResumeLayout(false);
			this.tabNoStatistic.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoRight)).EndInit();
			this.ResumeLayout(false);

                }

                #endregion
        }
}
