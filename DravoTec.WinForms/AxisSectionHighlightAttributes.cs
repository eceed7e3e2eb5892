/*
 * Holds three highlight settings (an integer point, an enabled flag and a condition) and records
 * through a PropertyManager which of them have been explicitly assigned. Every setter, Reset
 * method and load step stores the value returned by the manager, so the field and the manager's
 * record change together. Persistence uses two routes: a binary state route through
 * IPropertyManagerContainer and a named-value route through IPersistable. The ShouldSerialize and
 * Reset pairs follow the WinForms designer pattern, which finds them by reflection to decide what
 * to emit and what to restore.
 */
namespace DravoTec.WinForms
{
    using SysaVo.WinForms.Internal;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Provides access to Axis Section Highlight Attributes.
    /// </summary>
    public sealed class AxisSectionHighlightAttributes 
        :
        IPropertyManagerContainer, IPersistable
    {
        #region property manager
        /// <summary>
        /// The manager is given the name table and an empty int array. The static table is
        /// initialized before any instance exists, so it is ready when this initializer runs.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyManagerElements, new int[0]);
        /// <summary>
        /// Each name's position in this array must equal its constant in PropertyIndices, because
        /// the manager is addressed by index while the names label the entries.
        /// </summary>
        private static readonly string[] propertyManagerElements =
        {
            "Point",
            "Enabled",
            "Condition",
        };

        /// <summary>
        /// These constants index both propertyManagerElements and the manager's per-property state,
        /// so reordering one without the other mismatches properties.
        /// </summary>
        private static class PropertyIndices
        {
            public const int Point2 = 0;
            public const int Enabled3 = 1;
            public const int Condition2 = 2;
        }

        private int point;
        private bool enabled;
        private AxisSectionCondition condition;

        private PropertyManager.ContainerCollection ContainerCollection
        {
            get 
            {
                return null;
            }
        }

        /// <summary>
        /// Writes the manager's binary state first, then reports whether any property is set or
        /// dirty. The parameters isRoot and ContainerCollection are not consulted here.
        /// </summary>
        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter s, int version, int count, bool isRoot, out bool anyIsSet, out bool anyIsDirty)
        {
            propertyManager.SaveState(s, version, count);

            anyIsSet = propertyManager.IsAnySet;
            anyIsDirty = propertyManager.IsAnyDirty;
        }
        
        /// <summary>
        /// This is the counterpart of ResolveNestedProperties and reads state with the same version
        /// and count.
        /// </summary>
        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int version, int count, bool isRoot)
        {
            propertyManager.RestoreFromState(reader, version, count);
        }
        
        void IPropertyManagerContainer.ResetDirty()
        {
            propertyManager.ResetDirty();
        }
        
        void IPropertyManagerContainer.MakeSetDirty()
        {
            propertyManager.MakeSetDirty();
        }
        #endregion
        
        #region IPersistable Members

        /// <summary>
        /// The manager writes its own data before the properties. Each property is then written
        /// only if the manager says it should be serialized for this writer.
        /// </summary>
        void IPersistable.Save(IPersistWriter writer)
        {
            propertyManager.Save(writer);

            if (propertyManager.ShouldSerialize(writer, PropertyIndices.Point2))
                writer.Write("Point", point);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.Enabled3))
                writer.Write("Enabled", enabled);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.Condition2))
                writer.WriteEnum("Condition", (ulong)(int)condition, typeof(AxisSectionCondition));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            propertyManager.Load(reader);
            bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

            bool gotValuePoint = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.Point2))
            {
                int valuePoint = 0;
                gotValuePoint = reader.Read("Point", ref valuePoint);
                if (gotValuePoint)
                    point = propertyManager.Set(valuePoint, PropertyIndices.Point2);
            }
            // With KeepOldValues, a missing Point keeps its current value. Without it, Point
            // returns to -3 through ResetPoint.
            if (resetMissing && !gotValuePoint)
                this.ResetPoint();

            bool gotValueEnabled = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.Enabled3))
            {
                bool valueEnabled = false;
                gotValueEnabled = reader.Read("Enabled", ref valueEnabled);
                if (gotValueEnabled)
                    enabled = propertyManager.Set(valueEnabled, PropertyIndices.Enabled3);
            }
            if (resetMissing && !gotValueEnabled)
                this.ResetEnabled();

            bool gotValueCondition = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.Condition2))
            {
                // The enum is read as an integer and cast back. The write side sends it through
                // int to ulong, so the two casts mirror each other.
                AxisSectionCondition valueCondition = (AxisSectionCondition)(int)reader.ReadEnum("Condition", typeof(AxisSectionCondition), out gotValueCondition);
                if (gotValueCondition)
                    condition = propertyManager.Set(valueCondition, PropertyIndices.Condition2);
            }
            if (resetMissing && !gotValueCondition)
                this.ResetCondition();
        }
        #endregion
        
        /// <summary>
        /// The designer calls this by name to decide whether to emit Point. The answer depends on
        /// whether Point was set through the manager, not on whether it differs from -3.
        /// </summary>
        private bool ShouldSerializePoint()
        {
            return propertyManager.IsSet(PropertyIndices.Point2);
        }

        /// <summary>
        /// Resets Point to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetPoint()
        {
            // The default passed here must match the DefaultValue attribute and the constructor,
            // which all use -3.
            point = propertyManager.Reset(PropertyIndices.Point2, -3);
        }

        private bool ShouldSerializeEnabled()
        {
            return propertyManager.IsSet(PropertyIndices.Enabled3);
        }

        /// <summary>
        /// Resets Enabled to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetEnabled()
        {
            enabled = propertyManager.Reset(PropertyIndices.Enabled3, true);
        }

        private bool ShouldSerializeCondition()
        {
            return propertyManager.IsSet(PropertyIndices.Condition2);
        }

        /// <summary>
        /// Resets Condition to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetCondition()
        {
            condition = propertyManager.Reset(PropertyIndices.Condition2, AxisSectionCondition.Inside);
        }
    
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public AxisSectionHighlightAttributes()
        {
            // The fields are assigned directly rather than through propertyManager.Set, so a new
            // instance starts with none of its properties marked as set.
            point = -3;
            enabled = true;
        }

        /// <summary>
        /// Gets or sets the condition.
        /// </summary>
        [DefaultValue(AxisSectionCondition.Inside)]
        public AxisSectionCondition Condition
        {
            set
            {
                // Assigning any value, including the default Inside, goes through Set. The manager
                // can therefore treat it as explicitly set, unlike a value supplied by
                // ResetCondition.
                condition = propertyManager.Set(value, PropertyIndices.Condition2);
            }
            
            get
            {
                return condition;
            }
        }

        /// <summary>
        /// Gets or sets the point.
        /// </summary>
        [DefaultValue(-3)]
        public int Point
        {
            set
            {
                point = propertyManager.Set(value, PropertyIndices.Point2);
            }
            
            get
            {
                return point;
            }
        }

        /// <summary>
        /// Gets or sets the enabled.
        /// </summary>
        [DefaultValue(true)]
        public bool Enabled
        {
            set
            {
                enabled = propertyManager.Set(value, PropertyIndices.Enabled3);
            }
            
            get
            {
                return enabled;
            }
        }
    }
}
