/*
 * A double-valued range condition keeps its two bounds and two open flags in fields and also
 * passes each value through a PropertyManager, which tracks the four properties by index. Every
 * setter and reset goes through that manager and then calls Changed, which calls PaintInternal.
 * Save writes only the properties the manager allows. Load reads them back and, unless the reader
 * style keeps old values, resets any property that was not read to its default. Nested state is
 * saved and restored at the given level for this manager, then handed to the base class one level
 * deeper.
 */
using System;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms;
namespace DravoTec.WinForms
{
	/// <summary>
	/// Condition that is met when a value lies within a range.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class RangeCondition : RangeConditionBase, IPropertyManagerContainer
	{
		#region Construction

        /// <summary> Initializes a new instance of the <see cref="RangeCondition"/> class.</summary>
        public RangeCondition() : this(Double.NegativeInfinity, Double.PositiveInfinity) { }

        /// <summary> Initializes a new instance of the <see cref="RangeCondition"/> class with specified 'from' and 'to' values.</summary>
        /// <param name="from">Lower bound for a range.</param>
        /// <param name="to">Upper bound for a range.</param>
        public RangeCondition(double from, double to) 
        {
            // Assignment goes through the property setters, so pm.Set and Changed run for both
            // bounds, even for the parameterless constructor's infinite bounds; the double is
            // converted to DataUnit here and back to double in the setter.
            From = from;
            To = to;
        }

        #endregion 

        #region Interface

        /// <summary>
        /// Determines whether the given value belongs to the range.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>Whether the given value belongs to the range.</returns>
        public override bool Evaluate(double value) 
        {
            // Each bound is passed to the base class's InRange together with its own open flag.
            return InRange(value, fromOpen, from, toOpen, to);
        }

        /// <summary>
        /// Converts this range to string.
        /// </summary>
        /// <returns>A string representation of this range.</returns>
        public override string ToString() 
        {
            // Formatting uses the current culture, and the open flags do not appear in the text.
            return String.Format(System.Globalization.CultureInfo.CurrentCulture, "From {0} To {1}", from, to);
        }

        #endregion

        #region Properties

        /// <summary> Gets or sets the start point for a range.</summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Condition.From")]
		[DefaultValue(Double.NegativeInfinity)]
		public DataUnit From
		{
			get
			{
				return from;
			}
			set
			{
				// The DataUnit is cast to double, and the field stores whatever pm.Set returns.
				from = pm.Set((double)value, PropertyIndex.FromIndex);
				Changed();
			}
		}

        /// <summary> Gets or sets a value that defines if the range start is open.</summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Condition.FromOpen")]
		[DefaultValue(false)]
		public bool FromOpen
		{
			get
			{
				return fromOpen;
			}
			set
			{
				fromOpen = pm.Set(value, PropertyIndex.FromOpenIndex);
				Changed();
			}
		}

		/// <summary>
		/// Designer serialization finds the ShouldSerializeX and ResetX methods by name, so these
		/// keep working while private or hidden.
		/// </summary>
		private bool ShouldSerializeFrom()
		{
			return pm.IsSet(PropertyIndex.FromIndex);
		}
        
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFrom()
		{
			// The reset default matches the DefaultValue attribute on From.
			from = pm.Reset(PropertyIndex.FromIndex, Double.NegativeInfinity);
			Changed();
		}

		private bool ShouldSerializeFromOpen()
		{
			return pm.IsSet(PropertyIndex.FromOpenIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFromOpen()
		{
			fromOpen = pm.Reset(PropertyIndex.FromOpenIndex, false);
			Changed();
		}

        /// <summary> Gets or sets the end point for a range.</summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Condition.To")]
		[DefaultValue(Double.PositiveInfinity)]
		public DataUnit To
		{
			get
			{
				return to;
			}
			set
			{
				to = pm.Set((double)value, PropertyIndex.ToIndex);
				Changed();
			}
		}

        /// <summary> Gets or sets a value that defines if the range end is open.</summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Condition.ToOpen")]
		[DefaultValue(false)]
		public bool ToOpen
		{
			get
			{
				return toOpen;
			}
			set
			{
				toOpen = pm.Set(value, PropertyIndex.ToOpenIndex);
				Changed();
			}
		}

		private bool ShouldSerializeTo()
		{
			return pm.IsSet(PropertyIndex.ToIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTo()
		{
			// Positive infinity matches the DefaultValue attribute on To.
			to = pm.Reset(PropertyIndex.ToIndex, Double.PositiveInfinity);
			Changed();
		}

		private bool ShouldSerializeToOpen()
		{
			return pm.IsSet(PropertyIndex.ToOpenIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToOpen()
		{
			toOpen = pm.Reset(PropertyIndex.ToOpenIndex, false);
			Changed();
		}

		#endregion

        #region Private
		/// <summary>
		/// PropertyIndex values are positions in propertyNames, so the two must stay in the same
		/// order; for example, index 2 is "To". The static array is initialized before this
		/// instance field even though it is declared later.
		/// </summary>
		private PropertyManager pm = new PropertyManager(propertyNames, new int[0]);

		private double from;
		private double to;
		private bool fromOpen;
		private bool toOpen;

        private static class PropertyIndex
        {
            public const int FromIndex = 0;
            public const int FromOpenIndex = 1;
            public const int ToIndex = 2;
            public const int ToOpenIndex = 3;
        }

		private static readonly string[] propertyNames = new string[] {"From", "FromOpen", "To", "ToOpen"};

        /// <summary>
        /// The default constructor runs first, so both bounds are already infinite and Changed has
        /// already run before host is assigned.
        /// </summary>
        internal RangeCondition(IRefreshable host) : this()
        {
            this.host = host;
        }

		/// <summary>
		/// No nested container properties are reported.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainerProperties()
		{
			return null;
		}

		#region IPersistBase implementation

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{			
			// This manager's state is written at the given level and index, and the base class
			// then writes at level + 1, index 0. RestorePropertyManagers must read in the same
			// order.
			pm.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The results are OR-ed, so either this manager or the base class can make each flag
			// true.
			isAnyPropertySet |= pm.IsAnySet;
			isAnyPropertyDirty |= pm.IsAnyDirty;	
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// This mirrors ResolveNestedProperties: this manager is read first at level, then the
			// base class at level + 1.
			pm.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}		
		
		protected override void ResetDirty()
		{
			base.ResetDirty();
			pm.ResetDirty();
		}

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            pm.MakeSetDirty();
        }

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			// The base data and the manager's own data come first, then each of the four values,
			// each written only if pm.ShouldSerialize allows it for this writer.
			base.Save(writer);
			pm.Save(writer);
			
			if(pm.ShouldSerialize(writer, PropertyIndex.FromIndex)) writer.Write("From", from);
			if(pm.ShouldSerialize(writer, PropertyIndex.FromOpenIndex)) writer.Write("FromOpen", fromOpen);
			if(pm.ShouldSerialize(writer, PropertyIndex.ToIndex)) writer.Write("To", to);
			if(pm.ShouldSerialize(writer, PropertyIndex.ToOpenIndex)) writer.Write("ToOpen", toOpen);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader); 
			bool isSet;
			bool isRead;

			pm.Load(reader);
			// isSet is true when the KeepOldValues bit is clear. In that case, any property not
			// read below is reset to its default instead of keeping its current value.
			isSet = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			isRead = false;
			// Example: with KeepOldValues clear and no "From" entry read, isRead stays false, so
			// ResetFrom sets From to negative infinity. With the bit set, From keeps its value.
			if(pm.ShouldSerialize(reader, PropertyIndex.FromIndex))
			{
				// The local must be assigned before it can be passed by ref. It is stored only if
				// Read returns true.
				double fromValue = 0d;
				isRead = reader.Read("From", ref fromValue);
				if(isRead)
					from = pm.Set(fromValue, PropertyIndex.FromIndex);
			}
			if(isSet && !isRead)
				ResetFrom();

			// isRead is cleared before each property, so a successful read of From cannot stop
			// FromOpen from being reset.
			isRead = false;
			if(pm.ShouldSerialize(reader, PropertyIndex.FromOpenIndex))
			{
				bool fromOpenValue = false;
				isRead = reader.Read("FromOpen", ref fromOpenValue);
				if(isRead)
					fromOpen = pm.Set(fromOpenValue, PropertyIndex.FromOpenIndex);
			}
			if(isSet && !isRead)
				ResetFromOpen();

			isRead = false;
			if(pm.ShouldSerialize(reader, PropertyIndex.ToIndex))
			{
				double toValue = 0d;
				isRead = reader.Read("To", ref toValue);
				if(isRead)
					to = pm.Set(toValue, PropertyIndex.ToIndex);
			}
			if(isSet && !isRead)
				ResetTo();

			isRead = false;
			if(pm.ShouldSerialize(reader, PropertyIndex.ToOpenIndex))
			{
				bool toOpenValue = false;
				isRead = reader.Read("ToOpen", ref toOpenValue);
				if(isRead)
					toOpen = pm.Set(toOpenValue, PropertyIndex.ToOpenIndex);
			}
			if(isSet && !isRead)
				ResetToOpen();
		}
		#endregion

		/// <summary>
		/// Every setter and reset in this class ends here.
		/// </summary>
		private void Changed()
		{
			PaintInternal();
		}

		#endregion
	}
}
