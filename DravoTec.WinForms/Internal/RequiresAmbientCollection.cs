/*
 * A collection that records an ambient, hands it to each inserted or replaced item, and can keep
 * item indices equal to their positions. After every change it asks the ambient to repaint with
 * the flags fixed at construction. SetAmbient replaces the stored ambient and pushes it to all
 * current items. Dispose disposes the items that are disposable but leaves them in the collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal
{
	// collection which informs the owner about its changes
	internal class RequiresAmbientCollection<T>: TraceableCollection<T>, IRequiresAmbient, IDisposable
	{
		private IAmbient m_ambient;
		private readonly bool m_supportPosition;
		private readonly RepaintFlags m_repaintFlags;

		protected RequiresAmbientCollection(bool supportPosition, RepaintFlags repaintFlags)
			: this(null, supportPosition, repaintFlags)
		{
		}

		protected internal RequiresAmbientCollection(IAmbient ambient, bool supportPosition, RepaintFlags repaintFlags)
		{
			m_ambient = ambient;
			m_repaintFlags = repaintFlags;
			m_supportPosition = supportPosition;
		}

		/// <summary>
		/// This routes to the virtual overload so that derived classes can change how the ambient
		/// is propagated.
		/// </summary>
		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			SetAmbient(ambient);
		}

		protected virtual void SetAmbient(IAmbient ambient)
		{
			m_ambient = ambient;

			foreach (object item in this)
			{
				AmbientUtils.SetAmbient(item, ambient);
			}
		}

		void IDisposable.Dispose()
		{
			foreach (object item in Items)
			{
				IDisposable disposable = item as IDisposable;

				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// This does nothing while no ambient is attached, so changes made before attachment
		/// trigger no repaint.
		/// </summary>
		protected void Repaint(RepaintFlags flags)
		{
			if (m_ambient != null)
			{
				m_ambient.Repaint(flags);
			}
		}

		protected virtual void PrepareItemBeforeAdding(T item, int index)
		{
			IRequiresIndex requiresIndex;

			if (m_supportPosition && (requiresIndex = (item as IRequiresIndex)) != null)
			{
				requiresIndex.SetIndex(index);
			}

			// A null ambient is not pushed, so an item keeps whatever ambient it already had.
			if (m_ambient != null)
			{
				AmbientUtils.SetAmbient(item, m_ambient);
			}
		}

		protected IAmbient Ambient
		{
			get { return m_ambient; }
			set { m_ambient = value; }
		}

		private static void SetPosition(object item, int index)
		{
			IRequiresIndex requiresIndex = item as IRequiresIndex;

			if (requiresIndex != null)
			{
				requiresIndex.SetIndex(index);
			}
		}
		#region Collection

		protected override void SetItem(int index, T item)
		{
			// Preparation runs before storing, so the item already has its index and ambient once
			// it is in the list.
			PrepareItemBeforeAdding(item, index);

			base.SetItem(index, item);

			Repaint(m_repaintFlags);
		}

		protected override void InsertItem(int index, T item)
		{
			PrepareItemBeforeAdding(item, index);

			base.InsertItem(index, item);

			if (m_supportPosition)
			{
				// Inserting x at index 1 into [a,b,c] gives [a,x,b,c]. x got index 1 during
				// preparation, and this loop renumbers b to 2 and c to 3.
				for (int i = index + 1; i < Items.Count; i++)
				{
					SetPosition(Items[i], i);
				}
			}

			Repaint(m_repaintFlags);
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);

			if (m_supportPosition)
			{
				// Removing index 1 from [a,b,c] moves c into slot 1, so renumbering starts at the
				// removed index.
				for (int i = index; i < Items.Count; i++)
				{
					SetPosition(Items[i], i);
				}
			}

			Repaint(m_repaintFlags);
		}

		protected override void ClearItems()
		{
			// Clearing neither disposes the items nor detaches their ambient.
			base.ClearItems();

			Repaint(m_repaintFlags);
		}
		#endregion
	}
}
