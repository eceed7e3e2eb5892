/*
 * Orders tree nodes by name prefix: 'R' (scope) nodes come first, then 'G' (group) nodes, then all
 * others by their TreeNodeEx Type, with ties broken by display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {
        public class ProfileNodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;


                if (tx.Name[0] == 'R' && ty.Name[0] != 'R')
                    return -1;
                if (tx.Name[0] != 'R' && ty.Name[0] == 'R')
                    return 1;

                // Two 'R' nodes fail both group tests, so they are ordered by Type and then by
                // text.
                if (tx.Name[0] == 'G' && ty.Name[0] != 'G')
                    return -1;
                if (tx.Name[0] != 'G' && ty.Name[0] == 'G')
                    return 1;


                // An untagged node counts as -1, placing it before tagged nodes whose Type is 0 or
                // more.
                int xt = tx.Tag == null ? -1 : ((TreeNodeEx)tx.Tag).Type;
                int yt = ty.Tag == null ? -1 : ((TreeNodeEx)ty.Tag).Type;

                //SortBy // note that the order of types is crucial here
                if (xt < yt) return -1;
                if (xt > yt) return 1;

                // at the end all by strings
                return string.Compare(tx.Text, ty.Text);
            }
        }

    }
}
