/*
 * Data for one footer cell: status type, vehicle count and font settings, which
 * ColorizedFooterViewModel assigns when it builds the entries. StatusName and ForegroundColor are
 * derived per status from resource strings and GlobalConfig. The class has no change notification,
 * so values assigned after binding are not pushed to the view.
 */
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;
using SummaryStatusTypeEnum = SELRONIA.Obdario.IndoorLocator.Model.Areas.SummaryStatusTypeEnum;

namespace IndoorLocator.Display.Areas.VehicleSummary
{
    public class FooterEntryViewModel
    {
        public SELRONIA.Obdario.IndoorLocator.Model.Config.GlobalConfig GlobalConfig { get; set; }
        public SummaryStatusTypeEnum StatusType { get; set; }
        public bool ShowStatusNames { get; set; }
        public int VehicleCount { get; set; }

        public string StatusName
        {
            get
            {
                // An empty string rather than null hides the label when status names are turned
                // off.
                if (!ShowStatusNames)
                    return string.Empty;

                switch (StatusType)
                {
                    case SummaryStatusTypeEnum.Driving:
                        return Properties.Resources.FooterContent_Driving;
                    case SummaryStatusTypeEnum.Off:
                        return Properties.Resources.FooterContent_Off;
                    case SummaryStatusTypeEnum.On:
                        return Properties.Resources.FooterContent_On;
                    case SummaryStatusTypeEnum.OutOfRange:
                        return Properties.Resources.FooterContent_OutOfRange;
                    case SummaryStatusTypeEnum.Crashed:
                        return Properties.Resources.FooterContent_Crashed;
                    default:
                        // Only the five statuses listed above have a label, and any other value
                        // throws.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public int FontSize { get; set; }

        public FontWeight FontWeight { get; set; }

        /// <summary>
        /// This is a System.Drawing color taken from GlobalConfig, which must be set before the
        /// getter runs.
        /// </summary>
        public Color ForegroundColor
        {
            get
            {
                switch (StatusType)
                {
                    case SummaryStatusTypeEnum.Driving:
                        return GlobalConfig.DrivingColor;
                    case SummaryStatusTypeEnum.Off:
                        return GlobalConfig.OffColor;
                    case SummaryStatusTypeEnum.On:
                        return GlobalConfig.OnColor;
                    case SummaryStatusTypeEnum.OutOfRange:
                        return GlobalConfig.OutOfRangeColor;
                    case SummaryStatusTypeEnum.Crashed:
                        // Crashed is drawn with the config's CrashOffColor.
                        return GlobalConfig.CrashOffColor;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
