namespace DravoTec.WinForms.Internal.UI
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DravoTec.WinForms;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Internal.UI;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal.UI;

	partial class YAxisFieldsForm : DropDownMenuForm
	{
		private void InitializeComponent()
		{
			this.m_panel6 = new System.Windows.Forms.Panel();
			this.m_textBoxDisplayName = new System.Windows.Forms.TextBox();
			this.m_label4 = new System.Windows.Forms.Label();
			this.m_panel7 = new System.Windows.Forms.Panel();
			this.m_label1 = new System.Windows.Forms.Label();
			this.m_dropDownAggregationMethod = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.m_panel3 = new System.Windows.Forms.Panel();
			this.m_label2 = new System.Windows.Forms.Label();
			this.m_dropDownUsage = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.m_panelRelatedField = new System.Windows.Forms.Panel();
			this.m_label3 = new System.Windows.Forms.Label();
			this.m_dropDownRelatedField = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
			this.m_panel5 = new System.Windows.Forms.Panel();
			this.m_buttonCopy = new System.Windows.Forms.Button();
			this.m_panel6.SuspendLayout();
			this.m_panel7.SuspendLayout();
			this.m_panel3.SuspendLayout();
			this.m_panelRelatedField.SuspendLayout();
			this.m_panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_panel6
			// 
			this.m_panel6.Controls.Add(this.m_textBoxDisplayName);
			this.m_panel6.Controls.Add(this.m_label4);
			this.m_panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_panel6.Location = new System.Drawing.Point(0, 0);
			this.m_panel6.Name = "panel1";
			this.m_panel6.Size = new System.Drawing.Size(273, 34);
			this.m_panel6.TabIndex = 27;
			// 
			// m_textBoxDisplayName
			// 
			this.m_textBoxDisplayName.Location = new System.Drawing.Point(119, 10);
			this.m_textBoxDisplayName.Name = "m_textBoxDisplayName";
			this.m_textBoxDisplayName.Size = new System.Drawing.Size(146, 20);
			this.m_textBoxDisplayName.TabIndex = 23;
			// 
			// m_label4
			// 
			this.m_label4.AutoSize = true;
			this.m_label4.Location = new System.Drawing.Point(9, 13);
			this.m_label4.Name = "label4";
			this.m_label4.Size = new System.Drawing.Size(75, 13);
			this.m_label4.TabIndex = 22;
			// 
			// m_panel7
			// 
			this.m_panel7.Controls.Add(this.m_label1);
			this.m_panel7.Controls.Add(this.m_dropDownAggregationMethod);
			this.m_panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_panel7.Location = new System.Drawing.Point(0, 34);
			this.m_panel7.Name = "panel2";
			this.m_panel7.Size = new System.Drawing.Size(273, 34);
			this.m_panel7.TabIndex = 28;
			// 
			// m_label1
			// 
			this.m_label1.AutoSize = true;
			this.m_label1.Location = new System.Drawing.Point(9, 13);
			this.m_label1.Name = "label1";
			this.m_label1.Size = new System.Drawing.Size(106, 13);
			this.m_label1.TabIndex = 22;
			// 
			// m_dropDownAggregationMethod
			// 
			this.m_dropDownAggregationMethod.AlwaysPaintBorderAndArrow = true;
			this.m_dropDownAggregationMethod.BackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownAggregationMethod.ButtonImage = null;
			this.m_dropDownAggregationMethod.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_dropDownAggregationMethod.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownAggregationMethod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownAggregationMethod.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownAggregationMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_dropDownAggregationMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_dropDownAggregationMethod.ItemsPerRow = 1;
			this.m_dropDownAggregationMethod.Location = new System.Drawing.Point(119, 8);
			this.m_dropDownAggregationMethod.Name = "m_dropDownAggregationMethod";
			this.m_dropDownAggregationMethod.RespectImageSize = false;
			this.m_dropDownAggregationMethod.SelectedIndex = -1;
			this.m_dropDownAggregationMethod.SelectedValue = null;
			this.m_dropDownAggregationMethod.Size = new System.Drawing.Size(146, 23);
			this.m_dropDownAggregationMethod.TabIndex = 23;
			this.m_dropDownAggregationMethod.UseVisualStyleBackColor = false;
			// 
			// m_panel3
			// 
			this.m_panel3.Controls.Add(this.m_label2);
			this.m_panel3.Controls.Add(this.m_dropDownUsage);
			this.m_panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_panel3.Location = new System.Drawing.Point(0, 68);
			this.m_panel3.Name = "panel3";
			this.m_panel3.Size = new System.Drawing.Size(273, 34);
			this.m_panel3.TabIndex = 29;
			// 
			// m_label2
			// 
			this.m_label2.AutoSize = true;
			this.m_label2.Location = new System.Drawing.Point(9, 13);
			this.m_label2.Name = "label2";
			this.m_label2.Size = new System.Drawing.Size(41, 13);
			this.m_label2.TabIndex = 22;
			// 
			// m_dropDownUsage
			// 
			this.m_dropDownUsage.AlwaysPaintBorderAndArrow = true;
			this.m_dropDownUsage.BackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownUsage.ButtonImage = null;
			this.m_dropDownUsage.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_dropDownUsage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownUsage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownUsage.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownUsage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_dropDownUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_dropDownUsage.ItemsPerRow = 1;
			this.m_dropDownUsage.Location = new System.Drawing.Point(119, 8);
			this.m_dropDownUsage.Name = "m_dropDownUsage";
			this.m_dropDownUsage.RespectImageSize = false;
			this.m_dropDownUsage.SelectedIndex = -1;
			this.m_dropDownUsage.SelectedValue = null;
			this.m_dropDownUsage.Size = new System.Drawing.Size(146, 23);
			this.m_dropDownUsage.TabIndex = 23;
			this.m_dropDownUsage.UseVisualStyleBackColor = false;
			// 
			// m_panelRelatedField
			// 
			this.m_panelRelatedField.Controls.Add(this.m_label3);
			this.m_panelRelatedField.Controls.Add(this.m_dropDownRelatedField);
			this.m_panelRelatedField.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_panelRelatedField.Location = new System.Drawing.Point(0, 102);
			this.m_panelRelatedField.Name = "m_panelRelatedField";
			this.m_panelRelatedField.Size = new System.Drawing.Size(273, 34);
			this.m_panelRelatedField.TabIndex = 30;
			// 
			// m_label3
			// 
			this.m_label3.AutoSize = true;
			this.m_label3.Location = new System.Drawing.Point(9, 13);
			this.m_label3.Name = "label3";
			this.m_label3.Size = new System.Drawing.Size(98, 13);
			this.m_label3.TabIndex = 22;
			// 
			// m_dropDownRelatedField
			// 
			this.m_dropDownRelatedField.AlwaysPaintBorderAndArrow = true;
			this.m_dropDownRelatedField.BackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.ButtonImage = null;
			this.m_dropDownRelatedField.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownRelatedField.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
			this.m_dropDownRelatedField.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_dropDownRelatedField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_dropDownRelatedField.ItemsPerRow = 1;
			this.m_dropDownRelatedField.Location = new System.Drawing.Point(119, 8);
			this.m_dropDownRelatedField.Name = "m_dropDownRelatedField";
			this.m_dropDownRelatedField.RespectImageSize = false;
			this.m_dropDownRelatedField.SelectedIndex = -1;
			this.m_dropDownRelatedField.SelectedValue = null;
			this.m_dropDownRelatedField.Size = new System.Drawing.Size(146, 23);
			this.m_dropDownRelatedField.TabIndex = 23;
			this.m_dropDownRelatedField.UseVisualStyleBackColor = false;
			// 
			// m_panel5
			// 
			this.m_panel5.Controls.Add(this.m_buttonCopy);
			this.m_panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_panel5.Location = new System.Drawing.Point(0, 136);
			this.m_panel5.Name = "panel5";
			this.m_panel5.Size = new System.Drawing.Size(273, 34);
			this.m_panel5.TabIndex = 31;
			// 
			// m_buttonCopy
			// 
			this.m_buttonCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonCopy.Location = new System.Drawing.Point(119, 6);
			this.m_buttonCopy.Name = "m_buttonCopy";
			this.m_buttonCopy.Size = new System.Drawing.Size(146, 23);
			this.m_buttonCopy.TabIndex = 24;
			this.m_buttonCopy.UseVisualStyleBackColor = true;
			// 
			// YAxisFieldsForm
			// 
			this.Controls.Add(this.m_panel5);
			this.Controls.Add(this.m_panelRelatedField);
			this.Controls.Add(this.m_panel3);
			this.Controls.Add(this.m_panel7);
			this.Controls.Add(this.m_panel6);
			this.Name = "YAxisFieldsForm";
			this.Size = new System.Drawing.Size(273, 171);
			this.Controls.SetChildIndex(this.m_panel6, 0);
			this.Controls.SetChildIndex(this.m_panel7, 0);
			this.Controls.SetChildIndex(this.m_panel3, 0);
			this.Controls.SetChildIndex(this.m_panelRelatedField, 0);
			this.Controls.SetChildIndex(this.m_panel5, 0);
			this.m_panel6.ResumeLayout(false);
			this.m_panel6.PerformLayout();
			this.m_panel7.ResumeLayout(false);
			this.m_panel7.PerformLayout();
			this.m_panel3.ResumeLayout(false);
			this.m_panel3.PerformLayout();
			this.m_panelRelatedField.ResumeLayout(false);
			this.m_panelRelatedField.PerformLayout();
			this.m_panel5.ResumeLayout(false);
			this.ResumeLayout(false);
		}		
		
		//resources
		protected override void LoadStrings(IAmbient ambient)
		{
			m_buttonCopy.Text=ambient.GetStringFromTable("CreateACopy");
			m_label1.Text=ambient.GetStringFromTable("AggregationMethod");
			m_label2.Text=ambient.GetStringFromTable("Usage");
			m_label3.Text=ambient.GetStringFromTable("RelatedDataField");
			m_label4.Text=ambient.GetStringFromTable("DisplayName");
		}
		
		//fields
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel m_panel3;
		private System.Windows.Forms.Label m_label2;
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_dropDownUsage;
		private System.Windows.Forms.Panel m_panel6;
		private System.Windows.Forms.TextBox m_textBoxDisplayName;
		private System.Windows.Forms.Label m_label4;
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_dropDownAggregationMethod;
		private System.Windows.Forms.Panel m_panel7;
		private System.Windows.Forms.Label m_label1;
		private System.Windows.Forms.Panel m_panelRelatedField;
		private System.Windows.Forms.Label m_label3;
		private SysaVo.WinForms.Internal.UI.DropDownImageButton m_dropDownRelatedField;
		private System.Windows.Forms.Panel m_panel5;
		private System.Windows.Forms.Button m_buttonCopy;
	}
}
