/*
 * A list of vector layers that hands them out by index and appends them; disposing it disposes
 * every stored layer, and any layer not implementing IDisposable makes that cast throw.
 */
using System;
using System.Collections;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    internal sealed class LayerCollection2 : CollectionBase, IDisposable
    {
        public void Dispose()
        {
            foreach (IVectorialPath layer in this)
            {
                ((IDisposable)layer).Dispose();
            }
        }

        public IVectorialPath GetLayer(int index)
        {
            return (IVectorialPath)base.List[index];
        }

        public int AddLayer(IVectorialPath layer)
        {
            return base.List.Add(layer);
        }
    }
}
