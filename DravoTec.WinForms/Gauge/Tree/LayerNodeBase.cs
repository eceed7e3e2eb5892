/*
 * A base for gauge tree nodes that tracks child nodes by reference, keeps each child's Rotation
 * pointing back at its holder, and raises a Changed event. A node starts suspended. Resume clears
 * the flag, and OnChanged sets it again after notifying, so IsSuspended reads true from
 * construction or from the last notification until the next Resume. The flag is only stored here
 * and is not checked before Changed is raised.
 */
using System;
using System.Collections.Generic;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal abstract class LayerNodeBase : GaugeItem, IDisposable
    {
        private EventHandler changed;

        private Dictionary<IRotatable2, bool> children;

        private bool isSuspended;

        internal event EventHandler Changed
        {
            // The accessors lock on the instance, so handlers can be added and removed from
            // several threads.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.changed += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.changed -= value;
            }
        }

        internal LayerNodeBase()
        {
            this.IsSuspended = true;
        }

        internal void Attach(IRotatable2 child, object value)
        {
            // The child is linked first, so a duplicate child throws before the Tag is changed.
            this.AddChild(child);
            base.Tag = value;
        }

        internal void AddChild(IRotatable2 child)
        {
            // The back-pointer is set before the add, so if the child is already held,
            // Dictionary.Add throws and its Rotation is still left set to this.
            child.Rotation = this;
            this.Children.Add(child, false);
        }

        internal void RemoveChild(IRotatable2 child)
        {
            child.Rotation = (LayerNodeBase)null;
            // Removing a child that is not held does nothing to the dictionary, but its Rotation
            // is still cleared.
            this.Children.Remove(child);
        }

        internal int ChildCount
        {
            get
            {
                return this.Children.Count;
            }
        }

        internal bool ContainsChild(IRotatable2 child)
        {
            return this.Children.ContainsKey(child);
        }

        private Dictionary<IRotatable2, bool> Children
        {
            get
            {
                if (this.children == null)
                {
                    this.children = new Dictionary<IRotatable2, bool>(new ReferenceComparer());
                }
                return this.children;
            }
        }

        internal List<IRotatable2> ChildList
        {
            get
            {
                // Each call returns a new list, so callers may add or remove children while
                // iterating it.
                List<IRotatable2> list = new List<IRotatable2>(this.Children.Count);
                foreach (KeyValuePair<IRotatable2, bool> allElement in this.Children)
                {
                    list.Add(allElement.Key);
                }
                return list;
            }
        }

        internal bool IsSuspended
        {
            get
            {
                return this.isSuspended;
            }
            private set
            {
                this.isSuspended = value;
            }
        }

        internal void Suspend()
        {
            this.IsSuspended = true;
        }

        internal void Resume()
        {
            this.IsSuspended = false;
        }

        internal void OnChanged()
        {
            if (this.changed != null)
            {
                this.changed(this, null);
            }
            this.Suspend();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
