/*
 * Lets the user load saved analysis views from a binary file and pick which of them are applied to
 * the chart. Three panels docked over one another act as pages: the initial page with a load
 * button, the checked list of loaded views, and an error page, and button handlers switch between
 * them. Every load goes through LoadFromFile, which fills and binds the shared view collection.
 * Checking or unchecking a list item imports or deletes that view on the chart, then rebuilds the
 * context menu.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms.Internal.UI {
	internal sealed class DataAnalysisLoadViewsContainer : MenuContainer<DataAnalysisLoadViewForm> {
		public DataAnalysisLoadViewsContainer() {
		}
	}
	
	internal partial class DataAnalysisLoadViewForm : DropDownMenuForm {

		/// <summary>
		/// Views from the latest import; the list box is bound to it, so list indices match
		/// collection indices. Null until LoadFromFile first runs.
		/// </summary>
		private DataAnalysisViewCollection m_loadedViews;

		protected override void LoadStrings(IAmbient ambient) {
			this.m_labelDataAnalysisViews.Text = ((IStringAmbient)ambient).GetStringFromTable("AvailableViews") + ":";

			this.m_buttonLoad.Text = ((IStringAmbient)ambient).GetStringFromTable("Load");
			this.m_buttonCheckAll.Text = ((IStringAmbient)ambient).GetStringFromTable("CheckAll");
			this.m_buttonUncheckAll.Text = ((IStringAmbient)ambient).GetStringFromTable("UncheckAll");
			this.m_buttonLoadFromFile.Text = ((IStringAmbient)ambient).GetStringFromTable("LoadFromFile");
			this.m_buttonLoadFromFileFail.Text = ((IStringAmbient)ambient).GetStringFromTable("LoadFromFile");
			this.m_labelError.SetTitle(((IStringAmbient)ambient).GetStringFromTable("Error"));
		}

		public DataAnalysisLoadViewForm() {
		}

		/// <summary>
		/// Returns false only when opening or importing throws. A cancelled dialog returns true and
		/// keeps the earlier collection, or an empty one if none exists. The new collection is
		/// assigned before Import runs, so it replaces the old one even if the import fails.
		/// </summary>
		private bool LoadFromFile() {
			HasDependantWindows = true;

			if (this.m_openFileDlg.ShowDialog(this) == DialogResult.OK) {
				try {
					using (FileStream fs = File.OpenRead(this.m_openFileDlg.FileName)) {
						this.m_loadedViews = new DataAnalysisViewCollection();
						this.m_loadedViews.Import(FileFormat.Binary, fs);
						this.m_listBoxViews.DataSource = this.m_loadedViews;
					}		
				}
				catch {
					HasDependantWindows = false;
					return false;
				}
			}

			if (this.m_loadedViews == null) {
				this.m_loadedViews = new DataAnalysisViewCollection();
			}

			HasDependantWindows = false;
			return true;
		}

		/// <summary>
		/// Only Checked and Unchecked act on the chart; the menu is rebuilt for every check change.
		/// </summary>
		private void ItemCheck(object sender, ItemCheckEventArgs e) {
			DataAnalysisView view = this.m_loadedViews[e.Index];
			
			switch (e.NewValue) {
				case CheckState.Checked:
					DataAnalysisSaveForm.ImportView(this.Chart, view);
					break;
				case CheckState.Unchecked:
					DataAnalysisSaveForm.DeleteView(this.Chart, view);
					break;
			}

			DataAnalysisViewMenuItem.RebuildMenuItems(ItemContainer.ContextMenu, false);
		}
		
		private void OnButtonCheckAllClick(object sender, EventArgs e) {
			for (int i = 0; i < this.m_listBoxViews.Items.Count; ++i) {
				this.m_listBoxViews.CheckItem(i, true);
			}
		}

		private void OnButtonUncheckAllClick(object sender, EventArgs e) {
			for (int i = 0; i < this.m_listBoxViews.Items.Count; ++i) {
				this.m_listBoxViews.CheckItem(i, false);
			}
		}

		private void OnButtonLoadClick(object sender, EventArgs e) {
			if (!this.LoadFromFile()) {
				this.m_panelLoadViewFail.Visible = true;
			}
		}

		private void OnButtonLoadFromFileClick(object sender, EventArgs e) {
			if (this.LoadFromFile()) {
				// A file with three views shows the list and hides the load page; an empty file or
				// a cancelled dialog keeps the load page.
				this.m_panelLoadedViews.Visible = this.m_loadedViews.Count > 0;
				this.m_panelLoadViews.Visible = !this.m_panelLoadedViews.Visible;
			}
			else {
				this.m_panelLoadViewFail.Visible = true;
				this.m_panelLoadViews.Visible = false;
			}
		}

		private void OnButtonLoadFromFileFailClick(object sender, EventArgs e) {
			// A cancel or an empty file leaves the error page showing.
			if (this.LoadFromFile() && this.m_loadedViews.Count > 0) {
				this.m_panelLoadedViews.Visible = true;
				this.m_panelLoadViewFail.Visible = false;
			}
		}
		
		public override void InitializeForm() {
			this.InitializeComponent();
			// Attached after InitializeComponent, which creates the list box.
			this.m_listBoxViews.ItemCheck += this.ItemCheck;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (this.components != null) this.components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
