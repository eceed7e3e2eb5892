/*
 * Stores a reference to one property of a gauge element: which kind of element (gauge, scale,
 * section, strip or indicator), the property's name, and which gauge holds it. Both values go
 * through a PropertyManager that tracks whether each was set or changed, and that tracking decides
 * what is saved and loaded. The constructors assign through the public setters, while Initialize
 * fills the fields from a property descriptor and a live element. The persistence overrides always
 * call the base class first and then this class's manager, and saving and restoring must use the
 * same order of nesting levels. MainDelayedReference is a concrete subclass that adds only
 * constructors.
 */
using System;
using System.IO;
using System.ComponentModel;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Internal
{
	/// <include file='Includes.xml' path='Element[@name="DelayedReferenceS"]/*' />
	public abstract class DelayedReference: BaseDelayedReference, IPropertyManagerContainer
	{
		/// <summary>
		/// This matches the DefaultValueAttribute on ReferenceType and the value ResetReferenceType
		/// restores.
		/// </summary>
		protected const DelayedReferenceType DefaultReferenceType = DelayedReferenceType.Gauge;
        private DelayedReferenceType m_ReferenceType;
		private string m_PropertyName;
        
		/// <summary>
		/// The order must match PropertyIndexes: entry 0 is ReferenceType and entry 1 is
		/// PropertyName, because the manager addresses each property by its position in this list.
		/// </summary>
		private static readonly string[] propertyNames = 
			{
			"ReferenceType"				// 0
			,"PropertyName"				// 1
			};

		// property indexes for pm
		/// <exclude />
		private static class PropertyIndexes
		{
			public const int ReferenceTypeIndex = 0;
			public const int PropertyNameIndex = 1;
		}
        /// <summary>
        /// Every Set, Reset, IsSet and ShouldSerialize call below names its property by an index
        /// into propertyNames.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int [] {});

        /// <include file='Includes.xml' path='Element[@name="Method_New"]/*' />
        protected DelayedReference(DelayedReferenceType type, string propertyName, int gaugeIndex):
            base(gaugeIndex)
		{
            // Assigning through the properties, not the fields, has two effects: the manager
            // records both values as set, and the name check runs, so a null or blank name throws
            // here. The parameterless constructor passes "Value", Gauge and -1.
            PropertyName = propertyName;
            ReferenceType = type;
		}
        /// <include file='Includes.xml' path='Element[@name="Method_New"]/*' />
        protected DelayedReference(): this(DelayedReferenceType.Gauge, "Value", -1)
        {
        }

        /// <include file='Includes.xml' path='Element[@name="Method_DelayedReferenceInitialize"]/*' />
        protected void Initialize(PropertyDescriptor descriptor, IElement element)
        {
            // A gauge's "MainValue" is redirected to the Value property of its main indicator. The
            // cast throws if the element is not a Gauge.
            if (descriptor.Name == "MainValue")
            {
                descriptor = TypeDescriptor.GetProperties(typeof(Indicator))["Value"];
                element = ((Gauge)element).MainIndicator;
            }

	        this.DoInitialize(descriptor, element);
        }

        /// <include file='Includes.xml' path='Element[@name="Method_DelayedReferenceDoInitialize"]/*' />
        protected virtual void DoInitialize(PropertyDescriptor descriptor, IElement element)
        { 
            // The fields are written directly, so neither the manager's Set nor the name check
            // runs, unlike in the constructor. The first matching type wins. If the element
            // matches none, m_ReferenceType keeps its earlier value.
            this.m_PropertyName = descriptor.Name;
            if (element is Scale)
                this.m_ReferenceType = DelayedReferenceType.Scale;
            else if (element is Section)
                this.m_ReferenceType = DelayedReferenceType.Section;
            else if (element is Strip)
                this.m_ReferenceType = DelayedReferenceType.Strip;
            else if (element is Indicator)
                this.m_ReferenceType = DelayedReferenceType.Indicator;
            else if (element is BaseGauge)
                this.m_ReferenceType = DelayedReferenceType.Gauge;

            // A top-level gauge gets index -1; a nested gauge gets its position in the outer
            // gauge's InnerGauges. If RelatedInnerGauge is not in that list, IndexOf also yields
            // -1 and the reference reads as pointing at the main gauge. A nested gauge's index
            // is set through GaugeIndex, so Save writes it.
            if (element.RelatedGauge.OuterGauge == null)
                GaugeIndexValue = -1; // IMPORTANT: this is what differentiates a Main from a nested one
            else  
                GaugeIndex = element.RelatedGauge.OuterGauge.InnerGauges.IndexOf(element.RelatedGauge.RelatedInnerGauge);
	    }
        

        /// <include file='Includes.xml' path='Element[@name="DelayedReferenceGetReferenceType"]/*' />
        public override DelayedReferenceType GetReferenceType()
        {
            return ReferenceType;
        }
        /// <include file='Includes.xml' path='Element[@name="DelayedReferenceGetReferenceType"]/*' />
        [DefaultValueAttribute(DelayedReferenceType.Gauge)]
        public DelayedReferenceType ReferenceType
			{
			get	
				{
				return m_ReferenceType;
				}
			set	
				{
                // Set stores the value under this index in the manager, and its result is kept in
                // the field.
                m_ReferenceType = propertyManager.Set(value, PropertyIndexes.ReferenceTypeIndex);
				}
			}

        /// <include file='Includes.xml' path='Element[@name="DelayedReferenceGetPropertyName"]/*' />
        public override string GetPropertyName()
        {
            return PropertyName;
        }
        /// <include file='Includes.xml' path='Element[@name="DelayedReferenceGetPropertyName"]/*' />
        public string PropertyName
			{
			get	
				{
				return m_PropertyName;
				}
			set	
				{
				if (value == null)
					throw new ArgumentNullException();

                // A whitespace-only name such as "  " trims to empty and is rejected the same way
                // as null.
                if (value.Trim() == String.Empty)
                    throw new ArgumentNullException();

                m_PropertyName = propertyManager.Set(value, PropertyIndexes.PropertyNameIndex);
				}
			}

        /// <include file='Includes.xml' path='Element[@name="DelayedReferenceGetPropertyType"]/*' />
        public override Type GetPropertyType()
        {
			// The checks are case-sensitive substring tests applied in order. "TextValue" contains
			// "Value" and gives Object, "MaxText" gives String, and "Minimum" matches none and
			// gives double.
			if (this.PropertyName.IndexOf("Value") >= 0)
                return typeof(Object);
            else if (this.PropertyName.IndexOf("Tag") >= 0)
                return typeof(Object);
            else if (this.PropertyName.IndexOf("Text") >= 0)
                return typeof(String);
            else
                return typeof(double);
        }

        private PropertyManager.ContainerCollection GetPmContainerCollection()
		{
			return null;
		}

        #region Persistence support
        /// <exclude />
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This manager writes at the current level, and the base class writes one level deeper
            // at index 0. The flags the base returns are then ORed with this manager's own flags.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            isAnyPropertySet |= propertyManager.IsAnySet;
            isAnyPropertyDirty |= propertyManager.IsAnyDirty;
        }
        /// <exclude />
        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // The levels and indexes mirror ResolveNestedProperties, so each manager reads back
            // the state it wrote.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }
        /// <exclude />
        protected override void ResetDirty()
        {
            base.ResetDirty();
            propertyManager.ResetDirty();
        }
        /// <exclude />
        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            propertyManager.MakeSetDirty();
        }
        /// <exclude />
		[CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            // The base state is written first and Load reads it first. After that, each property
            // is written only if the manager says it should be serialized.
            base.Save(writer);

            propertyManager.Save(writer);

            if (propertyManager.ShouldSerialize(writer, PropertyIndexes.ReferenceTypeIndex))
                writer.WriteEnum("ReferenceType", (ulong)((int)this.m_ReferenceType), typeof(DelayedReferenceType));

            if (propertyManager.ShouldSerialize(writer, PropertyIndexes.PropertyNameIndex))
                writer.Write("PropertyName", this.m_PropertyName);
        }
        /// <exclude />
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
        {
            base.Load(reader);

            propertyManager.Load(reader);
            // When the low bit of reader.Style is clear, any property missing from the stream is
            // reset to its default instead of keeping its current value.
            bool resetUnread = ((int)reader.Style & 1) == 0;

            bool IsReferenceTypeRead = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndexes.ReferenceTypeIndex))
            {
              DelayedReferenceType ReferenceType = (DelayedReferenceType)(int)reader.ReadEnum("ReferenceType", typeof(DelayedReferenceType), out IsReferenceTypeRead);
              if (IsReferenceTypeRead)
                this.m_ReferenceType = propertyManager.Set(ReferenceType, PropertyIndexes.ReferenceTypeIndex);
            }
            if (resetUnread && !IsReferenceTypeRead)
              ResetReferenceType();

            bool IsPropertyNameRead = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndexes.PropertyNameIndex))
            {
              string PropertyName = null;
              // Read reports through its return value whether the entry was present. Only a
              // present entry replaces the name.
              IsPropertyNameRead = reader.Read("PropertyName", ref PropertyName);
              if (IsPropertyNameRead)
                this.m_PropertyName = propertyManager.Set(PropertyName, PropertyIndexes.PropertyNameIndex);
            }
            if (resetUnread && !IsPropertyNameRead)
              ResetPropertyName();
		}
		#endregion

		#region Persistence support framework (generated)
		/// <summary>
		/// The designer finds this ShouldSerialize&lt;Property&gt; method by reflection, so it is
		/// private but not unused. It persists the type only once the type has been set.
		/// </summary>
		private bool ShouldSerializeReferenceType()
			{
			return propertyManager.IsSet(PropertyIndexes.ReferenceTypeIndex);
			}

        /// <exclude />
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetReferenceType()
			{
            // The type returns to Gauge, the same as DefaultReferenceType, and the manager records
            // that it is no longer set.
            m_ReferenceType = propertyManager.Reset(PropertyIndexes.ReferenceTypeIndex, DelayedReferenceType.Gauge);
			}

		private bool ShouldSerializePropertyName()
			{
			return propertyManager.IsSet(PropertyIndexes.PropertyNameIndex);
			}

        /// <exclude />
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetPropertyName()
			{
            // This reset bypasses the setter's checks, so PropertyName can be null after a reset,
            // or after a load that resets a missing name.
            m_PropertyName = propertyManager.Reset(PropertyIndexes.PropertyNameIndex, (string)null);
			}

		#endregion

    }

    /// <include file='Includes.xml' path='Element[@name="MainDelayedReferenceS"]/*' />
    public class MainDelayedReference : DelayedReference
    {
        /// <include file='Includes.xml' path='Element[@name="Method_New1"]/*' />
        public MainDelayedReference(DelayedReferenceType referenceType, string propertyName, int gaugeIndex)
            : base(referenceType, propertyName, gaugeIndex)
        {
        }

        /// <include file='Includes.xml' path='Element[@name="Method_New"]/*' />
        public MainDelayedReference()
        {
        }
    }
}
