using System;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The font of gauge texts: a family and style with either a relative size, which the gauge
	/// scales with its own size, or a fixed size in points.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class GaugeFont : IPersistable, ICloneable, IDisposable, IPropertyManagerContainer
	{
		private const string DefaultFamilyName = "Arial";

		private const float DefaultFixedSize = 10f;

		/// <summary>
		/// Point size of each relative size at the reference gauge size; the layout scales it.
		/// </summary>
		private static readonly float[] RelativeSizes = new float[] { 6f, 8f, 10f, 12f, 14f, 18f };

		private static readonly GaugeFont defaultFont = new GaugeFont(DefaultFamilyName, GaugeFontSize.Medium, DefaultFixedSize, FontStyle.Regular);

		private string familyName;

		private GaugeFontSize size;

		private float fixedSize;

		private FontStyle fontStyle;

		private Font gdiFont;

		public GaugeFont()
			: this(DefaultFamilyName, GaugeFontSize.Medium, DefaultFixedSize, FontStyle.Regular)
		{
		}

		public GaugeFont(string familyName, GaugeFontSize size, float fixedSize, FontStyle style)
		{
			EnumLabels.ValidateGaugeFontSize(size);
			if (fixedSize <= 0f)
				throw new ArgumentException("Fixed font size cannot be less then or equal to zero.");
			this.familyName = string.IsNullOrEmpty(familyName) ? DefaultFamilyName : familyName;
			this.size = size;
			this.fixedSize = fixedSize;
			this.fontStyle = style;
		}

		/// <summary>
		/// Creates a font of a fixed size in points.
		/// </summary>
		public GaugeFont(string familyName, float fixedSize, FontStyle style)
			: this(familyName, GaugeFontSize.Fixed, fixedSize, style)
		{
		}

		/// <summary>
		/// The font the gauges use when none is set.
		/// </summary>
		public static GaugeFont DefaultFont
		{
			get { return defaultFont; }
		}

		public string Name
		{
			get { return this.familyName; }
		}

		public FontFamily FontFamily
		{
			get { return this.GdiFont.FontFamily; }
		}

		/// <summary>
		/// The relative size, or GaugeFontSize.Fixed when FixedSize applies.
		/// </summary>
		public GaugeFontSize Size
		{
			get { return this.size; }
		}

		/// <summary>
		/// The size in points used when Size is GaugeFontSize.Fixed.
		/// </summary>
		public float FixedSize
		{
			get { return this.fixedSize; }
		}

		public FontStyle FontStyle
		{
			get { return this.fontStyle; }
		}

		/// <summary>
		/// The size in points the text is measured and drawn with before the gauge scales it.
		/// </summary>
		public float SizeInPoints
		{
			get
			{
				if (this.size == GaugeFontSize.Fixed)
					return this.fixedSize;
				return RelativeSizes[(int)this.size];
			}
		}

		/// <summary>
		/// The GDI+ font of this gauge font, made on first use and kept until Dispose.
		/// </summary>
		public Font GdiFont
		{
			get
			{
				if (this.gdiFont == null)
				{
					try
					{
						this.gdiFont = new Font(this.familyName, this.SizeInPoints, this.fontStyle, GraphicsUnit.Point);
					}
					catch (ArgumentException)
					{
						// A family missing on this machine falls back to the generic sans serif.
						this.gdiFont = new Font(FontFamily.GenericSansSerif, this.SizeInPoints, this.fontStyle, GraphicsUnit.Point);
					}
				}
				return this.gdiFont;
			}
		}

		// A font is replaced as a whole and tracks no properties of its own, so as a nested
		// container it reports nothing set and nothing dirty.
		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			isAnyPropertySet = false;
			isAnyPropertyDirty = false;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
		}

		void IPropertyManagerContainer.ResetDirty()
		{
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
		}

		public object Clone()
		{
			return new GaugeFont(this.familyName, this.size, this.fixedSize, this.fontStyle);
		}

		/// <summary>
		/// Frees the GDI+ font; the shared default font keeps its own.
		/// </summary>
		public void Dispose()
		{
			if (ReferenceEquals(this, defaultFont))
				return;
			if (this.gdiFont != null)
			{
				this.gdiFont.Dispose();
				this.gdiFont = null;
			}
		}

		public override bool Equals(object obj)
		{
			GaugeFont other = obj as GaugeFont;
			return other != null && other.familyName == this.familyName && other.size == this.size
				&& other.fixedSize == this.fixedSize && other.fontStyle == this.fontStyle;
		}

		public override int GetHashCode()
		{
			return this.familyName.GetHashCode() ^ ((int)this.size << 8) ^ this.fixedSize.GetHashCode() ^ (int)this.fontStyle;
		}

		public override string ToString()
		{
			return this.size == GaugeFontSize.Fixed
				? string.Format("{0}, {1}pt, {2}", this.familyName, this.fixedSize, this.fontStyle)
				: string.Format("{0}, {1}, {2}", this.familyName, this.size, this.fontStyle);
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			writer.Write("Name", this.familyName);
			writer.WriteEnum("Size", (ulong)(long)(int)this.size, typeof(GaugeFontSize));
			writer.Write("FixedSize", this.fixedSize);
			writer.WriteEnum("Style", (ulong)(int)this.fontStyle, typeof(FontStyle));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool found;
			string name = this.familyName;
			if (reader.Read("Name", ref name) && !string.IsNullOrEmpty(name))
				this.familyName = name;
			GaugeFontSize newSize = (GaugeFontSize)(int)(long)reader.ReadEnum("Size", typeof(GaugeFontSize), out found);
			if (found)
				this.size = newSize;
			float newFixedSize = this.fixedSize;
			if (reader.Read("FixedSize", ref newFixedSize) && newFixedSize > 0f)
				this.fixedSize = newFixedSize;
			FontStyle newStyle = (FontStyle)(int)reader.ReadEnum("Style", typeof(FontStyle), out found);
			if (found)
				this.fontStyle = newStyle;
			if (this.gdiFont != null)
			{
				this.gdiFont.Dispose();
				this.gdiFont = null;
			}
		}
	}
}
