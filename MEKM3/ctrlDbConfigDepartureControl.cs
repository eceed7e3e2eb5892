/*
 * Hosts three tabbed editors for languages, texts and lists, sharing one Mekm3Sql that ShowData
 * stores for later use. Only the editor on the selected tab is loaded, on ShowData or on a tab
 * switch. Texts are loaded with the languages editor's current languages, and lists with both
 * languages and texts. Saving sums what the three editors wrote and, when anything was written,
 * runs the follow-up database updates.
 */
using System;
using static ValsaRa.MekmDt;
using global::System.Collections.Generic;
using System.Windows.Forms;
using global::System.Data;
using global::System.Drawing;
using ValsaRa;
using System.Data.SqlClient;

namespace MEKM3
{
	public partial class ctrlDbConfigDepartureControl : UserControl
	{
		
		public ctrlDbConfigDepartureControl()
		{
			this.InitializeComponent();
		}
        private Mekm3Sql Database;


        public void ShowData(Mekm3Sql Database)
		{
            this.Database = Database;
			if (this.rwTabControl1.SelectedTab == this.tabPageLanguages)
			{
                this.Languages.ShowData(Database);
				return;
			}
            if (this.rwTabControl1.SelectedTab == this.tabPageTexts)
			{
                this.Texts.ShowData(Database, this.Languages.ActualLanguages);
				return;
			}
            if (this.rwTabControl1.SelectedTab == this.tabPageLists)
			{
                this.Lists.ShowData(Database, this.Languages.ActualLanguages, this.ActualTexts);
			}
		}
		
		
		/// <summary>
		/// Relies on ShowData having stored Database first, since this handler only reads the
		/// stored field.
		/// </summary>
		private void rwTabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (this.rwTabControl1.SelectedTab == this.tabPageLanguages)
			{
                this.Languages.ShowData(Database);
				return;
			}
            if (this.rwTabControl1.SelectedTab == this.tabPageTexts)
			{
                this.Texts.ShowData(Database, this.Languages.ActualLanguages);
				return;
			}
            if (this.rwTabControl1.SelectedTab == this.tabPageLists)
			{
                this.Lists.ShowData(Database, this.Languages.ActualLanguages, this.ActualTexts);
			}
		}
		
		
		
		/// <summary>
		/// Sum of pending changes across all three editors, e.g. 2 + 0 + 1 = 3.
		/// </summary>
		public int ChangeCount
		{
			get
			{
				return this.Languages.ChangeCount + this.Texts.ChangeCount + this.Lists.ChangeCount;
			}
		}


		/// <summary>
		/// Loads the texts editor on demand when lists need it before the texts tab was ever shown.
		/// </summary>
		private Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts
		{
			get
			{
				if (this.Texts.ActualTexts == null)
				{
					this.Texts.ShowData(this.Database, this.Languages.ActualLanguages);
				}
				return this.Texts.ActualTexts;
			}
		}

		/// <summary>
		/// Loads the lists first when needed, so RemoveText acts on loaded list data.
		/// </summary>
		private void Texts_DeleteText(object sender, ctrlDbConfigDepartureControlTexts.DeleteDepartureControltextEventArgs e)
		{
			if (!this.Lists.Initialized)
			{
                this.Lists.ShowData(this.Database, this.Languages.ActualLanguages, this.ActualTexts);
			}
			this.Lists.RemoveText(e.ID);
		}
		
		
		public int WriteData(ManualStep Step)
		{
			int num = 0 + this.Languages.WriteData(Step) + this.Texts.WriteData(Step) + this.Lists.WriteData(Step);
			// The follow-up updates run only when at least one row was written.
			if (num > 0)
            {
                Database.Dx.taDxModulesState.SetDepartureControlChanged_All(true, 11, 12);
                Database.DsysConfig.DepartureControlListsCalc(Languages.ActualLanguages);
                Database.DxCenterView.taDxModulesStateProg.SetDirtyByAllDepartureControl(System.Guid.Empty);
			}
			return num;
		}


    }
}
