using System;
using System.Collections.Generic;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// One cell of the hexagonal colour picker: a hexagon of a colour at a position of the
	/// honeycomb. The set is a honeycomb of hues around white, with a row of greys and, when a
	/// palette is given, a row of its series colours.
	/// </summary>
	internal sealed class Hexagon
	{
		private const float SmallSize = 7f;
		private const float LargeSize = 9f;
		private readonly PointF center;
		private readonly Color color;
		private readonly float size;
		private readonly int quality;

		internal Hexagon(PointF center, float size, Color color, int quality)
		{
			this.center = center;
			this.size = size;
			this.color = color;
			this.quality = quality;
		}

		internal Color Color
		{
			get { return color; }
		}

		/// <summary>Distance from the centre to a corner.</summary>
		internal float Size
		{
			get { return size; }
		}

		/// <summary>Rounding of the corners: 0 sharp, higher values pull the corners in.</summary>
		internal int Quality
		{
			get { return quality; }
		}

		internal bool IsHovered { get; set; }

		internal bool IsSelected { get; set; }

		/// <summary>The corners of the hexagon grown by <paramref name="inflate"/> pixels.</summary>
		internal Point[] GetPoints(float radius, int roundness, int inflate)
		{
			Point[] points = new Point[6];
			float r = radius + inflate - roundness * 0.1f;
			for (int i = 0; i < 6; i++)
			{
				double angle = Math.PI / 180 * (60 * i + 30);
				points[i] = new Point((int)Math.Round(center.X + r * Math.Cos(angle)), (int)Math.Round(center.Y + r * Math.Sin(angle)));
			}
			return points;
		}

		internal bool IsHit(Point point)
		{
			float dx = point.X - center.X;
			float dy = point.Y - center.Y;
			// The inner circle of the hexagon is close enough for picking.
			float inner = size * 0.866f;
			return dx * dx + dy * dy <= inner * inner;
		}

		/// <summary>Paints the cells; the hovered one gets a white outline.</summary>
		internal static void Draw(IGraphicsEx graphics, List<Hexagon> hexagons)
		{
			if (hexagons == null)
				return;
			foreach (Hexagon hexagon in hexagons)
			{
				Point[] points = hexagon.GetPoints(hexagon.size, hexagon.quality, 0);
				using (Brush brush = new SolidBrush(hexagon.color))
					graphics.PaintPolygon(brush, hexagon.IsHovered ? Pens.White : null, points);
			}
		}

		/// <summary>The honeycomb of colours (larger with more rings for the large picker).</summary>
		internal static List<Hexagon> CreateSet(bool large, string paletteName, Color defaultColor)
		{
			List<Hexagon> set = new List<Hexagon>();
			float size = large ? LargeSize : SmallSize;
			int rings = large ? 6 : 4;
			float width = size * 1.732f;
			float height = size * 1.5f;
			PointF origin = new PointF(width * (rings + 1), size * 1.2f + height * rings);
			// Axial coordinates (q, r) of every cell within the rings.
			for (int r = -rings; r <= rings; r++)
			{
				for (int q = -rings; q <= rings; q++)
				{
					int s = -q - r;
					int distance = Math.Max(Math.Abs(q), Math.Max(Math.Abs(r), Math.Abs(s)));
					if (distance > rings)
						continue;
					PointF position = new PointF(origin.X + width * (q + r / 2f), origin.Y + height * r);
					set.Add(new Hexagon(position, size, HoneycombColor(q, r, distance, rings), 0));
				}
			}
			float y = origin.Y + height * (rings + 1.5f);
			// A row of greys from white to black.
			int greys = 2 * rings + 1;
			for (int i = 0; i < greys; i++)
			{
				int level = 255 - 255 * i / Math.Max(1, greys - 1);
				set.Add(new Hexagon(new PointF(origin.X + width * (i - rings), y), size, Color.FromArgb(level, level, level), 0));
			}
			Color[] paletteColors = Palette.GetSeriesColors(paletteName);
			List<Color> extra = new List<Color>();
			if (!defaultColor.IsEmpty)
				extra.Add(defaultColor);
			extra.AddRange(paletteColors);
			y += height * 1.2f;
			for (int i = 0; i < extra.Count && i < greys; i++)
				set.Add(new Hexagon(new PointF(origin.X + width * (i - rings), y), size, extra[i], 0));
			return set;
		}

		/// <summary>White at the centre; the hue follows the angle and the saturation the ring.</summary>
		private static Color HoneycombColor(int q, int r, int distance, int rings)
		{
			if (distance == 0)
				return Color.White;
			float x = q + r / 2f;
			float y = r * 0.866f;
			double hue = (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
			double saturation = (double)distance / rings;
			double value = 1.0 - Math.Max(0, (double)distance - rings * 0.7) / rings;
			return FromHsv(hue, saturation, value);
		}

		private static Color FromHsv(double hue, double saturation, double value)
		{
			int sector = (int)Math.Floor(hue / 60) % 6;
			double f = hue / 60 - Math.Floor(hue / 60);
			double p = value * (1 - saturation);
			double q = value * (1 - f * saturation);
			double t = value * (1 - (1 - f) * saturation);
			double red, green, blue;
			switch (sector)
			{
			case 0: red = value; green = t; blue = p; break;
			case 1: red = q; green = value; blue = p; break;
			case 2: red = p; green = value; blue = t; break;
			case 3: red = p; green = q; blue = value; break;
			case 4: red = t; green = p; blue = value; break;
			default: red = value; green = p; blue = q; break;
			}
			return Color.FromArgb(Clamp(red), Clamp(green), Clamp(blue));
		}

		private static int Clamp(double component)
		{
			return Math.Max(0, Math.Min(255, (int)Math.Round(component * 255)));
		}
	}
}
