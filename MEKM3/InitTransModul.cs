/*
 * Binds a translatable panel to the module tree of the enclosing ctrlMain window, for viewing and
 * editing one or several selected modules. Init resolves the tree, either injected through
 * SetMainTreeModules or found by walking up the parents, then subscribes to its selection changes
 * and replays the current selection; InitDispose removes that subscription. Each selection change
 * records the selected module and group IDs and refreshes the panel with layout suspended. Most
 * other members forward to the tree, while SetChanged writes edits of all selected modules back,
 * and SecurityCheck and IndirectSelectedXFromY confirm or describe multi-module selections.
 * Members that read the mainTreeModules field directly need the tree to be resolved first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

using ValsaRa;

using static ValsaRa.MekmDd;

using static ValsaRa.MekmDsys;


using MekmSession;

using MekmTranslator;

using IxleRia.RwTreeViews;

namespace MEKM3 {
	public class InitTransModul : InitTrans {
		/// <summary>
		/// Cached tree, set by SetMainTreeModules or on the first read of MainTreeModule.
		/// </summary>
		ctrlMainTreeModules mainTreeModules;
		TreeNode selectedNode;
		/// <summary>
		/// This and modulGroupID hold the IDs captured at the last selection change, or Guid.Empty
		/// when nothing of that kind is selected.
		/// </summary>
		Guid modulID = Guid.Empty;
		Guid modulGroupID = Guid.Empty;

		/// <summary>
		///  Konstruktor
		/// </summary>
		public InitTransModul() {
		}

		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser) {
			MainTreeModule.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(this.mainTreeModules_SelectionChanged);

			base.Init(Database, softwareUser);
			mainTreeModules_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeModules.SelNode, mainTreeModules.SelNodesCount));
		}
		protected override void InitDispose() {
			// A new delegate over the same method and instance compares equal to the one added in
			// Init, so this removes that subscription.
			MainTreeModule.SelectionChanged -= new EventHandler<MainTreeSelectionChangedEventArgs>(this.mainTreeModules_SelectionChanged);

			base.InitDispose();
		}
		protected override void PreTranslate() {
			// Registers keys with German default texts; the {0} and {1} placeholders are filled
			// later by string.Format.
			Translate("OverOneModule", "über Modul '{0}'");
			Translate("OverXModules", "über {0} Module");
			Translate("OverXFromYModules", "über {0} von {1} Modulen");
			Translate("FromGroup", "aus Gruppe '{0}'");

			base.PreTranslate();
		}
		public void SetMainTreeModules(ctrlMainTreeModules MainTreeModules) {
			// Setting the tree here lets MainTreeModule skip the parent walk, which needs the
			// control to already sit under a ctrlMain.
			mainTreeModules = MainTreeModules;
		}
		protected ctrlMainTreeModules MainTreeModule {
			get {
				if (mainTreeModules != null) return mainTreeModules;

				// Walks up to the first ctrlMain ancestor. Without one, parent becomes null and
				// reading its Parent throws NullReferenceException.
				Control parent = Parent;
				while (!(parent is ctrlMain)) {
					parent = parent.Parent;
				}

				mainTreeModules = ((ctrlMain)parent).MainTreeModule;

				return mainTreeModules;
			}
		}
		public void RefreshTree() {
			// Goes through MainTreeModule, so it works even before Init has cached the tree.
			MainTreeModule.RefreshData(true, false);
		}
		protected virtual void mainTreeModules_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e) {
			selectedNode = mainTreeModules.SelNode;
			if (mainTreeModules.SelectedModulRow != null)
				modulID = mainTreeModules.SelectedModulRow.ModulID;
			else
				modulID = Guid.Empty;
			if (mainTreeModules.SelectedModulGroupRow != null)
				modulGroupID = mainTreeModules.SelectedModulGroupRow.GroupID;
			else
				modulGroupID = Guid.Empty;
			SuspendAllLayout();
			// The finally block keeps layout resumed even when the refresh throws.
			try {
				RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
			} finally {
				ResumeAllLayout();
			}
		}
		protected void ChangeTreeNodeIconName(string NewIcon, string NewText) {
			mainTreeModules.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(selectedNode, NewIcon, NewText));
		}
		/// <summary>
		/// Forwards to the tree. Despite the parameter name, SetChanged passes module IDs here.
		/// </summary>
		public void ChangeNodeIsValid(Guid userID, bool isValid) {
			mainTreeModules.ChangeNodeIsValid(userID, isValid);
		}
		public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups) {
			mainTreeModules.FillSession(session, SwUser, SwRight, AddGroups, false);
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataSetMekm3.ModulesRow SelectedModulRow {
			get {
				// Returns the row only while it is still the one recorded at the last selection
				// change; otherwise returns null.
				if (mainTreeModules.SelectedModulRow != null && mainTreeModules.SelectedModulRow.ModulID == modulID)
					return mainTreeModules.SelectedModulRow;
				return null;
			}
		}
		public PossibleModulProperties SelectedModulRowPossibleProperties {
			get {
				if (SelectedModulRow == null)
					return null;
				// Returns null when no matching module is selected. Otherwise the stored module
				// type number is cast to ModulTypes to look up its possible properties.
				return GlobalModulTypes.GetPossibleProperties((ModulTypes)SelectedModulRow.ModulType);
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<string> SelectedNodeNames {
			// This and SelectedModulRows return null while the tree is not yet resolved; the other
			// forwarding members would throw instead.
			get { return mainTreeModules?.SelectedNodeNames; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ModulRowCollection SelectedModulRows {
			get { return mainTreeModules?.SelectedModulRows; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Session SelectedSession {
			get {
				return mainTreeModules.SelectedSession;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataSetMekm3.ModulGroupsRow SelectedModulGroupRow {
			get {
				if (mainTreeModules.SelectedModulGroupRow != null && mainTreeModules.SelectedModulGroupRow.GroupID == modulGroupID)
					return mainTreeModules.SelectedModulGroupRow;
				return null;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Guid> SelectedModulGroupIDs {
			get { return mainTreeModules.SelectedGroupIDs; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		string IndirectSelectedGroupName {
			get { return mainTreeModules.IndirectSelectedGroupName; }
		}
		int IndirectSelectedGroupModulesCount {
			get { return mainTreeModules.IndirectSelectedGroupModulesCount; }
		}
		public string IndirectSelectedXFromY(int count) {
			string result;
			// A single module with no selected group is named directly. Otherwise the count is
			// compared with the group's module count: 3 of 3 gives the OverXModules text with 3,
			// while 2 of 5 gives OverXFromYModules with 2 and 5. The group name is then appended
			// whenever the tree reports one.
			if (SelectedModulGroupRow == null && SelectedModulRows.Count == 1)
				result = string.Format(CommonTranslations.OverOneModule, SelectedModulRows.FirstRow.Name);
			else {
				int groupModuleCount = IndirectSelectedGroupModulesCount;
				if (groupModuleCount == count)
					result = string.Format(CommonTranslations.OverXModules, count.ToString());
				else
					result = string.Format(CommonTranslations.OverXFromYModules, count.ToString(), groupModuleCount.ToString());

				string groupName = IndirectSelectedGroupName;
				if (groupName != null)
					result += " " + string.Format(CommonTranslations.FromGroup, groupName);
			}

			return result;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool RootSelected {
			get { return mainTreeModules.RootSelected; }
		}
		public void SelectRoot() {
			mainTreeModules.SelectRoot();
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode RootNode {
			get { return mainTreeModules.RootNode; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode SelNode {
			get { return mainTreeModules.SelNode; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelNodesCount {
			get { return mainTreeModules.SelNodesCount; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode SelectedSingleParent {
			get { return mainTreeModules.SelectedSingleParent; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid SelectedScope {
			get { return mainTreeModules.SelectedModulRows.Scope; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Guid> SelectedScopes {
			get { return mainTreeModules.SelectedModulRows.Scopes; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Guid> SelectedModulScopes {
			get {
				// Falls back to the scopes of the selected rows when no module scopes are listed.
				if (mainTreeModules.SelectedModulRows.ModulScopes.Count > 0)
					return mainTreeModules.SelectedModulRows.ModulScopes;
				else
					return mainTreeModules.SelectedModulRows.Scopes;
			}
		}
		public void SetChanged(bool ValidMyBeChanged, bool SmartLockSnr2Changed = false) {
			// Each selected row is marked changed. With ValidMyBeChanged set, its validity is
			// recomputed, and only when the value flips are the row, the tree node and the
			// DxCenterView state entry for that module updated.
			foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values) {
				SelectedModulRows.SetModulChanged(row);
				if (ValidMyBeChanged) {
					bool NewValid = Database.IsModulValid(row, SmartLockSnr2Changed);
					if (row.IsValid != NewValid) {
						row.IsValid = NewValid;
						ChangeNodeIsValid(row.ModulID, NewValid);
						Database.DxCenterView.taDxModulesStateProg.SetDirtyByModulID(row.ModulID);
					}
				}
			}
			// A single Update after the loop covers all rows.
			Database.Update();
		}
		/// <summary>
		/// Returns true without asking when one module or none is selected. For more, the user must
		/// confirm the change with OK (the pages of the module's properties and fields).
		/// </summary>
		protected bool SecurityCheck(string Property) {
			if ((SelectedModulRows == null) || (SelectedModulRows.Count <= 1)) { return true; }

			// The question text comes from the "SecurityCheck" key, filled with the property name
			// and the module count. Choosing Cancel or closing the dialog returns false.
			if (MessageBox.Show(this, String.Format(Translate("SecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Module verändert werden?"), Property, SelectedModulRows.Count), "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Designer setup that gives the control its name and a default size of 213 by 135.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// InitTransModul
			// 
			this.Name = "InitTransModul";
			this.Size = new System.Drawing.Size(213, 135);
			this.ResumeLayout(false);

		}
	}
}
