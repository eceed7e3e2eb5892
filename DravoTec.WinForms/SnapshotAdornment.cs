/*
 * Replaces the live chart with a still image of itself. On attach it renders the chart to a bitmap
 * with the legend and data grid hidden, then restores both. Each item paint fills its bounds with
 * the back color and stretches that bitmap over them. A background attach moves the frame's bars
 * into a saved list and sets PaintNoChart; detaching adds them back and toggles that flag.
 */
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

using System.Collections.Generic;
using System.IO;

using System.Drawing;


namespace DravoTec.WinForms {
	internal sealed class SnapshotAdornment : ChartAdornment {
		
		/// <summary>
		/// Set in OnAttaching and disposed in ReleaseResources; DrawItem reads it, so it must exist
		/// before any paint.
		/// </summary>
		Bitmap snapshot;

		List<IDockableBar> savedBars;

		public SnapshotAdornment (Chart chart) : base (chart)
		{
		}

		protected override void ReleaseResources () => snapshot.Dispose ();

		protected override void OnAttaching () {

			// The old visibility is kept so the export omits both panels yet leaves them as they
			// were.
			var legendVisible = this.Chart.LegendBox.Visible;
			var gridVisible = this.Chart.DataGrid.Visible;
			_ = this.Chart.Size;
			_ = this.Chart.ToolBar.Visible;
			this.Chart.LegendBox.Visible = false;
			this.Chart.DataGrid.Visible = false;
			this.snapshot = this.Chart.ExportToBitmap ((Stream) null);
			this.Chart.LegendBox.Visible = legendVisible;
			this.Chart.DataGrid.Visible = gridVisible;
		}

		protected override AdornmentFlags DrawItem (AdornmentItem item, IGraphicsEx graphics, ref Rectangle bounds, ref AdornmentInfo info, ref PaintInfo paintInfo) {
			
			var backColor = info.clrBack;
			var solidBrush = new SolidBrush (backColor);
			graphics.CurrentObject = this;
			graphics.PaintRectangle (solidBrush, null, bounds);
			graphics.CurrentObject = null;
			graphics.ReleaseObject ();
			solidBrush.Dispose ();
			// Drawn after the backdrop fill, into the item bounds.
			graphics.DrawImage (snapshot, new RectangleF (bounds.X, bounds.Y, bounds.Width, bounds.Height));
			return AdornmentFlags.Inner;
		}

		protected override void OnBackgroundAttached (DockableFrame frame) {

			base.OnBackgroundAttached (frame);

			if (this.savedBars == null)
				this.savedBars = new List<IDockableBar> ();

			// Bars are copied first so RemoveBar does not change frame.Bars while it is being
			// enumerated.
			foreach (var dockableBar in frame.Bars) 
				this.savedBars.Add (dockableBar);

			foreach (var dockableBar in this.savedBars)
				frame.RemoveBar (dockableBar);

			Chart.ExtraStyle |= ChartStyles.PaintNoChart;
		}

		protected override void OnDetaching () {

			base.OnDetaching ();
			if (this.savedBars != null) {
				// Bars return to DockFrame in the order they were saved.
				foreach (var dockableBar in this.savedBars)
					this.DockFrame.AddBar (dockableBar, true);
				this.savedBars.Clear ();
				Chart.ExtraStyle ^= ChartStyles.PaintNoChart;
			}
		}
	}
}
