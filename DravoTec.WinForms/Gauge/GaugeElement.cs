using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
    /// <summary>
    /// Represents a transformator that uses transformation matrices
    /// </summary>
    internal abstract class GaugeElement : IGaugeElement, IDisposable
    {
        private readonly ChartSizing _sizing;
        private readonly IGaugeHost _host;
        private Matrix m_transformation;
        private Matrix m_invertedTransformation;
        private Size m_bounds;

        /// <summary>
        /// Computes the transformation for the given size.
        /// </summary>
        /// <param name="bounds">The size.</param>
        /// <returns></returns>
        public abstract Matrix ComputeMatrix(Size bounds);

        protected GaugeElement(ChartSizing sizing, IGaugeHost host)
        {
            _sizing = sizing;
            _host = host;
        }

        /// <summary>
        /// Gets the host
        /// </summary>
        /// <value>
        /// The host
        /// </value>
        public IGaugeHost Host
        {
            get { return _host; }
        }

        IGaugeHost IGaugeElement.Host
        {
            get { return Host; }
        }

        /// <summary>
        /// Frees the matrices.
        /// </summary>
        public void Dispose()
        {
            Free();
        }

        /// <summary>
        /// Gets the size of the content.
        /// </summary>
        /// <value>The size.</value>
        public Size ContentSize
        {
            get { return _sizing.GetSize(); }
        }

        Size IGaugeElement.ContentSize
        {
            get { return ContentSize; }
        }

        /// <summary>
        /// Verifies the transformation.
        /// </summary>
        /// <returns></returns>
        private bool VerifyTransformation()
        {
            // A null matrix means nothing has been built yet or Free has run, so the next caller
            // rebuilds both matrices.
            if (m_transformation == null)
            {
                return false;
            }

            // The cache is keyed only on content size; an override that changes bounds, offset or
            // flags without a size change keeps the old matrices.
            return ContentSize == m_bounds;
        }

        /// <summary>
        /// Returns a matrix that represents the current transformation.
        /// </summary>
        /// <returns></returns>
        public Matrix GetBaseMatrix()
        {
            if (!VerifyTransformation())
            {
                InitMatrix();
            }

            return m_transformation;
        }

        /// <summary>
        /// Returns a matrix that represents the inverted transformation.
        /// </summary>
        /// <returns></returns>
        public Matrix GetInverseMatrix()
        {
            if (!VerifyTransformation())
            {
                InitMatrix();
            }

            return m_invertedTransformation;
        }

        /// <summary>
        /// Frees all resources and resets the transformator
        /// </summary>
        private void Free()
        {
            if (m_invertedTransformation != null)
            {
                m_invertedTransformation.Dispose();
                m_invertedTransformation = null;
            }

            if (m_transformation != null)
            {
                m_transformation.Dispose();
                m_transformation = null;
            }
        }

        /// <summary>
        /// Inits the matrix and its inversion
        /// </summary>
        private void InitMatrix()
        {
            // Free runs first so a rebuild disposes the earlier pair before replacing them; both
            // fields stay null until the new ones are assigned.
            Free();
            if (IsReversed())
            {
                m_transformation = ShareUtils.CreateInvertedMatrix();
            }
            else
            {
                m_transformation = new Matrix();
                m_transformation.Reset();
            }

            // Uniform scale from logical width to display width, e.g. a display width of 200 over
            // bounds width of 100 gives 2. A zero bounds width makes this infinite or NaN, and
            // then Invert fails.
            float scale = ComputeDisplayBounds().Size.Width / ComputeBounds().Size.Width;
            m_transformation.Scale(scale, scale);
            if (IsAnimated())
            {
                // This multiplies the vertical axis by the display height to width ratio, e.g. a
                // 200 by 100 display gives 0.5, on top of the uniform scale.
                m_transformation.Scale(1f, ComputeDisplayBounds().Size.Height / ComputeDisplayBounds().Size.Width);
            }

            PointF offset = GetOffset();
            // Append applies the offset after scaling, so it is given in device units rather than
            // being scaled.
            m_transformation.Translate(offset.X, offset.Y, MatrixOrder.Append);
            // The inverse is taken from a clone so the forward matrix stays unchanged; Invert
            // throws if the matrix is singular.
            m_invertedTransformation = m_transformation.Clone();
            m_invertedTransformation.Invert();
            // Recorded last so the cache counts as valid only once both matrices are complete.
            m_bounds = ContentSize;
        }

        /// <summary>
        /// Transforms the point to device coordinates
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public PointF TransformPoint(PointF point)
        {
            // TransformPoints works on an array in place, so a one-element array carries the
            // single point.
            PointF[] pointsf = { point };
            GetBaseMatrix().TransformPoints(pointsf);
            return pointsf[0];
        }

        /// <summary>
        /// Transforms the point to logical coordinates
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public PointF TransformInversePoint(PointF point)
        {
            var pointsf = new[] { point };
            GetInverseMatrix().TransformPoints(pointsf);
            return pointsf[0];
        }

        /// <summary>
        /// Converts a y-size to device coordinates.
        /// </summary>
        /// <param name="size">The y-size.</param>
        /// <returns></returns>
        public float ComputeVerticalDistance(float size)
        {
            // Distances are measured between two transformed points so that the translation
            // cancels out; only scale, plus any rotation or shear, remains.
            var pointf = TransformPoint(PointF.Empty);
            var destination = TransformPoint(new PointF(0f, size));
            // The absolute value keeps results non-negative when the axis is flipped, as with the
            // inverted starting matrix.
            return Math.Abs(destination.Y - pointf.Y);
        }

        /// <summary>
        /// Converts a x-size to device coordinates.
        /// </summary>
        /// <param name="size">The x-size.</param>
        /// <returns></returns>
        public float ComputeHorizontalDistance(float size)
        {
            var pointf = TransformPoint(PointF.Empty);
            var destination = TransformPoint(new PointF(size, 0f));
            return Math.Abs(destination.X - pointf.X);
        }

        float IGaugeElement.ComputeHorizontalDistance(float size)
        {
            return ComputeHorizontalDistance(size);
        }

        /// <summary>
        /// Converts the size to device coordinates
        /// </summary>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        public SizeF ToLocalSize(SizeF size)
        {
            return new SizeF(ComputeHorizontalDistance(size.Width), ComputeVerticalDistance(size.Height));
        }

        /// <summary>
        /// Converts a y-size to logical coordinates
        /// </summary>
        /// <param name="size">The y-size.</param>
        /// <returns></returns>
        public float ComputeInverseVerticalDistance(float size)
        {
            // Same as the forward distance but through the inverse matrix, turning device
            // distances back into logical ones.
            var pointf = TransformInversePoint(PointF.Empty);
            var destination = TransformInversePoint(new PointF(0f, size));
            return Math.Abs(destination.Y - pointf.Y);
        }

        /// <summary>
        /// Converts a x-size to logical coordinates
        /// </summary>
        /// <param name="size">The x-size.</param>
        /// <returns></returns>
        public float ComputeInverseHorizontalDistance(float size)
        {
            var pointf = TransformInversePoint(PointF.Empty);
            var destination = TransformInversePoint(new PointF(size, 0f));
            return Math.Abs(destination.X - pointf.X);
        }

        float IGaugeElement.ComputeInverseHorizontalDistance(float size)
        {
            return ComputeInverseHorizontalDistance(size);
        }

        /// <summary>
        /// Converts the size to logical coordinates.
        /// </summary>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        public SizeF ToInverseLocalSize(SizeF size)
        {
            return new SizeF(ComputeInverseHorizontalDistance(size.Width), ComputeInverseVerticalDistance(size.Height));
        }

        /// <summary>
        /// Returns the render bounds.
        /// </summary>
        /// <value>The render bounds.</value>
        public virtual RectangleF ComputeBounds()
        {
            return new RectangleF(PointF.Empty, ContentSize);
        }

        RectangleF IGaugeElement.ComputeBounds()
        {
            return ComputeBounds();
        }

        /// <summary>
        /// Returns the client bounds.
        /// </summary>
        /// <value>The client bounds.</value>
        public virtual RectangleF ComputeClientBounds()
        {
            return ComputeBounds();
        }

        RectangleF IGaugeElement.ComputeClientBounds()
        {
            return ComputeClientBounds();
        }

        /// <summary>
        /// Returns the display bounds.
        /// </summary>
        /// <value>The display bounds.</value>
        public virtual RectangleF ComputeDisplayBounds()
        {
            return ComputeBounds();
        }

        RectangleF IGaugeElement.ComputeDisplayBounds()
        {
            return ComputeDisplayBounds();
        }

        /// <summary>
        /// Gets the final transformation.
        /// </summary>
        /// <returns></returns>
        public Matrix GetFinalTransformation()
        {
            return ComputeMatrix(ContentSize);
        }

        /// <summary>
        /// Returns the offset.
        /// </summary>
        /// <value>The offset.</value>
        public virtual PointF GetOffset()
        {
            return PointF.Empty;
        }

        /// <summary>
        /// Returns the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public virtual Orientation Orientation
        {
            get { return Orientation.Horizontal; }
        }

        /// <summary>
        /// Determines whether the transformation starts from an inverted matrix.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if reversed; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsReversed()
        {
            return false;
        }

        /// <summary>
        /// Determines whether the height is scaled by the aspect ratio of the display bounds.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if animated; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsAnimated()
        {
            return false;
        }

        /// <summary>
        /// Returns the render bounds.
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        /// <param name="gap">The gap.</param>
        /// <returns></returns>
        protected static RectangleF FitRectangle(SizeF bounds, SizeF gap)
        {
            // A gap that uses up the whole width or height yields an empty rectangle instead of
            // one with negative size.
            if ((bounds.Width <= gap.Width) || (bounds.Height <= gap.Height))
            {
                return RectangleF.Empty;
            }

            // The result is centered on the origin and inset by the gap on every side, e.g. bounds
            // 100x60 and gap 10x5 give (-40,-25) with size 80x50.
            return new RectangleF(new PointF(-bounds.Width/2f + gap.Width, -bounds.Height/2f + gap.Height),
                                  new SizeF(bounds.Width - 2f*gap.Width, bounds.Height - 2f*gap.Height));
        }

        /// <summary>
        /// The zoom-factor.
        /// </summary>
        /// <value>The zoom-factor.</value>
        public virtual float ComputeScaleFactor()
        {
            return 1f;
        }

        float IGaugeElement.ComputeScaleFactor()
        {
            return ComputeScaleFactor();
        }

        /// <summary>
        /// A temporarily zoom-Matrix.
        /// </summary>
        /// <returns></returns>
        protected Matrix BuildMatrix(Size bounds)
        {
            Matrix matrix = ShareUtils.CreateInvertedMatrix();
            // The margin path needs a host; an element built with a null host throws here.
            if (Host.UseDefaultMargin())
            {
                float margin = GaugeSettings.GetInstance().GetDefaultMarginInPixel();
                float size = bounds.Width;
                // The scale is only applied when the margin is smaller than the width, so it stays
                // positive and nonzero.
                if (size > margin)
                {
                    // Y is negated because the base matrix is the inverted one, so the center lies
                    // below the origin in these coordinates.
                    var center = new PointF(bounds.Width/2f, -bounds.Height/2f);
                    // Translate, scale and translate back scale around the center instead of the
                    // origin.
                    matrix.Translate(center.X, center.Y);
                    // For example, width 200 with a margin of 20 gives 0.9, shrinking the drawing
                    // evenly on both axes.
                    var scale = (size - margin)/size;
                    matrix.Scale(scale, scale);
                    matrix.Translate(-center.X, -center.Y);
                }
            }

            return matrix;
        }
    }
}
