/*
 * Handles the statistics toolbar's image export and its history-range controls. With no active
 * chart, export is handed to ExportImage subscribers. Otherwise the chart is enlarged, exported as
 * a bitmap, re-encoded to JPG or PNG when that extension was chosen, and restored. Toggle and
 * click handlers update icons, push view flags to activeZoomChart and raise the matching events,
 * skipping the events while ignorCheckedChanged is set. The range-count box and time-type combo
 * store per-type counts in UserSettings and end in calcRange.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using MekmTranslator;
using MEKM3;
using MEKM3;
using System.ComponentModel;
using IxleRia.SolreLin;
using FenneRix;
using DravoTec.WinForms;
using System.IO;
using System.Drawing.Imaging;

namespace MEKM3
{
    public partial class ctrlOnlineStatisticToolBar : TransUserControl
    {
        private void btnExportImage_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                // The translated bitmap label has its "*.bmp" pattern widened to three extensions,
                // so the dialog offers two entries: the image types and all files.
                saveDialog.Filter = CommonTranslations.BmpFiles.Replace("*.bmp", "*.jpg;*.png;*.bmp") + "|*.jpg;*.png;*.bmp|" + CommonTranslations.AllFiles + "|*.*";
                saveDialog.FilterIndex = 0;
                saveDialog.DefaultExt = "png";
                saveDialog.AddExtension = true;
                if (saveDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // With no active chart the file name goes to ExportImage subscribers, and the
                    // preview form opens even when there is no subscriber; the return skips the
                    // resize-and-export path below.
                    if (activeChart == null)//wenn nich im Chart Modus
                    {
                        if (ExportImage != null)
                            ExportImage(this, new ExportImageEventArgs(saveDialog.FileName));
                        using (frmOnlineStatisticOpenExportedImage frm = new frmOnlineStatisticOpenExportedImage(saveDialog.FileName))
                            frm.ShowDialog(this);
                        return;
                    }

                    // Size, font, both plot margins and every series line width are captured
                    // before InflateChart changes the chart, so the finally block can put them
                    // back.
                    Size oldSize = activeChart.Size;
                    Font oldFont = activeChart.Font;
                    int oldPlotLeft = activeChart.PlotAreaMargin.Left;
                    int oldPlotTop = activeChart.PlotAreaMargin.Top;

                    // Entry i holds the width of series i; the restore loop relies on the series
                    // count staying the same during export.
                    List<short> oldLineBreite = new List<short>();
                    foreach (SeriesAttributes item in activeChart.Series)
                        oldLineBreite.Add(item.Line.Width);

                    // The Busy scope on activeZoomChart is disposed only after the restoring
                    // finally block has run.
                    using (new ctrlOnlineStatisticZoomBar.Busy(activeZoomChart))
                        try
                        {
                            // Scales the chart by 2.0 for the export; the finally block undoes
                            // this even if the export throws.
                            ShedulerStatisticTools.InflateChart(activeChart, 2.0f);
                            if (saveDialog.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase) ||
                                saveDialog.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // DravoTec writes bitmaps only, so JPG and PNG go through a
                                // temporary BMP that is reloaded and re-encoded. The ".bmp" suffix
                                // is appended to the temp name, so the empty file GetTempFileName
                                // creates stays behind.
                                String tempName = Path.GetTempFileName() + ".bmp";
                                try
                                {
                                    activeChart.Export(FileFormat.Bitmap, tempName);
                                    // The Bitmap is disposed before the finally block runs,
                                    // because GDI+ keeps the source file locked while the image is
                                    // open and the delete would fail.
                                    using (Image img = new Bitmap(tempName))
                                    {
                                        // The outer check allows only .jpg or .png here, so
                                        // anything not ending in .png is saved as JPEG.
                                        if (saveDialog.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                                            img.Save(saveDialog.FileName, ImageFormat.Png);
                                        else
                                            img.Save(saveDialog.FileName, ImageFormat.Jpeg);
                                    }
                                }
                                finally
                                {
                                    // Delete failures are swallowed, so a temp file that cannot be
                                    // removed does not replace the export's result or its
                                    // exception.
                                    try
                                    {
                                        if (File.Exists(tempName))
                                            File.Delete(tempName);
                                    }
                                    catch
                                    {}
                                }
                            }
                            else
                                activeChart.Export(FileFormat.Bitmap, saveDialog.FileName);
                        }
                        finally
                        {
                            // Line widths, font and margins are restored before Size, and Refresh
                            // redraws the chart in its on-screen form.
                            for (int i = 0; i < activeChart.Series.Count; i++)
                                activeChart.Series[i].Line.Width = oldLineBreite[i];
                            activeChart.Font = oldFont;
                            activeChart.PlotAreaMargin.Left = oldPlotLeft;
                            activeChart.PlotAreaMargin.Top = oldPlotTop;
                            activeChart.Size = oldSize;
                            activeChart.Refresh();
                        }

                    // Reached only when the export did not throw, so the preview opens only for a
                    // file written on this path.
                    using (frmOnlineStatisticOpenExportedImage frm = new frmOnlineStatisticOpenExportedImage(saveDialog.FileName))
                        frm.ShowDialog(this);
                }
            }
        }

        public bool IsZoom
        {
            get { return btnZoom.Checked; }
            set { btnZoom.Checked = value; }
        }

        /// <summary>
        /// The click handlers forward to their event with the toolbar as sender; the null checks
        /// cover the case of no subscribers.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            if (Zoom != null)
                Zoom(this, e);
        }

        private void btnRecalc_Click(object sender, EventArgs e)
        {
            if (Recalc != null)
                Recalc(this, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Delete != null)
                Delete(this, e);
        }

        private void btnAnonymizate_Click(object sender, EventArgs e)
        {
            if (Anonymize != null)
                Anonymize(this, e);
        }

        private void btnBinary_CheckedChanged(object sender, EventArgs e)
        {
            // The icon is set before the ignorCheckedChanged check, so it follows the checked
            // state even during suppressed updates.
            btnBinary.Image = (btnBinary.Checked ? RessourceIcons.BinaryOn.ToBitmap() : RessourceIcons.BinaryOff.ToBitmap());
            if (ignorCheckedChanged)
                return;
            if (Binary != null)
                Binary(this, e);
        }

        private void btnPercent_CheckedChanged(object sender, EventArgs e)
        {
            btnPercent.Image = (btnPercent.Checked ? RessourceIcons.PercentOn.ToBitmap() : RessourceIcons.PercentOff.ToBitmap());
            if (ignorCheckedChanged)
                return;
            // The percent view is applied to the zoom chart directly, then listeners are notified.
            if (activeZoomChart != null)
                activeZoomChart.ViewPercent = btnPercent.Checked;
            if (Percent != null)
                Percent(this, e);
        }

        private void btnRot90_CheckedChanged(object sender, EventArgs e)
        {
            if (btnRot90.Checked)
                btnRot90.Image = RessourceIcons.RotL.ToBitmap();
            else
                btnRot90.Image = RessourceIcons.RotR.ToBitmap();
            if (ignorCheckedChanged)
                return;
            // A checked rotate button means a horizontal zoom chart; unchecked means vertical.
            if (activeZoomChart != null)
                activeZoomChart.Horizontal = btnRot90.Checked;
            if (Rot90 != null)
                Rot90(this, e);
        }

        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            if (Filter != null)
                Filter(this, e);
        }

        /// <summary>
        /// Each change restarts the timer, so the tick fires only once the value has stayed
        /// unchanged for one timer interval.
        /// </summary>
        private void toolHistNum_ValueChanged(object sender, EventArgs e)
        {
            tmrSetNum.Stop();
            tmrSetNum.Start();
        }

        /// <summary>
        /// Stopping first makes each tick act once. A value is committed only while the box is
        /// still being edited. FromTo and other types store no count. Unlike EditEnd, autoAdjust is
        /// left unchanged. The beep tells the user the value was taken.
        /// </summary>
        private void tmrSetNum_Tick(object sender, EventArgs e)
        {
            tmrSetNum.Stop();
            if (toolHistNum.IsEdit)
            {
                toolHistNum.AcceptEdit();
                switch (toolCmbHistTime.SelectedValue)
                {
                    case TimeTypes.XDays:
                        UserSettings.StatRangeNum_Days = (int)toolHistNum.Value;
                        break;
                    case TimeTypes.XWeeks:
                        UserSettings.StatRangeNum_Weeks = (int)toolHistNum.Value;
                        break;
                    case TimeTypes.XMonth:
                        UserSettings.StatRangeNum_Months = (int)toolHistNum.Value;
                        break;
                    case TimeTypes.XYears:
                        UserSettings.StatRangeNum_Years = (int)toolHistNum.Value;
                        break;
                }

                calcRange();
                System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Ending the edit stops any pending tick, so the value is not committed a second time by
        /// the timer. The count is stored for the current type, and autoAdjust is set before the
        /// range is recalculated.
        /// </summary>
        private void toolHistNum_EditEnd(object sender, CancelEventArgs e)
        {
            tmrSetNum.Stop();
            switch (toolCmbHistTime.SelectedValue)
            {
                case TimeTypes.XDays:
                    UserSettings.StatRangeNum_Days = (int)toolHistNum.Value;
                    break;
                case TimeTypes.XWeeks:
                    UserSettings.StatRangeNum_Weeks = (int)toolHistNum.Value;
                    break;
                case TimeTypes.XMonth:
                    UserSettings.StatRangeNum_Months = (int)toolHistNum.Value;
                    break;
                case TimeTypes.XYears:
                    UserSettings.StatRangeNum_Years = (int)toolHistNum.Value;
                    break;
            }

            autoAdjust = true;
            calcRange();
        }

        /// <summary>
        /// Loads the stored count for the newly chosen type into the number box; for FromTo the
        /// current rangeFrom and rangeTo are written to the settings instead.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (toolCmbHistTime.SelectedValue)
            {
                case TimeTypes.XDays:
                    toolHistNum.SaveSetValueBetweenMinMax(UserSettings.StatRangeNum_Days);
                    break;
                case TimeTypes.XWeeks:
                    toolHistNum.SaveSetValueBetweenMinMax(UserSettings.StatRangeNum_Weeks);
                    break;
                case TimeTypes.XMonth:
                    toolHistNum.SaveSetValueBetweenMinMax(UserSettings.StatRangeNum_Months);
                    break;
                case TimeTypes.XYears:
                    toolHistNum.SaveSetValueBetweenMinMax(UserSettings.StatRangeNum_Years);
                    break;
                case TimeTypes.FromTo:
                    MekmUserSettings.UserSettings.StatRangeFrom = rangeFrom;
                    MekmUserSettings.UserSettings.StatRangeTo = rangeTo;
                    break;
            }

            // StatRangeIndex stores the enum's integer value, except that WeekDaily is stored as
            // 1; choosing XWeeks, for example, stores (int)TimeTypes.XWeeks.
            if (toolCmbHistTime.SelectedValue == TimeTypes.WeekDaily)
                UserSettings.StatRangeIndex = 1;
            else
                UserSettings.StatRangeIndex = (int)toolCmbHistTime.SelectedValue;

            // Only LatestValue, the X-count types and WeekDaily enable the scheduler button;
            // FromTo and any other value disable it.
            switch (toolCmbHistTime.SelectedValue)
            {
                case TimeTypes.LatestValue:
                case TimeTypes.XDays:
                case TimeTypes.XWeeks:
                case TimeTypes.XMonth:
                case TimeTypes.XYears:
                case TimeTypes.WeekDaily:
                    btnAddToSheduler.Enabled = true;
                    break;
                default:
                    btnAddToSheduler.Enabled = false;
                    break;
            }

            autoAdjust = true;
            calcRange();
        }

        /// <summary>
        /// CalcRange always runs, but OnRangeChanged is suppressed while initializing, so setting
        /// up the controls raises no range notifications.
        /// </summary>
        private void calcRange()
        {
            CalcRange();
            if (!initializing)
                OnRangeChanged();
        }

        /// <summary>Das Datum des letzten Updates der statistig, wird für die Re-Calc Anfrage benötigt</summary>
        private DateTime tempMaxDate
        {
            // The first read calls OnGetMaxDate; later reads return the cached value as long as
            // lastMaxTempDate keeps its value.
            get
            {
                if (!lastMaxTempDate.HasValue)
                    lastMaxTempDate = OnGetMaxDate();
                return lastMaxTempDate.Value;
            }
        }

        /// <summary>
        /// Same lazy pattern as tempMaxDate: OnGetMinDate is called only while lastMinTempDate has
        /// no value, and its result is cached.
        /// </summary>
        private DateTime tempMinDate
        {
            get
            {
                if (!lastMinTempDate.HasValue)
                    lastMinTempDate = OnGetMinDate();
                return lastMinTempDate.Value;
            }
        }
    }
}
