/*
 * Abstract base for references that pair a gauge index with a property name, reference type and
 * property type that subclasses supply. The index lives in GaugeIndexValue and goes through a
 * one-slot PropertyManager, which tracks whether it is set or dirty. The explicit IPersistable and
 * IPropertyManagerContainer members forward to protected virtual methods, so subclasses can extend
 * saving, loading and state snapshots. Save writes the index only when the manager reports that
 * its slot should be serialized, and Load reads it back the same way.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Internal
{
    [TypeConverter(typeof(DelayedReferenceTypeConverter))]
    public abstract class BaseDelayedReference: IPersistable, IPropertyManagerContainer
    {
        /// <summary>
        /// Marks a reference with no gauge, and is the only negative value the GaugeIndex setter
        /// accepts.
        /// </summary>
        public const int NullIndex = -1;

        #region Instance Fields

        protected int                   GaugeIndexValue = NullIndex;
        /// <summary>
        /// Built from the static _dependentPropInfos array, so its single slot corresponds to
        /// "GaugeIndex". Static initializers run before any instance exists, so the array is filled
        /// even though it is declared further down.
        /// </summary>
        private     PropertyManager     _manager    = new PropertyManager(_dependentPropInfos, new int[0]);

        #endregion
        #region Properties
        
        public abstract string                                  GetPropertyName();
        public abstract DelayedReferenceType                    GetReferenceType();
        public abstract Type                                    GetPropertyType();


        /// <summary>
        /// Index of the gauge which contains the item, or NullIndex.
        /// Values below NullIndex are rejected.
        /// </summary>
        [DefaultValue(NullIndex)]
        public int GaugeIndex
        {
            get
            {
                return GaugeIndexValue;
            }
            set
            {
                // Example: -1 passes, 0 and 5 pass, and -2 throws.
                if (value != NullIndex
                    && value < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // The stored value is whatever _manager.Set returns for slot Defaults.Zero, so the
                // manager records the assignment before the field changes.
                GaugeIndexValue = _manager.Set(value, Defaults.Zero);
            }
        }
        
        #endregion
        #region Constructor
        
        protected BaseDelayedReference(int gaugeIndex)
        {
            // Writes the field directly, without the setter's range check or the manager call.
            this.GaugeIndexValue = gaugeIndex;
        }
        
        protected BaseDelayedReference()
        : this(NullIndex)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns a string representation of this element
        /// </summary>
        public override string ToString()
        {
            // Example: a subclass named Foo whose GetPropertyName returns "Bar" yields "Foo
            // (Bar)".
            return string.Format("{0} ({1})",
                                    GetType().Name,
                                    GetPropertyName());
        }
        #region IPropertyManagerContainer Implementation

        /// <summary>
        /// Gets the collection of nested properties that this element has.
        /// BaseDelayedReference doesn't have any.
        /// </summary>
        private PropertyManager.ContainerCollection GetNestedProperties()
        {
            return null;
        }

        /// <summary>
        /// Stores the internal and nested PropertyManagers
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter  savedPropertyManagers,
                                                       int           level,
                                                       int           index,
                                                       bool          reverseOperations,
                                                       out bool      isAnyPropertySet,
                                                       out bool      isAnyPropertyDirty)
        {
            // Writes the manager's snapshot under the given level and index, then reports the
            // manager's set and dirty flags through the out parameters.
            _manager.SaveState(savedPropertyManagers, level, index);

            isAnyPropertySet    = _manager.IsAnySet;
            isAnyPropertyDirty  = _manager.IsAnyDirty;
        }

        /// <summary>
        /// The explicit interface members only forward to the protected virtual versions, so
        /// subclass overrides run when callers go through the interface.
        /// </summary>
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        /// <summary>
        /// Restores the internal and nested PropertyManagers
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
                                                       int          level,
                                                       int          index,
                                                       bool         reverseOperations)
        {
            // Reads back the snapshot that the SaveState call above wrote, using the same level
            // and index.
            _manager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        /// <summary>
        /// Resets the internal and nested PropertyManagers
        /// </summary>
        protected virtual void ResetDirty()
        {
            _manager.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        /// <summary>
        /// Sets Dirty for the internal and nested PropertyManagers
        /// </summary>
        protected virtual void MakeSetDirty()
        {
            _manager.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            // The manager's own data is written before the GaugeIndex value, and Load reads it
            // back in the same order.
            _manager.Save(writer);

            if (_manager.ShouldSerialize(writer, Defaults.Zero))
            {
                writer.Write("GaugeIndex", GaugeIndexValue);
            }
        }

        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            _manager.Load(reader);

            // True unless the reader's style has the KeepOldValues bit set.
            bool        nestedIsAnyPropertySet   = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            bool        flag                     = false;

            if (_manager.ShouldSerialize(reader, Defaults.Zero))
            {
                int     k    = 0;
                // Read reports whether the "GaugeIndex" entry was present, and k is applied only
                // in that case.
                flag = reader.Read("GaugeIndex", ref k);

                if (flag)
                {
                    GaugeIndexValue = _manager.Set(k, Defaults.Zero);
                }
            }

            // Example: with KeepOldValues clear and no "GaugeIndex" entry, the index is reset.
            // With KeepOldValues set, a missing entry leaves the current value in place.
            if (nestedIsAnyPropertySet
                && !flag)
            {
                ResetGaugeIndex();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetGaugeIndex()
        {
            // Asks the manager to clear slot Defaults.Zero, passing NullIndex as the default, and
            // stores the value it returns.
            GaugeIndexValue = _manager.Reset(Defaults.Zero, NullIndex);
        }

        /// <summary>
        /// Follows the ComponentModel ShouldSerializeX naming convention and reports whether the
        /// manager marks the slot as set.
        /// </summary>
        private bool ShouldSerializeGaugeIndex()
        {
            return _manager.IsSet(Defaults.Zero);
        }

        #endregion // IPropertyManagerContainer Implementation
        #endregion // Methods

        #region Constants

        // Names of the properties handled by the PropertyManager.

        private static readonly string[] _dependentPropInfos = new string[] { "GaugeIndex" };

        /// <summary>
        /// Holds the manager slot indexes. Zero must match the position of "GaugeIndex" in
        /// _dependentPropInfos.
        /// </summary>
        private static class Defaults
        {
            /// <summary>
            /// GaugeIndexValue's index in the _manager
            /// </summary>
            public const int Zero = 0;
        }

        #endregion // Constants
    }
}
