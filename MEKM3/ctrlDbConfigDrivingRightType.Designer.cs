using IxleRia.SolreLin;

namespace MEKM3
{
	partial class ctrlDbConfigDrivingRightType
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigDrivingRightType));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupDrivingRights = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblDrivingRightsExplanation = new RwLabel();
			this.groupDrivingRightsType = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.optGroup = new System.Windows.Forms.RadioButton();
			this.optBoth = new System.Windows.Forms.RadioButton();
			this.optSingle = new System.Windows.Forms.RadioButton();
			this.panelGroupDrivingRightsHint = new System.Windows.Forms.Panel();
			this.lblBothHint = new System.Windows.Forms.Label();
			this.lblGroupDrivingRights = new System.Windows.Forms.Label();
			this.tableAdminNeeded = new System.Windows.Forms.TableLayoutPanel();
			this.lblNoDbOwnerRight = new RwLabel();
			this.picNoDbOwnerRight = new System.Windows.Forms.PictureBox();
			this.tableExistingGroupDrivingRights = new System.Windows.Forms.TableLayoutPanel();
			this.lblExistingGroupDrivingRights = new RwLabel();
			this.picExistingGroupDrivingRights = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupDrivingRights.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupDrivingRightsType.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.panelGroupDrivingRightsHint.SuspendLayout();
			this.tableAdminNeeded.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoDbOwnerRight)).BeginInit();
			this.tableExistingGroupDrivingRights.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picExistingGroupDrivingRights)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.groupDrivingRights, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(544, 486);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// groupDrivingRights
			// 
			this.groupDrivingRights.AutoSize = true;
			this.groupDrivingRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupDrivingRights.Controls.Add(this.tableLayoutPanel3);
			this.groupDrivingRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupDrivingRights.Location = new System.Drawing.Point(3, 3);
			this.groupDrivingRights.Name = "groupDrivingRights";
			this.groupDrivingRights.Padding = new System.Windows.Forms.Padding(9);
			this.groupDrivingRights.Size = new System.Drawing.Size(538, 248);
			this.groupDrivingRights.TabIndex = 1;
			this.groupDrivingRights.TabStop = false;
			this.groupDrivingRights.Text = "Berechtigungen:";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.lblDrivingRightsExplanation, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.groupDrivingRightsType, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableAdminNeeded, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.tableExistingGroupDrivingRights, 0, 3);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 22);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(520, 217);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// lblDrivingRightsExplanation
			// 
			this.lblDrivingRightsExplanation.AutoSize = true;
			this.lblDrivingRightsExplanation.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDrivingRightsExplanation.Location = new System.Drawing.Point(3, 0);
			this.lblDrivingRightsExplanation.Name = "lblDrivingRightsExplanation";
			this.lblDrivingRightsExplanation.Size = new System.Drawing.Size(514, 41);
			this.lblDrivingRightsExplanation.TabIndex = 12;
			this.lblDrivingRightsExplanation.Text = resources.GetString("lblDrivingRightsExplanation.Text");
			// 
			// groupDrivingRightsType
			// 
			this.groupDrivingRightsType.AutoSize = true;
			this.groupDrivingRightsType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupDrivingRightsType.Controls.Add(this.tableLayoutPanel7);
			this.groupDrivingRightsType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDrivingRightsType.Location = new System.Drawing.Point(3, 44);
			this.groupDrivingRightsType.Name = "groupDrivingRightsType";
			this.groupDrivingRightsType.Padding = new System.Windows.Forms.Padding(6);
			this.groupDrivingRightsType.Size = new System.Drawing.Size(514, 94);
			this.groupDrivingRightsType.TabIndex = 29;
			this.groupDrivingRightsType.TabStop = false;
			this.groupDrivingRightsType.Text = "Berechtigungs-Typ:";
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.AutoSize = true;
			this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Controls.Add(this.optGroup, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.optBoth, 0, 2);
			this.tableLayoutPanel7.Controls.Add(this.optSingle, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.panelGroupDrivingRightsHint, 1, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 4;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(502, 69);
			this.tableLayoutPanel7.TabIndex = 0;
			// 
			// optGroup
			// 
			this.optGroup.AutoSize = true;
			this.optGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optGroup.Location = new System.Drawing.Point(3, 26);
			this.optGroup.Name = "optGroup";
			this.optGroup.Size = new System.Drawing.Size(144, 17);
			this.optGroup.TabIndex = 27;
			this.optGroup.TabStop = true;
			this.optGroup.Text = "Gruppen-Berechtigungen";
			this.optGroup.UseVisualStyleBackColor = true;
			this.optGroup.CheckedChanged += new System.EventHandler(this.optRights_CheckedChanged);
			// 
			// optBoth
			// 
			this.optBoth.AutoSize = true;
			this.optBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optBoth.Location = new System.Drawing.Point(3, 49);
			this.optBoth.Name = "optBoth";
			this.optBoth.Size = new System.Drawing.Size(199, 17);
			this.optBoth.TabIndex = 28;
			this.optBoth.TabStop = true;
			this.optBoth.Text = "Einzel- und Gruppen-Berechtigungen";
			this.optBoth.UseVisualStyleBackColor = true;
			this.optBoth.Visible = false;
			this.optBoth.CheckedChanged += new System.EventHandler(this.optRights_CheckedChanged);
			// 
			// optSingle
			// 
			this.optSingle.AutoSize = true;
			this.optSingle.Location = new System.Drawing.Point(3, 3);
			this.optSingle.Name = "optSingle";
			this.optSingle.Size = new System.Drawing.Size(131, 17);
			this.optSingle.TabIndex = 29;
			this.optSingle.TabStop = true;
			this.optSingle.Text = "Einzel-Berechtigungen";
			this.optSingle.UseVisualStyleBackColor = true;
			this.optSingle.CheckedChanged += new System.EventHandler(this.optRights_CheckedChanged);
			// 
			// panelGroupDrivingRightsHint
			// 
			this.panelGroupDrivingRightsHint.AutoSize = true;
			this.panelGroupDrivingRightsHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelGroupDrivingRightsHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGroupDrivingRightsHint.Controls.Add(this.lblBothHint);
			this.panelGroupDrivingRightsHint.Controls.Add(this.lblGroupDrivingRights);
			this.panelGroupDrivingRightsHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGroupDrivingRightsHint.Location = new System.Drawing.Point(205, 0);
			this.panelGroupDrivingRightsHint.Margin = new System.Windows.Forms.Padding(0);
			this.panelGroupDrivingRightsHint.Name = "panelGroupDrivingRightsHint";
			this.tableLayoutPanel7.SetRowSpan(this.panelGroupDrivingRightsHint, 4);
			this.panelGroupDrivingRightsHint.Size = new System.Drawing.Size(297, 69);
			this.panelGroupDrivingRightsHint.TabIndex = 30;
			// 
			// lblBothHint
			// 
			this.lblBothHint.AutoSize = true;
			this.lblBothHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBothHint.Location = new System.Drawing.Point(0, 13);
			this.lblBothHint.Name = "lblBothHint";
			this.lblBothHint.Size = new System.Drawing.Size(270, 52);
			this.lblBothHint.TabIndex = 0;
			this.lblBothHint.Text = resources.GetString("lblBothHint.Text");
			// 
			// lblGroupDrivingRights
			// 
			this.lblGroupDrivingRights.AutoSize = true;
			this.lblGroupDrivingRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGroupDrivingRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGroupDrivingRights.Location = new System.Drawing.Point(0, 0);
			this.lblGroupDrivingRights.Name = "lblGroupDrivingRights";
			this.lblGroupDrivingRights.Size = new System.Drawing.Size(202, 13);
			this.lblGroupDrivingRights.TabIndex = 1;
			this.lblGroupDrivingRights.Text = "Hinweis zur Gruppenberechtigung:";
			// 
			// tableAdminNeeded
			// 
			this.tableAdminNeeded.AutoSize = true;
			this.tableAdminNeeded.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableAdminNeeded.ColumnCount = 2;
			this.tableAdminNeeded.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableAdminNeeded.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableAdminNeeded.Controls.Add(this.lblNoDbOwnerRight, 1, 0);
			this.tableAdminNeeded.Controls.Add(this.picNoDbOwnerRight, 0, 0);
			this.tableAdminNeeded.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableAdminNeeded.Location = new System.Drawing.Point(3, 144);
			this.tableAdminNeeded.Name = "tableAdminNeeded";
			this.tableAdminNeeded.RowCount = 1;
			this.tableAdminNeeded.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableAdminNeeded.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableAdminNeeded.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableAdminNeeded.Size = new System.Drawing.Size(514, 32);
			this.tableAdminNeeded.TabIndex = 30;
			// 
			// lblNoDbOwnerRight
			// 
			this.lblNoDbOwnerRight.AutoSize = true;
			this.lblNoDbOwnerRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblNoDbOwnerRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblNoDbOwnerRight.Location = new System.Drawing.Point(32, 3);
			this.lblNoDbOwnerRight.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblNoDbOwnerRight.Name = "lblNoDbOwnerRight";
			this.lblNoDbOwnerRight.Size = new System.Drawing.Size(482, 28);
			this.lblNoDbOwnerRight.TabIndex = 27;
			this.lblNoDbOwnerRight.Text = "Für die Umstellung werden mindestens db_ddladmin, db_owner oder sysadmin Rechte " +
				"benötigt! Fragen Sie ggf. Ihren SQL-Administrator.";
			// 
			// picNoDbOwnerRight
			// 
			this.picNoDbOwnerRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picNoDbOwnerRight.Image = global::MEKM3.Properties.Resources.Alert32;
			this.picNoDbOwnerRight.Location = new System.Drawing.Point(0, 0);
			this.picNoDbOwnerRight.Margin = new System.Windows.Forms.Padding(0);
			this.picNoDbOwnerRight.Name = "picNoDbOwnerRight";
			this.picNoDbOwnerRight.Size = new System.Drawing.Size(32, 32);
			this.picNoDbOwnerRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNoDbOwnerRight.TabIndex = 26;
			this.picNoDbOwnerRight.TabStop = false;
			// 
			// tableExistingGroupDrivingRights
			// 
			this.tableExistingGroupDrivingRights.AutoSize = true;
			this.tableExistingGroupDrivingRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableExistingGroupDrivingRights.ColumnCount = 2;
			this.tableExistingGroupDrivingRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableExistingGroupDrivingRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableExistingGroupDrivingRights.Controls.Add(this.lblExistingGroupDrivingRights, 1, 0);
			this.tableExistingGroupDrivingRights.Controls.Add(this.picExistingGroupDrivingRights, 0, 0);
			this.tableExistingGroupDrivingRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableExistingGroupDrivingRights.Location = new System.Drawing.Point(3, 182);
			this.tableExistingGroupDrivingRights.Name = "tableExistingGroupDrivingRights";
			this.tableExistingGroupDrivingRights.RowCount = 1;
			this.tableExistingGroupDrivingRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableExistingGroupDrivingRights.Size = new System.Drawing.Size(514, 32);
			this.tableExistingGroupDrivingRights.TabIndex = 31;
			this.tableExistingGroupDrivingRights.Visible = false;
			// 
			// lblExistingGroupDrivingRights
			// 
			this.lblExistingGroupDrivingRights.AutoSize = true;
			this.lblExistingGroupDrivingRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblExistingGroupDrivingRights.Location = new System.Drawing.Point(32, 3);
			this.lblExistingGroupDrivingRights.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblExistingGroupDrivingRights.Name = "lblExistingGroupDrivingRights";
			this.lblExistingGroupDrivingRights.Size = new System.Drawing.Size(482, 28);
			this.lblExistingGroupDrivingRights.TabIndex = 28;
			this.lblExistingGroupDrivingRights.Text = "Die Umstellung auf Einzel-Berechtigungen ist nur möglich, wenn keine Gruppen-Ber" +
				"echtigungen mehr existieren! Löschen Sie zuerst alle Gruppen-Berechtigungen.";
			// 
			// picExistingGroupDrivingRights
			// 
			this.picExistingGroupDrivingRights.Image = global::MEKM3.Properties.Resources.Info32;
			this.picExistingGroupDrivingRights.Location = new System.Drawing.Point(0, 0);
			this.picExistingGroupDrivingRights.Margin = new System.Windows.Forms.Padding(0);
			this.picExistingGroupDrivingRights.Name = "picExistingGroupDrivingRights";
			this.picExistingGroupDrivingRights.Size = new System.Drawing.Size(32, 32);
			this.picExistingGroupDrivingRights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picExistingGroupDrivingRights.TabIndex = 0;
			this.picExistingGroupDrivingRights.TabStop = false;
			// 
			// ctrlDbConfigDrivingRightType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ctrlDbConfigDrivingRightType";
			this.Size = new System.Drawing.Size(544, 486);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupDrivingRights.ResumeLayout(false);
			this.groupDrivingRights.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupDrivingRightsType.ResumeLayout(false);
			this.groupDrivingRightsType.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.panelGroupDrivingRightsHint.ResumeLayout(false);
			this.panelGroupDrivingRightsHint.PerformLayout();
			this.tableAdminNeeded.ResumeLayout(false);
			this.tableAdminNeeded.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoDbOwnerRight)).EndInit();
			this.tableExistingGroupDrivingRights.ResumeLayout(false);
			this.tableExistingGroupDrivingRights.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picExistingGroupDrivingRights)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupDrivingRights;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private RwLabel lblDrivingRightsExplanation;
		private System.Windows.Forms.PictureBox picNoDbOwnerRight;
		private RwLabel lblNoDbOwnerRight;
		private System.Windows.Forms.RadioButton optGroup;
		private System.Windows.Forms.RadioButton optBoth;
		private System.Windows.Forms.GroupBox groupDrivingRightsType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.RadioButton optSingle;
		private System.Windows.Forms.Panel panelGroupDrivingRightsHint;
		private System.Windows.Forms.Label lblBothHint;
		private System.Windows.Forms.Label lblGroupDrivingRights;
		private System.Windows.Forms.TableLayoutPanel tableAdminNeeded;
		private System.Windows.Forms.TableLayoutPanel tableExistingGroupDrivingRights;
		private RwLabel lblExistingGroupDrivingRights;
		private System.Windows.Forms.PictureBox picExistingGroupDrivingRights;
	}
}
