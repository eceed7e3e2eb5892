using System;
using System.Globalization;

namespace DravoTec.WinForms.Gauge {
	[Obsolete("The property \"Value\" of the Indicator now returns an object instead of a value. In VB.NET 1.x, the implicit conversion operator is not supported. Therefore, it used to be necessary to write \"indicator.Value = new NumericalValue(10)\" instead of \"indicator.Value = 10\". Now, the VB.NET 1.x users can write \"indicator.Value = 20\". \"20\" will be boxed as an object.")]
	public sealed class NumericalValue : Value {
		private const NumberStyles DefaultNumberStyles = NumberStyles.Any;
		private const string UnderlyingValuePropertyName = "UnderlyingValue";
		/// <summary>
		/// The object as passed in, kept beside the converted CurrentValue and exposed internally
		/// as UnderlyingValue.
		/// </summary>
		private object underlyingValue;

		/// <summary>
		/// Conversion runs before the private constructor, so input that cannot be parsed throws
		/// before this instance's fields are assigned.
		/// </summary>
		public NumericalValue(object value, double nullValue, bool throwExceptionInsteadOfNullValue) : this(value, ToDouble(value, nullValue, throwExceptionInsteadOfNullValue), nullValue) {
		}

		private NumericalValue(object underlyingValue, double currentValue, double nullValue) {
			CurrentValue = currentValue;
			this.underlyingValue = underlyingValue;
			NullValue = nullValue;
		}

		/// <summary>
		/// Defaults to a value of 50 with a null value of 0.
		/// </summary>
		public NumericalValue() : this((object)50d, 0d, false) {
		}

		public static NumericalValue Parse(object value) {
			return Parse(value, 0d, DefaultNumberStyles);
		}

		public static NumericalValue Parse(object value, double nullValue) {
			return Parse(value, nullValue, DefaultNumberStyles);
		}

		public static NumericalValue Parse(object value, double nullValue, NumberStyles numberStyles) {
			return Parse(value, nullValue, numberStyles, (IFormatProvider)null, false);
		}

		public static NumericalValue Parse(object value, double nullValue, IFormatProvider provider) {
			return Parse(value, nullValue, DefaultNumberStyles, provider, false);
		}

		public static NumericalValue Parse(object value, double nullValue, NumberStyles numberStyles, IFormatProvider provider, bool throwExceptionInsteadOfNullValue) {
			return new NumericalValue(value, ToDouble(value, nullValue, numberStyles, provider, throwExceptionInsteadOfNullValue), nullValue);
		}

		public static bool TryParse(object value, out NumericalValue result) {
			return TryParse(value, DefaultNumberStyles, out result);
		}

		public static bool TryParse(object value, NumberStyles numberStyles, out NumericalValue result) {
			return TryParse(value, numberStyles, (IFormatProvider)null, out result);
		}

		public static bool TryParse(object value, IFormatProvider provider, out NumericalValue result) {
			return TryParse(value, DefaultNumberStyles, provider, out result);
		}

		public static bool TryParse(object value, NumberStyles numberStyles, IFormatProvider provider, out NumericalValue result) {
			try {
				// Passes true so null or empty input fails instead of quietly becoming 0.
				result = Parse(value, 0d, numberStyles, provider, true);
				return true;
			} catch {
				result = null;
				return false;
			}
		}

		private static double ToDouble(object value, double nullValue, bool throwExceptionInsteadOfNullValue) {
			return ToDouble(value, nullValue, DefaultNumberStyles, (IFormatProvider)null, throwExceptionInsteadOfNullValue);
		}

		private static double ToDouble(object value, double nullValue, NumberStyles numberStyles, IFormatProvider provider, bool throwExceptionInsteadOfNullValue) {
			if (value == null) {
				if (throwExceptionInsteadOfNullValue) {
					throw new ArgumentNullException("Value cannot be null");
				}
				return nullValue;
			}
			// Only these four boxed types skip the text path; decimal, long and the rest are
			// formatted and parsed.
			if (value is double) {
				return (double)value;
			}
			if (value is int) {
				return (int)value;
			}
			if (value is short) {
				return (short)value;
			}
			if (value is float) {
				return (float)value;
			}
			string text;
			try {
				if (provider != null) {
					// Formatting with the same provider used for parsing keeps separators
					// consistent, e.g. a decimal 1.5 under a comma-decimal culture becomes "1,5"
					// and parses back to 1.5.
					text = string.Format(provider, "{0}", new object[] { value });
				} else {
					text = string.Format("{0}", value);
				}
			} catch {
				// If formatting throws, falls back to the object's own ToString.
				text = value.ToString();
			}
			if (string.IsNullOrEmpty(text)) {
				if (throwExceptionInsteadOfNullValue) {
					throw new ArgumentNullException("Value cannot be null");
				}
				return nullValue;
			}
			if (provider != null) {
				return double.Parse(text, numberStyles, provider);
			}
			// Without a provider, parsing uses the current culture.
			return double.Parse(text, numberStyles);
		}

		internal object UnderlyingValue {
			get {
				return this.underlyingValue;
			}
		}

		public override string ToString() {
			// Shows the converted double, not the underlying object, so "007" displays as "7".
			return string.Format("{0}", (object)CurrentValue);
		}
	}
}
