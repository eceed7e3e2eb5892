using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// The base of the visual elements of a vector template. A shape has a size (Width/Height, absolute or in
	/// percent of its container), a location inside a Canvas, margins, a fill and a stroke, an opacity, a render
	/// transform and a clip. <see cref="Draw"/> sets the transform and clip, makes the GDI+ brush and pen, and
	/// calls <see cref="Paint"/>, which the concrete shapes override to paint themselves.
	/// </summary>
	public abstract class Shape : XamlObject, IDisposable
	{
		/// <summary>
		/// State bits of a shape.
		/// </summary>
		[Flags]
		public enum Flags
		{
			None = 0,
			/// <summary>The outline is not closed: the shape is stroked, never filled.</summary>
			Open = 1,
			/// <summary>The shape has coordinates of its own (points, a path): it is moved by the offset of its arranged place.</summary>
			NeedsTransform = 2,
			/// <summary>The shape is shown selected.</summary>
			Selected = 4,
			/// <summary>The shape is not drawn (Visibility="Hidden"/"Collapsed").</summary>
			Hidden = 8
		}

		internal Flags m_flags;
		/// <summary>Left, top, right and bottom margins in X, Y, Width and Height.</summary>
		internal RectangleF m_margins;
		/// <summary>A value a parent layout keeps on the child (dock side, grid cell, switch value).</summary>
		internal object m_parentData;
		internal SizeConstraint m_size;
		internal PointConstraint m_location;
		/// <summary>The fraction of the bounds the render transform turns/scales about; (0.5, 0.5) is the center.</summary>
		internal PointF m_renderTransformOrigin;
		internal GraphicsPath m_clip;
		internal Transform m_matrixOperations;
		/// <summary>The bounds the shape was last arranged in.</summary>
		internal RectangleF m_arrrange;
		internal float m_alpha;
		internal string m_name;
		internal float m_strokeThickness;
		/// <summary>The vector fill brush.</summary>
		internal VectorBrush m_drawBrush;
		/// <summary>The vector stroke brush.</summary>
		internal VectorBrush m_strokeBrush;
		/// <summary>A GDI+ fill given through a binding; used instead of <see cref="m_drawBrush"/>.</summary>
		internal Brush m_fill;
		/// <summary>A GDI+ pen given through a binding; used instead of <see cref="m_strokeBrush"/>.</summary>
		internal Pen m_stroke;
		internal StrokeAttributes m_strokeAttributes;
		internal HorizontalAlignment m_horizontalAlignment;
		internal VerticalAlignment m_verticalAlignment;
		internal BitmapEffect m_effect;

		protected Shape(Flags flags)
		{
			m_flags = flags;
			m_alpha = 1f;
			m_strokeThickness = 1f;
			m_renderTransformOrigin = new PointF(0.5f, 0.5f);
		}

		#region Properties

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public bool Visible
		{
			get { return (m_flags & Flags.Hidden) == 0; }
			set
			{
				if (value)
					m_flags &= ~Flags.Hidden;
				else
					m_flags |= Flags.Hidden;
			}
		}

		/// <summary>
		/// Left, top, right and bottom margins in X, Y, Width and Height.
		/// </summary>
		public RectangleF Margin
		{
			get { return m_margins; }
			set { m_margins = value; }
		}

		public HorizontalAlignment HorizontalAlignment
		{
			get { return m_horizontalAlignment; }
			set { m_horizontalAlignment = value; }
		}

		public VerticalAlignment VerticalAlignment
		{
			get { return m_verticalAlignment; }
			set { m_verticalAlignment = value; }
		}

		public float Opacity
		{
			get { return m_alpha; }
			set { m_alpha = value; }
		}

		public float StrokeThickness
		{
			get { return m_strokeThickness; }
			set { m_strokeThickness = value; }
		}

		/// <summary>
		/// The GDI+ fill given to the shape through a binding, or null when it paints with a vector brush.
		/// </summary>
		public Brush Fill
		{
			get { return m_fill; }
		}

		/// <summary>
		/// The bounds the shape was last arranged in.
		/// </summary>
		public override RectangleF BoundsArrange
		{
			get { return m_arrrange; }
		}

		#endregion

		#region Markup

		public override bool ParseValue(string name, string value)
		{
			switch (name)
			{
				case "Name":
				case "x:Name":
				case "N":
					m_name = value;
					return true;
				case "Width":
				case "W":
					m_size.Width = Unit.Parse(value);
					return true;
				case "Height":
				case "H":
					m_size.Height = Unit.Parse(value);
					return true;
				case "MinWidth":
					m_size.MinWidth = VectorUtils.ParseFloat(value);
					return true;
				case "MaxWidth":
					m_size.MaxWidth = VectorUtils.ParseFloat(value);
					return true;
				case "MinHeight":
					m_size.MinHeight = VectorUtils.ParseFloat(value);
					return true;
				case "MaxHeight":
					m_size.MaxHeight = VectorUtils.ParseFloat(value);
					return true;
				case "Margin":
				case "M":
					m_margins = ParseThickness(value);
					return true;
				case "Opacity":
				case "A":
					m_alpha = VectorUtils.ParseFloat(value);
					return true;
				case "StrokeThickness":
				case "ST":
					m_strokeThickness = VectorUtils.ParseFloat(value);
					return true;
				case "Fill":
				case "F":
					SetFill(VectorBrush.FromValue(value));
					return true;
				case "Stroke":
				case "S":
					SetStroke(VectorBrush.FromValue(value));
					return true;
				case "StrokeMiterLimit":
					StrokeAttributes.MiterLimit = VectorUtils.ParseFloat(value);
					return true;
				case "StrokeLineJoin":
					StrokeAttributes.LineJoin = (PenLineJoin)Enum.Parse(typeof(PenLineJoin), value);
					return true;
				case "StrokeStartLineCap":
					StrokeAttributes.StartLineCap = (PenLineCap)Enum.Parse(typeof(PenLineCap), value);
					return true;
				case "StrokeEndLineCap":
					StrokeAttributes.EndLineCap = (PenLineCap)Enum.Parse(typeof(PenLineCap), value);
					return true;
				case "Visibility":
					Visible = value == "Visible";
					return true;
				case "Visible":
					Visible = bool.Parse(value);
					return true;
				case "HorizontalAlignment":
				case "HA":
					m_horizontalAlignment = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), value);
					return true;
				case "VerticalAlignment":
				case "VA":
					m_verticalAlignment = (VerticalAlignment)Enum.Parse(typeof(VerticalAlignment), value);
					return true;
				case "RenderTransformOrigin":
					m_renderTransformOrigin = VectorUtils.ParseCoordinatePair(value);
					return true;
				case "Clip":
					SetClip(VectorUtils.ParsePath(value));
					return true;
			}
			return base.ParseValue(name, value);
		}

		public override bool SetValue(string name, object value)
		{
			string text = value as string;
			if (text != null)
				return ParseValue(name, text);
			switch (name)
			{
				case "Fill":
				case "F":
				case "Background":
					if (value is Brush && !(value is SolidBrush))
					{
						m_fill = (Brush)value;
						return true;
					}
					if (value is SolidBrush)
					{
						// A bound GDI+ brush is used as is; it belongs to the caller.
						m_fill = (Brush)value;
						return true;
					}
					m_fill = null;
					SetFill(VectorBrush.FromValue(value));
					return true;
				case "Stroke":
				case "S":
					if (value is Pen)
					{
						m_stroke = (Pen)value;
						return true;
					}
					m_stroke = null;
					SetStroke(VectorBrush.FromValue(value));
					return true;
				case "StrokeThickness":
				case "ST":
					m_strokeThickness = Convert.ToSingle(value);
					return true;
				case "Opacity":
				case "A":
					m_alpha = Convert.ToSingle(value);
					return true;
				case "Width":
				case "W":
					m_size.Width = value is Unit ? (Unit)value : new Unit(Convert.ToSingle(value), UnitType.Pixel);
					return true;
				case "Height":
				case "H":
					m_size.Height = value is Unit ? (Unit)value : new Unit(Convert.ToSingle(value), UnitType.Pixel);
					return true;
				case "Margin":
				case "M":
					if (value is Thickness)
						m_margins = ((Thickness)value).Rect;
					else
						m_margins = (RectangleF)value;
					return true;
				case "Visible":
					Visible = Convert.ToBoolean(value);
					return true;
				case "Visibility":
					Visible = value is bool ? (bool)value : value.ToString() == "Visible";
					return true;
				case "RenderTransform":
				case "RT":
					m_matrixOperations = (Transform)value;
					return true;
				case "BitmapEffect":
					m_effect = value as BitmapEffect;
					return true;
				case "Clip":
					SetClip(value as GraphicsPath);
					return true;
				case "Selected":
					if (Convert.ToBoolean(value))
						m_flags |= Flags.Selected;
					else
						m_flags &= ~Flags.Selected;
					return true;
			}
			return base.SetValue(name, value);
		}

		/// <summary>
		/// Sets a property from the markup text; the name kept for the shapes written against the older reader.
		/// </summary>
		public virtual bool SetAttribute(string name, string value)
		{
			return ParseValue(name, value);
		}

		/// <summary>
		/// Reads margins: "all", "horizontal,vertical" or "left,top,right,bottom".
		/// </summary>
		internal static RectangleF ParseThickness(string value)
		{
			string[] parts = value.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			float[] n = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				n[i] = VectorUtils.ParseFloat(parts[i]);
			switch (n.Length)
			{
				case 0: return RectangleF.Empty;
				case 1: return new RectangleF(n[0], n[0], n[0], n[0]);
				case 2:
				case 3: return new RectangleF(n[0], n[1], n[0], n[1]);
				default: return new RectangleF(n[0], n[1], n[2], n[3]);
			}
		}

		private StrokeAttributes StrokeAttributes
		{
			get
			{
				if (m_strokeAttributes == null)
					m_strokeAttributes = new StrokeAttributes();
				return m_strokeAttributes;
			}
		}

		private void SetFill(VectorBrush brush)
		{
			DisposeBrush(true);
			m_drawBrush = brush;
		}

		private void SetStroke(VectorBrush brush)
		{
			DisposeBrush(false);
			m_strokeBrush = brush;
		}

		private void SetClip(GraphicsPath path)
		{
			if (m_clip != null)
				m_clip.Dispose();
			m_clip = path;
		}

		/// <summary>
		/// Releases the fill (<paramref name="fill"/> true) or the stroke vector brush.
		/// </summary>
		protected void DisposeBrush(bool fill)
		{
			if (fill)
			{
				if (m_drawBrush != null)
					m_drawBrush.Dispose();
				m_drawBrush = null;
			}
			else
			{
				if (m_strokeBrush != null)
					m_strokeBrush.Dispose();
				m_strokeBrush = null;
			}
		}

		#endregion

		#region Layout

		/// <summary>
		/// The place of the shape in <paramref name="container"/>: a shape with a set size takes it (placed by its
		/// alignment), one without stretches over the container less its margins.
		/// </summary>
		public virtual RectangleF Bounds(ref RectangleF container)
		{
			SizeF size = m_size.ResolveSize(container);
			RectangleF r = container;
			if (m_size.Width.Value == 0 || m_size.Width.UnitType == UnitType.Auto || m_size.Width.UnitType == UnitType.Star)
				r.Width = Math.Max(0f, container.Width - m_margins.X - m_margins.Width);
			else
			{
				r.Width = size.Width;
				switch (m_horizontalAlignment)
				{
					case HorizontalAlignment.Center:
						r.X = container.X + (container.Width - size.Width) / 2;
						break;
					case HorizontalAlignment.Right:
						r.X = container.Right - size.Width - m_margins.X - m_margins.Width;
						break;
				}
			}
			if (m_size.Height.Value == 0 || m_size.Height.UnitType == UnitType.Auto || m_size.Height.UnitType == UnitType.Star)
				r.Height = Math.Max(0f, container.Height - m_margins.Y - m_margins.Height);
			else
			{
				r.Height = size.Height;
				switch (m_verticalAlignment)
				{
					case VerticalAlignment.Center:
						r.Y = container.Y + (container.Height - size.Height) / 2;
						break;
					case VerticalAlignment.Bottom:
						r.Y = container.Bottom - size.Height - m_margins.Y - m_margins.Height;
						break;
				}
			}
			return r;
		}

		/// <summary>
		/// The size the shape wants in <paramref name="available"/>, margins included.
		/// </summary>
		public virtual SizeF Measure(IGraphicsEx graphics, SizeF available)
		{
			SizeF size = m_size.ResolveSize(new RectangleF(PointF.Empty, available));
			return new SizeF(size.Width + m_margins.X + m_margins.Width, size.Height + m_margins.Y + m_margins.Height);
		}

		#endregion

		#region Painting

		/// <summary>
		/// Paints the shape in <paramref name="bounds"/> with the brush and pen made for it (either may be null).
		/// </summary>
		public virtual void Paint(IGraphicsEx graphics, ref RectangleF bounds, Brush brush, Pen pen, ShapePaintInfo paintInfo)
		{
		}

		/// <summary>
		/// Draws the shape: <paramref name="measure"/> is the place it computed for itself, <paramref name="arrange"/>
		/// the place its container gave it. With no graphics the shape is only arranged.
		/// </summary>
		public virtual void Draw(IGraphicsEx graphics, ref RectangleF measure, ref RectangleF arrange, float alpha, ShapePaintInfo paintInfo)
		{
			m_arrrange = arrange;
			if (graphics == null || !Visible)
				return;
			float opacity = alpha * m_alpha;
			if (opacity <= 0f)
				return;

			Matrix oldTransform = null;
			bool transformed = false;
			Matrix matrix = Transform.GetMatrix(m_matrixOperations, arrange, new PointF(m_renderTransformOrigin.X - 0.5f, m_renderTransformOrigin.Y - 0.5f));
			bool moved = (m_flags & Flags.NeedsTransform) != 0 && (arrange.X != measure.X || arrange.Y != measure.Y);
			if (matrix != null || moved)
			{
				oldTransform = graphics.Transform;
				if (matrix == null)
					matrix = new Matrix();
				// A shape with coordinates of its own is moved by the offset from its measured to its arranged place.
				if (moved)
					matrix.Translate(arrange.X - measure.X, arrange.Y - measure.Y, MatrixOrder.Prepend);
				if (oldTransform != null)
					matrix.Multiply(oldTransform, MatrixOrder.Append);
				graphics.Transform = matrix;
				transformed = true;
			}

			GraphicsRegion oldClip = null;
			if (m_clip != null)
			{
				GraphicsPath clip = (GraphicsPath)m_clip.Clone();
				clip.Transform(new Matrix(1, 0, 0, 1, arrange.X, arrange.Y));
				oldClip = graphics.Clip;
				graphics.Clip = graphics.CreateRegion(clip);
				clip.Dispose();
			}

			RectangleF paintBounds = moved ? measure : arrange;
			bool changed = false;
			bool disposeFill = false, disposeStroke = false;
			Brush brush = null;
			Pen pen = null;
			if ((m_flags & Flags.Open) == 0)
			{
				if (m_fill != null)
				{
					brush = opacity < 1f ? VectorUtils.CloneBrush(m_fill, opacity) : m_fill;
					disposeFill = !object.ReferenceEquals(brush, m_fill);
				}
				else if (m_drawBrush != null)
					brush = m_drawBrush.CreateObject(graphics, this, opacity, ref paintBounds, -1f, null, ref changed, ref disposeFill) as Brush;
			}
			if (m_stroke != null)
			{
				pen = m_stroke;
				if (opacity < 1f && pen.PenType == PenType.SolidColor)
				{
					pen = (Pen)pen.Clone();
					pen.Color = Color.FromArgb((int)(pen.Color.A * opacity), pen.Color);
					disposeStroke = true;
				}
			}
			else if (m_strokeBrush != null && m_strokeThickness > 0f)
				pen = m_strokeBrush.CreateObject(graphics, this, opacity, ref paintBounds, m_strokeThickness, m_strokeAttributes, ref changed, ref disposeStroke) as Pen;

			try
			{
				if (brush != null || pen != null || HasContent)
					Paint(graphics, ref paintBounds, brush, pen, paintInfo);
			}
			finally
			{
				if (disposeFill && brush != null)
					brush.Dispose();
				if (disposeStroke && pen != null)
					pen.Dispose();
				if (m_clip != null)
				{
					if (graphics.Clip != null)
						graphics.Clip.Dispose();
					graphics.Clip = oldClip;
				}
				if (transformed)
					graphics.Transform = oldTransform;
			}
		}

		/// <summary>
		/// True for a shape that paints something besides its fill and stroke (children, text, images), so it is
		/// painted even without a brush and a pen.
		/// </summary>
		protected virtual bool HasContent
		{
			get { return true; }
		}

		/// <summary>
		/// The outline of the shape laid out in <paramref name="arrange"/>, or null when it has none.
		/// </summary>
		public virtual GraphicsPath GetPath(IGraphicsEx graphics, ref RectangleF measure, ref RectangleF arrange)
		{
			m_arrrange = arrange;
			if (!Visible)
				return null;
			return GetPath(graphics, ref arrange);
		}

		/// <summary>
		/// The outline of the shape in <paramref name="bounds"/>; by default its rectangle.
		/// </summary>
		public virtual GraphicsPath GetPath(IGraphicsEx graphics, ref RectangleF bounds)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(bounds);
			return path;
		}

		/// <summary>
		/// The shape named <paramref name="name"/> in this shape or below, or null.
		/// </summary>
		public virtual object FindChild(string name)
		{
			return m_name == name ? this : null;
		}

		/// <summary>
		/// Swaps x and y of the linear gradients of the shape, for an item painted lying down.
		/// </summary>
		internal virtual void TransposeLinearGradients()
		{
			if (m_drawBrush != null)
				m_drawBrush.Transpose();
			if (m_strokeBrush != null)
				m_strokeBrush.Transpose();
		}

		#endregion

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public virtual void Dispose(bool disposing)
		{
			if (!disposing)
				return;
			DisposeBrush(true);
			DisposeBrush(false);
			if (m_clip != null)
			{
				m_clip.Dispose();
				m_clip = null;
			}
		}
	}
}
