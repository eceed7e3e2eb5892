using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IndoorLocator.Display.Areas.VehicleList.Util
{
    internal static class Utils
    {
        /// <summary>The size the text takes in the font (family, style, weight, size) of the control.</summary>
        public static Size MeasureTextSize(string text, Control control)
        {
            var formattedText = new FormattedText(
                text,
                CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                new Typeface(control.FontFamily, control.FontStyle, control.FontWeight, control.FontStretch),
                control.FontSize,
                Brushes.Black,
                VisualTreeHelper.GetDpi(control).PixelsPerDip);
            return new Size(formattedText.Width, formattedText.Height);
        }
    }
}
