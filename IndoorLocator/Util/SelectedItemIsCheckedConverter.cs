/*
 * Multi-binding converter that reports whether its first two values are the same object, for
 * one-way use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace IndoorLocator.Util {
    [SuppressMessage("PVS-Studio Static Analyzer", "V3043", Justification = "ReSharper says")]
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    internal class SelectedItemIsCheckedConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            // Object == compares references, so two equal boxed value types give false. Fewer than
            // two values throw IndexOutOfRangeException.
            return values[0] == values[1];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}
