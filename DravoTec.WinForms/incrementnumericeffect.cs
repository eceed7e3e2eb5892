using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Encapsulates an effect that increments the value of a given numeric attribute.
    /// </summary>
    public class IncrementNumericEffect : AttributeEffect, IPropertyManagerContainer
    {
        private static readonly string[] propertyNames;
        private string propertyName;
        private AttributeCode attributeCode;
        private int incrementValue;

        private PropertyManager.ContainerCollection GetContainers()
        {
            return null;
        }
        static IncrementNumericEffect()
        {
            // The order must stay in line with the indexes 0 and 1 passed to the property manager.
            propertyNames = new string[]
                      {
                          "Increment",
                          "Property"
                      };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IncrementNumericEffect"/> class.
        /// </summary>
        public IncrementNumericEffect()
        {
            // Matches the default of 1 that ResetIncrement restores.
            this.incrementValue = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IncrementNumericEffect"/> class.
        /// </summary>
        /// <param name="property">A value to set for the <see cref="Property"/> property.</param>
        /// <param name="increment">A value to set for the <see cref="Increment"/> property.</param>
        public IncrementNumericEffect(string property, int increment)
        {
            Property = property;
            // Assigned through the property so the increment is recorded as set in the
            // property manager.
            Increment = increment;
        }

        private void UpdateAttributeCode(IPersistReader reader)
        {
            this.UpdateAttributeCode();
        }

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This effect's own manager state is written at the current level before the base
            // class writes at the next level, so RestorePropertyManagers must read in the same
            // order.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The flags from the base are merged with this effect's own flags rather than
            // replaced.
            isAnyPropertySet |= propertyManager.IsAnySet;
            isAnyPropertyDirty |= propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Mirrors ResolveNestedProperties: own state at this level first, then the base at
            // level + 1 and index 0.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }
        private static class StateFlags
            {
                public const int ZeroValue = 0;
                public const int OneValue = 1;
            }


        internal protected override void Apply(AttributesBase attributes)
        {
            object o = attributes.GetAttribute(this.attributeCode);
            // A missing attribute is left untouched and is not flagged.
            if (o != null)
            {
                // The attribute is read as an Int32 and converted back to its own runtime type, so
                // the stored value keeps its type; for a value of 1 and an Increment of 4 the
                // attribute becomes 5.
                attributes.SetAttribute(this.attributeCode,  Convert.ChangeType(Convert.ToInt32(o) + Increment, o.GetType()));
                // Flags the changed attribute in multiMask so that it counts as modified by this
                // effect.
                attributes.multiMask |= AttributesBase.AttributeCodeToMultiFlag(this.attributeCode);
            }
        }

                
        private void UpdateAttributeCode()
        {
            // With no property name the previous attribute code is kept.
            if (this.propertyName == null)
            {
                return;
            }
            // A dotted path such as "Line.MarkerStyle.Visible" maps to the enum member name
            // "Line_MarkerStyle_Visible"; a name with no matching member makes Enum.Parse throw.
            string s = this.propertyName.Replace('.', '_');
            this.attributeCode = (AttributeCode) Enum.Parse(typeof (AttributeCode), s);
        }

        /// <summary>
        /// Gets or sets the name of the attribute to modify, for instance <c>"MarkerStyle.Visible"</c>.
        /// </summary>
        /// <value>
        /// It should consist of the <see cref="T:DravoTec.WinForms.Attributes"/> name, and the attribute name. Nested attributes are supported, for instance 
        /// with line marker, it would be <c>"Line.MarkerStyle.Visible"</c>.
        /// </value>        
        [DefaultValue(null)]
        public string Property
        {
            get
            {
                return this.propertyName;
            }
            set
            {
                // Index 1 in the property manager is "Property"; the attribute code is recomputed
                // right after so that Apply uses the new name.
                this.propertyName = propertyManager.Set<string>(value, 1);
                this.UpdateAttributeCode();
            }
        }

        
        private bool ShouldSerializeIncrement()
        {
            return this.propertyManager.IsSet(0);
        }
        
        /// <summary>
        /// Resets the property <c>Increment</c> to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetIncrement()
        {
            // Index 0 is "Increment" and 1 is its default, matching the DefaultValue attribute.
            this.incrementValue = this.propertyManager.Reset<int>(0, 1);
        }
        
        /// <summary>
        /// Gets or sets the value by which to increment the numeric attribute repeated application of the effect, 
        /// that is if the attribute has the value 1 and the <c>Increment</c> value is 4, the result will be 5.
        /// </summary>
        [DefaultValue( 1 )]
        public int Increment
        {
            get
            {
                return this.incrementValue;
            }
            set
            {
                this.incrementValue = this.propertyManager.Set<int>(value, 0);
            }
        }


        private bool ShouldSerializeProperty()
        {
            return this.propertyManager.IsSet(1);
        }
        
        /// <summary>
        /// Resets the property <c>Property</c> to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetProperty()
        {
            // The field is assigned directly, so the attribute code keeps its previous value until
            // the next UpdateAttributeCode call.
            this.propertyName = this.propertyManager.Reset<string>(1, null);
        }


        
        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);
            propertyManager.Save(writer);
            PersistableStyle style = writer.Style;
            if (propertyManager.ShouldSerialize(writer, 0))
            {
                writer.Write( "Increment", this.incrementValue );
            }
            if (propertyManager.ShouldSerialize(writer, 1))
            {
                writer.Write( "Property", this.propertyName );
            }
        }
        
        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);
            propertyManager.Load(reader);
            PersistableStyle style = reader.Style;
            // Without the KeepOldValues style, values absent from the stream fall back to their
            // defaults; with it, the current values stay.
            bool resetMissing = (style & PersistableStyle.KeepOldValues) == 0;
            bool hasIncrement = false;
            if (propertyManager.ShouldSerialize(reader, 0))
            {
                int increment = 0;
                hasIncrement = reader.Read("Increment", ref increment);
                if (hasIncrement)
                {
                    // Stored through the manager so the value is marked as set, and serialized
                    // again on save.
                    this.incrementValue = propertyManager.Set<int>(increment, 0);
                }
            }
            if (resetMissing && !hasIncrement)
            {
                ResetIncrement();
            }
            bool hasProperty = false;
            if (propertyManager.ShouldSerialize(reader, 1))
            {
                string propertyStr = null;
                hasProperty = reader.Read("Property", ref propertyStr);
                if (hasProperty)
                {
                    this.propertyName = propertyManager.Set<string>(propertyStr, 1);
                }
            }
            if (resetMissing && !hasProperty)
            {
                ResetProperty();
            }
            // The attribute code is rebuilt once, after the name may have been read or reset,
            // because the fields are assigned directly here rather than through the Property
            // setter.
            this.UpdateAttributeCode(reader);
        }

                
        protected override void ResetDirty()
        {
            base.ResetDirty();
            this.propertyManager.ResetDirty();
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            this.propertyManager.MakeSetDirty();
        }


        
        
        #region PropertyManager initialization

        /// <summary>
        /// Entry order fixes the indexes used throughout: 0 for "Increment" and 1 for "Property".
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { });

        #endregion
    }
}
