using System;
using System.Collections.Generic;
using System.IO;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A collection that records the changes made since <see cref="ClearOperations"/>, so that a reader keeping the old
	/// values can first take them back and find the items at the positions the file refers to.
	/// </summary>
	public interface ITraceableCollection
	{
		/// <summary>
		/// Takes back the recorded changes, which returns the collection to its state at the last <see cref="ClearOperations"/>.
		/// </summary>
		void AdjustToOperations();
		/// <summary>
		/// Forgets the recorded changes.
		/// </summary>
		void ClearOperations();
	}

	/// <summary>
	/// A monitored collection that records its changes (see <see cref="ITraceableCollection"/>).
	/// </summary>
	public class TraceableCollection<T> : MonitoredCollection<T>, ITraceableCollection, IPersistable
	{
		private enum OperationKind
		{
			Insert,
			Remove,
			Set,
		}

		private struct Operation
		{
			public OperationKind Kind;
			public int Index;
			public T OldItem;
		}

		private List<Operation> operations = new List<Operation>();
		private bool undoing;

		protected override void InsertItem(int index, T item)
		{
			Record(OperationKind.Insert, index, default(T));
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			Record(OperationKind.Remove, index, Items[index]);
			base.RemoveItem(index);
		}

		protected override void SetItem(int index, T item)
		{
			Record(OperationKind.Set, index, Items[index]);
			base.SetItem(index, item);
		}

		protected override void ClearItems()
		{
			// Clearing is recorded as the removal of each item, last first.
			for (int i = Count - 1; i >= 0; i--)
				Record(OperationKind.Remove, i, Items[i]);
			base.ClearItems();
		}

		private void Record(OperationKind kind, int index, T oldItem)
		{
			if (undoing)
				return;
			Operation operation;
			operation.Kind = kind;
			operation.Index = index;
			operation.OldItem = oldItem;
			operations.Add(operation);
		}

		public void AdjustToOperations()
		{
			undoing = true;
			try
			{
				for (int i = operations.Count - 1; i >= 0; i--)
				{
					Operation operation = operations[i];
					switch (operation.Kind)
					{
						case OperationKind.Insert:
							if (operation.Index < Count)
								RemoveAt(operation.Index);
							break;
						case OperationKind.Remove:
							Insert(Math.Min(operation.Index, Count), operation.OldItem);
							break;
						case OperationKind.Set:
							if (operation.Index < Count)
								this[operation.Index] = operation.OldItem;
							break;
					}
				}
			}
			finally
			{
				undoing = false;
			}
			operations.Clear();
		}

		public void ClearOperations()
		{
			operations.Clear();
		}

		#region IPersistable

		/// <summary>
		/// The items are written by the writer's WriteCollection; a derived collection adds its own properties here.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
		}

		/// <summary>
		/// The items are read by the reader's ReadCollection; a derived collection reads its own properties here.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		#endregion
	}
}
