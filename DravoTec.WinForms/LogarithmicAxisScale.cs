/*
 * Defines a logarithmic axis scale that extends the linear scale by mapping values through a
 * logarithm of a configurable base (10 by default) and back through the matching power. Its two
 * settings, the base and whether intermediate labels are shown, are kept in private fields whose
 * set and default state goes through one PropertyManager addressed by PropertyIndex. The setters,
 * Reset methods, persistence and dirty tracking all use that manager. Save and Load handle the
 * base class first, while nested state capture and restore handle this class's manager first and
 * then the base class one level deeper.
 */
using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Logarithmic axis scale definition.
    /// </summary>
    /// <seealso cref="DravoTec.WinForms.Axis.Scale"/>
    public class LogarithmicAxisScale : LinearAxisScale, IPropertyManagerContainer
    {
        private static class PropertyIndex
        {
            /// <summary>
            /// Each index is the position of the matching name in propertyNames, so the two must
            /// keep the same order.
            /// </summary>
            public const int
                ShowIntermediateLabelsIndex = 0,
                BaseIndex = 1;
        }

        private static readonly string[] propertyNames = { "ShowIntermediateLabels", "Base" };

        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
        private double xBase;
        private bool valueIntermediateLabels;

        /// <summary>
        /// Gets or sets a value indicating whether to show intermediate labels.
        /// </summary>
        /// <value>
        /// <c>true</c> if showing intermediate labels; otherwise, <c>false</c>.
        /// </value>
        public bool ShowIntermediateLabels
        {
            get
            {
                return valueIntermediateLabels;
            }
            set
            {
                // The value returned by the manager for this index is what gets stored, and only a
                // repaint is needed because the axis geometry does not change.
                valueIntermediateLabels = propertyManager.Set(value, PropertyIndex.ShowIntermediateLabelsIndex);
                Repaint(RepaintFlags.Invalidate);
            }
        }

        /// <summary>
        /// Gets or sets the logarithm base.
        /// </summary>
        /// <value>
        /// The base.
        /// </value>
        [DefaultValue(10.0)]
        public double Base
        {
            get
            {
                return xBase;
            }
            set
            {
                xBase = propertyManager.Set(value, PropertyIndex.BaseIndex);
                // A new base moves every tick, so margins, size and the data grid are all flagged
                // for update along with the repaint.
                Repaint(AffectedMargins | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.DataGrid);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogarithmicAxisScale" /> class.
        /// </summary>
        /// <param name="ambient">The ambient.</param>
        public LogarithmicAxisScale(Internal.IAmbient ambient)
            : base(ambient)
        {
            // Matches the DefaultValue attribute and the value ResetBase restores.
            this.xBase = 10;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogarithmicAxisScale" /> class.
        /// </summary>
        public LogarithmicAxisScale() 
        {
            this.xBase = 10;
        }

        internal override double ToLogScale(double value)
        {
            // Zero and negative inputs have no logarithm, so they map to 0, the same result as an
            // input of 1.
            if (value <= 0)
                return 0;

            // Bases 10 and e use their dedicated functions; any other base goes through
            // Math.Log(value, base), e.g. base 2 and value 8 give 3.
            if (xBase == 10)
                return Math.Log10(value);

            if (xBase == Math.E)
                return Math.Log(value);

            return Math.Log(value, xBase);
        }

        internal override double FromLogScale(double value)
        {
            // Inverse of ToLogScale: base 10 and value 2 give Math.Pow(10, 2) = 100, and base e
            // uses Math.Exp.
            if (xBase == Math.E)
                return Math.Exp(value);

            return Math.Pow(xBase, value);
        }

        internal override double AdjustMinimum(double value, double range, ref bool updateWidth, ref bool useEffectiveMargin)
        {
            // Width updates follow the intermediate-labels setting whatever branch is taken below.
            updateWidth = valueIntermediateLabels;
            // Example with base 10: value 1 and range 100 give 101 > 10 + 0.1, so the minimum
            // becomes 10 and the effective margin is used.
            if (range + value > (value * xBase + value / xBase))
            {
                value *= xBase;
                useEffectiveMargin = true;
            }
            else
            {
                // Without a step up, the effective margin is used when intermediate labels are on,
                // or otherwise only when the range equals the minimum.
                useEffectiveMargin = valueIntermediateLabels ? true : range == value;
            }
            return value;
        }

        internal override void CalculateMinimumBound(double min, double max, double range, IAxisValueConverter converter, bool force)
        {
            minValidated = minDefinedInRuler = -Math.Pow(xBase, Math.Floor(ToLogScale(ValidatedMin)));
        }

		/// <summary>
		/// Paired with ShouldSerializeShowIntermediateLabels, this follows the WinForms
		/// Reset&lt;Property&gt; naming pattern, and the attribute hides it from IntelliSense.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowIntermediateLabels()
		{
			// Restores the default of false, the same value the field starts with.
			valueIntermediateLabels = propertyManager.Reset(PropertyIndex.ShowIntermediateLabelsIndex, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBase()
		{
			xBase = propertyManager.Reset(PropertyIndex.BaseIndex, 10.0);
		}

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents this instance.
        /// </returns>
        public override string ToString() {
            return "Logarithmic scale";
        }

        private PropertyManager.ContainerCollection PropertyManagerCollection {
            get { return null; }
        }

		[CLSCompliant(false)]
		override protected void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, 
			bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) 
		{
			// This manager's state is written at the given level and index before the base class
			// writes at the next level, and RestorePropertyManagers reads in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags from the base class are combined with this manager's, so one set or dirty
			// property at either level makes them true.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		override protected void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index,
			bool reverseOperations)
		{
			// Must mirror the order used in ResolveNestedProperties, because the binary stream is
			// read sequentially.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

        /// <summary>
        /// Resets the dirty.
        /// </summary>
        protected override void ResetDirty()
        {
            // The base class is reset first and then this class's own manager, so both levels are
            // cleared.
            base.ResetDirty();
            propertyManager.ResetDirty();
        }

        /// <summary>
        /// Makes the set dirty.
        /// </summary>
        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            propertyManager.MakeSetDirty();
        }

        #region ---------- IPersist Members ----------

		[CLSCompliant(false)]
		override protected void Save(IPersistWriter writer)
		{
			base.Save(writer);

			// The manager writes its own data before the individual values, and each value is
			// written only when ShouldSerialize approves it for this writer.
			propertyManager.Save(writer);

			if (propertyManager.ShouldSerialize(writer, PropertyIndex.ShowIntermediateLabelsIndex))
				writer.Write("ShowIntermediateLabels", valueIntermediateLabels);

			if (propertyManager.ShouldSerialize(writer, PropertyIndex.BaseIndex))
				writer.Write("Base", xBase);
		}

		[CLSCompliant(false)]
		override protected void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);
			// When the reader is not in merge mode, any property missing from the input is reset
			// to its default. In merge mode, a missing property keeps its current value.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0;

			bool isRead = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.ShowIntermediateLabelsIndex))
            {
                // The local variable holds the read value, and the field is assigned through this
                // only if the read succeeded.
                bool valueIntermediateLabels = false;
                isRead = reader.Read("ShowIntermediateLabels", ref valueIntermediateLabels);
                if (isRead)
                    this.valueIntermediateLabels = propertyManager.Set(valueIntermediateLabels, PropertyIndex.ShowIntermediateLabelsIndex);
            }
            if (resetMissing && !isRead)
                ResetShowIntermediateLabels();

            // The flag is cleared so that the previous property's read result cannot stop Base
            // from being reset.
            isRead = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.BaseIndex))
            {
                double xBase = 0;
                isRead = reader.Read("Base", ref xBase);
                if (isRead)
                    this.xBase = propertyManager.Set(xBase, PropertyIndex.BaseIndex);
            }
            if (resetMissing && !isRead)
                ResetBase();
        }

        /// <summary>
        /// Follows the WinForms ShouldSerialize&lt;Property&gt; pattern, so the value is serialized
        /// only when the manager marks it as set.
        /// </summary>
        private bool ShouldSerializeShowIntermediateLabels()
        {
            return propertyManager.IsSet(PropertyIndex.ShowIntermediateLabelsIndex);
        }

        private bool ShouldSerializeBase()
        {
            return propertyManager.IsSet(PropertyIndex.BaseIndex);
        }

        #endregion ---------- IPersist Members ----------
    }
}
