using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Provides a base class for all interpolated vector brushes.
	/// </summary>
	internal abstract class GradientBrush : VectorBrush, IXamlObject
	{
		/// <summary>
		/// The opacity for which <see cref="alphaBlend"/> was calculated.
		/// </summary>
		protected float opacity;

		/// <summary>
		/// The color blend with the opacity applied.
		/// </summary>
		protected ColorBlend alphaBlend;

		/// <summary>
		/// The color blend calculated from the stops.
		/// </summary>
		protected ColorBlend baseBlend;

		/// <summary>
		/// The gradient start point.
		/// </summary>
		public PointF startPoint;

		/// <summary>
		/// The gradient end point.
		/// </summary>
		public PointF endPoint;

		/// <summary>
		/// The first color of the calculated blend.
		/// </summary>
		public Color startColor;

		/// <summary>
		/// The last color of the calculated blend.
		/// </summary>
		public Color endColor;

		/// <summary>
		/// Indicates whether the stops are reversed when the blend is calculated.
		/// </summary>
		protected bool isReversed;

		/// <summary>
		/// The relative transformation of the brush.
		/// </summary>
		protected Transform transform;

		private List<ColorStop> interpolates;
		private Brush solidBrush;
		private Pen solidPen;


		/// <summary>
		/// Gets a brush equal to this one, but with ignored transparency.
		/// </summary>
		/// <param name="graphics">The graphics object that represents a graphics context in which the brush is
		/// calculated.</param>
		/// <param name="cb">A color blend object that represents color interpolation in the brush.</param>
		/// <param name="coords">The coordinates of the linear brush.</param>
		/// <param name="geomTrans">The geometrical transformation to be applied to the brush.</param>
		/// <param name="opacity">The brush opacity.</param>
		/// <returns>Brush with ignored transparency.</returns>
		public abstract Brush CreateBrush(IGraphicsEx graphics, ColorBlend cb, GradientParams coords, Matrix geomTrans,
			float opacity);


		/// <summary>
		/// Initializes a new instance of the <see cref="GradientBrush"/> class.
		/// </summary>
		public GradientBrush()
		{
			// Full opacity at start, so no faded blend is made until a lower opacity is asked for.
			opacity = 1f;
		}


		/// <summary>
		/// Returns the coordinate objects for a given shape.
		/// </summary>
		/// <param name="graphics">The graphics object that represents a graphics context in which the brush is
		/// calculated.</param>
		/// <param name="sh">The shape for which the coordinates are to be calculated.</param>
		/// <param name="bounds">When this method returns, contains the shape's bounds.</param>
		/// <returns>Coordinate interface that describes the coordinates.</returns>
		protected virtual GradientParams GetParameters(IGraphicsEx graphics, Shape sh, ref RectangleF bounds)
		{
			// Returning null means no per-shape parameters; CreateObject then skips the opacity
			// blend.
			return null;
		}


		/// <summary>
		/// Swaps x and y of the start and end points, for an item painted lying down.
		/// </summary>
		internal override void Transpose()
		{
			startPoint = new PointF(startPoint.Y, startPoint.X);
			endPoint = new PointF(endPoint.Y, endPoint.X);
			Dispose();
		}


		/// <summary>
		/// Releases the cached brush and pen.
		/// </summary>
		public override void Dispose()
		{
			// Only the cached brush and pen are released; the blends stay, so the object can still
			// be drawn afterwards.
			if(solidBrush != null)
			{
				solidBrush.Dispose();
				solidBrush = null;
			}
			if(solidPen != null)
			{
				solidPen.Dispose();
				solidPen = null;
			}
		}


		/// <summary>
		/// Gets a color collection.
		/// </summary>
		/// <param name="colors">The colors whose alpha values are kept.</param>
		/// <param name="r">The red value.</param>
		/// <param name="g">The green value.</param>
		/// <param name="b">The blue value.</param>
		/// <returns>Color array.</returns>
		private Color[] GetColors(Color[] colors, byte r, byte g, byte b)
		{
			Color[] cols = new Color[colors.Length];

			for(int i = 0; i < colors.Length; i++)
				cols[i] = Color.FromArgb(colors[i].A, r, g, b);

			return cols;
		}


		/// <summary>
		/// Gets a color blend with an opacity multiplied by a specified opacity.
		/// </summary>
		/// <param name="cb">The source color blend.</param>
		/// <param name="opacity">The opacity multiplier.</param>
		/// <returns>The modified color blend.</returns>
		private ColorBlend SetOpacity(ColorBlend cb, float opacity)
		{
			Color[] colors;
			// At full opacity the source blend itself is returned, with no copy.
			if(opacity != 1)
			{
				colors = cb.Colors;

				ColorBlend ret = new ColorBlend(colors.Length);
				ret.Positions = cb.Positions;

				colors = new Color[colors.Length];

				for(int i = 0; i < colors.Length; ++i)
				{
					Color c = cb.Colors[i];
					// The alpha is scaled and truncated. Example: opacity 0.5 on alpha 255 gives
					// 127. Positions are shared with the source blend, not copied.
					colors[i] = Color.FromArgb((byte)(opacity * c.A), c.R, c.G, c.B);
				}

				ret.Colors = colors;
				return ret;
			}

			return cb;
		}


		/// <summary>
		/// Gets a color blend object for a brush from specified stops.
		/// </summary>
		/// <param name="colors">Stops of the brush to be transformed.</param>
		/// <param name="reversed">When true, the colors and positions are reversed.</param>
		/// <param name="C1">When the method returns, contains the first color of the blend.</param>
		/// <param name="C2">When the method returns, contains the last color of the blend.</param>
		/// <returns>A color blend</returns>
		private ColorBlend GetColorBlend(List<ColorStop> colors, bool reversed, out Color C1, out Color C2)
		{
			ColorStop[] items = colors.ToArray();

			Color[] cols;
			float[] positions;
			// The blend takes the padded stops in list order, so the first and last entries give
			// C1 and C2.
			ColorStop.SplitStops(items, out cols, out positions);

			int n = cols.Length;

			if(reversed)
			{
				Color[] revCols = new Color[n];
				float[] relPos = new float[n];

				for(int i = 0; i < n; ++i)
				{
					revCols[i] = cols[n - i - 1];
					// When reversed, only the inner positions are mirrored; the ends are forced
					// back to 0 and 1 below. Example: 0, 0.3, 1 becomes 0, 0.7, 1.
					if(i > 0 && i < n - 1)
						relPos[i] = 1 - positions[n - i - 1];
				}

				cols = revCols;
				positions = relPos;

				positions[0] = 0;
				positions[n - 1] = 1;
			}

			C1 = cols[0];
			C2 = cols[n - 1];

			ColorBlend t = new ColorBlend(cols.Length);
			t.Positions = positions;
			t.Colors = cols;
			return t;
		}


		/// <summary>
		/// Creates an object that implements this brush.
		/// </summary>
		/// <param name="graphics">The graphics object that represents a graphics context in which the brush is
		/// calculated.</param>
		/// <param name="sh">The shape for which the coordinates are to be calculated.</param>
		/// <param name="opacity">The brush's opacity.</param>
		/// <param name="boundsF">When this method returns, contains the shape's bounds.</param>
		/// <param name="penWidth">The width of the pen to be returned, or -1 when a brush is requested.</param>
		/// <param name="attributes">The shape's stroke attributes.</param>
		/// <param name="returnsPen">Indicates whether a pen is returned; not changed by this brush.</param>
		/// <param name="dispose">When this method returns, indicates whether this brush is to be disposed by the
		/// graphics object after the drawing operation.</param>
		/// <returns>An object that represents the brush.</returns>
		public override object CreateObject(IGraphicsEx graphics, Shape sh, float opacity, ref RectangleF boundsF,
			float penWidth, StrokeAttributes attributes, ref bool returnsPen, ref bool dispose)
		{
			// Padding changes the list itself, so it runs only while no base blend has been built.
			// Rebuilding below reuses the already padded list.
			if(baseBlend == null && interpolates != null)
			{
				bool ascending = true;
				// The direction is judged from the first two stops; a single stop is treated as
				// ascending.
				if(interpolates.Count > 1)
					ascending = interpolates[0].Offset < interpolates[1].Offset;

				if(ascending)
				{
					// Stops are padded so the blend spans 0 to 1, as GDI+ requires. Example: stops
					// at 0.2 and 0.8 gain copies of their colors at 0 and 1, giving 0, 0.2, 0.8,
					// 1.
					if(interpolates[0].Offset != 0f)
						interpolates.Insert(0, new ColorStop(0f, interpolates[0].Color));
					if(interpolates[interpolates.Count - 1].Offset != 1f)
						interpolates.Add(new ColorStop(1f, interpolates[interpolates.Count - 1].Color));
				}
				else
				{
					// For a descending list the 1 stop goes at the front and the 0 stop at the end;
					// the list is then turned round, as GDI+ takes the blend from 0 to 1.
					if(interpolates[0].Offset != 1f)
						interpolates.Insert(0, new ColorStop(1f, interpolates[0].Color));
					if(interpolates[interpolates.Count - 1].Offset != 0f)
						interpolates.Add(new ColorStop(0f, interpolates[interpolates.Count - 1].Color));
					interpolates.Reverse();
				}

				baseBlend = GetColorBlend(interpolates, isReversed, out startColor, out endColor);
			}

			// Every object returned here is freshly made, so the graphics object is told to
			// dispose it after drawing.
			dispose = true;

			// A modified stop drops the cached pen and brush and the opacity blend, so no stale
			// colors stay in use. Only the first modified stop is acted on.
			if(interpolates != null)
				foreach(ColorStop stop in interpolates)
					if(stop.IsModified)
					{
						Dispose();
						baseBlend = GetColorBlend(interpolates, isReversed, out startColor, out endColor);
						alphaBlend = null;
						// The blend now holds the new colors, so the stops count as unchanged again.
						foreach(ColorStop s in interpolates)
							s.IsModified = false;
						break;
					}

			GradientParams parameters = GetParameters(graphics, sh, ref boundsF);
			ColorBlend blend = baseBlend;

			// Opacity is applied only when the subclass returns parameters; otherwise the base
			// blend is used at full strength.
			if(parameters != null && opacity != 1f)
			{
				// The faded blend is cached per opacity and rebuilt only when the requested
				// opacity differs from the one it was made for.
				if(this.opacity != opacity || alphaBlend == null)
				{
					this.opacity = opacity;
					alphaBlend = SetOpacity(baseBlend, opacity);
				}

				blend = alphaBlend != null ? alphaBlend : baseBlend;
			}

			Brush brush = CreateBrush(graphics, blend, parameters, boundsF, opacity);

			// -1 asks for a fill brush; any other width asks for a pen built on the gradient
			// brush.
			if(penWidth == -1f)
				return brush;

			if(solidPen != null)
				return solidPen;

			Pen pen = new Pen(brush, penWidth);
			if(attributes != null)
				VectorUtils.ApplyStrokeAttributes(pen, attributes);

			return pen;
		}


		/// <summary>
		/// Gets a brush instance based on the specified transformations.
		/// </summary>
		/// <param name="graphics">The graphics object that represents a graphics context in which the brush is
		/// calculated.</param>
		/// <param name="cb">A color blend object that represents color interpolation in the brush.</param>
		/// <param name="coords">A coordinate collection that determines the shape's geometrical properties.</param>
		/// <param name="rect">The rectangle to which the relative transformation is applied.</param>
		/// <param name="opacity">The brush's opacity.</param>
		/// <returns>A brush instance that applies all the specified transformations.</returns>
		public Brush CreateBrush(IGraphicsEx graphics, ColorBlend cb, GradientParams coords, RectangleF rect, float opacity)
		{
			// The relative transform is resolved against the shape bounds into a matrix before the
			// subclass builds the brush.
			return CreateBrush(graphics, cb, coords, Transform.GetMatrix(transform, rect, PointF.Empty), opacity);
		}


		/// <summary>
		/// Writes an object value to the interface.
		/// </summary>
		/// <param name="key">A text identifying property or add-on.</param>
		/// <param name="value">Property/add-on value.</param>
		/// <returns>True when the property/add-on is known by the renderer; otherwise, false.</returns>
		public override bool SetProperty(string key, object value)
		{
			switch(key)
			{
				case "RelativeTransform":
				case "RT":
					// Both the full and the short property name set the relative transform applied
					// in CreateBrush.
					transform = (Transform)value;
					return true;
			}

			return false;
		}


		/// <summary>
		/// Adds a child object to the object instance.
		/// </summary>
		/// <param name="child">Child object to be added.</param>
		/// <returns>True when the child has been added; false otherwise.</returns>
		public override bool AddChild(object child)
		{
			if(interpolates == null)
				interpolates = new List<ColorStop>();

			// Children are taken in markup order; anything other than an ColorStop fails the
			// cast.
			interpolates.Add((ColorStop)child);
			return true;
		}

		bool IXamlObject.AddChild(object child)
		{
			return ((XamlObject)this).AddChild(child);
		}


		/// <summary>
		/// Represents the gradient parameters of a single shape.
		/// </summary>
		/// <remarks>
		/// The class is used internally by the <see cref="GradientBrush"/> class. It determines properties of
		/// the shape and it is passed to the methods as an argument.
		/// </remarks>
		internal class GradientParams
		{
			/// <summary>
			/// The original start point.
			/// </summary>
			public PointF originStart;

			/// <summary>
			/// The original end point.
			/// </summary>
			public PointF originEnd;

			/// <summary>
			/// The gradient start point.
			/// </summary>
			public PointF startPoint;

			/// <summary>
			/// The gradient end point.
			/// </summary>
			public PointF endPoint;

			/// <summary>
			/// The gradient length.
			/// </summary>
			public float gradientLength;

			/// <summary>
			/// The gradient scale.
			/// </summary>
			public float gradientScale;

			/// <summary>
			/// The gradient extent before the first stop.
			/// </summary>
			public float gradientExtent;

			/// <summary>
			/// Gets the starting interpolation point color.
			/// </summary>
			public Color startColor;

			/// <summary>
			/// Gets the ending interpolation point color.
			/// </summary>
			public Color endColor;

			/// <summary>
			/// Indicates whether the gradient is mirrored.
			/// </summary>
			public bool isMirrored;

			/// <summary>
			/// Indicates whether the parameters have been applied.
			/// </summary>
			public bool isApplied;

			/// <summary>
			/// Indicates whether the gradient is rotated.
			/// </summary>
			public bool isRotated;


			/// <summary>
			/// Initializes a new instance of the <see cref="GradientParams"/> class.
			/// </summary>
			/// <param name="brush">The brush to copy the colors from.</param>
			/// <param name="tl">The start point.</param>
			/// <param name="br">The end point.</param>
			public GradientParams(GradientBrush brush, PointF tl, PointF br)
			{
				originStart = tl;
				originEnd = br;
				startColor = brush.startColor;
				endColor = brush.endColor;
				startPoint = originStart;
				endPoint = originEnd;
				isMirrored = false;
			}


			/// <summary>
			/// Initializes a new instance of the <see cref="GradientParams"/> class.
			/// </summary>
			/// <param name="brush">The brush to copy the points and colors from.</param>
			public GradientParams(GradientBrush brush) : this(brush, brush.startPoint, brush.endPoint)
			{
			}


			/// <summary>
			/// Builds a color blend scaled to the gradient and with the specified opacity applied.
			/// </summary>
			/// <param name="cb">The source color blend.</param>
			/// <param name="opacity">The opacity multiplier.</param>
			/// <param name="skipOpacity">Flags of the colors to which the opacity is not applied, or null.</param>
			/// <returns>The color blend.</returns>
			public ColorBlend BuildBlend(ColorBlend cb, float opacity, bool[] skipOpacity)
			{
				// The points are swapped only while the blend is built and swapped back before
				// returning, so the object leaves with its points unchanged.
				if(isMirrored)
					VectorUtils.Swap(ref startPoint, ref endPoint);

				// The extent is placed in scaled units, so every stop is shifted by extent/scale.
				float offset = gradientExtent / gradientScale;
				// With an extent there is one extra leading stop at 0 and one trailing stop at 1,
				// so source stops start at index 1. With no extent only the trailing stop is added
				// and the first source stop sits at index 0, over the forced 0.
				int extra = 2;
				int shift = 1;
				if(gradientExtent == 0f)
				{
					extra = 1;
					shift = 0;
				}

				int count = cb.Positions.Length;
				float[] positions = new float[count + extra];
				positions[0] = 0f;

				for(int i = 0; i < count; ++i)
				{
					float pos = cb.Positions[i] * gradientLength;
					// When mirrored, inner positions are measured from the far end; the end stops
					// keep their places.
					if(isMirrored && i != 0 && i != count - 1)
						pos = gradientLength - pos;
					positions[i + shift] = pos / gradientScale + offset;
				}

				positions[positions.Length - 1] = 1f;

				Color[] source = cb.Colors;
				if(opacity != 1f)
				{
					source = new Color[count];
					Array.Copy(cb.Colors, source, count);

					for(int i = 0; i < count; ++i)
					{
						Color c = source[i];
						// skipOpacity is indexed like the source colors, so when given it must
						// hold at least one flag per stop.
						if(skipOpacity == null || !skipOpacity[i])
							source[i] = Color.FromArgb((int)(c.A * opacity), c.R, c.G, c.B);
					}
				}

				Color[] colors = new Color[count + extra];
				// Mirroring reverses the color order, and the padded ends take the colors of the
				// reversed first and last stops.
				if(isMirrored)
				{
					colors[0] = source[count - 1];
					colors[colors.Length - 1] = source[0];
					for(int i = 0; i < count; ++i)
						colors[i + shift] = source[count - i - 1];
				}
				else
				{
					colors[0] = source[0];
					colors[colors.Length - 1] = source[count - 1];
					Array.Copy(source, 0, colors, shift, count);
				}

				ColorBlend result = new ColorBlend();
				result.Colors = colors;
				result.Positions = positions;

				if(isMirrored)
					VectorUtils.Swap(ref startPoint, ref endPoint);

				return result;
			}
		}
	}
}
