/*
 * Builds the compact reference of id, name and icon that the API returns for modules, users,
 * batteries and other rows. When the caller's scope rights forbid viewing, it returns a locked
 * placeholder instead. The module, user and battery factories read the object's non-deleted links
 * from the shared dataset. They look up each distinct scope in ActualScopeRights and accept the
 * object once one scope grants the matching view right. The optional ScopeDataRight then decides
 * dataRight. A null row or a row with an empty id yields null rather than a placeholder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValsaRa;
using static ValsaRa.DataSetDg;
using static ValsaRa.DataSetDsys;
using MEKM3;
using static MEKM3.DataSetMekm3;
using UsersRow = MEKM3.DataSetMekm3.UsersRow;
using MEKM3;

namespace EvvaRex
{
	public class Element
	{
		/// <summary>
		/// The factories here set only yes or no, and they leave it null when no data right was
		/// asked for.
		/// </summary>
		public enum DataRightEnum
		{
			yes,
			no,
			partly
		}

		/// <summary>
		/// id_only is used for users shown by transponder alone, and work_council is used for the
		/// work-council lock.
		/// </summary>
		public enum ViewRightEnum
		{
			yes,
			id_only,
			no,
			work_council
		}

		public readonly ViewRightEnum viewRight;

		public readonly DataRightEnum? dataRight;

		public readonly Guid? id;

		public readonly string name;

		public readonly string icon;

		/// <summary>
		/// Module form of the scope scan, using the ModulesView right of each linked scope.
		/// </summary>
		public static Element NewElement(ModulesRow row, DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, string Language, SoftwareUser.ScopeRightNames? ScopeDataRight = null)
		{
			if (row == null)
			{
				return null;
			}
			Guid moduleID = row.ModulID;
			if (moduleID == Guid.Empty)
			{
				return null;
			}
			bool flag = false;
			// Null when no data right is requested. Otherwise it starts at no and becomes yes only
			// if a visible scope also has a non-zero value in the requested right column.
			DataRightEnum? item = ((!ScopeDataRight.HasValue) ? null : new DataRightEnum?(DataRightEnum.no));
			// Holds the scopes already checked, so a scope that is linked more than once is looked
			// up only once.
			List<Guid> list = new List<Guid>();
			DataRow[] array = Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + row.ModulID.ToString() + "' AND Deleted=0");
			foreach (DataRow dataRow in array)
			{
				ModulLinksRow modulLinksRow = (ModulLinksRow)dataRow;
				if (!list.Contains(modulLinksRow.Scope))
				{
					list.Add(modulLinksRow.Scope);
					DataSetDg.DgRightsScopeViewRow dgRightsScopeViewRow = ActualScopeRights.FindByScopeID(modulLinksRow.Scope);
					// As in the user and battery overloads, a scope missing from
					// ActualScopeRights is skipped.
					if (dgRightsScopeViewRow == null || dgRightsScopeViewRow.ModulesView <= 0)
					{
						continue;
					}
					flag = true;
					if (!ScopeDataRight.HasValue)
					{
						// Without a data right to check, the first visible scope settles the
						// result.
						break;
					}
					// ScopeDataRight.ToString() names a byte column of the rights row. A zero
					// there keeps the loop going, so a later visible scope may still grant the
					// data right.
					if ((byte)dgRightsScopeViewRow[ScopeDataRight.ToString()] > 0)
					{
						item = DataRightEnum.yes;
						break;
					}
				}
			}
			// No linked scope granted the view right, so only the locked placeholder is returned
			// and no id leaks.
			if (!flag)
			{
				return new Element(Language);
			}
			// Deleted modules stay visible but get a localized " (deleted)" suffix on their name.
			if (row.Deleted)
			{
				return new Element(moduleID, row.Name + (Language.ToLowerInvariant().StartsWith("de") ? " (gelöscht)" : " (deleted)"), row.Icon.ToString(), ViewRightEnum.yes, item);
			}
			return new Element(moduleID, row.Name, row.Icon.ToString(), ViewRightEnum.yes, item);
		}

		/// <summary>
		/// Same scope scan as for modules, using UsersView. prohibition then picks the form: 0
		/// gives the full name, 1 gives only the transponder in hex, and 2 or any other value gives
		/// a work-council lock.
		/// </summary>
		public static Element NewElement(UsersRow row, DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, LogProhibitionTypes prohibition, string Language, SoftwareUser.ScopeRightNames? ScopeDataRight = null)
		{
			if (row == null)
			{
				return null;
			}
			Guid userID = row.UserID;
			if (userID == Guid.Empty)
			{
				return null;
			}
			bool flag = false;
			DataRightEnum? item = ((!ScopeDataRight.HasValue) ? null : new DataRightEnum?(DataRightEnum.no));
			List<Guid> list = new List<Guid>();
			DataRow[] array = Api2.Data.Database.dsLannezo3.UserLinks.Select("UserID='" + row.UserID.ToString() + "' AND Deleted=0");
			foreach (DataRow dataRow in array)
			{
				UserLinksRow userLinksRow = (UserLinksRow)dataRow;
				if (!list.Contains(userLinksRow.Scope))
				{
					list.Add(userLinksRow.Scope);
					DataSetDg.DgRightsScopeViewRow dgRightsScopeViewRow = ActualScopeRights.FindByScopeID(userLinksRow.Scope);
					int? num = dgRightsScopeViewRow?.UsersView;
					if (!num.HasValue || num <= 0)
					{
						continue;
					}
					flag = true;
					if (!ScopeDataRight.HasValue)
					{
						break;
					}
					if ((byte)dgRightsScopeViewRow[ScopeDataRight.ToString()] > 0)
					{
						item = DataRightEnum.yes;
						break;
					}
				}
			}
			if (!flag)
			{
				return new Element(Language);
			}
			switch ((byte)prohibition)
			{
			case 1:
				return new Element(userID, row.Transponder, row.IsDeleted, Language, item);
			case 2:
				return new Element(Language, WorkCouncilProtected: true);
			case 0:
				return new Element(userID, row.XName + (row.IsDeleted ? (Language.ToLowerInvariant().StartsWith("de") ? " (gelöscht)" : " (deleted)") : ""), row.Icon.ToString(), ViewRightEnum.yes, item);
			default:
				return new Element(Language, WorkCouncilProtected: true);
			}
		}

		/// <summary>
		/// Battery form of the same scan, checking BatteryView and taking name and icon from the
		/// XName and XIcon columns. Rows that are not batteries throw after the null and empty-id
		/// checks.
		/// </summary>
		public static Element NewElement(UsersRow batteryRow, DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, string Language, SoftwareUser.ScopeRightNames? ScopeDataRight = null)
		{
			if (batteryRow == null)
			{
				return null;
			}
			Guid userID = batteryRow.UserID;
			if (userID == Guid.Empty)
			{
				return null;
			}
			if (!batteryRow.IsBattery)
			{
				throw new NotSupportedException("Must only be used with batteries");
			}
			bool flag = false;
			DataRightEnum? item = ((!ScopeDataRight.HasValue) ? null : new DataRightEnum?(DataRightEnum.no));
			List<Guid> list = new List<Guid>();
			DataRow[] array = Api2.Data.Database.dsLannezo3.UserLinks.Select("UserID='" + batteryRow.UserID.ToString() + "' AND Deleted=0");
			foreach (DataRow dataRow in array)
			{
				UserLinksRow userLinksRow = (UserLinksRow)dataRow;
				if (!list.Contains(userLinksRow.Scope))
				{
					list.Add(userLinksRow.Scope);
					DataSetDg.DgRightsScopeViewRow dgRightsScopeViewRow = ActualScopeRights.FindByScopeID(userLinksRow.Scope);
					int? num = dgRightsScopeViewRow?.BatteryView;
					if (!num.HasValue || num <= 0)
					{
						continue;
					}
					flag = true;
					if (!ScopeDataRight.HasValue)
					{
						break;
					}
					if ((byte)dgRightsScopeViewRow[ScopeDataRight.ToString()] > 0)
					{
						item = DataRightEnum.yes;
						break;
					}
				}
			}
			if (!flag)
			{
				return new Element(Language);
			}
			if (batteryRow.IsDeleted)
			{
				return new Element(userID, batteryRow.XName + (Language.ToLowerInvariant().StartsWith("de") ? " (gelöscht)" : " (deleted)"), batteryRow.XIcon.ToString(), ViewRightEnum.yes, item);
			}
			return new Element(userID, batteryRow.XName, batteryRow.XIcon.ToString(), ViewRightEnum.yes, item);
		}

		/// <summary>
		/// For other row types that hang under a single ParentScope. The row's table must have a
		/// Guid first primary-key column and columns named ParentScope, Name and Icon. Unlike the
		/// link-based factories, it checks one scope and one right column, and it sets no
		/// dataRight.
		/// </summary>
		public static Element NewElement(DataRow row, DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, SoftwareUser.ScopeRightNames ScopeRight, string Language)
		{
			if (row == null)
			{
				return null;
			}
			Guid rowId = (Guid)row[row.Table.PrimaryKey[0]];
			if (rowId == Guid.Empty)
			{
				return null;
			}
			// Module and user rows are rejected here, because their overloads above check link
			// tables instead of a parent scope.
			if (row is ModulesRow)
			{
				throw new NotSupportedException("Not allwoed with datatype ModulesRow");
			}
			if (row is UsersRow)
			{
				throw new NotSupportedException("Not allwoed with datatype UsersRow");
			}
			Guid parentScopeId = (Guid)row["ParentScope"];
			DataSetDg.DgRightsScopeViewRow dgRightsScopeViewRow = ActualScopeRights.FindByScopeID(parentScopeId);
			// A missing rights row or a zero in the ScopeRight column gives the locked
			// placeholder.
			if (dgRightsScopeViewRow == null || (byte)dgRightsScopeViewRow[ScopeRight.ToString()] == 0)
			{
				return new Element(Language);
			}
			return new Element(rowId, row["Name"].ToString(), row["Icon"].ToString());
		}

		/// <summary>
		/// Service partners need no rights check, and their element is built directly from the row.
		/// </summary>
		public static Element NewElement(DsysServicePartnerRow row)
		{
			if (row == null)
			{
				return null;
			}
			Guid id = row.ID;
			if (id == Guid.Empty)
			{
				return null;
			}
			return new Element(id, row.XName, row.XIcon.ToString());
		}

		/// <summary>
		/// Builds the element without any rights check. Users are rejected unless the row is a
		/// battery.
		/// </summary>
		public static Element NewElement(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			Guid guid = (Guid)row[row.Table.PrimaryKey[0]];
			if (guid == Guid.Empty)
			{
				return null;
			}
			if (row is UsersRow && !((UsersRow)row).IsBattery)
			{
				throw new NotSupportedException("Not allwoed with Users");
			}
			return new Element(guid, row["Name"].ToString(), row["Icon"].ToString());
		}

		/// <summary>
		/// Same as NewElement(DataRow), except that a null row gives a "Root" element with an empty
		/// Guid id and the empty Guid as icon. A row with an empty id still gives null.
		/// </summary>
		public static Element NewElementWithRoot(DataRow row)
		{
			if (row == null)
			{
				return new Element(Guid.Empty, "Root", Guid.Empty.ToString());
			}
			Guid guid = (Guid)row[row.Table.PrimaryKey[0]];
			if (guid == Guid.Empty)
			{
				return null;
			}
			if (row is UsersRow && !((UsersRow)row).IsBattery)
			{
				throw new NotSupportedException("Not allwoed with Users");
			}
			return new Element(guid, row["Name"].ToString(), row["Icon"].ToString());
		}

		public Element()
		{
		}

		/// <summary>
		/// Placeholder returned when viewing is not allowed. Its id and dataRight stay null and
		/// only the locked icon is set.
		/// </summary>
		public Element(string Language)
		{
			viewRight = ViewRightEnum.no;
			name = (Language.ToLowerInvariant().StartsWith("de") ? "<<Anzeige gesperrt>>" : "<<Display locked>>");
			icon = MekmGuids.GuidLockedIcon.ToString();
		}

		public Element(string Language, bool WorkCouncilProtected)
		{
			if (WorkCouncilProtected)
			{
				viewRight = ViewRightEnum.work_council;
				name = (Language.ToLowerInvariant().StartsWith("de") ? "<<Betriebsrat-Sperre>>" : "<<work council lock>>");
			}
			else
			{
				viewRight = ViewRightEnum.no;
				name = (Language.ToLowerInvariant().StartsWith("de") ? "<<Anzeige gesperrt>>" : "<<Display locked>>");
			}
			icon = MekmGuids.GuidLockedIcon.ToString();
		}

		/// <summary>
		/// User shown by transponder only. Transponder is formatted as ten zero-padded upper-case
		/// hex digits, so 255 gives "00000000FF".
		/// </summary>
		public Element(Guid id, long Transponder, bool IsDeleted, string Language, DataRightEnum? dataRight = null)
		{
			viewRight = ViewRightEnum.id_only;
			this.dataRight = dataRight;
			this.id = id;
			name = Transponder.ToString("X10");
			if (IsDeleted)
			{
				name += (Language.ToLowerInvariant().StartsWith("de") ? " (gelöscht)" : " (deleted)");
			}
			icon = MekmGuids.GuidUserAnonymIcon.ToString();
		}

		/// <summary>
		/// Shortcut for a fully visible element without a data right.
		/// </summary>
		public Element(Guid id, string name, string icon)
			: this((Guid?)id, name, icon, ViewRightEnum.yes)
		{
		}

		public Element(Guid? id, string name, string icon, ViewRightEnum viewRight, DataRightEnum? dataRight = null)
		{
			this.viewRight = viewRight;
			this.dataRight = dataRight;
			this.id = id;
			this.name = name;
			this.icon = icon;
		}
	}
}
