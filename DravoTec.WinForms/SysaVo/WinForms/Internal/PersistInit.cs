/*
 * Implements the reader interfaces without ever supplying data, so that loading through it walks
 * an object graph and leaves values as they were. Every scalar Read and ReadEnum reports nothing
 * read and leaves the ref argument untouched. ReadObject, ReadCollection and ReadArray pass each
 * reachable IPersistable back into its own Load with this instance as the reader. Collections are
 * cleared on the way. forwardDeclarations keeps already visited objects, so a cycle is walked only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Supplies methods for initializing a PersistController class prior to loading data via it. This class is not
	/// intended for use outside of the framework. It assumes that all items being loaded are in their default state prior
	/// to loading.
	/// </summary>
	[CLSCompliant(false)]
	public sealed class PersistInit : SerializerBase, IPersistReader, IPersistBase, IDisposable
	{
		/// <summary>
		/// Maps RuntimeHelpers.GetHashCode of each visited object to the first object seen with
		/// that hash; nothing in this class removes entries.
		/// </summary>
		private Dictionary<long, Object> forwardDeclarations;

		public PersistInit()
			: this(PersistableStyle.None)
		{ }

		/// <summary>
		/// The parameterless constructor passes PersistableStyle.None here.
		/// </summary>
		public PersistInit(PersistableStyle flags)
		{
			this.Style = flags;

			forwardDeclarations = new Dictionary<long, object>();
		}

		#region Value Methods
		/// <summary>
		/// Returning false with the ref value unchanged keeps each property at the default the
		/// object already holds.
		/// </summary>
		public bool Read(string propertyName, ref byte value)
		{
			return false;
		}
		public bool Read(string propertyName, ref bool value)
		{
			return false;
		}
		public bool Read(string propertyName, ref short value)
		{
			return false;
		}
		public bool Read(string propertyName, ref ushort value)
		{
			return false;
		}
		public bool Read(string propertyName, ref int value)
		{
			return false;
		}
		public bool Read(string propertyName, ref uint value)
		{
			return false;
		}
		public bool Read(string propertyName, ref long value)
		{
			return false;
		}
		public bool Read(string propertyName, ref ulong value)
		{
			return false;
		}
		public bool Read(string propertyName, ref double value)
		{
			return false;
		}
		public bool Read(string propertyName, ref float value)
		{
			return false;
		}
		public bool Read(string propertyName, ref string value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Font value)
		{
			return false;
		}
		public bool Read(string propertyName, ref DateTime value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Color value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Point value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Size value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Image value)
		{
			return false;
		}
		public bool Read(string propertyName, ref CultureInfo value)
		{
			return false;
		}
		public bool Read(string propertyName, ref Type value)
		{
			return false;
		}
		#endregion Value Methods

		public ulong ReadEnum(string propertyName, Type enumType, out bool wasRead)
		{
			wasRead = false;

			return 0;
		}

		/// <summary>
		/// A null reference returns null at once and is not recorded.
		/// </summary>
		public object ReadObject(string propertyName, object reference, Type type, out bool wasRead)
		{
			object result;
			IPersistable iPersist;

			wasRead = false;

			if (reference == null)
				return null;

			// A repeated object returns the first one recorded, which stops endless recursion on
			// cycles. A different object with an equal hash code is still loaded.
			if (forwardDeclarations.TryGetValue(RuntimeHelpers.GetHashCode(reference), out result))
			{
				if (Object.ReferenceEquals(result, reference))
					return result;
			}
			else
				forwardDeclarations.Add(RuntimeHelpers.GetHashCode(reference), reference);

			// load the data
			iPersist = reference as IPersistable;
			// An object that is not IPersistable is still recorded, but it is returned without
			// being walked further.
			if (iPersist != null)
				iPersist.Load(this);

			return reference;
		}

		public ICollection ReadCollection(string propertyName, ICollection collection, Type collectionType, Type itemType, out bool wasRead)
		{
			IListPersist iList;
			IPersistable iPersist;

			wasRead = false;

			// The collection must implement IListPersist or IList, otherwise the cast in the else
			// branch throws InvalidCastException.
			if (collection != null)
			{
				iList = collection as IListPersist;
				if (iList != null)
					iList.Clear();
				else
					((IList)collection).Clear();
			}

			// Only a collection that is itself IPersistable is walked, through its own Load. Its
			// items are not visited by this method.
			iPersist = collection as IPersistable;
			if (iPersist != null)
				iPersist.Load(this);

			return collection;
		}

		public Array ReadArray(string propertyName, Array array, Type arrayType, Type itemType, out bool wasRead)
		{
			wasRead = false;

			// Each element goes through ReadObject, so null elements are skipped. wasRead takes
			// the last call's value, which is always false. The same array is returned and no
			// element is replaced.
			if (array != null)
				foreach (object obj in array)
					ReadObject(propertyName, obj, itemType, out wasRead);

			return array;
		}

		public bool Start(Object mainObject, string signature)
		{
			return true;
		}

		public bool OpenElement(string name)
		{
			return true;
		}

		public void CloseElement()
		{ }

		#region IDisposable Members

		public void Dispose()
		{ }

		#endregion
	}
}
