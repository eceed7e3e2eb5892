/*
 * Abstract base for an adornment that installs itself as a chart frame's background and hands the
 * actual drawing to a subclass. AttachBackground saves the frame's existing background before
 * replacing it, and DetachBackground gives that saved adornment back through the chart. Subclasses
 * hook in through the attach and detach callbacks, DrawItem and ReleaseResources. The remaining
 * IAdornment members return fixed neutral values or do nothing.
 */
namespace DravoTec.WinForms {
	using DravoTec.WinForms.Adornments.Internal;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;
	using System;
	using System.Drawing;
	using System.Threading;

	internal abstract class ChartAdornment : IAdornment, IDisposable
	{
		protected Chart Chart;
		protected IAmbient Ambient;
		protected IAdornmentHost Host;
		protected IAdornment PreviousBackground;
		protected static Mutex SyncLock = new Mutex();
		protected DockableFrame DockFrame;

		protected abstract AdornmentFlags DrawItem(AdornmentItem item, IGraphicsEx graphics, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paintInfo);

		protected abstract void ReleaseResources();

		public ChartAdornment(Chart chart)
		{
			Chart = chart;
			Ambient = chart;
			// The cast yields null when the frame is not a DockableFrame, and AttachBackground
			// dereferences this field, so attaching requires a DockableFrame.
			DockFrame = chart.Frame as DockableFrame;
			Host = chart;
		}

		internal void AttachBackground()
		{
			OnAttaching();
			// The current background is saved before it is overwritten so that DetachBackground
			// can hand it back to the chart.
			PreviousBackground = DockFrame.Background;
			DockFrame.Background = this;
			OnBackgroundAttached(DockFrame);
		}

		protected virtual void OnAttaching()
		{
		}

		internal virtual void DetachBackground()
		{
			OnDetaching();
			Chart.SetBackground(PreviousBackground);
		}

		protected virtual void OnBackgroundAttached(DockableFrame frame)
		{
		}

		protected virtual void OnDetaching()
		{
		}

		void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle rect, ref Rectangle innerRect, int flags)
		{
		}

		void IAdornment.GetInternalOffset(IAdornment adornment, DockArea dockArea, out int offsetX, out int offsetY)
		{
			offsetX = 0;
			offsetY = 0;
		}

		AdornmentFlags IAdornment.Flags
		{
			get
			{
				return AdornmentFlags.None;
			}
		}

		IAdornmentHost IAdornment.Host
		{
			get
			{
				return Host;
			}
			set
			{
				Host = value;
			}
		}

		Color IAdornment.Color
		{
			get
			{
				return Color.Empty;
			}
			set
			{
			}
		}

		void IAdornment.Draw(IGraphicsEx graphics, Rectangle rect, Color color)
		{
		}

		/// <summary>
		/// This is the only IAdornment drawing path with behavior; it forwards unchanged to the
		/// subclass, which may adjust rect, info and paintInfo by reference.
		/// </summary>
		AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx graphics, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paintInfo)
		{
			return DrawItem(item, graphics, ref rect, ref info, ref paintInfo);
		}

		/// <summary>
		/// Disposing only delegates to the subclass's ReleaseResources.
		/// </summary>
		void IDisposable.Dispose()
		{
			ReleaseResources();
		}
	}  // ChartAdornment
}  // DravoTec.WinForms
