using System.Collections.Generic;

namespace MEKMStatistic
{
    /// <summary>Orders numbers from the largest to the smallest (the module compare sorted by a value).</summary>
    public class IComparerDoubleDescending : IComparer<double>
    {
        public int Compare(double x, double y)
        {
            return y.CompareTo(x);
        }
    }
}
