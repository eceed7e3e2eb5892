/*
 * Wraps a RadialGauge as an inner gauge and adds one layout property, Size, a fraction that
 * defaults to 0.5. A PropertyManager tracks the value and state of Size in slot 0. Each override
 * first calls the base and then extends the base's work with this manager, so persistence and
 * dirty tracking cover both levels. Binary state is written and read with this level first, then
 * the base one level deeper.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
    [DefaultProperty("Size")]
    public sealed class InnerRadialGauge : InnerBaseGauge, ISizeable, IPropertyManagerContainer
    {
        /// <summary>
        /// Size starts at 0.5, the same default ResetSize restores. The manager gets a single name,
        /// so slot 0 always means Size.
        /// </summary>
        internal InnerRadialGauge(RadialGauge gauge) : base(gauge)
        {
            size = 0.5f;
            propertyManager = new PropertyManager(propertyNames, new int[0]);
        }

        [DefaultValue(0.5f)]
        [Percentage(0.1f, 1)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [CategoryType(EldevexCategoryType.Layout)]
        public float Size
        {
            get { return size; }
            // Only zero and negative values are rejected here; for example, 0 or -0.5 throw. An
            // accepted value is stored as the manager's Set for slot 0 returns it, and then
            // PropertiesChanged is raised.
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("The size should be greater than zero.");
                }
                else
                {
                    size = propertyManager.Set(value, 0);
                    PropertiesChanged();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [EldevexDescription("InnerRadialGauge.RadialGauge"), CategoryType(EldevexCategoryType.Layout)]
        public RadialGauge RadialGauge { get { return (RadialGauge)GetInnerGauge(); } }

        private static string[] propertyNames = new string[] { "Size" };
        private float size;
        private PropertyManager propertyManager;

        private PropertyManager.ContainerCollection GetContainers() { return null; }

        #region ISavePropertyManagers Members
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            isAnyPropertySet |= propertyManager.IsAnySet;
            isAnyPropertyDirty |= propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            propertyManager.ResetDirty();
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            propertyManager.MakeSetDirty();
        }
        #endregion

        #region IPersist Members
        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);

            propertyManager.Save(writer);
            if (propertyManager.ShouldSerialize(writer, 0))
            {
                writer.Write("Size", size);
            }
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);

            propertyManager.Load(reader);
            // This flag is true when the lowest bit of the reader's Style is clear. In that case,
            // if Size was not read, Size falls back to 0.5 instead of keeping its current value.
            bool serializedWithSelectiveDesignCode = ((int)((IPersistBase)reader).Style & 1) == 0;
            bool loadSize = false;
            if (propertyManager.ShouldSerialize(reader, 0))
            {
                float value = 0f;
                loadSize = reader.Read("Size", ref value);
                if (loadSize)
                {
                    // The field is assigned directly, which bypasses the setter's zero check and
                    // PropertiesChanged.
                    size = propertyManager.Set(value, 0);
                }
            }

            if (serializedWithSelectiveDesignCode && loadSize == false)
            {
                ResetSize();
            }
        }
        #endregion

        #region ISerializeContent Members
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSize()
        {
            size = propertyManager.Reset(0, 0.5f);
        }

        /// <summary>
        /// The designer writes Size only when the manager reports slot 0 as set.
        /// </summary>
        private bool ShouldSerializeSize()
        {
            return propertyManager.IsSet(0);
        }
        #endregion
    }
}
