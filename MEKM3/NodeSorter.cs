/*
 * Orders tree nodes by the first character of their Name: 'R' nodes first, then 'G' nodes, then
 * the rest, with nodes of the same kind sorted by Text.
 */
using System.Windows.Forms;
using System.Collections;

namespace MEKM3
{
    public class NodeSorter : IComparer 
    {
        public int Compare(object x, object y) 
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;

            if (tx.Name[0] == ty.Name[0])
            {
                return string.Compare(tx.Text, ty.Text);
            }
            if (tx.Name[0] == 'R' && ty.Name[0] != 'R')
            {
                return -1;
            }
            if (tx.Name[0] != 'R' && ty.Name[0] == 'R')
            {
                return +1;
            }
            if (tx.Name[0] == 'G' && ty.Name[0] != 'G')
            {
                return -1;
            }
            if (tx.Name[0] != 'G' && ty.Name[0] == 'G')
            {
                return +1;
            }
            // Nodes of two other kinds are compared by Text. On a tie, for example '0' and 'L'
            // nodes both named "A", the non-'L' node comes first, and after that the full Names
            // decide.
            int i = string.Compare(tx.Text, ty.Text);
            if (i == 0)
            {
                if (tx.Name[0] == 'L' && ty.Name[0] != 'L')
                {
                    return +1;
                }
                if (tx.Name[0] != 'L' && ty.Name[0] == 'L')
                {
                    return -1;
                }
                return string.Compare(tx.Name, ty.Name);
            }
            return i;
        }
    }
}
