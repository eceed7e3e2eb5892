using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Provides access to properties of items accounting for nested properties.
	/// </summary>
	public class ItemProperties: IIndexableEnumerable<PropertyDescriptor>
	{
		/// <summary>
		/// Creates instance based on the specified properties.
		/// </summary>
		public ItemProperties(PropertyDescriptor[] array)
		{
			properties = IndexableEnumerable<PropertyDescriptor>.FromList((IList<PropertyDescriptor>)array);
		}

		/// <summary>
		/// Creates instance based on the properties in the specified list.
		/// </summary>
		public ItemProperties(IList list)
		{
			properties = IndexableEnumerable<PropertyDescriptor>.FromList(list);
		}

		/// <summary>
		/// Returns the property with the specified name.
		/// </summary>
		public PropertyDescriptor Find(string name, bool ignoreCase)
		{
			if (String.IsNullOrEmpty(name))
				return null;

			// The name is lowercased before the cache lookup, so case-insensitive calls share one
			// cache entry; a case-sensitive call with the same lowercase text shares that entry
			// too.
			if (ignoreCase)
				name = name.ToLower();

			// check if already cached
			PropertyDescriptor pd;
			// The cache is created on the first non-empty lookup, and misses are never cached, so
			// an unknown name is searched again on every call.
			if (cache == null)
				cache = new Dictionary<string, PropertyDescriptor>();
			else if (cache.TryGetValue(name, out pd))
				return pd;

			// find inner property if any
			pd = null;
			int dotPos = name.LastIndexOf('.');
			if (dotPos >= 0)
			{
				// Recursion resolves the path right to left, so "A.B.C" finds "A.B" first, and
				// each prefix is cached along the way.
				PropertyDescriptor parent = Find(name.Substring(0, dotPos), ignoreCase);
				if (parent == null)
					return null;
				// The nested property is looked up on the parent's declared type, not on the
				// runtime type of a value.
				pd = TypeDescriptor.GetProperties(parent.PropertyType).Find(
					name.Substring(dotPos + 1), ignoreCase);
				if (pd == null)
					return null;
				// The result is named after its last segment only, so for "A.B" the Name is "B".
				pd = new ChainedPropertyDescriptor(parent, pd);
				cache[name] = pd;
				return pd;
			}

			// look among top-level properties
			foreach (PropertyDescriptor pdd in properties)
			{
				if (String.Compare(pdd.Name, name, ignoreCase) == 0)
				{
					cache[name] = pdd;
					return pdd;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the first found primary key property.
		/// </summary>
		public PropertyDescriptor FindPrimaryKey()
		{
			foreach (PropertyDescriptor pd in properties)
			{
				IDataBoundPropertyDescriptor dpd = pd as IDataBoundPropertyDescriptor;
				// Only descriptors that implement IDataBoundPropertyDescriptor can be keys; the
				// first in list order wins.
				if (dpd != null && dpd.IsPrimaryKey)
					return pd;
			}

			return null;
		}

		/// <summary>
		/// See Indexable.Count.
		/// </summary>
		public int Count
		{
			get
			{
				return properties.Count;
			}
		}

		/// <summary>
		/// See Indexable.this.
		/// </summary>
		public PropertyDescriptor this[int index]
		{
			get
			{
				return properties[index];
			}
		}

		/// <summary>
		/// See Indexable.ToArray.
		/// </summary>
		public PropertyDescriptor[] ToArray()
		{
			PropertyDescriptor[] array = new PropertyDescriptor[Count];
			for (int i = 0; i < properties.Count; i++)
				array[i] = properties[i];
			return array;
		}

		public IEnumerator<PropertyDescriptor> GetEnumerator()
		{
			return ((IEnumerable<PropertyDescriptor>)properties).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<PropertyDescriptor>)properties).GetEnumerator();
		}

		//
		// Member variables.
		//
		IIndexableEnumerable<PropertyDescriptor> properties;
		Dictionary<string, PropertyDescriptor> cache;

		class ChainedPropertyDescriptor: TypedPropertyDescriptor
		{
			public ChainedPropertyDescriptor(PropertyDescriptor parent, PropertyDescriptor descriptor):
				base(descriptor.Name, descriptor.PropertyType)
			{
				this.parent = parent;
				this.descriptor = descriptor;
			}

			public override object GetValue(object component)
			{
				// The value is read through the parent first; whether a null intermediate value is
				// handled depends on the inner descriptor.
				component = parent.GetValue(component);
				return descriptor.GetValue(component);
			}

			//
			// Member variables.
			//
			PropertyDescriptor parent;
			PropertyDescriptor descriptor;
		}
	}
}
