// Stands in for Sharpility.Base.Preconditions of the outside assembly Sharpility: argument checks that throw when a value is missing.
using System;

namespace Sharpility.Base
{
    public static class Preconditions
    {
        public static void IsNotNull(object reference, string message)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(null, message);
            }
        }

        public static void IsNotEmpty(string value, string message)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException(message);
            }
        }
    }
}
