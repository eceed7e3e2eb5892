/*
 * Binds a translatable panel to the location tree of the enclosing ctrlMain window, so that it
 * shows and edits the location or location group selected there. Init resolves the tree,
 * subscribes to its selection changes and replays the current selection once. Each selection
 * change records the selected IDs and refreshes the panel with layout suspended. The Selected* row
 * properties return tree rows only while those rows still match the recorded IDs, and SetChanged
 * writes edits of the selected location back and updates its validity in the tree. Members that
 * read the mainTreeLocation field need Init to have run first, because only the MainTreeLocation
 * getter fills that field.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Windows.Forms;

using ValsaRa;

using static ValsaRa.MekmDd;

using static ValsaRa.MekmDsys;


using MekmSession;

using MekmTranslator;

using IxleRia.RwTreeViews;

namespace MEKM3 {
	public class InitTransLocation : InitTrans {
		/// <summary>
		/// Cached tree, filled on the first read of MainTreeLocation.
		/// </summary>
		ctrlMainTreeLocations mainTreeLocation;
		TreeNode selectedNode;
		/// <summary>
		/// This and locationGroupID hold the IDs captured at the last selection change, or
		/// Guid.Empty when no location or group is selected.
		/// </summary>
		Guid locationID = Guid.Empty;
		Guid locationGroupID = Guid.Empty;

		/// <summary>
		///  Konstruktor
		/// </summary>
		public InitTransLocation() {
		}

		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser) {
			MainTreeLocation.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(this.mainTreeLocation_SelectionChanged);

			base.Init(Database, softwareUser);
			// Replays the tree's current selection once, so the panel also shows a node that was
			// selected before the subscription existed.
			mainTreeLocation_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeLocation.SelNode, mainTreeLocation.SelNodesCount));
		}

		ctrlMainTreeLocations MainTreeLocation {
			get {
				if (mainTreeLocation != null) return mainTreeLocation;

				// Walks up the control chain to the first ctrlMain ancestor. The control must
				// already sit under one; otherwise parent becomes null and reading its Parent
				// throws NullReferenceException.
				Control parent = Parent;
				while (!(parent is ctrlMain)) {
					parent = parent.Parent;
				}

				mainTreeLocation = ((ctrlMain)parent).MainTreeLocations;

				return mainTreeLocation;
			}
		}
		protected virtual void mainTreeLocation_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e) {
			selectedNode = mainTreeLocation.SelNode;
			if (mainTreeLocation.SelectedLocationRow != null)
				locationID = mainTreeLocation.SelectedLocationRow.LocationID;
			else
				locationID = Guid.Empty;
			if (mainTreeLocation.SelectedLocationGroupRow != null)
				locationGroupID = mainTreeLocation.SelectedLocationGroupRow.GroupID;
			else
				locationGroupID = Guid.Empty;
			SuspendAllLayout();
			// The finally block keeps layout resumed even when the refresh throws.
			try {
				RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
			} finally {
				ResumeAllLayout();
			}
		}
		protected void ChangeTreeNodeIconName(string NewIcon, string NewText) {
			mainTreeLocation.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(selectedNode, NewIcon, NewText));
		}
		protected void ChangeTreeNodeIsValid(Guid LocationID, bool IsValid) {
			mainTreeLocation.ChangeNodeIsValid(LocationID, IsValid);
		}
		public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups) {
			mainTreeLocation.FillSession(session, SwUser, SwRight, AddGroups, false);
		}
		public DataSetMekm3.LocationsRow SelectedLocationsRow {
			get {
				// Returns the row only if it is still the one recorded at the last selection
				// change. For example, if ID A was recorded and the tree now reports B, the result
				// is null.
				if (mainTreeLocation.SelectedLocationRow != null && mainTreeLocation.SelectedLocationRow.LocationID == locationID)
					return mainTreeLocation.SelectedLocationRow;
				return null;
			}
		}
		public DataSetMekm3.LocationGroupsRow SelectedLocationGroupRow {
			get {
				if (mainTreeLocation.SelectedLocationGroupRow != null && mainTreeLocation.SelectedLocationGroupRow.GroupID == locationGroupID)
					return mainTreeLocation.SelectedLocationGroupRow;
				return null;
			}
		}
		public LocationRowCollection SelectedLocationRows {
			get { return mainTreeLocation.SelectedLocationRows; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Session SelectedSession {
			get {
				return mainTreeLocation.SelectedSession;
			}
		}
		public TreeNode SelNode {
			get { return mainTreeLocation.SelNode; }
		}
		public int SelNodesCount {
			get { return mainTreeLocation.SelNodesCount; }
		}
		public Guid SelectedScope {
			get { return mainTreeLocation.SelectedLocationRows.Scope; }
		}
		public void SetChanged(bool ValidMayBeChanged) {
			// LastChangeTime is set to local time. Validity is recomputed only when the caller
			// says the edit can affect it, and the tree node is updated only when the value flips.
			if (SelectedLocationsRow != null) {
				SelectedLocationsRow.LastChangeTime = DateTime.Now;
				if (ValidMayBeChanged) {
					bool NewValid = Database.IsLocationValid(SelectedLocationsRow, Database.dsMekm3.nmLocationMac);
					if (SelectedLocationsRow.IsValid != NewValid) {
						SelectedLocationsRow.IsValid = NewValid;
						ChangeTreeNodeIsValid(SelectedLocationsRow.LocationID, NewValid);
					}
				}
			}
			// Runs even when no location is selected.
			Database.Update();
		}

	}
}
