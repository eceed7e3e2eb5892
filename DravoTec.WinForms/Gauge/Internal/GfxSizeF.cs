namespace DravoTec.WinForms.Gauge.Internal
{
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// A size the designer serializes by its Width and Height, as GfxPointF does for a point.
    /// </summary>
    [TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.GfxSizeFConverter))]
    public struct GfxSizeF
    {
        float width;
        float height;

        public static readonly GfxSizeF Empty = new GfxSizeF(0f, 0f);

        public GfxSizeF(SizeF size)
            : this(size.Width, size.Height)
        {
        }

        public GfxSizeF(float width, float height)
        {
            this.width = width;
            this.height = height;
        }

        [NotifyParentProperty(true)]
        public float Width
        {
            get { return this.width; }
        }

        [NotifyParentProperty(true)]
        public float Height
        {
            get { return this.height; }
        }

        public static explicit operator SizeF(GfxSizeF size)
        {
            return new SizeF(size.Width, size.Height);
        }

        public static bool operator ==(GfxSizeF lhs, GfxSizeF rhs)
        {
            return lhs.Width == rhs.Width && lhs.Height == rhs.Height;
        }

        public static bool operator !=(GfxSizeF lhs, GfxSizeF rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            if (obj is GfxSizeF)
                return this == (GfxSizeF)obj;
            if (obj is SizeF)
                return this == new GfxSizeF((SizeF)obj);
            return false;
        }

        public override int GetHashCode()
        {
            return this.width.GetHashCode() ^ (this.height.GetHashCode() << 1);
        }
    }
}
