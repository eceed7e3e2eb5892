/*
 * Declares the nested enums and event-argument classes that the statistics toolbar uses: view
 * levels, time raster choices with their visibility groups, and payloads for time-type changes, a
 * min/max date, an export file name and a series whose visibility changed.
 */
using System;
using System.Windows.Forms;
using MekmTranslator;
using DravoTec.WinForms;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlOnlineStatisticToolBar : TransUserControl
    {
        public enum ViewTypes : int
        {
            MayViewAll,
            MayViewPart,
            MaxViewNothing,
        }

        public enum ToolItemSelectRasterValues : int
        {
            /// <summary>
            /// Auto is pinned to -1, so the members after it count up from zero: Quaters is 0,
            /// Hours 1, Days 2, Weeks 3 and Months 4.
            /// </summary>
            Auto = -1,
            Quaters,
            Hours,
            Days,
            Weeks,
            Months,
        }
        public enum ToolItemSelectRasterVisibillity : int
        {
            invisible = 0,
            Quater_Hour_Days = 1,
            Days_Weeks_Months = 2,
        }

        public class RangeChangedEventArgs : EventArgs
        {
            /// <summary>
            /// OldTimeType is nullable so a change can be reported when no earlier time type
            /// exists.
            /// </summary>
            public TimeTypes? OldTimeType;
            public TimeTypes NewTimeType;
            public RangeChangedEventArgs(TimeTypes? OldTimeType, TimeTypes NewTimeType)
            {
                this.OldTimeType = OldTimeType;
                this.NewTimeType = NewTimeType;
            }

            /// <summary>
            /// True exactly when one side is WeekDaily and the other is not; with a null old value
            /// and a new WeekDaily it is true, because the lifted comparison null != WeekDaily
            /// holds.
            /// </summary>
            public bool DailyChanged
            {
                get
                {
                    return (OldTimeType == TimeTypes.WeekDaily && NewTimeType != TimeTypes.WeekDaily) ||
                        (OldTimeType != TimeTypes.WeekDaily && NewTimeType == TimeTypes.WeekDaily);
                }
            }
        }

        public class GetMinMaxEventArgs : EventArgs
        {
            /// <summary>
            /// MinMaxDate is a writable public field, so a handler can replace the value it was
            /// given and the raiser can read it back afterwards.
            /// </summary>
            public DateTime MinMaxDate;
            public GetMinMaxEventArgs(DateTime MinMaxDate)
            {
                this.MinMaxDate = MinMaxDate;
            }
        }

        public class ExportImageEventArgs : EventArgs
        {
            public readonly string Filename;
            public ExportImageEventArgs(string Filename)
            {
                this.Filename = Filename;
            }
        }

        public class SeriesVisibleChangedEventArgs : EventArgs
        {
            public SeriesAttributes Serie;
            public SeriesVisibleChangedEventArgs(SeriesAttributes Serie)
            {
                this.Serie = Serie;
            }
        }
    }
}
