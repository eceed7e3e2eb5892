/*
 * Draws one image into a rectangle at the origin, 1 wide and as tall as the given relative height,
 * through a stored matrix. The same matrix shapes the hit-test path, so the outline and the drawn
 * image share one transformed space.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
using System;

namespace DravoTec.WinForms.Gauge.Tree
{
	internal sealed class ImageTarget : HitTargetNode, IDisposable
	{
		#region Construction/Deconstruction

		#region Container

		public ImageTarget(HitDetection.IHitTestTarget hitTestTarget, Image image, float relHeightFromBorderCenter)
			:base(hitTestTarget)
		{
			m_backgroundImage = image;
			m_imageInvertMatrix = ShareUtils.CreateInvertedMatrix();
			// For example, a relative height of 0.5 gives the rectangle (0, 0, 1, 0.5).
			m_innerRectangle = new RectangleF(PointF.Empty, new SizeF(1f, relHeightFromBorderCenter));
			m_bounds = new GraphicsPath();
			m_bounds.AddRectangle(m_innerRectangle);
			// The path is transformed once here, so GetPaths returns an outline that is already in
			// transformed space.
			m_bounds.Transform(m_imageInvertMatrix);
		}

		#endregion

		#region IDisposable Members

		public override void ReleaseResources()
		{
			// After this the path and matrix are disposed, so GetPaths and DrawContent must not be
			// used.
			base.Dispose();
			m_bounds.Dispose();
			m_imageInvertMatrix.Dispose();
		}

		#endregion

		#endregion

		#region Implementation

		override public GraphicsPath[] GetPaths()
		{
 			return new GraphicsPath[] {m_bounds};
		}


		#region Overrides

		protected override void DrawContent(IGraphicsEx g)
		{
			object oldState = g.Save();
			// The matrix is prepended so the image lands on the same outline as m_bounds. Save and
			// Restore undo the change for later drawing.
			g.MultiplyTransform(m_imageInvertMatrix, MatrixOrder.Prepend);
			g.DrawImage(m_backgroundImage, m_innerRectangle);
			g.Restore(oldState);
		}

		#endregion

		#endregion

		#region Data

		#region Members

		private Image m_backgroundImage;
		private GraphicsPath m_bounds;
		private Matrix m_imageInvertMatrix;
		private RectangleF m_innerRectangle = RectangleF.Empty;

		#endregion

		#endregion
	}
}
