/*
 * When the static EnableRichEdit50W flag is set, the box creates its window with the RichEdit50W
 * class, loading MsftEdit.dll first because that library registers the class; the flag is read
 * only when a handle is created.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace IxleRia.SolreLin
{
	public class RwRichTextBox : RichTextBox
	{
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern IntPtr LoadLibraryW(string s_File);

		public static bool EnableRichEdit50W = false;
		protected override CreateParams CreateParams
		{
			get
			{
				if (EnableRichEdit50W)
				{
					CreateParams createParams = base.CreateParams;
					LoadLibraryW("MsftEdit.dll");
					createParams.ClassName = "RichEdit50W";

					return createParams;
				}
				else
					return base.CreateParams;
			}
		}
	}
}
