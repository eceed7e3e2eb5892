using System;
using System.Collections;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Defines the look of a filler, the bar that fills a linear scale up to the value.
	/// </summary>
	/// <remarks>
	/// A built-in style is named by one of the static properties; any other name must be a
	/// style of the style library.
	/// </remarks>
	[Label("Filler")]
	[Categories("Filler")]
	[TypeConverter(typeof(FillerStyleConverter))]
	public struct FillerStyle : IComparable, IStyle, IPersistable
	{
		internal enum NativeStyle
		{
			Filler132,
		}

		private string name;
		private Enum nativeStyle;
		private static Hashtable nativeStyles;
		private static readonly object lockObject = new object();

		private static void Init()
		{
			Hashtable table = new Hashtable();
			table["filler13"] = NativeStyle.Filler132;
			nativeStyles = table;
		}

		private static void EnsureTable()
		{
			if (nativeStyles == null)
				lock (lockObject)
					if (nativeStyles == null)
						Init();
		}

		/// <summary>
		/// A default instance has no name; it stands for the first built-in style.
		/// </summary>
		private void GotoValidState()
		{
			if (this.name == null)
			{
				this.name = "Filler13";
				this.nativeStyle = NativeStyle.Filler132;
			}
		}

		public string Name
		{
			get
			{
				this.GotoValidState();
				return this.name;
			}
		}

		Enum IStyle.NativeStyleValue
		{
			get
			{
				this.GotoValidState();
				return this.nativeStyle;
			}
		}

		private FillerStyle(string name, NativeStyle nativeStyle)
		{
			this.name = name;
			this.nativeStyle = nativeStyle;
		}

		public FillerStyle(string styleName)
		{
			if (styleName == null)
				throw new ArgumentNullException("styleName");
			if (styleName.Trim() == String.Empty)
				throw new ArgumentException("The style name should not be an empty string.", "styleName");
			this.name = styleName;
			EnsureTable();
			// Built-in names match whatever their case and surrounding spaces; any other name is
			// a custom style, which the style library must know.
			this.nativeStyle = (Enum)nativeStyles[styleName.Trim().ToLower()];
			if (this.nativeStyle == null)
				try
				{
					ResourceLibrary.Current.LoadStyle(this);
				}
				catch (Exception ex)
				{
					throw new ArgumentException("The name of the style is not valid.", "styleName", ex);
				}
		}

		public static FillerStyle[] GetBuiltInStyles()
		{
			ArrayList list = StyleUtils.CollectStyleValues(typeof(FillerStyle));
			return (FillerStyle[])list.ToArray(typeof(FillerStyle));
		}

		[Index(0)]
		public static FillerStyle Filler13 { get { return new FillerStyle("Filler13", NativeStyle.Filler132); } }

		public bool BuiltIn
		{
			get
			{
				this.GotoValidState();
				return this.nativeStyle != null;
			}
		}

		public static bool operator ==(FillerStyle lhs, FillerStyle rhs)
		{
			return lhs.Name == rhs.Name;
		}

		public static bool operator !=(FillerStyle lhs, FillerStyle rhs)
		{
			return !(lhs == rhs);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool found;
			ulong native = reader.ReadEnum("NativeStyle", typeof(NativeStyle), out found);
			string storedName = null;
			reader.Read("Name", ref storedName);
			this.name = storedName;
			this.nativeStyle = found && Enum.IsDefined(typeof(NativeStyle), (int)native) ? (Enum)(NativeStyle)(int)native : null;
			if (this.name != null && this.nativeStyle == null)
			{
				EnsureTable();
				this.nativeStyle = (Enum)nativeStyles[this.name.Trim().ToLower()];
			}
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			this.GotoValidState();
			if (this.nativeStyle != null)
				writer.WriteEnum("NativeStyle", (ulong)(NativeStyle)this.nativeStyle, typeof(NativeStyle));
			writer.Write("Name", this.name);
		}

		int IComparable.CompareTo(object obj)
		{
			if (obj is FillerStyle)
				return this.Name.CompareTo(((FillerStyle)obj).Name);
			return this.Name.CompareTo(obj);
		}

		public override int GetHashCode()
		{
			return this.Name.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj is FillerStyle)
				return this.Name == ((FillerStyle)obj).Name;
			if (obj is string)
				return this.Name == (string)obj;
			return false;
		}

		public override string ToString()
		{
			return this.Name;
		}

		public static explicit operator string(FillerStyle style)
		{
			return style.Name;
		}

		public static implicit operator FillerStyle(string styleName)
		{
			return new FillerStyle(styleName);
		}
	}
}
