/*
 * When the strip is clicked with the mouse, it gives focus to its parent control before normal
 * handling continues.
 */
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwStatusStrip : StatusStrip
	{

		int WM_MOUSEACTIVATE = 0x0021;

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_MOUSEACTIVATE)
			{
				this.Parent.Focus();
			}
			base.WndProc(ref m);
		}

	}
}
