/*
 * Keeps a list of gauge elements in step with a tree of container nodes and with the owning
 * gauge's layers. Each insert or remove passes through the CollectionBase hooks, which attach or
 * detach the element's root node under this collection's node, set or clear the element's
 * back-reference, update the layers and redraw. Clearing removes elements one at a time so that
 * each one takes the same remove path. A main object is refused removal unless the design-time
 * lock is set.
 */
using System;
using System.Collections;
using System.Drawing.Design;
using System.ComponentModel;

using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives
{
    [Editor("DravoTec.Designer.Gauge.ElementItemCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce"
        , typeof(UITypeEditor))]
    [TypeConverter(typeof(GaugeCollectionConverter))]
    public abstract class ElementItemCollection : CollectionBase, ITreeElement, IElement, IGaugeServiceProviderContainer
    {
        internal ElementItemCollection()
        {
            // Tagging the node with this collection lets code holding only the tree node find its
            // way back to the collection.
            m_tnCollection = new ElementContainer();
            m_tnCollection.Tag = this;
        }

        readonly ElementContainer m_tnCollection;
        internal ElementContainer CollectionNode { get { return m_tnCollection; } }

        /// <summary>
        /// When true, OnRemove skips its main-object check, so the item can be removed.
        /// </summary>
        bool m_internalCleaning;
        internal void SetDesignTimeLock(bool value) { m_internalCleaning = value; }

        #region ITreeElement Members

        object ITreeElement.Root { get { return RootNode; } }
        /// <summary>
        /// The collection's own container node serves as its tree root. Element nodes hang beneath
        /// it.
        /// </summary>
        internal ElementContainer RootNode { get { return CollectionNode; } }

        #endregion

        #region IGaugeServiceProviderContainer Members

        /// <summary>
        /// Delegates to the owning gauge's provider, so this collection has no services of its own.
        /// </summary>
        object IGaugeServiceProviderContainer.GetProvider() { return ((IGaugeServiceProviderContainer)RelatedGauge).GetProvider(); }

        #endregion

        #region IElement Members

        void IElement.InvalidateGauge() { InvalidateGauge(); }

        protected void InvalidateGauge()
        {
            // A collection not yet attached to a gauge has nothing to redraw, so this is a no-op.
            if (RelatedGauge != null)
                RelatedGauge.InvalidateTree();
        }

        #endregion

        internal IElementItem GetElementAt(int index) { return (IElementItem)List[index]; }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract BaseGauge RelatedGauge { get; }

        protected override void OnInsertComplete(int index, object value)
        {
            IElementItem elementItem = (IElementItem)value;
            // The element's root is cast to ElementContainer, so any element whose root is another
            // type throws here, after the list already holds it.
            m_tnCollection.Children.Add((ElementContainer)elementItem.Root);
            // Stores the insertion index on the element along with the back-reference.
            elementItem.SetCollection(this, index);
            if (value is IMainObject)
                ((IMainObject)value).UpdateMainStatus();
            base.OnInsertComplete(index, value);
            if (RelatedGauge != null)
                RelatedGauge.Layers.AddElement(value, GetType());
            InvalidateGauge();
        }

        bool IsDesignTime { get { return RelatedGauge != null && RelatedGauge.IsDesignMode; } }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            InvalidateGauge();
        }

        protected override void OnClear()
        {
            // Removing index 0 until Count is 0 sends every element through OnRemove and
            // OnRemoveComplete. For example, with three elements, three tree nodes and three layer
            // entries are detached before base.OnClear runs on an empty list.
            while (Count > 0)
            {
                if (IsDesignTime)
                    SetDesignTimeLock(IsDesignTime);
                RemoveAt(0);
                if (IsDesignTime)
                    SetDesignTimeLock(false);
            }
            base.OnClear();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            IElementItem elementItem = (IElementItem)value;
            m_tnCollection.Children.Remove((ElementContainer)elementItem.Root);
            // A null collection and an index of -1 mark the element as detached.
            elementItem.SetCollection(null, -1);
            if (RelatedGauge != null)
                RelatedGauge.Layers.RemoveElement(value, GetType());
            InvalidateGauge();
            // Unlike OnInsertComplete, the base hook runs last, after the tree, layers and redraw
            // are already updated.
            base.OnRemoveComplete(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            if (value is IMainObject && !m_internalCleaning)
            {
                IMainObject mainObject = (IMainObject)value;
                if (mainObject.Main)
                    throw new ArgumentException("The main object cannot be removed.");
            }
            base.OnRemove(index, value);
        }

        /// <summary>
        /// Removes the specified element from the collection.
        /// </summary>
        internal void RemoveElement(IElementItem element)
        {
            if (element == null)
                throw new ArgumentNullException();
            List.Remove(element);
        }

        /// <summary>
        /// Inserts an element at the specified position in the collection.
        /// </summary>
        internal void InsertElement(int index, IElementItem element)
        {
            if (element == null)
                throw new ArgumentNullException();
            // Duplicates are rejected because a second insert would add the same tree node twice
            // and register the element twice in the layers.
            if (List.Contains(element))
                throw new ArgumentException("The element already exists in the collection");
            List.Insert(index, element);
        }

        /// <summary>
        /// Adds the specified element to the collection.
        /// </summary>
        /// <returns>The position to which the element was added.</returns>
        internal int AddElement(IElementItem element)
        {
            if (element == null)
                throw new ArgumentNullException();
            if (List.Contains(element))
                throw new ArgumentException("The element already exists in the collection");
            // ArrayList.Add returns the new element's index. For example, with two elements
            // present it returns 2.
            return List.Add(element);
        }

        /// <summary>
        /// Returns the position of the specified element in the collection.
        /// </summary>
        /// <returns>The index of the element.</returns>
        internal int IndexOfElement(IElementItem element)
        {
            if (element == null)
                throw new ArgumentNullException();
            return List.IndexOf(element);
        }

        /// <summary>
        /// Indicates whether the list contains the specified element.
        /// </summary>
        /// <returns>Returns <see langword="true"/> if the element is contained in the collection,
        /// otherwise <see langword="false"/>.</returns>
        internal bool ContainsElement(IElementItem element)
        {
            return List.Contains(element);
        }

        /// <summary>
        /// Converts the elements of the collection to the specified type.
        /// </summary>
        /// <param name="type">The type to which the elements of the collection will be converted.</param>
        /// <returns>A strongly typed array containing the converted elements from the collection.</returns>
        public Array ToArray(Type type)
        {
            // InnerList bypasses the collection hooks. ArrayList.ToArray throws
            // InvalidCastException if any element can't be stored in an array of the given type.
            return InnerList.ToArray(type);
        }
    }
}
