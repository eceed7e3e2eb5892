using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Defines the properties of the gauge needle.
	/// </summary>
	/// <remarks>
	/// To use a built-in needle style set its name to one of the following values:<br/>
	/// Needle01<br/>
	/// Needle02<br/>
	/// Needle03<br/>
	/// Needle04<br/>
	/// Needle05<br/>
	/// Needle06<br/>
	/// Needle07<br/>
	/// Needle08<br/>
	/// Needle09<br/>
	/// Needle10<br/>
	/// Needle11<br/>
	/// Needle12<br/>
	/// Needle13<br/>
	/// Needle14<br/>
	/// Needle15<br/>
	/// Needle16<br/>
	/// Needle17<br/>
	/// Needle18<br/>
	/// Needle19<br/>
	/// Needle20<br/>
	/// ThickNeedle01<br/>
	/// ThickNeedle02<br/>
	/// ThickNeedle03<br/>
	/// ThickNeedle04<br/>
	/// ThickNeedle05<br/>
	/// ThickNeedle06<br/>
	/// ThickNeedle07<br/>
	/// ThickNeedle08<br/>
	/// ThickNeedle09<br/>
	/// ThickNeedle10<br/>
	/// ThickNeedle11<br/>
	/// ThickNeedle12<br/>
	/// To create a custom style export a built-in style as a .ggx template and
	/// edit the file.<br/>This file can be then added to the style library as a .cgx skin. Creating
	/// a new style without editing the .ggx sheet will produce undefined results.
	/// </remarks>
	/// <seealso cref="GaugeControl.NeedleStyle"/>
	/// <seealso cref="NativeStyle"/>
	/// <seealso cref="GaugeControl.Style"/>
	[Label("Needle")]
	[Categories("Thin, Thick")]
	[TypeConverter(typeof(NeedleStyleConverter))]
	public struct NeedleStyle : IComparable, IStyle, IPersistable
	{
		internal enum NativeStyle
		{
			Needle012,
			Needle022,
			Needle032,
			Needle042,
			Needle052,
			Needle062,
			Needle072,
			Needle082,
			Needle092,
			Needle102,
			Needle112,
			Needle122,
			Needle132,
			Needle142,
			Needle152,
			Needle162,
			Needle172,
			Needle182,
			Needle192,
			Needle202,
			ThickNeedle012,
			ThickNeedle022,
			ThickNeedle032,
			ThickNeedle042,
			ThickNeedle052,
			ThickNeedle062,
			ThickNeedle072,
			ThickNeedle082,
			ThickNeedle092,
			ThickNeedle102,
			ThickNeedle112,
			ThickNeedle122,
		}

		#region Private declarations
		private string name;
		private Enum nativeStyle;
		private static Hashtable nativeStyles;
		private static object lockObject;

		static void Init ()
		{
			nativeStyles = new Hashtable();
			// Keys are lowercase because the public constructor lowercases and trims the name
			// before looking it up; each key pairs with the native value whose name adds a
			// trailing 2.
			nativeStyles["needle01"] = NativeStyle.Needle012;
			nativeStyles["needle02"] = NativeStyle.Needle022;
			nativeStyles["needle03"] = NativeStyle.Needle032;
			nativeStyles["needle04"] = NativeStyle.Needle042;
			nativeStyles["needle05"] = NativeStyle.Needle052;
			nativeStyles["needle06"] = NativeStyle.Needle062;
			nativeStyles["needle07"] = NativeStyle.Needle072;
			nativeStyles["needle08"] = NativeStyle.Needle082;
			nativeStyles["needle09"] = NativeStyle.Needle092;
			nativeStyles["needle10"] = NativeStyle.Needle102;
			nativeStyles["needle11"] = NativeStyle.Needle112;
			nativeStyles["needle12"] = NativeStyle.Needle122;
			nativeStyles["needle13"] = NativeStyle.Needle132;
			nativeStyles["needle14"] = NativeStyle.Needle142;
			nativeStyles["needle15"] = NativeStyle.Needle152;
			nativeStyles["needle16"] = NativeStyle.Needle162;
			nativeStyles["needle17"] = NativeStyle.Needle172;
			nativeStyles["needle18"] = NativeStyle.Needle182;
			nativeStyles["needle19"] = NativeStyle.Needle192;
			nativeStyles["needle20"] = NativeStyle.Needle202;
			nativeStyles["thickneedle01"] = NativeStyle.ThickNeedle012;
			nativeStyles["thickneedle02"] = NativeStyle.ThickNeedle022;
			nativeStyles["thickneedle03"] = NativeStyle.ThickNeedle032;
			nativeStyles["thickneedle04"] = NativeStyle.ThickNeedle042;
			nativeStyles["thickneedle05"] = NativeStyle.ThickNeedle052;
			nativeStyles["thickneedle06"] = NativeStyle.ThickNeedle062;
			nativeStyles["thickneedle07"] = NativeStyle.ThickNeedle072;
			nativeStyles["thickneedle08"] = NativeStyle.ThickNeedle082;
			nativeStyles["thickneedle09"] = NativeStyle.ThickNeedle092;
			nativeStyles["thickneedle10"] = NativeStyle.ThickNeedle102;
			nativeStyles["thickneedle11"] = NativeStyle.ThickNeedle112;
			nativeStyles["thickneedle12"] = NativeStyle.ThickNeedle122;
		}

		private void GotoValidState ()
		{
			// A default-constructed struct has a null name and null native style, so every public
			// read goes through here and turns it into the first thin built-in style.
			if (this.name == null)
			{
				// Constructing a built-in name forces the static lookup table to be built before
				// it is enumerated below; the instance itself is discarded.
				new NeedleStyle("Needle01");
				this.nativeStyle = NativeStyle.Needle012;
				// The name is taken from the lookup key, so a default instance reports the
				// lowercase "needle01" rather than "Needle01", and equality and hashing then treat
				// it as different from NeedleStyle.Needle01.
				foreach (DictionaryEntry de in nativeStyles)
					if ((NativeStyle) de.Value == NativeStyle.Needle012)
					{
						this.name = (string) de.Key;
						break;
					}
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the name of the style.
		/// </summary>
		public string Name
		{
			get
			{
				// Normalises a default instance before returning its name.
				this.GotoValidState();
				return name;
			}
		}
		#endregion

		#region IStyle Members -- Read only
		Enum IStyle.NativeStyleValue
		{
			get
			{
				// Normalises a default instance so the native value is never null for it.
				this.GotoValidState();
				return (nativeStyle);
			}
		}
		#endregion

		#region Private constructor
		/// <summary>
		/// Used by the predefined-style properties to skip name validation and the library lookup,
		/// since name and native style are already known to match.
		/// </summary>
		private NeedleStyle (string name, NativeStyle nativeStyle)
		{
			this.name = name;
			this.nativeStyle = nativeStyle;
		}
		#endregion

		#region Public constructor
		/// <summary>
		/// Constructs a new instance of the <see cref="NeedleStyle"/> class using a predefined style name.
		/// </summary>
		/// <param name="styleName">The name of the style.</param>
		public NeedleStyle (string styleName)
		{
			// Null and whitespace-only names are rejected before any table or library lookup.
			if (styleName == null)
				throw new ArgumentNullException("styleName");
			if (styleName.Trim() == String.Empty)
				throw new ArgumentException("The style name should not be an empty string.", "styleName");
			this.name = styleName;
			// Double-checked initialization: the table is built once under the lock, and the
			// second test stops a thread that waited on the lock from building it again.
			if (nativeStyles == null)
				lock (lockObject)
					if (nativeStyles == null)
						Init();
			// Lookup is case-insensitive and ignores surrounding spaces, but the stored name keeps
			// the caller's spelling; for example " NEEDLE05 " maps to Needle052 yet Name returns "
			// NEEDLE05 ". An unknown name leaves the native style null, which marks the style as
			// custom.
			this.nativeStyle = (Enum)nativeStyles[this.name.Trim().ToLower()];
			if (this.BuiltIn == false)
				try
				{
					// Custom names must resolve in the style library; any failure there is
					// rethrown as an ArgumentException carrying the original as the inner
					// exception.
					ResourceLibrary.Current.LoadStyle(this);
				}
				catch (Exception ex)
				{
					throw new ArgumentException("The name of the style is not valid.", "styleName", ex);
				}
		}
		#endregion

		#region Static constructor
		static NeedleStyle ()
		{
			// The lock object must exist before any public constructor runs, because the lazy
			// table build locks on it.
			nativeStyles = null;
			lockObject = new object();
		}
		#endregion

		#region Public Methods -- Static

		/// <summary>
		/// Returns an array containing all the built-in needle styles.
		/// </summary>
		/// <returns>An array containing all the built-in needle styles.</returns>
		public static NeedleStyle[] GetBuiltInStyles ()
		{
			// Collects the values of the static style properties by reflection; the Index
			// attributes on Needle01 and ThickNeedle01 mark where the Thin and Thick categories
			// begin.
			ArrayList list = StyleUtils.CollectStyleValues(typeof(NeedleStyle));
			return (NeedleStyle[])list.ToArray(typeof(NeedleStyle));
		}

		#endregion

		#region Predefined styles
		/// <summary>Predefined style.</summary>
		[Index(0)]
		public static NeedleStyle Needle01 { get { return new NeedleStyle("Needle01", NativeStyle.Needle012); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle02 { get { return new NeedleStyle("Needle02", NativeStyle.Needle022); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle03 { get { return new NeedleStyle("Needle03", NativeStyle.Needle032); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle04 { get { return new NeedleStyle("Needle04", NativeStyle.Needle042); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle05 { get { return new NeedleStyle("Needle05", NativeStyle.Needle052); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle06 { get { return new NeedleStyle("Needle06", NativeStyle.Needle062); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle07 { get { return new NeedleStyle("Needle07", NativeStyle.Needle072); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle08 { get { return new NeedleStyle("Needle08", NativeStyle.Needle082); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle09 { get { return new NeedleStyle("Needle09", NativeStyle.Needle092); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle10 { get { return new NeedleStyle("Needle10", NativeStyle.Needle102); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle11 { get { return new NeedleStyle("Needle11", NativeStyle.Needle112); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle12 { get { return new NeedleStyle("Needle12", NativeStyle.Needle122); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle13 { get { return new NeedleStyle("Needle13", NativeStyle.Needle132); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle14 { get { return new NeedleStyle("Needle14", NativeStyle.Needle142); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle15 { get { return new NeedleStyle("Needle15", NativeStyle.Needle152); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle16 { get { return new NeedleStyle("Needle16", NativeStyle.Needle162); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle17 { get { return new NeedleStyle("Needle17", NativeStyle.Needle172); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle18 { get { return new NeedleStyle("Needle18", NativeStyle.Needle182); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle19 { get { return new NeedleStyle("Needle19", NativeStyle.Needle192); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle Needle20 { get { return new NeedleStyle("Needle20", NativeStyle.Needle202); } }
		/// <summary>Predefined style.</summary>
		[Index(1)]
		public static NeedleStyle ThickNeedle01 { get { return new NeedleStyle("ThickNeedle01", NativeStyle.ThickNeedle012); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle02 { get { return new NeedleStyle("ThickNeedle02", NativeStyle.ThickNeedle022); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle03 { get { return new NeedleStyle("ThickNeedle03", NativeStyle.ThickNeedle032); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle04 { get { return new NeedleStyle("ThickNeedle04", NativeStyle.ThickNeedle042); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle05 { get { return new NeedleStyle("ThickNeedle05", NativeStyle.ThickNeedle052); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle06 { get { return new NeedleStyle("ThickNeedle06", NativeStyle.ThickNeedle062); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle07 { get { return new NeedleStyle("ThickNeedle07", NativeStyle.ThickNeedle072); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle08 { get { return new NeedleStyle("ThickNeedle08", NativeStyle.ThickNeedle082); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle09 { get { return new NeedleStyle("ThickNeedle09", NativeStyle.ThickNeedle092); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle10 { get { return new NeedleStyle("ThickNeedle10", NativeStyle.ThickNeedle102); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle11 { get { return new NeedleStyle("ThickNeedle11", NativeStyle.ThickNeedle112); } }
		/// <summary>Predefined style.</summary>
		public static NeedleStyle ThickNeedle12 { get { return new NeedleStyle("ThickNeedle12", NativeStyle.ThickNeedle122); } }
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns true if the style is a built-in style; otherwise false.
		/// </summary>
		public bool BuiltIn
		{
			// A null native style means the name did not match the built-in table, so the style
			// came from the style library.
			get { return !(this.nativeStyle == null); }
		}
		#endregion

		#region Operators
		/// <summary>
		/// Compares two needle style objects. The result specifies whether the
		/// values of first needle style object are equal to the values of the second
		/// needle style object.
		/// </summary>
		public static bool operator ==(NeedleStyle lhs, NeedleStyle rhs)
		{
			// Equality compares names only and is case-sensitive, so "needle01" and "Needle01" are
			// unequal even though both select the same built-in design.
			return lhs.Name == rhs.Name;
		}
		/// <summary>
		/// Compares two needle style objects. The result specifies whether the
		/// values of first needle style object are not equal to the values of the second
		/// needle style object.
		/// </summary>
		public static bool operator !=(NeedleStyle lhs, NeedleStyle rhs)
		{
			return !(lhs == rhs);
		}
		#endregion

		#region IPersistable Members
		void IPersistable.Load (IPersistReader reader)
		{
			bool undefined;
			// The native style is read before the name, matching the order Save writes them.
			nativeStyle = (NativeStyle) reader.ReadEnum("NativeStyle", typeof(NativeStyle), out undefined);
			reader.Read("Name", ref name);
		}

		void IPersistable.Save (IPersistWriter writer)
		{
			// The enum is widened to UInt64 for the writer; a custom style has a null native style
			// and is saved by its name only.
			if (nativeStyle != null)
				writer.WriteEnum("NativeStyle", (UInt64)(NativeStyle) nativeStyle, typeof(NativeStyle));
			writer.Write("Name", name);
		}
		#endregion

		#region IComparable Members
		/// <summary>Compares the current instance with another object of the same type.</summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>An integer that indicates the relative order of the objects being compared. The return value has these meanings: Less than zero: This instance is less than <i>obj</i>. Zero: This instance is equal to <i>obj</i>. Greater than zero: This instance is greater than <i>obj</i>.</returns>
		int IComparable.CompareTo (object obj)
		{
			// Comparison orders by name with culture-sensitive string ordering; a non-style
			// argument is compared directly against the name, so a string compares as a name.
			if (obj is NeedleStyle)
				return this.Name.CompareTo(((NeedleStyle)obj).Name);
			else
				return this.Name.CompareTo(obj);
		}
		#endregion

		#region System.Object Members
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode ()
		{
			// Hashing uses the name so it stays consistent with Equals and the equality operators.
			return this.Name.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals (object obj)
		{
			// A plain string equal to the name counts as equal, which lets a style be matched
			// against its name without conversion.
			if (obj is NeedleStyle)
				return this.Name == ((NeedleStyle)obj).Name;
			if (obj is string)
				return this.Name == (string)obj;
			return false;
		}
		/// <summary>
		/// Converts to string
		/// </summary>
		/// <returns>The name of the style.</returns>
		public override string ToString () { return this.Name; }
		#endregion

		#region Explicit Cast
		/// <summary>
		/// Explicitly casts a value from one type to another.
		/// </summary>
		/// <param name="style">The object that is being cast.</param>
		/// <returns>The result of the cast operation.</returns>
		public static explicit operator string (NeedleStyle style) { return style.Name; }
		#endregion

		#region Implicit Cast
		/// <summary>
		/// Implicit-casts a string value into a needle style
		/// </summary>
		/// <param name="styleName">The object that is being cast.</param>
		/// <returns>The result of the cast operation.</returns>
		public static implicit operator NeedleStyle (string styleName) { return new NeedleStyle(styleName); }
		#endregion
	}
}
