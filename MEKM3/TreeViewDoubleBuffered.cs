/*
 * A TreeView with double buffering switched on, which reduces flicker when redrawing.
 */
using System.Windows.Forms;

namespace MEKM3
{
    public class TreeViewDoubleBuffered : System.Windows.Forms.TreeView
    {
        public TreeViewDoubleBuffered()
        {
            this.DoubleBuffered = true;
        }
    }
}
