/*
 * Orders user-tree nodes and keeps snapshots of user rows for change checks. UserNodeSorter ranks
 * two TreeNodes in stages: first by the leading character of Name, then by two fixed names, then
 * by W and M markers at the end of ImageKey, and finally by Text. The root prefixes M1: to M6: all
 * begin with 'M', so nodes named with them sort ahead of every other node. OldFilteredRowType
 * stores seven fields of a UsersRow so that a later row can be compared against them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MEKM3.DbIcons;
using NorlaRix;
using ValsaRa;
using MekmDocuments;
using MEKM3;
using MekmReportTreeView;
using VelvaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using BriteRio;
using IxleRia.SolreLin;
using IxleRia.RwHexBoxes;
using IxleRia.RwImageCombos;

namespace MEKM3
{
	public partial class ctrlMainTreeUsers : InitTrans
	{
		public class UserNodeSorter : IComparer
		{
			/// <summary>
			/// Expects both arguments to be TreeNodes with a non-empty Name, because Name[0] is
			/// read without a check. Each rule returns as soon as it separates the pair, so an
			/// earlier rule always outranks a later one.
			/// </summary>
			public int Compare(object x, object y)
			{
				TreeNode xNode = x as TreeNode;
				TreeNode yNode = y as TreeNode;
				if (xNode.Name[0] == 'M' && yNode.Name[0] != 'M')
				{
					return -1;
				}
				if (xNode.Name[0] != 'M' && yNode.Name[0] == 'M')
				{
					return 1;
				}
				// Two M-prefixed names order by string.Compare on the whole name, so M1: comes
				// before M2: and so on up to M6:.
				if (xNode.Name[0] == 'M' && yNode.Name[0] == 'M')
				{
					return string.Compare(xNode.Name, yNode.Name);
				}
				// This exact name sorts ahead of every other non-M node, including all R: and
				// other G: nodes.
				if (xNode.Name == "G:ffdcf8ed-4379-4e33-b88c-455fa38af77b")
				{
					return -1;
				}
				if (yNode.Name == "G:ffdcf8ed-4379-4e33-b88c-455fa38af77b")
				{
					return 1;
				}
				// After that fixed name, R-prefixed nodes come before G-prefixed ones, and both
				// come before the remaining prefixes.
				if (xNode.Name[0] == 'R' && yNode.Name[0] != 'R')
				{
					return -1;
				}
				if (xNode.Name[0] != 'R' && yNode.Name[0] == 'R')
				{
					return 1;
				}
				if (xNode.Name[0] == 'G' && yNode.Name[0] != 'G')
				{
					return -1;
				}
				if (xNode.Name[0] != 'G' && yNode.Name[0] == 'G')
				{
					return 1;
				}
				// This exact name precedes all nodes that are not M, R or G nodes.
				if (xNode.Name == "A:816f2a9e-13b9-40d2-bb79-66f4a973c0bf")
				{
					return -1;
				}
				if (yNode.Name == "A:816f2a9e-13b9-40d2-bb79-66f4a973c0bf")
				{
					return 1;
				}
				// ImageKey must be at least 3 characters or the index checks below throw; the last
				// two or three characters carry the W and M status markers. Mono adds a node by
				// Nodes.Add(key, text, imageKey, ...) before it sets its image key: such a node sorts by its text.
				if (xNode.ImageKey.Length < 3 || yNode.ImageKey.Length < 3)
				{
					return string.Compare(xNode.Text, yNode.Text);
				}
				int xLastIndex = xNode.ImageKey.Length - 1;
				int yLastIndex = yNode.ImageKey.Length - 1;
				// W is looked for in the last two characters and M in the last three. For ImageKey
				// "abWM", index 3 is 'M' and index 2 is 'W', so both flags are set.
				bool xHasWMark = xNode.ImageKey[xLastIndex] == 'W' || xNode.ImageKey[xLastIndex - 1] == 'W';
				bool yHasWMark = yNode.ImageKey[yLastIndex] == 'W' || yNode.ImageKey[yLastIndex - 1] == 'W';
				bool xHasMMark = xNode.ImageKey[xLastIndex] == 'M' || xNode.ImageKey[xLastIndex - 1] == 'M' || xNode.ImageKey[xLastIndex - 2] == 'M';
				bool yHasMMark = yNode.ImageKey[yLastIndex] == 'M' || yNode.ImageKey[yLastIndex - 1] == 'M' || yNode.ImageKey[yLastIndex - 2] == 'M';
				// Nodes with both markers come first, then W only, then M only, then neither.
				if (xHasWMark && xHasMMark && !(yHasWMark && yHasMMark))
				{
					return -1;
				}
				if (!(xHasWMark && xHasMMark) && yHasWMark && yHasMMark)
				{
					return 1;
				}
				if (xHasWMark && !yHasWMark)
				{
					return -1;
				}
				if (!xHasWMark && yHasWMark)
				{
					return 1;
				}
				if (xHasMMark && !yHasMMark)
				{
					return -1;
				}
				if (!xHasMMark && yHasMMark)
				{
					return 1;
				}
				// Nodes that share a prefix character and tie on markers order by display text
				// alone.
				if (xNode.Name[0] == yNode.Name[0])
				{
					return string.Compare(xNode.Text, yNode.Text);
				}
				// With different prefixes, text decides. On equal text an L-prefixed node goes
				// after the other, and otherwise the full names break the tie.
				int textOrder = string.Compare(xNode.Text, yNode.Text);
				if (textOrder == 0)
				{
					if (xNode.Name[0] == 'L' && yNode.Name[0] != 'L')
					{
						return 1;
					}
					if (xNode.Name[0] != 'L' && yNode.Name[0] == 'L')
					{
						return -1;
					}
					return string.Compare(xNode.Name, yNode.Name);
				}
				return textOrder;
			}
		}

		private static string prefixRootSettings = "M1:";
		private static string prefixRootAdmins = "M2:";
		private static string prefixRootUsers = "M3:";
		private static string prefixRootScopes = "M4:";
		private static string prefixRootGlobalRights = "M5:";
		private static string prefixRootScopeRights = "M6:";
		private static string prefixAdmins = "A:";
		private static string prefixScopes = "S:";
		private static string prefixScopeRights = "X:";
		private static string prefixGlobalRights = "Y:";
		
		/// <summary>
		/// Keeps only the fields whose change matters to the filtered view, copied when the
		/// snapshot is built.
		/// </summary>
		private class OldFilteredRowType
		{
			private readonly string Firstname;

			private readonly string Lastname;

			private readonly Guid Icon;

			private readonly bool IsValid;

			private readonly bool IsMaster;

			private readonly bool IsGarage;

			private readonly bool IsUser;

			public OldFilteredRowType(DataSetMekm3.UsersRow row)
			{
				Firstname = row.Firstname;
				Lastname = row.Lastname;
				Icon = row.Icon;
				IsValid = row.IsValid;
				IsMaster = row.IsMaster;
				IsGarage = row.IsGarage;
				IsUser = row.IsUser;
			}

			/// <summary>
			/// Returns true when any of the seven stored values differs from the row. Strings and
			/// the Guid compare by value.
			/// </summary>
			public bool IsChaged(DataSetMekm3.UsersRow row)
			{
				return Firstname != row.Firstname
				       || Lastname != row.Lastname
				       || Icon != row.Icon
				       || IsValid != row.IsValid
				       || IsMaster != row.IsMaster
				       || IsGarage != row.IsGarage
				       || IsUser != row.IsUser;
			}
		}
		
	}
}
