/*
 * Typed collection of RadialScale items for a RadialGauge, passing the gauge to the base
 * ScaleCollection. Each public member forwards to a base method such as AddElement or
 * RemoveElement, and the indexer casts the stored item back to RadialScale. Its constructor is
 * internal, so only code inside the library creates one.
 */
using System.ComponentModel;
namespace DravoTec.WinForms.Gauge
{
    public sealed class RadialScaleCollection : ScaleCollection
    {
        // Methods
        internal RadialScaleCollection(RadialGauge gauge) : base(gauge)
        {
        }

        [NotifyParentProperty(true)]
        public RadialScale this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the base list holds anything other than
                // a RadialScale at that index.
                return (RadialScale)List[index];
            }
        }

        public int Add(RadialScale scale)
        {
            return AddElement(scale);
        }

        public void AddRange(RadialScale[] scales)
        {
            base.AddRange(scales);
        }

        public bool Contains(RadialScale scale)
        {
            return ContainsElement(scale);
        }

        public void Insert(int index, RadialScale scale)
        {
            InsertElement(index, scale);
        }

        public int IndexOf(RadialScale scale)
        {
            return IndexOfElement(scale);
        }

        public void Remove(RadialScale scale)
        {
            RemoveElement(scale);
        }
    }
}
