using System;
using System.ComponentModel;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms {
	/// <summary>
	/// Wraps a <see cref="T:System.Double"/> as unit of measurement for a <see cref="T:ChartGraphAxis"/>. The double value is equivalent to a tick value for a <see cref="T:System.DateTime"/>, and to Milliseconds for <see cref="T:System.TimeSpan"/>.
	/// </summary>
	[TypeConverter( typeof( DataUnitConverter ) )]
	public sealed class DataUnit {

		/// <summary>
		/// The <see cref="T:DravoTec.WinForms.DataUnit"/> represents <see cref="T:DravoTec.WinForms.DataUnit.Hidden"/>
		/// </summary>
		public const double Hidden = Double.NaN;

		/// <summary>
		/// One double unit is equal to 10000 ticks
		/// </summary>
		public const int TicksUnit = 10000;

		/// <summary>
		/// One year equals to 31 536 000 000 ms.
		/// </summary>
		public const double Year = 365 * 24 * 60 * 60 * 1000.0;

		/// <summary>
		/// One month equals to 2 592 000 000 ms. Monts are measured in 30 (days) units.
		/// </summary>
		public const double Month = 30 * 24 * 60 * 60 * 1000.0;
		
		/// <summary>
		/// One day equals to 86 400 000 ms. 
		/// </summary>
		public const double Day = 24 * 60 * 60 * 1000.0;

		/// <summary>
		/// One hour equals to 3 600 000 ms.
		/// </summary>
		public const double Hour = 60 * 60 * 1000.0;

		/// <summary>
		/// One minute equals to 60 000 ms
		/// </summary>
		public const double Minute = 60 * 1000.0;

		/// <summary>
		/// One second equals to 1000 ms.
		/// </summary>
		public const double Second = 1000.0;

		/// <summary>
		/// Gets the unit of a millisecond. <see cref="T:DravoTec.WinForms.DataUnit"/> uses milliseconds as the basic unit of measurement.
		/// </summary>
		public const double MilliSecond = 1.0;		


		/// <summary>
		/// Milliseconds, or NaN when hidden.
		/// </summary>
		private double _d;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DravoTec.WinForms.DataUnit"/>.
		/// </summary>
		public DataUnit() {			
			// A default instance starts hidden rather than zero.
			_d = DataUnit.Hidden;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DravoTec.WinForms.DataUnit"/> class.
		/// </summary>
		/// <param name="value">The initial double unit value.</param>
		public DataUnit(double value) {			
			_d = value;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="B:DataUnit"/> from a <see cref="T:System.DateTime"/>.
		/// </summary>
		/// <param name="value">The initial date time value.</param>
		public DataUnit(System.DateTime value) {			
			_d = DateToDouble(value);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="B:DataUnit"/> from a <see cref="T:System.TimeSpan"/>.
		/// </summary>
		/// <param name="value">The initial timespan value.</param>
		public DataUnit(System.TimeSpan value) {
			// The division is on long values, so sub-millisecond ticks are truncated toward zero
			// before the result becomes a double. Example: 15 000 ticks give 1 ms, not 1.5.
			_d = value.Ticks / DataUnit.TicksUnit;
		}

		/// <summary>
		/// Determines if the specified double value represents a hidden value.
		/// </summary>
		/// <param name="d">The value for which is determined whether is hidden or not.</param>
		/// <returns>True if the specified value represents a hidden value, false otherwise.</returns>
		public static bool IsValueHidden(double d) {
			return Double.IsNaN(d);
		}

		/// <summary>
		/// Lets hidden values take part in sums as 0 instead of turning them into NaN.
		/// </summary>
		internal static double ZeroIfHidden(double value) {
			if (!Double.IsNaN(value))
				return value;
			return 0;
		}

		/// <summary>
		/// Gets a value indicating whether the unit double value contained by this instance represents a hidden or valid data value.
		/// </summary>
		public bool IsHidden {
			get {
				return Double.IsNaN(_d);
			}
		}

		/// <summary>
		/// Converts a <see cref="T:System.Double"/> value to a <seealso cref="T:DataUnit"/>.
		/// </summary>
		/// <param name="value">The value to be converted to a <see cref="T:DataUnit"/>.</param>
		/// <returns>A <see cref="T:System.DataUnit"/> instance that represents the specified value.</returns>
		public static implicit operator DataUnit(double value) {
			return new DataUnit(value);
		}

		/// <summary>
		/// Converts a <see cref="T:DataUnit"/> value to a <see cref="T:System.Double"/>.
		/// </summary>
		/// <param name="unit">The <see cref="T:DataUnit"/> instance which value is converted to a <see cref="T:System.Double"/>.</param>
		/// <returns>A <see cref="T:System.Double"/> value corresponding to the value of the specified <see cref="T:DataUnit"/></returns>
		public static implicit operator double(DataUnit unit) {
			// A null reference reads as hidden, which matches how == treats null.
			if (unit == null)
				return DataUnit.Hidden;			
			return unit._d;
		}

		/// <summary>
		/// Converts a <see cref="T:System.DateTime"/> value to a <see cref="T:DravoTec.WinForms.DataUnit"/>.
		/// </summary>
		/// <param name="value">The <see cref="T:System.DateTime"/> value to be converted to a <see cref="T:DravoTec.WinForms.DataUnit"/>.</param>
		/// <returns>A <see cref="T:DravoTec.WinForms.DataUnit"/> instance that corresponds to the specified <see cref="T:System.DateTime"/>.</returns>
		public static implicit operator DataUnit(System.DateTime value) {
			return new DataUnit(value);
		}

		/// <summary>
		/// Converts a <see cref="T:DravoTec.WinForms.DataUnit"/> value to a <see cref="T:System.DateTime"/>.
		/// </summary>
		/// <param name="unit">The <see cref="T:DravoTec.WinForms.DataUnit"/> instance which value is converted to a <see cref="T:System.DateTime"/>.</param>
		/// <returns>A <see cref="T:System.DateTime"/> value corresponding to the value of the specified <see cref="T:DravoTec.WinForms.DataUnit"/></returns>
		public static implicit operator System.DateTime(DataUnit unit) {
			// A null converts to the smallest DateTime instead of throwing.
			if (unit == null)
				return System.DateTime.MinValue;
			return DoubleToDate(unit._d);
		}

		/// <summary>
		/// Converts a <see cref="T:System.TimeSpan"/> value to a <see cref="T:DravoTec.WinForms.DataUnit"/>
		/// </summary>
		/// <param name="value">The <see cref="T:System.TimeSpan"/> value to be converted to a <see cref="T:DravoTec.WinForms.DataUnit"/>.</param>
		/// <returns>A<see cref="T:DravoTec.WinForms.DataUnit"/> instance that represents the specified value.</returns>
		public static implicit operator DataUnit(System.TimeSpan value) {
			return new DataUnit(value);
		}

		/// <summary>
		/// Converts a <see cref="T:DravoTec.WinForms.DataUnit"/> value to a <see cref="T:System.TimeSpan"/>.
		/// </summary>
		/// <param name="unit">The <see cref="T:DravoTec.WinForms.DataUnit"/> instance which value is converted to a <see cref="T:System.TimeSpan"/>.</param>
		/// <returns>A <see cref="T:System.TimeSpan"/> value corresponding to the value of the specified <see cref="T:DravoTec.WinForms.DataUnit"/></returns>
		public static implicit operator System.TimeSpan(DataUnit unit) {
			// A null converts to the smallest TimeSpan instead of throwing.
			if (unit == null)
				return System.TimeSpan.MinValue;
			return DoubleToTimeSpan(unit._d);
		}

		/// <summary>
		/// Determines if two <see cref="T:DravoTec.WinForms.DataUnit"/> instances are equal.
		/// </summary>
		/// <param name="a">The first <see cref="T:DravoTec.WinForms.DataUnit"/> to be compared.</param>
		/// <param name="b">The second <see cref="T:DravoTec.WinForms.DataUnit"/> to be compared.</param>
		/// <returns>True if the data unit values are equal, false otherwise.</returns>
		public static bool operator == (DataUnit a, DataUnit b) {
			// The same reference is always equal, even when hidden. Two distinct hidden instances
			// fall through to the NaN comparison below, and NaN == NaN is false.
			if (Object.ReferenceEquals(a, b))
				return true;
			// A null side equals the other only when the other is hidden, so null and a hidden
			// instance compare equal.
			if (Object.ReferenceEquals(a, null))
				return b.IsHidden;
			else if (Object.ReferenceEquals(b, null))
				return a.IsHidden;
			return a._d == b._d;
		}

		/// <summary>
		/// Determines if two <see cref="T:DravoTec.WinForms.DataUnit"/> instances are different.
		/// </summary>
		/// <param name="a">The first <see cref="T:DravoTec.WinForms.DataUnit"/> to be compared.</param>
		/// <param name="b">The second <see cref="T:DravoTec.WinForms.DataUnit"/> to be compared.</param>
		/// <returns>True if the data unit values are different, false them equal.</returns>
		public static bool operator != (DataUnit a, DataUnit b) {
			return !(a == b);
		}

		/// <summary>
		/// Determines if this <see cref="T:DravoTec.WinForms.DataUnit"/> instance is equal to another object.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> instance to be compared to this instance.</param>
		/// <returns>True if the specified <see cref="T:System.Object"/> is equal to this instance, false otherwise.</returns>
		public override bool Equals(Object obj) {
			// A non-DataUnit argument, including null, counts as equal exactly when this instance
			// is hidden, consistent with ==.
			DataUnit d = obj as DataUnit;
			if (d != null) {
				// Compares raw doubles, so two hidden instances are not equal here.
				return d._d == this._d;
			} else {
				return DataUnit.IsValueHidden(_d);
			}
		}

		/// <summary>
		/// Returns a <see cref="T:System.String">string</see> representation of this <see cref="T:DravoTec.WinForms.DataUnit"/> instance.
		/// </summary>
		/// <returns>A <see cref="T:System.String">string</see> that represents this <see cref="T:DravoTec.WinForms.DataUnit"/></returns>
		public override string ToString() {
			if (DataUnit.IsValueHidden(_d))
				return "Hidden";
			return _d.ToString();
		}
		/// <summary>
		/// Gets the hash code for this <see cref="T:DravoTec.WinForms.DataUnit"/> instance.
		/// </summary>
		/// <returns>An integer hash code.</returns>
		[HiddenAPI]
		public override int GetHashCode() {
			// Every NaN instance hashes the same, although Equals between two hidden instances
			// returns false.
			return _d.GetHashCode();
		}

		/// <summary>
		/// Converts a <see cref="T:System.DateTime"/> value to a double unit value.
		/// </summary>
		/// <param name="d">The <see cref="T:System.DateTime"/> value which will be converted to a <see cref="T:System.Double"/>.</param>
		/// <returns>The corresponding double value for the specified <see cref="T:System.DateTime"/></returns>
		public static double DateToDouble(System.DateTime d) {
			// Integer division of ticks by 10 000 drops sub-millisecond precision. Example: 12 345
			// ticks become 1 ms.
			return d.Ticks / DataUnit.TicksUnit;
		}

		/// <summary>
		/// Converts a double value to a <see cref="T:System.DateTime"/> value.
		/// </summary>
		/// <param name="d">The double value which will be converted to a <see cref="T:System.DateTime"/>.</param>
		/// <returns>The corresponding <see cref="T:System.DateTime"/> for the specified double value.</returns>
		public static System.DateTime DoubleToDate(double d) {
			// The reverse scaling; fractional milliseconds become whole ticks through the long
			// cast, which truncates.
			return new DateTime((long) (d * DataUnit.TicksUnit));
		}

		/// <summary>
		/// Converts a <see cref="T:System.TimeSpan"/> value to a double value.
		/// </summary>
		/// <param name="t">The <see cref="T:System.TimeSpan"/> value which will be converted to a <see cref="T:System.Double"/>.</param>
		/// <returns>The corresponding double value for the specified <see cref="T:System.TimeSpan"/>.</returns>
		public static double TimeSpanToDouble(System.TimeSpan t) {
			// Same truncating long division as DateToDouble, so a round trip loses any
			// sub-millisecond part.
			return t.Ticks / DataUnit.TicksUnit;
		}

		/// <summary>
		/// Converts a double value to a <see cref="T:System.TimeSpan"/> value.
		/// </summary>
		/// <param name="d">The double value which will be converted to a <see cref="T:System.TimeSpan"/></param>
		/// <returns>The corresponding <see cref="T:System.TimeSpan"/> value for the specified double value.</returns>
		public static System.TimeSpan DoubleToTimeSpan(double d) {
			return new TimeSpan((long) (d * DataUnit.TicksUnit));
		}
	}
}
