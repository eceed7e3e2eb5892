/*
 * Represents a thousand-marker style as a value type identified by its name, optionally paired
 * with a built-in NativeStyleKind value. The public constructor resolves a name case-insensitively
 * through a static table that is built lazily under a lock, and hands names not in the table to
 * the resource library for loading. A default-constructed value has no name, so Name and the
 * native-value accessor first resolve it to the Normal2 entry. Equality, hashing, ordering and
 * string conversion all go by Name, and the IPersistable pair stores the native value before the
 * name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Customization
{
#pragma warning disable 1591

	[ TypeConverter(typeof(ThousandMarkerStyleConverter)) ]
	public struct ThousandMarkerStyle : IStyle, IComparable, IPersistable
	{
		public ThousandMarkerStyle(string styleName)
		{
			if (styleName == null)
				throw new ArgumentNullException("styleName");
			// Whitespace-only names are rejected too, because Trim reduces them to an empty
			// string.
			if (styleName.Trim() == string.Empty)
				throw new ArgumentException("The style name should not be an empty string.", "styleName");
			
			this.name = styleName;
			// The lock keeps two threads from building styleNames at the same time;
			// InitializeStyleNames replaces the whole table, so only the first caller to find it
			// null fills it.
			lock (syncRoot)
			{
				if (styleNames == null) 
				{
					InitializeStyleNames();
				}
			}
			// The lookup key is trimmed and lower-cased, so " Italic " maps to Italic2 while name
			// keeps the caller's spelling; an unknown name gives null here, which makes BuiltIn
			// false.
			this.nativeStyle = (Enum)styleNames[this.name.Trim().ToLower()];
			if (!this.BuiltIn)
			{
				try
				{
					// Any failure while loading a custom style is rethrown as ArgumentException,
					// with the original kept as the inner exception.
					ResourceLibrary.Current.LoadStyle(this);
				}
				catch (Exception exc)
				{
					throw new ArgumentException("The name of the style is not valid.", "styleName", exc);
				}
			}
		}
		/// <summary>
		/// Skips validation, lookup and loading; the static Normal and Italic properties use it
		/// with names that are already known.
		/// </summary>
		private ThousandMarkerStyle(string name, NativeStyleKind kind)
		{
			this.name = name;
			this.nativeStyle = kind;
		}
		public static ThousandMarkerStyle[] GetBuiltInStyles()
		{
			return (ThousandMarkerStyle[])StyleUtils.CollectStyleValues(typeof(ThousandMarkerStyle)).ToArray((typeof(ThousandMarkerStyle)));
		}
		public static ThousandMarkerStyle Normal
		{
			get
			{
				return new ThousandMarkerStyle("Normal", NativeStyleKind.Normal2);
			}
		}
		public static ThousandMarkerStyle Italic
		{
			get
			{
				return new ThousandMarkerStyle("Italic", NativeStyleKind.Italic2);
			}
		}
		private void EnsureInitialized()
		{
			if (this.name == null)
			{
				// The throwaway construction only makes sure styleNames exists before the loop
				// reads it; name then becomes the table key for Normal2, which is "normal".
				new ThousandMarkerStyle("Normal");
				this.nativeStyle = NativeStyleKind.Normal2;
				foreach (DictionaryEntry entry in styleNames)
				{
					if ((NativeStyleKind)entry.Value == NativeStyleKind.Normal2)
					{
						this.name = (string)entry.Key;
						break;
					}
				}
			}
		}
		public string Name
		{
			get
			{
				this.EnsureInitialized();
				return this.name;
			}
		}

		Enum IStyle.NativeStyleValue
		{
			get
			{
				this.EnsureInitialized();
				return this.nativeStyle;
			}
		}

		public bool BuiltIn
		{
			get
			{
				// True whenever a native value is set, either from the built-in table or from
				// Load.
				return this.nativeStyle != null;
			}
		}
		public static bool operator ==(ThousandMarkerStyle lhs, ThousandMarkerStyle rhs)
		{
			return lhs.Name == rhs.Name;
		}
		public static bool operator !=(ThousandMarkerStyle lhs, ThousandMarkerStyle rhs)
		{
			return !(lhs == rhs);
		}

		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			bool flag;
			// The value from ReadEnum is cast through int to NativeStyleKind and boxed as Enum
			// before the name is read.
			this.nativeStyle = (Enum)(NativeStyleKind)(int)reader.ReadEnum("NativeStyle", typeof(NativeStyleKind), out flag);
			reader.Read("Name", ref this.name);
		}
		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			// The native value is written only when one is set; Load reads the enum first so it is
			// restored before the name.
			this.EnsureInitialized();
			if (this.nativeStyle != null)
				writer.WriteEnum("NativeStyle", (uint)(NativeStyleKind)this.nativeStyle, typeof(NativeStyleKind));
			writer.Write("Name", this.name);
		}
		public override int GetHashCode()
		{
			return this.Name.GetHashCode();
		}
		public static explicit operator string(ThousandMarkerStyle style)
		{
			return style.Name;
		}
		/// <summary>
		/// This implicit conversion runs the full validating constructor, so an invalid string
		/// throws at the point of conversion.
		/// </summary>
		public static implicit operator ThousandMarkerStyle(string styleName)
		{
			return new ThousandMarkerStyle(styleName);
		}
		public override bool Equals(object obj)
		{
			if (obj is ThousandMarkerStyle)
			{
				return this.Name == ((ThousandMarkerStyle)obj).Name;
			}
			if (obj is string)
			{
				return this.Name == (string)obj;
			}
			return false;
		}
		public override string ToString()
		{
			return this.Name;
		}
		int IComparable.CompareTo(object obj)
		{
			if (obj is ThousandMarkerStyle)
			{
				return this.Name.CompareTo(((ThousandMarkerStyle)obj).Name);
			}
			// Non-style arguments go to string.CompareTo(object), which throws ArgumentException
			// for anything other than a string or null.
			return this.Name.CompareTo(obj);
		}
		internal enum NativeStyleKind
		{
			Normal2,
			Italic2
		}
		static ThousandMarkerStyle() {
			styleNames = null;
			syncRoot = new object();
		}
		static void InitializeStyleNames() {
			ThousandMarkerStyle.styleNames = new Hashtable();
			ThousandMarkerStyle.styleNames["normal"] = ThousandMarkerStyle.NativeStyleKind.Normal2;
			ThousandMarkerStyle.styleNames["italic"] = ThousandMarkerStyle.NativeStyleKind.Italic2;
		}
		private string name;
		private Enum nativeStyle;
		private static Hashtable styleNames;
		private static object syncRoot;
	}
}
