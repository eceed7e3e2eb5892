/*
 * Builds a timeline bitmap for one module from its log rows and hands it to a scroll picture
 * control. ChartList holds the module's identity and, after LoadLogAndDraw, the bitmap plus the
 * width, height, start time, scale and daylight-saving offset that GetRec reads to turn a pair of
 * times into a rectangle. LoadLogAndDraw sizes the bitmap and replays the log rows as a state
 * machine. It paints the main state band whenever the state changes and queues login, used and
 * load spans, drawing them where a power-on phase closes. Last, it fills gaps with the no-data
 * colour, dims times outside a daily window and greys the daylight-saving hour.
 */
using ValsaRa;
using IxleRia.SolreLin;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticProzessverlauf : InitTransModul
    {
        private enum ReloadTypes
        {
            RefreshOnly,
            NewRange,
            ReloadAll
        }

        private enum pointSizes
        {
            quarter,
            hour,
            day
        }

        /// <summary>
        /// Bundles a module's identity with a validity flag; the constructor copies each argument
        /// into the field of the same name.
        /// </summary>
        private struct ShortModul
        {

            public Guid ModulID;
            public int ModulNr;
            public string ModulName;
            public Guid ModulIcon;

            public bool IsValid;

            public ShortModul(Guid ModulID, int ModulNr, string ModulName, Guid ModulIcon, bool IsValid)
            {
                this.ModulID = ModulID;
                this.ModulNr = ModulNr;
                this.ModulName = ModulName;
                this.ModulIcon = ModulIcon;
                this.IsValid = IsValid;
            }
        }
        /// <summary>
        /// Holds one module's chart row: identity values fixed by the constructor, plus the bitmap
        /// and drawing geometry that LoadLogAndDraw rebuilds on each call.
        /// </summary>
        private class ChartList : IDisposable
        {

            /// <summary>
            /// Selects where GetRec places a rectangle: NoData covers the full height, and the
            /// other four map to bands from the bottom (MainPower) to the top (Load). GetRec
            /// positions them through its switch, not through these numeric values.
            /// </summary>
            public enum XLines
            {
                NoData = 101,
                MainPower = 100,
                Login = 80,
                Used = 60,
                Load = 40
            }

            /// <summary>
            /// The state shown on the main band. LoadLogAndDraw picks it with the priority Garage,
            /// then Overdue, then PowerOn, then PowerOff; None is the starting value before a seed
            /// row sets a state.
            /// </summary>
            private enum PowerStates
            {
                None, Garage, Overdue, PowerOff, PowerOn
            }

            public readonly MekmDx Dx;
            public readonly int ID;
            public readonly Guid ModulID;
            public readonly int ModulNr;
            public readonly int RowNr;
            public readonly string ModulName;
            public readonly Guid ModulIcon;
            public readonly bool IsValid;

            /// <summary>
            /// Each LoadLogAndDraw call disposes the previous bitmap before creating a new one, and
            /// Dispose releases the current one.
            /// </summary>
            public Image ChartImage;
            /// <summary>
            /// The number of equal-height bands the image height is split into. GetRec places bars
            /// at 0 to 3 times the band height, which fits four bands.
            /// </summary>
            public int XLinesCount = 4;
            /// <summary>
            /// The fraction of each band that a bar fills; the rest is left as a gap above the bar.
            /// </summary>
            public float XLinesHeight = 0.95f;
            /// <summary>
            /// Semi-transparent white (alpha 191 of 255), laid over the main band to dim times
            /// outside the daily window.
            /// </summary>
            private Brush DimB = new SolidBrush(Color.FromArgb(191, Color.White));
            public byte[] MaxTimestamp;
            /// <summary>
            /// LoadLogAndDraw sets w, h, utcStart, scale and daylighttime, and GetRec reads them.
            /// GetRec therefore only gives rectangles for the current range after LoadLogAndDraw
            /// has set these fields.
            /// </summary>
            private int w;
            private int h;
            private DateTime utcStart;
            /// <summary>
            /// Seconds per pixel column, because the bitmap width is the range in seconds divided
            /// by this value.
            /// </summary>
            private float scale;
            /// <summary>
            /// X position in pixels of the daylight-saving hour; null when daylightsaving is zero.
            /// </summary>
            private float? daylighttime;

            /// <summary>
            /// Copies the identity values; MaxTimestamp starts out null.
            /// </summary>
            public ChartList(MekmDx Dx, int ID, Guid ModulID, int ModulNr, int RowNr, string ModulName, Guid ModulIcon, bool IsValid)
            {
                this.Dx = Dx;
                this.ID = ID;
                this.ModulID = ModulID;
                this.ModulNr = ModulNr;
                this.RowNr = RowNr;
                this.ModulName = ModulName;
                this.ModulIcon = ModulIcon;
                this.IsValid = IsValid;
                this.MaxTimestamp = null;
            }

            /// <summary>
            /// Clears the timestamp and disposes the bitmap. Any exception thrown while disposing
            /// is swallowed.
            /// </summary>
            public void Dispose()
            {
                this.MaxTimestamp = null;
                try
                {
                    if (ChartImage != null) ChartImage.Dispose();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Maps a time span to a rectangle in bitmap pixels for the chosen band.
            /// </summary>
            private RectangleF GetRec(DateTime dStart, DateTime dEnde, XLines line)
            {
                // The tick difference divided by 10,000,000 gives whole seconds, truncated by long
                // division, and dividing by scale gives pixels. For example, one hour after
                // utcStart at scale 5 is 3600 / 5 = 720.
                float start = (dStart.Ticks - utcStart.Ticks) / 10000000L / scale;
                float ende = (dEnde.Ticks - utcStart.Ticks) / 10000000L / scale;

                // Positions at or after the switch point are pushed right by one hour's worth of
                // pixels. This uses the extra 3600 seconds that LoadLogAndDraw adds to the width.
                if (daylighttime != null)
                {
                    if (start >= daylighttime) start += 3600 / scale;
                    if (ende >= daylighttime) ende += 3600 / scale;
                }

                // For example, h = 100 and 4 bands give a line_height of 25 and a bar height of
                // 23.75.
                float line_height = h / (float)XLinesCount;
                float height = line_height * XLinesHeight;

                // No-data spans ignore the bands and cover the full image height.
                if (line == XLines.NoData) return new RectangleF(start, 0, ende - start, h);

                float top;
                switch (line)
                {
                    case XLines.MainPower:
                        top = 3 * line_height;
                        break;
                    case XLines.Login:
                        top = 2 * line_height;
                        break;
                    case XLines.Used:
                        top = 1 * line_height;
                        break;
                    case XLines.Load:
                        top = 0 * line_height;
                        break;
                    default:
                        throw new ArgumentException("invalid XLines");
                }

                // The bar sits at the bottom of its band. For MainPower with h = 100, y = 75 + (25
                // - 23.75) = 76.25.
                return new RectangleF(start, top + (line_height - height), ende - start, height);
            }

            /// <summary>
            /// Rebuilds ChartImage for the range UtcStart to utcEnd and assigns it to the chart.
            /// The five state flags choose between a state colour and the background colour; the
            /// four span flags decide whether spans are queued at all.
            /// </summary>
            public void LoadLogAndDraw(RwXScrollPicture chart, int minHeight, DateTime UtcStart, DateTime utcEnd, int daylightsaving, int ShiftStartTimeQ, int ShiftEndTimeQ, bool NoDataVisible, bool GarageVisible, bool OverdueVisible, bool PowerOffVisible, bool PowerOnVisible, bool LoginVisible, bool UsedVisible, bool BLSVisible, bool BLSUsedVisible)
            {
                // States that are switched off are painted with the background colour, so they
                // blend into the background rather than being skipped.
                Brush BlankB = new SolidBrush(Color.FromArgb(231, 233, 236));
                Brush NoDataB = NoDataVisible ? new SolidBrush(MekmColors.NoData) : BlankB;
                Brush GarageB = GarageVisible ? new SolidBrush(MekmColors.Garage) : BlankB;
                Brush OverdueB = OverdueVisible ? new SolidBrush(MekmColors.AlarmOverdue) : BlankB;
                Brush PowerOffB = PowerOffVisible ? new SolidBrush(MekmColors.PowerOff) : BlankB;
                Brush PowerOnB = PowerOnVisible ? new SolidBrush(MekmColors.PowerOn) : BlankB;

                Brush LoginB = new SolidBrush(MekmColors.LogOn);
                Brush UsedB = new SolidBrush(MekmColors.Effective);
                Brush BLSB = new SolidBrush(MekmColors.BLS);
                Brush BLSUsedB = new SolidBrush(MekmColors.BLSEffective);

                // The width starts as the whole seconds in the range. Adding an hour when
                // daylightsaving is non-zero leaves room for the hour GetRec inserts.
                this.utcStart = UtcStart;
                w = (int)((utcEnd.Ticks - this.utcStart.Ticks) / 10000000);
                if (daylightsaving != 0) w += 3600;

                // The image is at least 100 pixels high, whatever minHeight is.
                h = Math.Max(minHeight, 100);

                // Seconds per pixel grows with the range to keep the bitmap narrow. Up to 90000 s
                // (25 hours) each pixel is one second. A 7-day range is 604800 s, which is above
                // 600000 but not 870000, so quater = 5 and w = 120960 pixels.
                int quater = 1;
                if (w > 90000) quater = 2;
                if (w > 600000) quater = 5;
                if (w > 870000) quater = 10;
                if (w > 2700000) quater = 30;
                if (w > 8640000) quater = 60;
                if (w > 17280000) quater = 120;

                scale = quater;
                w /= quater;

                daylighttime = null;
                // The switch point is counted in whole hours from the local hour of utcStart:
                // 02:00 local for a negative value, 03:00 for a positive one. Later hours are
                // moved back by 24, so the next switch is found. For example, a 22:00 start gives
                // localhour -2 and (2 + 2) * 3600 = 14400 s, divided by scale.
                if (daylightsaving < 0)
                {
                    int localhour = utcStart.ToLocalTime().Hour;
                    if (localhour > 2) localhour -= 24;
                    daylighttime = ((2 - localhour) * 3600) / scale;
                }
                else if (daylightsaving > 0)
                {
                    int localhour = utcStart.ToLocalTime().Hour;
                    if (localhour > 3) localhour -= 24;
                    daylighttime = ((3 - localhour) * 3600) / scale;
                }

                // The old bitmap is released before a new one replaces it.
                if (ChartImage != null) ChartImage.Dispose();
                ChartImage = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // ActB and ActState hold the state being drawn on the main band; lastState is the
                // row where that state began.
                Brush ActB = NoDataB;
                PowerStates ActState = PowerStates.None;

                using (Graphics G = Graphics.FromImage(ChartImage))
                {
                    // Each span runs from an earlier row's time to the current row's time, so the
                    // rows are expected in time order.
                    using (DataSetDx.DxLogLiteDataTable DLL = this.Dx.taDxLogLite.GetData(this.ModulID, this.utcStart, (byte)LogActions.Measure, utcEnd))
                    {

                        // The background is filled first, so any stretch left unpainted shows as
                        // blank.
                        G.FillRectangle(BlankB, 0, 0, w, h);

                        // These flags track the module's state as replayed from the log: garage
                        // mode, three kinds of alarm, power and load.
                        bool Garage = false;
                        bool BtrAlarm = false;
                        bool LogAlarm = false;
                        bool UvvAlarm = false;
                        bool PwrOn = false;
                        bool BLSLoad = false;
                        // last is where the current no-data gap begins; hadRow records whether any
                        // seed row was found.
                        DateTime last = utcStart;
                        bool hadRow = false;

                        //Anfang
                        DataSetDx.DxLogLiteRow lastState = null;
                        // These four rows mark where an open login, used, load or used-under-load
                        // span began; null means no span is open. Last is the most recent row the
                        // loop processed.
                        DataSetDx.DxLogLiteRow lastLogin = null;
                        DataSetDx.DxLogLiteRow lastEffectiveNumber = null;
                        DataSetDx.DxLogLiteRow lastBLS = null;
                        DataSetDx.DxLogLiteRow lastBLSEffective = null;
                        DataSetDx.DxLogLiteRow Last = null;
                        // Finished spans are queued here and drawn only at the flush points where
                        // a power-on phase closes.
                        List<RectangleF> lstLogin = new List<RectangleF>();
                        List<RectangleF> lstUsed = new List<RectangleF>();
                        List<RectangleF> lstBLS = new List<RectangleF>();
                        List<RectangleF> lstBLSUsed = new List<RectangleF>();

                        foreach (DataSetDx.DxLogLiteRow dr in DLL)
                        {
                            // With no current state, the loop waits for a seed row: a Measure row
                            // that is not LastConsistent and whose four state columns are all
                            // non-null. Other rows are skipped until then and do not update Last.
                            if (lastState == null)
                            {
                                if (dr.LogAction != (byte)LogActions.Measure ||
                               dr.LastConsistent ||
                               dr.IsGarageModeNull() ||
                         dr.IsBtrAlarmStateNull() ||
                               dr.IsEffAlarmStateNull() ||
                               dr.IsUvvAlarmStateNull()
                               ) continue;

                                // An alarm state of 4 or more counts as an alarm; power is assumed
                                // on at the seed.
                                Garage = dr.GarageMode != 0;
                                BtrAlarm = dr.BtrAlarmState >= 4;
                                LogAlarm = dr.EffAlarmState >= 4;
                                UvvAlarm = dr.UvvAlarmState >= 4;
                                PwrOn = true;
                                BLSLoad = false;

                                // The seed opens a login span; used and load spans start closed.
                                lastLogin = dr;
                                lastEffectiveNumber = null;
                                lastBLS = null;
                                lastBLSEffective = null;

                                // Same priority as the per-row check below: garage beats any
                                // alarm, and any alarm beats power.
                                if (Garage)
                                {
                                    ActB = GarageB;
                                    ActState = PowerStates.Garage;
                                }
                                else if (BtrAlarm || LogAlarm || UvvAlarm)
                                {
                                    ActB = OverdueB;
                                    ActState = PowerStates.Overdue;
                                }
                                else if (PwrOn)
                                {
                                    ActB = PowerOnB;
                                    ActState = PowerStates.PowerOn;
                                }
                                else
                                {
                                    ActB = PowerOffB;
                                    ActState = PowerStates.PowerOff;
                                }

                                // The stretch from the gap start to the seed has no known state,
                                // so it is painted as no data over the full height.
                                if (dr.LogTime > last)
                                {
                                    G.FillRectangle(NoDataB, GetRec(last, dr.LogTime, XLines.NoData));
                                }
                                lastState = dr;
                                hadRow = true;
                            }
                            else if (dr.LastConsistent)
                            {
                                // A LastConsistent row ends the current segment. Open spans close
                                // at its time, the main band is painted up to it, and queued spans
                                // are drawn if the segment was powered on; otherwise they stay
                                // queued.
                                if (lastLogin != null && LoginVisible) lstLogin.Add(GetRec(lastLogin.LogTime, dr.LogTime, XLines.Login));
                                if (lastEffectiveNumber != null && UsedVisible) lstUsed.Add(GetRec(lastEffectiveNumber.LogTime, dr.LogTime, XLines.Used));
                                lastEffectiveNumber = null;
                                if (lastBLS != null && BLSVisible) lstBLS.Add(GetRec(lastBLS.LogTime, dr.LogTime, XLines.Load));
                                lastBLS = null;
                                if (lastBLSEffective != null && BLSUsedVisible) lstBLSUsed.Add(GetRec(lastBLSEffective.LogTime, dr.LogTime, XLines.Load));
                                lastBLSEffective = null;

                                // A segment ending at or before the range start paints nothing on
                                // the main band.
                                if (dr.LogTime > utcStart)
                                {
                                    G.FillRectangle(ActB, GetRec(lastState.LogTime, dr.LogTime, XLines.MainPower));
                                }
                                if (ActState == PowerStates.PowerOn)
                                {
                                    if (lstLogin.Count > 0) G.FillRectangles(LoginB, lstLogin.ToArray());
                                    lstLogin.Clear();
                                    if (lstUsed.Count > 0) G.FillRectangles(UsedB, lstUsed.ToArray());
                                    lstUsed.Clear();
                                    if (lstBLS.Count > 0) G.FillRectangles(BLSB, lstBLS.ToArray());
                                    lstBLS.Clear();
                                    if (lstBLSUsed.Count > 0) G.FillRectangles(BLSUsedB, lstBLSUsed.ToArray());
                                    lstBLSUsed.Clear();
                                }
                                // Resetting lastState means the next usable row must be a new
                                // seed, and last marks where the next no-data gap starts.
                                last = dr.LogTime;
                                lastState = null;
                                lastLogin = null;
                                lastEffectiveNumber = null;
                                lastBLS = null;
                                lastBLSEffective = null;
                                BLSLoad = false;
                                Last = null;
                            }
                            else
                            {
                                // Every event counts as power on except the two user reports,
                                // which reset PwrOn below.
                                PwrOn = true;
                                switch ((LogActions)dr.LogAction)
                                {
                                    // Each sent/received pair sets and then clears one of the
                                    // garage or alarm flags.
                                    case LogActions.SentReset:
                                        Garage = true;
                                        break;
                                    case LogActions.ReceiveReset:
                                        Garage = false;
                                        break;
                                    case LogActions.SentReady:
                                        BtrAlarm = true;
                                        break;
                                    case LogActions.ReceiveReady:
                                        BtrAlarm = false;
                                        break;
                                    case LogActions.SentCheck:
                                        LogAlarm = true;
                                        break;
                                    case LogActions.ReceiveCheck:
                                        LogAlarm = false;
                                        break;
                                    case LogActions.SentMaintenance:
                                        UvvAlarm = true;
                                        break;
                                    case LogActions.ReceiveMaintenance:
                                        UvvAlarm = false;
                                        break;
                                    // Both user reports switch power off, close every open span at
                                    // this row and end the load.
                                    case LogActions.ReceiveUserOff:
                                    case LogActions.ReceiveUserOn:
                                        PwrOn = false;
                                        if (lastLogin != null && LoginVisible) lstLogin.Add(GetRec(lastLogin.LogTime, dr.LogTime, XLines.Login));
                                        lastLogin = null;
                                        if (lastEffectiveNumber != null && UsedVisible) lstUsed.Add(GetRec(lastEffectiveNumber.LogTime, dr.LogTime, XLines.Used));
                                        lastEffectiveNumber = null;
                                        if (lastBLS != null && BLSVisible) lstBLS.Add(GetRec(lastBLS.LogTime, dr.LogTime, XLines.Load));
                                        lastBLS = null;
                                        if (lastBLSEffective != null && BLSUsedVisible) lstBLSUsed.Add(GetRec(lastBLSEffective.LogTime, dr.LogTime, XLines.Load));
                                        lastBLSEffective = null;
                                        BLSLoad = false;
                                        break;
                                    case LogActions.Measure:
                                        // Each Measure row with no garage or alarm moves the login
                                        // start to itself, so the login span runs from the latest
                                        // such row.
                                        if (!Garage && !BtrAlarm && !LogAlarm && !UvvAlarm) lastLogin = dr;
                                        break;
                                    // These rows close the login, used and used-under-load spans;
                                    // an open load span stays open.
                                    case LogActions.SentRequest:
                                    case LogActions.ReceiveConsistent:
                                        if (lastLogin != null && LoginVisible) lstLogin.Add(GetRec(lastLogin.LogTime, dr.LogTime, XLines.Login));
                                        lastLogin = null;
                                        if (lastEffectiveNumber != null && UsedVisible) lstUsed.Add(GetRec(lastEffectiveNumber.LogTime, dr.LogTime, XLines.Used));
                                        lastEffectiveNumber = null;
                                        if (lastBLSEffective != null && BLSUsedVisible) lstBLSUsed.Add(GetRec(lastBLSEffective.LogTime, dr.LogTime, XLines.Load));
                                        lastBLSEffective = null;
                                        break;
                                    case LogActions.SentActiveNumber: //SntActNumber()
                                        // Opens a used span when there is no garage or alarm, and
                                        // also a used-under-load span while the load is on.
                                        if (!Garage && !BtrAlarm && !LogAlarm && !UvvAlarm) lastEffectiveNumber = dr;
                                        if (BLSLoad && !Garage && !BtrAlarm && !LogAlarm && !UvvAlarm) lastBLSEffective = dr;
                                        break;
                                    case LogActions.ReceiveActiveNumber: //RcvActNumber()
                                        // Closes the used and used-under-load spans at this row.
                                        if (lastEffectiveNumber != null && UsedVisible) lstUsed.Add(GetRec(lastEffectiveNumber.LogTime, dr.LogTime, XLines.Used));
                                        lastEffectiveNumber = null;
                                        if (lastBLSEffective != null && BLSUsedVisible) lstBLSUsed.Add(GetRec(lastBLSEffective.LogTime, dr.LogTime, XLines.Load));
                                        lastBLSEffective = null;
                                        break;
                                    case LogActions.ReceiveLoadOn: //RcvBLSOn()
                                        // Opens a load span. It opens a used-under-load span only
                                        // when those are shown and a used span is already open.
                                        if (!Garage && !BtrAlarm && !LogAlarm && !UvvAlarm) lastBLS = dr;
                                        if (BLSUsedVisible) if (lastEffectiveNumber != null && !Garage && !BtrAlarm && !LogAlarm && !UvvAlarm) lastBLSEffective = dr;
                                        BLSLoad = true;
                                        break;
                                    case LogActions.ReceiveLoadOff: //RcvBLSOff()
                                        // Closes both load spans and ends the load.
                                        if (lastBLS != null && BLSVisible) lstBLS.Add(GetRec(lastBLS.LogTime, dr.LogTime, XLines.Load));
                                        lastBLS = null;
                                        if (lastBLSEffective != null && BLSUsedVisible) lstBLSUsed.Add(GetRec(lastBLSEffective.LogTime, dr.LogTime, XLines.Load));
                                        lastBLSEffective = null;
                                        BLSLoad = false;
                                        break;
                                }

                                // Recomputes the state after the event, using the same priority as
                                // the seed.
                                Brush b;
                                PowerStates actState = PowerStates.None;
                                if (Garage)
                                {
                                    b = GarageB;
                                    actState = PowerStates.Garage;
                                }
                                else if (BtrAlarm || LogAlarm || UvvAlarm)
                                {
                                    b = OverdueB;
                                    actState = PowerStates.Overdue;
                                }
                                else if (PwrOn)
                                {
                                    b = PowerOnB;
                                    actState = PowerStates.PowerOn;
                                }
                                else
                                {
                                    b = PowerOffB;
                                    actState = PowerStates.PowerOff;
                                }

                                // Only a change of state closes a main-band segment. The previous
                                // colour is painted from lastState to this row, and queued spans
                                // are flushed when leaving PowerOn.
                                if (actState != ActState)
                                {
                                    if (dr.LogTime > utcStart)
                                    {
                                        G.FillRectangle(ActB, GetRec(lastState.LogTime, dr.LogTime, XLines.MainPower));
                                    }
                                    if (ActState == PowerStates.PowerOn && actState != PowerStates.PowerOn)
                                    {
                                        if (lstLogin.Count > 0) G.FillRectangles(LoginB, lstLogin.ToArray());
                                        lstLogin.Clear();
                                        if (lstUsed.Count > 0) G.FillRectangles(UsedB, lstUsed.ToArray());
                                        lstUsed.Clear();
                                        if (lstBLS.Count > 0) G.FillRectangles(BLSB, lstBLS.ToArray());
                                        lstBLS.Clear();
                                        if (lstBLSUsed.Count > 0) G.FillRectangles(BLSUsedB, lstBLSUsed.ToArray());
                                        lstBLSUsed.Clear();
                                    }
                                    lastState = dr;
                                    ActB = b;
                                    ActState = actState;
                                }
                            }
                            // Last is set for both LastConsistent rows and event rows.
                            Last = dr;
                        }

                        // Without any seed row, the whole image is no data.
                        if (!hadRow)
                        {
                            G.FillRectangle(NoDataB, 0, 0, w, h);
                        }
                        else
                        {
                            // An open segment is painted to the range end when it began by utcEnd
                            // and the last row is not before the range start. It is then flushed
                            // if still powered on.
                            if (lastState != null)
                            {
                                if (lastState.LogTime <= utcEnd && Last.LogTime >= utcStart)
                                {
                                    G.FillRectangle(ActB, GetRec(lastState.LogTime, utcEnd, XLines.MainPower));
                                }
                                if (ActState == PowerStates.PowerOn)
                                {
                                    if (lstLogin.Count > 0) G.FillRectangles(LoginB, lstLogin.ToArray());
                                    lstLogin.Clear();
                                    if (lstUsed.Count > 0) G.FillRectangles(UsedB, lstUsed.ToArray());
                                    lstUsed.Clear();
                                    if (lstBLS.Count > 0) G.FillRectangles(BLSB, lstBLS.ToArray());
                                    lstBLS.Clear();
                                    if (lstBLSUsed.Count > 0) G.FillRectangles(BLSUsedB, lstBLSUsed.ToArray());
                                    lstBLSUsed.Clear();
                                }
                            }
                            // Everything after the last row is painted over with no data at full
                            // height, including part of the segment just extended to utcEnd.
                            if (Last.LogTime < utcEnd)
                            {
                                G.FillRectangle(NoDataB, GetRec(Last.LogTime, utcEnd, XLines.NoData));
                            }
                        }

                        // Equal values turn dimming off. The difference is counted in 15-minute
                        // steps: 24 and 64 give 40 * 15 = 600 minutes. Windows are anchored at the
                        // local start time, so from a 00:00 start, 10:00 to the next 00:00 is
                        // dimmed each day.
                        if (ShiftStartTimeQ != ShiftEndTimeQ)
                        {
                            int wlen = (ShiftEndTimeQ - ShiftStartTimeQ) * 15;
                            DateTime dws = utcStart.ToLocalTime();
                            DateTime dwe = dws.AddMinutes(wlen);
                            // The do-while dims at least one day and stops once the next window
                            // start reaches utcEnd. Local times are turned back into UTC for
                            // GetRec.
                            do
                            {
                                dws = dws.AddDays(1);
                                G.FillRectangle(DimB, GetRec(dwe.ToUniversalTime(), dws.ToUniversalTime(), XLines.MainPower));
                                dwe = dws.AddMinutes(wlen);
                            }
                            while (dws.ToUniversalTime() < utcEnd);
                        }
                        if (daylightsaving != 0)
                        {
                            // daylighttime is non-null here because both non-zero branches above
                            // set it; the switch hour is greyed over the full height.
                            G.FillRectangle(Brushes.Gainsboro, daylighttime.Value, 0, 3600f / scale, h);
                        }
                    }

                }

                // The control gets the same bitmap object that ChartImage holds, so disposing
                // ChartImage affects the shown image.
                chart.Image = ChartImage;
            }

            /// <summary>
            /// The module name is the object's text form.
            /// </summary>
            public override string ToString()
            {
                return ModulName;
            }
        }
    }
}
