// Stand-in for ServiceStack.Text: the ServiceStack.EnumerableExtensions.Map extension.
using System;
using System.Collections.Generic;

namespace ServiceStack
{
    public static class EnumerableExtensions
    {
        /// <summary>Converts each item with the converter, in order, into a new list.</summary>
        public static List<To> Map<To, From>(this IEnumerable<From> items, Func<From, To> converter)
        {
            var list = new List<To>();
            if (items == null)
                return list;
            foreach (var item in items)
                list.Add(converter(item));
            return list;
        }
    }
}
