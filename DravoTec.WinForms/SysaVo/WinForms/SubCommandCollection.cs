using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms
{
	/// <summary>
	/// Represents a subcommand collection.
	/// </summary>
	public sealed class SubCommandCollection : IList<int>, ICollection, ISubCommandList, IPersistable
	{
		List<int> m_items = new List<int>();

		int m_selectedIndex = -1;

		/// <summary>
		/// -1 means the indexer reads m_items; any other value is a count used by the indexer
		/// instead.
		/// </summary>
		int m_modifyCount = -1;

		CommandCollection m_commands;

		int m_commandId;

		/// <summary>
		/// Used internally.
		/// </summary>
		public SubCommandCollection()
		{
		}

		internal SubCommandCollection(int commandId, CommandCollection commands)
			: this()
		{
			m_commands = commands;

			m_commandId = commandId;
		}

		void IPersistable.Save(IPersistWriter e)
		{
			e.WriteArray("Items", m_items.ToArray(), typeof(int[]), typeof(int));
		}

		void IPersistable.Load(IPersistReader e)
		{
			bool found;

			int[] items = (int[])e.ReadArray("Items", null, typeof(int[]), typeof(int), out found);

			m_items.Clear();

			// When no "Items" entry exists the list stays empty instead of keeping earlier items.
			if (found)
			{
				m_items.AddRange(items);
			}
		}

		internal void SetOrInsertItem(int index, int commandId)
		{
			if (index < m_items.Count)
			{
				m_items[index] = commandId;
			}
			else
			{
				// An index equal to Count appends; an index past Count makes List.Insert throw.
				m_items.Insert(index, commandId);
			}
		}

		internal void ResetFrom(int selectedIndex)
		{
			// The argument becomes the count for the indexer's identity mode; passing -1 turns
			// that mode off again.
			m_modifyCount = selectedIndex;

			m_items.Clear();

			m_selectedIndex = 0;
		}

		/// <summary>
		/// Gets the command id.
		/// </summary>
		internal int CommandId
		{
			get
			{
				return m_commandId;
			}
			set
			{
				m_commandId = value;
			}
		}

		internal CommandCollection Commands
		{
			get
			{
				return m_commands;
			}
			set
			{
				m_commands = value;
			}
		}

		void MakeDirty()
		{
			if (m_commands != null)
			{
				// The owner is found by m_commandId, so that id must exist in m_commands whenever
				// m_commands is set.
				Command command = m_commands[m_commandId];

				command.MakeDirty(CommandStates.DirtyList);
			}
		}

		void ValidateOperation(int index)
		{
			if (m_commands == null)
			{
				throw new InvalidOperationException("The command must be added to the Commands collection");
			}

			// -1 skips the lookup, so it can be added without being a known command.
			if (index == -1)
			{
				return;
			}

			// The id is looked up in the owning collection; an unknown id is rejected, but only
			// after the owner check above.
			if (m_commands[index] == null)
			{
				throw new ArgumentOutOfRangeException("commandId");
			}
		}

		/// <summary>
		/// Gets or sets the command id at the specified index.
		/// </summary>
		/// <param name="n">The index of the command.</param>
		/// <returns>The command id at the specified index.</returns>
		public int this[int n]
		{
			get
			{
				// While m_modifyCount is not -1 the indexer ignores m_items and reports each index
				// below it as its own id, so with 3 it yields 0, 1, 2 and then -1.
				if (m_modifyCount != -1)
				{
					if (n < m_modifyCount)
					{
						return n;
					}

					return -1;
				}

				if (n >= m_items.Count)
				{
					return -1;
				}

				return m_items[n];
			}
			set
			{
				// Marks the owner before writing, so the mark is set even if SetOrInsertItem
				// throws.
				MakeDirty();

				SetOrInsertItem(n, value);
			}
		}

		/// <summary>
		/// Gets or sets the index of the selected item.
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				return m_selectedIndex;
			}
			set
			{
				// Clamps into 0..Count-1, so 7 on a list of 3 gives 2; on an empty list the result
				// is 0, not -1.
				m_selectedIndex = Math.Max(Math.Min(value, Count - 1), 0);
			}
		}

		#region ICollection Members

		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)m_items).CopyTo(array, index);
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				return ((ICollection)m_items).IsSynchronized;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return ((ICollection)m_items).SyncRoot;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)m_items).GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Gets the number of commands in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_items.Count;
			}
		}

		/// <summary>
		/// Adds a range of command ids to the collection.
		/// </summary>
		/// <param name="commands">The array of command ids to add.</param>
		public void AddRange(int[] commands)
		{
			// Unlike Add and Insert, ids here are not checked against the owning collection.
			m_items.AddRange(commands);

			MakeDirty();
		}

		/// <summary>
		/// Adds the specified command to the collection.
		/// </summary>
		/// <param name="commandId">The command id to add.</param>
		public void Add(int commandId)
		{
			ValidateOperation(commandId);

			m_items.Add(commandId);

			MakeDirty();
		}

		/// <summary>
		/// Inserts the specified command at the specified index.
		/// </summary>
		/// <param name="index">The index to insert the command at.</param>
		/// <param name="commandId">The command id to insert.</param>
		public void Insert(int index, int commandId)
		{
			ValidateOperation(commandId);

			m_items.Insert(index, commandId);

			MakeDirty();
		}

		/// <summary>
		/// Copies the collection to the specified array starting at the specified index.
		/// </summary>
		/// <param name="items">The target array.</param>
		/// <param name="index">The starting index to store copied items at.</param>
		public void CopyTo(int[] items, int index)
		{
			m_items.CopyTo(items, index);
		}

		/// <summary>
		/// Clears the commands in the collection.
		/// </summary>
		public void Clear()
		{
			// With no owning collection the list is still cleared, only the mark is skipped.
			MakeDirty();

			m_items.Clear();
		}

		/// <summary>
		/// Removes the specified command from the collection.
		/// </summary>
		/// <param name="index">The index of the command to remove.</param>
		public void RemoveAt(int index)
		{
			MakeDirty();

			m_items.RemoveAt(index);
		}

		/// <summary>
		/// Gets the index of the specified command id.
		/// </summary>
		/// <param name="commandId">The command id to search for.</param>
		/// <returns>The index of the command or -1 if it is not found.</returns>
		public int IndexOf(int commandId)
		{
			int count = m_items.Count;

			for (int i = 0; i < count; i++)
			{
				if (commandId == m_items[i])
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Determines if the collection contains the specified command.
		/// </summary>
		/// <param name="commandId">The command id to search for.</param>
		/// <returns>True if the command exists in the list, otherwise false.</returns>
		public bool Contains(int commandId)
		{
			return IndexOf(commandId) >= 0;
		}

		bool ICollection<int>.IsReadOnly
		{
			get { return false; }
		}

		bool ICollection<int>.Remove(int item)
		{
			int index;

			// Removes only the first match; further copies of the same id stay in the list.
			if ((index = IndexOf(item)) < 0)
			{
				return false;
			}

			RemoveAt(index);

			return true;
		}

		IEnumerator<int> IEnumerable<int>.GetEnumerator()
		{
			return m_items.GetEnumerator();
		}
	}
}
