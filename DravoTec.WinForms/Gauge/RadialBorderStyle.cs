using System;
using System.Collections;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Specifies one of the standard, built-in radial border styles.
	/// </summary>
	[Label("Radial Border"), TypeConverter(typeof(RadialBorderStyleConverter)), Categories("Circular, Semi-Circular, Rectangular")]
	public struct RadialBorderStyle : IStyle, IComparable, IPersistable
	{
		internal enum BorderStyleKey
		{
			CircularBorder012,
			CircularBorder022,
			CircularBorder032,
			CircularBorder042,
			CircularBorder052,
			CircularBorder062,
			CircularBorder072,
			CircularBorder082,
			CircularBorder092,
			CircularBorder102,
			CircularBorder112,
			CircularBorder122,
			CircularBorder132,
			CircularBorder142,
			CircularBorder152,
			CircularBorder162,
			CircularBorder172,
			CircularBorder182,
			CircularBorder192,
			CircularBorder202,
			CircularBorder212,
			SemiCircularBorder012,
			SemiCircularBorder022,
			SemiCircularBorder032,
			SemiCircularBorder042,
			SemiCircularBorder052,
			SemiCircularBorder062,
			SemiCircularBorder072,
			RectangularBorder012,
			RectangularBorder022,
			RectangularBorder032,
			RectangularBorder042
		}

		/// <summary>
		/// This is null only in a default-constructed struct until Init runs.
		/// </summary>
		private string _name;
		/// <summary>
		/// This is null for custom styles and holds a BorderStyleKey for built-in ones. BuiltIn
		/// depends on exactly that difference.
		/// </summary>
		private Enum _nativeStyle;

		// table of built-in styles
		private static Hashtable s_nativeTable;
		/// <summary>
		/// Guards the one-time building of s_nativeTable.
		/// </summary>
		private static object s_ConstructionLock = new object();

		// private construction helper
		private static void InitializeConstructionHelper()
		{
			// Keys must stay lowercase and match the predefined property names without case,
			// because the public constructor lowercases and trims the name before looking it up. A
			// key missing here makes that name a custom style rather than a built-in one.
			s_nativeTable = new Hashtable();
			s_nativeTable["circularborder01"] = BorderStyleKey.CircularBorder012;
			s_nativeTable["circularborder02"] = BorderStyleKey.CircularBorder022;
			s_nativeTable["circularborder03"] = BorderStyleKey.CircularBorder032;
			s_nativeTable["circularborder04"] = BorderStyleKey.CircularBorder042;
			s_nativeTable["circularborder05"] = BorderStyleKey.CircularBorder052;
			s_nativeTable["circularborder06"] = BorderStyleKey.CircularBorder062;
			s_nativeTable["circularborder07"] = BorderStyleKey.CircularBorder072;
			s_nativeTable["circularborder08"] = BorderStyleKey.CircularBorder082;
			s_nativeTable["circularborder09"] = BorderStyleKey.CircularBorder092;
			s_nativeTable["circularborder10"] = BorderStyleKey.CircularBorder102;
			s_nativeTable["circularborder11"] = BorderStyleKey.CircularBorder112;
			s_nativeTable["circularborder12"] = BorderStyleKey.CircularBorder122;
			s_nativeTable["circularborder13"] = BorderStyleKey.CircularBorder132;
			s_nativeTable["circularborder14"] = BorderStyleKey.CircularBorder142;
			s_nativeTable["circularborder15"] = BorderStyleKey.CircularBorder152;
			s_nativeTable["circularborder16"] = BorderStyleKey.CircularBorder162;
			s_nativeTable["circularborder17"] = BorderStyleKey.CircularBorder172;
			s_nativeTable["circularborder18"] = BorderStyleKey.CircularBorder182;
			s_nativeTable["circularborder19"] = BorderStyleKey.CircularBorder192;
			s_nativeTable["circularborder20"] = BorderStyleKey.CircularBorder202;
			s_nativeTable["circularborder21"] = BorderStyleKey.CircularBorder212;
			s_nativeTable["semicircularborder01"] = BorderStyleKey.SemiCircularBorder012;
			s_nativeTable["semicircularborder02"] = BorderStyleKey.SemiCircularBorder022;
			s_nativeTable["semicircularborder03"] = BorderStyleKey.SemiCircularBorder032;
			s_nativeTable["semicircularborder04"] = BorderStyleKey.SemiCircularBorder042;
			s_nativeTable["semicircularborder05"] = BorderStyleKey.SemiCircularBorder052;
			s_nativeTable["semicircularborder06"] = BorderStyleKey.SemiCircularBorder062;
			s_nativeTable["semicircularborder07"] = BorderStyleKey.SemiCircularBorder072;
			s_nativeTable["rectangularborder01"] = BorderStyleKey.RectangularBorder012;
			s_nativeTable["rectangularborder02"] = BorderStyleKey.RectangularBorder022;
			s_nativeTable["rectangularborder03"] = BorderStyleKey.RectangularBorder032;
			s_nativeTable["rectangularborder04"] = BorderStyleKey.RectangularBorder042;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialBorderStyle"/> struct.
		/// </summary>
		/// <param name="styleName">Name of the new style.</param>
		public RadialBorderStyle(string styleName)
		{
			// Null and whitespace-only names are rejected before any lookup. Whitespace-only names
			// get ArgumentException, not ArgumentNullException.
			if (styleName == null)
				throw new ArgumentNullException("styleName");
			else if (styleName.Trim() == string.Empty)
				throw new ArgumentException("The style name should not be an empty string.", "styleName");
			_name = styleName;
			// Lookup ignores surrounding spaces and case, so " CIRCULARBORDER01 " resolves to the
			// built-in style. _name still keeps the text exactly as the caller gave it.
			if (s_nativeTable != null)
				_nativeStyle = (Enum)s_nativeTable[_name.Trim().ToLower()];
			else
			{
				// This uses double-checked locking. The unlocked read above skips the lock once
				// the table exists, and the second null check stops two threads from both building
				// it.
				lock (s_ConstructionLock)
				{
					if (s_nativeTable == null)
						InitializeConstructionHelper();
					// Hashtable returns null for an unknown key, so _nativeStyle stays null and
					// the style counts as custom.
					_nativeStyle = (Enum)s_nativeTable[_name.Trim().ToLower()];
				}
			}

			// Only names not found in the table are registered with the resource library. A
			// failure there is rethrown as ArgumentException with the original as its inner
			// exception.
			if (!BuiltIn)
			{
				try
				{
					ResourceLibrary.Current.LoadStyle(this);
				}
				catch (Exception err)
				{
					throw new ArgumentException("The name of the style is not valid.", "styleName", err);
				}
			}
		}

		/// <summary>
		/// Used only by the predefined properties. It skips validation, the table lookup and
		/// registration, because the key is already known.
		/// </summary>
		private RadialBorderStyle(string styleName, BorderStyleKey nativeStyle)
		{
			_name = styleName;
			_nativeStyle = (Enum)nativeStyle;
		}

		/// <summary>
		/// Returns an array of all built-in styles available in the <see cref="RadialBorderStyle"/> type.
		/// </summary>
		/// <returns>Array of styles.</returns>
		public static RadialBorderStyle[] GetBuiltInStyles()
		{
			// The list is gathered from this type's public static style properties, so a
			// predefined property added below also shows up here.
			return (RadialBorderStyle[])StyleUtils.CollectStyleValues(typeof(RadialBorderStyle)).ToArray(typeof(RadialBorderStyle));
		}

		#region Predefined Styles

		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>
		[Index(0)]
		public static RadialBorderStyle CircularBorder01 { get { return new RadialBorderStyle("CircularBorder01", BorderStyleKey.CircularBorder012); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder02 { get { return new RadialBorderStyle("CircularBorder02", BorderStyleKey.CircularBorder022); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder03 { get { return new RadialBorderStyle("CircularBorder03", BorderStyleKey.CircularBorder032); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder04 { get { return new RadialBorderStyle("CircularBorder04", BorderStyleKey.CircularBorder042); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>
		public static RadialBorderStyle CircularBorder05 { get { return new RadialBorderStyle("CircularBorder05", BorderStyleKey.CircularBorder052); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>
		public static RadialBorderStyle CircularBorder06 { get { return new RadialBorderStyle("CircularBorder06", BorderStyleKey.CircularBorder062); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder07 { get { return new RadialBorderStyle("CircularBorder07", BorderStyleKey.CircularBorder072); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder08 { get { return new RadialBorderStyle("CircularBorder08", BorderStyleKey.CircularBorder082); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder09 { get { return new RadialBorderStyle("CircularBorder09", BorderStyleKey.CircularBorder092); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder10 { get { return new RadialBorderStyle("CircularBorder10", BorderStyleKey.CircularBorder102); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder11 { get { return new RadialBorderStyle("CircularBorder11", BorderStyleKey.CircularBorder112); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder12 { get { return new RadialBorderStyle("CircularBorder12", BorderStyleKey.CircularBorder122); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder13 { get { return new RadialBorderStyle("CircularBorder13", BorderStyleKey.CircularBorder132); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder14 { get { return new RadialBorderStyle("CircularBorder14", BorderStyleKey.CircularBorder142); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder15 { get { return new RadialBorderStyle("CircularBorder15", BorderStyleKey.CircularBorder152); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder16 { get { return new RadialBorderStyle("CircularBorder16", BorderStyleKey.CircularBorder162); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder17 { get { return new RadialBorderStyle("CircularBorder17", BorderStyleKey.CircularBorder172); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder18 { get { return new RadialBorderStyle("CircularBorder18", BorderStyleKey.CircularBorder182); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder19 { get { return new RadialBorderStyle("CircularBorder19", BorderStyleKey.CircularBorder192); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>	
		public static RadialBorderStyle CircularBorder20 { get { return new RadialBorderStyle("CircularBorder20", BorderStyleKey.CircularBorder202); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>circular</b> border style.
		/// </summary>
		public static RadialBorderStyle CircularBorder21 { get { return new RadialBorderStyle("CircularBorder21", BorderStyleKey.CircularBorder212); } }

		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>
		[Index(1)]
		public static RadialBorderStyle SemiCircularBorder01 { get { return new RadialBorderStyle("SemiCircularBorder01", BorderStyleKey.SemiCircularBorder012); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>	
		public static RadialBorderStyle SemiCircularBorder02 { get { return new RadialBorderStyle("SemiCircularBorder02", BorderStyleKey.SemiCircularBorder022); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>	
		public static RadialBorderStyle SemiCircularBorder03 { get { return new RadialBorderStyle("SemiCircularBorder03", BorderStyleKey.SemiCircularBorder032); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>	
		public static RadialBorderStyle SemiCircularBorder04 { get { return new RadialBorderStyle("SemiCircularBorder04", BorderStyleKey.SemiCircularBorder042); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>
		public static RadialBorderStyle SemiCircularBorder05 { get { return new RadialBorderStyle("SemiCircularBorder05", BorderStyleKey.SemiCircularBorder052); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>	
		public static RadialBorderStyle SemiCircularBorder06 { get { return new RadialBorderStyle("SemiCircularBorder06", BorderStyleKey.SemiCircularBorder062); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>semiCircular</b> border style.
		/// </summary>
		public static RadialBorderStyle SemiCircularBorder07 { get { return new RadialBorderStyle("SemiCircularBorder07", BorderStyleKey.SemiCircularBorder072); } }

		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>rectangular</b> border style.
		/// </summary>
		[Index(2)]
		public static RadialBorderStyle RectangularBorder01 { get { return new RadialBorderStyle("RectangularBorder01", BorderStyleKey.RectangularBorder012); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>rectangular</b> border style.
		/// </summary>	
		public static RadialBorderStyle RectangularBorder02 { get { return new RadialBorderStyle("RectangularBorder02", BorderStyleKey.RectangularBorder022); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>rectangular</b> border style.
		/// </summary>
		public static RadialBorderStyle RectangularBorder03 { get { return new RadialBorderStyle("RectangularBorder03", BorderStyleKey.RectangularBorder032); } }
		/// <summary>
		/// Gets a <see cref="RadialBorderStyle"/> representing the <b>rectangular</b> border style.
		/// </summary>
		public static RadialBorderStyle RectangularBorder04 { get { return new RadialBorderStyle("RectangularBorder04", BorderStyleKey.RectangularBorder042); } }

		#endregion

		/// <summary>
		/// Fills in the name and native style lazily so that a default struct still reports a
		/// usable style.
		/// </summary>
		private void Init()
		{
			// Only a default struct reaches this branch. Every constructor sets _name, and the
			// public one rejects null.
			if (_name == null)
			{
				// This throwaway construction runs only so that the constructor builds
				// s_nativeTable. The search below reads that table and would meet null without
				// this step.
				new RadialBorderStyle("CircularBorder01");
				// A default-constructed struct has a null name and no native style, so it falls
				// back to the first circular border.
				_nativeStyle = (Enum)BorderStyleKey.CircularBorder012;

				foreach (DictionaryEntry entry in s_nativeTable)
				{
					if ((BorderStyleKey)entry.Value == (BorderStyleKey)_nativeStyle)
					{
						// The name taken here is the lowercase table key, such as
						// "circularborder01", not the mixed-case name the predefined property
						// gives.
						_name = (string)entry.Key;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Gets the name of the style.
		/// </summary>
		/// <value>The style name.</value>
		public string Name { get { Init(); return _name; } }

		/// <summary>
		/// Calls Init first so that a default struct reports the fallback key instead of null.
		/// </summary>
		Enum IStyle.NativeStyleValue { get { Init(); return _nativeStyle; } }

		/// <summary>
		/// Determines whether a style is a <b>built-in</b> style.
		/// </summary>
		/// <value>
		/// 	<lang cref="true"/> if the style is <b>built-in</b> style, otherwise, <lang cref="false"/>.
		/// </value>
		/// <remarks>
		/// This property returns <lang cref="true"/> if the RadialBorderStyle instance refers to a style struct from the list returned by
		/// <see cref="GetBuiltInStyles"/> method, otherwise this property returns <lang cref="false"/>.
		/// </remarks>
		public bool BuiltIn { get { return (_nativeStyle != null); } }

		#region Built-in type conversions

		/// <summary>
		/// Determines whether the two style structs are considered equal.
		/// </summary>
		/// <param name="lhs">First operand.</param>
		/// <param name="rhs">Second operand.</param>
		/// <returns>
		/// 	<lang cref="true"/>, if the styles are considered equal,
		/// 	otherwise, <lang cref="false"/>.
		/// </returns>
		public static bool operator ==(RadialBorderStyle lhs, RadialBorderStyle rhs)
		{
			// Equality compares names only, with ordinal, case-sensitive string comparison. Two
			// styles that share a native key but differ in name text are not equal.
			return (lhs.Name == rhs.Name);
		}

		/// <summary>
		/// Determines whether the two structs are not considered equal.
		/// </summary>
		/// <param name="lhs">First operand.</param>
		/// <param name="rhs">Second operand.</param>
		/// <returns>
		/// 	<lang cref="true"/>, if the styles are not considered equal,
		/// 	otherwise, <lang cref="false"/>.
		/// </returns>
		public static bool operator !=(RadialBorderStyle lhs, RadialBorderStyle rhs)
		{
			// Defined through == so the two operators can never disagree.
			return !(lhs == rhs);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool flag;
			// The enum is read before the name, which is the same order Save writes them. The out
			// flag from the reader is not consulted.
			_nativeStyle = (BorderStyleKey)reader.ReadEnum("NativeStyle", typeof(BorderStyleKey), out flag);
			reader.Read("Name", ref _name);
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			// The enum is stored as its underlying integer widened to ulong. Reordering or
			// inserting members in BorderStyleKey changes which style a saved value maps back to.
			if (_nativeStyle != null)
				writer.WriteEnum("NativeStyle", (ulong)(int)(BorderStyleKey)_nativeStyle, typeof(BorderStyleKey));
			writer.Write("Name", _name);
		}

		/// <summary>
		/// Returns the hash code for this RadialBorderStyle.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer hash code.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash comes from Name, so it agrees with Equals and ==, which also compare by
			// name.
			return Name.GetHashCode();
		}

		/// <summary>
		/// Converts an instance of <see cref="RadialBorderStyle"/> to <see cref="String"/>.
		/// </summary>
		/// <param name="style">Instance of <see cref="RadialBorderStyle"/>.</param>
		/// <returns><see cref="String"/>, representing the name of the specified style.</returns>
		public static explicit operator string(RadialBorderStyle style)
		{
			return style.Name;
		}

		/// <summary>
		/// Converts a <see cref="string"/>, representing a <b>custom</b> radial border style to an instance of <see cref="RadialBorderStyle"/>.
		/// </summary>
		/// <param name="styleName">Name of the <b>custom</b> style.</param>
		/// <returns>Instance of <see cref="RadialBorderStyle"/>.</returns>
		public static implicit operator RadialBorderStyle(string styleName)
		{
			// A string converts implicitly, so assigning an unknown or blank name throws from the
			// constructor at the assignment.
			return new RadialBorderStyle(styleName);
		}

		/// <summary>
		/// Determines whether the specified <see cref="RadialBorderStyle"/> is equal to a <see cref="String"/> or to a <see cref="RadialBorderStyle"/>.
		/// </summary>
		/// <param name="obj">String or <see cref="RadialBorderStyle"/> to check with.</param>
		/// <returns>
		/// <lang cref="true"/> if the names of the styles are
		/// equal; otherwise, <lang cref="false"/>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// A plain string is accepted as an equal value when it matches Name exactly, so
			// Equals("x") can be true while string has no reverse equality with this struct.
			if (obj is string)
				return this.Name == (string)obj;
			if (obj is RadialBorderStyle)
				return this.Name == ((RadialBorderStyle)obj).Name;
			// Any other type, including null, is never equal.
			return false;
		}

		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			return Name;
		}

		#endregion

		#region IComparable members

		/// <summary>
		/// Ordering follows the style names.
		/// </summary>
		int IComparable.CompareTo(object obj)
		{
			// Non-style arguments go to string.CompareTo(object), which returns 1 for null and
			// throws ArgumentException for anything that is not a string.
			if (obj is RadialBorderStyle)
				return this.Name.CompareTo(((RadialBorderStyle)obj).Name);
			else
				return this.Name.CompareTo(obj);
		}
		#endregion
	}
}
