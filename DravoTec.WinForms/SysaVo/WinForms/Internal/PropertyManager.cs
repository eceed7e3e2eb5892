using System;
using System.IO;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Manages dirty and set property bits for a particular class
	/// </summary>
	[CLSCompliant (false)]
	public struct PropertyManager
	{
		/// <summary>
		/// Returns a <typeparamref name="T"/> to be used by <see cref="PropertyManager.Get{T}(T, int, PropertyManager.GetValueDelegate{T})"/>.
		/// </summary>
		/// <typeparam name="T">The value type of the property.</typeparam>
		/// <returns>A <typeparamref name="T"/> to be used by <see cref="PropertyManager.Get{T}(T, int, PropertyManager.GetValueDelegate{T})"/>.</returns>
		public delegate T GetValueDelegate<T> ();

		//bitfield for each property designating if the property has been set
		ulong setProperties;
		//bitfield for each property designating if the property has been changed
		ulong dirtyProperties;
		//bitfield for each property designating if the property should be serialized
		ulong serializationProperties;
		//properties that should never be serialized
		readonly ulong untracedProperties;
		//holds the names of the properties for easy debugging
		readonly string[] propertyNames;
		//PropertyChanging event;
		EventHandler<PropertyManagerChangeEventArgs> onPropertyChanging;
		
		/// <summary>
		/// Creates a new property manager.
		/// </summary>
		/// <param name="propertyNames">An array containing the names of all properties in the parent class (only used for debugging).</param>
		/// <param name="untracedProperties">Properties that should never be serialized.</param>
		public PropertyManager (string[] propertyNames, int[] untracedProperties)
		{
			this.propertyNames = propertyNames;

			ulong untracedProperties_ = 0;
			foreach (int property in untracedProperties)
			{
				// Each index is a bit in a ulong, so indexes must be in the range 0 to 63; C#
				// masks the shift count, so 64 aliases bit 0.
				untracedProperties_ |= 1UL << property;
			}
			this.untracedProperties = untracedProperties_;
			// Untraced properties start out set, dirty and serialized so they are always treated
			// as present.
			dirtyProperties = setProperties = serializationProperties = untracedProperties_;
			onPropertyChanging = null;
		}

		/// <summary>
		/// Serializes a property manager.
		/// </summary>
		/// <param name="writer">The persistence writer.</param>
		[CLSCompliant (false)]
		public void Save (IPersistWriter writer)
		{
			// Human-readable output carries no flag header; Load does the same check and then
			// loads every property.
			if (writer.Style.HasFlag (PersistableStyle.HumanReadable) == true)
			{
				return;
			}

			// A version byte of 1 precedes the flags; Load reads it before the flags.
			writer.Write (null, (byte)1);
			// The default serialization type writes the set flags, every other type the dirty
			// flags; Load reads either into serializationProperties.
			if (writer.SerializationType == default (SerializationType))
			{
				writer.Write (null, setProperties);
			}
			else
			{
				writer.Write (null, dirtyProperties);
			}
		}

		/// <summary>
		/// Deserializes the property manager.
		/// </summary>
		/// <param name="reader">The persistence reader.</param>
		[CLSCompliant (false)]
		public void Load (IPersistReader reader)
		{
			if (reader.Style.HasFlag (PersistableStyle.HumanReadable) == true)
			{
				serializationProperties = ulong.MaxValue; //all properties will be loaded...
				return;
			}

			byte version = 1;
			// When no header could be read, serializationProperties keeps its earlier value.
			if (reader.Read (null, ref version))
			{
				reader.Read (null, ref serializationProperties);
				// Untraced properties stay serializable whatever bits were stored.
				serializationProperties |= untracedProperties;
			}
			// Compatibility mode loads every property, overriding any stored flags.
			if (reader.SerializationType == SerializationType.CompatibilityMode)
			{
				serializationProperties = ulong.MaxValue; //all properties will be loaded...
			}
		}

		/// <summary>
		/// Returns <paramref name="memberValue"/> if the property is set, else <paramref name="defaultValue"/>.
		/// </summary>
		/// <typeparam name="T">The value type of the property.</typeparam>
		/// <param name="memberValue">The value of the member.</param>
		/// <param name="index">The index of the property.</param>
		/// <param name="defaultValue">A callback that if evaluated returns the default value of the property.</param>
		/// <returns><paramref name="memberValue"/> if <see cref="Set(int)"/> has been called for property <paramref name="index"/>, else the value returned by <paramref name="defaultValue"/>.</returns>
		public T Get<T> (T memberValue, int index, GetValueDelegate<T> defaultValue)
		{
			if (IsSet (index) == false)
			{
				return defaultValue ();
			}
			return memberValue;
		}
		/// <summary>
		/// Returns <paramref name="memberValue"/> if the property is set, else <paramref name="defaultValue"/>.
		/// </summary>
		/// <typeparam name="T">The value type of the property.</typeparam>
		/// <param name="memberValue">The value of the member.</param>
		/// <param name="index">The index of the property.</param>
		/// <param name="defaultValue">The default value of the property that is returned if the property is not set.</param>
		/// <returns><paramref name="memberValue"/> if <see cref="Set(int)"/> has been called for property <paramref name="index"/>, else <paramref name="defaultValue"/>.</returns>
		public T Get<T> (T memberValue, int index, T defaultValue)
		{
			if (IsSet (index) == false)
			{
				return defaultValue;
			}
			return memberValue;
		}
		
		/// <summary>
		/// Call this method to intialise and set the property. Calls <see cref="Set(int)"/> and returns the specified value.
		/// </summary>
		/// <typeparam name="T">The value type of the property.</typeparam>
		/// <param name="value">The value of the property.</param>
		/// <param name="index">The index of the property.</param>
		/// <returns><paramref name="value"/>.</returns>
		public T Set<T> (T value, int index)
		{
			Set (index);
			if (onPropertyChanging != null)
			{
				// The event is raised after the bit is set, so handlers already see the property
				// as set and dirty.
				onPropertyChanging (this, new PropertyManagerChangeEventArgs<T> (index, propertyNames[index], value));
			}
			return value;
		}
		/// <summary>
		/// Call this method to intialise and set the property. Calls <see cref="Reset(int)"/> and returns the specified value.
		/// </summary>
		/// <typeparam name="T">The value type of the property.</typeparam>
		/// <param name="index">The index of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns></returns>
		public T Reset<T> (int index, T value)
		{
			Reset (index);
			if (onPropertyChanging != null)
			{
				// Raised after the set bit is cleared, so handlers see the property as unset.
				onPropertyChanging (this, new PropertyManagerChangeEventArgs<T> (index, propertyNames[index], value));
			}
			return value;
		}

		/// <summary>
		/// Call this method to set a property.
		/// </summary>
		/// <param name="index">The index of the property.</param>
		public void Set (int index)
		{
			ulong mask = 1UL << index;
			this.setProperties |= mask;
			this.dirtyProperties |= mask;
		}
		/// <summary>
		/// Call this method to reset the property to its default value.
		/// </summary>
		/// <param name="index">The index of the property.</param>
		public void Reset (int index)
		{
			ulong mask = 1UL << index;
			// Clearing a property still marks it dirty, so the change back to the default is
			// saved.
			this.setProperties &= ~mask;
			this.dirtyProperties |= mask;
		}
		/// <summary>
		/// Sets all properties to clean (not dirty).
		/// </summary>
		public void ResetDirty ()
		{
			// Untraced bits stay dirty, which is why IsAnyDirty compares with untracedProperties
			// and not with zero.
			dirtyProperties = untracedProperties;
		}
		public void MakeSetDirty ()
		{
			// Dirty flags are replaced, not combined: bits that were dirty but not set are
			// cleared.
			dirtyProperties = setProperties;
		}

		/// <summary>
		/// Returns a value that indicates whether property <paramref name="index"/> is set.
		/// </summary>
		/// <param name="index">The index of the property to check</param>
		/// <returns>True if the property has been set.</returns>
		public bool IsSet (int index)
		{
			return (setProperties & (1UL << index)) != 0;
		}
		/// <summary>
		/// Returns a value that indicates whether property <paramref name="index"/> has changed.
		/// </summary>
		/// <param name="index">The index of the property to check</param>
		/// <returns>True if the property has been changed.</returns>
		public bool IsDirty (int index)
		{
			return (dirtyProperties & (1UL << index)) != 0;
		}
		/// <summary>
		/// Returns a value that indicates whether any property of the object has been set.
		/// </summary>
		public bool IsAnySet
		{
			// Untraced bits count as set, so this is true whenever any untraced property exists.
			get { return setProperties != 0; }
		}
		/// <summary>
		/// Returns a value that indicates whether any property of the object has changed.
		/// </summary>
		public bool IsAnyDirty
		{
			get { return dirtyProperties != untracedProperties; }
		}

		/// <summary>
		/// Resolves the properties for <paramref name="child"/>.
		/// </summary>
		/// <param name="savedPropertyManagers">The binary writer used to save the property managers.</param>
		/// <param name="child">The <see cref="IPropertyManagerContainer"/> with the properties that should be resolved.</param>
		/// <param name="propertyIndex">The index of the child in the parent.</param>
		/// <param name="level">The level of the property manager container.</param>
		/// <param name="index">The index of the property manager container in the collection.</param>
		/// <param name="reverseOperations">If this is <see langword="true"/>, the stream saved to <paramref name="savedPropertyManagers"/> can be used by <see cref="IPropertyManagerContainer.RestorePropertyManagers"/> to reverse the operations.</param>
		public void ResolveChildProperties (BinaryWriter savedPropertyManagers, IPropertyManagerContainer child, int propertyIndex, int level, int index, bool reverseOperations)
		{
			bool isAnyPropertySet;
			bool isAnyPropertyDirty;
			child.ResolveNestedProperties (savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);

			// The child's state is folded into a single bit of this manager at propertyIndex.
			ulong mask = 1UL << propertyIndex;
			if (isAnyPropertySet == true)
			{
				this.setProperties |= mask;
			}
			if (isAnyPropertyDirty == true)
			{
				this.dirtyProperties |= mask;
			}
		}

		/// <summary>
		/// Restores the states that are saved in <paramref name="savedPropertyManagers"/>.
		/// </summary>
		/// <param name="savedPropertyManagers">The reader.</param>
		/// <param name="level">The current level of the property manager container.</param>
		/// <param name="index">The current position of the property manager container in the collection.</param>
		public void RestoreFromState (BinaryReader savedPropertyManagers, int level, int index)
		{
			//synchronize the reader and restore all bits
			if (SynchronizeReader (savedPropertyManagers, level, index) == true)
			{
				LoadState (savedPropertyManagers);
			}
			//else the stream is corrupted...
		}
		/// <summary>
		/// Synchronizes the reader.
		/// </summary>
		/// <param name="savedPropertyManagers">The reader.</param>
		/// <param name="level">The level.</param>
		/// <param name="index">The index.</param>
		/// <returns>Returns true on success, false it it cannot restore an earlier state (corrupted stream).</returns>
		public static bool SynchronizeReader (BinaryReader savedPropertyManagers, int level, int index)
		{
			int level_;
			int index_;
			int packageSize;
			// An exhausted stream has nothing to match, so false is returned before any header
			// read is tried.
			if (savedPropertyManagers.BaseStream.Position == savedPropertyManagers.BaseStream.Length)
			{ return false; }
			// Skips every package whose level is deeper than the requested one, or whose index at
			// the same level is lower, so nested child packages written between siblings are
			// passed over.
			do
			{
				packageSize = LoadStateHeader (savedPropertyManagers, out level_, out index_);
				//advance the stream...
				savedPropertyManagers.BaseStream.Seek (packageSize, SeekOrigin.Current);
				if (savedPropertyManagers.BaseStream.Position == savedPropertyManagers.BaseStream.Length)
				{ break; }
			} while ((level_ > level) || ((level_ == level) && (index_ < index)));
			//rollback to the header of the package...
			savedPropertyManagers.BaseStream.Seek (-(packageSize + sizeof (ushort) + sizeof (ushort) + sizeof (int)), SeekOrigin.Current);
			// True only for an exact level and index match; a package further along means the
			// requested one was never written, and the stream stays at that later header.
			return (level_ == level) && (index_ == index);
		}


		/// <summary>
		/// Writes a header that indicates where <paramref name="dataSize"/> bytes of a <see cref="PropertyManager"/> can be found in the writer.
		/// </summary>
		/// <param name="savedPropertyManagers">The writer.</param>
		/// <param name="level">The level.</param>
		/// <param name="index">The index.</param>
		/// <param name="dataSize">The size in bytes of the data stored in <paramref name="savedPropertyManagers"/>.</param>
		public static void SaveStateHeader (BinaryWriter savedPropertyManagers, int level, int index, int dataSize)
		{
			// Level and index are stored as ushort, so values above 65535 wrap and no longer match
			// on restore.
			savedPropertyManagers.Write ((ushort)level);
			savedPropertyManagers.Write ((ushort)index);
			savedPropertyManagers.Write (dataSize);
		}
		/// <summary>
		/// Saves this instance of a property manager in the <paramref name="savedPropertyManagers"/>.
		/// </summary>
		/// <param name="savedPropertyManagers">The writer.</param>
		/// <param name="level">The level of the property manager container.</param>
		/// <param name="index">The index of the property manager container in the collection.</param>
		public void SaveState (BinaryWriter savedPropertyManagers, int level, int index)
		{
			// The payload is two ulongs, 16 bytes, which is the data size CombineStates and
			// SynchronizeReader rely on.
			SaveStateHeader (savedPropertyManagers, level, index, 16);
			savedPropertyManagers.Write (setProperties);
			savedPropertyManagers.Write (dirtyProperties);
		}
		/// <summary>
		/// Loads a state header from the reader.
		/// </summary>
		/// <param name="savedPropertyManagers">The reader.</param>
		/// <param name="level">The level of the property manager container.</param>
		/// <param name="index">The index of the property manager container in the collection.</param>
		/// <returns>The size of the package in bytes.</returns>
		public static int LoadStateHeader (BinaryReader savedPropertyManagers, out int level, out int index)
		{
			int dataSize;
			level = savedPropertyManagers.ReadUInt16 ();
			index = savedPropertyManagers.ReadUInt16 ();
			dataSize = savedPropertyManagers.ReadInt32 ();
			return dataSize;
		}
		/// <summary>
		/// Restores this instance of a property manager from the specified reader.
		/// </summary>
		/// <param name="savedPropertyManagers">The reader.</param>
		public void LoadState (BinaryReader savedPropertyManagers)
		{
			int level;
			int index;
			// The header is read and dropped; the reader must already sit on this manager's
			// header, as SynchronizeReader leaves it.
			LoadStateHeader (savedPropertyManagers, out level, out index);

			setProperties = savedPropertyManagers.ReadUInt64 ();
			dirtyProperties = savedPropertyManagers.ReadUInt64 ();
		}

		/// <summary>
		/// Combines two states. The newer state takes precedence.
		/// </summary>
		/// <param name="combinedState">The output stream.</param>
		/// <param name="newState">The new state.</param>
		/// <param name="savedState">The saved state.</param>
		/// <param name="dataSize">The size of the data in bytes.</param>
		public static void CombineStates (BinaryWriter combinedState, BinaryReader newState, BinaryReader savedState, int dataSize)
		{
			switch (dataSize)
			{
				// A zero-size package is a collection header with no flags, so nothing is read
				// from either stream.
				case 0: return;
				// A 16-byte package holds the set flags followed by the dirty flags, as written by
				// SaveState.
				case 16:
				{
					ulong newSetProperties = newState.ReadUInt64 ();
					ulong newDirtyProperties = newState.ReadUInt64 ();
					// The saved set bits are read only to advance the stream; the new set bits
					// win, while dirty bits from both states are kept so no earlier change is
					// lost.
					savedState.ReadUInt64 ();
					ulong savedDirtyProperties = savedState.ReadUInt64 ();
					combinedState.Write (newSetProperties);
					combinedState.Write (newDirtyProperties | savedDirtyProperties);
					return;
				}
			}
		}

		/// <summary>
		/// Occurs when a property changes.
		/// </summary>
		/// <remarks>Warning: Setting properties in this event may cause PropertyChange events to be unordered.</remarks>
		public event EventHandler<PropertyManagerChangeEventArgs> PropertyChanging
		{
			add
			{
				// Lock-free add: the combined delegate is stored only if the field still holds the
				// value it was built from, otherwise the loop retries with the newer value.
				EventHandler<PropertyManagerChangeEventArgs> prevHandler, oldValue;
				prevHandler = onPropertyChanging;
				do
				{
					oldValue = prevHandler;
					prevHandler = System.Threading.Interlocked.CompareExchange<EventHandler<PropertyManagerChangeEventArgs>>
						(ref onPropertyChanging, (EventHandler<PropertyManagerChangeEventArgs>)Delegate.Combine (oldValue, value), oldValue);
				}
				while (prevHandler != oldValue);
			}
			remove
			{
				// Same compare-and-swap retry as add, so concurrent removals are not lost.
				EventHandler<PropertyManagerChangeEventArgs> prevHandler, oldValue;
				prevHandler = onPropertyChanging;
				do
				{
					oldValue = prevHandler;
					prevHandler = System.Threading.Interlocked.CompareExchange<EventHandler<PropertyManagerChangeEventArgs>>
						(ref onPropertyChanging, (EventHandler<PropertyManagerChangeEventArgs>)Delegate.Remove (oldValue, value), oldValue);
				}
				while (prevHandler != oldValue);
			}
		}
		/// <summary>
		/// Returns true if the property should be serialized.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="index">The index.</param>
		/// <returns>True if the property should be serialized.</returns>
		public bool ShouldSerialize (IPersistReader reader, int index)
		{
			if (reader.Style.HasFlag (PersistableStyle.HumanReadable) == true)
			{
				return true;
			}
			// Reflects the bits stored by Load; before any Load it holds the untraced properties
			// only.
			return (serializationProperties & (1UL << index)) != 0;
		}
		/// <summary>
		/// Returns true unless the <see cref="IPersistWriter.SerializationType"/> of the <paramref name="writer"/> restricts serialization to set or dirty properties and the property is neither.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="index">The index.</param>
		/// <returns>True if the writer wants to serialize all properties or when the property should really be serialized.</returns>
		public bool ShouldSerialize (IPersistWriter writer, int index)
		{
			switch (writer.SerializationType)
			{
				case SerializationType.SerializeDirtyProperties: return IsDirty(index);
				case SerializationType.SerializeSetProperties: return IsSet(index);
			}
			// Any other serialization type serializes every property.
			return true;
		}

		public class CollectionContainer<T> : IPropertyManagerContainer
		{
			private IEnumerable<T> collection;

			public CollectionContainer (IEnumerable<T> collection)
			{
				this.collection = collection;
			}

			public void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				// A collection writes a header with a data size of zero and no payload, so its
				// items' packages follow directly at level + 1.
				SaveStateHeader (savedPropertyManagers, level, index, 0);
				isAnyPropertyDirty = isAnyPropertySet = false;
				if (collection != null)
				{
					int newIndex = 0;
					foreach (IPropertyManagerContainer item in collection)
					{
						bool isPropSet;
						bool isPropDirty;
						// Item indexes restart at zero for each collection, matching the order of
						// the foreach in RestorePropertyManagers, so the collection must enumerate
						// in the same order both times.
						item.ResolveNestedProperties (savedPropertyManagers, level + 1, newIndex++, reverseOperations, out isPropSet, out isPropDirty);

						isAnyPropertySet |= isPropSet;
						isAnyPropertyDirty |= isPropDirty;
					}
				}
			}

			public void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				if (SynchronizeReader (savedPropertyManagers, level, index) == false)
				{
					return;
				}
				// Consumes the zero-size header so the reader sits at the first item's package
				// when the items are restored.
				LoadStateHeader (savedPropertyManagers, out level, out index); //accept update
				if (collection == null)
				{
					return;
				}
				int newIndex = 0;
				foreach (IPropertyManagerContainer item in collection)
				{
					item.RestorePropertyManagers (savedPropertyManagers, level + 1, newIndex++, reverseOperations);
				}
			}

			public void ResetDirty ()
			{
				// The collection object itself may also be a container, in which case it is reset
				// before its items.
				IPropertyManagerContainer container = collection as IPropertyManagerContainer;
				if (container != null)
				{
					container.ResetDirty ();
				}
				if (collection == null)
				{
					return;
				}
				// The cast in foreach throws InvalidCastException if an item is not an
				// IPropertyManagerContainer.
				foreach (IPropertyManagerContainer item in collection)
				{
					item.ResetDirty ();
				}
			}
			public void MakeSetDirty ()
			{
				IPropertyManagerContainer container = collection as IPropertyManagerContainer;
				if (container != null)
				{
					container.MakeSetDirty ();
				}
				if (collection == null)
				{
					return;
				}
				foreach (IPropertyManagerContainer item in collection)
				{
					item.MakeSetDirty ();
				}
			}
		}
		public class ContainerCollection : System.Collections.Generic.IEnumerable<KeyValuePair<int, IPropertyManagerContainer>>
		{
			KeyValuePair<int, IPropertyManagerContainer>[] managers;
			int count;

			/// <summary>
			/// The containers added, with their property index, in the order they were added (so a collection
			/// initializer can list them).
			/// </summary>
			public System.Collections.Generic.IEnumerator<KeyValuePair<int, IPropertyManagerContainer>> GetEnumerator()
			{
				for (int i = 0; i < count; i++)
					yield return managers[i];
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			public ContainerCollection (int count)
			{
				// Capacity is fixed; adding more than count containers throws
				// IndexOutOfRangeException.
				managers = new KeyValuePair<int, IPropertyManagerContainer>[count];
				this.count = 0; //just to make sure
			}

			public void Add (IPropertyManagerContainer container, int propertyIndex)
			{
				managers[count++] = new KeyValuePair<int, IPropertyManagerContainer> (propertyIndex, container);
			}

			public void ResolveNestedProperties (ref PropertyManager propertyManager, BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, ref bool isAnyPropertySet, ref bool isAnyPropertyDirty)
			{
				// Empty slots are skipped but still advance index, so each slot keeps a stable
				// index between resolve and restore.
				foreach (KeyValuePair<int, IPropertyManagerContainer> container in managers)
				{
					if (container.Value != null)
					{
						propertyManager.ResolveChildProperties (savedPropertyManagers, container.Value, container.Key, level, index, reverseOperations);
					}
					// Indexes of the children start at the index passed in and go up one per slot.
					index++;
				}

				// Folded in after the children, so the child bits just set in the manager are
				// included.
				isAnyPropertySet |= propertyManager.IsAnySet;
				isAnyPropertyDirty |= propertyManager.IsAnyDirty;
			}

			public void RestorePropertyManagers (ref PropertyManager propertyManager, BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				foreach (var pair in managers)
				{
					if (pair.Value != null)
					{
						// Uses the same level and index sequence as ResolveNestedProperties so
						// each child finds its own package.
						pair.Value.RestorePropertyManagers (savedPropertyManagers, level, index, reverseOperations);
					}
					index++;
				}
			}

			public void ResetDirty (ref PropertyManager propertyManager)
			{
				propertyManager.ResetDirty ();
				foreach (var pair in managers)
				{
					if (pair.Value != null)
					{
						pair.Value.ResetDirty ();
					}
				}
			}

			public void MakeSetDirty (ref PropertyManager propertyManager)
			{
				propertyManager.MakeSetDirty ();
				foreach (var pair in managers)
				{
					if (pair.Value != null)
					{
						pair.Value.MakeSetDirty ();
					}
				}
			}

		}

		/// <summary>
		/// Resolved the properties of all nested <see cref="ContainerCollection"/> of <paramref name="container"/> and restores all saved property managers that are found in <paramref name="container"/>.
		/// </summary>
		/// <param name="container">The container to resolve.</param>
		/// <param name="writer">The writer that is used for serialization.</param>
		/// <param name="reverseOperations">True if the implementation should use its way of reverse operations.</param>
		/// <returns>The stream to restore the properties.</returns>
		public static MemoryStream SaveContainer (IPropertyManagerContainer container, IPersistWriter writer, bool reverseOperations)
		{
			MemoryStream stream;
			bool isAnyChildSet, isAnyChildDirty;

			stream = new MemoryStream ();
			// Flags are captured before the object is written, because writing may change them.
			container.ResolveNestedProperties (new BinaryWriter (stream), 0, 0, reverseOperations, out isAnyChildSet, out isAnyChildDirty);
			writer.WriteObject ("Container", container, container.GetType ());
			//synchronize stream
			stream.Position = 0;
			//restore all nested property managers
			container.RestorePropertyManagers (new BinaryReader (stream), 0, 0, reverseOperations);
			return stream;
		}
	}
}
