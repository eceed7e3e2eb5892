/*
 * Adds date-and-time interval grouping to DateTimeDataField. The fixed-size grouping buckets
 * values by a TimeSpan size from an origin. The variable-size grouping gets its own origin default
 * and persisted formats. Both turn DateTime values, origins and sizes into tick counts so the
 * numeric base groupings can work in doubles, and both map a null date to a null number. Each
 * grouping keeps a time-span display format and a date-time display format, and an unset format is
 * derived on first read and cached. Set formats go through a property manager, which the variable
 * grouping saves and restores before its base's nested managers.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data {
public sealed partial class DateTimeDataField: DataField, IPropertyManagerContainer {
	/// <summary>
	/// Groups data by a specified value range with the same
	/// fixed length of interval (range) and with specified origin of the coordinate system.
	/// </summary>
	public partial class FixedSizeIntervalGrouping: DataField.FixedSizeIntervalGrouping<DateTime, TimeSpan>, IPropertyManagerContainer {
		/// <summary>
		/// Slot indices into the property manager, one per display format, in the same order as the
		/// names given to FixedFormatPropertyNames.
		/// </summary>
		private static class PropertySlots {
			#region GetProperties constants
			public const int TimeSpanSlot = 0x00;
			public const int DateTimeSlot = 0x01;
			#endregion GetProperties constants
		} // PropertySlots

		/// <summary>
		/// Sets the format property names once for the type; positions 0 and 1 match TimeSpanSlot
		/// and DateTimeSlot.
		/// </summary>
		static FixedSizeIntervalGrouping() {
			FixedFormatPropertyNames = new string[] { "TimeSpanDisplayFormat", "DateTimeDisplayFormat" };
		}

		#region GroupProperties
		#region TimeSpanDisplayFormat
		/// <summary>
		/// Gets or sets the time span display format used to determine origin.
		/// </summary>
		/// <seealso cref="DateTimeDataField.Format"/>
		public string TimeSpanDisplayFormat {
			get {
				// Null or empty counts as unset. A default is built from a scratch
				// TimeSpanDataField whose precision mirrors the owning field's, then cached, so a
				// later change to the field's Precision is not seen while the cached value stays
				// non-empty.
				if (String.IsNullOrEmpty(timeSpanFormat)) {
					TimeSpanDataField fd = new TimeSpanDataField();
					// The cast assumes the owning field is a DateTimeDataField. Hour, Minute,
					// Second and Millisecond map one to one, and any other precision falls back to
					// Day.
					switch (((DateTimeDataField)this.DataField).Precision) {
					case DateTimePrecision.Hour:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Hour;
						break;
					case DateTimePrecision.Minute:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Minute;
						break;
					case DateTimePrecision.Second:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Second;
						break;
					case DateTimePrecision.Millisecond:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Millisecond;
						break;
					default:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Day;
						break;
					}
					timeSpanFormat = fd.Format;
				}
				return timeSpanFormat;
			}
			set {
				// Routes the value through the property manager at TimeSpanSlot and stores
				// whatever it returns.
				timeSpanFormat = propertyManager.Set(value, PropertySlots.TimeSpanSlot);
			}
		}
		#endregion TimeSpanDisplayFormat

		#region DateTimeDisplayFormat
		/// <summary>
		/// Gets or sets the "pure" date time display format used to determine origin.
		/// </summary>
		/// <seealso cref="TimeSpanDisplayFormat"/>
		/// <seealso cref="DateTimeDataField.Format"/>
		public string DateTimeDisplayFormat {
			get {
				// Unset means null or empty; the default is the owning field's Format turned into
				// a label format for Culture, then cached.
				if (String.IsNullOrEmpty(dateTimeFormat)) {
					dateTimeFormat = DateTimeDataField.FormatDateTimeLabel(DataField.Format, Culture);
				}
				return dateTimeFormat;
			}
			set {
				dateTimeFormat = propertyManager.Set(value, PropertySlots.DateTimeSlot);
			}
		}
		#endregion DateTimeDisplayFormat
		#endregion GroupProperties

		#region implementation details
		/// <summary>
		/// The origin becomes an expression yielding its tick count, on the same numeric scale that
		/// ToNumeric gives values.
		/// </summary>
		protected override IOperand<double> OriginNumericOperandProtected {
			get { return new DateTimeTicks((DateTimeLeaf)this.Origin); }
		}

		/// <summary>
		/// Size is a constant tick count; a one-hour size, for example, gives 36,000,000,000 ticks,
		/// at 10,000,000 ticks per second.
		/// </summary>
		protected override IOperand<double> SizeNumeric {
			get {
				NumericLeaf n = new NumericLeaf();
				n.Value = this.Size.Ticks;
				return n;
			}
		}

		protected override double ToNumeric(DateTime value) {
			return value.Ticks;
		}

		protected override double ToNumericSize(TimeSpan value) {
			return value.Ticks;
		}

		/// <summary>
		/// The cast to long truncates toward zero any fractional tick left by bucket arithmetic.
		/// </summary>
		protected override DateTime FromNumeric(double value) {
			return new DateTime((long)value);
		}

		/// <summary>
		/// Builds a conditional expression instead of plain ticks, so a null date yields a null
		/// number rather than being treated as tick 0.
		/// </summary>
		protected override IOperand<double> TOperandToNumeric(IOperand<DateTime> operand) {
			NumericCondition nc = new NumericCondition();
			nc.TestCondition = new DateTimeIsNull(operand);
			NumericLeaf nullLeaf = new NumericLeaf();
			nullLeaf.Value = null;
			nc.TrueExpression = nullLeaf;
			nc.FalseExpression = new DateTimeTicks(operand);
			return nc;
		}

		/// <summary>
		/// Creates a new editor control on each call and binds it to this grouping through
		/// GroupMembership.
		/// </summary>
		protected override Control GetInputControlsInternal() {
			DateTimeFixedSizeIntervalControl f = new DateTimeFixedSizeIntervalControl();
			f.GroupMembership = this;
			return f;
		}
		#endregion implementation details
	} // DateTimeDataField.FixedSizeIntervalGrouping

	/// <summary>
	/// Groups data by a specified value range with the same
	/// variable length of interval (range) which is calculated to produce range aligned by fixed boundaries,
	/// ie. every yearly range starts at 1 January of a year.
	/// </summary>
	public partial class VariableSizeIntervalGrouping: DataField.VariableSizeIntervalGrouping<DateTime, TimeSpan>, IPropertyManagerContainer {
		private static readonly string[] DisplayFormatNames = new string[] { "TimeSpanDisplayFormat", "DateTimeDisplayFormat" };
		/// <summary>
		/// Backing fields for the two formats; a null or empty timeSpanFormat makes the getter
		/// derive a default.
		/// </summary>
		private string timeSpanFormat;
		private string dateTimeFormat;
		/// <summary>
		/// Tracks set and dirty state for slots 0 and 1, which the format setters, Save, Load and
		/// the Reset methods use.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(DisplayFormatNames, new int[] {  });

		#region Construction
		/// <summary>
		/// SqlDateTime.MinValue is the earliest value SQL Server's datetime type can hold, so the
		/// default origin stays within that type's range.
		/// </summary>
		public VariableSizeIntervalGrouping() {
			// set default origin
			Origin = SqlDateTime.MinValue.Value;
		}
		#endregion Construction

		#region GroupProperties
		#region TimeSpanDisplayFormat
		/// <summary>
		/// Gets or sets the time span display format used to determine origin.
		/// </summary>
		/// <seealso cref="SysaVo.WinForms.Data.DateTimeDataField.Format"/>
		public string TimeSpanDisplayFormat {
			get {
				// Same lazy default as the fixed-size grouping: precision mapped from the owning
				// field with a Day fallback, cached on first read.
				if (String.IsNullOrEmpty(timeSpanFormat)) {
					TimeSpanDataField fd = new TimeSpanDataField();
					switch (((DateTimeDataField)this.DataField).Precision) {
					case DateTimePrecision.Hour:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Hour;
						break;
					case DateTimePrecision.Minute:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Minute;
						break;
					case DateTimePrecision.Second:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Second;
						break;
					case DateTimePrecision.Millisecond:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Millisecond;
						break;
					default:
						fd.Precision = TimeSpanDataField.TimeSpanPrecision.Day;
						break;
					}
					timeSpanFormat = fd.Format;
				}
				return timeSpanFormat;
			}
			set {
				// Slot 0 is the TimeSpanDisplayFormat entry of DisplayFormatNames.
				timeSpanFormat = propertyManager.Set(value, 0);
			}
		}
		#endregion TimeSpanDisplayFormat
		#endregion GroupProperties

		#region implementation details
		protected override IOperand<double> OriginNumericOperandProtected {
			get { return new DateTimeTicks((DateTimeLeaf)this.Origin); }
		}

		/// <summary>
		/// Same tick and null mapping as the fixed-size grouping: a null date gives a null number,
		/// anything else its ticks.
		/// </summary>
		protected override IOperand<double> TOperandToNumeric(IOperand<DateTime> operand) {
			NumericCondition nc = new NumericCondition();
			nc.TestCondition = new DateTimeIsNull(operand);
			NumericLeaf nullLeaf = new NumericLeaf();
			nullLeaf.Value = null;
			nc.TrueExpression = nullLeaf;
			nc.FalseExpression = new DateTimeTicks(operand);
			return nc;
		}
		#endregion implementation details

		#region IPropertyManagerContainer Members
		private PropertyManager.ContainerCollection GetContainerCollection() { return null; }
		#endregion IPropertyManagerContainer Members

		#region serialization
		/// <summary>
		/// Writes this manager's state at (level, index) before the base writes its nested managers
		/// at level + 1 from index 0. The own flags are OR'ed in only after the base call, because
		/// that call assigns the out parameters.
		/// </summary>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			propertyManager.SaveState(savedPropertyManagers, level, index);
			// resolve nested property managers
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// process itself
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		/// <summary>
		/// Must mirror ResolveNestedProperties, reading its own state first and then the base at
		/// level + 1, index 0, or the stream is read out of step.
		/// </summary>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);

			// restore nested property managers
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		/// <summary>
		/// Both this and MakeSetDirty forward to the base first and then to this grouping's
		/// manager, so the format slots follow the same state as the base properties.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		/// <summary>
		/// Base properties and manager state are written first. Each format's backing field is then
		/// written under its property name, but only when the manager says its slot should be
		/// serialized.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, 0)) {
				writer.Write("TimeSpanDisplayFormat", timeSpanFormat);
			}
			if (this.propertyManager.ShouldSerialize(writer, 1)) {
				writer.Write("DateTimeDisplayFormat", dateTimeFormat);
			}
		}

		/// <summary>
		/// Reads in the same order that Save writes.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			string readTimeSpanFormat = null;
			string readDateTimeFormat = null;
			bool ok = false;
			bool resetMissing;

			base.Load(reader);
			this.propertyManager.Load(reader);
			// Bit 0 of the reader's Style decides what happens to a format missing from the
			// stream: when it is clear, the format is reset, and when it is set, the current value
			// is kept. Style 1, for example, gives resetMissing false.
			resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;

			if (this.propertyManager.ShouldSerialize(reader, 0)) {
				ok = reader.Read("TimeSpanDisplayFormat", ref readTimeSpanFormat);
				if (ok) {
					timeSpanFormat = this.propertyManager.Set(readTimeSpanFormat, 0);
				}
			}
			if (resetMissing && !ok) {
				ResetTimeSpanDisplayFormat();
			}

			// Cleared so the second format's check does not reuse the first read's result.
			ok = false;
			if (this.propertyManager.ShouldSerialize(reader, 1)) {
				ok = reader.Read("DateTimeDisplayFormat", ref readDateTimeFormat);
				if (ok) {
					dateTimeFormat = this.propertyManager.Set(readDateTimeFormat, 1);
				}
			}
			if (resetMissing && !ok) {
				ResetDateTimeDisplayFormat();
			}
		}

		/// <summary>
		/// ShouldSerialize and Reset methods named after a property follow the pattern the WinForms
		/// designer and PropertyGrid find by reflection; a format counts only when its slot has
		/// been set.
		/// </summary>
		private bool ShouldSerializeTimeSpanDisplayFormat() {
			return this.propertyManager.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTimeSpanDisplayFormat() {
			// Resets slot 0 with a null default, so the getter derives and caches a default again
			// on the next read.
			timeSpanFormat = this.propertyManager.Reset(0, default(string));
		}

		private bool ShouldSerializeDateTimeDisplayFormat() {
			return this.propertyManager.IsSet(1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDateTimeDisplayFormat() {
			// Resets slot 1 with a null default, as Load does when the DateTimeDisplayFormat entry
			// is missing and missing values are reset.
			dateTimeFormat = this.propertyManager.Reset(1, default(string));
		}
		#endregion serialization
	} // DateTimeDataField.VariableSizeIntervalGrouping
} // DateTimeDataField
} // SysaVo.WinForms.Data
