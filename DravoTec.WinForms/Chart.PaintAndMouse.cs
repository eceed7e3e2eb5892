using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using System.Diagnostics.CodeAnalysis;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms {
	// --- The Chart class definition ---

	/// <summary>
	/// The main class of DravoTec. Charting in DravoTec starts with the instantiation of a Chart object.
	/// </summary>
	public partial class Chart: Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler {

		void IDisplayAmbient.ShowContextMenu(Point point, SysaVo.WinForms.Internal.ICommandContext commandContext) {
			chartArea.ShowContextMenu(point, commandContext);
		}

		void IDisplayAmbient.DispatchMouseMessage(DockableBarMouseMessage message, MouseEventArgs e) {
			frame.DispatchMouseMessage(message, e);
		}

		void IAmbient.SetFocus() {
			Focus();
		}

		/// <summary>
		/// The point index, gallery and series arguments are not used; every call invalidates the
		/// chart, and the DataGrid flag is added only while the data grid bar is visible, so a
		/// shown grid is refreshed along with the plot.
		/// </summary>
		void IDataAmbient.InvalidatePoint(int index, GalleryProp galleryProp, bool addInvalidatePoint, bool notifyDockableBarAboutPointValueChange, int seriesIndex) {
			RepaintFlags flags = RepaintFlags.Invalidate;
			if (ToolBarHelper.IsBarVisible(dataGrid)) {
				flags |= RepaintFlags.DataGrid;
			}
			RepaintChart(flags);
		}

		/// <summary>
		/// All arguments are ignored here; scrolling only triggers a plain invalidate.
		/// </summary>
		void IDataAmbient.ScrollPlotArea(int axis, bool normalize, bool useMousePosition) {
			RepaintChart(RepaintFlags.Invalidate);
		}

		/// <summary>
		/// Three cases. Bounds changed and mapping dirty gives Layout|AdornmentBounds. Bounds
		/// changed alone gives Layout. Bounds unchanged skips relayout and repaints with
		/// Invalidate|InvalidateFrame|ApplyToAll.
		/// </summary>
		void IAdornmentHost.OnAdornmentDirty(bool adornmentBoundsHasChanged, bool adornmentMappingReallyDirty) {
			if (adornmentBoundsHasChanged) {
				RepaintChart(adornmentMappingReallyDirty ? RepaintFlags.Layout | RepaintFlags.AdornmentBounds : RepaintFlags.Layout);
				return;
			}
			RepaintChart(RepaintFlags.Invalidate | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
		}

		void IAdornmentHost.RecalcLayout(bool adornmentBoundsHasChanged) {
			// Layout is always requested; AdornmentBounds is added only when the adornment's
			// bounds moved.
			RepaintChart(adornmentBoundsHasChanged ? RepaintFlags.Layout | RepaintFlags.AdornmentBounds : RepaintFlags.Layout);
		}

		IGraphicsEx IContainerX.CreateGraphics() {
			return chartArea.CreateGraphics();
		}

		/// <summary>
		/// When the Center bit is set in stateFlags, nothing is invalidated and no pending update
		/// is recorded. An empty rectangle invalidates the whole chart area rather than nothing.
		/// The Invalidate flag recorded in ChartSettings.m_pendingUpdates stays set until OnPaint
		/// clears it after a frame paint.
		/// </summary>
		void IContainerX.Invalidate(Rectangle invalidRectangle) {
			if ((stateFlags & LabelFlags.Center) != 0) {
				return;
			}
			if (invalidRectangle.IsEmpty) {
				chartArea.Invalidate();
			}
			else {
				chartArea.Invalidate(invalidRectangle);
			}
			ChartSettings.m_pendingUpdates |= RepaintFlags.Invalidate;
		}

		object IContainerX.Window {
			get { return this; }
		}

        void IFrameClient.LayoutClient(BarLayoutEventArgs e, LayoutClientState state) {
            // The frame calls this in several phases. PreLayout requests all four margins plus
            // SizeChanged. PreLayoutPaint computes the layout, and because e.m_rect is passed by
            // ref, UpdateLayout can shrink or move the rectangle the frame then uses. Layout
            // places the chart area at the final rectangle.
            switch (state) {
            case LayoutClientState.Layout:
                chartArea.SetBounds(e.m_rect);
                return;
            case LayoutClientState.PreLayout:
                RepaintChart(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged);
                return;
            case LayoutClientState.PreLayoutPaint:
                RepaintChart(RepaintFlags.SizeChanged);
                UpdateLayout(e.Graphics, (e.m_flags & LayoutFlag.Print) != 0, ref e.m_rect);
                return;
            case LayoutClientState.LayoutPaint:
                RepaintChart(RepaintFlags.SizeChanged);
                return;
            default:
                return;
            }
        }

        void IFrameClient.PaintClient(PaintBar paintBar, IGraphicsEx graphics, ref Rectangle rect) {
            // A zero or negative width or height skips painting, so the chart area never receives
            // an empty rectangle.
            if (rect.Width > 0 && rect.Height > 0) {
                chartArea.Paint(paintBar, graphics, ref rect);
            }
        }
        
		/// <summary>
		/// Each hit kind is routed to one mouse override and from there to the frame. For example,
		/// a background hit becomes MouseDown and a legend hit becomes MouseDoubleClick.
		/// </summary>
		void IHitTestHandler.OnHitBackground(HitTestEventArgs e) {
			OnMouseDown(e);
		}

		void IHitTestHandler.OnHitPoint(HitTestEventArgs e) {
			OnMouseUp(e);
		}

		void IHitTestHandler.OnHitAxis(HitTestEventArgs e) {
			OnMouseMove(e);
		}

		void IHitTestHandler.OnHitTitle(HitTestEventArgs e) {
			OnMouseClick(e);
		}

		void IHitTestHandler.OnHitLegend(HitTestEventArgs e) {
			OnMouseDoubleClick(e);
		}

		protected override void OnPaint(PaintEventArgs e) {
			IGraphicsEx gx;
			Rectangle clientRectangle;
			bool b;
			// Nothing is painted while serializing or while the client area has zero width or
			// height.
			if (IsSerializing) {
				return;
			}
			clientRectangle = base.ClientRectangle;
			if (clientRectangle.Width == 0) {
				return;
			}
			if (clientRectangle.Height == 0) {
				return;
			}
			b = false;
			gx = new GraphicsEx(e.Graphics, false);
			try {
				b = true;
				// Layout runs before the frame paints, so both the non-client and client parts are
				// drawn with current bounds, clipped to e.ClipRectangle. Clearing both pending
				// flags afterwards marks the queued invalidations as handled.
				LayoutWithGraphics(gx, false);
				frame.Paint(gx, ref clientRectangle, global::DravoTec.WinForms.Adornments.Internal.PaintBar.NonClient | global::DravoTec.WinForms.Adornments.Internal.PaintBar.Client, e.ClipRectangle);
				ChartSettings.m_pendingUpdates &= ~RepaintFlags.Invalidate;
				ChartSettings.m_pendingUpdates &= ~RepaintFlags.InvalidateFrame;
			}
			finally {
				if (b)
				{
				    gx.Dispose();
				}
				else
				{
				    gx.EndPaint();
				}
			}
		}

		internal void PaintOverlays(IGraphicsEx renderer) {
			// A null overlayItems list means no overlays. Otherwise items paint in list order,
			// each later item after the earlier ones.
			if (overlayItems == null) {
				return;
			}
			foreach (IOverlayItem overlayItem in overlayItems) {
				overlayItem.Paint(renderer);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			// The base call raises the public event first; the frame then gets the same arguments.
			base.OnMouseDown(e);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseDown, e);
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseUp, e);
		}

		protected override void OnMouseClick(MouseEventArgs e) {
			base.OnMouseClick(e);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseClick, e);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e) {
			base.OnMouseDoubleClick(e);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseDoubleClick, e);
		}

		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseMove, e);
		}

		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			// MouseLeave is dispatched with null arguments, so frame handlers for this message
			// cannot read a position.
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseLeave, null);
		}

		protected override void OnMouseHover(EventArgs e) {
			Point point;
			MouseEventArgs e_3;
			base.OnMouseHover(e);
			// EventArgs carries no position, so the cursor is converted to client coordinates. For
			// example, screen (500,300) with the client origin at screen (400,200) gives
			// (100,100), sent as a left-button event with zero clicks and delta.
			point = PointToClient(Control.MousePosition);
			e_3 = new MouseEventArgs(MouseButtons.Left, 0, point.X, point.Y, 0);
			frame.DispatchMouseMessage(DockableBarMouseMessage.MouseHover, e_3);
		}

		protected internal void OnMouseEnter(EventArgs e) {
			// This raises the base event directly and sends nothing to the frame.
			base.OnMouseEnter(e);
		}

		protected internal void OnMouseLeaveEvent(EventArgs e) {
			// This calls the base handler, bypassing this class's OnMouseLeave override, so the
			// frame receives no MouseLeave message.
			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e) {
			// When extensions exists and this call returns true, the base handler is skipped and
			// GotFocus is not raised.
			if (this.extensions != null && this.extensions.a(PointAlignment.Far, IKeyboardXMethod.SetFocus, new object[] { true })) {
				return;
			}
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e) {
			// This mirrors OnGotFocus with false. A true result suppresses the LostFocus event.
			if (this.extensions != null && this.extensions.a(PointAlignment.Far, IKeyboardXMethod.SetFocus, new object[] { false })) {
				return;
			}
			base.OnLostFocus(e);
		}

	}
}
