/*
 * On mouse activation it moves focus to the parent control before normal message handling.
 */
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwMenuStrip : MenuStrip
	{
		int WM_MOUSEACTIVATE = 0x0021;
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_MOUSEACTIVATE)
			{
				Parent.Focus();
			}

			base.WndProc(ref m);
		}
	}
}
