/*
 * A double-buffered tool strip that gives focus to its parent on mouse activation and, when docked
 * at the top, resizes its separators on every size change.
 */
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwToolStrip : ToolStrip
	{
		int WM_MOUSEACTIVATE = 0x0021;

		public RwToolStrip()
			: base()
		{
			this.DoubleBuffered = true;
		}

		protected override void WndProc(ref Message m)
		{
			// dont activate parent form
			if (m.Msg == WM_MOUSEACTIVATE)
			{
				this.Parent.Focus();
			}
			base.WndProc(ref m);
		}

		protected override void OnSizeChanged(System.EventArgs e)
		{
			if (this.Dock == DockStyle.Top)
			{
				foreach (var item in this.Items)
				{
					var sep = item as ToolStripSeparator;
					if (sep != null)
					{
						// AutoSize is turned off so the fixed size holds; each separator keeps its
						// width, gets a 3-pixel top margin and takes the height of
						// ImageScalingSize.
						sep.AutoSize = false;
						sep.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
						sep.Size = new System.Drawing.Size(sep.Size.Width, this.ImageScalingSize.Height);
					}
				}
			}

			base.OnSizeChanged(e);
		}

	}
}
