/*
 * Compares children by reference identity. Every key hashes to 0, so dictionary lookups compare
 * against each stored child in turn.
 */
using System.Collections.Generic;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal class ReferenceComparer : IEqualityComparer<IRotatable2>
    {
        public bool Equals(IRotatable2 x, IRotatable2 y)
        {
            return x == y;
        }

        public int GetHashCode(IRotatable2 obj)
        {
            return 0;
        }

        public ReferenceComparer()
        {
        }
    }
}
