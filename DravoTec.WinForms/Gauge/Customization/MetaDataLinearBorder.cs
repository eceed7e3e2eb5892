/*
 * Describes a linear border built from left, center and right image locations. It adds a clipping
 * edge size, a design-time annotation point and an upper ratio between thickness and length. Clone
 * builds a new instance through the copy constructor, which copies these three values after the
 * base data.
 */
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataLinearBorder : MetaDataComposite, IMetaDataBorder, IMetaData, System.ICloneable, System.IDisposable
	{
		public const float DefaultMaxRatioBetweenThicknessAndLength = 0.6f;

		private PointF defaultDesignTimeAnnotationLocation;

		private SizeF userClippingEdge;

		/// <summary>
		/// Initialized with the literal 0.6 rather than with
		/// DefaultMaxRatioBetweenThicknessAndLength, so changing the constant alone does not change
		/// this default.
		/// </summary>
		private float maxRatioBetweenThicknessAndLength = 0.6f;

		[System.ComponentModel.TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.SizeFConverter))]
		public SizeF UserClippingEdge
		{
			get
			{
				return this.userClippingEdge;
			}
			set
			{
				this.userClippingEdge = value;
			}
		}

		/// <summary>
		/// Hidden from IntelliSense by EditorBrowsableState.Never; PointFConverter handles its
		/// conversion in property grids.
		/// </summary>
		[System.ComponentModel.TypeConverter(typeof(PointFConverter))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public PointF DefaultDesignTimeAnnotationLocation
		{
			get
			{
				return this.defaultDesignTimeAnnotationLocation;
			}
			set
			{
				this.defaultDesignTimeAnnotationLocation = value;
			}
		}

		public float MaxRatioBetweenThicknessAndLength
		{
			get
			{
				return this.maxRatioBetweenThicknessAndLength;
			}
			set
			{
				this.maxRatioBetweenThicknessAndLength = value;
			}
		}

		public MetaDataLinearBorder(string leftLocation, string centerLocation, string rightLocation, SymmetricProjectionUsage projection) : base(leftLocation, centerLocation, rightLocation, projection)
		{
		}

		/// <summary>
		/// Defaults projection to SymmetricProjectionUsage.None and leaves the added values at an
		/// empty edge, the origin point and 0.6.
		/// </summary>
		public MetaDataLinearBorder(string leftLocation, string centerLocation, string rightLocation) : this(leftLocation, centerLocation, rightLocation, SymmetricProjectionUsage.None)
		{
		}

		public MetaDataLinearBorder(MetaDataLinearBorder border) : base(border)
		{
			this.DefaultDesignTimeAnnotationLocation = border.DefaultDesignTimeAnnotationLocation;
			this.UserClippingEdge = border.UserClippingEdge;
			this.MaxRatioBetweenThicknessAndLength = border.MaxRatioBetweenThicknessAndLength;
		}

		public override object Clone()
		{
			return new MetaDataLinearBorder(this);
		}

		internal float ClippingEdge
		{
			get
			{
				return 0f;
			}
		}
	}
}
