using System;
using System.ComponentModel;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// A read-only property of a given name and type. By itself it stands for the item as a whole (its value is the
	/// item); the data providers derive from it to read a column or field of the item.
	/// </summary>
	public class TypedPropertyDescriptor : PropertyDescriptor
	{
		private readonly Type propertyType;

		public TypedPropertyDescriptor(string name, Type type)
			: base(name, null)
		{
			this.propertyType = type ?? typeof(object);
		}

		public override Type ComponentType
		{
			get { return typeof(object); }
		}

		public override bool IsReadOnly
		{
			get { return true; }
		}

		public override Type PropertyType
		{
			get { return propertyType; }
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			return component;
		}

		public override void ResetValue(object component)
		{
		}

		public override void SetValue(object component, object value)
		{
			throw new NotSupportedException(string.Format("The property {0} is read-only.", Name));
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
