/*
 * Builds gauge layout elements and measures them in unit space. The factory wraps the host's
 * orientation in an OrientedLayout, whose bounds begin with a long side of 1 or, under a parent,
 * with the host's preferred size. Thickness is the bounds height, or ComputeScale's result when
 * the host has a border, and it sets both the client band and the display bounds. ComputeMatrix
 * maps this unit space onto a pixel size and rotates vertical layouts by 90 degrees.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugeLayoutFactory : GaugeElementFactoryBase
	{
		IGaugeHost host;

		public GaugeLayoutFactory(IGaugeHost host)
		{
			this.host = host;
		}

		public override IGaugeElement CreateElement(ChartSizing sizing)
		{
			return new OrientedLayout(host.GetOrientation(), sizing, host);
		}

		/// <summary>
		/// Any metadata that is not a MetaDataLinearBorder falls back to 0.6.
		/// </summary>
		static float GetMaxThicknessRatio(MetaDataComposite metaData)
		{
			if (metaData is MetaDataLinearBorder)
			{
				return ((MetaDataLinearBorder)metaData).MaxRatioBetweenThicknessAndLength;
			}
			return .6f;
		}

		/// <summary>
		/// Example: width 10, height 2 and ratio 0.6 give thickness 6, and min(6, 2) = 2. With a
		/// Left ratio of 0.5 and a Right ratio of 0.25 the divisor is 0.5, so the result is 4. When
		/// both sides are empty the divisor is 1.
		/// </summary>
		public static float ComputeScale(RectangleF bounds, MetaDataComposite metaData)
		{
			float width = bounds.Width;
			float height = bounds.Height;
			float thickness = GetMaxThicknessRatio(metaData) * width, leftRatio;
			float rightRatio;
			float maxRatio;

			if (metaData.Left.IsEmpty && metaData.Right.IsEmpty)
			{
				maxRatio = 1;
			}
			else
			{
				// An empty side counts as ratio 0, so the other side alone sets the divisor.
				if (!metaData.Left.IsEmpty)
				{
					leftRatio = metaData.Left.Ratio;
				}
				else
				{
					leftRatio = 0;
				}
				if (!metaData.Right.IsEmpty)
				{
					rightRatio = metaData.Right.Ratio;
				}
				else
				{
					rightRatio = 0;
				}
				maxRatio = Math.Max(leftRatio, rightRatio);
			}
			return Math.Min(thickness, height) / maxRatio;
		}

		class OrientedLayout : GaugeElement
		{
			const float om = 1;
			Orientation orientation;

			public OrientedLayout(Orientation orientation, ChartSizing sizing, IGaugeHost host)
				: base(sizing, host)
			{
				this.orientation = orientation;
			}

			public override bool IsReversed()
			{
				return true;
			}
			public override bool IsAnimated()
			{
				return true;
			}
			public override Orientation Orientation
			{
				get { return orientation; }
			}

			public override RectangleF ComputeBounds()
			{
				float x, y;
				// Without a parent the size follows the content's aspect: horizontal 200x50
				// content gives ratio 4, so the size is (1, 0.25).
				if (this.Host.GetParent() == null)
				{
					float ratio;
					switch (this.Orientation)
					{
						case Orientation.Vertical:
							ratio = (float)ContentSize.Height / ContentSize.Width;
							break;
						default:
							ratio = (float)ContentSize.Width / ContentSize.Height;
							break;
					}
					x = 1;
					y = 1 / ratio;
				}
				else
				{
					SizeF size = this.Host.GetPreferredSize();
					x = size.Width;
					y = size.Height;
					// The preferred size is in the parent's axes, so it is swapped into this
					// layout's axes when the two orientations differ.
					if (this.Host.GetParent().GetOrientation() != this.Orientation)
					{
						ShareUtils.Swap(ref x, ref y);
					}
				}
				return GaugeElement.FitRectangle(new SizeF(x, y), SizeF.Empty);
			}

			float ComputeThickness()
			{
				RectangleF bounds = ComputeBounds();
				// Without a border the full bounds height is the thickness.
				switch (this.Host.HasBorder())
				{
					case false:
						return bounds.Height;
					default:
						return GaugeLayoutFactory.ComputeScale(bounds, (MetaDataComposite)this.Host.GetBorder());
				}
			}

			public override RectangleF ComputeClientBounds()
			{
				RectangleF rect = this.ComputeBounds();
				float thickness = this.ComputeThickness();

				// The band is centered on y = 0, with half the thickness on each side.
				return new RectangleF(new PointF(rect.X, -thickness / 2), new SizeF(rect.Width, thickness));
			}
			public override RectangleF ComputeDisplayBounds()
			{
				RectangleF area = this.ComputeBounds();
				switch (this.Host.HasBorder())
				{
					case true:
						// The cast needs the border to be a MetaDataLinearBorder whenever
						// HasBorder is true.
						MetaDataLinearBorder border = (MetaDataLinearBorder)this.Host.GetBorder();
						GaugeTreeNode shape = this.Host.GetTree().FindNode(border.Center);

						float thickness = this.ComputeThickness();
						SizeF outer = new SizeF(area.Width, thickness);
						// The inner width keeps the center node's aspect at the band thickness,
						// and UserClippingEdge then scales both sides.
						SizeF inner = new SizeF(shape.GetSize().Width / shape.GetSize().Height * outer.Height * border.UserClippingEdge.Width, outer.Height * border.UserClippingEdge.Height);

						return GaugeElement.FitRectangle(outer, inner);
					default:
						return GaugeElement.FitRectangle(area.Size, SizeF.Empty);
				}
			}

			public override Matrix ComputeMatrix(Size size)
			{
				Matrix matrix = this.BuildMatrix(size);

				// Matrix methods prepend by default, so points are rotated (vertical only), then
				// scaled, then translated, and BuildMatrix's transform comes last.
				matrix.Translate(+size.Width / 2.0F, -size.Height / 2.0F);

				float m;
				switch (this.Orientation)
				{
					// A unit length spans the full width, or the full height for vertical layouts.
					default:
						m = size.Width / om;
						matrix.Scale(m, m);
						break;
					case Orientation.Vertical:
						m = size.Height / om;
						matrix.Scale(m, m);
						matrix.Rotate(90);
						break;
				}

				return matrix;
			}
		}
	}
}
