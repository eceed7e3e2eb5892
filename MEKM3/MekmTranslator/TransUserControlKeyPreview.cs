using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MekmTranslator
{
	public class TransUserControlKeyPreview : TransUserControl
	{
		// Define Message structure
		private struct MSG
		{
			public IntPtr hwnd;
			public int message;
			public IntPtr wParam;
			public IntPtr lParam;
			public int time;
			public int pt_x;
			public int pt_y;
		}

		// Attach to Windows API
		[DllImport("User32.dll", CharSet = CharSet.Auto)]
		private static extern bool PeekMessage([In, Out] ref MSG msg, HandleRef hwnd, int msgMin, int msgMax, int remove);

		public event EventHandler<KeyEventArgs> KeyDownPreview;

		// The protected OnKeyDownPreview method raises the event by invoking 
		// the delegates. The sender is always this, the control instance.
		protected virtual void OnKeyDownPreview(KeyEventArgs e)
		{
			if (KeyDownPreview != null)
				KeyDownPreview(this, e);
		}

		// Process key preview
		protected override bool ProcessKeyPreview(ref Message m)
		{
			// Translate WParam into KeyData and pass it to the KeyEventArgs
			if (m.Msg != 258 && m.Msg != 262 && m.Msg != 646)
			{
				// Every message other than a character message is turned into key data here;
				// WParam carries the virtual key code and the current modifier state is ORed in.
				KeyEventArgs e = new KeyEventArgs((Keys)(int)m.WParam.ToInt64() | ModifierKeys);

				// Only key-down and system-key-down raise KeyDownPreview, but the suppress and
				// handled checks below still run for key-up messages.
				if (m.Msg == 256 || m.Msg == 260)
				{
					OnKeyDownPreview(e);
				}

				if (e.SuppressKeyPress)
				{
					// Setting SuppressKeyPress drops the character messages already queued for
					// this key, so no text reaches the focused child.
					RemovePendingMessages(258, 258);
					RemovePendingMessages(262, 262);
					RemovePendingMessages(646, 646);
				}

				// A handled key stops here, and the base preview chain is never called for it.
				if (e.Handled)
					return e.Handled;
			}

			return base.ProcessKeyPreview(ref m);
		}

		// Remove pending WM_CHAR, WM_SYSCHAR and WM_IME_CHAR messages
		private void RemovePendingMessages(int msgMin, int msgMax)
		{
			// Reading Handle on a disposed control would throw, so nothing is removed once the
			// control is disposed.
			if (!IsDisposed)
			{
				MSG msg = new MSG();
				IntPtr hWnd = this.Handle;
				// The last argument removes each message it peeks, so the loop empties every
				// queued message in the range and stops when none is left.
				while (PeekMessage(ref msg, new HandleRef(this, hWnd), msgMin, msgMax, 1)) { }
			}
		}
	}
}
