/*
 * Two nested helper types of the control live here: SerieType, which ties one chart series to
 * computed data fields, and ViewType, one entry of the view drop-down. Each SerieType reads its
 * own column and the matching percent column (name plus 'P'). It can also compute a relative value
 * and start/end values that stack its bar on top of other series. The control calls the helpers in
 * a fixed order: construct every SerieType, call RelBy, call AddStacked where a bar is stacked,
 * then AddDataFields. After that, SetNotPercent, SetIsPercent or SetRel rebind each series
 * whenever the view changes. ViewType.GetRelTime supplies the relTime that SetRel needs.
 */
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.DataSetDstatView;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using SysaVo.WinForms.Data;
using static MEKM3.MekmColors;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticModulvergleich : InitTransModul
    {
        /// <summary>
        /// True only when an item is selected and its RelType is Percent; with no selection the
        /// null-conditional yields a null RelType, the comparison fails and the result is false.
        /// </summary>
        private bool isPercent
        {
            get
            {
                return SelectedViewType?.RelType == ViewType.RelTypes.Percent;
            }
        }

        /// <summary>
        /// Holds one chart series and the NumericDataFields that can feed it. dfData and dfDataP
        /// exist from construction, dfDataRel only after RelBy, and the four start/end fields only
        /// after AddStacked. SetIsPercent, SetNotPercent and SetRel choose which pair the series' Y
        /// and YFrom bindings point to.
        /// </summary>
        private class SerieType
        {
            string id;
            string dataPath;
            string displayName;
            DravoTec.WinForms.SeriesAttributes serie;

            /// <summary>
            /// Only the parameterless RelBy divides by totalTime. Both values start equal, so the
            /// ratio is 1 until SetRel overwrites them.
            /// </summary>
            long totalTime = 3600 * 24; // Gesamtzeit (auf der Berechnung basierend)
            long relTime = 3600 * 24; // Relative Zeit

            /// <summary>
            /// Copies of the arrays passed to AddStacked. A non-null stackedFrom is also the signal
            /// AddDataFields uses to register the start/end fields.
            /// </summary>
            SerieType[] maxFrom = null;
            SerieType[] stackedFrom = null;
            SerieType[] stackedMinusFrom = null;
            /// <summary>
            /// Set to true only by SetRel and to false by the other two Set methods. While true,
            /// the start/end delegates add up the relative values (dfDataRel) of the other series
            /// instead of their raw seconds.
            /// </summary>
            bool relStartEnd = false;

            /// <summary>
            /// Denominator field handed to RelBy(RelFrom); the control passes a field reading the
            /// row's DataTime column.
            /// </summary>
            NumericDataField dfDataAvailable;
            NumericDataField dfData;
            NumericDataField dfDataRel;
            NumericDataField dfDataStart;
            NumericDataField dfDataEnd;
            NumericDataField dfDataP;
            NumericDataField dfDataStartP;
            NumericDataField dfDataEndP;

            /// <summary>
            /// dfData reads the column named by DataPath, and dfDataP reads the same name with 'P'
            /// appended; the IDs get the same suffix. Example: ID "Power" with DataPath "PowerTime"
            /// gives fields "Power"/"PowerTime" and "PowerP"/"PowerTimeP".
            /// </summary>
            public SerieType(string ID, string DataPath, string DisplayName, DravoTec.WinForms.SeriesAttributes Serie)
            {
                id = ID;
                dataPath = DataPath;
                displayName = DisplayName;
                serie = Serie;
                dfData = new NumericDataField(typeof(int))
                {
                    DataPath = dataPath,
                    ID = id,
                    DisplayName = displayName,
                };
                dfDataP = new NumericDataField(typeof(int))
                {
                    DataPath = dataPath + 'P',
                    ID = id + 'P',
                    DisplayName = displayName,
                };
            }

            public string DataPath
            {
                get { return dataPath; }
            }

            public DravoTec.WinForms.SeriesAttributes Serie
            {
                get { return serie; }
            }

            /// <summary>
            /// Relative value against the overall time: value × relTime / totalTime. Example:
            /// NoData 7200 s with totalTime 604800 (7 days) in the Day view (relTime 86400) gives
            /// 7200 × 86400 / 604800 = 1028 after integer truncation.
            /// </summary>
            public void RelBy()
            {
                dfDataRel = new NumericDataField
                {
                    ID = id + "Rel",
                    DisplayName = displayName,
                    GetValueDelegate =
                      delegate (object item)
                      {
                          try
                          {
                              // relTime is a long, so the product is computed in 64 bits and does
                              // not overflow int. A totalTime of 0 or a missing value throws, and
                              // the catch turns that into a null point.
                              return (int)((int)dfData.GetValue(item) * relTime / totalTime);
                          }
                          catch
                          {
                              return null;
                          }
                      }
                };
            }

            /// <summary>
            /// Relative value against the row's own data coverage: value × relTime / RelFrom.
            /// Example: PowerTime 36000 s with DataTime 172800 (2 days), Day view: 36000 × 86400 /
            /// 172800 = 18000 s, i.e. 5 h per day. A DataTime of 0 throws inside the delegate and
            /// yields null.
            /// </summary>
            public void RelBy(NumericDataField RelFrom)
            {
                dfDataAvailable = RelFrom;
                dfDataRel = new NumericDataField
                {
                    ID = id + "Rel",
                    DisplayName = displayName,
                    GetValueDelegate =
                      delegate (object item)
                      {
                          try
                          {
                              return (int)((int)dfData.GetValue(item) * relTime / (int)dfDataAvailable.GetValue(item));
                          }
                          catch
                          {
                              return null;
                          }
                      }
                };
            }

            /// <summary>
            /// Shorthand for a plain stack without a maximum or subtracted series; the array is
            /// forwarded as StackedFrom.
            /// </summary>
            public void AddStacked(params SerieType[] StackedFrom)
            {
                AddStacked(null, null, StackedFrom);
            }

            /// <summary>
            /// The delegates built here read each series' Visible flag and relStartEnd when the
            /// chart evaluates them, not when they are created. Hiding a series therefore changes
            /// the stacking on the next data read. Every series in the arrays must already have had
            /// RelBy called, or the relative branch would read a null dfDataRel.
            /// </summary>
            public void AddStacked(SerieType[] MaxFrom, SerieType[] StackedMinusFrom, params SerieType[] StackedFrom)
            {
                if (MaxFrom != null)
                {
                    maxFrom = new SerieType[MaxFrom.Length];
                    for (int i = 0; i < MaxFrom.Length; i++)
                    {
                        maxFrom[i] = MaxFrom[i];
                    }
                }
                if (StackedMinusFrom != null)
                {
                    stackedMinusFrom = new SerieType[StackedMinusFrom.Length];
                    for (int i = 0; i < StackedMinusFrom.Length; i++)
                    {
                        stackedMinusFrom[i] = StackedMinusFrom[i];
                    }
                }
                if (StackedFrom != null)
                {
                    stackedFrom = new SerieType[StackedFrom.Length];
                    for (int i = 0; i < StackedFrom.Length; i++)
                    {
                        stackedFrom[i] = StackedFrom[i];
                    }
                }

                dfDataStart = new NumericDataField
                {
                    ID = id + "Start",
                    DisplayName = "!",
                    GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            // Sums the values of the visible series in stackedFrom. Hidden ones
                            // are skipped and clear allVisible. Example: Garage stacked on Power
                            // 3000, PowerOff 500 and a hidden Overdue starts at 3500.
                            bool allVisible = true;
                            int val = 0;
                            if (stackedFrom != null)
                            {
                                foreach (var ser in stackedFrom)
                                {
                                    if (ser.serie.Visible)
                                    {
                                        if (relStartEnd)
                                        {
                                            val += (int)ser.dfDataRel.GetValue(item);
                                        }
                                        else
                                        {
                                            val += (int)ser.dfData.GetValue(item);
                                        }
                                    }
                                    else
                                    {
                                        allVisible = false;
                                    }
                                }
                            }
                            // Subtraction runs only when every stacked series is visible. Example
                            // for Event1, stacked on Used minus Event1Used: Used 5000 and
                            // Event1Used 1200 give a start of 3800. With Used hidden the start
                            // stays at 0.
                            if (allVisible && (stackedMinusFrom != null))
                            {
                                foreach (var ser in stackedMinusFrom)
                                {
                                    if (relStartEnd)
                                    {
                                        val -= (int)ser.dfDataRel.GetValue(item);
                                    }
                                    else
                                    {
                                        val -= (int)ser.dfData.GetValue(item);
                                    }
                                }
                            }
                            // Raises the start to the largest visible value in maxFrom if that is
                            // higher than the sum. Example: TimeCorrection with a stack sum of
                            // 4000 and Login 4500 starts at 4500.
                            if (maxFrom != null)
                            {
                                foreach (var ser in maxFrom)
                                {
                                    if (ser.serie.Visible)
                                    {
                                        int newval;
                                        if (relStartEnd)
                                        {
                                            newval = (int)ser.dfDataRel.GetValue(item);
                                        }
                                        else
                                        {
                                            newval = (int)ser.dfData.GetValue(item);
                                        }
                                        if (newval > val)
                                        {
                                            val = newval;
                                        }
                                    }
                                }
                            }
                            return val;
                        }
                        catch
                        {
                            return null;
                        }
                    }
                };
                // End is start plus this series' own value, relative or raw to match the start;
                // with start 3800 and Event1 2000 the bar spans 3800–5800.
                dfDataEnd = new NumericDataField
                {
                    ID = id + "End",
                    DisplayName = displayName,
                    GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            if (relStartEnd)
                            {
                                return (int)dfDataStart.GetValue(item) + (int)dfDataRel.GetValue(item);
                            }
                            else
                            {
                                return (int)dfDataStart.GetValue(item) + (int)dfData.GetValue(item);
                            }
                        }
                        catch
                        {
                            return null;
                        }
                    }
                };
                // Percent counterpart of dfDataStart. It adds the dfDataP values of the visible
                // stacked series and subtracts stackedMinusFrom under the same all-visible rule,
                // but has no maxFrom step and no relative branch.
                dfDataStartP = new NumericDataField
                {
                    ID = id + "StartP",
                    DisplayName = "!",
                    GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            bool allVisible = true;
                            double val = 0;
                            if (stackedFrom != null)
                            {
                                foreach (var ser in stackedFrom)
                                {
                                    if (ser.serie.Visible)
                                    {
                                        val += (double)ser.dfDataP.GetValue(item);
                                    }
                                    else
                                    {
                                        allVisible = false;
                                    }
                                }
                            }
                            if (allVisible && (stackedMinusFrom != null))
                            {
                                foreach (var ser in stackedMinusFrom)
                                {
                                    val -= (double)ser.dfDataP.GetValue(item);
                                }
                            }
                            return val;
                        }
                        catch
                        {
                            return null;
                        }
                    }
                };

                // Percent end: the percent start plus this series' own percent value.
                dfDataEndP = new NumericDataField
                {
                    ID = id + "EndP",
                    DisplayName = displayName,
                    GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            return (double)dfDataStartP.GetValue(item) + (double)dfDataP.GetValue(item);
                        }
                        catch
                        {
                            return null;
                        }
                    }
                };
            }

            /// <summary>
            /// Must run after RelBy and AddStacked, because it registers only the fields that exist
            /// at that moment. dfData and dfDataP are added for every series.
            /// </summary>
            public void AddDataFields(DataFieldCollection DataFields)
            {
                DataFields.Add(dfData);
                DataFields.Add(dfDataP);
                if (dfDataRel != null)
                {
                    DataFields.Add(dfDataRel);
                }
                if (stackedFrom != null)
                {
                    DataFields.Add(dfDataStart);
                    DataFields.Add(dfDataEnd);
                    DataFields.Add(dfDataStartP);
                    DataFields.Add(dfDataEndP);
                }
            }

            /// <summary>
            /// Rebinds the series to percent fields and turns the relative stacking off. Unstacked
            /// series bind Y to dfDataP.
            /// </summary>
            public void SetIsPercent()
            {
                relStartEnd = false;
                if ((dfDataStartP == null) || (dfDataEndP == null))
                {
                    // Only the series with ID "TotalShiftTime" gets YFrom equal to Y, so its bar
                    // starts and ends at the same value. Other unstacked series keep whatever
                    // YFrom they had.
                    if (id == "TotalShiftTime")
                    {
                        serie.Bindings.YFrom = dfDataP;
                    }
                    serie.Bindings.Y = dfDataP;
                }
                else
                {
                    serie.Bindings.YFrom = dfDataStartP;
                    serie.Bindings.Y = dfDataEndP;
                }
            }

            /// <summary>
            /// Same selection as SetIsPercent but with the raw-second fields dfData, dfDataStart
            /// and dfDataEnd.
            /// </summary>
            public void SetNotPercent()
            {
                relStartEnd = false;
                if ((dfDataStart == null) || (dfDataEnd == null))
                {
                    if (id == "TotalShiftTime")
                    {
                        serie.Bindings.YFrom = dfData;
                    }
                    serie.Bindings.Y = dfData;
                }
                else
                {
                    serie.Bindings.YFrom = dfDataStart;
                    serie.Bindings.Y = dfDataEnd;
                }
            }

            /// <summary>
            /// Stores the divisor pair used by the parameterless RelBy and switches stacking to
            /// relative values. Unstacked series bind to dfDataRel, so RelBy must have been called
            /// earlier.
            /// </summary>
            public void SetRel(int TotalTime, int RelTime)
            {
                relStartEnd = true;
                totalTime = TotalTime;
                relTime = RelTime;
                if ((dfDataStart == null) || (dfDataEnd == null))
                {
                    if (id == "TotalShiftTime")
                    {
                        serie.Bindings.YFrom = dfDataRel;
                    }
                    serie.Bindings.Y = dfDataRel;
                }
                else
                {
                    serie.Bindings.YFrom = dfDataStart;
                    serie.Bindings.Y = dfDataEnd;
                }
            }
        }

        /// <summary>
        /// One entry of the view drop-down. Absolut and Percent select raw or percent data;
        /// Selected and the calendar units select a relative view scaled by GetRelTime.
        /// </summary>
        private class ViewType
        {
            public enum RelTypes
            {
                Selected,
                Absolut,
                Percent,
                Day,
                Week,
                Month,
                Quart,
                Year,
            }

            public readonly RelTypes RelType;
            public readonly string Name;

            public ViewType(RelTypes RelType, string Name)
            {
                this.RelType = RelType;
                this.Name = Name;
            }

            /// <summary>
            /// Returns the length, in seconds, that relative values are scaled to. Without a shift
            /// filter TotalTime equals TotalSelectedTime and the fixed unit is returned. With a
            /// filter the unit is shrunk by TotalTime/TotalSelectedTime. Example: a 7-day range
            /// (604800 s) with one 8 h shift per day (TotalTime 201600) gives 86400 × 201600 /
            /// 604800 = 28800 for Day.
            /// </summary>
            public int GetRelTime(int TotalTime, int TotalSelectedTime)
            {
                switch (RelType)
                {
                    case (RelTypes.Selected):
                        return TotalTime;
                    case (RelTypes.Day):
                        if (TotalTime == TotalSelectedTime)
                        {
                            return 86400;
                        }
                        else
                        {
                            // Computing in long keeps products such as 31557600 × TotalTime from
                            // overflowing int. A TotalSelectedTime of 0 with an unequal TotalTime
                            // throws DivideByZeroException to the caller.
                            return (int)((long)86400 * (long)TotalTime / TotalSelectedTime);
                        }
                    case (RelTypes.Week):
                        if (TotalTime == TotalSelectedTime)
                        {
                            return 604800;
                        }
                        else
                        {
                            return (int)((long)604800 * (long)TotalTime / TotalSelectedTime);
                        }
                    case (RelTypes.Month):
                        if (TotalTime == TotalSelectedTime)
                        {
                            return 2629800;
                        }
                        else
                        {
                            return (int)((long)2629800 * (long)TotalTime / TotalSelectedTime);
                        }
                    case (RelTypes.Quart):
                        if (TotalTime == TotalSelectedTime)
                        {
                            return 7889400;
                        }
                        else
                        {
                            return (int)((long)7889400 * (long)TotalTime / TotalSelectedTime);
                        }
                    case (RelTypes.Year):
                        if (TotalTime == TotalSelectedTime)
                        {
                            // 31557600 equals 365.25 × 86400.
                            return 31557600;
                        }
                        else
                        {
                            return (int)((long)31557600 * (long)TotalTime / TotalSelectedTime);
                        }
                    // Absolut and Percent reach this branch; the control calls GetRelTime from
                    // SetRel and cell formatting only in the relative views.
                    default:
                        Debug.Assert(false);
                        return 0;
                }
            }

            /// <summary>
            /// Provides the item text that cmbViewType shows.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
