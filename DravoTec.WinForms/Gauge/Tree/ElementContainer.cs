/*
 * Keeps a list of child gauge items, created on first use, along with expanded, selected, disposed
 * and rotation state and a change event. Handlers are added and removed under a lock on the
 * instance. ContainsNode searches the child tree depth-first by reference, going into nested
 * containers. CollectDescendants walks upward, queuing the given node and then each Parent in
 * turn. The flags change only through their Set and Mark methods.
 */
using System.Collections;
using System;
using System.Runtime.CompilerServices;

namespace DravoTec.WinForms.Gauge.Tree
{
	internal class ElementContainer : GaugeItem, IRotatable2, IDisposable
	{
		#region Construction/Deconstruction

		public ElementContainer() { }

		#endregion

		#region Events

		/// <summary>
		/// Synchronized locks on this instance, so concurrent AddChanged and RemoveChanged calls do
		/// not overwrite each other's delegate combination.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void AddChanged(TreeSelectionHandler handler)
		{
			m_changed += handler;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void RemoveChanged(TreeSelectionHandler handler)
		{
			m_changed -= handler;
		}

		public void RaiseChanged(LayeredRenderEventArgs args)
		{
			// The delegate is null while no handler is registered, so it is invoked only when a
			// handler exists.
			if (m_changed != null)
			{
				m_changed(this, args);
			}
		}

		#endregion

		#region Base methods

		#region Properties access

		public GaugeItemList Children
		{
			// Created on first access with this container as owner, so Children never returns
			// null.
			get { if (m_children == null) m_children = new GaugeItemList(this); return m_children; }
		}

		#endregion

		#region Container

		override public void DisposeChildren()
		{
			// Each child is disposed first, then this item's own base Dispose runs.
			foreach (GaugeItem node in Children) { node.Dispose(); }

			base.Dispose();
		}

		#endregion

		#endregion

		public bool ContainsNode(GaugeItem node)
		{
			// Matches by reference only, so an equal but distinct object is not found. With no
			// children the result is false.
			foreach (GaugeItem item in Children)
			{
				if (ReferenceEquals(item, node))
				{
					return true;
				}

				ElementContainer composite = item as ElementContainer;
				if (composite != null && composite.ContainsNode(node))
				{
					return true;
				}
			}
			return false;
		}

		public void CollectDescendants(ElementContainer compositeNode, Queue notAddedItems)
		{
			notAddedItems.Enqueue(compositeNode);

			// Recursion ends at the root, whose Parent is null. For a node two levels below the
			// root, the queue holds the node, its parent and then the root.
			if (compositeNode.Parent != null)
			{
				CollectDescendants(compositeNode.Parent, notAddedItems);
			}
		}

		public void MarkDisposed()
		{
			m_isDisposed = true;
		}

		#region Properties

		public bool IsExpanded { get { return m_isExpanded; } }

		public void SetIsExpanded(bool value)
		{
			m_isExpanded = value;
		}

		public bool IsSelected { get { return m_isSelected; } }

		public void SetIsSelected(bool value)
		{
			m_isSelected = value;
		}

		public bool IsDisposed { get { return m_isDisposed; } }

		LayerNodeBase IRotatable2.Rotation
		{
			get { return m_rotation; }
			set { m_rotation = value; }
		}

		#endregion

		#region Data

		#region Members

		private GaugeItemList m_children;
		private bool m_isExpanded;
		private bool m_isSelected;
		private bool m_isDisposed;
		private TreeSelectionHandler m_changed;
		private LayerNodeBase m_rotation;

		#endregion

		#endregion
	}
}
