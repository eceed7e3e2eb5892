/*
 * Draws a drop shadow for the parts of a gauge's structural tree and keeps a cache of each part's
 * outline. PaintNode is the entry point. On the first paint of a node it builds a RenderedShape,
 * stores it under the node's Id and then reuses it. Each paint shifts the graphics by an offset
 * scaled from the gauge size and lets the subclass draw through RenderRenderElement's hook.
 * GetElementPath rebuilds that same shifted outline afterwards, so it needs PaintNode to have run
 * for the node first. DisposeElements empties the cache, and the next paint of each node rebuilds
 * its shape.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.Customization;
using System.Reflection;

namespace DravoTec.WinForms.Gauge
{

	/// <summary>
	/// Defines a rendrer for the gauge using a structural representation tree
	/// </summary>
    [DefaultMember("Item")]
    internal abstract class GaugeRendererBase : IDisposable
    {

        /// <summary>
        /// Holds one node's outline together with the graphics transform that was in force when the
        /// outline was first captured. Later paints reuse the outline and that stored transform
        /// even if the graphics transform has since changed.
        /// </summary>
        protected class RenderedShape : IDisposable
        {
            private readonly RectangleF _bounds;

            private readonly Single _solidSizeInWorld;

            private readonly GraphicsPath _path;

            private readonly Boolean _solid;

            private Matrix _treeToWorldMatrix;


            /// <summary>
            /// The copy takes the same GraphicsPath and Matrix objects as source, because Path and
            /// Transform return the fields themselves. Disposing either instance therefore disposes
            /// the shared matrix.
            /// </summary>
            public RenderedShape(RenderedShape source)
            {
                _bounds = source.Bounds;
                _solidSizeInWorld = source.PixelSize;
                _path = source.Path;
                _solid = source.IsFilled;
                _treeToWorldMatrix = source.Transform;
            }

            public RenderedShape(HitTargetNode renderingTree, IGraphicsEx graphics)
            {
                _path = renderingTree.GetOutline();
                _bounds = _path.GetBounds();
                // Stores the size of one pixel under the transform at capture time, as worked out
                // by ShareUtils.ComputePixelSize.
                _solidSizeInWorld = ShareUtils.ComputePixelSize(1, graphics.Transform);
                // IsHittable decides whether DrawElement fills this outline or only strokes it.
                _solid = renderingTree.IsHittable;
                _treeToWorldMatrix = graphics.Transform;
            }

            public Boolean IsFilled
            {
                get
                {
                    return _solid;
                }
            }

            public RectangleF Bounds
            {
                get
                {
                    return _bounds;
                }
            }

            public Single PixelSize
            {
                get
                {
                    return _solidSizeInWorld;
                }
            }

            public GraphicsPath Path
            {
                get
                {
                    return _path;
                }
            }

            public Matrix Transform
            {
                get
                {
                    return _treeToWorldMatrix;
                }
            }

            /// <summary>
            /// Disposes only the matrix. The path is not disposed here.
            /// </summary>
            public virtual void Dispose()
            {
                _treeToWorldMatrix.Dispose();
            }
        }


        /// <summary>
        /// Fraction of the gauge's leading dimension used as the shadow offset on both axes.
        /// </summary>
        private const Single ShadowOffsetFactor = 0.007f;

        private readonly BaseGauge _gauge;

        /// <summary>
        /// Maps a node Id to its RenderedShape. The entries are owned and disposed by
        /// DisposeElements.
        /// </summary>
        private readonly Hashtable _shapes;

        protected abstract Byte GetAlpha();

        protected abstract void RenderElement(RenderedShape shape, IGraphicsEx graphics);


        internal GaugeRendererBase(BaseGauge owner)
        {
            _gauge = owner;
            _shapes = new Hashtable();
        }


        public void Dispose()
        {
            DisposeElements();
        }

        private Color CreateShadowColor()
        {
            return Color.FromArgb(GetAlpha(), Color.Black);
        }

        protected BaseGauge GetGauge()
        {
            return _gauge;
        }

        /// <summary>
        /// Uses the width for horizontal gauges and the height otherwise. For example, a width of
        /// 500 gives 0.007 × 500 = 3.5, so the result is (3.5, 3.5).
        /// </summary>
        private PointF ComputeShadowOffset(RenderedShape shape)
        {
            Int32 dimension;

            if (_gauge.RenderingSystem.GetOrientation() == Orientation.Horizontal)
            {
                Size size = _gauge.RenderingSystem.GetSize();

                dimension = size.Width;
            }
            else
            {
                dimension = _gauge.RenderingSystem.GetSize().Height;
            }

            Single offset = ShadowOffsetFactor * dimension;

            return new PointF(offset, offset);
        }


        /// <summary>
        /// Returns the shadow outline in tree coordinates. It maps the path to world space plus the
        /// offset, then maps it back with the inverse of the stored transform. A node that has not
        /// been painted has no cached shape, and then shape is null here.
        /// </summary>
        public GraphicsPath GetElementPath(HitTargetNode renderingTree)
        {
            RenderedShape shape = GetShape(renderingTree);
            GraphicsPath path = (GraphicsPath)shape.Path.Clone();
            Matrix matrix = shape.Transform.Clone();
            PointF offset = ComputeShadowOffset(shape);

            // The Append order applies the shift after the tree-to-world transform, so the offset
            // is measured in device units and not in tree units.
            matrix.Translate(offset.X, offset.Y, MatrixOrder.Append);

            path.Transform(matrix);

            matrix = shape.Transform.Clone();

            matrix.Invert();

            path.Transform(matrix);

            return path;
        }


        /// <summary>
        /// Disposes each cached shape before clearing the table, so the next PaintNode call must
        /// create new shapes.
        /// </summary>
        public void DisposeElements()
        {
            foreach (DictionaryEntry entry in _shapes)
            {
                RenderedShape shape = (RenderedShape)entry.Value;

                shape.Dispose();
            }

            _shapes.Clear();
        }

        private RenderedShape GetShape(HitTargetNode renderingTree)
        {
            return (RenderedShape)_shapes[renderingTree.Id];
        }

        private void SetShape(HitTargetNode renderingTree, RenderedShape shape)
        {
            _shapes[renderingTree.Id] = shape;
        }

        protected virtual RenderedShape CreateElement(HitTargetNode renderingTree, IGraphicsEx graphics)
        {
            return new RenderedShape(renderingTree, graphics);
        }

        protected Matrix GetTransform()
        {
            return _gauge.RenderingSystem.GetDrawingMatrix();
        }

        /// <summary>
        /// The brush and pen are both built from the shadow colour, which is black at the alpha the
        /// subclass chooses. They are disposed right after the single draw call.
        /// </summary>
        protected void DrawElement(RenderedShape shape, IGraphicsEx graphics)
        {
            if (shape.IsFilled)
            {
                using (Brush brush = new SolidBrush(CreateShadowColor()))
	                graphics.PaintPath(brush, null, shape.Path);
            }
            else
            {
                using (Pen pen = new Pen(CreateShadowColor()))
                    graphics.PaintPath(null, pen, shape.Path);
            }
        }

        internal void PaintNode(HitTargetNode renderingTree, IGraphicsEx graphics)
        {
            // Saving the state first lets Restore undo the shadow translation, so the shift does
            // not carry over to later drawing.
            Object oldState = graphics.Save();
            RenderedShape shape = GetShape(renderingTree);

            // The shape is created only on the first paint of an Id. After that the cached outline
            // and transform are used until DisposeElements runs.
            if (shape == null)
                SetShape(renderingTree, shape = CreateElement(renderingTree, graphics));
            
            GaugeUtilities.MatricesEqual(graphics.Transform, shape.Transform);

            PointF displacement = ComputeShadowOffset(shape);

            // The offset is appended so it moves the shape in device space, matching the shift
            // that GetElementPath rebuilds.
            graphics.TranslateTransform(displacement.X, displacement.Y, MatrixOrder.Append);

            RenderElement(shape, graphics);

            graphics.Restore(oldState);
        }
    }
}
