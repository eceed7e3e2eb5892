using System;
using System.Windows.Forms;
using SysaVo.WinForms;
namespace DravoTec.WinForms.Internal.UI
{
	[System.Diagnostics.DebuggerStepThrough()]
	internal class DataAnalysisSelectViewForm : DropDownMenuForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label m_labelDataAnalysisViews;
		private System.Windows.Forms.Button m_buttonSaveSelected;
		private System.Windows.Forms.SaveFileDialog m_saveViewsFilesDialog;
		private SysaVo.WinForms.Data.Internal.EditableCheckedListBox m_listBoxViews;
		private System.Windows.Forms.Panel m_panelViews;

		public DataAnalysisSelectViewForm()
		{
		}

		protected override void LoadStrings(IAmbient ambient)
		{
			m_labelDataAnalysisViews.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("AvailableViews") + ":";
			m_buttonSaveSelected.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Save Checked");
		}

		public override void LoadState(object state)
		{
			base.LoadState(state);
			Populate_Added();
		}

		private void Populate_Added()
		{
			m_listBoxViews.DataSource = Chart.DataAnalysisViews;
		}

		private void m_textBoxViewName_TextChanged(
			object sender,
			EventArgs e
			)
		{
			((DataAnalysisView) m_listBoxViews.SelectedItem).Name = ((TextBox) sender).Text;
			DataAnalysisViewMenuItem.RebuildMenuItems(ItemContainer.ContextMenu, false);
		}

		private void m_buttonSaveSelected_Click(
			object sender,
			EventArgs e
			)
		{
			DataAnalysisViewCollection dac = new DravoTec.WinForms.DataAnalysisViewCollection(null);
			foreach (object o in m_listBoxViews.GetCheckedItems())
				dac.Add((DravoTec.WinForms.DataAnalysisView) o);
			HasDependantWindows = true;
			if (dac.Count > 0)
			{
				if (m_saveViewsFilesDialog.ShowDialog() == DialogResult.OK)
				{
					try
					{
						using (System.IO.FileStream fs = System.IO.File.Open(m_saveViewsFilesDialog.FileName, System.IO.FileMode.Create))
							dac.Export(FileFormat.Binary, fs);
					}
					catch
					{
						System.Windows.Forms.MessageBox.Show(
							string.Format(((SysaVo.WinForms.Internal.IStringAmbient) Ambient).GetStringFromTable("SaveViewsFileError"), m_saveViewsFilesDialog.FileName),
							"Error",
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Hand,
							System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
				}
			}
			HasDependantWindows = false;
		}

		public override void InitializeForm()
		{
			InitializeComponent();
			m_listBoxViews.ItemTextChanged += new EventHandler(m_textBoxViewName_TextChanged);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_labelDataAnalysisViews = new System.Windows.Forms.Label();
			this.m_buttonSaveSelected = new System.Windows.Forms.Button();
			this.m_saveViewsFilesDialog = new System.Windows.Forms.SaveFileDialog();
			this.m_listBoxViews = new SysaVo.WinForms.Data.Internal.EditableCheckedListBox();
			this.m_panelViews = new System.Windows.Forms.Panel();
			this.m_panelViews.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_labelDataAnalysisViews
			// 
			this.m_labelDataAnalysisViews.AutoSize = true;
			this.m_labelDataAnalysisViews.Location = new System.Drawing.Point(7, 7);
			this.m_labelDataAnalysisViews.Name = "m_labelDataAnalysisViews";
			this.m_labelDataAnalysisViews.Size = new System.Drawing.Size(122, 20);
			this.m_labelDataAnalysisViews.TabIndex = 2;
			// 
			// m_buttonSaveSelected
			// 
			this.m_buttonSaveSelected.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.m_buttonSaveSelected.AutoSize = true;
			this.m_buttonSaveSelected.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_buttonSaveSelected.Location = new System.Drawing.Point(148, 145);
			this.m_buttonSaveSelected.Name = "m_buttonSaveSelected";
			this.m_buttonSaveSelected.Size = new System.Drawing.Size(122, 30);
			this.m_buttonSaveSelected.TabIndex = 6;
			this.m_buttonSaveSelected.UseVisualStyleBackColor = true;
			this.m_buttonSaveSelected.Click += new System.EventHandler(this.m_buttonSaveSelected_Click);
			// 
			// m_saveViewsFilesDialog
			// 
			this.m_saveViewsFilesDialog.Filter = "View files|*.vw";
			// 
			// m_listBoxViews
			// 
			this.m_listBoxViews.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.m_listBoxViews.EnableEdit = true;
			this.m_listBoxViews.FormattingEnabled = true;
			this.m_listBoxViews.HorizontalScrollbar = true;
			this.m_listBoxViews.ItemHeight = 19;
			this.m_listBoxViews.Location = new System.Drawing.Point(11, 30);
			this.m_listBoxViews.Name = "m_listBoxViews";
			this.m_listBoxViews.Size = new System.Drawing.Size(259, 109);
			this.m_listBoxViews.ShowCheckBox = true;
			this.m_listBoxViews.TabIndex = 8;
			// 
			// m_panelViews
			// 
			this.m_panelViews.Controls.Add(this.m_listBoxViews);
			this.m_panelViews.Controls.Add(this.m_buttonSaveSelected);
			this.m_panelViews.Controls.Add(this.m_labelDataAnalysisViews);
			this.m_panelViews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panelViews.Location = new System.Drawing.Point(0, 0);
			this.m_panelViews.Name = "m_panelViews";
			this.m_panelViews.Size = new System.Drawing.Size(283, 181);
			this.m_panelViews.TabIndex = 9;
			this.AllowDrop = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.m_panelViews);
			this.Name = "DataAnalysisSelectViewForm";
			this.Size = new System.Drawing.Size(283, 181);
			this.Controls.SetChildIndex(this.m_panelViews, 0);
			this.m_panelViews.ResumeLayout(false);
			this.m_panelViews.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
