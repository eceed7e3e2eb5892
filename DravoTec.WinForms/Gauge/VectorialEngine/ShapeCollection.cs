/*
 * Holds path shapes, handing them out by index, finding their positions and appending new ones.
 * Dispose disposes every shape and marks the collection, after which GetShape, IndexOf and Add
 * throw ArgumentException; enumeration is not checked, and a second Dispose disposes the shapes
 * again.
 */
using System;
using System.Collections;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    internal sealed class ShapeCollection : CollectionBase, IDisposable
    {
        private bool disposed = false;

        public void Dispose()
        {
            foreach (PathShape shape in this)
            {
                shape.Dispose();
            }
            this.disposed = true;
        }

        public PathShape GetShape(int index)
        {
            if (this.disposed)
            {
                throw new ArgumentException("The collection has already been disposed.");
            }
            return (PathShape)base.List[index];
        }

        public int IndexOf(PathShape shape)
        {
            if (!this.disposed)
            {
                return base.List.IndexOf(shape);
            }
            throw new ArgumentException();
        }

        public int Add(PathShape shape)
        {
            if (!this.disposed)
            {
                return base.List.Add(shape);
            }
            throw new ArgumentException();
        }
    }
}
