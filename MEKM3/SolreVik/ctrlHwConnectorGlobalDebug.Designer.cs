namespace SolreVik
{
  partial class ctrlHwConnectorGlobalDebug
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
      this.groupBoxAll = new System.Windows.Forms.GroupBox();
      this.panelAutoScroll = new System.Windows.Forms.Panel();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.groupDebug = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.chkUseDebug = new System.Windows.Forms.CheckBox();
      this.btnDebugFilename = new System.Windows.Forms.Button();
      this.txtDebugFilename = new System.Windows.Forms.TextBox();
      this.lblDirectory = new System.Windows.Forms.Label();
      this.lblHint = new IxleRia.SolreLin.RwLabel();
      this.lblSuperDebugMaxFiles = new System.Windows.Forms.Label();
      this.chkSuperDebug = new System.Windows.Forms.CheckBox();
      this.numSuperDebugMaxFiles = new IxleRia.SolreLin.RwNumericUpDown();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lblRestartWarning = new IxleRia.SolreLin.RwLabel();
      this.lblAttention = new System.Windows.Forms.Label();
      this.groupSettings = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.chkDisableFlashChecksum = new System.Windows.Forms.CheckBox();
      this.groupBoxAll.SuspendLayout();
      this.panelAutoScroll.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.groupDebug.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numSuperDebugMaxFiles)).BeginInit();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.groupSettings.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxAll
      // 
      this.groupBoxAll.Controls.Add(this.panelAutoScroll);
      this.groupBoxAll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxAll.Location = new System.Drawing.Point(0, 0);
      this.groupBoxAll.Name = "groupBoxAll";
      this.groupBoxAll.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
      this.groupBoxAll.Size = new System.Drawing.Size(420, 330);
      this.groupBoxAll.TabIndex = 0;
      this.groupBoxAll.TabStop = false;
      // 
      // panelAutoScroll
      // 
      this.panelAutoScroll.AutoScroll = true;
      this.panelAutoScroll.Controls.Add(this.tableLayoutPanel3);
      this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
      this.panelAutoScroll.Name = "panelAutoScroll";
      this.panelAutoScroll.Size = new System.Drawing.Size(414, 314);
      this.panelAutoScroll.TabIndex = 5;
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.AutoSize = true;
      this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel3.ColumnCount = 1;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel3.Controls.Add(this.groupDebug, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 2);
      this.tableLayoutPanel3.Controls.Add(this.groupSettings, 0, 1);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 3;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.Size = new System.Drawing.Size(414, 314);
      this.tableLayoutPanel3.TabIndex = 4;
      // 
      // groupDebug
      // 
      this.groupDebug.AutoSize = true;
      this.groupDebug.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupDebug.Controls.Add(this.tableLayoutPanel1);
      this.groupDebug.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupDebug.Location = new System.Drawing.Point(3, 3);
      this.groupDebug.Name = "groupDebug";
      this.groupDebug.Padding = new System.Windows.Forms.Padding(8);
      this.groupDebug.Size = new System.Drawing.Size(414, 154);
      this.groupDebug.TabIndex = 2;
      this.groupDebug.TabStop = false;
      this.groupDebug.Text = "Debug:";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.chkUseDebug, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.btnDebugFilename, 2, 4);
      this.tableLayoutPanel1.Controls.Add(this.txtDebugFilename, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.lblDirectory, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.lblHint, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.lblSuperDebugMaxFiles, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.chkSuperDebug, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.numSuperDebugMaxFiles, 1, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 21);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 6;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(398, 125);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // chkUseDebug
      // 
      this.chkUseDebug.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.chkUseDebug, 3);
      this.chkUseDebug.Location = new System.Drawing.Point(3, 3);
      this.chkUseDebug.Name = "chkUseDebug";
      this.chkUseDebug.Size = new System.Drawing.Size(137, 17);
      this.chkUseDebug.TabIndex = 8;
      this.chkUseDebug.Text = "Debug-Mode aktivieren";
      this.chkUseDebug.UseVisualStyleBackColor = true;
      this.chkUseDebug.CheckedChanged += new System.EventHandler(this.chkUseDebug_CheckedChanged);
      // 
      // btnDebugFilename
      // 
      this.btnDebugFilename.AutoSize = true;
      this.btnDebugFilename.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnDebugFilename.Enabled = false;
      this.btnDebugFilename.Location = new System.Drawing.Point(369, 84);
      this.btnDebugFilename.Name = "btnDebugFilename";
      this.btnDebugFilename.Size = new System.Drawing.Size(26, 23);
      this.btnDebugFilename.TabIndex = 10;
      this.btnDebugFilename.Text = "...";
      this.btnDebugFilename.UseVisualStyleBackColor = true;
      this.btnDebugFilename.Click += new System.EventHandler(this.txtDebugFilename_Click);
      // 
      // txtDebugFilename
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.txtDebugFilename, 2);
      this.txtDebugFilename.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtDebugFilename.Enabled = false;
      this.txtDebugFilename.Location = new System.Drawing.Point(3, 84);
      this.txtDebugFilename.Name = "txtDebugFilename";
      this.txtDebugFilename.ReadOnly = true;
      this.txtDebugFilename.Size = new System.Drawing.Size(360, 20);
      this.txtDebugFilename.TabIndex = 11;
      this.txtDebugFilename.Click += new System.EventHandler(this.txtDebugFilename_Click);
      // 
      // lblDirectory
      // 
      this.lblDirectory.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.lblDirectory, 3);
      this.lblDirectory.Location = new System.Drawing.Point(3, 56);
      this.lblDirectory.Name = "lblDirectory";
      this.lblDirectory.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
      this.lblDirectory.Size = new System.Drawing.Size(223, 25);
      this.lblDirectory.TabIndex = 12;
      this.lblDirectory.Text = "Verzeichnis für die Debug-Protokolldateien: (*)";
      // 
      // lblHint
      // 
      this.lblHint.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.lblHint, 3);
      this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHint.Location = new System.Drawing.Point(3, 110);
      this.lblHint.Name = "lblHint";
      this.lblHint.Size = new System.Drawing.Size(392, 15);
      this.lblHint.TabIndex = 13;
      this.lblHint.Text = "*) Der Dateiname der Protokolldateien wird automatisch ermittelt.";
      // 
      // lblSuperDebugMaxFiles
      // 
      this.lblSuperDebugMaxFiles.AutoSize = true;
      this.lblSuperDebugMaxFiles.Location = new System.Drawing.Point(24, 43);
      this.lblSuperDebugMaxFiles.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
      this.lblSuperDebugMaxFiles.Name = "lblSuperDebugMaxFiles";
      this.lblSuperDebugMaxFiles.Size = new System.Drawing.Size(147, 13);
      this.lblSuperDebugMaxFiles.TabIndex = 15;
      this.lblSuperDebugMaxFiles.Text = "Maximale Anzahl xml-Dateien:";
      // 
      // chkSuperDebug
      // 
      this.chkSuperDebug.AutoSize = true;
      this.chkSuperDebug.Location = new System.Drawing.Point(3, 26);
      this.chkSuperDebug.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.chkSuperDebug.Name = "chkSuperDebug";
      this.chkSuperDebug.Size = new System.Drawing.Size(125, 17);
      this.chkSuperDebug.TabIndex = 14;
      this.chkSuperDebug.Text = "xml-Debug aktivieren";
      this.chkSuperDebug.UseVisualStyleBackColor = true;
      this.chkSuperDebug.CheckedChanged += new System.EventHandler(this.chkUseDebug_CheckedChanged);
      // 
      // numSuperDebugMaxFiles
      // 
      this.numSuperDebugMaxFiles.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.numSuperDebugMaxFiles.AutoSize = true;
      this.numSuperDebugMaxFiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numSuperDebugMaxFiles.BackColor = System.Drawing.SystemColors.Window;
      this.numSuperDebugMaxFiles.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
      this.numSuperDebugMaxFiles.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numSuperDebugMaxFiles.IsEdit = false;
      this.numSuperDebugMaxFiles.Location = new System.Drawing.Point(174, 36);
      this.numSuperDebugMaxFiles.Margin = new System.Windows.Forms.Padding(0);
      this.numSuperDebugMaxFiles.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
      this.numSuperDebugMaxFiles.Name = "numSuperDebugMaxFiles";
      this.numSuperDebugMaxFiles.RoundToIncrement = false;
      this.tableLayoutPanel1.SetRowSpan(this.numSuperDebugMaxFiles, 2);
      this.numSuperDebugMaxFiles.Size = new System.Drawing.Size(53, 20);
      this.numSuperDebugMaxFiles.SpinRound = false;
      this.numSuperDebugMaxFiles.TabIndex = 16;
      this.numSuperDebugMaxFiles.Unit = "";
      this.numSuperDebugMaxFiles.Value = new decimal(new int[] { 0, 0, 0, 0 });
      this.numSuperDebugMaxFiles.EditEnd += new System.ComponentModel.CancelEventHandler(this.numSuperDebugMaxFiles_EditEnd);
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblRestartWarning, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblAttention, 1, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 221);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 2;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.Size = new System.Drawing.Size(414, 58);
      this.tableLayoutPanel2.TabIndex = 3;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = SolreVik.Properties.Resources.Warning24;
      this.pictureBox1.Location = new System.Drawing.Point(3, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(24, 24);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // lblRestartWarning
      // 
      this.lblRestartWarning.AutoSize = true;
      this.lblRestartWarning.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblRestartWarning.Location = new System.Drawing.Point(33, 30);
      this.lblRestartWarning.Name = "lblRestartWarning";
      this.lblRestartWarning.Size = new System.Drawing.Size(378, 28);
      this.lblRestartWarning.TabIndex = 1;
      this.lblRestartWarning.Text = "Änderungen an der Debug-Einstellung treten erst in Kraft, wenn der MEKM das nächste mal gestartet wird!";
      // 
      // lblAttention
      // 
      this.lblAttention.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblAttention.AutoSize = true;
      this.lblAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAttention.Location = new System.Drawing.Point(33, 8);
      this.lblAttention.Name = "lblAttention";
      this.lblAttention.Size = new System.Drawing.Size(58, 13);
      this.lblAttention.TabIndex = 2;
      this.lblAttention.Text = "Achtung!";
      // 
      // groupSettings
      // 
      this.groupSettings.AutoSize = true;
      this.groupSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupSettings.Controls.Add(this.tableLayoutPanel4);
      this.groupSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupSettings.Location = new System.Drawing.Point(3, 163);
      this.groupSettings.Name = "groupSettings";
      this.groupSettings.Padding = new System.Windows.Forms.Padding(8);
      this.groupSettings.Size = new System.Drawing.Size(414, 52);
      this.groupSettings.TabIndex = 4;
      this.groupSettings.TabStop = false;
      this.groupSettings.Text = "Einstellungen:";
      this.groupSettings.Visible = false;
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.AutoSize = true;
      this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel4.ColumnCount = 1;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.Controls.Add(this.chkDisableFlashChecksum, 0, 0);
      this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel4.Location = new System.Drawing.Point(8, 21);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 1;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(398, 23);
      this.tableLayoutPanel4.TabIndex = 0;
      // 
      // chkDisableFlashChecksum
      // 
      this.chkDisableFlashChecksum.AutoSize = true;
      this.chkDisableFlashChecksum.Location = new System.Drawing.Point(3, 3);
      this.chkDisableFlashChecksum.Name = "chkDisableFlashChecksum";
      this.chkDisableFlashChecksum.Size = new System.Drawing.Size(198, 17);
      this.chkDisableFlashChecksum.TabIndex = 0;
      this.chkDisableFlashChecksum.Text = "Flash Checksumme nicht überprüfen";
      this.chkDisableFlashChecksum.UseVisualStyleBackColor = true;
      this.chkDisableFlashChecksum.CheckedChanged += new System.EventHandler(this.chkDisableFlashChecksum_CheckedChanged);
      // 
      // ctrlHwConnectorGlobalDebug
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxAll);
      this.DoubleBuffered = true;
      this.Name = "ctrlHwConnectorGlobalDebug";
      this.Size = new System.Drawing.Size(420, 330);
      this.groupBoxAll.ResumeLayout(false);
      this.panelAutoScroll.ResumeLayout(false);
      this.panelAutoScroll.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.groupDebug.ResumeLayout(false);
      this.groupDebug.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numSuperDebugMaxFiles)).EndInit();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.groupSettings.ResumeLayout(false);
      this.groupSettings.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox groupBoxAll;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.Panel panelAutoScroll;
    private System.Windows.Forms.CheckBox chkUseDebug;
    private System.Windows.Forms.GroupBox groupDebug;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Button btnDebugFilename;
    private System.Windows.Forms.TextBox txtDebugFilename;
    private System.Windows.Forms.Label lblDirectory;
    private IxleRia.SolreLin.RwLabel lblHint;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.PictureBox pictureBox1;
    private IxleRia.SolreLin.RwLabel lblRestartWarning;
    private System.Windows.Forms.Label lblAttention;
    private System.Windows.Forms.GroupBox groupSettings;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.CheckBox chkDisableFlashChecksum;
    private System.Windows.Forms.CheckBox chkSuperDebug;
    private System.Windows.Forms.Label lblSuperDebugMaxFiles;
    private IxleRia.SolreLin.RwNumericUpDown numSuperDebugMaxFiles;
  }
}
