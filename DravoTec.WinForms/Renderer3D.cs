/*
 * Projects 3D chart coordinates onto 2D screen points and paints shaded solids (cuboids,
 * cylinders, cones, pyramids, spheres and pie slices) through an IGraphicsEx surface. Projection
 * has two modes. When the attributes are rotated, Transform centres a point on the view midpoint,
 * rotates it, shrinks it for perspective, then scales and offsets it with values that SelectView
 * computes. Otherwise a fixed oblique shift moves x right and y up by a fraction of z. SelectColor
 * builds a cache of shadow brushes and pens for one colour; the painting methods pick from it by
 * face orientation, and EndPaint or Dispose releases it. So SelectView has to run before rotated
 * projection is meaningful, and SelectColor before shaded faces are painted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Holds the projection state (view centre, scale, offset, z range) and the per-colour GDI
	/// cache; both are filled by separate calls (SelectView and SelectColor) and read by every
	/// painting method.
	/// </summary>
	internal sealed class Renderer3D : IEngine3D, IDisposable
	{
		/// <summary>
		/// Fraction of a point's depth added to x in oblique mode; for z = 100 the point moves 35
		/// units right, because the int cast truncates 35.355.
		/// </summary>
		internal const double ObliqueScaleX = 0.35355;
		/// <summary>
		/// Fraction of depth subtracted from y in oblique mode, so deeper points rise on screen;
		/// IsVisible uses the same factor to scale Y in its oblique branch.
		/// </summary>
		internal const double ObliqueScaleY = 0.35355;
		const int MaxFacets = 32;		//max. number of faces for drawing cones and pyramids
		/// <summary>
		/// Zero flags: DrawFace reads the low 16 bits as BorderEffect, so passing this means no
		/// border effect and no extra pen logic from flags.
		/// </summary>
		const Face NoFaces = 0;
		/// <summary>
		/// Cap flags sit above the low 16 bits that DrawFace and Pyramid read as BorderEffect, so
		/// they never change the border effect; Cylinder and Pyramid test them to decide which end
		/// cap may be painted.
		/// </summary>
		const Face CapFaceLow = (Face)0x100000;
		const Face CapFaceHigh = (Face)0x200000;

		#region Instance fields

		/// <summary>
		/// Shared with the caller and, for a monochrome copy, cloned; every angle, rotation,
		/// perspective, shadow and enabled query reads through it.
		/// </summary>
		Attributes3D attributes;
		/// <summary>
		/// Centre of the view rectangle, set by SelectView; Transform rotates and applies
		/// perspective around this point.
		/// </summary>
		int xOffsetMid, yOffsetMid;
		/// <summary>
		/// Fit factors from SelectView, never above 1; they stay 1 until SelectView runs, so
		/// ApplyScale leaves points unchanged before that.
		/// </summary>
		double scaleX, scaleY;
		/// <summary>
		/// Screen shift added after scaling so the scaled projection is centred in the view
		/// rectangle.
		/// </summary>
		int xOffset, yOffset;
		/// <summary>
		/// Range of transformed depth over the eight view-box corners; ApplyPerspective maps this
		/// range to its shrink factor.
		/// </summary>
		int zMax, zMin;
		/// <summary>
		/// When set, the Shadow property reports None regardless of the attributes, so SelectColor
		/// builds only flat brushes.
		/// </summary>
		bool monochrome;

		/// <summary>
		/// Colour the cached brushes and pens were built for; SelectColor skips all work when asked
		/// for the same colour, and ReleaseGdiObjects resets it to Color.Empty so the next call
		/// rebuilds.
		/// </summary>
		Color selectedColor;
		Brush frontBrush;		// shadow for front faces
		Brush topBrush;		// shadow for top faces
		Brush lateralBrush;	// shadow for lateral faces
		Pen lightPen;
		Pen darkPen;
		/// <summary>
		/// Outline pen for faces painted without shadow brushes; made from brushSource when one is
		/// given, otherwise from the plain colour.
		/// </summary>
		Pen borderPen;
		Pen topPen;
		Pen lateralPen;
		Pen frontPen;

		/// <summary>
		/// Projected end of the last MoveTo3D or LineTo3D call, the start of the next LineTo3D
		/// segment.
		/// </summary>
		Point currentPoint;
		/// <summary>
		/// Built lazily once by GetGradientBrush and reused for every gradient brush it returns.
		/// </summary>
		Blend gradientBlend;

		#endregion

		/// <summary>
		/// Builds a renderer over fresh attributes whose two angles are zero; the attributes object
		/// is shared, so the changes made after construction are seen by the returned renderer.
		/// </summary>
		internal static Renderer3D CreateDefault()
		{
			Attributes3D attributes3D = new Attributes3D(null);
			Renderer3D result = new Renderer3D(attributes3D);
			attributes3D.AngleX = 0;
			attributes3D.AngleY = 0;
			attributes3D.ResetRotated();
			attributes3D.ResetEnabled();

			return result;
		}

		/// <summary>
		/// Scales start at 1 and offsets at 0, so projection before SelectView only applies the
		/// rotation or oblique shift.
		/// </summary>
		public Renderer3D(Attributes3D attributes3D)
		{
			attributes = attributes3D;
			scaleX = 1.0;
			scaleY = 1.0;
		}

		/// <summary>
		/// Returns this when shadows are already off; otherwise a renderer with cloned attributes
		/// and the same view geometry but the monochrome flag set. The copy starts with an empty
		/// colour cache, so SelectColor must run on it before shaded painting.
		/// </summary>
		public IEngine3D GetMonochrome()
		{
			if (((IEngine3D)this).Shadow == Shadow.None)
				return this;
			Renderer3D result = new Renderer3D(attributes.Clone());
			result.xOffsetMid = xOffsetMid; result.yOffsetMid = yOffsetMid;
			result.scaleX = scaleX; result.scaleY = scaleY;
			result.xOffset = xOffset; result.yOffset = yOffset;
			result.zMax = zMax; result.zMin = zMin;
			result.monochrome = true;
			return result;
		}

		/// <summary>
		/// Frees the cached pens and brushes; the renderer stays usable because the next
		/// SelectColor rebuilds them.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			ReleaseGdiObjects();
		}

		/// <summary>
		/// These accessors and the interface ones below only read through to the shared attributes.
		/// </summary>
		internal int AngleX
		{
			get { return attributes.AngleX; }
		}

		internal int AngleY
		{
			get { return attributes.AngleY; }
		}

		internal bool Rotated
		{
			get { return attributes.Rotated; }
		}

		int IEngine3D.AngleX
		{
			get { return attributes.AngleX; }
		}

		int IEngine3D.AngleY
		{
			get { return attributes.AngleY; }
		}

		bool IEngine3D.Rotated
		{
			get { return attributes.Rotated; }
		}

		/// <summary>
		/// Every shading decision in this class goes through this property, so the monochrome flag
		/// overrides whatever shadow mode the attributes hold.
		/// </summary>
		Shadow IEngine3D.Shadow
		{
			get { return monochrome ? Shadow.None : attributes.Shadow; }
		}

		/// <summary>
		/// With projection disabled, z is dropped and x, y pass through. Otherwise a copy is
		/// transformed, so the caller's point is left unchanged. Oblique example: (10, 20, 100)
		/// becomes (45, -15).
		/// </summary>
		public Point Project(ref Point3D P)
		{
			if (!attributes.Enabled)
			{
				return new Point(P.x, P.y);
			}
			Point3D aux = P;

			Transform(ref aux);

			return new Point(aux.x, aux.y);
		}

		/// <summary>
		/// Projects the first `points` entries only; P must hold at least that many, and the result
		/// has exactly that length.
		/// </summary>
		public Point[] ProjectPoints(Point3D[] P, int points)
		{
			Point[] aux = new Point[points];

			for (int i = 0; i < points; i++)
				aux[i] = Project(ref P[i]);

			return aux;
		}

		/// <summary>
		/// Changes P in place. The rotated path works in centred coordinates with y pointing up, so
		/// rotation and perspective act around the view midpoint. Screen coordinates are restored
		/// before ApplyScale, which scales about the origin; xOffset and yOffset from SelectView
		/// then re-centre the result.
		/// </summary>
		public void Transform(ref Point3D P)
		{
			if (attributes.Rotated)
			{
				P.x = P.x - xOffsetMid;
				P.y = yOffsetMid - P.y;
				attributes.RotatePoint(ref P);

				ApplyPerspective(ref P);

				P.x = P.x + xOffsetMid;
				P.y = yOffsetMid - P.y;
				ApplyScale(ref P);
				P.x = P.x + xOffset;
				P.y = P.y + yOffset;

				return;
			}

			int Z = P.z;
			P.z += (int)(-P.x * ObliqueScaleX + P.x * ObliqueScaleX);
			// Each cast truncates toward zero, so small depths vanish: z = 2 gives 0.707, which
			// shifts by 0.
			P.x += (int)(Z * ObliqueScaleX);
			P.y -= (int)(Z * ObliqueScaleY);
		}

		public void Resize(ref Rectangle Void, int cx, int cy, int m_bounds)
		{
		}

		/// <summary>
		/// Fits the box spanned by rdScaledLess and minZ..maxZ into rdScaledLess. It transforms the
		/// eight corners, records their screen bounds and depth range, then derives scale and
		/// offset so later Transform calls land inside the rectangle.
		/// </summary>
		public void SelectView(ref Rectangle rd, ref Rectangle rdScaledLess, int minZ, int maxZ)
		{
			const int totalVertexes = 8;
			Point3D[] P = new Point3D[totalVertexes];

			double stretchX = 0;
			double stretchY = 0;
			int minx;
			int maxx;
			int miny;
			int maxy;

			// Reset first so the corner transforms below give unscaled, unshifted positions and a
			// previous fit has no effect.
			scaleX = scaleY = 1;
			xOffset = yOffset = 0;

			xOffsetMid = (rdScaledLess.Right + rdScaledLess.Left) / 2;
			yOffsetMid = (rdScaledLess.Top + rdScaledLess.Bottom) / 2;

			// The top four corners go round the rectangle's top edge: (Left, minZ), (Left, maxZ),
			// (Right, maxZ), (Right, minZ).
			P[0].x = P[1].x = rdScaledLess.Left;
			P[0].y = P[1].y = P[2].y = P[3].y = rdScaledLess.Top;
			P[0].z = P[3].z = minZ;
			P[1].z = P[2].z = maxZ;
			P[2].x = P[3].x = rdScaledLess.Right;

			// the bottom vertexes repeat the top ones
			for (int iLoop = 4; iLoop < totalVertexes; iLoop++)
			{
				// Each bottom corner copies x and z from the top corner four places earlier and
				// takes the bottom y.
				P[iLoop].x = P[iLoop - 4].x;
				P[iLoop].z = P[iLoop - 4].z;
				P[iLoop].y = rdScaledLess.Bottom;
			}

			// The first transformed corner seeds both the screen bounds and the depth range.
			Transform(ref P[0]);
			zMax = zMin = P[0].z;
			minx = maxx = P[0].x;
			miny = maxy = P[0].y;

			for (int iLoop = 1; iLoop < totalVertexes; iLoop++)
			{
				Transform(ref P[iLoop]);

				if (P[iLoop].x > maxx)
					maxx = P[iLoop].x;
				else if (P[iLoop].x < minx)
					minx = P[iLoop].x;

				if (P[iLoop].y > maxy)
					maxy = P[iLoop].y;
				else if (P[iLoop].y < miny)
					miny = P[iLoop].y;

				// find maximum and minimum Z-values
				if (P[iLoop].z > zMax)
					zMax = P[iLoop].z;
				else if (P[iLoop].z < zMin)
					zMin = P[iLoop].z;
			}

			// Ratio of target size to projected span; it stays 0 when the span is zero. Example:
			// width 400 over a span of 500 gives 0.8.
			if (minx != maxx)
				stretchX = (double)rdScaledLess.Width / (double)(maxx - minx);
			if (miny != maxy)
				stretchY = (double)rdScaledLess.Height / (double)(maxy - miny);

			// Make the view fit if it's smaller than the screen
			stretchX = Math.Min(stretchX, 1.0);
			// The cap at 1 means the view can shrink to fit but is never enlarged.
			stretchY = Math.Min(stretchY, 1.0);

			// Bounds are scaled the same way ApplyScale will scale points, so the offset below
			// centres what is actually drawn.
			minx = (int)(stretchX * minx);
			maxx = (int)(stretchX * maxx);
			miny = (int)(stretchY * miny);
			maxy = (int)(stretchY * maxy);

			// Average of the gaps on both sides. Example: Left 0, Right 400, scaled span -20..380
			// gives (0 + 20 + 400 - 380) / 2 = 20, moving the span to 0..400.
			xOffset = (rdScaledLess.Left - minx + rdScaledLess.Right - maxx) / 2;
			yOffset = (rdScaledLess.Bottom - maxy + rdScaledLess.Top - miny) / 2;

			// Stored last, so the corner transforms above ran with scale 1.
			scaleX = stretchX;
			scaleY = stretchY;
		}

		/// <summary>
		/// Tests whether the direction (X, Y, Z) faces the viewer and returns the transformed
		/// vector in I. Callers use the size of I.z as well as its sign. Oblique examples: (50, 0,
		/// 0) gives z = -25 (visible), (0, -50, 0) gives z = 37 (hidden), (0, 0, -50) gives z = -50
		/// (visible).
		/// </summary>
		public bool IsVisible(int X, int Y, int Z, out Point3D I)
		{
			if (attributes.Rotated)
			{
				I = new Point3D(X, Y, Z);
				attributes.RotatePoint(ref I);
				ApplyPerspective(ref I);
				return I.z < 0;
			}
			// The oblique depth is a fixed mix, -X/2 + Z - 3Y/4, in integer arithmetic; x and y
			// are scaled by the oblique factors.
			I = new Point3D((int)(X * ObliqueScaleX), (int)(Y * ObliqueScaleY), -X / 2 + Z - Y * 3 / 4);
			return I.z < 0;
		}

		/// <summary>
		/// Only the first three points are used, after full projection. The x and y components
		/// follow the cross product of the edges from the first point; the z component has the
		/// opposite sign of that product. Visibility therefore depends on winding order: reversing
		/// the three points flips the result. Collinear or repeated points give a zero normal and
		/// count as hidden.
		/// </summary>
		public bool IsPlaneVisible(Point3D[] pnt, out Point3D normalVector)
		{
			// The plane is visible when the z-value of its normal vector
			// is negative in the current viewport

			Point3D[] aux = new Point3D[3];

			for (int i = 0; i < 3; i++)
			{
				aux[i] = pnt[i];
				Transform(ref aux[i]);
			}

			normalVector = new Point3D(
				aux[0].y * (aux[1].z - aux[2].z) + aux[1].y * (aux[2].z - aux[0].z) + aux[2].y * (aux[0].z - aux[1].z),
				aux[0].z * (aux[1].x - aux[2].x) + aux[1].z * (aux[2].x - aux[0].x) + aux[2].z * (aux[0].x - aux[1].x),
				aux[0].x * (aux[2].y - aux[1].y) + aux[1].x * (aux[0].y - aux[2].y) + aux[2].x * (aux[1].y - aux[0].y));
			return normalVector.z < 0;
		}

		public void BeginPaint()
		{
		}

		/// <summary>
		/// Clearing the cache also resets selectedColor, so the first SelectColor of the next paint
		/// rebuilds even for an unchanged colour.
		/// </summary>
		public void EndPaint()
		{
			ReleaseGdiObjects();
		}

		/// <summary>
		/// Builds the pens and brushes that the face painters choose from. The cache is keyed on
		/// the colour only. Which brushes exist afterwards signals the mode: topBrush stays null
		/// when projection is disabled or shadows are off, and the painters read that as "no
		/// shadows".
		/// </summary>
		public void SelectColor(IGraphicsEx gdi, Brush brushSource, Color newColor, BorderEffect border)
		{
			if (newColor == selectedColor)
				return;
			// Old objects are disposed before new ones replace them, because the fields are simply
			// overwritten below.
			ReleaseGdiObjects();
			selectedColor = newColor;
			borderPen = null;
			if (brushSource == null)
				borderPen = new Pen(newColor);
			else
				borderPen = new Pen(brushSource);

			// With projection disabled only the border pen is built, so Plane and PlaneSequence
			// fall back to brushSource.
			if (!attributes.Enabled)
				return;

			// Flat colouring: only the lateral pair exists, so topBrush stays null and the shaded
			// branches elsewhere are skipped.
			if (((IEngine3D)this).Shadow == Shadow.None)
			{
				lateralBrush = new SolidBrush(newColor);
				lateralPen = new Pen(lateralBrush);
				return;
			}

			// Dynamic shading: each brush is the colour scaled by the percentage |z| + 50, where z
			// is the rotated depth of a 50-unit axis direction. Example: z = -30 gives 80, so red
			// 200 becomes 160.
			if (((IEngine3D)this).Shadow != Shadow.Fixed && attributes.Rotated)
			{
				int brightR = newColor.R;
				int brightG = newColor.G;
				int brightB = newColor.B;
				int brightA = newColor.A;
				Point3D temp;

				// lateral shadow brush
				IsVisible(50, 0, 0, out temp);
				temp.z = Math.Abs(temp.z) + 50;
				lateralBrush = new SolidBrush(Color.FromArgb(
					brightA, brightR * temp.z / 100, brightG * temp.z / 100,
					brightB * temp.z / 100));

				//top shadow brush
				IsVisible(0, -50, 0, out temp);
				temp.z = Math.Abs(temp.z) + 50;
				topBrush = new SolidBrush(Color.FromArgb(
					brightA, brightR * temp.z / 100, brightG * temp.z / 100,
					brightB * temp.z / 100));

				//front shadow brush
				IsVisible(0, 0, -50, out temp);
				temp.z = Math.Abs(temp.z) + 50;
				frontBrush = new SolidBrush(Color.FromArgb(
					brightA, brightR * temp.z / 100, brightG * temp.z / 100,
					brightB * temp.z / 100));

				// The front pen exists only in this branch; in the other branch frontBrush and
				// frontPen stay null, and Cuboid then paints front faces with brushSource and
				// borderPen.
				frontPen = new Pen(frontBrush);
			}
			else
			{
				Color topColor, lateralColor;
				// Top and lateral colours come from ColorTools.b; front brush and pen are left
				// null here.
				ColorTools.b(newColor, out topColor, out lateralColor);
				lateralBrush = new SolidBrush(lateralColor);
				topBrush = new SolidBrush(topColor);
			}

			// Pens are made from whichever lateral and top brushes were built above.
			lateralPen = new Pen(lateralBrush);
			topPen = new Pen(topBrush);
		}

		/// <summary>
		/// Paints one 3D polygon with a brush chosen by orientation. A hidden face is skipped
		/// unless isTop, in which case it gets the lateral brush. A visible face whose normal has
		/// negative x gets the top brush, otherwise the lateral brush. A missing brush falls back
		/// to brushSource and borderPen.
		/// </summary>
		public void Plane(IGraphicsEx gdi, Point3D[] P, int points, bool isTop, Brush brushSource, Pen penSource)
		{
			Brush sel_brush;
			Pen sel_pen;
			Point3D normal;

			if (topBrush == null) // no shadows
			{
				sel_brush = brushSource;
				sel_pen = borderPen;
			}
			else
			{
				// Visibility and normal come from the first three points of P, so their order
				// decides which side counts as front.
				if (!IsPlaneVisible(P, out normal))
				{
					if (!isTop)
						return;
					sel_brush = lateralBrush;
					sel_pen = lateralPen;
				}
				else if (normal.x < 0)
				{
					sel_brush = topBrush;
					sel_pen = frontPen;
				}
				else
				{
					sel_brush = lateralBrush;
					sel_pen = topPen;
				}

				if (sel_brush == null)
				{
					sel_brush = brushSource;
					sel_pen = borderPen;
				}
			}

			DrawFace(gdi, P, points, sel_brush, sel_pen, penSource, NoFaces);
		}

		/// <summary>
		/// Extrudes the screen polyline PD from depth z to z + h and paints the strip as one face.
		/// Orientation is tested on a triangle built from the first two points at depth z, with one
		/// of them raised by h. Which one is raised depends on the x direction, so the winding
		/// stays consistent. Example: PD[0] = (0,0), PD[1] = (10,5), z 0, h 20 gives (10,5,0),
		/// (0,0,0), (0,0,20).
		/// </summary>
		public void PlaneSequence(IGraphicsEx gdi, Point[] PD, int points, int z, int h, bool isTop, Brush brushSource, Pen penSource)
		{
			Brush sel_brush;
			Pen sel_pen;
			Point3D normal;

			if (topBrush == null) // no shadows
			{
				sel_brush = brushSource;
				sel_pen = borderPen;
			}
			else
			{
				Point3D[] P = new Point3D[3];

				P[0] = new Point3D(PD[1].X, PD[1].Y, z);
				P[1] = new Point3D(PD[0].X, PD[0].Y, z);
				P[2] = P[1];

				if (PD[1].X > PD[0].X)
					P[2].z += h;
				else
					P[1].z += h;

				if (!IsPlaneVisible(P, out normal))
				{
					// ExtraClass tags the face kind on the surface while it is drawn; it is reset
					// to empty after DrawFace below.
					gdi.ExtraClass = "Lateral";
					sel_brush = lateralBrush;
					sel_pen = lateralPen;
				}
				else if (normal.x < 0)
				{
					gdi.ExtraClass = isTop ? "Front" : "Top";
					sel_brush = isTop ? frontBrush : topBrush;
					sel_pen = frontPen;
				}
				else
				{
					gdi.ExtraClass = isTop ? "Top" : "Lateral";
					sel_brush = isTop ? topBrush : lateralBrush;
					sel_pen = topPen;
				}

				if (sel_brush == null)
				{
					sel_brush = brushSource;
					sel_pen = borderPen;
				}
			}

			// bottom edge forward, top edge backwards
			Point3D[] sequence = new Point3D[points * 2];
			int count = 0;

			// The sequence holds 2 × points entries: the bottom edge forward and the top edge
			// backwards make one closed outline.
			for (int x = 0; x < points; x++)
				sequence[count++] = new Point3D(PD[x].X, PD[x].Y, z);
			for (int x = points - 1; x >= 0; x--)
				sequence[count++] = new Point3D(PD[x].X, PD[x].Y, z + h);

			DrawFace(gdi, sequence, count, sel_brush, sel_pen, penSource, NoFaces);
			gdi.ExtraClass = string.Empty;
		}

		/// <summary>
		/// No shading or visibility test: the points are projected and filled as given.
		/// </summary>
		public void Polygon3D(IGraphicsEx gdi, Point3D[] P, int points, Brush brushSource, Pen penSource)
		{
			gdi.PaintPolygon(brushSource, penSource, ProjectPoints(P, points));
		}

		/// <summary>
		/// The low 16 bits of border_type are the border effect; higher bits, such as the face mask
		/// Cuboid passes, are ignored here. The face is filled only when bit 0 of gdi.Smooth is set
		/// and there is no extra pen. An extra pen paints the polygon again with that pen instead,
		/// unless the effect is Raised, in which case only the raised line is drawn.
		/// </summary>
		public void DrawFace(IGraphicsEx gdi, Point3D[] P, int points, Brush brushSource, Pen penSource, Pen penBorderExtra, Face border_type)
		{
			BorderEffect border;
			Point[] PD;
			PD = new Point[points];

			border = (BorderEffect)((int)border_type & 0xFFFF);

			for (int i = 0; i < points; i++)
				PD[i] = Project(ref P[i]);

			if (((int)gdi.Smooth & 1) != 0 && penBorderExtra == null)
				gdi.PaintPolygon(brushSource, penSource, PD);

			// Raised draws a dark line one pixel right and below the first edge, only when darkPen
			// exists and the first point is not above the second on screen.
			if (border == BorderEffect.Raised)
			{
				if (darkPen == null)
					return;

				Point[] DL = new Point[2];
				DL[0] = PD[0];
				DL[1] = PD[1];
				if (PD[0].Y < PD[1].Y)
					return;
				DL[0].Offset(1, 1);
				DL[1].Offset(1, 1);
				gdi.DrawPolygonBorder(darkPen, DL);
			}
			else if (penBorderExtra != null)
				gdi.PaintPolygon(brushSource, penBorderExtra, PD);
		}

		/// <summary>
		/// Each end is projected separately and joined by a straight screen line; depth does not
		/// affect the line between them.
		/// </summary>
		public void DrawLine(IGraphicsEx gdi, Pen pen, int x0, int y0, int z0, int x1, int y1, int z1)
		{
			Point3D zero, one;
			Point p0, p1;
			zero.x = x0;
			zero.y = y0;
			zero.z = z0;
			p0 = Project(ref zero);
			one.x = x1;
			one.y = y1;
			one.z = z1;
			p1 = Project(ref one);
			gdi.DrawLine(pen, p0.X, p0.Y, p1.X, p1.Y);
		}

		/// <summary>
		/// Only stores the projected point; nothing is drawn and gdi is not used.
		/// </summary>
		public void MoveTo3D(IGraphicsEx gdi, int x, int y, int z)
		{
			Point3D P1;
			P1.x = x;
			P1.y = y;
			P1.z = z;
			currentPoint = Project(ref P1);
		}

		/// <summary>
		/// Draws from the stored point and advances it, so repeated calls draw a connected
		/// polyline.
		/// </summary>
		public void LineTo3D(IGraphicsEx gdi, Pen pen, int x, int y, int z)
		{
			Point3D P2;
			Point p3d;
			P2.x = x;
			P2.y = y;
			P2.z = z;
			p3d = Project(ref P2);
			gdi.DrawLine(pen, currentPoint.X, currentPoint.Y, p3d.X, p3d.Y);
			currentPoint = p3d;
		}

		/// <summary>
		/// Paints up to six faces of an axis-aligned box, each gated by its bit in border_flag and
		/// by a visibility test. For horizontal cuboids the four bits under 0x3C0000 are exchanged
		/// in pairs before use: bits 20–21 move down to 18–19 and bits 18–19 move up. Example:
		/// 0x40000 becomes 0x100000.
		/// </summary>
		public void Cuboid(IGraphicsEx gdi, Point3D lower, Point3D upper, Brush brushSource, Pen penSource, Brush bordersBrush, Face border_flag, Flag3D flags)
		{
			Point3D[] P = new Point3D[4];
			Point3D normal;
			Brush sel_brush = null;
			Pen sel_pen = null;

			// horizontal cuboids exchange the face flags
			if ((flags & Flag3D.Horizontal) != 0)
				border_flag = (Face)(((int)border_flag & ~0x3C0000) | (((int)border_flag >> 2) & 0xC0000) | (((int)border_flag << 2) & 0x300000));

			// Each axis is normalised so lower ≤ upper before any face is built.
			if (lower.x > upper.x)
				ValueSwapper.a(ref lower.x, ref upper.x);
			if (lower.z > upper.z)
				ValueSwapper.a(ref lower.z, ref upper.z);
			if (lower.y > upper.y)
				ValueSwapper.a(ref lower.y, ref upper.y);

			// topY and bottomY equal upper.y and lower.y, so every face quad spans the full
			// height.
			int topY = upper.y;
			int bottomY = lower.y;

			Brush sideBrush = lateralBrush;
			Pen sidePen = lateralPen;
			Brush capBrush = topBrush;
			Pen capPen = topPen;
			Pen bordersPen = null;

			// A borders brush replaces the side faces of horizontal cuboids and the caps of
			// vertical ones; its pen is made here and disposed at the end of the method.
			if (bordersBrush != null)
			{
				bordersPen = new Pen(bordersBrush);
				if ((flags & Flag3D.Horizontal) != 0)
				{
					sideBrush = bordersBrush;
					sidePen = bordersPen;
				}
				else
				{
					capBrush = bordersBrush;
					capPen = bordersPen;
				}
			}

			// front and back faces
			if (lower.x != upper.x)
			{
				// Front and back are skipped for zero-width boxes. Both use the same corner order.
				// The front at lower.z is drawn when normal.z ≤ 0 and the back at upper.z when it
				// is > 0, so exactly one of them shows, and an edge-on face goes to the front.
				if (frontBrush == null)
				{
					sel_brush = brushSource;
					sel_pen = borderPen;
				}
				else
				{
					sel_brush = frontBrush;
					sel_pen = frontPen;
				}

				P[0].x = P[3].x = lower.x;
				P[1].x = P[2].x = upper.x;
				P[0].y = lower.y;
				P[1].y = bottomY;
				P[2].y = upper.y;
				P[3].y = topY;

				if ((border_flag & Face.Front) != 0)
				{
					for (int i = 0; i < 4; i++)
						P[i].z = lower.z;
					IsPlaneVisible(P, out normal);
					if (normal.z <= 0)
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}

				if ((border_flag & Face.Back) != 0)
				{
					for (int i = 0; i < 4; i++)
						P[i].z = upper.z;
					IsPlaneVisible(P, out normal);
					if (normal.z > 0)
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}
			}

			// top and bottom faces
			if (attributes.Enabled && lower.z != upper.z && (lower.x != upper.x || lower.y != bottomY || upper.y != topY))
			{
				// Caps need projection enabled and non-zero depth. Because bottomY and topY equal
				// lower.y and upper.y, the extra test reduces to a non-zero width.
				if (capBrush == null)
				{
					sel_brush = brushSource;
					sel_pen = borderPen;
				}
				else
				{
					gdi.ExtraClass = "Top";
					sel_brush = capBrush;
					sel_pen = capPen;
				}

				P[0].x = P[1].x = lower.x;
				P[2].x = P[3].x = upper.x;

				// Top lies at lower.y and bottom at upper.y. Their z order is reversed, so
				// IsPlaneVisible picks whichever faces the viewer.
				if ((border_flag & Face.Top) != 0)
				{
					P[0].z = P[3].z = lower.z;
					P[1].z = P[2].z = upper.z;
					P[0].y = P[1].y = lower.y;
					P[2].y = P[3].y = bottomY;
					if (IsPlaneVisible(P, out normal))
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}

				if ((border_flag & Face.Bottom) != 0)
				{
					P[0].z = P[3].z = upper.z;
					P[1].z = P[2].z = lower.z;
					P[0].y = P[1].y = topY;
					P[2].y = P[3].y = upper.y;
					if (IsPlaneVisible(P, out normal))
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}
			}

			// lateral faces
			if (attributes.Enabled && lower.z != upper.z)
			{
				// Right and left use the same corner order. Right is drawn when IsPlaneVisible is
				// true and left when normal.z > 0, so at most one side shows and an edge-on pair
				// shows neither.
				if (sideBrush == null)
				{
					sel_brush = brushSource;
					sel_pen = borderPen;
				}
				else
				{
					gdi.ExtraClass = "Lateral";
					sel_brush = sideBrush;
					sel_pen = sidePen;
				}

				P[0].z = P[3].z = lower.z;
				P[1].z = P[2].z = upper.z;

				if ((border_flag & Face.Right) != 0)
				{
					for (int i = 0; i < 4; i++)
						P[i].x = upper.x;
					P[0].y = P[1].y = bottomY;
					P[2].y = P[3].y = upper.y;
					if (IsPlaneVisible(P, out normal))
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}

				if ((border_flag & Face.Left) != 0)
				{
					for (int i = 0; i < 4; i++)
						P[i].x = lower.x;
					P[0].y = P[1].y = lower.y;
					P[2].y = P[3].y = topY;
					IsPlaneVisible(P, out normal);
					if (normal.z > 0)
						DrawFace(gdi, P, 4, sel_brush, sel_pen, penSource, border_flag);
				}
			}

			// Only the temporary borders pen is disposed; the cached pens belong to the renderer.
			gdi.ExtraClass = string.Empty;
			if (bordersPen != null)
				bordersPen.Dispose();
		}

		public void EraseBkgnd(IGraphicsEx gdi, Color background)
		{
		}

		static void RotateQuarter(ref Point3D P, int cx, int cy)
		{
			// clockwise rotation by 90 degrees around (cx, cy)
			int X = P.x;
			int Y = P.y;

			// Example around (0, 0): (10, 0) becomes (0, 10); applying it twice turns a point by
			// half a turn.
			P.x = cx + (cy - Y);
			P.y = cy - (cx - X);
		}

		static void RotateQuarter(ref Point p, int cx, int cy)
		{
			// clockwise rotation by 90 degrees around (cx, cy)
			int X = p.X;
			int Y = p.Y;

			p.X = cx + (cy - Y);
			p.Y = cy - (cx - X);
		}

		/// <summary>
		/// Works on centred coordinates from Transform, so points shrink toward the view centre.
		/// The factor is Perspective / 200: depth zMin is unchanged and zMax shrinks by the full
		/// factor. Example: Perspective 100 at zMax halves x and y.
		/// </summary>
		internal void ApplyPerspective(ref Point3D P)
		{
			if (attributes.Perspective == 0)
				return;
			// A zero depth range would divide by zero, so perspective is skipped.
			if (zMax - zMin == 0)
				return;

			double factor = attributes.Perspective / 200.0;
			double tmp = 1.0 - (P.z - zMin) * factor / (zMax - zMin);
			P.x = (int)(P.x * tmp);
			P.y = (int)(P.y * tmp);
		}

		internal void ApplyScale(ref Point3D P)
		{
			// The cast truncates toward zero, so scaled coordinates can lose up to one unit.
			P.x = (int)(P.x * scaleX);
			P.y = (int)(P.y * scaleY);
		}

		/// <summary>
		/// Each object is disposed and nulled, so a second call does nothing. A null topBrush
		/// afterwards means "no shadows" to the painters until SelectColor runs again.
		/// </summary>
		internal void ReleaseGdiObjects()
		{
			if (lightPen != null)
			{
				((IDisposable)lightPen).Dispose();
				lightPen = null;
			}
			if (darkPen != null)
			{
				((IDisposable)darkPen).Dispose();
				darkPen = null;
			}
			if (borderPen != null)
			{
				((IDisposable)borderPen).Dispose();
				borderPen = null;
			}
			if (topPen != null)
			{
				((IDisposable)topPen).Dispose();
				topPen = null;
			}
			if (lateralPen != null)
			{
				((IDisposable)lateralPen).Dispose();
				lateralPen = null;
			}
			if (frontPen != null)
			{
				((IDisposable)frontPen).Dispose();
				frontPen = null;
			}
			if (frontBrush != null)
			{
				((IDisposable)frontBrush).Dispose();
				frontBrush = null;
			}
			if (topBrush != null)
			{
				((IDisposable)topBrush).Dispose();
				topBrush = null;
			}
			if (lateralBrush != null)
			{
				((IDisposable)lateralBrush).Dispose();
				lateralBrush = null;
			}
			selectedColor = Color.Empty;
		}

		/// <summary>
		/// Clips a polygon to the band minY..maxY and returns the number of points written to
		/// result, which needs room for up to 2 × count entries. It returns 0 when every vertex
		/// lies below minY or every vertex lies above maxY. Vertices inside the band are copied. An
		/// outside vertex is replaced by where its two edges cross the bound it lies beyond.
		/// </summary>
		internal static int ClipPolygon(Point3D[] points, Point3D[] result, int minY, int maxY, int count)
		{
			bool allBelow = true;
			bool allAbove = true;
			int resultCount = 0;

			for (int i = 0; i < count; i++)
			{
				if (points[i].y >= minY)
					allBelow = false;
				if (points[i].y <= maxY)
					allAbove = false;
			}

			if (allBelow || allAbove)
				return 0;

			for (int i = 0; i < count; i++)
			{
				if (points[i].y <= maxY && points[i].y >= minY)
				{
					result[resultCount].x = points[i].x;
					result[resultCount].y = points[i].y;
					result[resultCount].z = points[i].z;
					resultCount++;
					continue;
				}

				// The bound is the one on the vertex's side: maxY when above it, minY otherwise.
				int clipY = points[i].y > maxY ? maxY : minY;
				int prev = i - 1;
				if (prev < 0)
					prev = count - 1;
				int next = (i + 1) % count;

				// Edges with no y change cannot cross a horizontal bound and are skipped. Example:
				// vertex (10, 20), previous (0, 0), clipY 15 gives x = 15 × 10 / 20 = 7, because
				// integer division drops the 0.5.
				if (points[i].y - points[prev].y != 0)
				{
					int x = (clipY - points[prev].y) * (points[i].x - points[prev].x) / (points[i].y - points[prev].y) + points[prev].x;
					int z = (clipY - points[prev].y) * (points[i].z - points[prev].z) / (points[i].y - points[prev].y) + points[prev].z;
					result[resultCount].x = x;
					result[resultCount].y = clipY;
					result[resultCount].z = z;
					// The crossing is kept only when it lies between the edge's endpoints in x and
					// z; otherwise resultCount does not advance and the next write reuses the
					// slot.
					if (((x >= points[prev].x && x <= points[i].x) || (x >= points[i].x && x <= points[prev].x)) &&
						((z >= points[prev].z && z <= points[i].z) || (z >= points[i].z && z <= points[prev].z)))
						resultCount++;
				}

				if (points[i].y - points[next].y != 0)
				{
					int x = (clipY - points[next].y) * (points[i].x - points[next].x) / (points[i].y - points[next].y) + points[next].x;
					int z = (clipY - points[next].y) * (points[i].z - points[next].z) / (points[i].y - points[next].y) + points[next].z;
					result[resultCount].x = x;
					result[resultCount].y = clipY;
					result[resultCount].z = z;
					if (((x >= points[next].x && x <= points[i].x) || (x >= points[i].x && x <= points[next].x)) &&
						((z >= points[next].z && z <= points[i].z) || (z >= points[i].z && z <= points[next].z)))
						resultCount++;
				}
			}

			return resultCount;
		}

		/// <summary>
		/// Paints a 3-pixel strip of 50% hatch in translucent black along the right edge (starting
		/// 3 pixels down) or the bottom edge of the given box.
		/// </summary>
		static void PaintHatchShadow(IGraphicsEx gdi, int x, int y, int width, int height, bool bottom)
		{
			HatchBrush brush = new HatchBrush(HatchStyle.Percent50, Color.FromArgb(64, 0, 0, 0), Color.FromArgb(128, 0, 0, 0));
			if (!bottom)
				gdi.PaintRectangle(brush, null, x + width, y + 3, 3, height - 3);
			else
				gdi.PaintRectangle(brush, null, x, y + height, width - 3, 3);
			brush.Dispose();
		}

		/// <summary>
		/// A cylinder is the cone path with no taper: ym and yM are zero.
		/// </summary>
		public void Cylinder(IGraphicsEx gdi, Point3D lower, Point3D upper, Brush brushSource, Pen penSource, Brush borderBrush, Face border_flag, Flag3D flags)
		{
			Cylinder(gdi, lower, upper, brushSource, penSource, borderBrush, false, border_flag, flags, 0, 0);
		}

		/// <summary>
		/// ym and yM are passed through unchanged; ym = 0 makes a full cone that ends in a point.
		/// </summary>
		public void Cone(IGraphicsEx gdi, Point3D lower, Point3D upper, Brush brushSource, Pen penSource, Brush borderBrush, Face border_flag, Flag3D flags, int ym, int yM)
		{
			Cylinder(gdi, lower, upper, brushSource, penSource, borderBrush, true, border_flag, flags, ym, yM);
		}

		/// <summary>
		/// Paints a cylinder or cone. The curved side is a closed path made of two elliptical arcs,
		/// one per end, each mapped from a flat rectangle onto its projected end by a matrix. The
		/// path is filled with a gradient brush, then at most one end cap is painted with the same
		/// matrix. With projection disabled a flat shape is painted instead.
		/// </summary>
		void Cylinder(IGraphicsEx gdi, Point3D lower, Point3D upper, Brush brushSource, Pen penSource, Brush bordersBrush, bool isCone, Face border_flag, Flag3D flags, int ym, int yM)
		{
			bool horizontal = (flags & Flag3D.Horizontal) != 0;
			Point3D[] corners = GetCylinderCorners(ref lower, ref upper, ym, yM, horizontal, isCone);

			if (!attributes.Enabled)
			{
				PaintFlatCylinder(gdi, ref lower, ref upper, brushSource, penSource, horizontal, isCone, corners);
				return;
			}

			// A cone is full when ym is 0 or when ym - yM equals the span along the axis; its far
			// end is then a point, so no opposite arc or cap is built.
			bool fullCone = false;
			if (isCone)
			{
				if (ym == 0)
					fullCone = true;
				else if (horizontal)
					fullCone = ym - yM == upper.x - lower.x;
				else
					fullCone = ym - yM == upper.y - lower.y;
			}

			// Shading needs the shadow brushes from SelectColor and no NoShadows flag.
			bool shaded = topBrush != null && (border_flag & Face.NoShadows) == 0;

			GraphicsPath path = new GraphicsPath();
			Rectangle sideRect, oppositeRect;
			Point[] sideTriangle = GetSideTriangles(corners, horizontal, out sideRect);
			Point[] oppositeTriangle = GetOppositeTriangles(corners, horizontal, out oppositeRect);

			// Without rotation, fixed start angles are used: 112.5° for horizontal and -22.5° for
			// vertical shapes. Either value is then passed through AngleConverter.a with the half
			// sizes of the base rectangle.
			float startAngle;
			if (attributes.Rotated)
				startAngle = horizontal ? (float)attributes.CombinedAngle : -attributes.AngleY;
			else
				startAngle = horizontal ? 112.5f : -22.5f;
			startAngle = (float)AngleConverter.a((double)startAngle, (double)(sideRect.Width / 2), (double)(sideRect.Height / 2), horizontal);
			// A 180° sweep draws the half of each end ellipse that forms the visible outline.
			float sweepAngle = 180f;

			// Only truncated cones may widen the arc; AdjustConeArc does nothing when the view is
			// not rotated.
			if (isCone && !fullCone)
				AdjustConeArc(lower, upper, ym, yM, sideTriangle, horizontal, ref startAngle, ref sweepAngle);

			Point gradientStart, gradientEnd, oppositeStart, oppositeEnd;
			// The opposite arc starts where the side arc ends and runs backwards, so both arcs
			// form one closed outline when the figure is closed.
			Matrix sideMatrix = AddTransformedArc(path, sideRect, sideTriangle, startAngle, sweepAngle, out gradientStart, out gradientEnd);
			Matrix oppositeMatrix = null;
			// For a full cone the far end is a point, added as a zero-length line so the figure
			// closes at the apex.
			if (!fullCone)
				oppositeMatrix = AddTransformedArc(path, oppositeRect, oppositeTriangle, startAngle + sweepAngle, -sweepAngle, out oppositeStart, out oppositeEnd);
			else
				path.AddLine(oppositeTriangle[0], oppositeTriangle[0]);
			path.CloseFigure();

			// The gradient runs across the shape. Vertical shapes use a horizontal gradient over
			// the path bounds; horizontal unrotated shapes use a vertical one.
			if (!horizontal)
				gradientEnd.Y = gradientStart.Y;
			else if (!attributes.Rotated)
				gradientEnd.X = gradientStart.X;
			else
			{
				// Rotated horizontal shapes: the angle of the projected x axis sets the gradient
				// direction, and the length is the diagonal of the path bounds.
				Point3D axisStart = new Point3D(lower.x, lower.y, lower.z);
				Point3D axisEnd = new Point3D(upper.x, lower.y, lower.z);
				Point projectedStart = Project(ref axisStart);
				Point projectedEnd = Project(ref axisEnd);
				startAngle = (float)Math.Atan2((double)(-(projectedEnd.Y - projectedStart.Y)), (double)(projectedEnd.X - projectedStart.X));
				double distance = Math.Sqrt((double)((gradientEnd.Y - gradientStart.Y) * (gradientEnd.Y - gradientStart.Y) + (gradientEnd.X - gradientStart.X) * (gradientEnd.X - gradientStart.X)));
				gradientStart.X = (int)(gradientEnd.X + distance * Math.Sin((double)(-startAngle)));
				gradientStart.Y = (int)(gradientEnd.Y - distance * Math.Cos((double)(-startAngle)));
			}

			// The body is filled only when any of the front, back, right or left bits is set.
			if ((border_flag & (Face.Front | Face.Back | Face.Right | Face.Left)) != 0)
			{
				Brush gradient = GetGradientBrush(gradientStart, gradientEnd, brushSource);
				gdi.PaintPath(gradient, penSource, path);
				if (gradient != brushSource)
					gradient.Dispose();
			}
			// The cap step needs only the matrices, so the path is disposed here.
			path.Dispose();

			// The cap test probes the axis direction with sign flipped for reversed shapes. If
			// that direction faces the viewer, the far cap is painted (never for full cones);
			// otherwise the near cap is painted. An edge-on axis (capNormal.z == 0) paints no cap.
			bool flipped = horizontal ? lower.x > upper.x : lower.y > upper.y;
			Point3D capNormal;
			bool oppositeCapVisible;
			if (horizontal)
				oppositeCapVisible = IsVisible(flipped ? -100 : 100, 0, 0, out capNormal);
			else
				oppositeCapVisible = IsVisible(0, flipped ? -100 : 100, 0, out capNormal);

			Face oppositeCapFace = flipped ? CapFaceHigh : CapFaceLow;
			Face sideCapFace = flipped ? CapFaceLow : CapFaceHigh;

			if (capNormal.z != 0)
			{
				Brush capBrush;
				if (shaded)
					capBrush = bordersBrush != null ? bordersBrush : topBrush;
				else
					capBrush = brushSource;

				if (oppositeCapVisible)
				{
					if ((border_flag & oppositeCapFace) != 0 && !fullCone)
						PaintTransformedEllipse(gdi, oppositeMatrix, capBrush, penSource, oppositeRect);
				}
				else if ((border_flag & sideCapFace) != 0)
					PaintTransformedEllipse(gdi, sideMatrix, capBrush, penSource, sideRect);
			}

			// A matrix is null when its rectangle was too small for an arc.
			if (sideMatrix != null)
				sideMatrix.Dispose();
			if (oppositeMatrix != null)
				oppositeMatrix.Dispose();
		}

		/// <summary>
		/// Returns four corners of the shape's outline: for vertical shapes two at lower.y and two
		/// at upper.y; for horizontal ones two at lower.x and two at upper.x. Each corner pulls x
		/// (or y) and z in by an offset. Cylinders keep all offsets zero. For a full cone, width 40
		/// and depth 20 give offsets 20 and 10, so the two lower corners meet at the centre.
		/// </summary>
		static Point3D[] GetCylinderCorners(ref Point3D lower, ref Point3D upper, int ym, int yM, bool horizontal, bool isCone)
		{
			Point3D[] corners;
			int lowerOffset = 0;
			int upperOffset = 0;
			int lowerDepthOffset = 0;
			int upperDepthOffset = 0;

			if (isCone)
			{
				int halfWidth = horizontal ? (upper.y - lower.y) / 2 : (upper.x - lower.x) / 2;
				int halfDepth = (upper.z - lower.z) / 2;

				// With ym zero only the lower end is pulled in, by half its size, so that end
				// collapses to the apex.
				if (ym == 0)
				{
					lowerDepthOffset = halfDepth;
					lowerOffset = halfWidth;
				}
				else
				{
					int span = horizontal ? upper.x - lower.x : upper.y - lower.y;
					lowerDepthOffset = ColorTools.a(yM + span, halfDepth, ym);
					upperDepthOffset = ColorTools.a(yM, halfDepth, ym);
					lowerOffset = ColorTools.a(yM + span, halfWidth, ym);
					upperOffset = ColorTools.a(yM, halfWidth, ym);
				}
			}

			// For horizontal shapes the corners at lower.x use the upper offsets and those at
			// upper.x the lower ones, the reverse of the vertical layout.
			if (!horizontal)
			{
				corners = new Point3D[4];
				corners[0] = new Point3D(lower.x + lowerOffset, lower.y, lower.z + lowerDepthOffset);
				corners[1] = new Point3D(upper.x - lowerOffset, lower.y, upper.z - lowerDepthOffset);
				corners[2] = new Point3D(upper.x - upperOffset, upper.y, lower.z + upperDepthOffset);
				corners[3] = new Point3D(lower.x + upperOffset, upper.y, upper.z - upperDepthOffset);
			}
			else
			{
				corners = new Point3D[4];
				corners[0] = new Point3D(lower.x, lower.y + upperOffset, lower.z + upperDepthOffset);
				corners[1] = new Point3D(upper.x, lower.y + lowerOffset, upper.z - lowerDepthOffset);
				corners[2] = new Point3D(upper.x, upper.y - lowerOffset, lower.z + lowerDepthOffset);
				corners[3] = new Point3D(lower.x, upper.y - upperOffset, upper.z - upperDepthOffset);
			}

			return corners;
		}

		/// <summary>
		/// Flat version used when projection is disabled. The gradient runs across the width for
		/// vertical shapes and across the height for horizontal ones. Cones are drawn as the
		/// four-corner polygon, and cylinders as the normalised rectangle.
		/// </summary>
		void PaintFlatCylinder(IGraphicsEx gdi, ref Point3D lower, ref Point3D upper, Brush brushSource, Pen penSource, bool horizontal, bool isCone, Point3D[] corners)
		{
			Point gradientStart;
			Point gradientEnd;

			if (!horizontal)
			{
				gradientStart = new Point(lower.x, lower.y);
				gradientEnd = new Point(upper.x, lower.y);
			}
			else
			{
				gradientStart = new Point(lower.x, lower.y);
				gradientEnd = new Point(lower.x, upper.y);
			}

			Brush brush = GetGradientBrush(gradientStart, gradientEnd, brushSource);
			// The gradient brush is disposed only when GetGradientBrush made a new one rather than
			// returning brushSource.
			if (isCone)
				Polygon3D(gdi, corners, corners.Length, brush, penSource);
			else
			{
				Rectangle rect = new Rectangle(Math.Min(lower.x, upper.x), Math.Min(lower.y, upper.y), Math.Abs(upper.x - lower.x), Math.Abs(upper.y - lower.y));
				gdi.PaintRectangle(brush, penSource, rect);
			}

			if (brush != brushSource)
				brush.Dispose();
		}

		/// <summary>
		/// Returns the projected images of three corners of one end's flat bounding rectangle
		/// (rect), in the top-left, top-right, bottom-left order that Matrix(Rectangle, Point[])
		/// uses to map rect onto them. Vertical shapes use the plane y = corners[2].y; horizontal
		/// ones use the plane x = corners[0].x.
		/// </summary>
		public Point[] GetSideTriangles(Point3D[] corners, bool horizontal, out Rectangle rect)
		{
			Point3D[] triangle;

			if (horizontal)
			{
				triangle = new Point3D[3];
				triangle[0] = new Point3D(corners[0].x, corners[0].y, corners[0].z);
				triangle[1] = new Point3D(corners[0].x, corners[0].y, corners[3].z);
				triangle[2] = new Point3D(corners[0].x, corners[3].y, corners[0].z);
				rect = new Rectangle(corners[0].z, corners[0].y, corners[3].z - corners[0].z, corners[3].y - corners[0].y);
			}
			else
			{
				triangle = new Point3D[3];
				triangle[0] = new Point3D(corners[3].x, corners[2].y, corners[3].z);
				triangle[1] = new Point3D(corners[2].x, corners[2].y, corners[3].z);
				triangle[2] = new Point3D(corners[3].x, corners[2].y, corners[2].z);
				rect = new Rectangle(corners[3].x, corners[2].z, corners[2].x - corners[3].x, corners[3].z - corners[2].z);
			}

			return ProjectPoints(triangle, 3);
		}

		/// <summary>
		/// Same mapping for the other end. For vertical shapes the rectangle grows by one unit in
		/// each direction and takes the absolute depth, so a reversed depth still gives a positive
		/// height.
		/// </summary>
		public Point[] GetOppositeTriangles(Point3D[] corners, bool horizontal, out Rectangle rect)
		{
			Point3D[] triangle;

			if (horizontal)
			{
				triangle = new Point3D[3];
				triangle[0] = new Point3D(corners[1].x, corners[1].y, corners[2].z);
				triangle[1] = new Point3D(corners[1].x, corners[1].y, corners[1].z);
				triangle[2] = new Point3D(corners[1].x, corners[2].y, corners[2].z);
				rect = new Rectangle(corners[2].z, corners[1].y, corners[1].z - corners[2].z, corners[2].y - corners[1].y);
			}
			else
			{
				triangle = new Point3D[3];
				triangle[0] = new Point3D(corners[0].x, corners[0].y, corners[1].z);
				triangle[1] = new Point3D(corners[1].x, corners[0].y, corners[1].z);
				triangle[2] = new Point3D(corners[0].x, corners[0].y, corners[0].z);
				rect = new Rectangle(corners[0].x, corners[0].z, corners[1].x - corners[0].x + 1, Math.Abs(corners[1].z - corners[0].z) + 1);
			}

			return ProjectPoints(triangle, 3);
		}

		/// <summary>
		/// For truncated cones in a rotated view, projects the virtual apex and compares it with
		/// the projected base triangle. An apex inside that extent makes the whole ellipse visible.
		/// Otherwise the half-ellipse arc is widened by a tangent angle.
		/// </summary>
		void AdjustConeArc(Point3D lower, Point3D upper, int ym, int yM, Point[] triangle, bool horizontal, ref float startAngle, ref float sweepAngle)
		{
			if (!attributes.Rotated)
				return;
			// Equal y on the first and third triangle points means no base height to work with, so
			// the arc is left as is.
			if (triangle[2].Y == triangle[0].Y)
				return;

			// The halving happens in integer arithmetic before the conversion to double, so odd
			// spans lose half a pixel; a span of 7 gives a radius of 3.
			double radiusX = Math.Abs(triangle[1].X - triangle[2].X) / 2;
			double radiusY = Math.Abs(triangle[0].Y - triangle[2].Y) / 2;
			double centerX = (triangle[0].X + triangle[1].X) / 2;
			double centerY = (triangle[1].Y + triangle[2].Y) / 2;
			double offsetH, offsetV;
			bool inside;

			if (!horizontal)
			{
				Point3D apex = new Point3D((lower.x + upper.x) / 2, ym != 0 ? upper.y - ym + yM : lower.y, (lower.z + upper.z) / 2);
				Point projected = Project(ref apex);
				offsetH = projected.X - centerY;
				offsetV = centerY - projected.Y;
				inside = projected.Y >= Math.Min(triangle[0].Y, Math.Min(triangle[1].Y, triangle[2].Y)) &&
					projected.Y <= Math.Max(triangle[0].Y, Math.Max(triangle[1].Y, triangle[2].Y));
			}
			else
			{
				Point3D apex = new Point3D(ym != 0 ? lower.x + ym - yM : upper.x, (lower.y + upper.y) / 2, (lower.z + upper.z) / 2);
				Point projected = Project(ref apex);
				offsetV = projected.X - centerX;
				offsetH = centerY - projected.Y;
				inside = projected.X >= Math.Min(triangle[0].X, Math.Min(triangle[1].X, triangle[2].X)) &&
					projected.X <= Math.Max(triangle[0].X, Math.Max(triangle[1].X, triangle[2].X));
			}

			if (inside)
			{
				// apex inside the base: the whole ellipse is visible
				startAngle = 0f;
				sweepAngle = 360f;
				return;
			}

			// A zero radius would divide by zero in the tangent step.
			if (radiusX == 0d || radiusY == 0d)
				return;

			double tangentX, tangentY;
			if (horizontal)
			{
				tangentY = radiusY * Math.Sqrt((offsetH * offsetH - radiusX * radiusX) / (offsetH * offsetH));
				tangentX = radiusX * radiusX / offsetH;
				tangentX *= radiusX / radiusY;
			}
			else
			{
				tangentY = radiusX * Math.Sqrt((offsetV * offsetV - radiusY * radiusY) / (offsetV * offsetV));
				tangentX = radiusY * radiusY / offsetV;
				tangentY *= radiusY / radiusX;
			}

			double angle = AngleConverter.a(Math.Atan2(tangentX, tangentY));
			angle = AngleConverter.a(angle, radiusX, radiusY, horizontal);
			// Views with AngleX above 90 use the negated, doubled angle.
			if (attributes.AngleX > 90)
				angle = -angle * 2d;

			// The start moves back by the angle and the sweep grows by twice it, capped at a full
			// turn. Example: angle 10 turns -22.5°/180° into -32.5°/200°.
			startAngle = startAngle - (float)angle;
			sweepAngle = sweepAngle + (float)(angle * 2d);
			sweepAngle = Math.Min(sweepAngle, 360f);
		}

		/// <summary>
		/// Adds an arc on rect, mapped by a matrix onto the projected triangle. Rectangles of 2 or
		/// less in either size get a straight line between the first two triangle points instead,
		/// with direction set by the sign of startAngle, and return a null matrix. The returned
		/// bounds cover the whole path so far, not just this arc.
		/// </summary>
		static Matrix AddTransformedArc(GraphicsPath path, Rectangle rect, Point[] triangle, float startAngle, float sweepAngle, out Point boundsMin, out Point boundsMax)
		{
			Matrix matrix = null;

			if (rect.Width > 2 && rect.Height > 2)
			{
				GraphicsPath arc = new GraphicsPath();
				arc.AddArc(rect, startAngle, sweepAngle);
				matrix = new Matrix(rect, triangle);
				arc.Transform(matrix);
				path.AddPath(arc, true);
				arc.Dispose();
			}
			else if (startAngle > 0f)
				path.AddLine(triangle[0].X, triangle[0].Y, triangle[1].X, triangle[1].Y);
			else
				path.AddLine(triangle[1].X, triangle[1].Y, triangle[0].X, triangle[0].Y);

			RectangleF bounds = path.GetBounds();
			boundsMin = new Point((int)bounds.X, (int)bounds.Y);
			boundsMax = new Point((int)bounds.Right, (int)bounds.Bottom);
			return matrix;
		}

		/// <summary>
		/// Returns the given brush unchanged when shadows are off or when AngleConverter.a of the
		/// two points is 2 or less. Callers compare the result with their brush to decide whether
		/// to dispose it. Otherwise a linear gradient is built from selectedColor, not from the
		/// brush.
		/// </summary>
		Brush GetGradientBrush(Point start, Point end, Brush brush)
		{
			bool shaded = ((IEngine3D)this).Shadow != Shadow.None;
			if (!shaded || AngleConverter.a(start, end) <= 2d)
				return brush;

			Color lightColor, shadeColor, darkColor, highlightColor;
			ColorTools.a(selectedColor, out lightColor, out shadeColor, out darkColor, out highlightColor);
			// With factors 0, 1, 0 at 0, 0.5, 1, both ends take shadeColor and the middle takes
			// selectedColor.
			if (gradientBlend == null)
			{
				gradientBlend = new Blend(3);
				gradientBlend.Factors[0] = 0;
				gradientBlend.Factors[1] = 1;
				gradientBlend.Factors[2] = 0;
				gradientBlend.Positions[0] = 0;
				gradientBlend.Positions[1] = 0.5f;
				gradientBlend.Positions[2] = 1;
			}

			LinearGradientBrush gdipBrush = new LinearGradientBrush(start, end, shadeColor, selectedColor);
			gdipBrush.Blend = gradientBlend;
			return gdipBrush;
		}

		/// <summary>
		/// Paints an ellipse on rect through transform, prepended to the surface's own transform,
		/// then puts the old transform back. A null transform, or a failure while setting up the
		/// combined transform, paints nothing.
		/// </summary>
		static void PaintTransformedEllipse(IGraphicsEx gdip, Matrix transform, Brush brush, Pen pen, Rectangle rect)
		{
			if (transform == null)
				return;

			Matrix saved = gdip.Transform;
			try
			{
				Matrix combined = saved.Clone();
				combined.Multiply(transform, MatrixOrder.Prepend);
				gdip.Transform = combined;
			}
			catch
			{
				return;
			}
			gdip.PaintEllipse(brush, pen, rect.X, rect.Y, rect.Width, rect.Height);
			gdip.Transform = saved;
		}

		/// <summary>
		/// Paints a pyramid or frustum as a ring of facets around the vertical axis, then one cap.
		/// Horizontal shapes are built upright after a quarter turn of the box, and each facet
		/// passes through RotateQuarter around the same centre before drawing. Facets are visited
		/// from a start index that follows the Y angle. Each facet's colour darkens with its
		/// distance from that start.
		/// </summary>
		public void Pyramid(IGraphicsEx gdi, Point3D lower, Point3D upper, Brush brushSource, Pen penSource,
			Brush borderBrush, Face border_flag, Flag3D flags, int ym, int yM, int maxPointCount)
		{
			BorderEffect border = (BorderEffect)((int)border_flag & 0xFFFF);
			Pen internalPen;

			// InternalBorder decides whether facets and caps get penSource as an outline; without
			// it they get none or a temporary pen.
			if ((flags & Flag3D.InternalBorder) == 0) // without border
				internalPen = null;
			else
				internalPen = penSource;

			Point3D[] baseBuffer = new Point3D[MaxFacets];
			Point3D[] topBuffer = new Point3D[MaxFacets];
			Point3D[] facet = new Point3D[4];

			int centerX = (lower.x + upper.x) / 2;
			int centerY = (lower.y + upper.y) / 2;
			int centerZ = (lower.z + upper.z) / 2;
			bool horizontal = (flags & Flag3D.Horizontal) != 0;
			bool oddWidth = ((lower.x + upper.x) & 1) != 0;

			// After the quarter turn, odd x sums shift upper.y by one to account for integer
			// centre rounding.
			if (horizontal)
			{
				RotateQuarter(ref lower, centerX, centerY);
				RotateQuarter(ref upper, centerX, centerY);
				if (lower.x > upper.x)
					ValueSwapper.a(ref lower.x, ref upper.x);
				if (oddWidth)
					upper.y = upper.y - 1;
			}

			// An upside-down shape reverses the facet winding below so visibility still works.
			bool upsideDown = lower.y > upper.y;
			int height = upper.y - lower.y;
			int width = upper.x - lower.x;
			int depth = upper.z - lower.z;
			int halfWidth = width / 2;
			int halfDepth = depth / 2;
			bool apex = true;
			Point3D[] baseRing = baseBuffer;
			Point3D[] topRing = topBuffer;
			int facets;
			double step;

			// ym zero: a base ring at upper.y whose rightmost points are pinned to upper.x, and a
			// top ring copied from it at lower.y. Apex stays true, so facets are triangles.
			if (ym == 0)
			{
				facets = BuildRing(maxPointCount, centerX, upper.y, centerZ, halfWidth, halfDepth, baseRing, out step, upper.x);
				for (int i = 0; i < facets; i++)
					topRing[i] = baseRing[i];
				for (int i = 0; i < facets; i++)
					topRing[i].y = lower.y;
			}
			else
			{
				// Truncated: ring radii are reduced by offsets from ColorTools.a; the top ring is
				// built only when the shape does not reach an apex.
				int offsetX = ColorTools.a(yM, halfWidth, ym);
				int offsetZ = ColorTools.a(yM, halfDepth, ym);
				facets = BuildRing(maxPointCount, centerX, upper.y, centerZ, halfWidth - offsetX, halfDepth - offsetZ, baseRing, out step, -1);
				offsetX = ColorTools.a(yM + height, halfWidth, ym);
				offsetZ = ColorTools.a(yM + height, halfDepth, ym);

				if (horizontal)
					apex = ym - yM == upper.x - lower.x;
				else
					apex = ym - yM == upper.y - lower.y;

				if (!apex)
					BuildRing(maxPointCount, centerX, lower.y, centerZ, halfWidth - offsetX, halfDepth - offsetZ, topRing, out step, -1);
			}

			// Starts mid-ring; in rotated views the Y angle converted to whole facet steps shifts
			// the start, wrapped into range. Example: 8 facets start at index 3.
			int first = (facets - 1) / 2;
			if (attributes.Rotated)
			{
				first += (int)Math.Floor(AngleConverter.b(attributes.AngleY) / step + 0.5);
				first %= facets;
			}

			// Shading needs no NoShadows face flag, a shadow mode other than None, and no NoShadow
			// flag.
			bool shaded = (border_flag & Face.NoShadows) == 0 && ((IEngine3D)this).Shadow != Shadow.None && (flags & Flag3D.NoShadow) == 0;
			Color facetColor = selectedColor;
			int red, green, blue, alpha, divisor;

			// Unshaded channels are zero, so FacetColor then gives opaque black.
			if (!shaded)
			{
				red = green = blue = 0;
				alpha = 255;
				divisor = 1;
			}
			else
			{
				red = facetColor.R;
				green = facetColor.G;
				blue = facetColor.B;
				alpha = facetColor.A;
				// The divisor sets how fast facets darken: three times the facet count with an
				// apex or taper, otherwise two times.
				divisor = facets * (apex || ym != 0 ? 3 : 2);
			}

			int half = facets / 2;
			int outlineCount = apex ? 3 : 4;
			Point[] outline = null;

			// The flat-mode outline reads ring entries 1 and 3, so it assumes rings of at least
			// four points.
			if (!attributes.Enabled && (ym != 0 || apex))
			{
				outline = new Point[outlineCount];
				outline[0].X = baseRing[1].x;
				outline[0].Y = upper.y;
				outline[1].X = baseRing[3].x;
				outline[1].Y = upper.y;
				outline[2].Y = lower.y;
				if (apex)
					outline[2].X = (lower.x + upper.x) / 2;
				else
				{
					outline[2].X = topRing[3].x;
					outline[3].X = topRing[1].x;
					outline[3].Y = lower.y;
				}

				if (horizontal)
				{
					for (int i = 0; i < outlineCount; i++)
						RotateQuarter(ref outline[i], centerX, centerY);
				}
			}

			// lateral facets
			if (upper.y != lower.y)
			{
				// The loop visits each facet once, wrapping around the ring from the start index.
				int index = first;
				for (int facetIndex = 0; facetIndex < facets; facetIndex++)
				{
					int next = (index + 1) % facets;
					// When upsideDown the swap already puts the next index into index, so both
					// branches advance by one per facet.
					if (upsideDown)
						ValueSwapper.a(ref index, ref next);

					FacePoints(apex, facet, ref lower, ref upper, baseRing, topRing, index, next);
					if (horizontal)
					{
						// Only outlineCount points are turned; apex facets have three and the
						// fourth slot is ignored.
						for (int i = 0; i < outlineCount; i++)
							RotateQuarter(ref facet[i], centerX, centerY);
					}

					Point3D normal;
					if (IsPlaneVisible(facet, out normal))
					{
						if (shaded)
						{
							// A new brush and pen per visible facet, disposed right after drawing.
							facetColor = FacetColor(facetIndex, alpha, red, green, blue, facets, half, divisor);
							Brush facetBrush = new SolidBrush(facetColor);
							Pen facetPen = new Pen(facetColor);
							DrawFace(gdi, facet, outlineCount, facetBrush, facetPen, internalPen, NoFaces);
							facetPen.Dispose();
							facetBrush.Dispose();
						}
						else
						{
							// Without InternalBorder a temporary pen is made from the brush and
							// disposed afterwards; penSource-based pens are left alone.
							Pen facetPen = internalPen != null ? internalPen : new Pen(brushSource);
							Polygon3D(gdi, facet, outlineCount, brushSource, facetPen);
							if (internalPen == null)
								facetPen.Dispose();
						}
					}

					if (!upsideDown)
						index = next;
				}
			}

			// outline in flat mode
			if (penSource != null && !attributes.Enabled && (flags & Flag3D.InternalBorder) == 0 &&
				(border != BorderEffect.None || penSource.Color.A != 0) && outline != null)
			{
				// The flat outline is drawn only when projection is off, InternalBorder is clear,
				// an outline exists, and either a border effect is set or the pen is not fully
				// transparent. Raised uses a pen coloured from the facet a quarter of the way
				// round.
				Pen edgePen;
				if (border != BorderEffect.Raised)
					edgePen = penSource;
				else
				{
					facetColor = FacetColor(facets / 4, alpha, red, green, blue, facets, half, divisor);
					edgePen = SeriesPainter.CreateBorderPen(penSource, facetColor, border);
				}

				// The top edge needs Face.Top and a flat top; the base edge needs Face.Bottom.
				gdi.DrawLine(penSource, outline[0].X, outline[0].Y, outline[outlineCount - 1].X, outline[outlineCount - 1].Y);
				if ((border_flag & Face.Top) != 0 && !apex)
					gdi.DrawLine(penSource, outline[2].X, outline[2].Y, outline[3].X, outline[3].Y);
				gdi.DrawLine(edgePen, outline[1].X, outline[1].Y, outline[2].X, outline[2].Y);
				if ((border_flag & Face.Bottom) != 0)
					gdi.DrawLine(edgePen, outline[0].X, outline[0].Y, outline[1].X, outline[1].Y);

				if (border == BorderEffect.Raised)
					edgePen.Dispose();
			}

			// Caps are painted only in projected mode.
			if (!attributes.Enabled)
				return;

			// caps
			Brush capBrush;
			if (shaded)
				capBrush = borderBrush != null ? borderBrush : topBrush;
			else
				capBrush = brushSource;

			// The axis direction test picks the cap. When it faces the viewer the top ring is
			// painted (never for an apex); otherwise the base ring is. For horizontal shapes only
			// the chosen ring is turned, since it is the one drawn.
			Face topCapFace = upsideDown ? CapFaceHigh : CapFaceLow;
			Face baseCapFace = upsideDown ? CapFaceLow : CapFaceHigh;
			Point3D capNormal;
			bool topCapVisible;

			if (horizontal)
			{
				topCapVisible = IsVisible(upsideDown ? -100 : 100, 0, 0, out capNormal);
				Point3D[] ring = topCapVisible ? topRing : baseRing;
				for (int i = 0; i < facets; i++)
					RotateQuarter(ref ring[i], centerX, centerY);
			}
			else
				topCapVisible = IsVisible(0, upsideDown ? -100 : 100, 0, out capNormal);

			if (topCapVisible)
			{
				if ((border_flag & topCapFace) != 0 && !apex)
					Polygon3D(gdi, topRing, facets, capBrush, internalPen);
			}
			else if ((border_flag & baseCapFace) != 0)
				Polygon3D(gdi, baseRing, facets, capBrush, internalPen);
		}

		/// <summary>
		/// Fills points with count positions round an ellipse of radii radiusX and radiusZ at
		/// height y, starting at +z. A unit vector is rotated by 2π/count each step and rounded to
		/// the nearest unit. Example: count 4, radii 10 and 6, centre 0 gives (0, 6), (-10, 0), (0,
		/// -6), (10, 0). With clampX not -1, every point at the largest x is moved to clampX.
		/// </summary>
		static int BuildRing(int count, int centerX, int y, int centerZ, int radiusX, int radiusZ, Point3D[] points, out double step, int clampX)
		{
			// The ring count is clamped to 2..MaxFacets, so the buffers of MaxFacets entries are
			// never overrun. Callers that loop to the returned count rely on it staying within
			// that size.
			count = Math.Max(Math.Abs(count), 2);
			count = Math.Min(count, MaxFacets);
			double angle = 2 * Math.PI / count;
			double angleSin = Math.Sin(angle);
			double angleCos = Math.Cos(angle);
			double unitZ = 1d;
			double unitX = 0d;

			for (int i = 0; i < count; i++)
			{
				points[i].y = y;
				points[i].x = centerX + (int)Math.Floor(radiusX * unitX + 0.5);
				points[i].z = centerZ + (int)Math.Floor(radiusZ * unitZ + 0.5);

				// Rotating the unit vector incrementally avoids a sin/cos call per point; rounding
				// error grows slightly along the ring.
				double tmp = unitZ * angleCos + unitX * angleSin;
				unitX = unitX * angleCos - unitZ * angleSin;
				unitZ = tmp;
			}

			step = angle;
			// -1 means no clamping; step is always set first because callers divide by it.
			if (clampX == -1)
				return count;

			// points at the rightmost position are moved to clampX
			int maxX = int.MinValue;
			int maxIndex = -1;
			for (int i = 0; i < count; i++)
			{
				if (points[i].x > maxX)
				{
					maxIndex = i;
					maxX = points[i].x;
				}
			}

			if (maxIndex == -1)
				return count;

			for (int i = 0; i < count; i++)
			{
				if (points[i].x == maxX)
					points[i].x = clampX;
			}

			return count;
		}

		/// <summary>
		/// Builds one facet into pnt. Apex facets are a triangle: the shape's centre at p0.y, then
		/// ring points cont2 and cont1 at p1.y. Otherwise a quad from top ring cont2 to base cont2,
		/// base cont1 and top cont1. The cont2-then-cont1 order gives the winding IsPlaneVisible
		/// relies on.
		/// </summary>
		static void FacePoints(bool apex, Point3D[] pnt, ref Point3D p0, ref Point3D p1, Point3D[] baseRing, Point3D[] topRing, int cont1, int cont2)
		{
			if (apex)
			{
				pnt[0].y = p0.y;
				pnt[0].x = (p0.x + p1.x) / 2;
				pnt[0].z = (p0.z + p1.z) / 2;
				pnt[2].y = pnt[1].y = p1.y;
				pnt[1].x = baseRing[cont2].x;
				pnt[1].z = baseRing[cont2].z;
				pnt[2].x = baseRing[cont1].x;
				pnt[2].z = baseRing[cont1].z;
				return;
			}

			pnt[0].y = p0.y;
			pnt[1].y = p1.y;
			pnt[2].y = p1.y;
			pnt[3].y = p0.y;
			pnt[0].x = topRing[cont2].x;
			pnt[1].x = baseRing[cont2].x;
			pnt[2].x = baseRing[cont1].x;
			pnt[3].x = topRing[cont1].x;
			pnt[0].z = topRing[cont2].z;
			pnt[1].z = baseRing[cont2].z;
			pnt[2].z = baseRing[cont1].z;
			pnt[3].z = topRing[cont1].z;
		}

		/// <summary>
		/// Darkening grows with the ring distance from position 0 in either direction. Example: 8
		/// facets, divisor 24, pos 4 gives cont 4, so red 240 becomes 240 - 160 = 80.
		/// </summary>
		static Color FacetColor(int pos, int alpha, int r, int g, int b, int totalFacets, int half, int divisor)
		{
			int cont;

			if (pos < half)
				cont = pos;
			else
				cont = totalFacets - pos;

			return Color.FromArgb(alpha, r - (cont * r * 4 / divisor), g - (cont * g * 4 / divisor), b - (cont * b * 4 / divisor));
		}

		/// <summary>
		/// Only the centre is projected; the radius is used as given in screen units, so scale and
		/// perspective do not change the size. A zero radius paints nothing.
		/// </summary>
		public void Sphere(IGraphicsEx gdi, Point3D center, int radius, Brush brushSource, Pen penSource)
		{
			if (radius == 0) return;

			Point centerUIP = Project(ref center);
			bool flag = topBrush != null;

			PaintSphereGradient(gdi, centerUIP.X - radius, centerUIP.Y - radius, radius * 2, radius * 2, brushSource, penSource, flag, selectedColor);
		}

		/// <summary>
		/// Without shadows a plain ellipse is painted. With shadows a path gradient uses
		/// highlightColor at a point one third down from the top and shadeColor at the rim, both
		/// taken from ColorTools.a.
		/// </summary>
		public static void PaintSphereGradient(IGraphicsEx gdi, int xs, int ys, int w, int h, Brush brush, Pen penSource, bool shadows, Color color)
		{
			if (!shadows)
			{
				gdi.PaintEllipse(brush, penSource, xs, ys, w, h);
				return;
			}

			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(xs, ys, w, h);
			PathGradientBrush objBrush = new PathGradientBrush(path);
			path.Dispose();
			Color lightColor, shadeColor, darkColor, highlightColor;
			ColorTools.a(color, out lightColor, out shadeColor, out darkColor, out highlightColor);

			objBrush.CenterColor = highlightColor;
			objBrush.CenterPoint = new Point(xs + w / 2, ys + h / 3);
			objBrush.SurroundColors = new Color[] { shadeColor };

			gdi.PaintEllipse(objBrush, penSource, xs, ys, w, h);
			objBrush.Dispose();
		}

		/// <summary>
		/// Fills a pie, or a ring sector when PieHole is set: outer arc forward, inner arc back,
		/// closed. The pen outlines the filled path only with InternalBorder; otherwise only the
		/// arcs are stroked, not the straight edges. An OutOfMemoryException from the surface is
		/// caught, and the path is still returned for the caller to dispose.
		/// </summary>
		static GraphicsPath PaintPiePath(IGraphicsEx gdip, ref Rectangle entireRectangle, double startAngle, double sweepAngle, Pen pen, Brush brush, Flag3D flags, ref Rectangle centreRectangle)
		{
			GraphicsPath gdipPath = new GraphicsPath();

			if ((flags & Flag3D.PieHole) != 0)
			{
				//pie with hole
				gdipPath.AddArc(entireRectangle, (float)startAngle, (float)sweepAngle);
				gdipPath.AddArc(centreRectangle, (float)(startAngle + sweepAngle), (float)(-sweepAngle));
				gdipPath.CloseFigure();
				try
				{
					gdip.PaintPath(brush, (flags & Flag3D.InternalBorder) != 0 ? pen : null, gdipPath);
					if ((flags & Flag3D.InternalBorder) == 0)
					{
						gdip.DrawArc(pen, entireRectangle.Left, entireRectangle.Top, entireRectangle.Width, entireRectangle.Height, startAngle, sweepAngle);
						gdip.DrawArc(pen, centreRectangle.Left, centreRectangle.Top, centreRectangle.Width, centreRectangle.Height, startAngle + sweepAngle, -sweepAngle);
					}
				}
				catch (OutOfMemoryException)
				{
				}
			}
			else
			{
				gdipPath.AddPie(entireRectangle, (float)startAngle, (float)sweepAngle);
				try
				{
					gdip.PaintPath(brush, (flags & Flag3D.InternalBorder) != 0 ? pen : null, gdipPath);
					if ((flags & Flag3D.InternalBorder) == 0)
						gdip.DrawArc(pen, entireRectangle.Left, entireRectangle.Top, entireRectangle.Width, entireRectangle.Height, startAngle, sweepAngle);
				}
				catch (OutOfMemoryException)
				{
				}
			}

			return gdipPath;
		}

		/// <summary>
		/// Paints one pie slice. Flat mode draws a filled slice, optionally with a radial gradient.
		/// Projected mode first paints the walls below the slice shifted down by shiftHeight, then
		/// the slice on top, then optional flat side walls. Wall visibility uses the GDI+
		/// convention that angles run clockwise from the positive x axis, so 0–180° is the lower,
		/// front half of the ellipse.
		/// </summary>
		public void PieSlice(IGraphicsEx gdip, ref Rectangle rect, double startAngle, double sweepAngle, Brush brush, Pen pen, Flag3D flags, int shiftHeight, ref Rectangle internalRectangle, bool triangular, bool gradientOut)
		{
			GraphicsPath gdipPath;
			Blend blend;
			Color lightColor, shadeColor, darkColor, highlightColor;

			ColorTools.a(selectedColor, out lightColor, out shadeColor, out darkColor, out highlightColor);
			// Inset alignment keeps the stroke inside the painted shapes.
			pen.Alignment = PenAlignment.Inset;

			if (!attributes.Enabled)
			{
				if (!gradientOut)
				{
					gdipPath = PaintPiePath(gdip, ref rect, startAngle, sweepAngle, pen, brush, flags, ref internalRectangle);
					gdipPath.Dispose();
					return;
				}

				gdipPath = new GraphicsPath();
				gdipPath.AddEllipse(rect);
				PathGradientBrush pgb = new PathGradientBrush(gdipPath);
				gdipPath.Dispose();

				// Path gradient positions run from 0 at the rim to 1 at the centre, and a factor
				// of 1 means the centre colour. Here shadeColor sits at the rim and fades to
				// selectedColor by 20% of the way in.
				if ((flags & Flag3D.PieHole) == 0)
				{
					blend = new Blend(3);
					blend.Factors[0] = 1f;
					blend.Factors[1] = 0f;
					blend.Factors[2] = 0f;
					blend.Positions[0] = 0f;
					blend.Positions[1] = 0.2f;
					blend.Positions[2] = 1f;
				}
				else
				{
					blend = new Blend(5);
					// gap is the radial position of the hole's edge. Example: outer width 200,
					// inner 100 gives 0.5, so the colours go shade, selected at 0.2–0.3, back to
					// shade at 0.5, and stay there.
					float gap = ((float)rect.Width - (float)internalRectangle.Width) / rect.Width;
					blend.Factors[0] = 1f;
					blend.Factors[1] = 0f;
					blend.Factors[2] = 0f;
					blend.Factors[3] = 1f;
					blend.Factors[4] = 1f;
					blend.Positions[0] = 0f;
					blend.Positions[1] = gap / 2.5f;
					blend.Positions[2] = gap / 1.66f;
					blend.Positions[3] = gap;
					blend.Positions[4] = 1f;
				}

				pgb.Blend = blend;
				pgb.CenterColor = shadeColor;
				pgb.SurroundColors = new Color[] { selectedColor };
				gdipPath = PaintPiePath(gdip, ref rect, startAngle, sweepAngle, pen, pgb, flags, ref internalRectangle);
				pgb.Dispose();
				gdipPath.Dispose();
				return;
			}

			double realStartAngle = startAngle;
			double realEndAngle = startAngle + sweepAngle;

			AngleConverter.a(ref realStartAngle);
			AngleConverter.a(ref realEndAngle);

			LinearGradientBrush gradient = null;
			Brush sideBrush;
			// Walls use the lateral brush when shadows are off; otherwise a horizontal gradient
			// across rect whose blend is set per wall below.
			if (((IEngine3D)this).Shadow == Shadow.None)
				sideBrush = lateralBrush;
			else
			{
				gradient = new LinearGradientBrush(rect, shadeColor, selectedColor, LinearGradientMode.Horizontal);
				sideBrush = gradient;
			}

			// inner wall of the hole
			if ((flags & Flag3D.PieHole) != 0 && (realStartAngle > 180d || realEndAngle > 180d || Math.Abs(sweepAngle) > 180d))
			{
				// The inner wall of the hole shows through the back half, so it is painted when
				// the slice reaches past 180° or sweeps more than half a turn. Its arcs are
				// enlarged by one pixel on each side.
				if (gradient != null)
				{
					blend = new Blend(3);
					blend.Factors[0] = 1f;
					blend.Factors[1] = 0f;
					blend.Factors[2] = 1f;
					blend.Positions[0] = 0f;
					blend.Positions[1] = 0.5f;
					blend.Positions[2] = 1f;
					gradient.Blend = blend;
				}

				Rectangle shiftedInner = new Rectangle(new Point(internalRectangle.Left, internalRectangle.Top + shiftHeight), internalRectangle.Size);
				gdipPath = new GraphicsPath();
				gdipPath.AddArc(internalRectangle.Left - 1, internalRectangle.Top - 1, internalRectangle.Width + 2, internalRectangle.Height + 2, (float)startAngle, (float)sweepAngle);
				gdipPath.AddArc(shiftedInner.Left - 1, shiftedInner.Top - 1, shiftedInner.Width + 2, shiftedInner.Height + 2, (float)(startAngle + sweepAngle), (float)(-sweepAngle));
				gdipPath.CloseFigure();

				if ((flags & Flag3D.InternalBorder) == 0)
				{
					gdip.DrawArc(pen, rect.Left, rect.Top, rect.Width, rect.Height, startAngle, sweepAngle);
					gdip.DrawArc(pen, internalRectangle.Left, internalRectangle.Top, internalRectangle.Width, internalRectangle.Height, startAngle + sweepAngle, -sweepAngle);
				}
				gdip.PaintPath(sideBrush, (flags & Flag3D.InternalBorder) != 0 ? pen : null, gdipPath);
				gdipPath.Dispose();
			}

			// outer wall
			if (realStartAngle < 180d || realEndAngle < 180d || Math.Abs(sweepAngle) > 180d)
			{
				// The outer wall is in the front half, so it is painted when either end is below
				// 180° or the sweep exceeds half a turn.
				if (gradient != null)
				{
					blend = new Blend(3);
					blend.Factors[0] = 0f;
					blend.Factors[1] = 1f;
					blend.Factors[2] = 0f;
					blend.Positions[0] = 0f;
					blend.Positions[1] = 0.5f;
					blend.Positions[2] = 1f;
					gradient.Blend = blend;
				}

				Rectangle shiftedRect = new Rectangle(new Point(rect.Left, rect.Top + shiftHeight), rect.Size);
				int passes = 1;
				bool split = false;

				// A slice that sweeps more than half a turn with both ends in front crosses the
				// back, so its front wall is two pieces. For a positive sweep the first pass ends
				// at 0° and the second starts at 180°.
				if (Math.Abs(sweepAngle) > 180d && realStartAngle < 180d && realEndAngle < 180d)
				{
					passes = 2;
					split = true;
				}

				while (passes-- != 0)
				{
					float from = (float)realStartAngle;
					float to = (float)realEndAngle;

					if (split)
					{
						if (passes == 1 ? sweepAngle > 0d : sweepAngle < 0d)
							to = 0f;
						else
							from = 180f;
					}

					// Ends in the back half are pinned to the front half's edge in the direction
					// of the sweep. Example: to = 200 with a positive sweep becomes 180.
					if (from > 180f)
						from = sweepAngle < 0d ? 180f : 0f;
					if (to > 180f)
						to = sweepAngle < 0d ? 0f : 180f;

					gdipPath = new GraphicsPath();
					gdipPath.AddArc(rect.Left, rect.Top, rect.Width, rect.Height, from, to - from);
					gdipPath.AddArc(shiftedRect.Left, shiftedRect.Top, shiftedRect.Width, shiftedRect.Height, to, from - to);
					gdipPath.CloseFigure();
					gdipPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

					gdip.PaintPath(sideBrush, (flags & Flag3D.InternalBorder) != 0 ? pen : null, gdipPath);
					if ((flags & Flag3D.InternalBorder) == 0)
					{
						gdip.DrawArc(pen, rect.Left, rect.Top, rect.Width, rect.Height, (double)from, (double)(to - from));
						gdip.DrawArc(pen, shiftedRect.Left, shiftedRect.Top, rect.Width, rect.Height, (double)to, (double)(from - to));
						// A piece ending at 0° or 180° needs a vertical edge at the ellipse's
						// right or left, from mid-height down by shiftHeight + 1.
						int middleY = (rect.Y + rect.Bottom) / 2;

						if (to == 0f || from == 0f)
							gdip.DrawLine(pen, rect.Right, middleY, rect.Right, middleY + shiftHeight + 1);
						if (to == 180f || from == 180f)
							gdip.DrawLine(pen, rect.X, middleY, rect.X, middleY + shiftHeight + 1);
					}
					gdipPath.Dispose();
				}
			}

			if (gradient != null)
				gradient.Dispose();

			// The slice itself is painted last so it covers the top edges of the walls.
			gdipPath = PaintPiePath(gdip, ref rect, startAngle, sweepAngle, pen, brush, flags, ref internalRectangle);

			// Start points, both ends of each straight segment and each point that closes a
			// subpath are copied into corners in path order. The straight edges from these corners
			// are then extruded down by shiftHeight.
			if (triangular)
			{
				// collect the corners of the slice outline
				int count = 0;
				Point[] corners = new Point[4];
				PointF[] pathPoints = gdipPath.PathPoints;

				for (int i = 0; i < pathPoints.Length; i++)
				{
					PointF point = pathPoints[i];
					byte type = gdipPath.PathTypes[i];

					if (type == (byte)PathPointType.Start)
					{
						corners[count].X = (int)point.X;
						corners[count++].Y = (int)point.Y;
					}
					else if (type == (byte)PathPointType.Line)
					{
						corners[count].X = (int)gdipPath.PathPoints[i - 1].X;
						corners[count++].Y = (int)gdipPath.PathPoints[i - 1].Y;
						corners[count].X = (int)point.X;
						corners[count++].Y = (int)point.Y;
					}
					else if ((type & (byte)PathPointType.CloseSubpath) != 0)
					{
						corners[count].X = (int)point.X;
						corners[count++].Y = (int)point.Y;
					}
				}

				Point[] side = new Point[4];

				// A side wall is painted only when its corners run in the sweep's x direction with
				// more than one pixel between them.
				if ((sweepAngle > 0d && corners[0].X + 1 < corners[3].X) || (sweepAngle < 0d && corners[0].X > corners[3].X + 1))
				{
					side[0] = corners[0];
					side[1] = corners[3];
					side[2] = corners[3];
					side[2].Y += shiftHeight;
					side[3] = corners[0];
					side[3].Y += shiftHeight;
					gdip.PaintPolygon(lateralBrush, pen, side);
				}

				if ((sweepAngle > 0d && corners[2].X + 1 < corners[1].X) || (sweepAngle < 0d && corners[2].X > corners[1].X + 1))
				{
					side[0] = corners[1];
					side[1] = corners[2];
					side[2] = corners[2];
					side[2].Y += shiftHeight;
					side[3] = corners[1];
					side[3].Y += shiftHeight;
					gdip.PaintPolygon(lateralBrush, pen, side);
				}
			}

			gdipPath.Dispose();
		}

		/// <summary>
		/// Hands out the cached objects without copying. They stay owned by this renderer and are
		/// disposed by the next ReleaseGdiObjects, so they are valid only until the colour changes
		/// or painting ends.
		/// </summary>
		public void GetShadowGDIObjects(out Brush topShadowBrush, out Brush lateralShadowBrush, out Pen topShadowPen, out Pen lateralShadowPen)
		{
			topShadowBrush = topBrush;
			lateralShadowBrush = lateralBrush;
			topShadowPen = topPen;
			lateralShadowPen = lateralPen;
		}
	}
}
