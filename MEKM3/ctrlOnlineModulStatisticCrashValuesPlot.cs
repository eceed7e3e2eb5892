using System;
using System.ComponentModel;
using DravoTec.WinForms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The crash values by time: each crash of the selected modules is a point at its time, its
    /// shock value in one series and its microphone value in the other. With XY the points show
    /// the shock value (X) against the microphone value (Y) instead.
    /// </summary>
    public class ctrlOnlineModulStatisticCrashValuesPlot : ctrlOnlineModulStatisticCrashValuesBase
    {
        private bool xy = false;

        [DefaultValue(false)]
        public bool XY
        {
            get { return xy; }
            set
            {
                if (xy == value) return;
                xy = value;
                if (Initialized && Activated) RefreshData(false);
            }
        }

        protected override void Draw()
        {
            Chart chart = zoomchart.chart;
            chart.Data.Clear();
            chart.Gallery = Gallery.Scatter;
            chart.Data.Series = xy ? 1 : 2;
            chart.Data.Points = CrashRows.Count;
            if (xy)
            {
                chart.Series[0].Text = CrashValueText + " / " + MicValueText;
                chart.Series[0].Color = MekmColors.CrashRelais;
                chart.AxisX.LabelsFormat.Format = AxisFormat.Number;
                chart.AxisX.Title.Text = CrashValueText;
                chart.AxisY.Title.Text = MicValueText;
            }
            else
            {
                chart.Series[0].Text = CrashValueText;
                chart.Series[0].Color = MekmColors.CrashRelais;
                chart.Series[1].Text = MicValueText;
                chart.Series[1].Color = MekmColors.Effective;
                chart.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
                chart.AxisX.Title.Text = "";
                chart.AxisY.Title.Text = "";
            }
            for (int p = 0; p < CrashRows.Count; p++)
            {
                DataSetDlLogView.DlLogViewRow r = CrashRows[p];
                int? crash = CrashValue(r);
                int? mic = MicValue(r);
                if (xy)
                {
                    // A crash without both values has no place in the XY diagram.
                    if (crash.HasValue && mic.HasValue)
                    {
                        chart.Data.X[0, p] = crash.Value;
                        chart.Data[0, p] = mic.Value;
                    }
                    else
                    {
                        chart.Data[0, p] = DataUnit.Hidden;
                    }
                }
                else
                {
                    double time = new DataUnit(r.LogTime.ToLocalTime());
                    chart.Data.X[0, p] = time;
                    chart.Data.X[1, p] = time;
                    chart.Data[0, p] = crash.HasValue ? crash.Value : DataUnit.Hidden;
                    chart.Data[1, p] = mic.HasValue ? mic.Value : DataUnit.Hidden;
                }
            }
        }

        protected override void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.Point < 0 || e.Point >= CrashRows.Count) return;
            DataSetDlLogView.DlLogViewRow r = CrashRows[e.Point];
            int? crash = CrashValue(r);
            int? mic = MicValue(r);
            e.Text = ModulName(r.ModulID) + "\n" + r.LogTime.ToLocalTime().ToString("G") + "\n" +
                CrashValueText + ": " + (crash.HasValue ? crash.Value.ToString() : "-") + "\n" +
                MicValueText + ": " + (mic.HasValue ? mic.Value.ToString() : "-");
        }
    }
}
