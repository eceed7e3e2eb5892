using System;
using System.ComponentModel;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms.Internal.UI {
	internal partial class DataAnalysisLoadViewForm {
		private System.ComponentModel.IContainer components;
		private EditableCheckedListBox m_listBoxViews;
		private Label m_labelDataAnalysisViews;
		private Button m_buttonLoad;
		private Button m_buttonCheckAll;
		private Button m_buttonUncheckAll;
		private OpenFileDialog m_openFileDlg;
		private Panel m_panelLoadedViews;
		private Panel m_panelLoadViews;
		private Panel m_panelLoadViewFail;
		private Button m_buttonLoadFromFile;
		private Button m_buttonLoadFromFileFail;
		private InfoLabel m_labelError;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.m_listBoxViews = new EditableCheckedListBox();
			this.m_labelDataAnalysisViews = new Label();
			this.m_buttonLoad = new System.Windows.Forms.Button();
			this.m_buttonCheckAll = new System.Windows.Forms.Button();
			this.m_buttonUncheckAll = new System.Windows.Forms.Button();
			this.m_openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.m_panelLoadedViews = new System.Windows.Forms.Panel();
			this.m_panelLoadViews = new System.Windows.Forms.Panel();
			this.m_buttonLoadFromFile = new System.Windows.Forms.Button();
			this.m_panelLoadViewFail = new System.Windows.Forms.Panel();
			this.m_labelError = new InfoLabel();
			this.m_buttonLoadFromFileFail = new System.Windows.Forms.Button();
			this.m_panelLoadedViews.SuspendLayout();
			this.m_panelLoadViews.SuspendLayout();
			this.m_panelLoadViewFail.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_listBoxViews
			// 
			this.m_listBoxViews.DrawMode = DrawMode.OwnerDrawVariable;
			this.m_listBoxViews.FormattingEnabled = true;
			this.m_listBoxViews.HorizontalScrollbar = true;
			this.m_listBoxViews.ItemHeight = 19;
			this.m_listBoxViews.Location = new System.Drawing.Point(11, 30);
			this.m_listBoxViews.Name = "m_listBoxViews";
			this.m_listBoxViews.ShowCheckBox = true;
			this.m_listBoxViews.Size = new System.Drawing.Size(259, 109);
			this.m_listBoxViews.TabIndex = 10;
			// 
			// m_labelDataAnalysisViews
			// 
			this.m_labelDataAnalysisViews.AutoSize = true;
			this.m_labelDataAnalysisViews.Location = new System.Drawing.Point(7, 7);
			this.m_labelDataAnalysisViews.Name = "m_labelDataAnalysisViews";
			this.m_labelDataAnalysisViews.Size = new System.Drawing.Size(122, 20);
			this.m_labelDataAnalysisViews.TabIndex = 9;
			// 
			// m_buttonLoad
			// 
			this.m_buttonLoad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.m_buttonLoad.AutoSize = true;
			this.m_buttonLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonLoad.Location = new System.Drawing.Point(215, 146);
			this.m_buttonLoad.Name = "m_buttonLoad";
			this.m_buttonLoad.Size = new System.Drawing.Size(55, 30);
			this.m_buttonLoad.TabIndex = 11;
			this.m_buttonLoad.UseVisualStyleBackColor = true;
			this.m_buttonLoad.Click += new System.EventHandler(this.OnButtonLoadClick);
			// 
			// m_buttonCheckAll
			// 
			this.m_buttonCheckAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.m_buttonCheckAll.AutoSize = true;
			this.m_buttonCheckAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonCheckAll.Location = new System.Drawing.Point(10, 146);
			this.m_buttonCheckAll.Name = "m_buttonCheckAll";
			this.m_buttonCheckAll.Size = new System.Drawing.Size(85, 30);
			this.m_buttonCheckAll.TabIndex = 12;
			this.m_buttonCheckAll.UseVisualStyleBackColor = true;
			this.m_buttonCheckAll.Click += new System.EventHandler(this.OnButtonCheckAllClick);
			// 
			// m_buttonUncheckAll
			// 
			this.m_buttonUncheckAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.m_buttonUncheckAll.AutoSize = true;
			this.m_buttonUncheckAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonUncheckAll.Location = new System.Drawing.Point(101, 146);
			this.m_buttonUncheckAll.Name = "m_buttonUncheckAll";
			this.m_buttonUncheckAll.Size = new System.Drawing.Size(101, 30);
			this.m_buttonUncheckAll.TabIndex = 13;
			this.m_buttonUncheckAll.UseVisualStyleBackColor = true;
			this.m_buttonUncheckAll.Click += new System.EventHandler(this.OnButtonUncheckAllClick);
			// 
			// m_openFileDlg
			// 
			this.m_openFileDlg.Filter = "View files|*.vw";
			// 
			// m_panelLoadedViews
			// 
			this.m_panelLoadedViews.Controls.Add(this.m_buttonUncheckAll);
			this.m_panelLoadedViews.Controls.Add(this.m_buttonCheckAll);
			this.m_panelLoadedViews.Controls.Add(this.m_buttonLoad);
			this.m_panelLoadedViews.Controls.Add(this.m_listBoxViews);
			this.m_panelLoadedViews.Controls.Add(this.m_labelDataAnalysisViews);
			this.m_panelLoadedViews.Dock = DockStyle.Fill;
			this.m_panelLoadedViews.Location = new System.Drawing.Point(0, 0);
			this.m_panelLoadedViews.Name = "m_panelLoadedViews";
			this.m_panelLoadedViews.Size = new System.Drawing.Size(283, 181);
			this.m_panelLoadedViews.TabIndex = 14;
			this.m_panelLoadedViews.Visible = false;
			// 
			// m_panelLoadViews
			// 
			this.m_panelLoadViews.Controls.Add(this.m_buttonLoadFromFile);
			this.m_panelLoadViews.Dock = DockStyle.Fill;
			this.m_panelLoadViews.Location = new System.Drawing.Point(0, 0);
			this.m_panelLoadViews.Name = "m_panelLoadViews";
			this.m_panelLoadViews.Size = new System.Drawing.Size(283, 181);
			this.m_panelLoadViews.TabIndex = 15;
			// 
			// m_buttonLoadFromFile
			// 
			this.m_buttonLoadFromFile.AutoSize = true;
			this.m_buttonLoadFromFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonLoadFromFile.Location = new System.Drawing.Point(93, 72);
			this.m_buttonLoadFromFile.Name = "m_buttonLoadFromFile";
			this.m_buttonLoadFromFile.Size = new System.Drawing.Size(115, 30);
			this.m_buttonLoadFromFile.TabIndex = 0;
			this.m_buttonLoadFromFile.UseVisualStyleBackColor = true;
			this.m_buttonLoadFromFile.Click += new System.EventHandler(this.OnButtonLoadFromFileClick);
			// 
			// m_panelLoadViewFail
			// 
			this.m_panelLoadViewFail.Controls.Add(this.m_labelError);
			this.m_panelLoadViewFail.Controls.Add(this.m_buttonLoadFromFileFail);
			this.m_panelLoadViewFail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panelLoadViewFail.Location = new System.Drawing.Point(0, 0);
			this.m_panelLoadViewFail.Name = "m_panelLoadViewsFail";
			this.m_panelLoadViewFail.Size = new System.Drawing.Size(283, 181);
			this.m_panelLoadViewFail.TabIndex = 16;
			this.m_panelLoadViewFail.Visible = false;
			// 
			// m_labelError
			// 
			this.m_labelError.AutoSize = true;
			this.m_labelError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
			this.m_labelError.Location = new System.Drawing.Point(7, 23);
			this.m_labelError.Name = "m_labelError";
			this.m_labelError.Size = new System.Drawing.Size(262, 46);
			this.m_labelError.SetStyle(EditAction.Add);
			this.m_labelError.TabIndex = 1;
			// 
			// m_buttonLoadFromFileFail
			// 
			this.m_buttonLoadFromFileFail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.m_buttonLoadFromFileFail.AutoSize = true;
			this.m_buttonLoadFromFileFail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonLoadFromFileFail.Location = new System.Drawing.Point(165, 148);
			this.m_buttonLoadFromFileFail.Name = "m_buttonLoadFromFileFail";
			this.m_buttonLoadFromFileFail.Size = new System.Drawing.Size(115, 30);
			this.m_buttonLoadFromFileFail.TabIndex = 0;
			this.m_buttonLoadFromFileFail.UseVisualStyleBackColor = true;
			this.m_buttonLoadFromFileFail.Click += new System.EventHandler(this.OnButtonLoadFromFileFailClick);
			// 
			// DataAnalysisLoadViewForm
			// 
			this.Controls.Add(this.m_panelLoadViewFail);
			this.Controls.Add(this.m_panelLoadViews);
			this.Controls.Add(this.m_panelLoadedViews);
			this.Name = "DataAnalysisLoadViewForm";
			this.Size = new System.Drawing.Size(283, 181);
			this.Controls.SetChildIndex(this.m_panelLoadedViews, 0);
			this.Controls.SetChildIndex(this.m_panelLoadViews, 0);
			this.Controls.SetChildIndex(this.m_panelLoadViewFail, 0);
			this.m_panelLoadedViews.ResumeLayout(false);
			this.m_panelLoadedViews.PerformLayout();
			this.m_panelLoadViews.ResumeLayout(false);
			this.m_panelLoadViews.PerformLayout();
			this.m_panelLoadViewFail.ResumeLayout(false);
			this.m_panelLoadViewFail.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
