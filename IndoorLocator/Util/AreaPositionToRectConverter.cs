/*
 * Turns an AreaPosition, whose four values are margins from each edge in percent, into WPF
 * geometry. AreaPositionToRectConverter yields a Rect in 0–1 relative units and only converts one
 * way. AreaPositionToThicknessConverter yields pixel margins scaled by CanvasWidth and
 * CanvasHeight, and can convert back to percentages.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SELRONIA.Obdario.IndoorLocator.Model.Util;

namespace IndoorLocator.Util {

    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ValueConversion(typeof(AreaPosition), typeof(Rect))]
    public sealed class AreaPositionToRectConverter : DependencyObject, IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Anything that is not an AreaPosition, null included, converts to null.
            if (value is not AreaPosition t) {
                return null;
            }

            // Width and height are what the opposite margins leave over. For example, Left 10 and
            // Right 30 leave 60 percent, and each value is then divided by 100.
            return new Rect(t.Left / 100, t.Top / 100, (100 -t.Right - t.Left) / 100, (100 - t.Bottom - t.Top)/100);
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

    }


    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ValueConversion(typeof(AreaPosition), typeof(Thickness))]
    public sealed class AreaPositionToThicknessConverter : IValueConverter {

        /// <summary>
        /// ConvertBack divides by these sizes, so they must be set and nonzero before any
        /// conversion.
        /// </summary>
        public double CanvasWidth { get; set; }

        public double CanvasHeight { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null value casts to null and gives an empty Thickness. Any other type throws
            // InvalidCastException.
            var t = (AreaPosition)value;
            if (t == null) {
                return new Thickness();
            }

            // Percent becomes pixels: Left 10 on a CanvasWidth of 800 gives 10 * 800 / 100 = 80.
            return new Thickness(t.Left * CanvasWidth / 100d,
                                 t.Top * CanvasHeight / 100d,
                                 t.Right * CanvasWidth / 100d,
                                 t.Bottom * CanvasHeight / 100d);
        }


        /// <summary>
        /// The inverse of Convert: 80 px / 800 * 100 gives back Left 10.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            var t = (Thickness)value;
            return new AreaPosition(
                t.Left / CanvasWidth * 100,
                t.Top / CanvasHeight * 100,
                t.Right / CanvasWidth * 100,
                t.Bottom / CanvasHeight * 100);
        }

    }
}
