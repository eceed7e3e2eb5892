/*
 * Decides whether a point of a data series lies inside a band given as a fraction of the span
 * between the lowest and highest value of one data element of that series, and records where
 * inside the band the point fell. The Evaluate that takes the data source looks up the series
 * minimum and maximum for the chosen element, reads the point's value and passes it to the numeric
 * Evaluate. The numeric Evaluate turns that value into a fraction of the span and tests it against
 * From and To. The read hooks offer a second way to fill the same minimum and maximum row by row.
 * The four band settings go through a property manager that tracks them for saving, loading and
 * resetting.
 */
namespace DravoTec.WinForms {
	#region Using directives

	using SysaVo.WinForms;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Internal;

	using System;
	using System.ComponentModel;
	using System.Globalization;

	using DravoTec.WinForms.Internal;

	#endregion
   
	/// <summary>
	/// Represents a <see cref="DravoTec.WinForms.Condition"/> based on a percentage range. 
	/// The position of a value is calculated relative to the lowest and highest
	/// values of the evaluated data element in the series. The <see cref="From"/> and
	/// <see cref="To"/> properties limit the range that satisfies the condition.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class PercentageRangeCondition : RangeConditionBase, IPropertyManagerContainer {
		/// <summary>
		/// PropertyNames is filled here, before any instance exists, so the pm initializer on each
		/// new instance already sees the names.
		/// </summary>
		static PercentageRangeCondition() {
			PropertyNames = new string[] {
				"From", "FromOpen", "To", "ToOpen"
			};
		}

		/// <summary>
		/// Each constant is the position of the same name in PropertyNames (From 0, FromOpen 1, To
		/// 2, ToOpen 3). The manager's Set, IsSet, Reset and ShouldSerialize calls are all keyed by
		/// these, so both lists must change together.
		/// </summary>
		private static class PropertyIndex {
			public const int FromIndex = 0, FromOpenIndex = 1, ToIndex = 2, ToOpenIndex = 3;
		}

		private static readonly string[] PropertyNames;
		PropertyManager pm = new PropertyManager(PropertyNames, new int[0]);

		/// <summary>
		/// Creates this Condition.
		/// </summary>
		public PercentageRangeCondition() : this(double.NegativeInfinity, double.PositiveInfinity) {
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/Constructor/*'/>
		public PercentageRangeCondition(double from, double to) {
			// Both ends go through the property setters, so they pass through the property manager
			// and repaint like any later change. The parameterless constructor passes the
			// infinities that the Reset methods and DefaultValue attributes also use.
			From = from; To = to;
		}

		/// <summary>
		/// Lowest and highest value of the evaluated data element. The numeric Evaluate measures
		/// against these, so they must be filled first, either by the data-source Evaluate or by
		/// OnReadStart followed by OnReadRow.
		/// </summary>
		double minval, maxval;
		/// <summary>Where the last value that met the condition lies inside the band, 0 at From and 1 at To.</summary>
		double rv;

		/// <summary>
		/// Gets where the last value that met the condition lies inside the band (0 at From, 1 at
		/// To); the conditional attributes blend their two colours by it.
		/// </summary>
		internal double ConditionPercentage {
			get { return rv; }
		}
		/// <summary>
		/// These are compared with a fraction of the span: with min 10 and max 50, a value of 30
		/// counts as 0.5, so a band of 0.25 to 0.75 takes it.
		/// </summary>
		double from, to;
		/// <summary>
		/// Passed to InRange to decide whether the matching end of the band is excluded.
		/// </summary>
		bool fromOpen, toOpen;

		/// <internalonly/>
		protected override void OnReadRow(object sender, EventArgs e) {
			// The row value arrives as the sender and must be a boxed double, or the cast throws.
			double d = (double) sender;
			maxval = Math.Max(d, maxval);
			minval = Math.Min(d, minval);
		}

		/// <internalonly/>
		protected override void OnReadStart(object sender, EventArgs e) {
			// Starting at the opposite extremes lets the first row's value become both minimum and
			// maximum.
			minval = double.MaxValue;
			maxval = double.MinValue;
		}

		internal PercentageRangeCondition(IRefreshable parent) : this() {
			// Assigned after the chained constructors, so their property setters have already run
			// by the time host is set.
			base.host = parent;
		}

		/// <internalonly/>
		protected internal override bool Evaluate(object obj, DravoTec.WinForms.Internal.IData data, int seriesIndex, int pointIndex) {
			double actualValue;
			IDataElement dataArray;
			// An inactive condition matches nothing and leaves minval, maxval and rv unchanged.
			if(!Active)
				return false;
			actualValue = double.NaN;
			// Cleared on every call so a previous point's band position cannot carry over; rv
			// stays 0 unless the value matches.
			minval = double.MaxValue;
			maxval = double.MinValue;
			rv = 0;
			switch(DataElement) {
				case DataElement.YValue : {
					dataArray = data.Y;
					// Minimum and maximum are taken over the whole series, not just up to this
					// point.
					minval = data.Y[seriesIndex, data.Y.GetMinIndex(seriesIndex)];
					maxval = data.Y[seriesIndex, data.Y.GetMaxIndex(seriesIndex)];
					break;
				}
				case DataElement.XValue : {
					dataArray = data.X;
					// Fallback when the X array holds no data: the point's 1-based position, so
					// point 0 is evaluated as 1.
					actualValue = pointIndex + 1;
					minval = data.X[seriesIndex, data.X.GetMinIndex(seriesIndex)];
					maxval = data.X[seriesIndex, data.X.GetMaxIndex(seriesIndex)];
					break;
				}
				case DataElement.IniValue :
				// Any element other than Y and X reads the YFrom array.
				default : {
					dataArray = data.YFrom;
					minval = data.YFrom[seriesIndex, data.YFrom.GetMinIndex(seriesIndex)];
					maxval = data.YFrom[seriesIndex, data.YFrom.GetMaxIndex(seriesIndex)];
					break;
				}
			}//switch
			// Without data, Y and YFrom leave the value at NaN.
			if(dataArray.HasData)
				actualValue = dataArray[seriesIndex, pointIndex];
			return Evaluate(actualValue);
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/Evaluate/*'/>
		public override bool Evaluate(double value) {
			double range, percentage;
			// Hidden values never match and leave rv untouched.
			if(DataUnit.IsValueHidden(value))
				return false;
			range = maxval - minval;
			value -= minval;
			// Only values below the minimum are rejected here. Values above the maximum give a
			// fraction above 1 and are left to InRange.
			if(value < 0)
				return false;
			percentage = value / range;
			if(!InRange(percentage, fromOpen, from, toOpen, to))
				return false;
			// Rescales the fraction to the band: with From 0.25 and To 0.75, a fraction of 0.5
			// gives rv = (0.5 - 0.25) / 0.5 = 0.5, and 0.75 gives 1.
			percentage -= from;
			rv = percentage / (to - from);
			return true;
		}

		/// <summary>
		/// Overrides the default implementation of listing Condition type and 
		/// attributes used in the ToString implementation of the Condition Collection.
		/// </summary>
		/// <returns>
		/// The string representation of the Percentage Range Condition.
		/// </returns>
		public override string ToString() {
			// Shows only the two ends, formatted for the current culture, as "From 0.25 To 0.75";
			// the open flags are not part of the text.
			return string.Format(CultureInfo.CurrentCulture, "From {0} To {1}", from, to);
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/From/*'/>
		[XmlDocDescription("Condition.From")]
		[DefaultValue(double.NegativeInfinity)]
		[NotifyParentProperty(true)]
		public double From {
			get {return from; }
			set {
				// The field keeps whatever the property manager returns for the value, and every
				// change repaints.
				from = pm.Set(value, PropertyIndex.FromIndex);
				PaintInternal();
			}
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/FromOpen/*'/>
		[XmlDocDescription("Condition.FromOpen")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool FromOpen {
			get { return fromOpen; }
			set {
				fromOpen = pm.Set(value, PropertyIndex.FromOpenIndex);
				PaintInternal();
			}
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/To/*'/>
		[XmlDocDescription("Condition.To")]
		[DefaultValue(double.PositiveInfinity)]
		[NotifyParentProperty(true)]
		public double To {
			get {return to; }
			set {
				to = pm.Set(value, PropertyIndex.ToIndex);
				PaintInternal();
			}
		}

		/// <include file='Comments.xml' path='Comments/Conditions/PercentageRangeCondition/ToOpen/*'/>
		[XmlDocDescription("Condition.ToOpen")]
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool ToOpen {
			get { return toOpen; }
			set {
				toOpen = pm.Set(value, PropertyIndex.ToOpenIndex);
				PaintInternal();
			}
		}

#region Persistence

		private PropertyManager.ContainerCollection Containers {
			get { return null; }
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// This condition's manager state is written at the given level and index before the
			// base class writes its own one level deeper at index 0. RestorePropertyManagers reads
			// in the same order and levels, so the two must stay matched.
			pm.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations,
				out isAnyPropertySet, out isAnyPropertyDirty);
			// The result is true if either the base or this condition has any property set or
			// dirty.
			isAnyPropertySet = isAnyPropertySet || pm.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || pm.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Mirrors ResolveNestedProperties: own state first at this level, then the base at
			// level + 1.
			pm.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty() {
			base.ResetDirty();
			pm.ResetDirty();
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			pm.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
			// The base properties and the manager state come first, then each band setting the
			// manager selects for this writer; Load reads back in this same order.
			base.Save(writer);
			pm.Save(writer);
			if(pm.ShouldSerialize(writer, PropertyIndex.FromIndex))
				writer.Write("From", from);
			if(pm.ShouldSerialize(writer, PropertyIndex.FromOpenIndex))
				writer.Write("FromOpen", fromOpen);
			if(pm.ShouldSerialize(writer, PropertyIndex.ToIndex))
				writer.Write("To", to);
			if(pm.ShouldSerialize(writer, PropertyIndex.ToOpenIndex))
				writer.Write("ToOpen", toOpen);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			base.Load(reader);
			double lFrom = 0;
			bool bFrom = false, lFromOpen = false, bFromOpen = false;
			double lTo = 0;
			bool bTo = false, lToOpen = false, bToOpen = false;
			// Manager state is loaded before any ShouldSerialize check, since those checks depend
			// on it.
			pm.Load(reader);
			bool tmpRightToLeft;
			// True only when the reader's style has no KeepOldValues bit. In that case each
			// property the stream lacks is reset to its default instead of keeping its current
			// value.
			tmpRightToLeft = ((((IPersistBase) reader).Style) & PersistableStyle.KeepOldValues) == PersistableStyle.None;
			// A successful read sets the field through the manager without repainting, whereas the
			// Reset methods repaint.
			if(pm.ShouldSerialize(reader, PropertyIndex.FromIndex)) {
				bFrom = reader.Read("From", ref lFrom);
				if(bFrom)
					this.from = pm.Set(lFrom, PropertyIndex.FromIndex);
			}
			// Also reached when the manager skipped the read, so a skipped property is reset as
			// well when the style lacks KeepOldValues.
			if(tmpRightToLeft && !bFrom)
				ResetFrom();
			if(pm.ShouldSerialize(reader, PropertyIndex.FromOpenIndex)) {
				bFromOpen = reader.Read("FromOpen", ref lFromOpen);
				if(bFromOpen)
					this.fromOpen = pm.Set(lFromOpen, PropertyIndex.FromOpenIndex);
			}
			if(tmpRightToLeft && !bFromOpen)
				ResetFromOpen();
			if(pm.ShouldSerialize(reader, PropertyIndex.ToIndex)) {
				bTo = reader.Read("To", ref lTo);
				if(bTo)
					this.to = pm.Set(lTo, PropertyIndex.ToIndex);
			}
			if(tmpRightToLeft && !bTo)
				ResetTo();
			if(pm.ShouldSerialize(reader, PropertyIndex.ToOpenIndex)) {
				bToOpen = reader.Read("ToOpen", ref lToOpen);
				if(bToOpen)
					this.toOpen = pm.Set(lToOpen, PropertyIndex.ToOpenIndex);
			}
			if(tmpRightToLeft && !bToOpen)
				ResetToOpen();
		}

		/// <summary>
		/// The ShouldSerialize and Reset pairs below report the manager's set flag and restore the
		/// defaults that match the DefaultValue attributes: negative and positive infinity for the
		/// ends, false for the open flags.
		/// </summary>
		private bool ShouldSerializeFrom() {
			return pm.IsSet(PropertyIndex.FromIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFrom() {
			from = pm.Reset(PropertyIndex.FromIndex, double.NegativeInfinity);
			PaintInternal();
		}

		private bool ShouldSerializeFromOpen() {
			return pm.IsSet(PropertyIndex.FromOpenIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFromOpen() {
			fromOpen = pm.Reset(PropertyIndex.FromOpenIndex, false);
			PaintInternal();
		}

		private bool ShouldSerializeTo() {
			return pm.IsSet(PropertyIndex.ToIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTo() {
			to = pm.Reset(PropertyIndex.ToIndex, double.PositiveInfinity);
			PaintInternal();
		}

		private bool ShouldSerializeToOpen() {
			return pm.IsSet(PropertyIndex.ToOpenIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToOpen() {
			toOpen = pm.Reset(PropertyIndex.ToOpenIndex, false);
			PaintInternal();
		}
#endregion Persistence
	}
}
