using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Renderer of the program's menus and tool strips: the professional look with square
    /// edges, so that the strips sit flush against the panels around them.
    /// </summary>
    public class MekmToolStripReender : ToolStripProfessionalRenderer
    {
        public MekmToolStripReender()
        {
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Drop-downs keep their frame; the strips themselves get none.
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBorder(e);
            }
        }
    }
}
