/*
 * Keeps group memberships with at most one entry per runtime type: adding a membership whose exact
 * type is already present overwrites that entry in its current position instead of appending.
 */
using System.Collections;
using System.Collections.Generic;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data
{
	#region GroupMembershipCollection
	internal class GroupMembershipCollection : TraceableCollection<DataField.IGroupMembership>
	{
		public GroupMembershipCollection(){}
		public GroupMembershipCollection(IEnumerable<DataField.IGroupMembership> memberships)
		{
			foreach(DataField.IGroupMembership gm in memberships)
				Add(gm);
		}
		
		protected override void InsertItem(int index, DataField.IGroupMembership item)
		{
			int i = IndexOf(item);
			// For example, with entries of types A and B, inserting another A anywhere replaces
			// position 0 and the count stays two.
			if(i < 0) base.InsertItem(index, item);
			else base.SetItem(i, item);
		}
		
		int IndexOf(DataField.IGroupMembership item)
		{
			DataField.IGroupMembership membership = default(DataField.IGroupMembership);
			int index = default(int), thisIndex = 0;
			
			foreach(DataField.IGroupMembership thisMembership in this.Items)
			{
				// Matches on exact runtime type, so a subclass instance counts as distinct from
				// its base type.
				if(thisMembership.GetType() == item.GetType())
				{
					membership = thisMembership;
					index = thisIndex;
					break;
				}
				thisIndex += 1;
			}

			if(membership == null)
				return -1;
			else
				return index;
		}
	}
	#endregion
}
