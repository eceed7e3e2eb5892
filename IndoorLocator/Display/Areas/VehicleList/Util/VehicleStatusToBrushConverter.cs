using System;
using System.Globalization;
using System.Windows.Data;
using IndoorLocator.Util;
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleList.Util
{
    /// <summary>
    /// The text brush of a vehicle: values[0] is its VehicleStatus, values[1] the GlobalConfig.
    /// A crash takes the crash colour of a logged-on or logged-off vehicle.
    /// </summary>
    internal class VehicleStatusToBrushConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var status = values.Length > 0 ? values[0] as VehicleStatus : null;
            var config = values.Length > 1 ? values[1] as GlobalConfig : null;
            if (status == null || config == null)
                return null;

            switch (status.SummaryStatus)
            {
                case SummaryStatusTypeEnum.OutOfRange:
                    return DrawingColorToBrushConverter.ToBrush(config.OutOfRangeColor);
                case SummaryStatusTypeEnum.Crashed:
                    return DrawingColorToBrushConverter.ToBrush(status.IsLoggedOn ? config.CrashOnColor : config.CrashOffColor);
                case SummaryStatusTypeEnum.Driving:
                    return DrawingColorToBrushConverter.ToBrush(config.DrivingColor);
                case SummaryStatusTypeEnum.On:
                    return DrawingColorToBrushConverter.ToBrush(config.OnColor);
                default:
                    return DrawingColorToBrushConverter.ToBrush(config.OffColor);
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
