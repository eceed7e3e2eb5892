/*
 * Abstract base for a gauge scale range that holds a min and max value, shows them to the
 * designer, and saves and loads them. Each value is stored in a field and also tracked by a
 * property manager in a slot (0 for Min, 1 for Max) that records whether it was set or changed.
 * Public setters raise the matching changed event and then refresh the gauge, while the internal
 * setters change only the value. Save and Load write or read the base state first and then the two
 * values. The nested-state methods store this range's manager one level above its base.
 */
namespace DravoTec.WinForms.Gauge.Primitives
{
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Designer.Services;
	using SysaVo.WinForms.Internal;
	using System;
	using System.ComponentModel;
	using System.Drawing;
    using System.Drawing.Design;
    using System.IO;

	/// <summary>
	/// A base class for scale ranges.
	/// </summary>
	[DefaultProperty("Min"), TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.InstanceDescriptorConverter))]
	public abstract class Range : BaseElementItem, IRange, IInterval
	{
		/// <summary>
		/// Slot names for the property manager, filled by the static constructor. The index of each
		/// name is the slot number used by every Min and Max member.
		/// </summary>
		private static readonly string[] propertyNames;

		private PropertyManager propertyManager;
		private double minValue;
		private double maxValue;

		internal Range()
			: this(0, 100)
		{
		}
		internal Range(double min, double max)
			: this(min, max, Color.Empty)
		{
		}
		internal Range(double min, double max, Color color)
			: base(color)
        {
            // Built before Min and Max are assigned, because both setters write through it.
            propertyManager = new PropertyManager(propertyNames, new int[0]);

			// Goes through the public setters, so MinChanged and MaxChanged fire and the gauge is
			// updated during construction.
			Min = min;
			Max = max;
		}
		/// <summary>
		/// The scale the range belongs to (the scale itself for a scale).
		/// </summary>
		internal abstract Scale RelatedScale { get; }

		/// <summary>
		/// The object that gives the range its color.
		/// </summary>
		internal abstract IColorable Support { get; }

		/// <summary>
		/// Whether the min and max values belong to the range; open ends unless a subclass says
		/// otherwise.
		/// </summary>
		internal virtual bool IsMinValueClose
		{
			// Subclasses override these to make an end closed. The IInterval members below pass on
			// whatever the override returns.
			get { return false; }
		}

		internal virtual bool IsMaxValueClose
		{
			get { return false; }
		}

		#region IRange Members

		Scale IRange.RelatedScale
		{
			get { return this.RelatedScale; }
		}

		/// <summary>
		/// Gets an object supporting color modification.
		/// </summary>
		IColorable IRange.Support
		{
			get
			{
				return this.Support;
			}
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> representation of this object.
		/// </summary>
		public override string ToString()
		{
			return GaugeUtilities.DescribeRange(this);
		}

		#endregion

		#region IInterval Members

        bool IInterval.IsMinValueClose
        {
            get { return IsMinValueClose; }
        }

        bool IInterval.IsMaxValueClose
        {
            get { return IsMaxValueClose; }
        }

		#endregion

		#region IPersistable Members

        /// <summary>
        /// By default a range saves and loads against its parent's persistence base rather than a
        /// base of its own.
        /// </summary>
        internal virtual IPersistBase SelectPersistBase(bool sourceData, IPersistBase parent)
		{
            return parent;
		}

        #region Load-Store

        [CategoryType(EldevexCategoryType.Behavior), RefreshProperties(RefreshProperties.All)]
		[EldevexDescription("Range.Min")]
		[TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.DoubleDataBoundConverter))]
		[Bindable(true), NotifyParentProperty(true)]
		[Editor("DravoTec.Designer.Gauge.DataBoundPropertyEditor,DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public virtual double Min
		{
			get { return minValue; }
			set 
			{
				// The manager records slot 0 as set, and the field keeps the value it returns.
				// Listeners are told before the gauge is updated, so they can react before the
				// redraw.
				minValue = propertyManager.Set(value, 0);

				if (MinChanged != null)
				{
					MinChanged(this, EventArgs.Empty);
				}

				UpdateGauge();
			}
		}

		internal bool IsMinSet()
		{
			return propertyManager.IsSet(0);
		}

		internal void SetMinInternal(double value)
		{
			// Changes the value through the manager's Reset without raising MinChanged or calling
			// UpdateGauge.
			minValue = propertyManager.Reset(0, value);
		}
        
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public double MinValue
		{
			// Orders the two ends, so a reversed range still reads correctly: with Min = 80 and
			// Max = 20, MinValue is 20 and MaxValue is 80.
			get { return Math.Min(Min, Max); }
		}

		[CategoryType(EldevexCategoryType.Behavior), RefreshProperties(RefreshProperties.All)]
		[EldevexDescription("Range.Max")]
		[TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.DoubleDataBoundConverter))]
		[Bindable(true), NotifyParentProperty(true)]
		[Editor("DravoTec.Designer.Gauge.DataBoundPropertyEditor,DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public virtual double Max
		{
			get { return maxValue; }
			set 
			{
				maxValue = propertyManager.Set(value, 1);

				if (MaxChanged != null)
				{
					MaxChanged(this, EventArgs.Empty);
				}

				UpdateGauge();
			}
		}

		internal bool IsMaxSet()
		{
			return propertyManager.IsSet(1);
		}

		internal void SetMaxInternal(double value)
		{
			// Like SetMinInternal, this sets slot 1 quietly, with no event and no gauge update.
			maxValue = propertyManager.Reset(1, value);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public double MaxValue
		{
			get { return Math.Max(Min, Max); }
		}

        private void OnRangeChanged()
        {
            UpdateGauge();
        }

        public event EventHandler MaxChanged;

        public event EventHandler MinChanged;

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, 
                                                        int level, int index, bool reverseOperations, 
                                                        out bool isAnyPropertySet, 
                                                        out bool isAnyPropertyDirty)
        {
            // Writes this manager's state at the given level and index, then lets the base write
            // at the next level at index 0. RestorePropertyManagers must read in the same order.
            this.propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The flags report a set or dirty property if either the base or this range has one.
            isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
            isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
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

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

            // The manager's own data is written before Min and Max, and Load reads it back in the
            // same order.
            this.propertyManager.Save(writer);

			if (this.propertyManager.ShouldSerialize(writer, 0))
				writer.Write("Min", minValue);
            if (this.propertyManager.ShouldSerialize(writer, 1))
				writer.Write("Max", maxValue);

		}
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			this.propertyManager.Load(reader);
			// A value is inherited (reset) only when the reader's style does not include
			// KeepOldValues. With that flag, values that are not loaded keep their current state.
			bool inheritFromParent = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool loaded = false;

			if (this.propertyManager.ShouldSerialize(reader, 0))
			{
				double minRead = 0;
				loaded = reader.Read("Min", ref minRead);
				if (loaded)
					minValue = propertyManager.Set(minRead, 0);
			}

			// A Min that was not read is reset to 0 through ResetMin, which also updates the
			// gauge. A Min of 0 is not the constructor's default.
			if (inheritFromParent && !loaded)
				ResetMin();

			// Cleared so that whether Max is reset depends only on whether Max itself was read.
			loaded = false;

			if (this.propertyManager.ShouldSerialize(reader, 1))
			{
				double maxRead = 0;
				loaded = reader.Read("Max", ref maxRead);
				if (loaded)
					maxValue = propertyManager.Set(maxRead, 1);
			}

			if (inheritFromParent && !loaded)
				ResetMax();
		}

		#endregion

		#endregion

        #region Min & Max Properties

        /// <summary>
        /// ShouldSerializeMin and ResetMin follow the WinForms designer naming pattern. The
        /// designer uses them to decide whether Min is persisted and how to restore it.
        /// </summary>
        private bool ShouldSerializeMin()
        {
            return propertyManager.IsSet(0);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetMin()
        {
            // Resets slot 0 to 0 and then refreshes the gauge through OnRangeChanged, without
            // raising MinChanged.
            minValue = propertyManager.Reset(0, 0d);
            this.OnRangeChanged();
        }

        private bool ShouldSerializeMax()
        {
            return propertyManager.IsSet(1);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetMax()
        {
            // Resets slot 1 to 0 and refreshes the gauge, without raising MaxChanged.
            maxValue = propertyManager.Reset(1, 0d);
            this.OnRangeChanged();
        }

        #endregion

        static Range()
        {
            // The order of these names is what maps "Min" to slot 0 and "Max" to slot 1.
            propertyNames = new string[] {
                                             "Min",
                                             "Max"
                                         };
        }
    }
}
