/*
 * Dialog for taking crash settings over from one of three sources: a text file, another profile of
 * the same type, or a module's last teach run. Each source yields a description text, two
 * parameter strings and a teach value, plus a teach date and description. The constructor restores
 * the remembered source, file, profile and module from the user settings while `initializing` is
 * set, so the change handlers neither persist nor validate. Afterwards every change of source,
 * file, profile or module runs EnableSelect, which calls the matching Check*Syntax method. That
 * method refills the shared value fields and enables one checkbox per available part. After OK the
 * caller reads the values and the Do* flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using IxleRia.RwImageCombos;


namespace MEKM3
{
    public class frmProfileCrash2RC3ImportFrom2 :TransForm
    {

        private System.ComponentModel.IContainer components;

        #region               dispose code

        /// <summary>
        /// Disposes the container's components only when called from Dispose() rather than from a
        /// finalizer, then lets the base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion            dispose code
        #region Windows-Code

        /// <summary>
        /// Builds the layout. Source radio buttons sit top left and the checkboxes to take over sit
        /// top right. Below them one row each holds the file label and browse button, the profile
        /// combo and the module combo. Both combos start hidden, and the checkbox group starts
        /// disabled until a source validates. OK and Cancel carry DialogResult values and are the
        /// accept and cancel buttons, so they close the dialog without code of their own.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfileCrash2RC3ImportFrom2));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupFrom = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.optFile = new System.Windows.Forms.RadioButton();
            this.optTeach = new System.Windows.Forms.RadioButton();
            this.optProfile = new System.Windows.Forms.RadioButton();
            this.groupSelectSource = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.icmbModules = new RwImageCombo();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.icmbProfile = new RwImageCombo();
            this.lblFilename = new System.Windows.Forms.Label();
            this.groupSelect = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkDescription = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.chkTeach = new System.Windows.Forms.CheckBox();
            this.chkSettings = new System.Windows.Forms.CheckBox();
            this.tableLayoutOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupFrom.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupSelectSource.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupSelect.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutOkCancel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 271);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupFrom, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupSelectSource, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupSelect, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(678, 226);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupFrom
            // 
            this.groupFrom.AutoSize = true;
            this.groupFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupFrom.Controls.Add(this.tableLayoutPanel6);
            this.groupFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFrom.Location = new System.Drawing.Point(3, 3);
            this.groupFrom.Name = "groupFrom";
            this.groupFrom.Padding = new System.Windows.Forms.Padding(6);
            this.groupFrom.Size = new System.Drawing.Size(140, 90);
            this.groupFrom.TabIndex = 0;
            this.groupFrom.TabStop = false;
            this.groupFrom.Text = "Übernehmen aus";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.optFile, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.optTeach, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.optProfile, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(128, 65);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // optFile
            // 
            this.optFile.AutoSize = true;
            this.optFile.Checked = true;
            this.optFile.Location = new System.Drawing.Point(3, 2);
            this.optFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optFile.Name = "optFile";
            this.optFile.Size = new System.Drawing.Size(76, 17);
            this.optFile.TabIndex = 0;
            this.optFile.TabStop = true;
            this.optFile.Text = "einer Datei";
            this.optFile.UseVisualStyleBackColor = true;
            this.optFile.CheckedChanged += new System.EventHandler(this.optFrom_CheckedChanged);
            // 
            // optTeach
            // 
            this.optTeach.AutoSize = true;
            this.optTeach.Location = new System.Drawing.Point(3, 44);
            this.optTeach.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optTeach.Name = "optTeach";
            this.optTeach.Size = new System.Drawing.Size(93, 17);
            this.optTeach.TabIndex = 2;
            this.optTeach.TabStop = true;
            this.optTeach.Text = "einer Testfahrt";
            this.optTeach.UseVisualStyleBackColor = true;
            this.optTeach.CheckedChanged += new System.EventHandler(this.optFrom_CheckedChanged);
            // 
            // optProfile
            // 
            this.optProfile.AutoSize = true;
            this.optProfile.Location = new System.Drawing.Point(3, 23);
            this.optProfile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.optProfile.Name = "optProfile";
            this.optProfile.Size = new System.Drawing.Size(122, 17);
            this.optProfile.TabIndex = 1;
            this.optProfile.Text = "anderem Crash-Profil";
            this.optProfile.UseVisualStyleBackColor = true;
            this.optProfile.CheckedChanged += new System.EventHandler(this.optFrom_CheckedChanged);
            // 
            // groupSelectSource
            // 
            this.groupSelectSource.AutoSize = true;
            this.groupSelectSource.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.groupSelectSource, 2);
            this.groupSelectSource.Controls.Add(this.tableLayoutPanel4);
            this.groupSelectSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSelectSource.Location = new System.Drawing.Point(3, 99);
            this.groupSelectSource.Name = "groupSelectSource";
            this.groupSelectSource.Size = new System.Drawing.Size(672, 113);
            this.groupSelectSource.TabIndex = 1;
            this.groupSelectSource.TabStop = false;
            this.groupSelectSource.Text = "~Datei auswählen:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.icmbModules, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnOpenFile, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.icmbProfile, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblFilename, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(666, 94);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // icmbModules
            // 
            this.icmbModules.AutoFitImages = false;
            this.tableLayoutPanel4.SetColumnSpan(this.icmbModules, 2);
            this.icmbModules.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbModules.DropDownHeight = 250;
            this.icmbModules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbModules.FormattingEnabled = true;
            this.icmbModules.ImageIndexMember = "";
            this.icmbModules.ImageList = null;
            this.icmbModules.ImagePadding = 1;
            this.icmbModules.IndexMode = false;
            this.icmbModules.IntegralHeight = false;
            this.icmbModules.ItemHeight = 13;
            this.icmbModules.KeyPrefix = "";
            this.icmbModules.KeyPrefixMember = "";
            this.icmbModules.KeyPrefixNot = "";
            this.icmbModules.KeySuffix = "";
            this.icmbModules.KeySuffixMember = "";
            this.icmbModules.KeySuffixNot = "";
            this.icmbModules.Location = new System.Drawing.Point(3, 70);
            this.icmbModules.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.icmbModules.MaxDropDownItems = 10;
            this.icmbModules.Name = "icmbModules";
            this.icmbModules.RowMargin = 1;
            this.icmbModules.Size = new System.Drawing.Size(100, 19);
            this.icmbModules.TabIndex = 9;
            this.icmbModules.Visible = false;
            this.icmbModules.SelectedIndexChanged += new System.EventHandler(this.icmbModules_SelectedIndexChanged);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOpenFile.Location = new System.Drawing.Point(636, 4);
            this.btnOpenFile.Margin = new System.Windows.Forms.Padding(0, 4, 2, 4);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(28, 28);
            this.btnOpenFile.TabIndex = 7;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // icmbProfile
            // 
            this.icmbProfile.AutoFitImages = false;
            this.tableLayoutPanel4.SetColumnSpan(this.icmbProfile, 2);
            this.icmbProfile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbProfile.DropDownHeight = 250;
            this.icmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbProfile.FormattingEnabled = true;
            this.icmbProfile.ImageIndexMember = "";
            this.icmbProfile.ImageList = null;
            this.icmbProfile.ImagePadding = 1;
            this.icmbProfile.IndexMode = false;
            this.icmbProfile.IntegralHeight = false;
            this.icmbProfile.ItemHeight = 13;
            this.icmbProfile.KeyPrefix = "";
            this.icmbProfile.KeyPrefixMember = "";
            this.icmbProfile.KeyPrefixNot = "";
            this.icmbProfile.KeySuffix = "";
            this.icmbProfile.KeySuffixMember = "";
            this.icmbProfile.KeySuffixNot = "";
            this.icmbProfile.Location = new System.Drawing.Point(3, 41);
            this.icmbProfile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.icmbProfile.MaxDropDownItems = 10;
            this.icmbProfile.Name = "icmbProfile";
            this.icmbProfile.RowMargin = 1;
            this.icmbProfile.Size = new System.Drawing.Size(100, 19);
            this.icmbProfile.TabIndex = 8;
            this.icmbProfile.Visible = false;
            this.icmbProfile.SelectedIndexChanged += new System.EventHandler(this.icmbProfile_SelectedIndexChanged);
            // 
            // lblFilename
            // 
            this.lblFilename.AutoEllipsis = true;
            this.lblFilename.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblFilename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFilename.Location = new System.Drawing.Point(3, 5);
            this.lblFilename.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Padding = new System.Windows.Forms.Padding(2);
            this.lblFilename.Size = new System.Drawing.Size(100, 23);
            this.lblFilename.TabIndex = 6;
            this.lblFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupSelect
            // 
            this.groupSelect.AutoSize = true;
            this.groupSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSelect.Controls.Add(this.tableLayoutPanel5);
            this.groupSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSelect.Enabled = false;
            this.groupSelect.Location = new System.Drawing.Point(149, 3);
            this.groupSelect.Name = "groupSelect";
            this.groupSelect.Padding = new System.Windows.Forms.Padding(6);
            this.groupSelect.Size = new System.Drawing.Size(526, 90);
            this.groupSelect.TabIndex = 2;
            this.groupSelect.TabStop = false;
            this.groupSelect.Text = "Folgende Einstellungen übernehmen:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.chkDescription, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblDescription, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkTeach, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkSettings, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(514, 65);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // chkDescription
            // 
            this.chkDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDescription.AutoSize = true;
            this.chkDescription.Checked = true;
            this.chkDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDescription.Location = new System.Drawing.Point(3, 3);
            this.chkDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDescription.Name = "chkDescription";
            this.chkDescription.Size = new System.Drawing.Size(91, 17);
            this.chkDescription.TabIndex = 3;
            this.chkDescription.Text = "Beschreibung";
            this.chkDescription.UseVisualStyleBackColor = true;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblDescription.Location = new System.Drawing.Point(97, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(414, 23);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "~()";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTeach
            // 
            this.chkTeach.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkTeach.AutoSize = true;
            this.chkTeach.Checked = true;
            this.chkTeach.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel5.SetColumnSpan(this.chkTeach, 2);
            this.chkTeach.Location = new System.Drawing.Point(3, 25);
            this.chkTeach.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkTeach.Name = "chkTeach";
            this.chkTeach.Size = new System.Drawing.Size(89, 17);
            this.chkTeach.TabIndex = 4;
            this.chkTeach.Text = "Teach-Werte";
            this.chkTeach.UseVisualStyleBackColor = true;
            // 
            // chkSettings
            // 
            this.chkSettings.AutoSize = true;
            this.chkSettings.Checked = true;
            this.chkSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel5.SetColumnSpan(this.chkSettings, 2);
            this.chkSettings.Location = new System.Drawing.Point(3, 46);
            this.chkSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSettings.Name = "chkSettings";
            this.chkSettings.Size = new System.Drawing.Size(89, 17);
            this.chkSettings.TabIndex = 5;
            this.chkSettings.Text = "Einstellungen";
            this.chkSettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutOkCancel
            // 
            this.tableLayoutOkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutOkCancel.AutoSize = true;
            this.tableLayoutOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutOkCancel.ColumnCount = 2;
            this.tableLayoutOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutOkCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutOkCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutOkCancel.Location = new System.Drawing.Point(523, 235);
            this.tableLayoutOkCancel.Name = "tableLayoutOkCancel";
            this.tableLayoutOkCancel.RowCount = 1;
            this.tableLayoutOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOkCancel.Size = new System.Drawing.Size(158, 33);
            this.tableLayoutOkCancel.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 1002;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 1003;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmProfileCrash2RC3ImportFrom2
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 271);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmProfileCrash2RC3ImportFrom2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Crash-Einstellungen übernehmen aus...";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupFrom.ResumeLayout(false);
            this.groupFrom.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupSelectSource.ResumeLayout(false);
            this.groupSelectSource.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupSelect.ResumeLayout(false);
            this.groupSelect.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutOkCancel.ResumeLayout(false);
            this.tableLayoutOkCancel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Windows-Code

        /// <summary>
        /// True while the constructor sets radios and combo selections. It stops
        /// optFrom_CheckedChanged from writing ImportCSIII_From back and makes EnableSelect return
        /// at once, because those assignments raise the same events as user input.
        /// </summary>
        private bool initializing;
        private Mekm3Sql database;

        //Main-Auswahl
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutOkCancel;
        private Button btnOK;
        private Button btnCancel;

        //Von Optionen
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupFrom;
        private RadioButton optProfile;
        private RadioButton optFile;
        private GroupBox groupSelectSource;
        private TableLayoutPanel tableLayoutPanel4;

        //Datei/Profil-Auswahl
        private OpenFileDialog openFileDialog1;
        private Button btnOpenFile;
        private RwImageCombo icmbProfile;
      

        //Übernehmen-Optionen
        private GroupBox groupSelect;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkDescription;
        private Label lblDescription;
        private CheckBox chkTeach;
        private RadioButton optTeach;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckBox chkSettings;
        private RwImageCombo icmbModules;
        private Label lblFilename;



        /// <summary>
        /// Values read from the current source by the Check*Syntax methods and returned through the
        /// read-only properties. An empty string means the source lacks that part.
        /// </summary>
        private string fullFileName = "";
        private string settextValue = "";
        private string para1Value = "";
        private string para2Value = "";
        private string teachValue = "";
        private DateTime teachDate = Globals.NullDate;
        private string teachDescription = "";

        /// <summary>
        /// Only translates the form and the texts used later with their default wording. There is
        /// no database here, so none of the loading or checking code can run on this instance.
        /// </summary>
        public frmProfileCrash2RC3ImportFrom2()
        {
            InitializeComponent();
            Translate();
            Translate("ReadAt", "ausgelesen am {0} aus {1}");
            Translate("SelectFile", "Datei auswählen:");
            Translate("SelectProfile", "Profil auswählen:");
            Translate("SelectTeach", "Testfahrt auswählen:");
            

        }
        /// <summary>
        /// Positions the dialog at LinksOben and pulls it back into the working area of its screen.
        /// For example, with a working-area right edge of 1920, a width of 700 and X = 1500, Right
        /// would be 2200, so Left becomes 1220.
        /// </summary>
        public frmProfileCrash2RC3ImportFrom2(Mekm3Sql Database, Guid ProfileID, HybridProfileTypes ProfileType, Point LinksOben)
        {
            InitializeComponent();

            Translate();

            // Appends or prepends "..." so the group title and each option read as one phrase; the
            // guards keep an already translated ellipsis from doubling.
            if (!groupFrom.Text.EndsWith("..."))
                groupFrom.Text += "...";

            if (!optFile.Text.StartsWith("..."))
                optFile.Text = "..." + optFile.Text;

            if (!optProfile.Text.StartsWith("..."))
                optProfile.Text = "..." + optProfile.Text;

            if (!optTeach.Text.StartsWith("..."))
                optTeach.Text = "..." + optTeach.Text;


            // Each source control fills its table row; only the one matching the checked radio is
            // visible.
            lblFilename.Dock = DockStyle.Fill;
            icmbProfile.Dock = DockStyle.Fill;
            icmbModules.Dock = DockStyle.Fill;

            database = Database;
            // Ties the browse button to the icon height plus 10, with a width of at least 28.
            // IconHeight 16 gives 28×26; IconHeight 24 gives 34×34.
            btnOpenFile.Size = new Size(Math.Max(28, MekmUserSettings.UserSettings.IconHeight + 10), MekmUserSettings.UserSettings.IconHeight + 10);

            icmbProfile.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            icmbProfile.ImageList = database.Icons.iListIcons;

            icmbModules.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            icmbModules.ImageList = database.Icons.iListIcons;


            Left = LinksOben.X;
            Top = LinksOben.Y;
            if (Right > Screen.FromControl(this).WorkingArea.Right)
                Left = Screen.FromControl(this).WorkingArea.Right - Width;
            if (Bottom > Screen.FromControl(this).WorkingArea.Bottom)
                Top = Screen.FromControl(this).WorkingArea.Bottom - Height;

          

            lblDescription.Text = "";


            initializing = true;


            // Stored values 0, 1 and 2 select file, profile and teach run in that order; the same
            // mapping is written back in optFrom_CheckedChanged.
            optFile.Checked = MekmUserSettings.UserSettings.ImportCSIII_From == 0;
            optProfile.Checked = MekmUserSettings.UserSettings.ImportCSIII_From == 1;
            optTeach.Checked = MekmUserSettings.UserSettings.ImportCSIII_From == 2;

            openFileDialog1.FileName = MekmUserSettings.UserSettings.ImportCSIII_LastFileName;

            fullFileName = MekmUserSettings.UserSettings.ImportCSIII_LastFileName;
            lblFilename.Text = Path.GetFileName(fullFileName);

            // Excludes the profile being edited and tries to reselect the last used profile and
            // module.
            LoadIcmbProfiles(ProfileType, ProfileID, MekmUserSettings.UserSettings.ImportCSIII_LastProfileID);
            LoadIcmbTeach(MekmUserSettings.UserSettings.ImportCSIII_LastModulID);


            initializing = false;
            // With the flag cleared, the handler is called directly once to sync visibility and
            // the group caption. EnableSelect then runs the first validation.
            optFrom_CheckedChanged(null, null);
            EnableSelect();

            
            //Seitenvorgabe

            int SeitenVorgabe = Height - ClientSize.Height + groupFrom.Height + groupFrom.Margin.Vertical
                                + groupSelectSource.Height + groupSelectSource.Margin.Vertical +
                                tableLayoutOkCancel.Height + tableLayoutOkCancel.Margin.Vertical
                                + Padding.Vertical + 1 * 6; ;

            // Minimum and maximum height are equal, so the dialog can only be resized
            // horizontally. The height sums the window frame (Height minus ClientSize.Height), the
            // three stacked blocks with their margins, the form padding and 6 extra pixels.
            this.MinimumSize = new Size(0, SeitenVorgabe );
            this.MaximumSize = new Size(int.MaxValue, SeitenVorgabe);
        }

        //Ausgabe Ergebnis

        public bool DoDescription { get => chkDescription.Enabled && chkDescription.Checked; }
        /// <summary>
        /// Each flag needs its checkbox both enabled and checked, so a part the source lacks reads
        /// false even though its box stays ticked.
        /// </summary>
        public bool DoSettings { get => chkSettings.Enabled && chkSettings.Checked; }
        public bool DoTeachValues { get => chkTeach.Enabled && chkTeach.Checked; }


        /// <summary>
        /// Hold whatever the last Check*Syntax call stored. EnableSelect runs on every source
        /// change, so after OK they match the current selection.
        /// </summary>
        public string SetTextValue { get => settextValue; }
        public string Para1Value { get => para1Value; }
        public string Para2Value { get => para2Value; }
        public string TeachValue { get => teachValue; }

        public DateTime TeachDate { get => teachDate; }
        public string TeachDescription { get => teachDescription; }


        /// <summary>
        /// Filters profiles by type through a DataTable.Select expression on the enum's integer
        /// value and skips ThisProfileID. Rows that are not valid get an "X" in front of their icon
        /// key. After sorting, the last selection is restored; if setting it throws, the exception
        /// is swallowed, and the first item is chosen when nothing ended up selected.
        /// </summary>
        private void LoadIcmbProfiles(HybridProfileTypes ProfileType, Guid ThisProfileID, Guid LastSelectedProfileID)
        {
            icmbProfile.Items.Clear();

            foreach (DataSetMekm3.ProfilesRow row in database.dsMekm3.Profiles.Select($"ProfileType = {(Int32)ProfileType}"))
                if (row.ProfileID != ThisProfileID)
                    if (row.IsValid)
                        icmbProfile.Items.Add(row.ProfileID, row.Name, row.Icon.ToString());
                    else
                        icmbProfile.Items.Add(row.ProfileID, row.Name, "X" + row.Icon.ToString());

            icmbProfile.Sort();

            try
            {
                icmbProfile.SelectedValue = LastSelectedProfileID;
            }
            catch { }
            
            if (icmbProfile.SelectedIndex == -1 && icmbProfile.Items.Count > 0)
                icmbProfile.SelectedIndex = 0;

        }


        /// <summary>
        /// Lists each module that has teach values and still exists undeleted, labelled with its
        /// name plus the local date and time of its last teach run in parentheses. CheckTeachSyntax
        /// later cuts that parenthesised part off again.
        /// </summary>
        private void  LoadIcmbTeach (Guid LastSelectedModulID)
        {
            foreach (ValsaRa.DataSetDx.DxModulesStateRow drModulState in database.Dx.taDxModulesState.GetDataByTeachValues().Rows)
            {
                DataSetMekm3.ModulesRow dsModule = database.dsMekm3.Modules.FindByModulID(drModulState.ModulID);
                if (dsModule != null && !dsModule.Deleted)
                    icmbModules.Items.Add(dsModule.ModulID, $"{dsModule.Name} ({drModulState.CS_LastTeachDate.ToLocalTime().ToShortDateString()} {drModulState.CS_LastTeachDate.ToLocalTime().ToShortTimeString()})", dsModule.Icon.ToString());

            }

            try
            {
                icmbModules.SelectedValue = LastSelectedModulID;
            }
            catch { }

            if (icmbModules.SelectedIndex == -1 && icmbModules.Items.Count > 0)
                icmbModules.SelectedIndex = 0;
        }


        #region Ereignisse

        /// <summary>
        /// Shared by all three radios, so it runs for the radio being unchecked as well as the one
        /// being checked. Choosing a teach run unticks Settings, because CheckTeachSyntax never
        /// provides the two parameter strings and disables that box.
        /// </summary>
        private void optFrom_CheckedChanged(object sender, EventArgs e)
        {
            lblFilename.Visible = btnOpenFile.Visible = optFile.Checked;
            icmbProfile.Visible = optProfile.Checked;
            icmbModules.Visible = optTeach.Checked;

            if (!initializing)
            {
                if (optFile.Checked)
                    MekmUserSettings.UserSettings.ImportCSIII_From = 0;
                else if (optProfile.Checked)
                    MekmUserSettings.UserSettings.ImportCSIII_From = 1;
                else
                    MekmUserSettings.UserSettings.ImportCSIII_From = 2;
            }

            if (optFile.Checked)
                groupSelectSource.Text = Translate("SelectFile", "Datei auswählen:");
            else if(optProfile.Checked)
                groupSelectSource.Text = Translate("SelectProfile", "Profil auswählen:");
            else
            {
                groupSelectSource.Text = Translate("SelectTeach", "Testfahrt auswählen:");
                chkSettings.Checked = false;
            }


            EnableSelect();

        }

        /// <summary>
        /// A cancelled dialog leaves path, label and settings unchanged; a chosen file is
        /// remembered and validated at once.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                fullFileName = openFileDialog1.FileName;
                lblFilename.Text = Path.GetFileName(fullFileName);
                MekmUserSettings.UserSettings.ImportCSIII_LastFileName = fullFileName;
                EnableSelect();

            }
        }

        /// <summary>
        /// The cast throws when nothing is selected and SelectedValue is null; the catch then skips
        /// saving but still revalidates.
        /// </summary>
        private void icmbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                MekmUserSettings.UserSettings.ImportCSIII_LastProfileID = (Guid)icmbProfile.SelectedValue;
            }
            catch { }
            EnableSelect();
        }

        private void icmbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                MekmUserSettings.UserSettings.ImportCSIII_LastModulID = (Guid)icmbModules.SelectedValue;
            }
            catch { }
            EnableSelect();

        }
        #endregion

        #region frei programmiert

        /// <summary>
        /// Validates the active source and enables the checkbox group from the result. OK also
        /// needs at least one part that has a value and whose box is enabled and checked. Example:
        /// a file with SetText and SetPara2 but no SetPara1 disables Settings, so OK depends on
        /// Description or Teach being ticked.
        /// </summary>
        private void EnableSelect()
        {
            if (initializing)
                return;

            bool CheckOK = false;
            if (optFile.Checked)
            {
                if (fullFileName != "" && File.Exists(fullFileName))
                    groupSelect.Enabled = CheckOK = CheckFileSyntax(fullFileName);
                else
                    groupSelect.Enabled = CheckOK = false;
            }
            else if (optProfile.Checked)
            {
                if (icmbProfile.SelectedIndex >= 0)
                    groupSelect.Enabled = CheckOK = CheckProfileSyntax((Guid)icmbProfile.SelectedValue);
                else
                    groupSelect.Enabled = CheckOK = false;
            }
            else
            {
                if (icmbModules.SelectedIndex >= 0)
                    groupSelect.Enabled = CheckOK = CheckTeachSyntax((Guid)icmbModules.SelectedValue, icmbModules.SelectedText);
                else
                    groupSelect.Enabled = CheckOK = false;
            }

            if (CheckOK)
                btnOK.Enabled = settextValue != "" && chkDescription.Enabled && chkDescription.Checked ||
                                teachValue != "" && chkTeach.Enabled && chkTeach.Checked ||
                                para2Value != "" && para1Value != "" && chkSettings.Enabled && chkSettings.Checked;
            else
                btnOK.Enabled = false;
        }

        /// <summary>
        /// Strips a leading "TEXT:" in any case, then trims ';', NUL and whitespace, cuts to 80
        /// characters and shows underscores as spaces. For example, "TEXT:Front_left;" is shown as
        /// "(Front left)".
        /// </summary>
        private void SetDescription()
        {
            string txt = settextValue;
            if (txt.ToUpperInvariant().StartsWith("TEXT:"))
                txt = txt.Substring(5).Trim(new char[] { ';', '\0' }).Trim();

            if (txt.Length > 80)
                txt = txt.Substring(0, 80);

            lblDescription.Text = ("(" + txt.Replace('_', ' ') + ")");

        }


        /// <summary>
        /// Copies the six crash columns from the profile row. Settings needs both parameter
        /// strings. Returns true if any of the four values is present; a missing row returns false
        /// and leaves the fields as they were.
        /// </summary>
        private bool CheckProfileSyntax(Guid ProfileID)
        {
            DataSetMekm3.ProfilesRow dsProfile = database.dsMekm3.Profiles.FindByProfileID(ProfileID);
            if (dsProfile == null) return false;

            settextValue = dsProfile.CS_SetTextDescription;
            para1Value = dsProfile.CS_Para1;
            para2Value = dsProfile.CS_Para2;
            teachValue = dsProfile.CS_Para2Teach;
            teachDate = dsProfile.CS_Para2TeachDate;
            teachDescription = dsProfile.CS_Description;

            chkDescription.Enabled = settextValue != "";
            lblDescription.Enabled = settextValue != "";
            SetDescription();
            chkSettings.Enabled = para1Value != "" && para2Value != "";
            chkTeach.Enabled = teachValue != "";

            return settextValue != "" || para2Value != ""  || para1Value != "" || teachValue != "";
        }

        /// <summary>
        /// Needs a state row with both the last teach date and the last teach profile set. The
        /// module name is cut before its last '(' unless that is the first character. The
        /// description is built from the ReadAt text and capped at 255 characters. Only SETPARA2
        /// lines, matched in any case, are read, and the last one wins. Settings stays disabled,
        /// and the result is true even without a teach value, since the description is always
        /// non-empty.
        /// </summary>
        private bool CheckTeachSyntax(Guid ModulID, string ModulName)
        {
            ValsaRa.DataSetDx.DxModulesStateRow drModulState = database.Dx.GetModulStateRow(ModulID);
            if (drModulState == null) return false;

            if (drModulState.IsCS_LastTeachDateNull() || drModulState.IsCS_LastTeachProfileNull())
                return false;

            teachDate = drModulState.CS_LastTeachDate;
            teachDescription = ModulName;

            int p = teachDescription.LastIndexOf('(');
            if (p > 0)
                teachDescription = teachDescription.Substring(0, p).Trim();


            settextValue = "TEXT:" + string.Format(Translate("ReadAt", "ausgelesen am {0} aus {1}"), drModulState.CS_LastTeachDate, teachDescription);
            if (settextValue.Length > 255)
                settextValue = settextValue.Substring(0, 255);

            para1Value = "";
            para2Value = "";
            teachValue = "";
            foreach (string ln in drModulState.CS_LastTeachProfile.Split(new char[] { '\n', '\r' }))
            {
                if (ln.ToUpperInvariant().StartsWith("SETPARA2:"))
                {
                    teachValue = GetCmd(ln);
                }
            }

            chkDescription.Enabled = settextValue != "";
            lblDescription.Enabled = settextValue != "";
            SetDescription();
            chkSettings.Enabled = false;
            chkTeach.Enabled = teachValue != "";

            return true;
        }
        /// <summary>
        /// Reads at most 100 lines, matching the three prefixes case-sensitively, and stops early
        /// once all three are found. A SetPara2 line doubles as the teach value, dated by the
        /// file's UTC creation time and described by the file name.
        /// </summary>
        private bool CheckFileSyntax(string filename)
        {
            settextValue = "";
            para1Value = "";
            para2Value = "";
            using (StreamReader sr = new StreamReader(filename))
            {
                int z = 0;
                while (!sr.EndOfStream && z < 100)
                {
                    z++;
                    string ln = sr.ReadLine();

                    if (ln.StartsWith("SetText:"))
                    {
                        settextValue = GetCmd(ln);
                        settextValue = settextValue.Replace('_',' ');
                    }
                    if (ln.StartsWith("SetPara1:"))
                    {
                        para1Value = GetCmd(ln);
                    }
                    if (ln.StartsWith("SetPara2:"))
                    {
                        para2Value = GetCmd(ln);
                        teachValue = para2Value;
                        teachDate = File.GetCreationTimeUtc(filename);
                        teachDescription = Path.GetFileName(filename);
                    }

                    if (settextValue != "" && para1Value != "" && para2Value != "") break;

                }
            }
            chkDescription.Enabled = settextValue != "";
            lblDescription.Enabled = settextValue != "";
            SetDescription();
            chkSettings.Enabled = para1Value != "" && para2Value != "";
            chkTeach.Enabled = para2Value != "";

            return settextValue != "" || para2Value != "" || para1Value != "";
        }

        /// <summary>
        /// Takes the text after the first colon, requires it to start with "P:", and returns
        /// everything after the first ';' in it. "SetPara2:P:3;1,2,3" yields "1,2,3". A missing
        /// colon, "P:" or ';' yields "".
        /// </summary>
        private string GetCmd(string str)
        {
            try
            {
                int p = str.IndexOf(':');
                if (p < 0) return "";
                string s = str.Substring(p + 1);
                if (!s.StartsWith("P:")) return "";
                p = s.IndexOf(';');
                if (p < 0) return "";
                return s.Substring(p + 1);
            }
            catch { return ""; }
        }

        #endregion


    }
}
