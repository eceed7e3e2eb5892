/*
 * Gives a thicker border for true, 3 on every side, and 1 for false or null. It converts one way
 * only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IndoorLocator.Util {

    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ValueConversion(typeof(Boolean), typeof(Thickness))]
    class BooleanToBigThicknessConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A non-null value that is not a bool throws InvalidCastException when unboxed.
            return value != null && (bool)value ? new Thickness(3) : new Thickness(1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

    }
}
