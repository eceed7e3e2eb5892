using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The chart area of a chart (the part of the control inside the frame where the axes, the
	/// series and the plot are painted): its bounds, its invalidation, the value tip shown while a
	/// point is dragged, and the highlight of the series or point under the mouse.
	/// </summary>
	internal sealed class ChartAreaLayout : IHighlightSource, IDisposable
	{
		private readonly Chart chart;
		private ToolTip valueTip;
		private Rectangle bounds;

		internal ChartAreaLayout(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>Gets the bounds of the chart area, in client coordinates.</summary>
		internal Rectangle Bounds
		{
			get { return bounds; }
		}

		/// <summary>Takes the rectangle the frame laid the chart area out in.</summary>
		internal void SetBounds(Rectangle rect)
		{
			bounds = rect;
		}

		/// <summary>Repaints the chart area.</summary>
		internal void Invalidate()
		{
			chart.Invalidate(bounds);
		}

		/// <summary>Repaints a part of the chart area.</summary>
		internal void Invalidate(Rectangle rect)
		{
			chart.Invalidate(Rectangle.Intersect(rect, bounds));
		}

		/// <summary>Paints the chart (background extensions, axes, series) into the chart area.</summary>
		internal void Paint(PaintBar paintBar, IGraphicsEx graphics, ref Rectangle rect)
		{
			chart.PaintBar(paintBar, graphics, rect);
		}

		/// <summary>Gives a graphics on the chart control for painting or measuring outside OnPaint.</summary>
		internal IGraphicsEx CreateGraphics()
		{
			return new GraphicsEx(chart.CreateGraphics(), true);
		}

		/// <summary>Drops what the area shows for the old data (the value tip) and repaints it.</summary>
		internal void Discard()
		{
			HideTip();
			Invalidate();
		}

		/// <summary>Shows the command menu of an element of the chart at a point of the chart area.</summary>
		internal void ShowContextMenu(Point point, ICommandContext context)
		{
			if (context == null)
				return;
			string title;
			int id = context.GetCommandMenu(out title);
			CommandCollection commands = chart.Commands;
			if (id <= 0 || commands == null || commands[id] == null)
				return;
			ICommandUI ui = new CommandUI();
			ui.ShowMenu(chart, point, commands, commands[id], chart.HandleCommandsEvent, CommandMenuFlags.ExternalHandler, null, context, null, null, title);
		}

		/// <summary>Shows the value of a point being dragged beside the mouse.</summary>
		internal void ShowTip(string text)
		{
			if (valueTip == null)
				valueTip = new ToolTip();
			Point position = chart.PointToClient(Control.MousePosition);
			valueTip.Show(text, chart, position.X + 16, position.Y + 16);
		}

		/// <summary>Hides the value tip shown while dragging.</summary>
		internal void HideTip()
		{
			if (valueTip != null)
				valueTip.Hide(chart);
		}

		bool IHighlightSource.IsHighlight(Chart chart, Point ptMouse, HighlightEventArgs args)
		{
			HitTestEventArgs hit = chart.HitTest(ptMouse.X, ptMouse.Y);
			// Only a series or one of its points highlights from the chart area.
			if (hit.Series < 0 || (hit.HitType != HitType.Point && hit.HitType != HitType.Between))
				return false;
			GalleryProp typeProp = chart.Series[hit.Series].TypeProp;
			bool connected = (typeProp & GalleryProp.Connected) != GalleryProp.None;
			args.Resolver = new SeriesPointResolver(chart, hit.Series, hit.Point, null, hit.HitType == HitType.Between, connected);
			return true;
		}

		public void Dispose()
		{
			if (valueTip != null)
			{
				valueTip.Dispose();
				valueTip = null;
			}
		}
	}
}
