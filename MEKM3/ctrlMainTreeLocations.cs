/*
 * Shows locations and their groups as a tree, keeps that tree in step with the local location
 * tables, and turns tree actions into row changes. RefreshData pulls changed rows through
 * FillUITable and stored timestamps. It then either patches the tree in place
 * (UpdateLocationGroups, UpdateLocations) or rebuilds it (LoadLocationGroups, LoadLocations), and
 * tmrRefresh_Tick turns the current selection into selected rows, session item IDs and button
 * rights. Node names carry a one-letter prefix ('0' root, 'R' scope group, 'G' group, 'X'
 * location) that the handlers branch on, and an image key starting with "X" marks an invalid node.
 * The Refreshing and supressRefresh flags stop refreshes from nesting and hold them back while
 * deletes and moves edit rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.DataSetDt;
using static ValsaRa.MekmDt;
using MEKM3;
using NorbeVex;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MWControlSuite;
using MEKM3.Remote.Client;

namespace MEKM3
{
	public partial class ctrlMainTreeLocations : InitTrans
	{
		Mekm3Sql database;
		ImageList iList;
		DateTime ChangeTime = new DateTime(0);
		/// <summary>
		/// Set as the tree's TreeViewNodeSorter in Init, so every tvLocations.Sort call orders
		/// nodes through it.
		/// </summary>
		NodeSorter MyNodeSorter=new NodeSorter();
		/// <summary>
		/// Both fonts are built in Init from the tree's own font, one regular and one italic.
		/// </summary>
		Font ValidNodeFont;
		Font InvalidNodeFont;
		/// <summary>
		/// Holds the item IDs of the locations under the current selection; tmrRefresh_Tick refills
		/// it on each selection change, and InitDispose disposes it.
		/// </summary>
		MekmSession.Session session;

		/// <summary>
		/// Rows of all locations under the selected node or nodes, refilled by tmrRefresh_Tick; its
		/// Scopes decide the add, delete and move rights, and delete uses its Rows.
		/// </summary>
		LocationRowCollection locationRows;
		DataSetMekm3.LocationsRow selectedLocationRow;
		DataSetMekm3.LocationGroupsRow selectedLocationGroupRow;
		/// <summary>
		/// Set only while a single group or scope node is selected; Database_UITableChanged uses it
		/// to look the group row up again after a reload.
		/// </summary>
		Guid selectedLocationGroupGuid=Guid.Empty;
		bool rootSelected;
		bool groupsSelected;
		/// <summary>
		/// First selected node, or null when zero or several nodes are selected; the
		/// IndirectSelected properties overwrite it with the first selected node.
		/// </summary>
		TreeNode selectedNode;
		TreeNode[] selectedNodes;
		/// <summary>
		/// Common parent of the selected location nodes; tmrRefresh_Tick leaves it null as soon as
		/// a group is selected or two selected nodes have different parents.
		/// </summary>
		TreeNode selectedSingleParent;

		/// <summary>
		/// True while the tree is rebuilt or the selection is processed; RefreshData, drag handlers
		/// and AfterSelNodeChanged check it so they do not re-enter that work.
		/// </summary>
		bool Refreshing;
		/// <summary>
		/// While set (during deletes and menu moves), RefreshData returns at once and only records
		/// in forceRepaintAfterSupressRefresh whether a full rebuild was asked for.
		/// </summary>
		bool supressRefresh;
		bool forceRepaintAfterSupressRefresh;
		/// <summary>
		/// Number of filtered locations shown in the control's title; set after each full rebuild
		/// and raised by one when a single location is added.
		/// </summary>
		int actualLocationCount;
		/// <summary>
		/// RefreshData forces a full rebuild when this is more than 12 hours old; starting it in
		/// the year 2000 makes the first refresh a full rebuild too.
		/// </summary>
		DateTime LastUpdate = new DateTime(2000, 1, 1);

		/// <summary>
		/// User whose scope rights gate adding, deleting, moving and node colours; null counts as
		/// full rights throughout, the same as an admin.
		/// </summary>
		ValsaRa.SoftwareUser actualSoftwareUser = null;
		/// <summary>
		/// The three right flags are recomputed from locationRows.Scopes whenever the selection or
		/// the user changes, and by contextMenu_Opening for non-admins.
		/// </summary>
		bool mayAdd = true;
		bool mayDelete = true;
		bool mayMove = true;
		/// <summary>
		/// Set when a drag starts so that the next DragLeave triggers exactly one refresh.
		/// </summary>
		bool CatchDragLeave;

		bool readOnly = false;
		/// <summary>
		/// The setter applies the button states only after Initialized, because the controls exist
		/// only once Init has run InitializeComponent; Init itself then calls SetReadOnlyStates.
		/// </summary>
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; if (Initialized) SetReadOnlyStates(); } }
		/// <summary>
		/// Hides the editing buttons and removes the context menu in read-only mode; the import
		/// button is only ever hidden here, never shown.
		/// </summary>
		void SetReadOnlyStates()
		{
			btnNewFolder.Visible = !readOnly;
			btnNewElement.Visible = !readOnly;
			if (readOnly) btnImport.Visible = false;
			btnDelete.Visible = !readOnly;
			toolStripSeparator3.Visible = !readOnly;
			tvLocations.ContextMenuStrip = readOnly ? null : contextMenu;
		}
		public TreeNode RootNode { get { return tvLocations.Nodes.Count > 0 ? tvLocations.Nodes[0] : null; } }
		public TreeNode SelNode{ get { return selectedNode; } }
		/// <summary>
		/// Returns 0 before InitializeComponent has created the tree.
		/// </summary>
		public int SelNodesCount { get { return tvLocations == null ? 0 : tvLocations.SelNodes.Count; } }
		/// <summary>
		/// Names of all selected nodes, in the order SelNodes enumerates its keys.
		/// </summary>
		public List<string> SelectedNodeNames
		{
			get
			{
				var selectedNames = new List<string>();
				foreach (var rn in tvLocations.SelNodes.Keys)
				{
					selectedNames.Add(rn.Name);
				}
				return selectedNames;
			}
		}
		/// <summary>
		/// Replaces each selected location node ("X:" or "L:") that has a parent with that parent's
		/// name and drops repeats, so two locations in one group yield one entry; group, scope and
		/// root nodes keep their own names.
		/// </summary>
		public List<string> SelectedGroupNodeNames
		{
			get
			{
				var selectedGroupNames = new List<string>();
				foreach (var rn in tvLocations.SelNodes.Keys)
				{
					var name = rn.Name;
					if ((name.StartsWith("X:") || name.StartsWith("L:")) && rn.Parent != null)
						name = rn.Parent.Name;
					if (!selectedGroupNames.Contains(name))
						selectedGroupNames.Add(name);
				}
				return selectedGroupNames;
			}
		}
		/// <summary>
		/// Like SelectedGroupNodeNames, but group nodes ("G:") are also replaced by their parent,
		/// which is one level up only: a group nested in a group gives the outer group's name, not
		/// the scope's.
		/// </summary>
		public List<string> SelectedScopeNodeNames
		{
			get
			{
				var selectedGroupNames = new List<string>();
				foreach (var rn in tvLocations.SelNodes.Keys)
				{
					var name = rn.Name;
					if(name.StartsWith("X:")||name.StartsWith("L:")||name.StartsWith("G:"))
						if (rn.Parent != null)
							name = rn.Parent.Name;
					if (!selectedGroupNames.Contains(name))
						selectedGroupNames.Add(name);
				}
				return selectedGroupNames;
			}
		}
		/// <summary>
		/// Takes the Guid from the TreeNodeEx tag of the parent for location nodes and of the node
		/// itself otherwise, without repeats; two locations in one group give that group's ID once.
		/// </summary>
		public List<Guid> SelectedGroupIDs
		{
			get
			{
				var selectedGroupIDs = new List<Guid>();
				foreach (var rn in tvLocations.SelNodes.Keys)
				{
					Guid id;
					var name = rn.Name;
					if ((name.StartsWith("X:")||name.StartsWith("L:")) && rn.Parent != null)
						id = ((TreeNodeEx)rn.Parent.Tag).Guid;
					else
						id = ((TreeNodeEx)rn.Tag).Guid;
					if (!selectedGroupIDs.Contains(id))
						selectedGroupIDs.Add(id);
				}
				return selectedGroupIDs;
			}
		}
		/// <summary>
		/// With a node, renames and re-icons it, and only when the text changed re-sorts and
		/// scrolls it into view; without a node the whole tree is rebuilt.
		/// </summary>
		public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
		{
			if (e.Node != null)
			{
				if(ChangeTreeNodeIconName(e.Node.Name, e.NewIcon, e.NewText))
				{
					tvLocations.Sort();
					e.Node.EnsureVisible();
				}
			}
			else
				RefreshData(true);
		}
		/// <summary>
		/// Finds the first node with that key anywhere in the tree; an icon change alone returns
		/// false, since only the text affects sort order.
		/// </summary>
		bool ChangeTreeNodeIconName(string nodekey, string NewIcon, string NewText)
		{
			var changed = false;
			var groupnodes = tvLocations.Nodes.Find(nodekey, true);
			if (groupnodes.Length > 0)
			{
				if (NewText != null && groupnodes[0].Text != NewText)
				{
					groupnodes[0].Text = NewText;
					changed = true;
				}
				if (NewIcon != null)
					tvLocations.ChangeImageKeys(groupnodes[0], NewIcon, NewIcon);
			}
			return changed;
		}

		/// <summary>
		/// IncBusy and DecBusy bracket the handlers, with DecBusy in finally so the busy count is
		/// restored even if a handler throws.
		/// </summary>
		void OnSelectionChanged()
		{
			if (SelectionChanged != null)
				try
				{
					Main.IncBusy(true, false, true);
					SelectionChanged(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
				}
				finally
				{
					Main.DecBusy();
				}
		}
		public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

		
		/// <summary>
		/// Location nodes are keyed "X:" plus the location ID.
		/// </summary>
		public void ChangeNodeIsValid(Guid LocationID, bool isValid)
		{
			ChangeNodeIsValid("X:" + LocationID.ToString(), isValid);
		}

		/// <summary>
		/// Validity is shown by adding or removing a leading "X" on the image key, for example
		/// "abc" becomes "Xabc"; the parent groups are then marked or cleared to match.
		/// </summary>
		void ChangeNodeIsValid(string nodekey, bool isValid)
		{
			var locationnodes = tvLocations.Nodes.Find(nodekey, true);
			if (locationnodes.Length > 0)
			{
				if (isValid)
				{
					if (locationnodes[0].ImageKey.StartsWith("X"))
					{
						var icon = locationnodes[0].ImageKey.Substring(1);
						tvLocations.ChangeImageKeys(locationnodes[0], icon, icon);
					}
					// Clears the group's mark only if no other child is still marked, then
					// continues upward.
					SetGroupValid(locationnodes[0].Parent);
				}
				else
				{
					if (!locationnodes[0].ImageKey.StartsWith("X"))
					{
						var icon = "X" + locationnodes[0].ImageKey;
						tvLocations.ChangeImageKeys(locationnodes[0], icon, icon);
					}
					// Marks every ancestor up to the first one that is already marked.
					SetGroupInvalid(locationnodes[0].Parent);
				}
			}
		}


		public event EventHandler CriticalDataChanged;

		public MekmSession.Session SelectedSession
		{
			get { return session; }
		}
		/// <summary>
		/// Clears the session and adds the IDs the user may act on for the given right; AddGroups
		/// adds the group IDs too, and AddDeleted adds deleted locations and deleted-element
		/// records from each selected scope.
		/// </summary>
		public void FillSession(MekmSession.Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups, bool AddDeleted)
		{
			session.ClearSession();
			// Without a user or right, for an admin, or with the right on every selected scope,
			// all IDs are added without checking items one by one.
			if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, locationRows.LocationScopes))
			{
				session.AddItemIDs(locationRows.LocationIDs);
				if(AddGroups)
				foreach (var kv in locationRows.GroupIDs)
					session.AddItemID(kv.Key);
				session.RootSelected = rootSelected;
				if (AddDeleted)
				{
					using (DataSetMekm3.LocationsDataTable dt = new DataSetMekm3.LocationsDataTable())
					{
						using (DtDeletedElementsDataTable dtDel = new DtDeletedElementsDataTable())
						{
							foreach (Guid guid in locationRows.SelectedScopes)
							{
								dt.Clear();
								// dt and dtDel are cleared before each scope so rows from the
								// previous scope are not added twice.
								Database.taLocations.FillDeletetByScope(dt, guid);
								foreach (DataSetMekm3.LocationsRow row in dt.Rows)
								{
									session.AddItemID(row.LocationID);
								}
								dtDel.Clear();
								Database.Dt.taDeletedElements.FillByTableNrAndScope(dtDel, 28, guid);
								foreach (DtDeletedElementsRow row in dtDel.Rows)
								{
									session.AddItemID(row.ID);
								}
							}
						}
					}
				}
			}
			else
			{
				// Otherwise each location is checked on its own, each group against its scope (the
				// dictionary value), and deleted items only from scopes the user holds the right
				// for.
				foreach (Guid guid in locationRows.LocationIDs)
				{
					if (SwUser.HasScopeRightForLocation((SoftwareUser.ScopeRightNames)SwRight, guid))
						session.AddItemID(guid);
				}
				if (AddGroups)
					foreach (var kv in locationRows.GroupIDs)
					{
						if (SwUser.HasScopeRightForOneScope((SoftwareUser.ScopeRightNames)SwRight, kv.Value))
							session.AddItemID(kv.Key);
					}
				if (AddDeleted)
				{
					using (DataSetMekm3.LocationsDataTable dt = new DataSetMekm3.LocationsDataTable())
					{
						using (DtDeletedElementsDataTable dtDel = new DtDeletedElementsDataTable())
						{
							foreach (Guid guid in locationRows.SelectedScopes)
							{
								if (SwUser.HasScopeRightForOneScope((SoftwareUser.ScopeRightNames)SwRight, guid))
								{
									dt.Clear();
									Database.taLocations.FillDeletetByScope(dt, guid);
									foreach (DataSetMekm3.LocationsRow row in dt.Rows)
									{
										session.AddItemID(row.LocationID);
									}
									dtDel.Clear();
									Database.Dt.taDeletedElements.FillByTableNrAndScope(dtDel, 28, guid);
									foreach (DtDeletedElementsRow row in dtDel.Rows)
									{
										session.AddItemID(row.ID);
									}
								}
							}
						}
					}
				}
			}
		}
		public LocationRowCollection SelectedLocationRows { get { return locationRows; } }
		public DataSetMekm3.LocationsRow SelectedLocationRow { get { return selectedLocationRow; } }
		public DataSetMekm3.LocationGroupsRow SelectedLocationGroupRow { get { return selectedLocationGroupRow; } }
		public Guid SelectedLocationGroupGuid { get { return selectedLocationGroupGuid; } }
		/// <summary>
		/// Reports false while a filter is set, since the filtered tree under the root does not
		/// stand for all locations.
		/// </summary>
		public bool RootSelected { get { return rootSelected && String.IsNullOrWhiteSpace(Filter); } }
		public void SelectRoot()
		{
			tvLocations.SelectSingleNode(tvLocations.Nodes[0]);
		}
		public bool GroupsSelected { get { return groupsSelected; } }
		public TreeNode SelectedSingleParent { get { return selectedSingleParent; } }
		/// <summary>
		/// Overwrites selectedNode with the first selected node as a side effect. With one node
		/// selected this returns its text, or null for the root; with several it returns the first
		/// node's parent text, or null when that parent is the root or missing.
		/// </summary>
		public string IndirectSelectedGroupName
		{
			get
			{
				selectedNode = null;
				foreach (var nw in tvLocations.SelNodes.Values)
				{
					selectedNode = nw.Node;
					break;
				}
				if (tvLocations.SelNodes.Count == 1)
					if (selectedNode?.Parent == null)
						return null;
					else
						return selectedNode?.Text;
				else
					if (selectedNode?.Parent?.Parent == null)
						return null;
					else
						return selectedNode?.Parent?.Text;
			}
		}
		/// <summary>
		/// With one node selected this is the count already in SelectedLocationRows; with several
		/// it counts the distinct locations anywhere under the first selected node's parent, and 0
		/// when nothing is selected.
		/// </summary>
		public int IndirectSelectedGroupLocationsCount
		{
			get
			{
				selectedNode = null;
				foreach (var nw in tvLocations.SelNodes.Values)
				{
					selectedNode = nw.Node;
					break;
				}
				if (tvLocations.SelNodes.Count == 1)
					return SelectedLocationRows.Count;
				else
				{
					if (selectedNode == null)
						return 0;
					var locationdic = new Dictionary<Guid, bool>();
					AddLocationNodes(selectedNode.Parent, locationdic);
					return locationdic.Count;
				}
			}
		}
		/// <summary>
		/// Location nodes are leaves and add their ID; any other node recurses into its children,
		/// and the dictionary drops repeats.
		/// </summary>
		private void AddLocationNodes(TreeNode node, Dictionary<Guid,bool> locations)
		{
			if (node.Name.StartsWith("X:")||node.Name.StartsWith("L:"))
			{
				var id = ((TreeNodeEx)node?.Tag)?.Guid;
				if(id.HasValue)
					locations[id.Value] = true;
			}
			else
				foreach (TreeNode child in node.Nodes)
				{
					AddLocationNodes(child, locations);
				}
		}
		/// <summary>
		/// These three return a value only when exactly one node is selected, and null otherwise.
		/// </summary>
		public string SelectedNodeText { get { return selectedNodes?.Length == 1 ? selectedNodes[0].Text : null; } }
		public Guid? SelectedNodeID { get { return selectedNodes?.Length == 1 ? (Guid?)((TreeNodeEx)selectedNodes[0].Tag).Guid : null; } }
		public Image SelectedNodeIcon { get { return selectedNodes?.Length == 1 ? iList.Images[selectedNodes[0].ImageKey] : null; } }

		void OnCriticalDataChanged()
		{
			if (CriticalDataChanged != null)
				CriticalDataChanged(this, EventArgs.Empty);
		}
		void ChangeNodeIcon(string nodekey, string iconKey)
		{
			var locationnodes = tvLocations.Nodes.Find(nodekey, true);
			if (locationnodes.Length >= 1)
			{
				tvLocations.ChangeImageKeys(locationnodes[0], iconKey, iconKey);
			}
		}

		public void ChangeLocationIcon(DataSetMekm3.LocationsRow LocationRow, string IconKey)
		{
			ChangeNodeIcon("X:" + LocationRow.LocationID.ToString(), IconKey);
		}

		void ChangeNodeName(string nodekey, string Name)
		{
			var locationnodes = tvLocations.Nodes.Find(nodekey, true);
			if (locationnodes.Length >= 1)
			{
				locationnodes[0].Text = Name;
			}
		}

		/// <summary>
		/// Sorting can scroll the tree, so the top node is kept and put back, and the 10 ms
		/// tmrEnsureSelectedVisible then scrolls the selection into view if the sort moved it out
		/// of sight.
		/// </summary>
		public void ChangeLocationName(DataSetMekm3.LocationsRow LocationRow, string Name)
		{
			ChangeNodeName("X:" + LocationRow.LocationID.ToString(), Name);
			TreeNode topNode = tvLocations.TopNode;
			tvLocations.Sort();
			tvLocations.TopNode = topNode;
			tmrEnsureSelectedVisible.Start();
		}

		/// <summary>
		/// Guid.Empty selects the root; otherwise the ID is tried as a location, then as a scope,
		/// then as a group key, and false is returned when none is found.
		/// </summary>
		public bool GotoLocation(Guid ID)
		{
			if (ID == Guid.Empty)
			{
				tvLocations.SelectSingleNode(tvLocations.Nodes[0]);
				return true;
			}
			TreeNode[] nodes = tvLocations.Nodes.Find("X:" + ID.ToString(), true);
			if (nodes.Length != 0)
			{
				ShowNode(nodes[0]);
				return true;
			}
			nodes = tvLocations.Nodes.Find("R:" + ID.ToString(), true);
			if (nodes.Length != 0)
			{
				ShowNode(nodes[0]);
				return true;
			}
			nodes = tvLocations.Nodes.Find("G:" + ID.ToString(), true);
			if (nodes.Length != 0)
			{
				ShowNode(nodes[0]);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Refreshing stays true while selecting so each SelectNode skips selection processing, and
		/// the finally block runs it once for the whole set.
		/// </summary>
		public void GotoLocations(IEnumerable<Guid> LocationIDs)
		{
			var RefreshRequired = false;
			Refreshing = true;
			try
			{
				tvLocations.ClearSelNodes();
				foreach (Guid LocationID in LocationIDs)
				{
					TreeNode[] nodes = tvLocations.Nodes.Find("X:" + LocationID.ToString(), true);
					if (nodes.Length != 0)
					{
						tvLocations.SelectNode(nodes[0]);
					}
					else
						if (!RefreshRequired)
						{
							// Only the first missing ID triggers a refresh, and Refreshing is
							// cleared around it because RefreshData returns at once while it is
							// set; IDs still missing after that are skipped.
							RefreshRequired = true;
							Refreshing = false;
							RefreshData(false);
							Refreshing = true;
							nodes = tvLocations.Nodes.Find("X:" + LocationID.ToString(), true);
							if (nodes.Length != 0)
							{
								tvLocations.SelectNode(nodes[0]);
							}
						}
				}
			}
			finally
			{
				Refreshing = false;
				tvLocations_AfterSelNodeChanged(null, null);
			}
		}

		/// <summary>
		/// CheckLocationGroupScopes runs once per control instance; this flag records that it has
		/// run.
		/// </summary>
		bool checkedLocationGroupScopes;

		/// <summary>
		/// Failures in a row in tmrRefresh_Tick: the first two trigger a full reload, the third is
		/// rethrown; a successful pass resets it to 0.
		/// </summary>
		int refreshExceptionCount;
		/// <summary>
		/// Set before the first load and after a delete; while set, SetChanged and the outer
		/// RefreshData refresh the tree, and RefreshData clears it.
		/// </summary>
		bool refresnNeeded;
		bool refresnNeededBlink;
		Image RefreshImage;
		Image RefreshNeededImage;

		/// <summary>
		/// Last row versions seen for groups and locations; FillUITable advances them by ref, and
		/// rows whose timestamps are higher count as changed since then.
		/// </summary>
		byte [] LastLocalGroupsTimestamp;
		byte [] LastLocalElementsTimestamp;

		/// <summary>
		/// InitializeComponent runs here only when pre-translating or in the designer, otherwise
		/// later in Init; the name is saved and restored because InitializeComponent sets it to the
		/// designer's value.
		/// </summary>
		public ctrlMainTreeLocations()
		{
			if (MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				string s = this.Name;
				InitializeComponent();
				if (MekmLanguages.PreTranslateAll)
				{
					if (s != "")
						this.Name = s;
					Translate();
				}
			}
		}

		/// <summary>
		/// Registers each text key with its German default, so Translate can look the keys up
		/// later.
		/// </summary>
		protected override void PreTranslate()
		{
			Translate("GroupNotFound", "Gruppe nicht gefunden!");
			Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!");
			Translate("NoLocationsSelected", "Es sind keine Orte oder Gruppen ausgewählt!");
			Translate("DeleteElements", "Elemente löschen");
			Translate("DeleteLocation", "Ort löschen");
			Translate("DeleteLocationGroup", "Gruppe löschen");
			Translate("DeleteLocationGroupQuestion", "Gruppe '{0}' löschen");
			Translate("DeleteLocationQuestion", "Den Ort '{0}' löschen");
			Translate("DeleteLocations", "Orte löschen");
			Translate("CannotDeleteRanges", "Bereiche können nicht gelöscht werden");
			Translate("LocationGroupAndLocationsQuestion", "Gruppe '{0}' \nund {1} Orte löschen?");
			Translate("DeleteLocationGroupsAndLocationsQuestion", "{0} Gruppen und {1} Orte löschen?");
			Translate("DeleteLocationGroupsQuestion", "{0} Gruppen löschen?");
			Translate("DeleteLocationsQuestion", "{0} Orte löschen?");
		}

		/// <summary>
		/// InitializeComponent runs first because every later step uses the controls it creates;
		/// read-only states and translation are applied before the tree is built.
		/// </summary>
		protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
		{
			database = Database;
			string s = this.Name;
			InitializeComponent();
			SetReadOnlyStates();
			if (s != "")
				this.Name = s;
			base.Translate(true);
			try
			{
			// The tree's name is prefixed with the main form's name and gets a suffix in read-only
			// mode, so instances in different places get different names.
			tvLocations.Name = Main.Name + "-" + tvLocations.Name+(readOnly?"ReadOnly":"");
			session = new MekmSession.Session(Database.Connection);

			locationRows = new LocationRowCollection(Database);

			iList = Database.Icons.iListIcons;
			Size iconSize = MekmUserSettings.UserSettings.IconSize;

			this.Text = CommonTranslations.Locations;
			tvLocations.ItemHeight = MekmUserSettings.UserSettings.IconHeight+2;
			ValidNodeFont = new Font(tvLocations.Font, FontStyle.Regular);
			InvalidNodeFont = new Font(tvLocations.Font, FontStyle.Italic);
			toolStrip1.ImageScalingSize = iconSize;
			contextMenu.ImageScalingSize = iconSize;
			// Light mode hides the new-group button and the whole context menu, whatever the
			// read-only state.
			if (GlobalVersion.LightMode)
			{
				btnNewFolder.Visible = false;
				tvLocations.ContextMenuStrip = null;
			}
			else
				btnNewFolder.Visible = !readOnly;
			btnNewFolder.Image =  (ToolIcons.FolderLocationNew.ToBitmap());
			btnNewElement.Image =  (ToolIcons.LocationNew.ToBitmap());
			btnImport.Image = (RessourceIcons.ImportCsv.ToBitmap());
			btnNewElements.Image = (ToolIcons.LocationAdd.ToBitmap());
			btnDelete.Image = (ToolIcons.Delete.ToBitmap());
			btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
			RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
			btnRefresh.ToolTipText = CommonTranslations.Refresh;
			btnFilter.Image = (RessourceIcons.Filter.ToBitmap());
			btnSearch.Image = (RessourceIcons.Search.ToBitmap());
			btnSearchNext.Image = (RessourceIcons.SearchNext.ToBitmap());
			btnSearchPrev.Image = (RessourceIcons.SearchPrev.ToBitmap());
			btnSearchExit.Image = (RessourceIcons.SearchExit.ToBitmap());
			btnSearch.ToolTipText = DialogTranslations.Search;
			btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
			btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
			btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
			btnFilter.ToolTipText = DialogTranslations.FilterExtraFields;
			lblFiltered.Text = DialogTranslations.Filtered;
			// Menu items share the toolbar images, and the buttons take the menu texts as their
			// tooltips, so both show the same translated text.
			mnuNewFolder.Image = btnNewFolder.Image;
			btnNewFolder.ToolTipText = mnuNewFolder.Text;
			mnuNewElement.Image = btnNewElement.Image;
			btnNewElement.ToolTipText = mnuNewElement.Text;
			mnuNewElements.Image = btnNewElements.Image;
			btnNewElements.ToolTipText = mnuNewElements.Text;
			mnuDelete.Image = btnDelete.Image;
			btnDelete.ToolTipText = mnuDelete.Text;
			mnuImport.Image = btnImport.Image;
			btnImport.ToolTipText = mnuImport.Text;
			mnuExport.Image = RessourceIcons.ExportModules.ToBitmap();
			mnuMove.Image = (ToolIcons.MoveFolder.ToBitmap());

			// The clear-filter button follows the icon size but never grows beyond 24 by 24
			// pixels.
			if (iconSize.Height <= 24)
				btnFilterClear.Size = iconSize;
			else
				btnFilterClear.Size = new Size(24, 24);
			tvLocations.ImageList = iList;

			// The root is keyed "0:" with Guid.Empty, and its tag also carries Guid.Empty, which
			// is what the selection and drag code tests to recognise it.
			var RootNode = this.tvLocations.Nodes.Add(
							"0:" + Guid.Empty.ToString(),
							CommonTranslations.Locations,
							MekmGuids.GuidLocationGroupIcon.ToString(),
							MekmGuids.GuidLocationGroupIcon.ToString()
						);
			RootNode.Tag = new TreeNodeEx(Guid.Empty, RootNode, Guid.Empty);

			//Notify automatischen Refresh der Baustruktur
			Database.MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
			Database.UITableChanged += new EventHandler<Mekm3Sql.UITableChangedEventArgs>(Database_UITableChanged);
			tvLocations.TreeViewNodeSorter=this.MyNodeSorter;
			SetSoftwareRights(softwareUser);
			refresnNeeded = true;
			RefreshDataInternal(softwareUser, true);
			MekmUserSettings.UserSettings.RestoreRwTreeView(Database.DatabaseName, tvLocations);
			// If restoring the saved tree state selected nothing, the root is selected so a
			// selection always exists.
			if ((tvLocations.SelNodes.Count == 0) && (tvLocations.Nodes.Count > 0))
				tvLocations.SelectSingleNode(tvLocations.Nodes[0]);
			tvLocations.Nodes[0].Expand();
			}
			finally
			{
				ResumeAllLayout();
			}
		}

		/// <summary>
		/// Each step has its own try block, so a failure in one does not skip the rest or
		/// base.InitDispose.
		/// </summary>
		protected override void InitDispose()
		{
			try
			{
				if (session != null)
					session.Dispose();
				session = null;
			}
			catch { }
			try
			{
				if (Database != null)
				{
					Database.UITableChanged -= Database_UITableChanged;
				}
			}
			catch { }
			try
			{
				if (Database != null)
				{
					Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
				}
			}
			catch { }
			base.InitDispose();
		}
		/// <summary>
		/// Saves the tree state under the database name; Init restores it with RestoreRwTreeView.
		/// </summary>
		public override void Closing()
		{
			if (Database != null && tvLocations != null)
				MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName, tvLocations);
		}
		/// <summary>
		/// After the groups table is reloaded the held group row may be stale, so it is looked up
		/// again by its Guid.
		/// </summary>
		void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
		{
			if (e.UITable == Mekm3DataSet.UITables.LocationGroups)
			{
				if (selectedLocationGroupRow != null) 
					selectedLocationGroupRow = Database.dsMekm3.LocationGroups.FindByGroupID(selectedLocationGroupGuid);
			}
		}

		/// <summary>
		/// Scopes are added first and those without edit right are pruned, then ordinary groups, so
		/// each group can find its scope's node in GroupNodesQuickSearch; the root is entered under
		/// Guid.Empty before either pass.
		/// </summary>
		void LoadLocationGroups()
		{
			CheckLocationGroupScopes();
			GroupNodesQuickSearch.Clear();
			GroupNodesQuickSearch.Add(Guid.Empty, tvLocations.Nodes[0]);
			LoadLocationGroups(true);
			RemoveScopes(tvLocations.Nodes[0]);
			LoadLocationGroups(false);
		}
		/// <summary>
		/// Walks each non-deleted, non-scope group up its Parent chain to the first scope and
		/// stores that in ParentScope, for example group A under group B under scope S gets S; the
		/// data is saved only if some value changed.
		/// </summary>
		void CheckLocationGroupScopes()
		{
			var changed = false;
			if (checkedLocationGroupScopes)
				return;
			foreach (var g in Database.dsMekm3.LocationGroups)
			{
				if (!g.Deleted && !g.IsScope)
				{
					var s = Database.dsMekm3.LocationGroups.FindByGroupID(g.Parent); ;
					// The walk ends at a scope row, at a missing row, which "?? true" treats as
					// an end, or when a row repeats.
					var seen = new HashSet<Guid>();
					while (!(s?.IsScope ?? true))
						s = seen.Add(s.GroupID) ? Database.dsMekm3.LocationGroups.FindByGroupID(s.Parent) : null;
					// A chain that reaches no scope gives Guid.Empty, which is the root's scope.
					var scopeID = s?.GroupID ?? Guid.Empty;
					if (g.ParentScope != scopeID)
					{
						changed = true;
						g.ParentScope = scopeID;
					}
				}
			}
			checkedLocationGroupScopes = true;
			if (changed)
				Database.Update();
		}
		/// <summary>
		/// Visits the root and scope nodes children first. A scope without LocationsEdit right is
		/// removed when it has no children left, and its lookup entry is set to null so the groups
		/// and locations under it are left out; for the root only the entry is nulled, never the
		/// node.
		/// </summary>
		void RemoveScopes(TreeNode node)
		{
			if (node.Name[0] == '0' || node.Name[0] == 'R')
			{
				for (int i = node.Nodes.Count - 1; i >= 0; i--)
					RemoveScopes(node.Nodes[i]);
				var tag = (TreeNodeEx)node.Tag;
				if ((actualSoftwareUser != null) && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit, tag.Guid))
				{
					if (node.Nodes.Count == 0 && node.Name[0] == 'R')
						node.Remove();
					GroupNodesQuickSearch[tag.Guid] = null;
				}
			}
		}
		/// <summary>
		/// Rows come in table order, so a group whose parent node is not built yet falls back to
		/// the root; the loop after the rows moves such groups to their real parent. A scope node's
		/// tag uses its own ID as scope, a group's uses its ParentScope.
		/// </summary>
		void LoadLocationGroups(bool ScopesOnly)
		{
			TreeNode nodeSearchParent;
			TreeNode nodeSearch;
			foreach (DataSetMekm3.LocationGroupsRow row in Database.dsMekm3.LocationGroups.Rows)
			{
				if (!row.Deleted)
				{
					if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out nodeSearchParent))
						nodeSearchParent = tvLocations.Nodes[0];
					if (ScopesOnly)
					{
						if (!row.IsScope) continue;
						nodeSearch = nodeSearchParent.Nodes.Add("R:" + row.GroupID, row.Name,
							row.Icon.ToString(), row.Icon.ToString());
						nodeSearch.Tag=new TreeNodeEx(row.GroupID, nodeSearch, row.GroupID);
					}
					else
					{
						if (row.IsScope) continue;
						// A null parent entry means the parent's scope is hidden; a null entry is
						// stored for this group too so its children and locations are also left
						// out.
						if (nodeSearchParent == null)
						{
							GroupNodesQuickSearch.Add(row.GroupID, null);
							continue;
						}
						nodeSearch = nodeSearchParent.Nodes.Add("G:" + row.GroupID, row.Name,
							row.Icon.ToString(), row.Icon.ToString());
						nodeSearch.Tag = new TreeNodeEx(row.ParentScope, nodeSearch, row.GroupID);
					}
					GroupNodesQuickSearch.Add(row.GroupID, nodeSearch);
				}
			}
			//Kontrolle, ob Gruppen am Root verblieben sind, weil die Scope fehlt
			for (int inode = tvLocations.Nodes[0].Nodes.Count - 1; inode >= 0; inode--)
			{
				var node = tvLocations.Nodes[0].Nodes[inode];
				var nameguid = ((TreeNodeEx)node.Tag).Guid;
				var row = Database.dsMekm3.LocationGroups.FindByGroupID(nameguid);
				if (row != null)
					if (row.Parent != Guid.Empty)
					{
						// If the known parent is this node or lies inside it, the group would
						// become its own ancestor, so its Parent is reset to the root instead of
						// moving it; otherwise it is moved, or dropped when the entry is null.
						if(GroupNodesQuickSearch.TryGetValue(row.Parent, out nodeSearchParent))
						{
							var test = nodeSearchParent;
							while (test != null)
							{
								if (test == node)
								{
									row.Parent = Guid.Empty;
									break;
								}
								test = test.Parent;
							}
							if (row.Parent != Guid.Empty)
							{
								node.Remove();
								if(nodeSearchParent!=null)
									nodeSearchParent.Nodes.Add(node);
							}
						}
						else
						{
							// When the parent group cannot be found at all, users with full edit
							// rights get the group reattached to the root, others do not see it.
							if ((actualSoftwareUser == null) ||
								(actualSoftwareUser.IsAdmin) ||
								(actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit)))
							{
								row.Parent = Guid.Empty;
							}
							else
								node.Remove();
						}
					}
			}
		}
		/// <summary>
		/// Patches the tree for group rows whose timestamp is newer than the last seen one, and
		/// returns true to ask for a full rebuild when a group's own node or its parent node cannot
		/// be resolved. Selected nodes that get moved are selected again at the end, with true
		/// passed only for the last one.
		/// </summary>
		bool UpdateLocationGroups(ulong lastGroupsTimestamp)
		{
			var selectionChanged = new List<TreeNode>();
			foreach (DataSetMekm3.LocationGroupsRow grow in Database.dsMekm3.LocationGroups.Rows)
			{
				// Timestamps compare as big-endian numbers, so bytes {1, 2} give 258, higher than
				// bytes {1, 1} at 257.
				if (BitConverterToUInt64BigEndian(grow.Timestamp) > lastGroupsTimestamp)
				{
					TreeNode node;
					if (grow.Deleted)
					{
						if(GroupNodesQuickSearch.TryGetValue(grow.GroupID, out node))
						{
							node?.Remove();
							GroupNodesQuickSearch.Remove(grow.GroupID);
						}
					}
					else
					{
						if (GroupNodesQuickSearch.TryGetValue(grow.GroupID, out node))
						{
							TreeNode Parentnode = null;
							if (!GroupNodesQuickSearch.TryGetValue(grow.Parent, out Parentnode) || node == null || Parentnode == null)
							{
								foreach (TreeNode n in selectionChanged)
									tvLocations.SelectNode(n, false);
								return true;
							}
							if (node.Parent != Parentnode)
							{
								if(tvLocations.IsTreeNodeSelected(node))
									selectionChanged.Add(node);
								tvLocations.RemoveNode(node);
								Parentnode.Nodes.Add(node);
							}
							if (node.Text != grow.Name)
							{
								tvLocations.ChangeText(node, grow.Name);
							}
							if (node.ImageKey != grow.Icon.ToString())
							{
								tvLocations.ChangeImageKeys(node, grow.Icon.ToString(), grow.Icon.ToString());
							}
						}
						else
						{
							// A new row is skipped when the user lacks LocationsEdit on its scope,
							// which for a scope row is its own ID.
							if(actualSoftwareUser!=null)
							{
								if(!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit, grow.IsScope? grow.GroupID : grow.ParentScope))
									continue;
							}
							TreeNode parentnode = null;
							if (!GroupNodesQuickSearch.TryGetValue(grow.Parent, out parentnode))
							{
								//Neue Scope was nicht im Treeview enthalten, also alles komplett neu aufbauen
								return true;
							}
							TreeNode nodeSearch;
							if (grow.IsScope)
							{
								nodeSearch = parentnode.Nodes.Add("R:" + grow.GroupID, grow.Name,
									grow.Icon.ToString(), grow.Icon.ToString());
								nodeSearch.Tag = new TreeNodeEx(grow.GroupID, nodeSearch, grow.GroupID);
							}
							else
							{
								nodeSearch = parentnode.Nodes.Add("G:" + grow.GroupID, grow.Name,
									grow.Icon.ToString(), grow.Icon.ToString());
								nodeSearch.Tag = new TreeNodeEx(grow.ParentScope, nodeSearch, grow.GroupID);
							}
							GroupNodesQuickSearch.Add(grow.GroupID, nodeSearch);
						}
					}
				}
			}
			for (int i = 0; i < selectionChanged.Count; i++)
				tvLocations.SelectNode(selectionChanged[i], i == selectionChanged.Count - 1);
			return false;
		}


		/// <summary>
		/// Prefixes "X" to the image key and walks up; it stops at the first group already marked,
		/// since the ones above it are marked already.
		/// </summary>
		internal void SetGroupInvalid(TreeNode group)
		{
			if (group == null)
				return;
			if (!group.ImageKey.StartsWith("X"))
			{
				var icon = "X" + group.ImageKey;
				tvLocations.ChangeImageKeys(group, icon, icon);
				SetGroupInvalid(group.Parent);
			}
		}
		/// <summary>
		/// Clears the mark only when no direct child is marked, then moves on to the parent even if
		/// this group had no mark.
		/// </summary>
		internal void SetGroupValid(TreeNode group)
		{
			if (group == null)
				return;
			foreach (TreeNode child in group.Nodes)
			{
				if(child.ImageKey.StartsWith("X"))
					return;
			}
			if (group.ImageKey.StartsWith("X"))
			{
				var icon = group.ImageKey.Substring(1);
				tvLocations.ChangeImageKeys(group, icon, icon);
			}
			SetGroupValid(group.Parent);

		}
		/// <summary>
		/// Same as SetGroupValid, but ignores the child about to be moved away, whose mark would
		/// otherwise keep the old group invalid; further up the one-argument form is used.
		/// </summary>
		void SetGroupValid(TreeNode group, TreeNode removingNode)
		{
			if (group == null)
				return;
			foreach (TreeNode child in group.Nodes)
			{
				if ((child!=removingNode) && child.ImageKey.StartsWith("X"))
					return;
			}
			if (group.ImageKey.StartsWith("X"))
			{
				var icon = group.ImageKey.Substring(1);
				tvLocations.ChangeImageKeys(group, icon, icon);
			}
			SetGroupValid(group.Parent);
		}


		/// <summary>
		/// Without a filter all rows are used, otherwise DataTable.Select with Filter as the
		/// expression. Returns true if any row is new, any shown field differs from its snapshot,
		/// or the count differs, which catches removed rows: before {A, B} and now {A} gives 2
		/// against 1, so true. The snapshots are then retaken.
		/// </summary>
		bool LoadFilteredLocationRows()
		{
			var refreshrequired=false;
			System.Collections.IEnumerable rows;
			if (Filter == "")
				rows = Database.dsMekm3.Locations.Rows;
			else
				rows = Database.dsMekm3.Locations.Select(Filter);

			FilteredLocationRows.Clear();
			foreach (DataSetMekm3.LocationsRow r in rows)
			{
				if(!r.Deleted)
				{
					FilteredLocationRows.Add(r.LocationID, r);
					if (!refreshrequired)
					{
						OldFilteredRowType old;
						if (!OldFilteredRows.TryGetValue(r.LocationID, out old))
							refreshrequired = true;
						else
							if(old.IsChaged(r))
								refreshrequired = true;
					}
				}
			}
			if (OldFilteredRows.Count != FilteredLocationRows.Count)
				refreshrequired = true;
			OldFilteredRows.Clear();
			foreach (DataSetMekm3.LocationsRow r in FilteredLocationRows.Values)
				OldFilteredRows.Add(r.LocationID, new OldFilteredRowType(r));

			return refreshrequired;
		}

		/// <summary>
		/// Non-deleted rows that pass the filter, keyed by location ID; both tree builders show
		/// only these.
		/// </summary>
		Dictionary<Guid, DataSetMekm3.LocationsRow> FilteredLocationRows = new Dictionary<Guid, DataSetMekm3.LocationsRow>();
		Dictionary<Guid, OldFilteredRowType> OldFilteredRows = new Dictionary<Guid, OldFilteredRowType>();

		/// <summary>
		/// Maps group and scope IDs to their nodes, with Guid.Empty for the root; a null value
		/// marks a group that is hidden because its scope lacks rights.
		/// </summary>
		Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

		/// <summary>
		/// Adds a node for every filtered location under its group's node, the root when the group
		/// is unknown, and none when the entry is null. The scope comes from the parent node's tag;
		/// when it differs from the row's ParentScope the row is corrected and true is returned so
		/// the caller saves the data.
		/// </summary>
		bool LoadLocations()
		{
			var selectchangedRequired=false;
			TreeNode nodeSearchParent;
			TreeNode nodeSearch;
			DataSetMekm3.LocationsRow filteredRow;
			foreach (DataSetMekm3.LocationsRow lrow in Database.dsMekm3.Locations.Rows)
			{
				if (!lrow.Deleted && FilteredLocationRows.TryGetValue(lrow.LocationID, out filteredRow))
				{
					if (!filteredRow.Deleted)
					{
						if (!GroupNodesQuickSearch.TryGetValue(lrow.ParentGroup, out nodeSearchParent))
							nodeSearchParent = tvLocations.Nodes[0];
						if (nodeSearchParent != null)
						{
							// Validity is computed here and written back to IsValid, so
							// UpdateLocations can later use the stored value for existing nodes.
							var valid = Database.IsLocationValid(filteredRow, Database.dsMekm3.nmLocationMac);
							string imageKey;
							if (valid)
								imageKey = filteredRow.Icon.ToString();
							else
								imageKey = "X" + filteredRow.Icon.ToString();
							nodeSearch = nodeSearchParent.Nodes.Add("X:" + lrow.LocationID, filteredRow.Name,
								imageKey, imageKey);
							var newScopeID = ((TreeNodeEx)nodeSearchParent.Tag).Scope;
							nodeSearch.Tag = new TreeNodeEx(newScopeID, nodeSearch, lrow.LocationID, lrow.LocationID);
							if (newScopeID != lrow.ParentScope)
							{
								lrow.ParentScope = newScopeID;
								selectchangedRequired = true;
							}
							if (!valid)
							{
								SetGroupInvalid(nodeSearchParent);
							}
							if (filteredRow.IsValid != valid)
							{
								filteredRow.IsValid = valid;
							}
						}
					}
				}
			}
			return selectchangedRequired;
		}

		/// <summary>
		/// Patches location nodes whose rows are newer than the last seen timestamp. Returns true
		/// to ask for a full rebuild when a row's group has no lookup entry, and sets
		/// UpdateRequired when a scope was corrected.
		/// </summary>
		bool UpdateLocations(ulong lastElementsTimestamp, ref bool UpdateRequired)
		{
			var selectionChanged = new List<TreeNode>();
			foreach (DataSetMekm3.LocationsRow lrow in Database.dsMekm3.Locations.Rows)
			{
				// A row without a timestamp stops the patch and starts tmrRefresh, returning false
				// without rebuilding.
				if(lrow.IsTimestampNull())
				{
					tmrRefresh.Start();
					return false;
				}
				if (BitConverterToUInt64BigEndian(lrow.Timestamp) > lastElementsTimestamp)
				{
					var nodes = tvLocations.Nodes.Find("X:" + lrow.LocationID.ToString(), true);
					// Deleted rows and rows that no longer pass the filter lose their nodes.
					if (lrow.Deleted || !FilteredLocationRows.ContainsKey(lrow.LocationID))
					{
						foreach (TreeNode node in nodes)
							node.Remove();
					}
					else
					{
						TreeNode nodeSearchParent=null;
						if (!GroupNodesQuickSearch.TryGetValue(lrow.ParentGroup, out nodeSearchParent))
						{
							foreach (TreeNode n in selectionChanged)
								tvLocations.SelectNode(n, false);
							return true;
						}
						// A null entry means the group is hidden, so the location is hidden too.
						if (nodeSearchParent == null)
						{
							foreach (TreeNode n in nodes)
								n.Remove();
							continue;
						}
						if (nodes.Length > 0)
						{
							var node = nodes[0];
							if (node.Parent != nodeSearchParent)
							{
								if(tvLocations.IsTreeNodeSelected(node))
									selectionChanged.Add(node);
								tvLocations.RemoveNode(node);
								nodeSearchParent.Nodes.Add(node);
							}
							if (node.Text != lrow.Name)
							{
								tvLocations.ChangeText(node, lrow.Name);
							}
							// Existing nodes take validity from the stored IsValid, while new
							// nodes below compute it.
							string imageKey;
							if (lrow.IsValid)
								imageKey = lrow.Icon.ToString();
							else
								imageKey = "X" + lrow.Icon.ToString();
							if (node.ImageKey != imageKey)
							{
								tvLocations.ChangeImageKeys(node, imageKey, imageKey);
							}
						}
						else
						{
							var valid = Database.IsLocationValid(lrow, Database.dsMekm3.nmLocationMac);
							string imageKey;
							if (valid)
								imageKey = lrow.Icon.ToString();
							else
								imageKey = "X" + lrow.Icon.ToString();
							var nodeSearch = nodeSearchParent.Nodes.Add("X:" + lrow.LocationID, lrow.Name,
								imageKey, imageKey);
							var newScopeID = ((TreeNodeEx)nodeSearchParent.Tag).Scope;
							nodeSearch.Tag = new TreeNodeEx(newScopeID, nodeSearch, lrow.LocationID, lrow.LocationID);
							if (newScopeID != lrow.ParentScope)
							{
								lrow.ParentScope = newScopeID;
								UpdateRequired = true;
							}
							if (!valid)
							{
								SetGroupInvalid(nodeSearchParent);
							}
							if (lrow.IsValid != valid)
							{
								lrow.IsValid = valid;
							}
						}
					}
				}
			}
			for (int i = 0; i < selectionChanged.Count; i++)
				tvLocations.SelectNode(selectionChanged[i], i == selectionChanged.Count - 1);
			return false;
		}

		/// <summary>
		/// Writes the dataset back with Database.Update, then refreshes if a refresh is pending.
		/// </summary>
		internal void SetChanged()
		{
			Database.Update();
			if (refresnNeeded)
				RefreshData(false);
		}

		/// <summary>
		/// Turns the tree selection into the selection state: the selected rows, the row fields,
		/// the session IDs and the button rights. It handles no selection, one selection (root,
		/// group or scope, or location) and several selections. RefreshData and contextMenu_Opening
		/// also call it directly.
		/// </summary>
		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			var waitcursor = Cursor.Current;
			try
			{
				tmrRefresh.Enabled = false;
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					try
					{
						// With nothing selected, groupsSelected is still set to true.
						if (tvLocations.SelNodes.Count == 0)
						{
							selectedLocationRow = null;
							selectedLocationGroupRow = null;
							selectedLocationGroupGuid = Guid.Empty;
							session.ClearSession();
							locationRows.Clear();
							selectedNode = null;
							selectedNodes = null;
							rootSelected = false;
							groupsSelected = true;
							selectedSingleParent = null;
						}
						else
							if (tvLocations.SelNodes.Count == 1)
						{
							selectedNode = null;
							foreach (MWTreeNodeWrapper tnw in tvLocations.SelNodes.Values)
							{
								selectedNode = tnw.Node;
								break;
							}
							// A node without a tag clears all state as if nothing were selected,
							// but with groupsSelected false.
							if (selectedNode == null || selectedNode.Tag == null)
							{
								selectedLocationRow = null;
								selectedLocationGroupRow = null;
								selectedLocationGroupGuid = Guid.Empty;
								session.ClearSession();
								locationRows.Clear();
								selectedNode = null;
								selectedNodes = null;
								rootSelected = false;
								groupsSelected = false;
								selectedSingleParent = null;
							}
							else
							{
								selectedNodes = new TreeNode[] { selectedNode };
								var selectedId = ((TreeNodeEx)selectedNode.Tag).Guid;
								rootSelected = (selectedId == Guid.Empty);
								selectedSingleParent = selectedNode.Parent;
								if (rootSelected)
								{
									selectedLocationGroupRow = null;
									selectedLocationGroupGuid = Guid.Empty;
									selectedLocationRow = null;
									groupsSelected = true;
									locationRows.Fill(selectedNode);
									session.ClearSession();
									session.AddItemIDs(locationRows.LocationIDs);
									#region Anpassung Buttons
									// Disable then Enable recompute the right flags from the new
									// locationRows before the buttons are set.
									DisableSoftwareRights();
									EnableSoftwareRights();
									#endregion
								}
								else if (selectedNode.Name[0] == 'G' || selectedNode.Name[0] == 'R')
								{
									selectedLocationGroupGuid = selectedId;
									selectedLocationGroupRow = ((Mekm3DataSet)Database).dsMekm3.LocationGroups.FindByGroupID(selectedId); ;
									selectedLocationRow = null;
									groupsSelected = true;
									locationRows.Fill(selectedNode);
									session.ClearSession();
									session.AddItemIDs(locationRows.LocationIDs);
									#region Anpassung Buttons
									DisableSoftwareRights();
									EnableSoftwareRights();
									#endregion
								}
								else
								{
									selectedLocationGroupRow = null;
									selectedLocationGroupGuid = Guid.Empty;
									selectedLocationRow = ((Mekm3DataSet)Database).dsMekm3.Locations.FindByLocationID(selectedId);
									groupsSelected = false;
									locationRows.Fill(selectedNode);
									session.ClearSession();
									session.AddItemIDs(locationRows.LocationIDs);
									#region Anpassung Buttons
									DisableSoftwareRights();
									EnableSoftwareRights();
									#endregion
								}
							}
						}
						else
						{
							selectedLocationGroupRow = null;
							selectedLocationGroupGuid = Guid.Empty;
							selectedLocationRow = null;
							session.ClearSession();
							locationRows.Clear();
							selectedNode = null;
							var selectedNodeslist = new List<TreeNode>();
							var first = true;
							groupsSelected = false;
							selectedSingleParent = null;
							// Each selected node adds its own rows and those below it. The scan of
							// the flags stops at the first group or scope node, which sets
							// groupsSelected, or at the first node whose parent differs, so
							// selectedSingleParent stays set only while all selected nodes are
							// locations with one parent.
							foreach (MWTreeNodeWrapper tnw in this.tvLocations.SelNodes.Values)
							{
								locationRows.AddNodeAndSubNodes(tnw.Node);
								selectedNodeslist.Add(tnw.Node);
								if (first)
								{
									if (tnw.Node.Name[0] == 'G')
										groupsSelected = true;
									if (tnw.Node.Name[0] == 'R')
										groupsSelected = true;
									if (!groupsSelected)
									{
										if (selectedSingleParent == null
											|| tnw.Node.Parent == selectedSingleParent)
											selectedSingleParent = tnw.Node.Parent;
										else
										{
											selectedSingleParent = null;
											first = false;
										}
									}
									else
									{
										selectedSingleParent = null;
										first = false;
									}
								}
							}
							session.ClearSession();
							session.AddItemIDs(locationRows.LocationIDs);
							selectedNodes = selectedNodeslist.ToArray();
							DisableSoftwareRights();
							EnableSoftwareRights();
						}
						refreshExceptionCount = 0;
					}
					catch (Exception ex)
					{
						// The first two failures in a row retry with a full rebuild; the third is
						// rethrown with the original as inner exception.
						if (refreshExceptionCount++ < 2)
							RefreshData(true);
						else
							throw new Exception(ex.Message, ex);
					}
				}
				finally
				{
					// RefreshData sets Refreshing before calling this, so clearing it here ends
					// that refresh's guard.
					Refreshing = false;
					Cursor.Current = waitcursor;
				}
			}
			catch (ObjectDisposedException)
			{
			}
			// SelectionChanged is raised even when the control was disposed during the update.
			OnSelectionChanged();
		}

		private void tmrNotifyRefreshData_Tick(object sender, EventArgs e)
		{
			// Stopped first so the timer acts as a one-shot deferral of the notify-triggered
			// refresh.
			tmrNotifyRefreshData.Stop();
			RefreshData(false);
		}
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// A full rebuild unless a refresh is pending, in which case the incremental refresh is
			// used; the selection is always processed again.
			RefreshData(!refresnNeeded, true);
		}

		private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
		{
			// Toggles the button between its two images each 500 ms tick; RefreshData stops the
			// timer and resets the image.
			refresnNeededBlink = !refresnNeededBlink;
			btnRefresh.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
		}


		/// <summary>
		/// Does nothing before Activated. Rights are updated before the Refreshing check so a user
		/// change is stored even during a refresh; a changed user forces a full rebuild, otherwise
		/// a pending refresh is run.
		/// </summary>
		public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
		{
			if (!Activated)
				return;
			var userchanged = SetSoftwareRights(softwareUser);
			if (Refreshing)
				return;
			if (userchanged)
				RefreshData(true);
			else
			{
				if (refresnNeeded)
					RefreshData(false);
			}
		}

		/// <summary>
		/// Folds the bytes with the first byte most significant, for example {0, 0, 1, 2} gives
		/// 258.
		/// </summary>
		ulong BitConverterToUInt64BigEndian(byte[] buffer)
		{
			ulong u = 0;
			foreach (byte b in buffer)
				u = (u<<8)|b;
			return u;
		}

		/// <summary>
		/// Reloads changed rows, patches or rebuilds the tree, and processes the selection again.
		/// While supressRefresh is set it only records a wanted full rebuild, and while Refreshing
		/// it returns at once.
		/// </summary>
		public void RefreshData(bool forceRepaint, bool selectedChanged=false)
		{
			bool UpdateRequired = false;
			if (supressRefresh)
			{
				if(forceRepaint)
					forceRepaintAfterSupressRefresh = true;
				return;
			}
			if (Refreshing)
				return;
			forceRepaintAfterSupressRefresh = false;
			var waitcursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The old timestamps are read before FillUITable advances them by ref, so the
				// patch step can find rows newer than the previous load.
				var lastGroupsTimestamp = LastLocalGroupsTimestamp == null ? 0UL : BitConverterToUInt64BigEndian(LastLocalGroupsTimestamp);
				var groupsChanged = Database.FillUITable(Mekm3DataSet.UITables.LocationGroups, ref LastLocalGroupsTimestamp);
				var lastElementsTimestamp = LastLocalElementsTimestamp == null ? 0UL : BitConverterToUInt64BigEndian(LastLocalElementsTimestamp);
				var locationsChanged = Database.FillUITable(Mekm3DataSet.UITables.Locations, ref LastLocalElementsTimestamp);
				// A changed filter result counts as a group change so the patch or rebuild below
				// runs.
				if(locationsChanged||groupsChanged||forceRepaint)
					groupsChanged |= LoadFilteredLocationRows();
				if (LastUpdate.AddHours(12) < DateTime.Now)
					forceRepaint = true;
				LastUpdate = DateTime.Now;
				tmrRefreshNeededBlink.Stop();
				refresnNeeded = false;
				refresnNeededBlink = false;
				btnRefresh.Image = RefreshImage;
				// Patches only when data changed and no full rebuild is wanted; a true from either
				// step switches to a rebuild, and locations are not patched when the group step
				// already asked for one.
				if (groupsChanged && !forceRepaint)
				{
					if (UpdateLocationGroups(lastGroupsTimestamp))
						forceRepaint = true;
					else
					{
						if (UpdateLocations(lastElementsTimestamp, ref UpdateRequired))
							forceRepaint = true;
					}
				}

				if (forceRepaint)
				{
					// Saves expansion and selection, clears everything below the root, reloads
					// groups and then locations, restores the states, greys nodes without rights,
					// and with a filter removes groups left empty.
					Refreshing = true;
					try
					{
						tvLocations.SaveCurrentStates();
						tvLocations.BeginUpdate();
						tvLocations.clearSelNodes();
						tvLocations.Nodes[0].Nodes.Clear();
						LoadLocationGroups();
						actualLocationCount = FilteredLocationRows.Count;
						this.Text = CommonTranslations.Locations + " (" + actualLocationCount.ToString() + ")";
						UpdateRequired = LoadLocations();
						tvLocations.EndUpdate();
						tvLocations.RestoreCurrentStates();
						AdjustSoftwareRightsInTree();
							if (Filter != "")
								RemoveEmptyGroups(tvLocations.Nodes[0].Nodes);
					}
					catch (Exception ex)
					{
						throw ex;
					}
					finally
					{
						Refreshing = false;
					}
				}
				// Refreshing is set before tmrRefresh_Tick so selection events raised meanwhile
				// are ignored; tmrRefresh_Tick clears it again. UpdateRequired saves scopes that
				// LoadLocations corrected.
				if (groupsChanged || forceRepaint || selectedChanged)
				{
					Refreshing = true;
					if(UpdateRequired)
						SetChanged();
					tmrRefresh_Tick(null, null);
				}
				else if (locationRows.RowsChanged())
					OnSelectionChanged();
			}
			finally
			{
				Cursor.Current = waitcursor;
			}
		}

		/// <summary>
		/// Delete is allowed only with a selection and the delete right, and not when any selected
		/// node is the root (no parent) or a scope; the button's Enabled follows the result.
		/// </summary>
		private bool EnableDelete()
		{
			bool en = (tvLocations.SelNodes.Count > 0) && mayDelete;
			if (en)
				foreach (TreeNode tn in tvLocations.SelNodes.Keys)
				{
					if (tn.Parent == null || tn.Name[0] == 'R')
					{
						btnDelete.Enabled = false;
						return false;
					}
				}
			btnDelete.Enabled = en;
			return en;
		}


		/// <summary>
		/// While Refreshing the selection is not processed here, since the refresh runs
		/// tmrRefresh_Tick itself afterwards.
		/// </summary>
		private void tvLocations_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
		{
			try
			{
				Main.IncBusy(true, false, true);
				EnableDelete();
				if (!Refreshing)
					RefreshData(false, true);
			}
			finally
			{
				Main.DecBusy();
			}
		}

		/// <summary>
		/// Ignored until Initialized; only the Refresh mode starts the deferred refresh timer.
		/// </summary>
		void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
		{
			if (!Initialized)
				return;
			if (eventargs.RefreshMode == MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
				tmrNotifyRefreshData.Start();
		}

		/// <summary>
		/// Counts up from 1 until no group row, deleted ones included, has the name, so with
		/// "&lt;word&gt; 1" and "&lt;word&gt; 2" taken it returns "&lt;word&gt; 3"; single quotes
		/// are doubled for the Select expression.
		/// </summary>
		string GetNewLocationGroupName()
		{
			int nr = 0;
			string newName;
			do
			{
				nr++;
				newName = CommonTranslations.LocationGroup + " " + nr.ToString();
			}
			while (Database.dsMekm3.LocationGroups.Select("Name = '" + newName.Replace("'", "''") + "'").Length != 0);
			return newName;
		}
		string GetNewLocationName()
		{
			int nr = 0;
			string newName;
			do
			{
				nr++;
				newName = CommonTranslations.Location + " " + nr.ToString();
			}
			while (Database.dsMekm3.Locations.Select("Name = '" + newName.Replace("'", "''") + "'").Length != 0);
			return newName;
		}

		/// <summary>
		/// The context menu is opened from the tree, so the selected group itself should become the
		/// parent.
		/// </summary>
		private void mnuNewFolder_Click(object sender, EventArgs e)
		{
			tvLocationsWasFocused = true;
			btnNewFolder_Click(null, null);
		}
		bool tvLocationsWasFocused;
		/// <summary>
		/// Records whether the tree had focus when the pointer reached the button; the Click
		/// handler uses it and MouseLeave resets it.
		/// </summary>
		private void btnNewFolder_MouseEnter(object sender, EventArgs e)
		{
			tvLocationsWasFocused = tvLocations.Focused;
		}

		private void btnNewFolder_MouseLeave(object sender, EventArgs e)
		{
			tvLocationsWasFocused = false;
		}

		/// <summary>
		/// Picks the parent: the root without a selection, a selected group or scope when the tree
		/// had focus (else its parent), a location's parent otherwise. Then it adds the row with
		/// its scope, adds the node and lookup entry, saves, and selects the new node with
		/// isNewNode set.
		/// </summary>
		private void btnNewFolder_Click(object sender, EventArgs e)
		{
			Main.Goto(ctrlMain.MainTrees.Locations, ctrlMain.SubTabs.Properties);
			Guid id = Guid.NewGuid();
			Guid parentID;
			TreeNode node;
			if (tvLocations.SelectedNode == null)
				node = tvLocations.Nodes[0];
			else if (tvLocations.SelectedNode.Name[0] == 'G' || tvLocations.SelectedNode.Name[0] == 'R')
			{
				node = tvLocations.SelectedNode;
				if (!tvLocationsWasFocused)
					node = node.Parent;
			}
			else if (tvLocations.SelectedNode.Parent != null)
				node = tvLocations.SelectedNode.Parent;
			else
				node = tvLocations.Nodes[0];
			parentID = ((TreeNodeEx)node.Tag).Guid;
			string name = GetNewLocationGroupName();
			Guid scopeID = FindScope(parentID);
			var row=((Mekm3DataSet)Database).dsMekm3.LocationGroups.AddLocationGroupsRow(
				id,
				null,
				MekmGuids.GuidLocationGroupIcon,
				name,
				"",
				parentID,
				false,
				scopeID,
				false,
				Globals.NullDate
				);
			row.SetDelTimeNull();

			TreeNode newNode = node.Nodes.Add("G:" + id.ToString(), name,
				MekmGuids.GuidLocationGroupIcon.ToString(), 
				MekmGuids.GuidLocationGroupIcon.ToString());
			newNode.Tag = new TreeNodeEx(scopeID, newNode, id);
			GroupNodesQuickSearch.Add(id, newNode);
			node.Expand();
			SetChanged();
			isNewNode = true;
			tvLocations.SelectSingleNode(newNode);
			isNewNode = false;
			tvLocationsWasFocused = false;
		}
		/// <summary>
		/// Returns the ParentScope of the group with that ID (for a scope row its own ID), else of
		/// the location with that ID, else Guid.Empty.
		/// </summary>
		Guid FindScope(Guid groupID)
		{
			if (groupID == Guid.Empty)
				return Guid.Empty;
			var row = ((Mekm3DataSet)Database).dsMekm3.LocationGroups.FindByGroupID(groupID);
			if (row == null)
			{
				var l = ((Mekm3DataSet)Database).dsMekm3.Locations.FindByLocationID(groupID);
				if (l == null)
					return Guid.Empty;
				return l.ParentScope;
			}
			return row.IsScope ? row.GroupID : row.ParentScope;
		}
		/// <summary>
		/// True only while a freshly added node is being selected, so other code can tell a new
		/// node from a user selection.
		/// </summary>
		public bool isNewNode = false;

		/// <summary>
		/// The parent rule is like new-group but always uses a selected group or scope itself. The
		/// new node starts with the "X" (invalid) icon and SetGroupInvalid marks its groups; count
		/// and title change without a rebuild.
		/// </summary>
		private void btnNewElement_Click(object sender, EventArgs e)
		{
			Guid parentID;
			TreeNode node;
			if ((tvLocations.SelectedNode == null) || (tvLocations.SelectedNode == tvLocations.Nodes[0]))
				node = tvLocations.Nodes[0];
			else if (tvLocations.SelectedNode.Name[0] == 'G' || tvLocations.SelectedNode.Name[0] == 'R')
				node = tvLocations.SelectedNode;
			else
			{
				if (tvLocations.SelectedNode.Parent == null)
				{
					// A non-group node without a parent has no group to add into, so it is only
					// reselected.
					tvLocations.SelectSingleNode(tvLocations.SelectedNode);
					return;
				}
				node = tvLocations.SelectedNode.Parent;
			}
			parentID = ((TreeNodeEx)node.Tag).Guid;
			Guid scopeGuid = FindScope(parentID);
			Guid id = Guid.NewGuid();
			string name = GetNewLocationName();
			((Mekm3DataSet)Database).dsMekm3.Locations.AddLocationsRow(id, null, scopeGuid, parentID, false, false, DateTime.Now, DateTime.Now, MekmGuids.GuidLocationIcon, name, "", "");
			TreeNode newNode = node.Nodes.Add("X:" + id.ToString(), name,
												"X" + MekmGuids.GuidLocationIcon.ToString(), "X" + MekmGuids.GuidLocationIcon.ToString());
			newNode.Tag = new TreeNodeEx(scopeGuid, newNode, id, id);
			node.Expand();
			isNewNode = true;
			Main.Goto(ctrlMain.MainTrees.Locations, id, ctrlMain.SubTabs.Properties);
			isNewNode = false;
			selectedLocationRow = ((Mekm3DataSet)Database).dsMekm3.Locations.FindByLocationID(id);
			actualLocationCount++;
			this.Text = CommonTranslations.Locations + " (" + actualLocationCount.ToString() + ")";
			SetChanged();
			OnCriticalDataChanged();
			SetGroupInvalid(node);
		}
		/// <summary>
		/// After the dialog returns OK, the parent is chosen as in btnNewElement_Click, the
		/// dialog's Parse creates the rows under that parent and scope, and Goto then shows the new
		/// IDs.
		/// </summary>
		private void btnNewElements_Click(object sender, EventArgs e)
		{
			using (frmEnterAccessPoints frm = new frmEnterAccessPoints(database))
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					Guid nodeguid;
					TreeNode node;
					if ((tvLocations.SelectedNode == null) || (tvLocations.SelectedNode == tvLocations.Nodes[0]))
						node = tvLocations.Nodes[0];
					else if (tvLocations.SelectedNode.Name[0] == 'G' || tvLocations.SelectedNode.Name[0] == 'R')
						node = tvLocations.SelectedNode;
					else
					{
						if (tvLocations.SelectedNode.Parent == null)
						{
							tvLocations.SelectSingleNode(tvLocations.SelectedNode);
							return;
						}
						node = tvLocations.SelectedNode.Parent;
					}
					nodeguid = ((TreeNodeEx)node.Tag).Guid;
					Guid scopeGuid = FindScope(nodeguid);
					var newGuids = frm.Parse(this, database, scopeGuid, nodeguid);
					SetChanged();
					OnCriticalDataChanged();
					SetGroupInvalid(node);
					Main.Goto(ctrlMain.MainTrees.Locations, newGuids, ctrlMain.SubTabs.Properties);
				}
			}
		}

		/// <summary>
		/// Collects group ("G") nodes in the subtree, walking through scopes and groups; root and
		/// scope nodes are never collected, so a group A holding group B counts 2.
		/// </summary>
		void AddGroupNodes(TreeNode node, List<TreeNode> selectedGroupNodes)
		{
			if (node.Name[0] == 'G')
				selectedGroupNodes.Add(node);
			foreach (TreeNode childNode in node.Nodes)
				if (childNode.Name[0] == 'R' || childNode.Name[0] == 'G')
					AddGroupNodes(childNode, selectedGroupNodes);
		}

		/// <summary>
		/// Checks selection and rights, collects all group nodes in the selection, builds one
		/// question by case precedence (single location, single group, groups and locations,
		/// groups, locations), and on Yes marks rows deleted.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (tvLocations.SelNodes.Count == 0)
			{
				frmInfoBox.ShowDialog(this, Translate("DeleteLocations", "Orte löschen"),
					Translate("NoLocationsSelected", "Es sind keine Orte oder Gruppen ausgewählt!"));
				return;
			}
			if (!EnableDelete())
			{
				frmInfoBox.ShowDialog(this, Translate("DeleteLocations", "Orte löschen"),
					Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!"), frmInfoBox.InfoIcons.Info);
				return;
			}
			List<TreeNode> selectedGroupNodes = new List<TreeNode>();
			foreach (KeyValuePair<TreeNode, MWTreeNodeWrapper> kv in tvLocations.SelNodes)
			{
				if (kv.Key.Parent == null || kv.Key.Name[0] == 'R')
				{
					frmInfoBox.ShowDialog(this, btnDelete.Text, Translate("CannotDeleteRanges", "Bereiche können nicht gelöscht werden"));
					return;
				}
				if (kv.Key.Name[0] == 'G')
					AddGroupNodes(kv.Key, selectedGroupNodes);
			}

			// While supressRefresh is set, the RefreshData calls from SetChanged and from the new
			// selection return at once; refresnNeeded stays set, so a later refresh picks up the
			// deletions.
			forceRepaintAfterSupressRefresh = false;
			supressRefresh = true;
			try
			{
				StringBuilder question = new StringBuilder();
				if (SelectedLocationRow != null)
				{
					question.AppendLine(String.Format(Translate("DeleteLocationQuestion", "Den Ort '{0}' löschen"), SelectedLocationRow.Name));
				}
				else if (selectedLocationGroupRow != null && selectedGroupNodes.Count == 1)
				{
					if (SelectedLocationRows.Count > 0)
						question.AppendLine(string.Format(Translate("LocationGroupAndLocationsQuestion", "Gruppe '{0}' \nund {1} Orte löschen?"),
						tvLocations.SelectedNode.Text, SelectedLocationRows.Count.ToString()));
					else
						question.AppendLine(string.Format(Translate("DeleteLocationGroupQuestion", "Gruppe '{0}' löschen"), tvLocations.SelectedNode.Text));
				}
				else if (selectedGroupNodes.Count > 0 && SelectedLocationRows.Count > 0)
					question.AppendLine(string.Format(Translate("DeleteLocationGroupsAndLocationsQuestion", "{0} Gruppen und {1} Orte löschen?"),
						selectedGroupNodes.Count.ToString(), SelectedLocationRows.Count.ToString()));
				else if (selectedGroupNodes.Count > 0)
					question.AppendLine(string.Format(Translate("DeleteLocationGroupsQuestion", "{0} Gruppen löschen?"), selectedGroupNodes.Count.ToString()));
				else if (SelectedLocationRows.Count > 0)
					question.AppendLine(string.Format(Translate("DeleteLocationsQuestion", "{0} Orte löschen?"), SelectedLocationRows.Count.ToString()));
				else
				{
					frmInfoBox.ShowDialog(this, Translate("DeleteLocations", "Orte löschen"),
						Translate("NoLocationsSelected", "Es sind keine Orte oder Gruppen ausgewählt!"));
					return;
				}
				if (frmQuestionBox.ShowYesNoDialog(this, MekmTranslator.CommonTranslations.DeleteGroup,
					question.ToString()) == DialogResult.Yes)
				{
					if (SelectedLocationRow != null)
					{
						var rowToDelete = selectedLocationRow;
						var nodetoDelete = tvLocations.SelectedNode;
						TreeNode selectnode = null;
						// The node to select afterwards is the next sibling, else the previous
						// one, else the parent.
						if (nodetoDelete.NextNode != null)
							selectnode = nodetoDelete.NextNode;
						else if (nodetoDelete.PrevNode != null)
							selectnode = nodetoDelete.PrevNode;
						else if (nodetoDelete.Parent != null)
							selectnode = nodetoDelete.Parent;
						nodetoDelete.Remove();
						rowToDelete.Deleted = true;
						refresnNeeded = true;
						SetChanged();
						tvLocations.SelectSingleNode(selectnode);
					}
					else if (selectedLocationGroupRow != null && selectedGroupNodes.Count==1)
					{
						var rowToDelete = selectedLocationGroupRow;
						var nodetoDelete = tvLocations.SelectedNode;
						TreeNode selectnode = null;
						if (nodetoDelete.NextNode != null)
							selectnode = nodetoDelete.NextNode;
						else if (nodetoDelete.PrevNode != null)
							selectnode = nodetoDelete.PrevNode;
						else if (nodetoDelete.Parent != null)
							selectnode = nodetoDelete.Parent;
						// A deleted group takes its subtree with it, and every location under it
						// in SelectedLocationRows is marked deleted too.
						nodetoDelete.Nodes.Clear();
						nodetoDelete.Remove();
						rowToDelete.Deleted = true;
						rowToDelete.DelTime = DateTime.Now;
						foreach (DataSetMekm3.LocationsRow row in SelectedLocationRows.Rows.Values)
							row.Deleted = true;
						refresnNeeded = true;
						SetChanged();
						tvLocations.SelectSingleNode(selectnode);
					}
					else
					{
						// For mixed or several selections, the parent of the tree's SelectedNode
						// is selected afterwards.
						var selectnode = tvLocations.SelectedNode.Parent;
						foreach (DataSetMekm3.LocationsRow row in SelectedLocationRows.Rows.Values)
						{
							row.Deleted = true;
						}
						foreach (TreeNode node in selectedGroupNodes)
						{
							Guid notifyGuid = ((TreeNodeEx)node.Tag).Guid;
							DataSetMekm3.LocationGroupsRow row = Database.dsMekm3.LocationGroups.FindByGroupID(notifyGuid);
							row.Deleted = true;
							row.DelTime = DateTime.Now;
						}
						refresnNeeded = true;
						SetChanged();
						tvLocations.SelectSingleNode(selectnode);
					}
				}
			}
			finally
			{
				supressRefresh = false;
			}
		}

		/// <summary>
		/// searchString is already lowercased in btnSearch_Click, so matching ignores case; an
		/// unknown search type never matches.
		/// </summary>
		bool CompareNode(TreeNode node)
		{
			switch (searchType)
			{
				case frmGetSearchValue.SearchTypes.StartsWith:
					return node.Text.ToLower().StartsWith(searchString); 
				case frmGetSearchValue.SearchTypes.EndsWith:
					return node.Text.ToLower().EndsWith(searchString);
				case frmGetSearchValue.SearchTypes.Contains:
					return node.Text.ToLower().Contains(searchString);
				default:
					return false;
			}
		}

		/// <summary>
		/// A right click on an unselected node makes it the only selection, so the context menu
		/// acts on that node.
		/// </summary>
		private void tvLocations_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				TreeNode node = tvLocations.GetNodeAt(e.Location);
				if (!tvLocations.IsTreeNodeSelected(node))
				{
					tvLocations.ClearSelNodes();
					tvLocations.SelectNode(node);
				}
			}

		}

		/// <summary>
		/// Cancels the drag for read-only mode, the root, scopes, a running refresh or a missing
		/// parent, and for non-admins without LocationsView on the parent's scope; groups are
		/// always dragged as Move.
		/// </summary>
		private void tvLocations_DragStart(object sender, IxleRia.RwTreeViews.DragStartExEventArgs e)
		{
			tmrRefresh.Stop();
			if (readOnly)
				e.Cancel = true;
			if (((TreeNodeEx)e.Node.Tag).Guid == Guid.Empty)
				e.Cancel = true;
			if (e.Node.Name[0] == 'R')
				e.Cancel = true;
			if (Refreshing)
				e.Cancel = true;
			if (e.Node.Name[0] == 'G')
				e.AllowDrag = MWControlSuite.DragDropMode.Move;
			var pNode = e.Node.Parent;
			if (pNode == null)
				e.Cancel = true;
			if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
			{
				if (pNode == null)
					e.Cancel = true;
				else if (pNode.Name[0] == '0')
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, Guid.Empty))
						e.Cancel = true;
				}
				else if (pNode.Name[0] == 'R')
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, ((TreeNodeEx)pNode.Tag).Guid))
						e.Cancel = true;
				}
				else
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, FindScope(((TreeNodeEx)pNode.Tag).Guid)))
						e.Cancel = true;
				}
			}
			EnableDelete();
			CatchDragLeave = true;
		}

		/// <summary>
		/// Only the first DragLeave after a drag start refreshes.
		/// </summary>
		private void tvLocations_DragLeave(object sender, EventArgs e)
		{
			if (CatchDragLeave)
			{
				CatchDragLeave = false;
				RefreshData(false);
			}
		}

		/// <summary>
		/// Sets ParentScope on the rows of all groups and locations below the node, recursing
		/// through groups only, so nested scopes and their contents keep their own scope; node tags
		/// are not touched.
		/// </summary>
		void SetScopeInSubNodes(TreeNode node, Guid ScopeID)
		{
			foreach (TreeNode n in node.Nodes)
			{
				if (n.Name[0] == 'G')
				{
					SetScopeInSubNodes(n, ScopeID);
					DataSetMekm3.LocationGroupsRow row = Database.dsMekm3.LocationGroups.FindByGroupID(((TreeNodeEx)n.Tag).Guid);
					if (row != null)
						row.ParentScope = ScopeID;
				}
				else if (n.Name[0] == 'X')
				{
					DataSetMekm3.LocationsRow row = Database.dsMekm3.Locations.FindByLocationID(((TreeNodeEx)n.Tag).Guid);
					if (row != null)
						row.ParentScope = ScopeID;
				}
			}
		}

		/// <summary>
		/// The target decides the new parent and scope: root or nothing gives Guid.Empty for both,
		/// a scope gives its own ID for both, a group gives its ID and FindScope's result; a
		/// location target or a scope source is refused.
		/// </summary>
		private void tvLocations_DragComplete(object sender, RWDragCompleteEventArgs e)
		{
			if (Refreshing)
			{
				e.Cancel = true;
				return;
			}
			Guid newParent;
			Guid newScope;
			TreeNode nodeRefresh;
			if (e.DestNode == null || e.DestNode.Name[0] == '0')
			{
				newParent = Guid.Empty;
				newScope = Guid.Empty;
				nodeRefresh = tvLocations.Nodes[0];
			}
			else if (e.DestNode.Name[0] == 'R')
			{
				newParent = ((TreeNodeEx)e.DestNode.Tag).Guid;
				newScope = newParent;
				nodeRefresh = e.DestNode;
			}
			else if (e.DestNode.Name[0] == 'G')
			{
				newParent = ((TreeNodeEx)e.DestNode.Tag).Guid;
				newScope = FindScope(newParent);
				nodeRefresh = e.DestNode;
			}
			else
			{
				e.Cancel = true;
				return;
			}
			if(e.SourceNode.Name[0]=='R')
			{
				e.Cancel = true;
				return;
			}
			if (e.SourceNode.Name[0] == 'G')
			{
				// A group is moved only if MayMove allows it, which refuses a target inside the
				// group itself.
				if (MayMove(e.SourceNode, e.DestNode))
				{
					SetScopeInSubNodes(e.SourceNode, newScope);
					DataSetMekm3.LocationGroupsRow row = Database.dsMekm3.LocationGroups.FindByGroupID(((TreeNodeEx)e.SourceNode.Tag).Guid);
					row.Parent = newParent;
					row.ParentScope = newScope;
					SetChanged();
				}
			}
			else if (e.SourceNode.Name[0] == 'X')
			{
				DataSetMekm3.LocationsRow row = Database.dsMekm3.Locations.FindByLocationID(((TreeNodeEx)e.SourceNode.Tag).Guid);
				row.ParentGroup = newParent;
				row.ParentScope = newScope;
				SetChanged();
			}
			// An invalid node leaves its old group possibly valid and makes the target group
			// invalid.
			if (e.SourceNode.ImageKey.StartsWith("X"))
			{
				SetGroupValid(e.SourceNode.Parent, e.SourceNode);
				SetGroupInvalid(nodeRefresh);
			}
		}

		private void tvLocations_MultiDragComplete(object sender, RWMultiDragCompleteEventArgs e)
		{
			tvLocations.SelectedNode.EnsureVisible();
		}

		/// <summary>
		/// Drops are allowed only onto the root, scopes and groups, and for non-admins only with
		/// LocationsView on the target's scope.
		/// </summary>
		private void tvLocations_MayDrop(object sender, RWDragMayDropEventArgs e)
		{
			if (e.Node == null)
			{
				e.MayDrop = false;
				return;
			}
			if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0')
			{
				e.MayDrop = false;
				return;
			}
			if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
			{
				if (e.Node.Name[0] == '0')
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, Guid.Empty))
					{
						e.MayDrop = false;
						return;
					}
				}
				else if (e.Node.Name[0] == 'R')
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, ((TreeNodeEx)e.Node.Tag).Guid))
					{
						e.MayDrop = false;
						return;
					}
				}
				else
				{
					if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, FindScope(((TreeNodeEx)e.Node.Tag).Guid)))
					{
						e.MayDrop = false;
						return;
					}
				}
			}
		}


		/// <summary>
		/// searchString is matched against group, scope and root texts, while searchValue is sent
		/// to the database search whose matching location rows fill dtSearch.
		/// </summary>
		string searchString = "";
		string searchValue = "";
		frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.StartsWith;

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (tvLocations.Nodes.Count == 0)
				return;
			using (frmGetSearchValue frm = new frmGetSearchValue(DialogTranslations.SearchLocation,searchString,frmGetSearchValue.SearchOrigins.Locations))
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					searchString = frm.SearchString.ToLower();
					searchType = frm.SearchType;
					searchValue = frm.SearchValue;
					btnSearchNext_Click(null, null);
				}
			}
		}

		DataSetMekm3.LocationsDataTable dtSearch = new DataSetMekm3.LocationsDataTable();

		/// <summary>
		/// Expands only the direct parent before selecting the node.
		/// </summary>
		TreeNode ShowNode(TreeNode node)
		{
			if (node.Parent != null && !node.Parent.IsExpanded)
				node.Parent.Expand();
			tvLocations.SelectSingleNode(node);
			return node;
		}

		/// <summary>
		/// Gives the next node in pre-order: the first child, else the next sibling, else the next
		/// sibling of the nearest ancestor that has one; null after the last node.
		/// </summary>
		TreeNode GetNextNode(TreeNode node)
		{
			if (node.Nodes.Count > 0)
				return node.Nodes[0];
			if (node.NextNode != null)
				return node.NextNode;
			do
			{
				node = node.Parent;
			} while (node != null && node.NextNode==null);
			if (node == null)
				return null;
			return node.NextNode;
		}
		/// <summary>
		/// Group-like nodes match by text, location nodes by having their ID in dtSearch.
		/// </summary>
		TreeNode ShowNextNode(TreeNode node)
		{
			TreeNode test = node;
			do
			{
				test = GetNextNode(test);
				if (test != null)
				{
					if (test.Name[0] == 'G' || test.Name[0] == 'R' || test.Name[0] == '0')
					{
						if (CompareNode(test))
							return ShowNode(test);
					}
					else
					{
						var id = ((TreeNodeEx)test.Tag).Guid;
						if (dtSearch.FindByLocationID(id) != null)
							return ShowNode(test);
					}
				}
			} while (test != null);
			return null;
		}

		/// <summary>
		/// Runs the database search again on each click and starts after the selection or the root.
		/// At the end it offers to wrap and restarts after the root, which itself is not tested; if
		/// still nothing is found the search buttons are hidden.
		/// </summary>
		private void btnSearchNext_Click(object sender, EventArgs e)
		{
			Database.taLocations.FillBySearchValue(dtSearch, searchValue);
			btnSearchNext.Visible = true;
			btnSearchPrev.Visible = true;
			btnSearchExit.Visible = true;
			if (ShowNextNode(tvLocations.SelNode ?? tvLocations.Nodes[0]) == null)
				if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes)
					if (ShowNextNode(tvLocations.Nodes[0]) == null)
					{
						btnSearchNext.Visible = false;
						btnSearchPrev.Visible = false;
						btnSearchExit.Visible = false;
						frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
					}
		}

		/// <summary>
		/// Reverse pre-order: the previous sibling's deepest last descendant, else the parent.
		/// </summary>
		TreeNode GetPrevNode(TreeNode node)
		{
			if (node.PrevNode != null)
			{
				node = node.PrevNode;
				while (node.Nodes.Count > 0)
					node = node.Nodes[node.Nodes.Count - 1];
				return node;
			}
			return node.Parent;
		}
		TreeNode ShowPrevNode(TreeNode node)
		{
			TreeNode test = node;
			do
			{
				test = GetPrevNode(test);
				if (test != null)
				{
					if (test.Name[0] == 'G' || test.Name[0] == 'R' || test.Name[0] == '0')
					{
						if (CompareNode(test))
							return ShowNode(test);
					}
					else
					{
						var id = ((TreeNodeEx)test.Tag).Guid;
						if (dtSearch.FindByLocationID(id) != null)
							return ShowNode(test);
					}
				}
			} while (test != null);
			return null;
		}

		/// <summary>
		/// On wrap the search starts from the tree's deepest last node; ShowPrevNode never tests
		/// its start, so a location there is checked directly first.
		/// </summary>
		private void btnSearchPrev_Click(object sender, EventArgs e)
		{
			Database.taLocations.FillBySearchValue(dtSearch, searchValue);
			btnSearchNext.Visible = true;
			btnSearchPrev.Visible = true;
			btnSearchExit.Visible = true;
			if (ShowPrevNode(tvLocations.SelNode ?? tvLocations.Nodes[0]) == null)
				if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
				{
					var node = tvLocations.Nodes[0];
					while (node.Nodes.Count > 0)
						node = node.Nodes[node.Nodes.Count - 1];
					if (node.Name[0] != 'G' && node.Name[0] != 'R' && node.Name[0] != '0')
					{
						var id = ((TreeNodeEx)node.Tag).Guid;
						if (dtSearch.FindByLocationID(id) != null)
						{
							ShowNode(node);
							return;
						}
					}
					if (ShowPrevNode(node) == null)
					{
						btnSearchNext.Visible = false;
						btnSearchPrev.Visible = false;
						btnSearchExit.Visible = false;
						frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
					}
				}
		}

		/// <summary>
		/// Filled when the move submenu first opens: the first selected node's parent and every
		/// root, scope or group node inside the selection. mayDrop refuses these so they appear
		/// greyed, and contextMenu_Opening clears the list.
		/// </summary>
		List<TreeNode> notMovableNodes = new List<TreeNode>();

		bool mayDrop(TreeNode node, SoftwareUser.ScopeRightNames Right)
		{
			if (notMovableNodes.Contains(node))
				return false;
			if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
				return true;
			else
				if (node.Name[0] == '0')
					return actualSoftwareUser.HasScopeRightForAllScopes(Right, Guid.Empty);
				else if (node.Name[0] == 'R')
					return actualSoftwareUser.HasScopeRightForAllScopes(Right, ((TreeNodeEx)node.Tag).Guid);
				else
					return actualSoftwareUser.HasScopeRightForAllScopes(Right, FindScope(((TreeNodeEx)node.Tag).Guid));
		}

		/// <summary>
		/// Recurses only through root, scope and group nodes; locations neither get added nor
		/// searched.
		/// </summary>
		void addNotMovableNodes(TreeNode node)
		{
			if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
			{
				notMovableNodes.Add(node);
				foreach (TreeNode n in node.Nodes)
					addNotMovableNodes(n);
			}
		}

		/// <summary>
		/// The selection is processed first so locationRows and the rights are current, then the
		/// move menu is rebuilt from scratch.
		/// </summary>
		private void contextMenu_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				tmrRefresh_Tick(null, null);
				mnuMove.DropDownItems.Clear();
				notMovableNodes.Clear();
				mnuMove.Enabled = (tvLocations.SelectedNode != null && tvLocations.SelectedNode.Parent != null);
				mnuDelete.Visible = true;
				toolStripSeparator2.Visible = true;
				mnuMove.Visible = true;
				// The selected nodes are scanned until the first group node; a root or scope met
				// before that hides delete and move.
				foreach (TreeNode tn in tvLocations.SelNodes.Keys)
				{
					if (tn.Name[0] == 'R' || tn.Name[0] == '0')
					{
						mnuDelete.Visible = false;
						toolStripSeparator2.Visible = false;
						mnuMove.Visible = false;
						break;
					}
					else if (tn.Name[0] == 'G')
						break;
				}
				// Only top-level nodes get menu items here; each item fills its submenu when it
				// opens. "&" is doubled so the menu shows it instead of taking it as a mnemonic.
				foreach (TreeNode tn in tvLocations.Nodes)
				{
					if (tn.Name[0] == 'G' || tn.Name[0] == 'R' || tn.Name[0] == '0')
					{
						ToolStripMenuItem newMnuItem = 
							(ToolStripMenuItem)mnuMove.DropDownItems.Add(tn.Text.Replace("&", "&&"), tvLocations.ImageList.Images[tn.ImageKey]);
						newMnuItem.ShowShortcutKeys = false;
						newMnuItem.Tag = tn;
						newMnuItem.DropDownOpening += new EventHandler(newMnuMoveItem_DropDownOpening);
					}
				}
				int selectedcount = 0;
				if (tvLocations.SelNodes.Count == 1 && (tvLocations.SelNode.Name[0] == 'L' || tvLocations.SelNode.Name[0] == 'X'))
					mnuDelete.Text = Translate("DeleteLocation", "Ort löschen");
				else if (tvLocations.SelNodes.Count == 1 && tvLocations.SelNode.Name[0] == 'G')
					mnuDelete.Text = Translate("DeleteLocationGroup", "Gruppe löschen");
				else
					mnuDelete.Text = Translate("DeleteElements", "Elemente löschen");
				// For non-admins the rights are recomputed from the scopes of the selection and
				// applied to the menu items.
				if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
				{
					mayAdd = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsAdd, locationRows.Scopes);
					mayDelete = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsDelete, locationRows.Scopes);
					mayMove = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, locationRows.Scopes);
					mnuDelete.Enabled = (mayDelete || (mayMove && selectedcount>1));
					mnuNewElement.Enabled = mayAdd;
					mnuNewElements.Enabled = mayAdd;
					mnuNewFolder.Enabled = mayAdd;
					mnuImport.Enabled = mayAdd && actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ImportElements);
					mnuMove.Enabled = mayMove;
					mnuExport.Enabled = true;
				}
			}
			catch(ObjectDisposedException)
			{ }
		}

		/// <summary>
		/// Builds the path recursively from the root text, for example group B under group A gives
		/// "&lt;root text&gt; / A / B"; a missing row yields "" as the start of the path.
		/// </summary>
		string GetGroupPathname(Guid groupID)
		{
			if (groupID == Guid.Empty)
				return CommonTranslations.Locations;
			var row = ((Mekm3DataSet)Database).dsMekm3.LocationGroups.FindByGroupID(groupID);
			if (row == null)
				return "";
			return GetGroupPathname(row.Parent) + " / " + row.Name;
		}

		/// <summary>
		/// The item's tag holds the node key, which is looked up anywhere in the tree.
		/// </summary>
		private void mnuGotoItem_Click(object sender, EventArgs e)
		{
			string name = ((ToolStripMenuItem)sender).Tag.ToString();
			var nodes = tvLocations.Nodes.Find(name, true);
			if (nodes.Length != 0)
			{
				tvLocations.SelectSingleNode(nodes[0]);
			}
		}

		/// <summary>
		/// Fills each child item's submenu with its group-like children when it opens, wiring the
		/// same handler so deeper levels fill lazily. The click handler is removed before it is
		/// added so reopening never attaches it twice, and targets refused by mayDrop are greyed
		/// without one.
		/// </summary>
		private void newMnuMoveItem_DropDownOpening(object sender, EventArgs e)
		{
			if (notMovableNodes.Count == 0)
			{
				foreach (TreeNode t in tvLocations.SelNodes.Keys)
				{
					if (t == null || t.Parent == null)
						break;
					notMovableNodes.Add(t.Parent);
					break;
				}
				foreach (TreeNode t in tvLocations.SelNodes.Keys)
					addNotMovableNodes(t);
			}
			foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
			{
				TreeNode theParentNode = (TreeNode)mnuItem.Tag;
				mnuItem.DropDownItems.Clear();
				foreach (TreeNode tn in theParentNode.Nodes)
				{
					if (tn.Name[0] == 'G' || tn.Name[0] =='R' || tn.Name[0] == '0')
					{
						var mnuItemSub = (ToolStripMenuItem)mnuItem.DropDownItems.Add(tn.Text.Replace("&", "&&"), tvLocations.ImageList.Images[tn.ImageKey]);
						mnuItemSub.ShowShortcutKeys = false;
						mnuItemSub.Tag = tn;
						mnuItemSub.DropDownOpening += new EventHandler(newMnuMoveItem_DropDownOpening);
					}
				}
				mnuItem.Click -= new EventHandler(newMnuItem_Click);
				if (mayDrop(theParentNode, SoftwareUser.ScopeRightNames.LocationsView))
					mnuItem.Click += new EventHandler(newMnuItem_Click);
				else
				{
					mnuItem.ForeColor = SystemColors.GrayText;
					mnuItem.Image = ToolIcons.FolderNoDrop.ToBitmap();

				}
			}
		}
		/// <summary>
		/// Same lazy filling as newMnuMoveItem_DropDownOpening, but the submenus it creates open
		/// through this handler.
		/// </summary>
		private void newMnuLinkItem_DropDownOpening(object sender, EventArgs e)
		{
			if (notMovableNodes.Count == 0)
			{
				foreach (TreeNode t in tvLocations.SelNodes.Keys)
				{
					if (t == null || t.Parent == null)
						break;
					notMovableNodes.Add(t.Parent);
					break;
				}
				foreach (TreeNode t in tvLocations.SelNodes.Keys)
					addNotMovableNodes(t);
			}
			foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
			{
				TreeNode theParentNode = (TreeNode)mnuItem.Tag;
				mnuItem.DropDownItems.Clear();
				foreach (TreeNode tn in theParentNode.Nodes)
				{
					if (tn.Name[0] == 'G' || tn.Name[0] == 'R' || tn.Name[0] == '0')
					{
						var mnuItemSub = (ToolStripMenuItem)mnuItem.DropDownItems.Add(tn.Text.Replace("&", "&&"), tvLocations.ImageList.Images[tn.ImageKey]);
						mnuItemSub.ShowShortcutKeys = false;
						mnuItemSub.Tag = tn;
						mnuItemSub.DropDownOpening += new EventHandler(newMnuLinkItem_DropDownOpening);
					}
				}
				mnuItem.Click -= new EventHandler(newMnuItem_Click);
				if (mayDrop(theParentNode, SoftwareUser.ScopeRightNames.LocationsView))
					mnuItem.Click += new EventHandler(newMnuItem_Click);
				else
				{
					mnuItem.ForeColor = SystemColors.GrayText;
					mnuItem.Image = ToolIcons.FolderNoDrop.ToBitmap();

				}
			}
		}
		/// <summary>
		/// Acts only for items under mnuMove, found by walking the OwnerItem chain. The selection
		/// keys are copied first because the moves change the selection, and the final refresh
		/// rebuilds fully only if a suppressed call asked for it.
		/// </summary>
		private void newMnuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
			TreeNode theParentNode = (TreeNode)mnuItem.Tag;
			Guid guid = ((TreeNodeEx)theParentNode.Tag).Guid;
			bool caught=false;
			ToolStripItem myItem = mnuItem.OwnerItem;
			while (myItem != null && myItem != mnuMove)
				myItem = myItem.OwnerItem;
			if (myItem == null)
				return;

			contextMenu.Close();

			TreeNode[] tn = new TreeNode[tvLocations.SelNodes.Keys.Count];
			tvLocations.SelNodes.Keys.CopyTo(tn, 0);
			forceRepaintAfterSupressRefresh = false;
			supressRefresh = true;
			try
			{
				foreach (TreeNode node in tn)
				{

					if (myItem == mnuMove)
					{
						Guid scopeID=FindScope(guid);
						if (node.Name[0] == 'G' || node.Name[0] == 'R')
						{
							// Scopes always fail MayMove, so only groups move here, with the same
							// self-nesting check as drag and drop.
							if (MayMove(node, theParentNode))
							{
								SetScopeInSubNodes(node, scopeID);
								DataSetMekm3.LocationGroupsRow row = Database.dsMekm3.LocationGroups.FindByGroupID(((TreeNodeEx)node.Tag).Guid);
								row.Parent = guid;
								row.ParentScope = scopeID;
								SetChanged();
							}
						}
						else if (node.Name[0] == 'X')
						{
							DataSetMekm3.LocationsRow row = Database.dsMekm3.Locations.FindByLocationID(((TreeNodeEx)node.Tag).Guid);
							row.ParentGroup = guid;
							row.ParentScope = scopeID;
							SetChanged();
						}
						if (node.ImageKey.StartsWith("X"))
						{
							SetGroupValid(node.Parent, node);
							SetGroupInvalid(theParentNode);
						}
					}
				}
			}
			finally
			{
				supressRefresh = false;
			}
			RefreshData(caught || forceRepaintAfterSupressRefresh);
			contextMenu.Close();
			tvLocations.SelectedNode.EnsureVisible();
		}

		/// <summary>
		/// Needs the move right and a root, scope or group target, never moves a scope, and refuses
		/// to put a group inside itself by walking up from the target: moving A onto A/B meets A
		/// and returns false.
		/// </summary>
		bool MayMove(TreeNode source, TreeNode dest)
		{
			if (!mayMove)
				return false;
			if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0')
				return false;
			if (source.Name[0] == 'R')
				return false;
			if(source.Name[0]=='G')
			{
				//kann nicht in sich reingezogen werden
				TreeNode testnode = dest;
				do
				{
					if (testnode == source)
						return false;
					testnode = testnode.Parent;
				} while (testnode != null);
				return true;
			}
			return true;
		}

		/// <summary>
		/// One-shot: scrolls only when the selected node, or the node after it, is not visible.
		/// </summary>
		private void tmrEnsureSelectedVisible_Tick(object sender, EventArgs e)
		{
			tmrEnsureSelectedVisible.Stop();
			if (tvLocations.SelectedNode != null)
				if (!tvLocations.SelectedNode.IsVisible || 
					(tvLocations.SelectedNode.NextVisibleNode != null && !tvLocations.SelectedNode.NextVisibleNode.IsVisible))
					tvLocations.SelectedNode.EnsureVisible();
		}
		/// <summary>
		/// Returns false when the user is unchanged. Before Activated it returns true without
		/// storing the user, so the next call tries again. Admin or null get full rights, with add
		/// buttons enabled only without a filter.
		/// </summary>
		bool SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
		{
			if (actualSoftwareUser == softwareUser)
				return false;
			if (!Activated)
				return true;
			actualSoftwareUser = softwareUser;
			if (softwareUser == null || softwareUser.IsAdmin)
			{
				mayAdd = true;
				mayDelete = true;
				mayMove = true;
				EnableDelete();
				btnNewElement.Enabled = Filter=="";
				btnNewElements.Enabled = Filter == "";
				btnNewFolder.Enabled = Filter == "";
				mnuImport.Enabled = btnImport.Enabled = Filter == "" && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ImportElements));
				EnableAllNodes(tvLocations.Nodes[0]);
			}
			else
			{
				DisableSoftwareRights();
				EnableSoftwareRights();
			}
			return true;
		}

		/// <summary>
		/// Recomputes the right flags but only disables buttons; enabling is left to
		/// EnableSoftwareRights, which every caller runs right after.
		/// </summary>
		void DisableSoftwareRights()
		{
			if (locationRows == null)
			{
				mayAdd = false;
				mayDelete = false;
				mayMove = false;
			}
			else
			{
				mayAdd = (actualSoftwareUser == null) || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsAdd, locationRows.Scopes);
				mayDelete = (actualSoftwareUser == null) || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsDelete, locationRows.Scopes);
				mayMove = (actualSoftwareUser == null) || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, locationRows.Scopes);
			}
			if (!mayAdd)
			{
				btnNewElement.Enabled = mayAdd;
				btnNewElements.Enabled = mayAdd;
				btnNewFolder.Enabled = mayAdd;
				mnuImport.Enabled = btnImport.Enabled = mayAdd && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ImportElements));
			}
			if (!mayDelete)
			{
				EnableDelete();
			}
		}

		/// <summary>
		/// Sets the buttons both ways from the right flags, only once Activated; adding also needs
		/// an empty filter.
		/// </summary>
		void EnableSoftwareRights()
		{
			if (Activated)
			{
					if (locationRows == null)
				{
					mayAdd = false;
					mayDelete = false;
					mayMove = false;
				}
				else
				{
					mayAdd = (actualSoftwareUser == null)|| actualSoftwareUser.IsAdmin||actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsAdd, locationRows.Scopes);
					mayDelete = (actualSoftwareUser == null) || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsDelete, locationRows.Scopes);
					mayMove = (actualSoftwareUser == null) || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, locationRows.Scopes);
				}
				btnNewElement.Enabled = mayAdd && Filter == "";
				btnNewElements.Enabled = mayAdd && Filter == "";
				btnNewFolder.Enabled = mayAdd && Filter == "";
				mnuImport.Enabled = btnImport.Enabled = mayAdd && Filter == "" && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ImportElements)); ;
				EnableDelete();
			}
		}

		/// <summary>
		/// Greys nodes the user may not edit: the root's right is checked against Guid.Empty, each
		/// scope against its own ID, and groups and locations inherit the right of their enclosing
		/// scope or root.
		/// </summary>
		void AdjustSoftwareRightsInTree()
		{
			if (actualSoftwareUser == null||actualSoftwareUser.IsAdmin)
			{
				EnableAllNodes(tvLocations.Nodes[0]);
				return;
			}
			AdjustSubNodes(tvLocations.Nodes[0], (actualSoftwareUser == null) || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit, Guid.Empty));
		}
		void AdjustSubNodes(TreeNode groupnode, bool hasRight)
		{
			if (hasRight)
				tvLocations.ChangeForeColor(groupnode, SystemColors.ControlText);
			else
				tvLocations.ChangeForeColor(groupnode, SystemColors.GrayText);
			foreach (TreeNode n in groupnode.Nodes)
			{
				if (n.Name[0] == '0')
				{
					AdjustSubNodes(n, hasRight);
				}
				else if (n.Name[0] == 'R')
				{
					var tag=(TreeNodeEx)n.Tag;
					AdjustSubNodes(n, (actualSoftwareUser == null) || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit,tag.Guid));
				}
				else if (n.Name[0] == 'G')
					AdjustSubNodes(n, hasRight);
				else
				{
					if (hasRight)
						tvLocations.ChangeForeColor(n, SystemColors.ControlText);
					else
						tvLocations.ChangeForeColor(n, SystemColors.GrayText);
				}
			}
		}

		void EnableAllNodes(TreeNode node)
		{
			tvLocations.ChangeForeColor(node, SystemColors.ControlText);
			foreach (TreeNode n in node.Nodes)
				EnableAllNodes(n);
		}

		/// <summary>
		/// Delete works only while the delete button is enabled, so the same rights apply as for
		/// the button.
		/// </summary>
		private void tvLocations_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
				btnDelete_Click(null, null);
		}
		/// <summary>
		/// DataTable.Select expression for the locations; "" means no filter. Set, it disables
		/// adding, makes RootSelected false and removes empty groups after each rebuild.
		/// </summary>
		string Filter = "";

		private void btnFilter_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Resets the filter and its visual cues but leaves the tree as it is until the next
		/// refresh.
		/// </summary>
		public void ClearFilterWithoutRefresh()
		{
			tableFilter.Visible = false;
			tvLocations.BackColor = SystemColors.Window;
			panelPadding.BackColor = SystemColors.Window;
			Filter = "";
		}

		/// <summary>
		/// An empty filter behaves like the clear button. Otherwise the filter bar is shown, the
		/// toolbar is sent back so it stays docked above that bar, the tree takes the bar's colour,
		/// adding is disabled, and the tree is rebuilt.
		/// </summary>
		public void SetFilter(string filter)
		{
			Filter = filter;
			if(Filter == "")
			{
				btnFilterClear_Click(null, null);
				return;
			}
			tableFilter.Visible = true;
			toolStrip1.SendToBack();
			tvLocations.BackColor = tableFilter.BackColor;
			panelPadding.BackColor = tableFilter.BackColor;
			btnNewElement.Enabled = false;
			btnNewElements.Enabled = false;
			btnNewFolder.Enabled = false;
			mnuImport.Enabled = btnImport.Enabled = false;
			RefreshData(true);
		}

		/// <summary>
		/// Returns the number of location nodes under the collection and removes groups and scopes
		/// with none, after the loop so the collection is not changed while it is walked. A scope
		/// holding an empty group and one location returns 1; the group goes, the scope stays.
		/// </summary>
		int RemoveEmptyGroups(TreeNodeCollection nodes)
		{
			var result = 0;
			var removenodes = new List<TreeNode>();
			foreach (TreeNode node in nodes)
			{
				if(node.Name[0]=='G' || node.Name[0] == 'R')
				{
					var cnt = RemoveEmptyGroups(node.Nodes);
					if (cnt == 0)
						removenodes.Add(node);
					result += cnt;
				}
				else
					result++;
			}
			tvLocations.RemoveNodes(removenodes.ToArray());
			return result;
		}

		private void btnFilterClear_Click(object sender, EventArgs e)
		{
			tableFilter.Visible = false;
			tvLocations.BackColor = SystemColors.Window;
			panelPadding.BackColor = SystemColors.Window;
			Filter = "";
			RefreshData(true);
		}

		private void mnuExport_Click(object sender, EventArgs e)
		{
		}
		private void mnuImport_Click(object sender, EventArgs e)
		{
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Snapshot of the location fields that the tree shows: name, icon, validity, parent group
		/// and scope; any difference counts as a change.
		/// </summary>
		class OldFilteredRowType
		{
			private readonly string Name;
			private readonly Guid Icon;
			private readonly bool IsValid;
			private readonly Guid parent;
			private readonly Guid scope;

			public OldFilteredRowType(DataSetMekm3.LocationsRow row)
			{
				Name = row.Name;
				Icon = row.Icon;
				IsValid = row.IsValid;
				parent = row.ParentGroup;
				scope = row.ParentScope;
			}
			public bool IsChaged(DataSetMekm3.LocationsRow row)
			{
				return !(Name == row.Name && Icon == row.Icon && IsValid == row.IsValid && parent==row.ParentGroup && scope == row.ParentScope);
			}
		}

		/// <summary>
		/// Only hides the search buttons; the search text and type stay for the next search.
		/// </summary>
		private void btnSearchExit_Click(object sender, EventArgs e)
		{
			btnSearchNext.Visible = false;
			btnSearchPrev.Visible = false;
			btnSearchExit.Visible = false;
		}

		/// <summary>
		/// Showing an empty text and then RemoveAll hides the balloon tooltip; the 5000 ms timer
		/// stops itself so it fires once per start.
		/// </summary>
		private void tmrRemoveNodeToolTip_Tick(object sender, EventArgs e)
		{
			tmrRemoveNodeToolTip.Stop();
			toolTipCopyPaste.Show(string.Empty, this, 0);
			toolTipCopyPaste.RemoveAll();
		}
	}
}
