/*
 * Holds display and editing options for one property: a set of flags, strings and one integer,
 * each read and written through its own Get/Set method pair with no checks. The attribute is
 * conditional on the symbol NEVER, so the compiler leaves every [PropertyOptions] usage out of the
 * metadata unless that symbol is defined, and reflection then finds no instance.
 */
using System;

namespace SysaVo.WinForms.Internal
{
	[global::System.Diagnostics.Conditional("NEVER")]
	[AttributeUsage(AttributeTargets.Property)]
	internal sealed class PropertyOptionsAttribute : System.Attribute
	{
		/// <summary>
		/// Boolean options start false, strings start null and order starts at zero, except for the
		/// two flags the constructor turns on.
		/// </summary>
		bool isVisible;
		bool isEnabled;
		string name;
		string description;
		bool isReadOnly;
		bool isRequired;
		bool isSearchable;
		string category;
		string displayFormat;
		bool isSortable;
		string prefix;
		string suffix;
		string defaultValue;
		bool isHidden;
		bool isBrowsable;
		bool isNullable;
		bool isSerialized;
		bool isLocalized;
		int order;
		bool isDesignOnly;
		bool isMultiline;
		bool isObsolete;

		/// <summary>
		/// A new instance is enabled and sortable, with every other flag off. The options are
		/// methods, not properties or public fields, so attribute syntax can use only this
		/// parameterless constructor, and the setters only affect an instance built in code.
		/// </summary>
		public PropertyOptionsAttribute()
		{
			this.SetIsEnabled(true);
			this.SetIsSortable(true);
		}

		public bool GetIsVisible()
		{
			return isVisible;
		}

		public void SetIsVisible(bool value)
		{
			isVisible=value;
		}

		public bool GetIsEnabled()
		{
			return isEnabled;
		}

		public void SetIsEnabled(bool value)
		{
			isEnabled=value;
		}

		public string GetName()
		{
			return name;
		}

		public void SetName(string value)
		{
			name=value;
		}

		public string GetDescription()
		{
			return description;
		}

		public void SetDescription(string value)
		{
			description=value;
		}

		public bool GetIsReadOnly()
		{
			return isReadOnly;
		}

		public void SetIsReadOnly(bool value)
		{
			isReadOnly=value;
		}

		public bool GetIsRequired()
		{
			return isRequired;
		}

		public void SetIsRequired(bool value)
		{
			isRequired=value;
		}

		public bool GetIsSearchable()
		{
			return isSearchable;
		}

		public void SetIsSearchable(bool value)
		{
			isSearchable=value;
		}

		public string GetCategory()
		{
			return category;
		}

		public void SetCategory(string value)
		{
			category=value;
		}

		public string GetDisplayFormat()
		{
			return displayFormat;
		}

		public void SetDisplayFormat(string value)
		{
			displayFormat=value;
		}

		public bool GetIsSortable()
		{
			return isSortable;
		}

		public void SetIsSortable(bool value)
		{
			isSortable=value;
		}

		public string GetPrefix()
		{
			return prefix;
		}

		public void SetPrefix(string value)
		{
			prefix=value;
		}

		public string GetSuffix()
		{
			return suffix;
		}

		public void SetSuffix(string value)
		{
			suffix=value;
		}

		public string GetDefaultValue()
		{
			return defaultValue;
		}

		/// <summary>
		/// The default value is stored as a string whatever the property's type, and no parsing or
		/// conversion happens here.
		/// </summary>
		public void SetDefaultValue(string value)
		{
			defaultValue=value;
		}

		public bool GetIsHidden()
		{
			return isHidden;
		}

		public void SetIsHidden(bool value)
		{
			isHidden=value;
		}

		public bool GetIsBrowsable()
		{
			return isBrowsable;
		}

		public void SetIsBrowsable(bool value)
		{
			isBrowsable=value;
		}

		public bool GetIsNullable()
		{
			return isNullable;
		}

		public void SetIsNullable(bool value)
		{
			isNullable=value;
		}

		public bool GetIsSerialized()
		{
			return isSerialized;
		}

		public void SetIsSerialized(bool value)
		{
			isSerialized=value;
		}

		public bool GetIsLocalized()
		{
			return isLocalized;
		}

		public void SetIsLocalized(bool value)
		{
			isLocalized=value;
		}

		public int GetOrder()
		{
			return order;
		}

		/// <summary>
		/// Any int is accepted, including negatives. An unset order reads as zero, the same as an
		/// explicit zero.
		/// </summary>
		public void SetOrder(int value)
		{
			order=value;
		}

		public bool GetIsDesignOnly()
		{
			return isDesignOnly;
		}

		public void SetIsDesignOnly(bool value)
		{
			isDesignOnly=value;
		}

		public bool GetIsMultiline()
		{
			return isMultiline;
		}

		public void SetIsMultiline(bool value)
		{
			isMultiline=value;
		}

		public bool GetIsObsolete()
		{
			return isObsolete;
		}

		/// <summary>
		/// Like every setter here, this overwrites the field, and the last call wins.
		/// </summary>
		public void SetIsObsolete(bool value)
		{
			isObsolete=value;
		}
	}
}
