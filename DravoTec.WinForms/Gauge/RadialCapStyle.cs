/*
 * A value type naming a radial gauge cap style, either one of 21 built-in kinds or a custom name
 * resolved by ResourceLibrary. The public constructor trims and lowercases the name to look it up
 * in a static map that is built lazily. A miss leaves the native kind null and passes the value to
 * ResourceLibrary.Current.LoadStyle instead. The static properties skip that lookup through a
 * private constructor. Equality, hashing, ordering and string conversion all work on Name alone,
 * and IPersistable stores the kind and the name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Security.Permissions;
using SysaVo.WinForms.Internal;
using Attribute=System.Attribute;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Passes RadialCapStyle to the StaticPropertyConverter base; the TypeConverter attribute on
	/// the struct below attaches this converter.
	/// </summary>
	internal class RadialCapStyleConverter : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
	{
		public RadialCapStyleConverter() : base(typeof(RadialCapStyle))
		{
		}
	}

	[ TypeConverter(typeof(RadialCapStyleConverter)), Categories("Fixed, Rotating"), Label("Radial Cap") ]
	public struct RadialCapStyle : IStyle, IComparable, IPersistable
	{
		/// <summary>
		/// One member for each of the 21 built-in styles; styleMap ties each lowercase style name
		/// to one of them.
		/// </summary>
		internal enum RadialCapKind
		{
			Cap012,
			Cap022,
			Cap032,
			Cap042,
			Cap052,
			Cap062,
			Cap072,
			Cap082,
			Cap092,
			Cap102,
			Cap112,
			Cap122,
			Cap132,
			Cap142,
			Cap152,
			Cap162,
			Cap172,
			Cap182,
			RotatingCap012,
			RotatingCap022,
			RotatingCap032
		}

		string name;
		Enum nativeStyle;

		/// <summary>
		/// Maps lowercase style names to RadialCapKind values; it stays null until the public
		/// constructor or EnsureName builds it.
		/// </summary>
		static Hashtable styleMap;
		static object syncRoot = new object();

		static void InitializeStyleMap()
		{
			styleMap = new Hashtable();
			styleMap["cap01"] = RadialCapKind.Cap012;
			styleMap["cap02"] = RadialCapKind.Cap022;
			styleMap["cap03"] = RadialCapKind.Cap032;
			styleMap["cap04"] = RadialCapKind.Cap042;
			styleMap["cap05"] = RadialCapKind.Cap052;
			styleMap["cap06"] = RadialCapKind.Cap062;
			styleMap["cap07"] = RadialCapKind.Cap072;
			styleMap["cap08"] = RadialCapKind.Cap082;
			styleMap["cap09"] = RadialCapKind.Cap092;
			styleMap["cap10"] = RadialCapKind.Cap102;
			styleMap["cap11"] = RadialCapKind.Cap112;
			styleMap["cap12"] = RadialCapKind.Cap122;
			styleMap["cap13"] = RadialCapKind.Cap132;
			styleMap["cap14"] = RadialCapKind.Cap142;
			styleMap["cap15"] = RadialCapKind.Cap152;
			styleMap["cap16"] = RadialCapKind.Cap162;
			styleMap["cap17"] = RadialCapKind.Cap172;
			styleMap["cap18"] = RadialCapKind.Cap182;
			styleMap["rotatingcap01"] = RadialCapKind.RotatingCap012;
			styleMap["rotatingcap02"] = RadialCapKind.RotatingCap022;
			styleMap["rotatingcap03"] = RadialCapKind.RotatingCap032;
		}

		/// <summary>
		/// Throws ArgumentNullException for null and ArgumentException for blank text such as "
		/// ". Trim only guards the check, so the stored name keeps its spacing and case.
		/// </summary>
		public RadialCapStyle(string styleName)
		{
			if (styleName == null)
				throw new ArgumentNullException("styleName");
			if (styleName.Trim() == string.Empty)
				throw new ArgumentException("The style name should not be an empty string.", "styleName");

			name = styleName;
			// The check is repeated inside the lock on syncRoot, so two threads arriving together
			// build the map only once.
			if (styleMap == null)
			{
				lock (syncRoot)
				{
					if (styleMap == null)
						InitializeStyleMap();
				}
			}

            // Example: "  CAP05 " becomes "cap05" and maps to Cap052, while Name stays "  CAP05 ".
            // An unknown name gets null from the Hashtable, so nativeStyle stays null.
            nativeStyle = (Enum)styleMap[(name.Trim().ToLower())];
			// Only names missing from the map reach ResourceLibrary; any exception it throws is
			// rethrown as an ArgumentException, with the original as the inner exception.
			if (!BuiltIn)
			{
				try
				{
					ResourceLibrary.Current.LoadStyle(this);
				}
				catch(Exception ex)
				{
					throw new ArgumentException("The name of the style is not valid.", "styleName", ex);
				}
			}
		}

		/// <summary>
		/// Used by the static properties; it skips validation and the map, so reading those
		/// properties never builds styleMap.
		/// </summary>
		private RadialCapStyle(string styleName, RadialCapKind kind)
		{
			name = styleName;
			nativeStyle = kind;
		}

		public static RadialCapStyle[] GetBuiltInStyles()
		{
			// StyleUtils collects the values into a collection, which is then copied into a typed
			// array.
			return (RadialCapStyle[]) StyleUtils.CollectStyleValues(typeof(RadialCapStyle)).ToArray(typeof(RadialCapStyle));
		}

		[ Index(0) ]
		public static RadialCapStyle Cap01
		{
			get
			{
				return new RadialCapStyle("Cap01", RadialCapKind.Cap012);
			}
		}

		public static RadialCapStyle Cap02
		{
			get
			{
				return new RadialCapStyle("Cap02", RadialCapKind.Cap022);
			}
		}

		public static RadialCapStyle Cap03
		{
			get
			{
				return new RadialCapStyle("Cap03", RadialCapKind.Cap032);
			}
		}

		public static RadialCapStyle Cap04
		{
			get
			{
				return new RadialCapStyle("Cap04", RadialCapKind.Cap042);
			}
		}

		public static RadialCapStyle Cap05
		{
			get
			{
				return new RadialCapStyle("Cap05", RadialCapKind.Cap052);
			}
		}

		public static RadialCapStyle Cap06
		{
			get
			{
				return new RadialCapStyle("Cap06", RadialCapKind.Cap062);
			}
		}

		public static RadialCapStyle Cap07
		{
			get
			{
				return new RadialCapStyle("Cap07", RadialCapKind.Cap072);
			}
		}

		public static RadialCapStyle Cap08
		{
			get
			{
				return new RadialCapStyle("Cap08", RadialCapKind.Cap082);
			}
		}

		public static RadialCapStyle Cap09
		{
			get
			{
				return new RadialCapStyle("Cap09", RadialCapKind.Cap092);
			}
		}

		public static RadialCapStyle Cap10
		{
			get
			{
				return new RadialCapStyle("Cap10", RadialCapKind.Cap102);
			}
		}

		public static RadialCapStyle Cap11
		{
			get
			{
				return new RadialCapStyle("Cap11", RadialCapKind.Cap112);
			}
		}

		public static RadialCapStyle Cap12
		{
			get
			{
				return new RadialCapStyle("Cap12", RadialCapKind.Cap122);
			}
		}

		public static RadialCapStyle Cap13
		{
			get
			{
				return new RadialCapStyle("Cap13", RadialCapKind.Cap132);
			}
		}

		public static RadialCapStyle Cap14
		{
			get
			{
				return new RadialCapStyle("Cap14", RadialCapKind.Cap142);
			}
		}

		public static RadialCapStyle Cap15
		{
			get
			{
				return new RadialCapStyle("Cap15", RadialCapKind.Cap152);
			}
		}

		public static RadialCapStyle Cap16
		{
			get
			{
				return new RadialCapStyle("Cap16", RadialCapKind.Cap162);
			}
		}

		public static RadialCapStyle Cap17
		{
			get
			{
				return new RadialCapStyle("Cap17", RadialCapKind.Cap172);
			}
		}

		public static RadialCapStyle Cap18
		{
			get
			{
				return new RadialCapStyle("Cap18", RadialCapKind.Cap182);
			}
		}

		[ Index(1) ]
		public static RadialCapStyle RotatingCap01
		{
			get
			{
				return new RadialCapStyle("RotatingCap01", RadialCapKind.RotatingCap012);
			}
		}

		public static RadialCapStyle RotatingCap02
		{
			get
			{
				return new RadialCapStyle("RotatingCap02", RadialCapKind.RotatingCap022);
			}
		}

		public static RadialCapStyle RotatingCap03
		{
			get
			{
				return new RadialCapStyle("RotatingCap03", RadialCapKind.RotatingCap032);
			}
		}

		/// <summary>
		/// A default struct has both fields null. Building Cap01 through the public constructor
		/// only forces styleMap to exist, and that value is thrown away. The default then becomes
		/// Cap012 and takes its map key, so its Name is the lowercase "cap01".
		/// </summary>
		void EnsureName()
		{
			if (name == null)
			{
				new RadialCapStyle("Cap01");
				nativeStyle = RadialCapKind.Cap012;

				foreach (DictionaryEntry entry in styleMap)
				{
					if ((RadialCapKind)entry.Value == (RadialCapKind)this.nativeStyle)
					{
						name = (string)entry.Key;
						break;
					}
				}
			}
		}

		public string Name
		{
			get
			{
				EnsureName();
				return name;
			}
		}

		/// <summary>
		/// Calls EnsureName so that a default value reports Cap012 rather than null.
		/// </summary>
		Enum IStyle.NativeStyleValue
		{
			get
			{
				EnsureName();
				return nativeStyle;
			}
		}

		/// <summary>
		/// True for map hits and for the static properties; custom names resolved through
		/// ResourceLibrary keep a null kind.
		/// </summary>
		public bool BuiltIn
		{
			get
			{
				return nativeStyle != null;
			}
		}

		/// <summary>
		/// Compares Name with ordinal, case-sensitive string equality, so "Cap01" and "cap01"
		/// differ even though both map to Cap012.
		/// </summary>
		public static bool operator ==(RadialCapStyle lhs, RadialCapStyle rhs)
		{
			return lhs.Name == rhs.Name;
		}

		public static bool operator !=(RadialCapStyle lhs, RadialCapStyle rhs)
		{
			return !(lhs == rhs);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool isDefined;
			// Reads the kind from the reader as a RadialCapKind, then reads the name into the
			// existing field.
			nativeStyle = (Enum)(RadialCapKind)reader.ReadEnum("NativeStyle", typeof(RadialCapKind), out isDefined);
			reader.Read("Name", ref name);
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			// The kind is written only when nativeStyle is set; custom styles have a null kind.
			if (nativeStyle != null)
				writer.WriteEnum("NativeStyle", (ulong)(RadialCapKind)nativeStyle, typeof(RadialCapKind));
			// The name is written in every case, including a null name on a default value whose
			// Name was never read.
			writer.Write("Name", name);
		}

		/// <summary>
		/// Hashes Name because equality compares Name, so equal values share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public static explicit operator string(RadialCapStyle style)
		{
			return style.Name;
		}

		/// <summary>
		/// Runs the validating public constructor, so converting a null, blank or unresolvable
		/// string throws.
		/// </summary>
		public static implicit operator RadialCapStyle(string styleName)
		{
			return new RadialCapStyle(styleName);
		}

		/// <summary>
		/// A string argument is compared directly with Name, so Cap01.Equals("Cap01") is true but
		/// Cap01.Equals("cap01") is false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is RadialCapStyle)
				return (this.Name == ((RadialCapStyle)obj).Name);
			else if (obj is string)
				return (this.Name == (string)obj);
            else return false;
        }

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Any other value goes to string.CompareTo(object), which ranks null first and throws
		/// ArgumentException for anything that is not a string.
		/// </summary>
		int IComparable.CompareTo(object other)
		{
			if (other is RadialCapStyle)
			{
				return this.Name.CompareTo(((RadialCapStyle)other).Name);
			}
			else
				return this.Name.CompareTo(other);
		}

	}
}
