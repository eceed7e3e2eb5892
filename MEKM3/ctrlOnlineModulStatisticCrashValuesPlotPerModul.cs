using System;
using System.Collections.Generic;
using DravoTec.WinForms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The crash values by module (pixel cloud): every crash is a point above its module, its
    /// shock value in one series and its microphone value in the other.
    /// </summary>
    public class ctrlOnlineModulStatisticCrashValuesPlotPerModul : ctrlOnlineModulStatisticCrashValuesBase
    {
        /// <summary>The modules on the X axis, by name; position 1 is the first.</summary>
        private readonly List<Guid> axisModules = new List<Guid>();

        protected override void Draw()
        {
            axisModules.Clear();
            foreach (DataSetDlLogView.DlLogViewRow r in CrashRows)
            {
                if (!axisModules.Contains(r.ModulID)) axisModules.Add(r.ModulID);
            }
            axisModules.Sort((a, b) => string.Compare(ModulName(a), ModulName(b), StringComparison.CurrentCultureIgnoreCase));

            Chart chart = zoomchart.chart;
            chart.Data.Clear();
            chart.Gallery = Gallery.Scatter;
            chart.Data.Series = 2;
            chart.Data.Points = CrashRows.Count;
            chart.Series[0].Text = CrashValueText;
            chart.Series[0].Color = MekmColors.CrashRelais;
            chart.Series[1].Text = MicValueText;
            chart.Series[1].Color = MekmColors.Effective;
            chart.AxisX.LabelsFormat.Format = AxisFormat.Number;
            chart.AxisX.Min = 0;
            chart.AxisX.Max = axisModules.Count + 1;
            chart.AxisX.Step = 1;
            chart.AxisX.Notify = true;
            for (int p = 0; p < CrashRows.Count; p++)
            {
                DataSetDlLogView.DlLogViewRow r = CrashRows[p];
                int x = axisModules.IndexOf(r.ModulID) + 1;
                int? crash = CrashValue(r);
                int? mic = MicValue(r);
                chart.Data.X[0, p] = x;
                chart.Data.X[1, p] = x;
                chart.Data[0, p] = crash.HasValue ? crash.Value : DataUnit.Hidden;
                chart.Data[1, p] = mic.HasValue ? mic.Value : DataUnit.Hidden;
            }
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Init(Database, softwareUser);
            zoomchart.GetAxisLabel += chart_GetAxisLabel;
        }

        /// <summary>The X axis names the module at each whole position.</summary>
        private void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            if (e.Axis != zoomchart.chart.AxisX) return;
            double v;
            if (!double.TryParse(e.Text, out v)) return;
            int i = (int)Math.Round(v) - 1;
            e.Text = (i >= 0 && i < axisModules.Count && Math.Abs(v - (i + 1)) < 0.001) ? ModulName(axisModules[i]) : "";
        }

        protected override void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.Point < 0 || e.Point >= CrashRows.Count) return;
            DataSetDlLogView.DlLogViewRow r = CrashRows[e.Point];
            int? v = e.Series == 1 ? MicValue(r) : CrashValue(r);
            e.Text = ModulName(r.ModulID) + "\n" + r.LogTime.ToLocalTime().ToString("G") + "\n" +
                (e.Series == 1 ? MicValueText : CrashValueText) + ": " + (v.HasValue ? v.Value.ToString() : "-");
        }
    }
}
