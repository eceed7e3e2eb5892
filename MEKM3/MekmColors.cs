using System.Drawing;

namespace MEKM3
{
    /// <summary>
    /// The colours of the program's states: alarm levels (ok, warning, due, overdue), crash and
    /// relay states, the bars of the usage charts (login, effective use, power, garage), the CO2
    /// columns and the finance row states. Fields, so that every screen shows a state in the same
    /// colour.
    /// </summary>
    public static class MekmColors
    {
        // Alarm states
        public static Color AlarmOkGreen = Color.FromArgb(144, 238, 144);
        public static Color AlarmWarning = Color.FromArgb(255, 224, 128);
        public static Color AlarmDue = Color.FromArgb(255, 192, 64);
        public static Color AlarmOverdue = Color.FromArgb(255, 112, 112);
        public static Color AlarmOverdueBlink = Color.FromArgb(255, 0, 0);
        public static Color AlarmInactive = Color.FromArgb(211, 211, 211);
        public static Color AlarmShutDown = Color.FromArgb(160, 160, 160);
        public static Color AlarmDifferentSettings = Color.FromArgb(216, 191, 216);

        // Crash and relay states
        public static Color CrashActive = Color.FromArgb(255, 64, 64);
        public static Color CrashPassive = Color.FromArgb(255, 165, 0);
        public static Color CrashRelais = Color.FromArgb(186, 85, 211);
        public static Color CrashFlash = Color.FromArgb(255, 215, 0);
        public static Color CrashFlashHighlight = Color.FromArgb(255, 255, 128);

        // Usage bars
        public static Color LogOn = Color.FromArgb(135, 206, 250);
        public static Color LogOff = Color.FromArgb(230, 230, 230);
        public static Color Effective = Color.FromArgb(30, 144, 255);
        public static Color PowerOn = Color.FromArgb(60, 179, 113);
        public static Color PowerOff = Color.FromArgb(205, 205, 205);
        public static Color Garage = Color.FromArgb(244, 164, 96);
        public static Color NoData = Color.FromArgb(245, 245, 245);
        public static Color BLS = Color.FromArgb(175, 238, 238);
        public static Color BLSEffective = Color.FromArgb(0, 139, 139);
        public static Color ELS = Color.FromArgb(255, 250, 205);
        public static Color ELSPower = Color.FromArgb(218, 165, 32);
        public static Color Event1 = Color.FromArgb(221, 160, 221);
        public static Color Event1Used = Color.FromArgb(153, 50, 204);
        public static Color Event2 = Color.FromArgb(240, 230, 140);
        public static Color Event2Used = Color.FromArgb(189, 183, 107);

        // CO2 columns
        public static Color CO2_BackColor = Color.FromArgb(232, 245, 233);
        public static Color CO2Rel_BackColor = Color.FromArgb(241, 248, 233);
        public static Color CO2Factor_BackColor = Color.FromArgb(249, 251, 231);
        public static Color CO2_Bar = Color.FromArgb(102, 187, 106);

        // Backgrounds
        public static Color BackgroundLightGray = Color.FromArgb(240, 240, 240);
        public static Color BackgroundGray = Color.FromArgb(220, 220, 220);
        public static Color BackgroundFiltered = Color.FromArgb(255, 255, 224);

        // Finance rows and their selected backgrounds
        public static Color FinanceColorDoNotInvoice = Color.FromArgb(160, 160, 160);
        public static Color FinanceColorDoNotInvoiceSelectedBack = Color.FromArgb(200, 200, 200);
        public static Color FinanceColorIsSplit = Color.FromArgb(0, 102, 204);
        public static Color FinanceColorIsSplitSelectedBack = Color.FromArgb(204, 224, 255);
        public static Color FinanceColorIsSplitted = Color.FromArgb(0, 128, 128);
        public static Color FinanceColorIsSplittedSelectedBack = Color.FromArgb(204, 235, 235);
        public static Color FinanceColorDeleted = Color.FromArgb(178, 34, 34);
        public static Color FinanceColorDeletedelectedBack = Color.FromArgb(255, 215, 215);
        public static Color FinanceColorCredit = Color.FromArgb(0, 128, 0);
        public static Color FinanceColorCreditSelectedBack = Color.FromArgb(215, 240, 215);
        public static Color FinanceColorAutoBtr = Color.FromArgb(128, 0, 128);
        public static Color FinanceColorUnassigned = Color.FromArgb(204, 102, 0);
        public static Color FinanceColorUnassignedSelectedBack = Color.FromArgb(255, 229, 204);

        /// <summary>
        /// The colour a fifth darker, e.g. for the selected cell of a coloured row.
        /// </summary>
        public static Color DarkerColor(Color color)
        {
            return Color.FromArgb(color.A, color.R * 4 / 5, color.G * 4 / 5, color.B * 4 / 5);
        }

        /// <summary>
        /// The colour a configurable colour column (ctrlDbConfigColors) has until the database
        /// stores another: alarm rows in the alarm colours above, statistic labels and remarks
        /// black on white or on the filtered background, the plot in the effective-use colour.
        /// Fore colours (..F) are black unless the row has no back colour.
        /// </summary>
        public static Color GetDefaultColor(ValsaRa.MekmDt.Columns column)
        {
            switch (column)
            {
                case ValsaRa.MekmDt.Columns.AlarmColorHghB: return AlarmOverdue;
                case ValsaRa.MekmDt.Columns.AlarmColorLowB: return AlarmDue;
                case ValsaRa.MekmDt.Columns.AlarmColorWarn1B: return AlarmWarning;
                case ValsaRa.MekmDt.Columns.AlarmColorWarn2F: return AlarmDue;
                case ValsaRa.MekmDt.Columns.StatColorLabel1B:
                case ValsaRa.MekmDt.Columns.StatColorLabel2B:
                case ValsaRa.MekmDt.Columns.StatColorLabel3B:
                case ValsaRa.MekmDt.Columns.StatColorLabel4B:
                case ValsaRa.MekmDt.Columns.StatColorLabel5B:
                case ValsaRa.MekmDt.Columns.StatColorLabel6B:
                case ValsaRa.MekmDt.Columns.StatColorLabel7B: return Color.White;
                case ValsaRa.MekmDt.Columns.StatColorRemark1B:
                case ValsaRa.MekmDt.Columns.StatColorRemark2B:
                case ValsaRa.MekmDt.Columns.StatColorRemark3B: return BackgroundFiltered;
                case ValsaRa.MekmDt.Columns.StatColorPlot1: return Effective;
                default: return Color.Black;
            }
        }
    }

    /// <summary>
    /// Brushes of the MekmColors used for painting; shared, so they are never disposed.
    /// </summary>
    public static class MekmBrushes
    {
        public static readonly Brush AlarmDue = new SolidBrush(MekmColors.AlarmDue);
        public static readonly Brush AlarmOverdue = new SolidBrush(MekmColors.AlarmOverdue);
        public static readonly Brush AlarmOverdueBlink = new SolidBrush(MekmColors.AlarmOverdueBlink);
        public static readonly Brush AlarmWarning = new SolidBrush(MekmColors.AlarmWarning);
        public static readonly Brush CrashFlash = new SolidBrush(MekmColors.CrashFlash);
        public static readonly Brush CrashFlashHighlight = new SolidBrush(MekmColors.CrashFlashHighlight);
        public static readonly Brush CrashRelais = new SolidBrush(MekmColors.CrashRelais);
        public static readonly Brush Garage = new SolidBrush(MekmColors.Garage);
        public static readonly Brush LogOff = new SolidBrush(MekmColors.LogOff);
        public static readonly Brush LogOn = new SolidBrush(MekmColors.LogOn);
    }
}
