/*
 * Masks input with asterisks and, after each paste has been handled, replaces the clipboard
 * contents and then clears it.
 */
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwSecureTextBox : TextBox
	{
		private const int WM_PASTE = 0x0302;

		public RwSecureTextBox()
		{
			PasswordChar = '*';
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_PASTE) 
			{
				// The paste runs first, so the text reaches the box before the clipboard is
				// overwritten.
				base.WndProc(ref m);

				// overwrite and clear the clipboard after pasting
				Clipboard.SetDataObject("1234", true, 20, 10);
				Clipboard.Clear();

				return;
			}
			base.WndProc(ref m);
		}
	}
}
