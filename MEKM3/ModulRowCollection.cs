/*
 * Gathers the module rows reached from a tree node into one selection, so that an editor can read
 * and write many modules as if they were one. AddNodeAndSubNodes walks the tree recursively,
 * choosing what to do from the first character of each node name. It fills the row and link
 * dictionaries, plus the scope, group and module ID lists that callers read through properties.
 * Each scalar getter compares every row with FirstRow and returns the shared value, or a
 * "different" marker when the rows disagree; such markers include MekmGuids.GuidDifferentSettings,
 * -1, null and CheckState.Indeterminate. Each setter writes the value to the rows. A snapshot of
 * each row's item array, taken when the row is added, lets RowsChanged detect edits, and
 * SetModulChanged or CopyAllArray refresh that snapshot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxleRia.SolreLin;
using System.Linq;

namespace MEKM3
{
	/// <summary>
	/// Enumerating yields the values of Rows in dictionary order. Count and FirstRow follow the
	/// same dictionary. Most getters start from FirstRow, which is null on an empty collection, so
	/// they need at least one row.
	/// </summary>
	public class ModulRowCollection : IDisposable, IEnumerable<DataSetMekm3.ModulesRow>
	{
		/// <summary>
		/// A plain flag exposed through RootSelected; in this class only that setter and Clear,
		/// which resets it to false, write it.
		/// </summary>
		private                                             bool                                             rootSelected;
		/// <summary>
		/// Module rows keyed by the GUID from the tree node's tag; a module reached through several
		/// nodes is stored once.
		/// </summary>
		public readonly                     Dictionary<Guid, DataSetMekm3.ModulesRow>              Rows       = new Dictionary<Guid, DataSetMekm3.ModulesRow>();
		/// <summary>
		/// Link rows keyed by the tag's LinkGuid, each stored once; the Scope getter compares their
		/// Scope values.
		/// </summary>
		public readonly         Dictionary<Guid, DataSetMekm3.ModulLinksRow>              Links      = new Dictionary<Guid, DataSetMekm3.ModulLinksRow>();
		/// <summary>
		/// Wraps this same Rows dictionary instance, so it sees rows added by later Fill or
		/// AddNodeAndSubNodes calls without being rebuilt.
		/// </summary>
		private readonly                           ExtraField                                       extraField;
		private readonly                    Mekm3Sql                                         Database;
		/// <summary>
		/// Maps each scope node ('R' or '0') to itself and each group node ('G') to the scope it
		/// sits in, for example {S→S, G→S} for group G under scope S.
		/// </summary>
		private readonly Dictionary<Guid, Guid> groupIDs   = new Dictionary<Guid, Guid>();
		private readonly List<Guid> modulIDs   = new List<Guid>();
		/// <summary>
		/// Every scope passed to the two-argument AddNodeAndSubNodes, each stored once; it holds
		/// Guid.Empty when no scope was found above the start node.
		/// </summary>
		private readonly List<Guid> scopeIDs   = new List<Guid>();
		/// <summary>
		/// Only the GUIDs of nodes whose name starts with 'R' or '0'.
		/// </summary>
		private readonly List<Guid> selectedScopeIDs = new List<Guid>();
		/// <summary>
		/// Scopes under which at least one module leaf was visited.
		/// </summary>
		private readonly List<Guid> modulscopeIDs   = new List<Guid>();
		/// <summary>
		/// One entry per visited module leaf that resolved to a row, so a module reached through
		/// two links appears twice here but once in Rows.
		/// </summary>
		private readonly                                           List<ModulAndLinkID>                   modulAndLinkIDs    = new List<ModulAndLinkID>();
		/// <summary>
		/// For each module ID, the distinct Scope values of the link rows visited for it.
		/// </summary>
		private readonly                              Dictionary<Guid, List<Guid>>             scopeListByModulID = new Dictionary<Guid, List<Guid>>();
		/// <summary>
		/// Snapshot of each row's ItemArray keyed by ModulID; RowsChanged compares the live rows
		/// with it, and SetModulChanged and CopyAllArray overwrite it.
		/// </summary>
		private                          Dictionary<Guid, object[]>                 rowMirror = new Dictionary<Guid, object[]>();
		/// <summary>
		/// Column indices that RowsChanged skips; -1 matches no index, so an index left unset skips
		/// nothing.
		/// </summary>
		private                               int            timestampColumn    = -1;
		private                               int            lastChangeTimeColumn    = -1;

		/// <summary>
		/// Builds an empty collection; rows arrive later through Fill or AddNodeAndSubNodes.
		/// </summary>
		public ModulRowCollection(Mekm3Sql Database)
		{
			this.Database = Database;

			extraField = new ExtraField(Rows);

			// Scans the Modules columns for both indices and stops as soon as both are known;
			// whichever of the two is found second triggers the break.
			for (int i = 0; i < Database.dsMekm3.Modules.Columns.Count; i++)
			{
				DataColumn column = Database.dsMekm3.Modules.Columns[i];
				if (column.ColumnName == "Timestamp")
				{
					timestampColumn = i;
					if (lastChangeTimeColumn >= 0)
						break;
				}
				if (column.ColumnName == "LastChangeTime")
				{
					lastChangeTimeColumn = i;
					if (timestampColumn >= 0)
						break;
				}
			}

		}

		/// <summary>
		/// Fills the collection from node at once. Rows and the snapshots are filled before
		/// extraField is created, which works because ExtraField only keeps the dictionary
		/// reference.
		/// </summary>
		public ModulRowCollection(Mekm3Sql Database, TreeNode node)
		{
			this.Database = Database;

			AddNodeAndSubNodes(node);

			extraField = new ExtraField(Rows);

			// Only the Timestamp index is looked up here, and the loop returns on the first match.
			// So lastChangeTimeColumn stays -1, and RowsChanged also compares LastChangeTime for
			// collections built this way.
			for (int i = 0; i < Database.dsMekm3.Modules.Columns.Count; i++)
			{
				if (Database.dsMekm3.Modules.Columns[i].ColumnName == "Timestamp")
				{
					timestampColumn = i;
					return;
				}
			}
		}

		/// <summary>
		/// Resets every list, every dictionary and the root flag, but keeps the column indices,
		/// which depend only on the table schema.
		/// </summary>
		public void Clear()
		{
			rootSelected = false;

			rowMirror.Clear();

			Rows.Clear();
			Links.Clear();

			groupIDs.Clear();
			modulIDs.Clear();
			scopeIDs.Clear();
			selectedScopeIDs.Clear();
			modulscopeIDs.Clear();

			modulAndLinkIDs.Clear();
			scopeListByModulID.Clear();
		}

		/// <summary>
		/// Replaces the current selection; without the Clear call the new node's modules would be
		/// added to the old ones.
		/// </summary>
		public void Fill(TreeNode node)
		{
			Clear();
			AddNodeAndSubNodes(node);
		}

		public bool RootSelected
		{
			get => rootSelected;
			set => rootSelected = value;
		}

		/// <summary>
		/// ModulAndLinkIDs, GroupIDs and ModulIDs return the live internal collections, so a
		/// caller's changes affect this instance and are wiped by Clear.
		/// </summary>
		public List<ModulAndLinkID> ModulAndLinkIDs => modulAndLinkIDs;

		public Dictionary<Guid, Guid> GroupIDs => groupIDs;

		public List<Guid> ModulIDs => modulIDs;

		public IEnumerator<DataSetMekm3.ModulesRow> GetEnumerator()
		{
			return Rows.Values.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// es wird die Liste der Scope-GUIDs geliefert, in denen das Modul eine Rolle hat
		/// </summary>
		/// <param name="ModulID"></param>
		/// <returns></returns>
		public List<Guid> GetScopeListByModulID(Guid ModulID)
		{
			// An existing list is returned live. When the module has no entry, the new empty list
			// is not stored, so adding to it does not change the collection.
			if (scopeListByModulID.ContainsKey(ModulID))
				return scopeListByModulID[ModulID];
			else
				return new List<Guid>();
		}

		/// <summary>
		/// Compares each row's current ItemArray with its snapshot column by column, skipping the
		/// Timestamp and LastChangeTime indices, and returns true at the first difference. So a row
		/// whose only change is LastChangeTime does not count when that index is known. Every key
		/// in Rows has a snapshot because AddNodeAndSubNodes writes both in the same step.
		/// </summary>
		public bool RowsChanged()
		{
			foreach (KeyValuePair<Guid, DataSetMekm3.ModulesRow> pair in Rows)
			{
				object[] oldRow = rowMirror[pair.Key];
				object[] newRow = pair.Value.ItemArray;
				// Object.Equals is used because the items are boxed; DBNull.Value equals itself,
				// so unchanged null columns do not count as a difference.
				for (int i = 0; i < oldRow.Length; i++)
					if (i != timestampColumn && i != lastChangeTimeColumn)
						if (!oldRow[i].Equals(newRow[i]))
							return true;
			}
			return false;
		}

		/// <summary>
		/// Finds the scope for a start node and hands it to the two-argument overload. node.Name
		/// must not be empty, because its first character is read.
		/// </summary>
		public void AddNodeAndSubNodes(TreeNode node)
		{
			if ((node.Name[0] == 'R') || (node.Name[0] == '0')) // neuer Reiter oder R-00000.. (diese kann pro Besitzer existieren)
			{
				AddNodeAndSubNodes(node, ((TreeNodeEx)node.Tag).Guid);
				return;
			}
			// falls ein Modul angeklickt, die Reiter-ID des übergeordneten Reiters herausfinden und Scope daraus ermitteln:

			TreeNode n = node;
			// Climbs toward the root until it meets a scope node. If there is none, the loop stops
			// at the root, and the root's tag is used when it is a TreeNodeEx.
			while (n.Parent != null && n.Name[0] != 'R' && n.Name[0] != '0')
				n = n.Parent;

			TreeNodeEx scopeTag = n.Tag as TreeNodeEx;
			if (scopeTag != null)
			{
				AddNodeAndSubNodes(node, scopeTag.Guid);
				return;
			}

			// Neither a scope node nor a TreeNodeEx tag was found, so the modules are gathered
			// under Guid.Empty, which then also appears in Scopes.
			AddNodeAndSubNodes(node, Guid.Empty);
		}

		/// <summary>
		/// Recursive walk keyed by the first character of the node name: 'R' and '0' open a new
		/// scope, 'G' keeps the current one, and anything else is treated as a module leaf.
		/// Example: scope S holding group G, which holds module M through link L, gives Scopes [S],
		/// SelectedScopes [S], GroupIDs {S→S, G→S}, Rows {M} and ModulAndLinkIDs [(L, M)].
		/// </summary>
		public void AddNodeAndSubNodes(TreeNode node, Guid ScopeID)
		{
			if (!scopeIDs.Contains(ScopeID))
				scopeIDs.Add(ScopeID);

			switch (node.Name[0])
			{
				case 'R':
				case '0':
					// A scope node records itself as selected and as its own group, then passes
					// its own GUID as the scope of its children, so a nested scope replaces the
					// scope for its subtree.
					if (!selectedScopeIDs.Contains(((TreeNodeEx)node.Tag).Guid))
						selectedScopeIDs.Add(((TreeNodeEx)node.Tag).Guid);

					if (!groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                    {
						groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ((TreeNodeEx)node.Tag).Guid);
					}

					foreach (TreeNode subnode in node.Nodes)
						AddNodeAndSubNodes(subnode, ((TreeNodeEx)node.Tag).Guid);
					break;
				case 'G':
					// The first scope seen for a group wins; a later visit of the same group under
					// another scope leaves the mapping unchanged.
					if (!groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
						groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ScopeID);

					foreach (TreeNode subnode in node.Nodes)
						AddNodeAndSubNodes(subnode, ScopeID); // In einer Gruppe kann nicht noch mal eine Gruppe vorkommen, daher reicht Scope-Id
					break;
				default:// Jedes andere hat keine untergeordneten Knoten
					// A leaf is counted here even when its row lookup fails later, because this
					// step comes before the lookup.
					if (!modulscopeIDs.Contains(ScopeID))
						modulscopeIDs.Add(ScopeID);

					// Any exception thrown while resolving the leaf is swallowed, and the walk
					// goes on with the next sibling; entries already written for this leaf stay in
					// place.
					try
					{
						TreeNodeEx tag = (TreeNodeEx)node.Tag;
						// The row is looked up in the static Mekm3Sql.Database dataset, not
						// through the Database field. A module already in Rows only adds another
						// (link, module) pair. A module missing from the table is left out of Rows
						// and ModulAndLinkIDs, but its link is still processed below.
						if (!Rows.ContainsKey(tag.Guid))
						{
							DataSetMekm3.ModulesRow row = Mekm3Sql.Database.dsMekm3.Modules.FindByModulID(tag.Guid);
							if (row != null)
							{
								// The snapshot is a separate array, filled from ItemArray before
								// the row joins Rows, and it is keyed by the row's ModulID.
								rowMirror[row.ModulID] = new object[row.ItemArray.Length];
								Array.Copy(row.ItemArray, rowMirror[row.ModulID], row.ItemArray.Length);
								Rows.Add(tag.Guid, row);
								modulIDs.Add(row.ModulID);
								modulAndLinkIDs.Add(new ModulAndLinkID(tag.LinkGuid, tag.Guid));
							}
						}
						else
							modulAndLinkIDs.Add(new ModulAndLinkID(tag.LinkGuid, tag.Guid));

						// Each link is recorded once. Its Scope is then added, without duplicates,
						// to the scope list of the link row's ModulID, and the list is created on
						// first use.
						if (!Links.ContainsKey(tag.LinkGuid))
						{
							DataSetMekm3.ModulLinksRow linkRow = Mekm3Sql.Database.dsMekm3.ModulLinks.FindByModulLinkID(tag.LinkGuid);
							if (linkRow != null)
							{
								Links.Add(tag.LinkGuid, linkRow);

								List<Guid> SL;
								if (scopeListByModulID.ContainsKey(linkRow.ModulID))
								{
									SL = scopeListByModulID[linkRow.ModulID];
									if (!SL.Contains(linkRow.Scope))
										SL.Add(linkRow.Scope);
								}
								else
								{
									SL = new List<Guid>();
									SL.Add(linkRow.Scope);
									scopeListByModulID.Add(linkRow.ModulID, SL);
								}
							}
						}
					}
					catch (Exception)
					{
					}
					break;
			}
		}

		/// <summary>
		/// Empties the same collections as Clear except modulAndLinkIDs and scopeListByModulID, and
		/// leaves rootSelected unchanged.
		/// </summary>
		public void Dispose()
		{
			groupIDs.Clear();
			modulIDs.Clear();
			scopeIDs.Clear();
			selectedScopeIDs.Clear();
			modulscopeIDs.Clear();
			rowMirror.Clear();
			Rows.Clear();
			Links.Clear();
		}

		public int Count => Rows.Count;

		/// <summary>
		/// Returns the first value of Rows in enumeration order, or null when Rows is empty.
		/// Getters that start from it throw NullReferenceException on an empty collection.
		/// </summary>
		public DataSetMekm3.ModulesRow FirstRow
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					return row;
				return null;
			}
		}

		public DataSetMekm3.ModulLinksRow FirstLink
		{
			get
			{
				foreach (DataSetMekm3.ModulLinksRow row in Links.Values)
					return row;
				return null;
			}
		}

		/// <summary>
		/// Returns the shared CreationTime, or Globals.DifferentDate as soon as one row differs;
		/// the first pass compares FirstRow with itself.
		/// </summary>
		public DateTime CreationTime
		{
			get
			{
				DateTime time = FirstRow.CreationTime;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.CreationTime != time)
						return Globals.DifferentDate;
				return time;
			}
		}

		/// <summary>
		/// The getter uses Globals.DifferentDate like CreationTime. The setter writes the time to
		/// every row without calling SetModulChangedX.
		/// </summary>
		public DateTime LastChangeTime
		{
			get
			{
				DateTime info = FirstRow.LastChangeTime;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.LastChangeTime != info)
						return Globals.DifferentDate;
				return info;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					row.LastChangeTime = value;
			}
		}

		/// <summary>
		/// True when any row has IsValid false; false for an empty collection.
		/// </summary>
		public bool Modul_IsAnyInvalid
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (!row.IsValid)
						return true;
				return false;
			}
		}

		/// <summary>
		/// True as soon as one row is flagged; unlike NewUnconfigured, it works on an empty
		/// collection and returns false.
		/// </summary>
		public bool NewUnconfigured_IsAny
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.NewUnconfigured)
						return true;
				return false;
			}
		}

		/// <summary>
		/// Maps the bool column to a three-state check box: all true gives Checked, all false gives
		/// Unchecked, and a mix gives Indeterminate. The setter writes true only for Checked, so
		/// assigning Indeterminate clears the flag on every row.
		/// </summary>
		public CheckState NewUnconfigured
		{
			get
			{
				bool state = FirstRow.NewUnconfigured;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.NewUnconfigured != state)
						return CheckState.Indeterminate;
				return state ? CheckState.Checked : CheckState.Unchecked;
			}
			set
			{
				if (value == CheckState.Checked)
				{
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					{
						row.NewUnconfigured = true;
						SetModulChangedX(row);
					}
				}
				else
				{
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					{
						row.NewUnconfigured = false;
						SetModulChangedX(row);
					}
				}
			}
		}

		/// <summary>
		/// Null, empty and whitespace-only names all count as empty.
		/// </summary>
		public bool ModulName_IsAnyEmpty
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (string.IsNullOrWhiteSpace(row.Name))
						return true;
				return false;
			}
		}

		/// <summary>
		/// A missing or zero serial counts only for rows whose type is smartlockV2 or smartlockV3;
		/// rows of other types are ignored.
		/// </summary>
		public bool SmartLockV2Snr_IsAnyEmpty
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.IsSmartLockV2SnrNull() || row.SmartLockV2Snr == 0)
					{
						ModulTypes modulType = (ModulTypes)row.ModulType;
						if (modulType == ModulTypes.smartlockV2 || modulType == ModulTypes.smartlockV3)
							return true;
					}
				return false;
			}
		}

		/// <summary>
		/// Returns -1 when the types differ; the setter stores the same type in every row.
		/// </summary>
		public int ModulType
		{
			get
			{
				int type = FirstRow.ModulType;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ModulType != type)
						return -1;
				return type;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ModulType = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// A type value of 0 counts as unset.
		/// </summary>
		public bool ModulType_IsAnyEmpty
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ModulType == 0)
						return true;
				return false;
			}
		}

		/// <summary>
		/// A null column reads as Guid.Empty, so null and an explicit empty GUID compare equal, and
		/// a mix returns MekmGuids.GuidDifferentSettings. The setter stores the value as given,
		/// Guid.Empty included, instead of setting the column to null.
		/// </summary>
		public Guid KpiLoadType
		{
			get
			{
				Guid g = FirstRow.IsKpiLoadTypeNull() ? Guid.Empty : FirstRow.KpiLoadType;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsKpiLoadTypeNull() ? Guid.Empty : row.KpiLoadType) != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.KpiLoadType = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Same null handling as KpiLoadType.
		/// </summary>
		public Guid KpiLoginType
		{
			get
			{
				Guid g = FirstRow.IsKpiLoginTypeNull() ? Guid.Empty : FirstRow.KpiLoginType;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsKpiLoginTypeNull() ? Guid.Empty : row.KpiLoginType) != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.KpiLoginType = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Reads the column without a null check and returns GuidDifferentSettings at the first
		/// mismatch; DepartureControl, ServicePartner and ShiftModel work the same way.
		/// </summary>
		public Guid ModulClass
		{
			get
			{
				Guid g = FirstRow.ModulClass;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ModulClass != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ModulClass = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid DepartureControl
		{
			get
			{
				Guid g = FirstRow.DepartureControlList;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DepartureControlList != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.DepartureControlList = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// True when any row's departure control list equals Guid.Empty.
		/// </summary>
		public bool HasAnyDepartureControlEmpty
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DepartureControlList == Guid.Empty)
						return true;
				return false;
			}
		}

		public Guid ServicePartner
		{
			get
			{
				Guid g = FirstRow.ServicePartner;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ServicePartner != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ServicePartner = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Counts a row only when its LoadSensor lies strictly between 0 and Globals.NoLoadSensor;
		/// 0 and values of Globals.NoLoadSensor or more are not counted.
		/// </summary>
		public bool HasLoadSensor
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.LoadSensor > 0L) && (row.LoadSensor < Globals.NoLoadSensor))
					{
						return true;
					}
				return false;
			}
		}

		/// <summary>
		/// Null means the thresholds differ. The setter reads value.Value, so assigning null throws
		/// InvalidOperationException before any row is written, provided Rows is not empty.
		/// </summary>
		public short? LoadSensorThreshold
		{
			get
			{
				short g = FirstRow.LoadSensorThreshold;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.LoadSensorThreshold != g)
						return null;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.LoadSensorThreshold = value.Value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Strings are compared with the string operator, which is ordinal and case-sensitive, and
		/// null marks a mix. Model, LiftPole, ForkRake, AccessoryEquipment, TireFront and TireRear
		/// follow the same pattern.
		/// </summary>
		public string Manufacturer
		{
			get
			{
				string manufacturer = FirstRow.Manufacturer;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Manufacturer != manufacturer)
						return null;
				return manufacturer;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Manufacturer = value;
					SetModulChangedX(row);
				}
			}
		}

		public string Model
		{
			get
			{
				string model = FirstRow.Model;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Model != model)
						return null;
				return model;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Model = value;
					SetModulChangedX(row);
				}
			}
		}

		public string LiftPole
		{
			get
			{
				string pole = FirstRow.LiftPole;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.LiftPole != pole)
						return null;
				return pole;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.LiftPole = value;
					SetModulChangedX(row);
				}
			}
		}

		public string ForkRake
		{
			get
			{
				string fork = FirstRow.ForkRake;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ForkRake != fork)
						return null;
				return fork;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ForkRake = value;
					SetModulChangedX(row);
				}
			}
		}

		public string AccessoryEquipment
		{
			get
			{
				string equipment = FirstRow.AccessoryEquipment;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.AccessoryEquipment != equipment)
						return null;
				return equipment;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AccessoryEquipment = value;
					SetModulChangedX(row);
				}
			}
		}

		public string TireFront
		{
			get
			{
				string tire = FirstRow.TireFront;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.TireFront != tire)
						return null;
				return tire;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.TireFront = value;
					SetModulChangedX(row);
				}
			}
		}

		public string TireRear
		{
			get
			{
				string tire = FirstRow.TireRear;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.TireRear != tire)
						return null;
				return tire;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.TireRear = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Returns each distinct type once, in the order first met while enumerating Rows; an empty
		/// collection gives an empty list.
		/// </summary>
		public List<ModulTypes> GetModulTypes()
		{
			List<ModulTypes> Types = new List<ModulTypes>();
			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				if (!Types.Contains((ModulTypes)row.ModulType))
					Types.Add((ModulTypes)row.ModulType);
			return Types;
		}

		/// <summary>
		/// Reads and writes the Type column; on a mix it returns the translated different-settings
		/// text, not null.
		/// </summary>
		public string Description2
		{
			get
			{
				string description = FirstRow.Type;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Type != description)
						return MekmTranslator.CommonTranslations.DifferentSettings;
				return description;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Type = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// As with NewUnconfigured, assigning Indeterminate clears the flag like Unchecked.
		/// </summary>
		public CheckState Disconnected
		{
			get
			{
				bool state = FirstRow.Disconnected;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Disconnected != state)
						return CheckState.Indeterminate;
				return state ? CheckState.Checked : CheckState.Unchecked;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Disconnected = (value == CheckState.Checked);
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// The setter locks only rows whose type has HasUsers and sets the others to false, even
		/// when Checked is assigned, so reading back on a mixed selection can give Indeterminate.
		/// </summary>
		public CheckState Locked
		{
			get
			{
				bool state = FirstRow.Locked;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Locked != state)
						return CheckState.Indeterminate;
				return state ? CheckState.Checked : CheckState.Unchecked;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					PossibleModulProperties pmt = GlobalModulTypes.GetPossibleProperties(row.ModulType);
					row.Locked = ((value == CheckState.Checked) && pmt.HasUsers);
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Types without HasAddress report an empty string whatever the column holds, so they
		/// compare equal to each other and to rows with an empty address.
		/// </summary>
		private string GetAddress(DataSetMekm3.ModulesRow row)
		{
			return GlobalModulTypes.GetPossibleProperties(row.ModulType).HasAddress ? row.Address : "";
		}

		public string Address
		{
			get
			{
				string ip = GetAddress(FirstRow);
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (GetAddress(row) != ip)
						return MekmTranslator.CommonTranslations.DifferentSettings;
				return ip;
			}
			// The setter writes every row, including rows whose type the getter reads as having no
			// address.
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Address = value;
					SetModulChangedX(row);
				}
			}
		}

		public List<Guid> Scopes => scopeIDs;

		public List<Guid> SelectedScopes => selectedScopeIDs;

		public List<Guid> ModulScopes => modulscopeIDs;

		/// <summary>
		/// Compares link rows rather than module rows. So it does not throw on an empty collection
		/// and returns Guid.Empty when no link was recorded.
		/// </summary>
		public Guid Scope
		{
			get
			{
				DataSetMekm3.ModulLinksRow row = FirstLink;
				if (row == null)
					return Guid.Empty;

				Guid scope = row.Scope;
				foreach (DataSetMekm3.ModulLinksRow row2 in Links.Values)
					if (row2.Scope != scope)
						return MekmGuids.GuidDifferentSettings;
				return scope;
			}
		}

		public Guid ShiftModel
		{
			get
			{
				Guid g = FirstRow.ShiftModel;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ShiftModel != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ShiftModel = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Counts rows per shift model, then calls Database.CalcTotalShiftTime once for each
		/// distinct model and weights the result by that count. Example: three rows on model A and
		/// one on model B give CalcA × 3 + CalcB × 1. An empty collection returns 0.
		/// </summary>
		public long GetTotalShiftTime(DateTime from, DateTime to)
		{
			Dictionary<Guid, int> models = new Dictionary<Guid, int>();

			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
			{
				int count = 0;
				if (models.TryGetValue(row.ShiftModel, out count))
					models[row.ShiftModel] = count + 1;
				else
					models[row.ShiftModel] = 1;
			}

			long totalTime = 0;
			foreach (KeyValuePair<Guid, int> mc in models)
				totalTime += Database.CalcTotalShiftTime(mc.Key, from, to) * mc.Value;
			return totalTime;
		}

		/// <summary>
		/// Null counts as a value of its own: a null row and a row with a number differ, and any
		/// mismatch returns -1. If every row is null the getter returns null, and assigning null
		/// clears the column on every row.
		/// </summary>
		public int? CO2Factor
		{
			get
			{
				int? factor = FirstRow.IsCO2FactorNull() ? (int?)null : FirstRow.CO2Factor;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsCO2FactorNull() ? (int?)null : row.CO2Factor) != factor)
						return -1;
				return factor;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value.HasValue)
						row.CO2Factor = value.Value;
					else
						row.SetCO2FactorNull();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// The byte is widened to int so that -1 can mark a mix. The setter casts back to byte, so
		/// in an unchecked context a value such as 256 is stored as 0.
		/// </summary>
		public int DriveType
		{
			get
			{
				byte b = FirstRow.DriveType;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DriveType != b)
						return -1;
				return b;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.DriveType = (byte)value;
					SetModulChangedX(row);
				}
			}
		}

		public bool SupportsVDIMode
		{
			get
			{
				// The result is true only when every selected row is a hybrid module. An
				// empty collection also gives true.
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					// VDI is a function of the hybrid modules (the VDI tab of the hybrid profile).
					if (MekmTypes.GetHybridProfileTypes(row.ModulType) != HybridProfileTypes.hybrid)
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// The setter writes every row whether or not SupportsVDIMode holds, and assigning
		/// Indeterminate clears the flag.
		/// </summary>
		public CheckState VDIMode
		{
			get
			{
				bool state = FirstRow.VDIMode;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.VDIMode != state)
						return CheckState.Indeterminate;
				return state ? CheckState.Checked : CheckState.Unchecked;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.VDIMode = (value == CheckState.Checked);
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Battery1, Battery2 and Battery3 read their columns without null checks and return
		/// GuidDifferentSettings on a mix.
		/// </summary>
		public Guid Battery1
		{
			get
			{
				Guid g = FirstRow.Battery1;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Battery1 != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Battery1 = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid Battery2
		{
			get
			{
				Guid g = FirstRow.Battery2;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Battery2 != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Battery2 = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid Battery3
		{
			get
			{
				Guid g = FirstRow.Battery3;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.Battery3 != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.Battery3 = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Setting a non-empty profile also stores it in LastProfile; setting Guid.Empty clears
		/// ProfileGuid but leaves LastProfile as it was.
		/// </summary>
		public Guid Profile
		{
			get
			{
				Guid g = FirstRow.ProfileGuid;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.ProfileGuid != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.ProfileGuid = value;
					if (value != Guid.Empty)
						row.LastProfile = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// A row counts only if its profile is empty and GetHybridProfileTypes returns non-null for
		/// its type.
		/// </summary>
		public bool Profile_IsAnyEmpty
        {
            get
            {
                foreach (DataSetMekm3.ModulesRow row in Rows.Values)
                    if (row.ProfileGuid == Guid.Empty)
                        if (MekmTypes.GetHybridProfileTypes(row.ModulType) != null)
                            return true;
                return false;
            }
        }

		/// <summary>
		/// True when at least one row's type maps to a non-null hybrid profile type.
		/// </summary>
		public bool Profile_DoesAnyNeed
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (MekmTypes.GetHybridProfileTypes(row.ModulType) != null)
						return true;
				return false;
			}
		}

		/// <summary>
		/// Looks up type 0 instead of throwing when the collection is empty. Returns null when the
		/// first row maps to no type, or when any row maps to a different one.
		/// </summary>
		public HybridProfileTypes? HybridProfileType
		{
			get
			{
				HybridProfileTypes? type = MekmTypes.GetHybridProfileTypes(FirstRow?.ModulType ?? 0);
				if (type == null)
					return null;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (MekmTypes.GetHybridProfileTypes(row.ModulType) != type)
						return null;
				return type;
			}
		}


		public Guid KpiProfile
		{
			get
			{
				Guid g = FirstRow.KpiProfileGuid;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.KpiProfileGuid != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.KpiProfileGuid = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Like Profile, a non-empty value is also kept in LastCrashProfile.
		/// </summary>
		public Guid CrashProfile
		{
			get
			{
				Guid g = FirstRow.CrashProfile;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.CrashProfile != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.CrashProfile = value;
					if (value != Guid.Empty)
						row.LastCrashProfile = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Collects the distinct CrashProfile GUIDs, Guid.Empty included, by using the dictionary
		/// keys as a set; rows A, B, A give two entries.
		/// </summary>
		public Guid[] CrashProfiles
		{
			get
			{
				var d = new Dictionary<Guid, Guid>();
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					d[row.CrashProfile] = row.CrashProfile;
				}
				return d.Keys.ToArray();
			}
		}

		/// <summary>
		/// Same rule as Profile_IsAnyEmpty, but using GetCrashProfileTypes.
		/// </summary>
		public bool CrashProfile_IsAnyEmpty
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.CrashProfile == Guid.Empty)
						if (MekmTypes.GetCrashProfileTypes(row.ModulType) != null)
							return true;
				return false;
			}
		}

		public bool CrashProfile_DoesAnyNeed
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (MekmTypes.GetCrashProfileTypes(row.ModulType) != null)
						return true;
				return false;
			}
		}

		/// <summary>
		/// Works like HybridProfileType, but uses GetCrashProfileTypes.
		/// </summary>
		public HybridProfileTypes? CrashProfileType
		{
			get
			{
				HybridProfileTypes? type = MekmTypes.GetCrashProfileTypes(FirstRow?.ModulType ?? 0);
				if (type == null)
					return null;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (MekmTypes.GetCrashProfileTypes(row.ModulType) != type)
						return null;
				return type;
			}
		}

		/// <summary>
		/// The index picks the column, so 2 reads CrashValue2; any index outside 1 to 3 throws
		/// before any row is read.
		/// </summary>
		public RwStatisticValue GetCrashValue(int index)
		{
			if (index < 1 || index > 3) throw new ArgumentOutOfRangeException(nameof(index));

			// min starts at int.MaxValue so that the first counted value always replaces it.
			var min = int.MaxValue;
			var max = 0; // Crash G-Werte gibt es immer nur Plus!
			long total = 0;
			var count = 0;

			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
			{
				// Rows whose type does not use the crash-remote profile type (thresholds taught per module) are left out of
				// both the statistics and the setter.
				if (MekmTypes.GetCrashProfileTypes(row.ModulType) == HybridProfileTypes.crashremote)
				{
					// The column is read by name through the untyped indexer and unboxed to int,
					// so it must hold an int and not DBNull.
					var val = (int)row["CrashValue" + index];
					if (val < min) min = val;
					if (val > max) max = val;
					// The total is a long so that summing many large values does not overflow.
					total += val;
					count++;
				}
			}

			if (count == 0) return null;
			// The average uses integer division of the long total. For example, values 3 and 4
			// give 7 / 2 = 3. Null means no selected row uses the crash-remote profile type,
			// so there is nothing to show.
			return new RwStatisticValue(min, max, total / count);
		}

		/// <summary>
		/// Writes the value to the indexed column only on crash-remote rows, the same rows
		/// GetCrashValue reads.
		/// </summary>
		public void SetCrashValue(int index, int value)
		{
			if (index < 1 || index > 3) throw new ArgumentOutOfRangeException(nameof(index));

			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
			{
				if (MekmTypes.GetCrashProfileTypes(row.ModulType) == HybridProfileTypes.crashremote)
				{
					row["CrashValue" + index] = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Same statistics as GetCrashValue, over the columns CrashMicValue1 to CrashMicValue3.
		/// </summary>
		public RwStatisticValue GetCrashMicValue(int index)
		{
			if (index < 1 || index > 3) throw new ArgumentOutOfRangeException(nameof(index));

			var min = int.MaxValue;
			var max = 0;
			long total = 0;
			var count = 0;

			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
			{
				if (MekmTypes.GetCrashProfileTypes(row.ModulType) == HybridProfileTypes.crashremote)
				{
					var val = (int)row["CrashMicValue" + index];
					if (val < min) min = val;
					if (val > max) max = val;
					total += val;
					count++;
				}
			}

			if (count == 0) return null;
			return new RwStatisticValue(min, max, total / count);
		}

		/// <summary>
		/// Same index check and row filter as SetCrashValue.
		/// </summary>
		public void SetCrashMicValue(int index, int value)
		{
			if (index < 1 || index > 3) throw new ArgumentOutOfRangeException(nameof(index));

			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
			{
				if (MekmTypes.GetCrashProfileTypes(row.ModulType) == HybridProfileTypes.crashremote)
				{
					row["CrashMicValue" + index] = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Collects the distinct ProfileGuid values in a dictionary used as a set. A key is written
		/// only when the value differs from the previous row, and the dictionary drops repeats, so
		/// rows A, B, A give {A, B}. An empty collection gives an empty set.
		/// </summary>
		public System.Collections.Generic.ICollection<Guid> Profiles
		{
			get
			{
				Dictionary<Guid, bool> Ga = new Dictionary<Guid, bool>();
				if (FirstRow != null)
				{
					Guid g = FirstRow.ProfileGuid;
					Ga[g] = true;
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
						if (row.ProfileGuid != g)
						{
							g = row.ProfileGuid;
							Ga[g] = true;
						}
				}
				return Ga.Keys;
			}
		}

		/// <summary>
		/// A null finance profile reads as Guid.Empty, so null and empty compare equal.
		/// </summary>
		public Guid FiProfile
		{
			get
			{
				Guid g = FirstRow.IsFinanceProfileNull() ? Guid.Empty : FirstRow.FinanceProfile;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsFinanceProfileNull() ? Guid.Empty : row.FinanceProfile) != g)
						return MekmGuids.GuidDifferentSettings;
				return g;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.FinanceProfile = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Same as Profiles, but over FinanceProfile, with null mapped to Guid.Empty.
		/// </summary>
		public System.Collections.Generic.ICollection<Guid> FiProfiles
		{
			get
			{
				Dictionary<Guid, bool> Ga = new Dictionary<Guid, bool>();
				if (FirstRow != null)
				{
					Guid g = FirstRow.IsFinanceProfileNull() ? Guid.Empty : FirstRow.FinanceProfile;
					Ga[g] = true;
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					{
						Guid g2 = row.IsFinanceProfileNull() ? Guid.Empty : row.FinanceProfile;
						if (g2 != g)
						{
							g = g2;
							Ga[g] = true;
						}
					}
				}
				return Ga.Keys;
			}
		}

		/// <summary>
		/// Builds labels for event 1, for event 2 and for both together from the Ev1Name and
		/// Ev2Name of the selected profiles, skipping Guid.Empty. P and R start as null and take
		/// the first profile's name. They become an empty string once another profile has a
		/// different name, and stay empty after that.
		/// </summary>
		public string[] GetEventNames()
		{
			string P = null;
			string R = null;
			foreach (Guid g in Profiles)
			{
				if (g != Guid.Empty)
				{
					DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.FindByProfileID(g);
					if (P == null)
						P = row.Ev1Name;
					else if (!string.IsNullOrEmpty(P) && P != row.Ev1Name)
						P = "";
					if (R == null)
						R = row.Ev2Name;
					else if (!string.IsNullOrEmpty(R) && R != row.Ev2Name)
						R = "";
				}
			}
			string S1, S2;
			// An empty or disputed name falls back to the translated event text followed by the
			// event number.
			if (string.IsNullOrEmpty(P))
				S1 = MekmTranslator.CommonTranslations.Event + " 1";
			else
				S1 = P.Trim();
			if (string.IsNullOrEmpty(R))
				S2 = MekmTranslator.CommonTranslations.Event + " 2";
			else
				S2 = R.Trim();

			string S3;
			// When the two labels differ only in a final 1 and 2, they are merged, so Pump1 and
			// Pump2 give Pump1+2; otherwise they are joined with " + ", so Pump1 and Valve give
			// Pump1 + Valve.
			if (S1.EndsWith("1") && S2.EndsWith("2")
				&& S1.Substring(0, S1.Length - 1) == S2.Substring(0, S2.Length - 1))
				S3 = S1.Substring(0, S1.Length - 1) + "1+2";
			else
				S3 = S1 + " + " + S2;
			return new string[] { S1, S2, S3 };
		}

		/// <summary>
		/// The setter stores the profile only on rows whose type has HasBtr and sets the others to
		/// null; assigning Guid.Empty sets every row to null. Reading back after a set on a mixed
		/// selection can therefore give GuidDifferentSettings.
		/// </summary>
		public Guid AlarmProfileRelBtr
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileRelBtrNull() ? Guid.Empty : FirstRow.AlarmProfileRelBtr;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileRelBtrNull() ? Guid.Empty : row.AlarmProfileRelBtr) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasBtr)
						row.AlarmProfileRelBtr = value;
					else
						row.SetAlarmProfileRelBtrNull();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Same rule as AlarmProfileRelBtr, but gated by HasEffectiveBtr.
		/// </summary>
		public Guid AlarmProfileRelEff
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileRelEffNull() ? Guid.Empty : FirstRow.AlarmProfileRelEff;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileRelEffNull() ? Guid.Empty : row.AlarmProfileRelEff) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasEffectiveBtr)
						row.AlarmProfileRelEff = value;
					else
						row.SetAlarmProfileRelEffNull();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Unlike the gated setters, this one writes the value to every row as given, Guid.Empty
		/// included. The Kpi, Workload and Finance alarm profiles, plus LongLogin, Garage, GPS,
		/// State and LoadSensorBatteryCapacity, follow this same pattern.
		/// </summary>
		public Guid AlarmProfileKpiPower
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileKpiPowerNull() ? Guid.Empty : FirstRow.AlarmProfileKpiPower;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileKpiPowerNull() ? Guid.Empty : row.AlarmProfileKpiPower) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileKpiPower = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileKpiLogin
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileKpiLoginNull() ? Guid.Empty : FirstRow.AlarmProfileKpiLogin;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileKpiLoginNull() ? Guid.Empty : row.AlarmProfileKpiLogin) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileKpiLogin = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileKpiUsed
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileKpiUsedNull() ? Guid.Empty : FirstRow.AlarmProfileKpiUsed;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileKpiUsedNull() ? Guid.Empty : row.AlarmProfileKpiUsed) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileKpiUsed = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileKpiBls
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileKpiBlsNull() ? Guid.Empty : FirstRow.AlarmProfileKpiBls;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileKpiBlsNull() ? Guid.Empty : row.AlarmProfileKpiBls) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileKpiBls = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileKpiTotal
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileKpiTotalNull() ? Guid.Empty : FirstRow.AlarmProfileKpiTotal;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileKpiTotalNull() ? Guid.Empty : row.AlarmProfileKpiTotal) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileKpiTotal = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileWorkloadPower
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileWorkloadPowerNull() ? Guid.Empty : FirstRow.AlarmProfileWorkloadPower;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileWorkloadPowerNull() ? Guid.Empty : row.AlarmProfileWorkloadPower) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileWorkloadPower = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileWorkloadLogin
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileWorkloadLoginNull() ? Guid.Empty : FirstRow.AlarmProfileWorkloadLogin;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileWorkloadLoginNull() ? Guid.Empty : row.AlarmProfileWorkloadLogin) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileWorkloadLogin = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileWorkloadEff
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileWorkloadEffNull() ? Guid.Empty : FirstRow.AlarmProfileWorkloadEff;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileWorkloadEffNull() ? Guid.Empty : row.AlarmProfileWorkloadEff) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileWorkloadEff = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceMonth
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceMonthNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceMonth;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceMonthNull() ? Guid.Empty : row.AlarmProfileFinanceMonth) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceMonth = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceTotal
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceTotalNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceTotal;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceTotalNull() ? Guid.Empty : row.AlarmProfileFinanceTotal) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceTotal = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceAvg
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceAvgNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceAvg;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceAvgNull() ? Guid.Empty : row.AlarmProfileFinanceAvg) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceAvg = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceMonthBtr
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceMonthBtrNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceMonthBtr;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceMonthBtrNull() ? Guid.Empty : row.AlarmProfileFinanceMonthBtr) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceMonthBtr = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceMonthEff
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceMonthEffNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceMonthEff;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceMonthEffNull() ? Guid.Empty : row.AlarmProfileFinanceMonthEff) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceMonthEff = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceAvgBtr
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceAvgBtrNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceAvgBtr;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceAvgBtrNull() ? Guid.Empty : row.AlarmProfileFinanceAvgBtr) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceAvgBtr = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileFinanceAvgEff
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileFinanceAvgEffNull() ? Guid.Empty : FirstRow.AlarmProfileFinanceAvgEff;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileFinanceAvgEffNull() ? Guid.Empty : row.AlarmProfileFinanceAvgEff) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileFinanceAvgEff = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Only rows with DriveType 1 take part: other rows read as Guid.Empty in the comparison,
		/// and the setter skips them. So a selection that mixes DriveType 1 rows holding a profile
		/// with rows of another type reports GuidDifferentSettings.
		/// </summary>
		public Guid AlarmProfileBatLoad
		{
			get
			{
				Guid a = FirstRow.DriveType != 1 || FirstRow.IsAlarmProfileBatLoadNull() ? Guid.Empty : FirstRow.AlarmProfileBatLoad;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.DriveType != 1 || row.IsAlarmProfileBatLoadNull() ? Guid.Empty : row.AlarmProfileBatLoad) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DriveType == 1)
					{
						row.AlarmProfileBatLoad = value;
						SetModulChangedX(row);
					}
			}
		}

		/// <summary>
		/// Same as AlarmProfileBatLoad, but for DriveType 2.
		/// </summary>
		public Guid AlarmProfileBatChange
		{
			get
			{
				Guid a = FirstRow.DriveType != 2 || FirstRow.IsAlarmProfileBatChangeNull() ? Guid.Empty : FirstRow.AlarmProfileBatChange;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.DriveType != 2 || row.IsAlarmProfileBatChangeNull() ? Guid.Empty : row.AlarmProfileBatChange) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DriveType == 2)
					{
						row.AlarmProfileBatChange = value;
						SetModulChangedX(row);
					}
			}
		}

		/// <summary>
		/// Rows with DriveType 1 or 2 take part; all other rows read as Guid.Empty and are not
		/// written.
		/// </summary>
		public Guid AlarmProfileLongPower
		{
			get
			{
				Guid a = (FirstRow.DriveType != 2 && FirstRow.DriveType != 1) || FirstRow.IsAlarmProfileLongPowerNull() ? Guid.Empty : FirstRow.AlarmProfileLongPower;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (((row.DriveType != 2 && row.DriveType != 1) || row.IsAlarmProfileLongPowerNull() ? Guid.Empty : row.AlarmProfileLongPower) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (row.DriveType == 2 || row.DriveType == 1)
					{
						row.AlarmProfileLongPower = value;
						SetModulChangedX(row);
					}
			}
		}

		public Guid AlarmProfileLongLogin
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileLongLoginNull() ? Guid.Empty : FirstRow.AlarmProfileLongLogin;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileLongLoginNull() ? Guid.Empty : row.AlarmProfileLongLogin) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileLongLogin = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileGarage
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileGarageNull() ? Guid.Empty : FirstRow.AlarmProfileGarage;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileGarageNull() ? Guid.Empty : row.AlarmProfileGarage) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileGarage = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileGPS
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileGPSNull() ? Guid.Empty : FirstRow.AlarmProfileGPS;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileGPSNull() ? Guid.Empty : row.AlarmProfileGPS) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileGPS = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Gated by HasCrash, in the same way as AlarmProfileRelBtr.
		/// </summary>
		public Guid AlarmProfileCrash
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileCrashNull() ? Guid.Empty : FirstRow.AlarmProfileCrash;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileCrashNull() ? Guid.Empty : row.AlarmProfileCrash) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasCrash)
						row.AlarmProfileCrash = value;
					else
						row.SetAlarmProfileCrashNull();
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileState
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileStateNull() ? Guid.Empty : FirstRow.AlarmProfileState;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileStateNull() ? Guid.Empty : row.AlarmProfileState) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileState = value;
					SetModulChangedX(row);
				}
			}
		}

		public Guid AlarmProfileLoadSensorBatteryCapacity
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileLoadSensorBatteryNull() ? Guid.Empty : FirstRow.AlarmProfileLoadSensorBattery;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileLoadSensorBatteryNull() ? Guid.Empty : row.AlarmProfileLoadSensorBattery) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					row.AlarmProfileLoadSensorBattery = value;
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Gated by HasSpecialEvents_1_2; assigning Guid.Empty clears the column on every row.
		/// </summary>
		public Guid AlarmProfileEvent1
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileEvent1Null() ? Guid.Empty : FirstRow.AlarmProfileEvent1;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileEvent1Null() ? Guid.Empty : row.AlarmProfileEvent1) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasSpecialEvents_1_2)
						row.AlarmProfileEvent1 = value;
					else
						row.SetAlarmProfileEvent1Null();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Same gate as AlarmProfileEvent1.
		/// </summary>
		public Guid AlarmProfileEvent2
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileEvent2Null() ? Guid.Empty : FirstRow.AlarmProfileEvent2;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileEvent2Null() ? Guid.Empty : row.AlarmProfileEvent2) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasSpecialEvents_1_2)
						row.AlarmProfileEvent2 = value;
					else
						row.SetAlarmProfileEvent2Null();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Each access creates a new small indexer bound to this collection; AlarmProfileUvv[i] and
		/// AlarmProfileBtr[i] call the row's indexed get and set methods.
		/// </summary>
		public AlarmProfileUvvIndexer AlarmProfileUvv => new AlarmProfileUvvIndexer(this);

		public AlarmProfileIndexer AlarmProfile => new AlarmProfileIndexer(this);

		public AlarmProfileBtrIndexer AlarmProfileBtr => new AlarmProfileBtrIndexer(this);
		
	    /// <summary>
	    /// Gated by HasClock; any other row, or Guid.Empty, sets the column to null.
	    /// </summary>
	    public Guid AlarmProfileHwClockAccuracy
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileHwClockNull() ? Guid.Empty : FirstRow.AlarmProfileHwClock;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileHwClockNull() ? Guid.Empty : row.AlarmProfileHwClock) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasClock)
						row.AlarmProfileHwClock = value;
					else
						row.SetAlarmProfileHwClockNull();
					SetModulChangedX(row);
				}
			}
		}
		
		/// <summary>
		/// True only when every row's type has HasElektrolyt; an empty collection also gives true.
		/// </summary>
		public bool HasElektrolyt
		{
			get
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (!GlobalModulTypes.GetPossibleProperties(row.ModulType).HasElektrolyt)
						return false;
				return true;
			}
		}
		
		/// <summary>
		/// Gated by HasElektrolyt; any other row, or Guid.Empty, sets the column to null.
		/// </summary>
		public Guid AlarmProfileElektrolyt
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileElektrolytNull() ? Guid.Empty : FirstRow.AlarmProfileElektrolyt;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileElektrolytNull() ? Guid.Empty : row.AlarmProfileElektrolyt) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasElektrolyt)
						row.AlarmProfileElektrolyt = value;
					else
						row.SetAlarmProfileElektrolytNull();
					SetModulChangedX(row);
				}
			}
		}
		
		public Guid AlarmProfileHybridBat
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileHybridBatNull() ? Guid.Empty : FirstRow.AlarmProfileHybridBat;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileHybridBatNull() ? Guid.Empty : row.AlarmProfileHybridBat) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasClock)
						row.AlarmProfileHybridBat = value;
					else
						row.SetAlarmProfileHybridBatNull();
					SetModulChangedX(row);
				}
			}
		}
		
		/// <summary>
		/// Gated by HasDepartureControl; any other row, or Guid.Empty, sets the column to null.
		/// </summary>
		public Guid AlarmProfileDepartureControl
		{
			get
			{
				Guid a = FirstRow.IsAlarmProfileDepartureControlNull() ? Guid.Empty : FirstRow.AlarmProfileDepartureControl;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if ((row.IsAlarmProfileDepartureControlNull() ? Guid.Empty : row.AlarmProfileDepartureControl) != a)
						return MekmGuids.GuidDifferentSettings;
				return a;
			}
			set
			{
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				{
					if (value != Guid.Empty && GlobalModulTypes.GetPossibleProperties(row.ModulType).HasDepartureControl)
						row.AlarmProfileDepartureControl = value;
					else
						row.SetAlarmProfileDepartureControlNull();
					SetModulChangedX(row);
				}
			}
		}

		/// <summary>
		/// Access to the numbered extra columns; M[2] reads column M2 across all rows.
		/// </summary>
		public ExtraField M => extraField;

		private void SetModulChangedX(DataSetMekm3.ModulesRow modulRow)
		{
		}

		/// <summary>
		/// Stamps LastChangeTime with the local time first and then refreshes the row's snapshot,
		/// so the snapshot already holds the new time and RowsChanged no longer sees the row as
		/// changed. The row must belong to this collection; otherwise rowMirror throws
		/// KeyNotFoundException.
		/// </summary>
		internal void SetModulChanged(DataSetMekm3.ModulesRow modulRow)
		{
			modulRow.LastChangeTime = DateTime.Now;
			Array.Copy(modulRow.ItemArray, rowMirror[modulRow.ModulID], modulRow.ItemArray.Length);
		}

		/// <summary>
		/// Refreshes the snapshot of every row from its current values; after this, RowsChanged
		/// returns false until a row is edited again.
		/// </summary>
		internal void CopyAllArray()
		{
			foreach (DataSetMekm3.ModulesRow row in Rows.Values)
				Array.Copy(row.ItemArray, rowMirror[row.ModulID], row.ItemArray.Length);
		}

		/// <summary>
		/// Reads and writes the string columns M1, M2 and so on by number, using the same
		/// compare-all rule as the outer properties.
		/// </summary>
		public class ExtraField
		{
			private Dictionary<Guid, DataSetMekm3.ModulesRow> Rows;

			public ExtraField(Dictionary<Guid, DataSetMekm3.ModulesRow> Rows)
			{
				this.Rows = Rows;
			}

			public DataSetMekm3.ModulesRow FirstRow
			{
				get
				{
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
						return row;
					return null;
				}
			}

			/// <summary>
			/// The index builds the column name, so 3 gives M3. The getter needs a non-empty Rows
			/// and returns the translated different-settings text on a mix. The setter writes every
			/// row directly and does not call SetModulChangedX.
			/// </summary>
			public string this[int index]
			{
				get
				{
					string fieldName = "M" + index;
					string extra = (string)FirstRow[fieldName];
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
						if ((string)row[fieldName] != extra)
							return MekmTranslator.CommonTranslations.DifferentSettings;
					return extra;
				}
				set
				{
					string fieldName = "M" + index;
					foreach (DataSetMekm3.ModulesRow row in Rows.Values)
						row[fieldName] = value;
				}
			}

			/// <summary>
			/// True when any row's field is null, empty or whitespace; false for an empty
			/// collection.
			/// </summary>
			public bool IsOneEmpty(int index)
			{
				string fieldName = "M" + index;
				foreach (DataSetMekm3.ModulesRow row in Rows.Values)
					if (String.IsNullOrWhiteSpace((string)row[fieldName]))
						return true;
				return false;
			}
		}

		/// <summary>
		/// Holds only a parent reference and reads parent.Rows on every access, so it always
		/// reflects the current selection.
		/// </summary>
		public class AlarmProfileUvvIndexer
		{
			private ModulRowCollection parent;

			public AlarmProfileUvvIndexer(ModulRowCollection Parent)
			{
				this.parent = Parent;
			}

			public Guid this[int index]
			{
				get
				{
					Guid a = parent.FirstRow.GetAlarmProfileUvv(index);
					foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
						if (row.GetAlarmProfileUvv(index) != a)
							return MekmGuids.GuidDifferentSettings;
					return a;
				}
				set
				{
					foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
					{
						row.SetAlarmProfileUvv(index, value);
						parent.SetModulChangedX(row);
					}
				}
			}
		}

		public class AlarmProfileIndexer
		{
			private ModulRowCollection parent;

			public AlarmProfileIndexer(ModulRowCollection Parent)
			{
				this.parent = Parent;
			}

			/// <summary>
			/// The index is a column name. Null reads as Guid.Empty and assigning Guid.Empty writes
			/// DBNull, so empty and null are treated as one value; any other value is written to
			/// every row as given.
			/// </summary>
			public Guid this[string index]
			{
				get
				{
					Guid a = parent.FirstRow.IsNull(index) ? Guid.Empty : (Guid)parent.FirstRow[index];
					foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
						if ((row.IsNull(index) ? Guid.Empty : (Guid)row[index]) != a)
							return MekmGuids.GuidDifferentSettings;
					return a;
				}
				set
				{
					if (value == Guid.Empty)
					{
						foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
						{
							row[index] = DBNull.Value;
							parent.SetModulChangedX(row);
						}
					}
					else
					{
						foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
						{
							row[index] = value;
							parent.SetModulChangedX(row);
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as AlarmProfileUvvIndexer, but calls GetAlarmProfileBtr and
		/// SetAlarmProfileBtr.
		/// </summary>
		public class AlarmProfileBtrIndexer
		{
			private ModulRowCollection parent;

			public AlarmProfileBtrIndexer(ModulRowCollection Parent)
			{
				this.parent = Parent;
			}

			public Guid this[int index]
			{
				get
				{
					Guid a = parent.FirstRow.GetAlarmProfileBtr(index);
					foreach (DataSetMekm3.ModulesRow row in parent.Rows.Values)
						if (row.GetAlarmProfileBtr(index) != a)
							return MekmGuids.GuidDifferentSettings;
					return a;
				}
				set
				{
					foreach (DataSetMekm3.ModulesRow row in this.parent.Rows.Values)
					{
						row.SetAlarmProfileBtr(index, value);
						this.parent.SetModulChangedX(row);
					}
				}
			}
		}
	}
}
