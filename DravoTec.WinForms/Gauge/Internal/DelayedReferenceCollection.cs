using System.Collections;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Internal
{
    /// <summary>
    /// The references to gauge properties that data bindings will set, kept in the order they
    /// were added so the bindings resolve them once the gauge is built.
    /// </summary>
    [ListBindable(false)]
    public class DelayedReferenceCollection : CollectionBase
    {
        public BaseDelayedReference this[int index]
        {
            get { return (BaseDelayedReference)this.List[index]; }
        }

        public int Add(BaseDelayedReference reference)
        {
            return this.List.Add(reference);
        }

        public void Remove(BaseDelayedReference reference)
        {
            this.List.Remove(reference);
        }

        public int IndexOf(BaseDelayedReference reference)
        {
            return this.List.IndexOf(reference);
        }

        public bool Contains(BaseDelayedReference reference)
        {
            return this.List.Contains(reference);
        }

        /// <summary>
        /// Only references can be stored.
        /// </summary>
        protected override void OnValidate(object value)
        {
            base.OnValidate(value);
            if (!(value is BaseDelayedReference))
                throw new System.ArgumentException("The value is not a delayed reference.", "value");
        }
    }
}
