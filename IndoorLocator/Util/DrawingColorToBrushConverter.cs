using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace IndoorLocator.Util
{
    /// <summary>Turns a System.Drawing colour of the configuration into a frozen WPF brush; anything else gives null.</summary>
    [ValueConversion(typeof(System.Drawing.Color), typeof(Brush))]
    public sealed class DrawingColorToBrushConverter : IValueConverter
    {
        public static Brush ToBrush(System.Drawing.Color color)
        {
            var brush = new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
            brush.Freeze();
            return brush;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is System.Drawing.Color color ? ToBrush(color) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
