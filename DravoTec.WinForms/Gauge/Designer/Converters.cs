/*
 * Design-time type converters that show a gauge property's value in the property grid with a
 * suffix telling where the value comes from, and strip that suffix again when text is typed back.
 * ModeConverterBase adds " (Linked)", " (Palette)" or " (Auto)" when the value equals the current
 * property value and a matching Is-method on the edited object returns true.
 * AppliedValueConverterBase adds " (Applied: ...)" from a companion property. Both derive from
 * TextFormatTypeConverter and hook in through the AppendValue override, while the many small
 * subclasses only choose the type handed to the base constructor. NamedColorConverter turns colors
 * into known color names where the ARGB values match.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge.Designer {
	// Base-classes
	
	abstract class ModeConverterBase : TextFormatTypeConverter {
		
		protected ModeConverterBase (Type multiFormatType) : this (multiFormatType, false) {
		}
		
		/// <summary>
		/// Checked in this order, and AppendValue stops at the first specifier whose Is-method
		/// returns true, so "Linked" wins over "Palette" and "Auto".
		/// </summary>
		readonly String [] allSpecifiers = new String [] {"Linked", "Palette", "Auto"};
		
		protected ModeConverterBase (Type multiFormatType, bool valueStored) : base (multiFormatType, valueStored) {
		}
		
		/// <summary>
		/// Falls back to Normal when there is no context or no ConverterAttribute on the edited
		/// property; only an exact ConverterAttribute type match counts, not a subclass.
		/// </summary>
		private ConverterSettings GetSettings (ITypeDescriptorContext context) {
			ConverterSettings settings = ConverterSettings.Normal;
			if (context == null)
				return settings;
			foreach (Attribute attribute in context.PropertyDescriptor.Attributes)
				if (attribute.GetType () == typeof (ConverterAttribute))
					return ((ConverterAttribute) attribute).GetSettings ();
			return settings;
		}

		/// <summary>
		/// Looks up a public parameterless method named Is plus specifier plus display name, e.g.
		/// IsAutoColor for the specifier Auto and a property shown as Color. A true result maps to
		/// Disabled, the state AppendValue reacts to, and a missing method gives NotFound; the
		/// applied argument is not used.
		/// </summary>
		private ModeState GetIndicator (ITypeDescriptorContext context, Object applied, String suffix) {
			MethodInfo method = context.Instance.GetType () .GetMethod (String.Format ("Is{0}{1}", suffix, context.PropertyDescriptor.DisplayName));
			if (method != null)
				if (((bool) method.Invoke (context.Instance, new Object [0])))
					return ModeState.Disabled;
				else
					return ModeState.Enabled;
			return ModeState.NotFound;
		}

		/// <summary>
		/// The suffix is written only when the value being formatted equals the current property
		/// value on the processed instance, so other values shown for the same property get none.
		/// </summary>
		protected override void AppendValue (ITypeDescriptorContext context, Object value, StringBuilder result) {
			Object applying = ShareUtils.ProcessContextInstance (context.Instance);
			PropertyInfo property = null;
			try {
				property = applying.GetType () .GetProperty (context.PropertyDescriptor.DisplayName);
			} catch (AmbiguousMatchException) {
				return;
			}
			Object applied = property.GetValue (applying, new Object [0]);
			if (!Object.Equals (applied, value))
				return;
			ConverterSettings settings = GetSettings (context);
			foreach (String specifier in allSpecifiers) {
				ModeState indicator = GetIndicator (context, value, specifier);
				if (indicator != ModeState.Disabled)
					continue;
				// With non-Normal settings the whole text is replaced by the bare marker, e.g.
				// "(Auto)"; with Normal the marker is appended, e.g. "12" becomes "12 (Auto)".
				if (settings != ConverterSettings.Normal) {
					result.Length = 0;
					result.Append (ConvertTo (specifier) .Trim ());
					return;
				}
				result.Append (ConvertTo (specifier));
				return;
			}
		}

		/// <summary>
		/// Wraps a specifier as " (Auto)"; callers trim it when the leading space is unwanted.
		/// </summary>
		private static String ConvertTo (String value) {
			return String.Format (" ({0})", value);
		}

		/// <summary>
		/// Removes every "(Linked)", "(Palette)" and "(Auto)" marker before the base conversion so
		/// displayed text can be typed back; "12 (Auto)" becomes "12 ", since the space in front of
		/// the marker stays.
		/// </summary>
		public override Object ConvertFrom (ITypeDescriptorContext context, System.Globalization.CultureInfo info, Object value) {
			if (value is String) {
				StringBuilder guardedValue = new StringBuilder ((String) value);
				foreach (String specifier in allSpecifiers) {
					guardedValue.Replace (ConvertTo (specifier) .Trim (), String.Empty);
				}
				value = guardedValue.ToString ();
			}
			return base.ConvertFrom (context, info, value);
		}

		/// <summary>
		/// Only Disabled triggers a suffix in AppendValue.
		/// </summary>
		private enum ModeState {NotFound, Disabled, Enabled};
	}
	
	class NamedColorConverter : ColorConverter {

		/// <summary>
		/// Returns the first public static Color property, in the order reflection lists them,
		/// whose A, R, G and B all match, so colors sharing ARGB values such as Aqua and Cyan
		/// resolve to whichever is listed first. Unmatched colors come back unchanged.
		/// </summary>
		private Color FindNamedColor (Color color) {
			foreach (PropertyInfo prop in typeof (Color) .GetProperties (BindingFlags.Static | BindingFlags.Public)) {
				Color named = (Color) prop.GetValue (null, new Object [0]);
				if (named.R == color.R && named.B == color.B && named.G == color.G && named.A == color.A)
					return named;
			}
			return color;
		}

		/// <summary>
		/// Matches the trimmed text case-sensitively against the property names of Color, so "Red"
		/// is found here but "red" throws and is left to the base converter.
		/// </summary>
		private Color FindNamedColor (String name) {
			foreach (PropertyInfo prop in typeof (Color) .GetProperties (BindingFlags.Static | BindingFlags.Public)) 
				if (prop.Name == name.Trim ())
					return  (Color) prop.GetValue (null, new Object [0]);
			throw new FormatException (String.Format ("\"{0}\" is not a known color.", name));
		}

		public override bool CanConvertFrom (ITypeDescriptorContext context, Type sourceType) {
			while (sourceType == typeof (String))
				return true;
			return base.CanConvertFrom (context, sourceType);
		}

		/// <summary>
		/// The "Empty" check ignores case and surrounding spaces and mirrors the text ConvertTo
		/// writes for Color.Empty. A failed name lookup is swallowed so the base ColorConverter
		/// still gets the text.
		/// </summary>
		public override Object ConvertFrom (ITypeDescriptorContext context, System.Globalization.CultureInfo info, Object value) {
			if (value is String) {
				if (((String) value) .ToLower ( ) .Trim () == "Empty" .ToLower () .Trim ()) {
					return Color.Empty;
				}
				try {
					return FindNamedColor ((String) value);
				} catch {
				}
			}
			return base.ConvertFrom (context, info, value);
		}
		
		public override bool CanConvertTo (ITypeDescriptorContext context, Type destinationType) {
			if (destinationType == typeof (String))
				return true;
			return base.CanConvertTo (context, destinationType);
		}

		private const String emptyEscape = "Empty";

		/// <summary>
		/// A color with the same ARGB as a known color is shown by that name, e.g. FromArgb(255,
		/// 255, 0, 0) is swapped for Red before a plain ColorConverter formats it.
		/// </summary>
		public override Object ConvertTo (ITypeDescriptorContext context, System.Globalization.CultureInfo info, Object value, Type destinationType) {
			if (destinationType == typeof (String)) {
				Color color = (Color) value;
				if (color == Color.Empty) {
					return emptyEscape;
				}
				return new ColorConverter () .ConvertTo (context, info, FindNamedColor (color), destinationType);
			}
			return base.ConvertTo (context, info, value, destinationType);
		}
	}
	
	class ColorPropertyConverter : ModeConverterBase {

		public ColorPropertyConverter ( ) : base (typeof (NamedColorConverter)) {
		}
	}
	
	class GaugeItemConverter : ModeConverterBase {
		
		public GaugeItemConverter () : base (typeof (GaugeFontConverter)) {
		}
	}
	
	/// <summary>
	/// Passes true as the second base constructor argument, where the other ModeConverterBase
	/// subclasses get false through the one-argument constructor.
	/// </summary>
	abstract class TypedConverterBase : ModeConverterBase {
		
		protected TypedConverterBase (Type nativeType) : base (nativeType, true) {
		}
	}

	class PositionConverter : TypedConverterBase {

		public PositionConverter () : base (typeof (Position)) {
		}
	}

	class ValueFormatTypeConverter : TypedConverterBase {

		public ValueFormatTypeConverter () : base (typeof (ValueFormatType)) {
		}
	}
	
	class BoundsConverter : ModeConverterBase {

		public BoundsConverter ( ) : base (typeof (TickmarkStyleDesigner)) {
		}
	}

	class ChartElementConverter : ModeConverterBase {

		public ChartElementConverter ( ) : base (typeof (LabelOrientationConverter)) {
		}
	}

	class SeriesKindConverter : ModeConverterBase {

		public SeriesKindConverter ( ) : base (typeof (PaletteEditor)) {
		}
	}
	
	// Standand types

	class BooleanPropertyConverter : ModeConverterBase {

		public BooleanPropertyConverter ( ) : base (typeof (BooleanConverter)) {
		}
	}

	class IntegerPropertyConverter : ModeConverterBase {
		
		public IntegerPropertyConverter ( ) : base (typeof (Int32Converter)) {
		}
	}
	
	class DoublePropertyConverter : ModeConverterBase {

		public DoublePropertyConverter ( ) : base (typeof (DoubleConverter)) {
		}
	}

	class FloatPropertyConverter : ModeConverterBase {

		public FloatPropertyConverter ( ) : base (typeof (SingleConverter)) {
		}
	}

	// Extended types
	
	class CulturePropertyConverter : ModeConverterBase {

		public CulturePropertyConverter ( ) : base (typeof (CultureInfoConverter)) {
		}

	}
	
	class StringPropertyConverter : ModeConverterBase {

		public StringPropertyConverter ( ) : base (typeof (StringConverter)) {
		}

		public override bool GetStandardValuesSupported (ITypeDescriptorContext context) {
			return true;
		}

		public override bool GetStandardValuesExclusive (ITypeDescriptorContext context) {
			return false;
		}

		/// <summary>
		/// Offers the letters of the .NET standard numeric format strings as suggestions;
		/// GetStandardValuesExclusive returning false lets any other text be entered too.
		/// </summary>
		public override StandardValuesCollection GetStandardValues (ITypeDescriptorContext context) {
			return new StandardValuesCollection (new String [] {"C", "E", "P", "N", "F"});
		}
	}
}

namespace DravoTec.WinForms.Gauge.Designer {
	
	/// <summary>
	/// The suffix comes from a companion property named Applied plus the display name, read from
	/// the edited object itself whether public or not; without that property no suffix is added.
	/// </summary>
	abstract class AppliedValueConverterBase : TextFormatTypeConverter {

		public AppliedValueConverterBase (Type governedType) : base (governedType, false) {}

		protected override void AppendValue (ITypeDescriptorContext context, Object value, StringBuilder result) {
			PropertyInfo property = context.Instance.GetType () .GetProperty ("Applied" + context.PropertyDescriptor.DisplayName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (property == null)
				return;
			Object instance = null;
			// Reflection wraps an exception thrown by the getter in TargetInvocationException, so
			// both forms are checked. An InvalidOperationException marks the value as not yet
			// computed and leaves instance null, which ends the method after the placeholder text;
			// any other inner exception is rethrown.
			try {
				instance = property.GetValue (context.Instance, new Object [0]);
			} catch (InvalidOperationException) {
				result.Append (" (Applied: To Be Computed)");
			} catch (TargetInvocationException e) {
				if (!(e.InnerException is InvalidOperationException))
					throw;
				result.Append (" (Applied: To Be Computed)");
			}
			if (instance == null)
				return;
			// No suffix when the applied value equals the shown one; with 3 shown and 7.5 applied
			// the text gains " (Applied: 7.5)".
			if (instance.Equals (value))
				return;
			result.Append (" (Applied: " + GetConverter (context) .ConvertTo (instance, typeof (String)) + ")");
		}

		/// <summary>
		/// Cuts everything from "(Applied:" to the end, e.g. "3 (Applied: 7.5)" has it at index 2
		/// and becomes "3 ". Text starting with the marker, index 0, is left unchanged. Conversion
		/// then goes to the converter from GetConverter rather than the base ConvertFrom.
		/// </summary>
		public override Object ConvertFrom (ITypeDescriptorContext context, System.Globalization.CultureInfo info, Object value) {
			int appliedIndex;
			String appliedValue;
			if (value is String) {
				appliedValue = (String) value;
				appliedIndex = appliedValue.IndexOf ("(Applied:");
				if (appliedIndex > 0) {
					value = appliedValue.Remove (appliedIndex, appliedValue.Length - appliedIndex);
				}
			}
	    	return GetConverter (context) .ConvertFrom (context, info, value);
	    }
	}

	/// <summary>
	/// The single and double variants differ only in the converter type given to the base.
	/// </summary>
	class SinglePropertyAppliedConverter : AppliedValueConverterBase {
		
		public SinglePropertyAppliedConverter () : base (typeof (SingleConverter)) {
		}
	}

	class DoublePropertyAppliedConverter : AppliedValueConverterBase {
		
		public DoublePropertyAppliedConverter () : base (typeof (DoubleConverter)) {
		}
	}	
}
