/*
 * Layout helpers that read each control's natural size by turning AutoSize on, then either give a
 * group of controls one common size or only report the largest natural width or height.
 */
using System.Windows.Forms;
using System;

namespace IxleRia.SolreLin
{
	public static class RwSizer
	{
		public static void SetAllToMaxSize(params Control[] controls)
		{
			int maxWidth = 0;
			int maxHeight = 0;
			foreach (Control control in controls)
			{
				// Turning AutoSize on resizes the control to its preferred size, and the maximum
				// is taken from that, e.g. widths 80 and 120 give 120; an empty array changes
				// nothing.
				control.AutoSize = true;
				maxWidth = Math.Max(maxWidth, control.Width);
				maxHeight = Math.Max(maxHeight, control.Height);
			}
			System.Drawing.Size finalSize = new System.Drawing.Size(maxWidth, maxHeight);
			foreach (Control control in controls)
			{
				// AutoSize must be off again, or the fixed size would be replaced by the preferred
				// size.
				control.AutoSize = false;
				control.Size = finalSize;
			}
		}

		public static int GetAutoSetMinWidth(params Control[] controls)
		{
			int minWidth = 0;
			foreach (Control control in controls)
			{
				DockStyle ds = control.Dock;
				bool sz = control.AutoSize;
				// Docking would stretch the control, so it is undocked while it is measured, and
				// Dock and AutoSize are restored afterwards; an empty array returns 0.
				control.Dock = DockStyle.None;
				control.AutoSize = true;
				minWidth = Math.Max(minWidth, control.Width);
				control.AutoSize = sz;
				control.Dock = ds;
			}
			return minWidth;
		}
		
		public static int GetAutoSetMinHeight(params Control[] controls)
		{
			int minHeight = 0;
			foreach (Control control in controls)
			{
				DockStyle ds = control.Dock;
				bool sz = control.AutoSize;
				control.Dock = DockStyle.None;
				control.AutoSize = true;
				minHeight = Math.Max(minHeight, control.Height);
				control.AutoSize = sz;
				control.Dock = ds;
			}
			return minHeight;
		}

	}
}
