namespace IndoorLocator.Display.Areas.VehicleList.Util
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    // Converts module status to the pack URI of the status icon
    internal class MekmStatusIconPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects a string status name; a value of another type makes the cast throw.
            string status = (string)value;
            return "pack://application:,,,/Resources/MekmStatusIcon/" + status + ".ico";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way converter only.
            throw new NotSupportedException();
        }
    }
}
