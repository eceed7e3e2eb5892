/*
 * A tool tip type that adds nothing to the base ToolTip.
 */
namespace IxleRia.SolreLin
{
    using System.Windows.Forms;

    public class RwToolTip : ToolTip
    {
        public RwToolTip()
            : base()
        {
        }
    }
}
