using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SysaVo.WinForms.Internal
{
	///<summary>
	/// When applied to a property in a WinForms control library,
	/// this indicates how it should be described in an interface
	/// designer.
	///</summary>
	///<exclude/>
	[Conditional("NEVER")]
	[AttributeUsage(AttributeTargets.Property)]
	sealed class PropertyFlagsAttribute: Attribute
	{
		///<summary>
		/// Constructor. Properties are writable and hidden by default.
		///</summary>
		public PropertyFlagsAttribute()
		{
			// Because the class carries Conditional("NEVER"), the compiler drops every use of this
			// attribute unless the using file defines NEVER, so these values usually never reach
			// metadata or reflection.
			CanWrite = true;
			// Hidden is the default, so a property only shows in the designer when a usage sets
			// IsHidden = false.
			IsHidden = true;
		}

		///<summary>
		/// Can this property be read?
		///</summary>
		public bool	CanRead
		{
			// Not set by the constructor, so it stays false unless a usage sets it, unlike
			// CanWrite.
			get;
			set;
		}

		///<summary>
		/// Can this property be written?
		///</summary>
		public bool	CanWrite
		{
			get;
			set;
		}

		///<summary>
		/// Label of this property.
		///</summary>
		public string	Label
		{
			get;
			set;
		}

		///<summary>
		/// Tooltip of this property.
		///</summary>
		public string	Tooltip
		{
			get;
			set;
		}

		///<summary>
		/// Is this property designer-browsable?
		///</summary>
		public bool	IsBrowsable
		{
			// Defaults to false, which is separate from IsHidden; a usage may need to set both for
			// the property to show.
			get;
			set;
		}

		///<summary>
		/// Is this property localizable?
		///</summary>
		public bool	IsLocalizable
		{
			get;
			set;
		}

		///<summary>
		/// Is this property bindable?
		///</summary>
		public bool	IsBindable
		{
			get;
			set;
		}

		///<summary>
		/// Display name of this property.
		///</summary>
		public string	DisplayName
		{
			get;
			set;
		}

		///<summary>
		/// Category of this property.
		///</summary>
		public string	Category
		{
			get;
			set;
		}

		///<summary>
		/// Is this property hidden in the designer?
		///</summary>
		public bool		IsHidden
		{
			get;
			set;
		}

		///<summary>
		/// Description of this property.
		///</summary>
		public string	Description
		{
			get;
			set;
		}

		///<summary>
		/// Default value of this property.
		///</summary>
		public string	DefaultValue
		{
			// Held as text, not as a typed value, so the receiver must convert it to the
			// property's type.
			get;
			set;
		}

		///<summary>
		/// Editor type of this property.
		///</summary>
		public string	Editor
		{
			// A type name as text; nothing here checks that the type exists.
			get;
			set;
		}

		///<summary>
		/// Is this property serializable?
		///</summary>
		public bool	IsSerializable
		{
			get;
			set;
		}

		///<summary>
		/// Is this property only available at design time?
		///</summary>
		public bool	IsDesignOnly
		{
			get;
			set;
		}

		///<summary>
		/// Is this an advanced property?
		///</summary>
		public bool	IsAdvanced
		{
			get;
			set;
		}

		///<summary>
		/// Is this property required?
		///</summary>
		public bool	IsRequired
		{
			get;
			set;
		}

		///<summary>
		/// Is this property deprecated?
		///</summary>
		public bool	IsDeprecated
		{
			get;
			set;
		}

		///<summary>
		/// Display order of this property.
		///</summary>
		public int	Order
		{
			// Defaults to 0 when a usage leaves it unset, so unordered properties share one
			// position.
			get;
			set;
		}

		///<summary>
		/// Is this property experimental?
		///</summary>
		public bool	IsExperimental
		{
			get;
			set;
		}

		///<summary>
		/// Is this property internal?
		///</summary>
		public bool	IsInternal
		{
			get;
			set;
		}

		///<summary>
		/// Is this property obsolete?
		///</summary>
		public bool	IsObsolete
		{
			get;
			set;
		}
	}
}
