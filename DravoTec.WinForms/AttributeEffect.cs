using System;
using System.Collections.ObjectModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// An effect applied to the attributes of the points a set of attributes (such as
    /// conditional attributes) applies to, after the attributes themselves, for example dimming
    /// the colour.
    /// </summary>
    public abstract class AttributeEffect : IPropertyManagerContainer, IPersistable
    {
        /// <summary>Changes the attributes a point is painted with.</summary>
        protected internal abstract void Apply(AttributesBase attributes);

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = false;
            isAnyPropertyDirty = false;
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
        }

        protected virtual void ResetDirty()
        {
        }

        protected virtual void MakeSetDirty()
        {
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty() { ResetDirty(); }

        void IPropertyManagerContainer.MakeSetDirty() { MakeSetDirty(); }

        void IPersistable.Save(IPersistWriter writer) { Save(writer); }

        void IPersistable.Load(IPersistReader reader) { Load(reader); }
    }

    /// <summary>
    /// The effects of a set of attributes, applied in order.
    /// </summary>
    public sealed class AttributeEffectCollection : Collection<AttributeEffect>
    {
        private readonly PointAttributes owner;

        internal AttributeEffectCollection(PointAttributes owner)
        {
            this.owner = owner;
        }

        internal void Apply(AttributesBase attributes)
        {
            foreach (AttributeEffect effect in this)
                effect.Apply(attributes);
        }

        protected override void InsertItem(int index, AttributeEffect item)
        {
            base.InsertItem(index, item);
            owner.InvalidateFlags(RepaintFlags.Invalidate);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.InvalidateFlags(RepaintFlags.Invalidate);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.InvalidateFlags(RepaintFlags.Invalidate);
        }
    }
}
