/*
 * A button that, whenever it receives a WM_MOUSEACTIVATE message, moves focus to its parent
 * control before the normal button handling of that message runs.
 */
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RwButton : Button
    {
        private int WM_MOUSEACTIVATE = 0x0021;

        public RwButton() : base()
        {
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                // Set focus to the parent window.
                this.Parent.Focus();
            }
            base.WndProc(ref m);
        }

    }
}
