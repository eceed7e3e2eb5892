/*
 * A layerable marker element holding only a cache setting. Unlike Glare, it keeps default
 * reference equality, so each instance is distinct.
 */
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Tree
{
    public class InvisibleLayerKey : ILayerableElement
    {
        private LayerCacheType a;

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
