/*
 * Base for gauge tree items that carry a hit-test target and draw through a fixed sequence in
 * Render. An optional renderer paints first. Smoothing is then set for the render pass, and the
 * graphics is tagged with tooltip info. The subclass's DrawContent runs next, after which the tag
 * and smoothing are reset. Geometry and painting go to a renderer set by SetGeometryProvider.
 * Without one, Geometry is null and only DrawContent draws.
 */
using System;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
	#region HitTargetNode

	internal abstract class HitTargetNode : GaugeItem, HitDetection.IHitTestTargetBoundable
	{
		#region Construction

		/// <summary>
		/// Uses EmptyHitTarget.Default so the target is not null. Every node starts in the Opaque
		/// pass.
		/// </summary>
		protected HitTargetNode() : this(HitDetection.EmptyHitTarget.Default) {}

		protected HitTargetNode(HitDetection.IHitTestTarget target)
		{
			m_target = target;
			m_state = RenderPass.Opaque;
		}

		#endregion

		#region Container

		override public int GetHashCode()
		{
			if (m_target != null)
			{
				// The sum wraps on overflow instead of throwing.
				unchecked
				{
					return m_target.GetHashCode() + base.GetHashCode();
				}
			}
			return base.GetHashCode();
		}

		override public String ToString()
		{
			return string.Format("{0} (Target: {1})", GetType().Name, m_target);
		}

		#endregion

		#region Properties

		public RenderPass State 
		{ 
			get { return m_state; } 
		}

		public void SetState(RenderPass state)
		{
			m_state = state;
		}

		HitDetection.IHitTestTarget HitDetection.IHitTestTargetBoundable.Target { get { return m_target; } }

		#endregion

		#region Methods

		public virtual bool IsHittable { get { return true; } }

		public virtual GraphicsPath[] GetPaths() { return new GraphicsPath[0]; }
		public virtual GaugeTreeNode2[] GetChildren() { return new GaugeTreeNode2[0]; }
		public virtual GraphicsPath GetOutline() { return null; }

		public GraphicsPath Geometry
		{
			get
			{
				if (m_renderer == null)
					return null;

				return m_renderer.GetElementPath(this);
			}
		}

		public void SetGeometryProvider(GaugeRendererBase renderer)
		{
			m_renderer = renderer;
		}

		protected abstract void DrawContent(IGraphicsEx g);

		public void Render(IGraphicsEx g)
		{
			if (m_renderer != null)
				m_renderer.PaintNode(this, g);

			SmoothFlags oldFlag = g.Smooth;

			// Opaque and any other pass keep the caller's smoothing.
			if (State == RenderPass.Overlay)
				g.Smooth = SmoothFlags.All;
			else if (State == RenderPass.Translucent)
				g.Smooth = SmoothFlags.None;

			if (ToolTip != null && ToolTip.DisplayedToolTip != string.Empty)
				g.CurrentObject = new HitDetection.ToolTipInfo(ToolTip.DisplayedToolTip);

			DrawContent(g);
			// The tooltip tag and smoothing are reset so later drawing on the same graphics is not
			// affected.
			g.CurrentObject = null;
			g.Smooth = oldFlag;
		}

		#endregion

		#region Data

		private RenderPass m_state;
		private HitDetection.IHitTestTarget m_target;
		private GaugeRendererBase m_renderer;

		#endregion
	}

	#endregion
}
