/*
 * Cell-formatting helpers for the trace log grid. Each takes a DataGridViewCellFormattingEventArgs
 * and checks the exact runtime type of the boxed value, and for some helpers the column name. It
 * then replaces e.Value with display text and sets FormattingApplied so the grid shows that text.
 * Values of any other type are left as they are. The Dsys, software-module and shift helpers
 * swallow every exception, so a failure leaves the raw value shown.
 */
using ElviLix;
using ValsaRa;
using static ValsaRa.MekmDt;
using SynoTix;
using MEKM3;
using RenveTix;
using VelvaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlTraceLog : InitTransMulti
    {
        private void FormatDriveType(DataGridViewCellFormattingEventArgs e)
        {
            // GetType() == typeof(Byte) requires an exact match, so an Int32 or a boxed enum in
            // this column is not translated.
            if (e.Value != null && e.Value.GetType() == typeof(Byte))
            {
                e.Value = TranslateEnum((DriveTypes)(Byte)e.Value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Geräteträger nummer formatieren.
        /// </summary>
        /// <param name="e"></param>
        private void FormatTransponder(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(Int64))
            {
                Int64 value = (Int64)e.Value;

                // Zero means no transponder. Any other value becomes uppercase hex padded to at
                // least 10 digits, e.g. 255 -> "00000000FF"; longer values are not cut.
                if (value == 0)
                    e.Value = CommonTranslations.NoneTransponder;
                else
                    e.Value = value.ToString("X").PadLeft(10, '0');

                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Datenbank Dsys-Version formatieren.
        /// </summary>
        /// <param name="e"></param>
        private void FormatDsys(String manualColumnName, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (manualColumnName == "Dsys_DatabaseVersion" &&
                    e.Value != null && e.Value.GetType() == typeof(Int32))
                {
                    Int32 value = (Int32)e.Value;

                    // The version is packed as decimal digit pairs: 30412 gives v1=12, leaving
                    // 304, then v2=4 and v3=3, shown as "3.4.12". The parts are not zero-padded.
                    Int32 v1 = value % 100;
                    value -= v1;
                    value /= 100;

                    Int32 v2 = value % 100;
                    value -= v2;
                    value /= 100;

                    Int32 v3 = value;

                    e.Value = v3.ToString() + "." + v2.ToString() + "." + v1.ToString();
                    e.FormattingApplied = true;
                }
            }
            catch (Exception) { }
        }

        private void FormatSwModules(String manualColumnName, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                {
                    DateTime dtValue = (DateTime)e.Value;

                    // A year of 2999 or later is shown as unlimited validity. Earlier dates are
                    // inserted into ValidUntilX in the current culture's short date format.
                    if (dtValue.Year >= 2999)
                    {
                        e.Value = CommonTranslations.AlwaysValid;
                    }
                    else
                    {
                        e.Value = string.Format(CommonTranslations.ValidUntilX, dtValue.ToShortDateString());
                    }

                    e.FormattingApplied = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Schicht formatieren.
        /// </summary>
        /// <param name="e"></param>
        private void FormatShift(String manualColumnName, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.Value != null && e.Value.GetType() == typeof(Byte))
                {
                    // Only these two columns are converted; other Byte columns pass through
                    // unchanged.
                    if (manualColumnName == "Shift.EndTimeQ" ||
                        manualColumnName == "Shift.StartTimeQ")
                    {
                        Byte bValue = (Byte)e.Value;

                        // The byte counts quarter hours from midnight: 38 gives quarter 2 and
                        // hours 9, shown as "09:30". hours %= 24 wraps values of 96 and above,
                        // e.g. 100 gives "01:00".
                        Int32 quarter = bValue % 4;

                        Int32 hours = (Int32)(bValue - quarter) / 4;
                        hours %= 24;

                        quarter *= 15;

                        e.Value = hours.ToString("00") + ":" + quarter.ToString("00");
                        e.FormattingApplied = true;
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
