/*
 * A layerable glare element whose only state is its cache setting. Equality ignores that setting,
 * so any two Glare instances compare equal.
 */
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Tree
{
    public class Glare : ILayerableElement
    {
        private LayerCacheType a;

        public override bool Equals(object obj)
        {
            if (!(obj is Glare))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every Glare shares one hash, which matches Equals, so a hashed set holds at most one
        /// Glare.
        /// </summary>
        public override int GetHashCode()
        {
            return typeof(Glare).GetHashCode();
        }

        [Category("Caching")]
        [DefaultValue(LayerCacheType.None)]
        public LayerCacheType LayerCacheType
        {
            get
            {
                return this.a;
            }
            set
            {
                this.a = value;
            }
        }
    }
}
