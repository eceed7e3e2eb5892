using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Box-whisker plot of the crash values per module: the whisker spans the smallest to the
    /// largest value, the box the lower to the upper quartile, the line in it is the median.
    /// ActivePassive chooses the crashes, ShowMicValue the microphone instead of the shock value.
    /// </summary>
    public class ctrlOnlineModulStatisticCrashValuesBox : ctrlOnlineModulStatisticCrashValuesBase
    {
        /// <summary>In the order of the choice box of ctrlOnlineModulStatisticCrashValues.</summary>
        public enum ActivePassiveCrash
        {
            ActiveOnly = 0,
            PassiveOnly = 1,
            ActiveAndPassive = 2,
        }

        private ActivePassiveCrash activePassive = ActivePassiveCrash.ActiveOnly;
        private bool showMicValue = false;

        /// <summary>Per point (module): min, lower quartile, median, upper quartile, max, count.</summary>
        private readonly List<double[]> boxValues = new List<double[]>();
        private readonly List<Guid> boxModules = new List<Guid>();

        public ActivePassiveCrash ActivePassive
        {
            get { return activePassive; }
            set
            {
                if (activePassive == value) return;
                activePassive = value;
                if (Initialized && Activated) RefreshData(false);
            }
        }

        [DefaultValue(false)]
        public bool ShowMicValue
        {
            get { return showMicValue; }
            set
            {
                if (showMicValue == value) return;
                showMicValue = value;
                if (Initialized && Activated) RefreshData(false);
            }
        }

        protected override void PreTranslate()
        {
            Translate("Range", "Minimum - Maximum");
            Translate("Quartiles", "Quartile");
            Translate("Median", "Median");
            base.PreTranslate();
        }

        protected override void Draw()
        {
            // The values of each module, in the order the modules appear in the crashes.
            Dictionary<Guid, List<double>> values = new Dictionary<Guid, List<double>>();
            boxModules.Clear();
            foreach (DataSetDlLogView.DlLogViewRow r in CrashRows)
            {
                bool active = IsActiveCrash(r);
                if (activePassive == ActivePassiveCrash.ActiveOnly && !active) continue;
                if (activePassive == ActivePassiveCrash.PassiveOnly && active) continue;
                int? v = showMicValue ? MicValue(r) : CrashValue(r);
                if (!v.HasValue) continue;
                List<double> list;
                if (!values.TryGetValue(r.ModulID, out list))
                {
                    list = new List<double>();
                    values.Add(r.ModulID, list);
                    boxModules.Add(r.ModulID);
                }
                list.Add(v.Value);
            }
            boxModules.Sort((a, b) => string.Compare(ModulName(a), ModulName(b), StringComparison.CurrentCultureIgnoreCase));

            boxValues.Clear();
            foreach (Guid modul in boxModules)
            {
                List<double> list = values[modul];
                list.Sort();
                boxValues.Add(new[] { list[0], Quantile(list, 0.25), Quantile(list, 0.5), Quantile(list, 0.75), list[list.Count - 1], list.Count });
            }

            Chart chart = zoomchart.chart;
            chart.Data.Clear();
            chart.AxisX.Labels.Clear();
            chart.Gallery = Gallery.Gantt;
            chart.AllSeries.Horizontal = true;
            ((DravoTec.WinForms.Galleries.Bar)chart.GalleryAttributes).Overlap = true;
            chart.Data.Series = 3;
            chart.Data.Points = boxModules.Count;
            chart.Series[0].Text = Translate("Range", "Minimum - Maximum");
            chart.Series[0].Color = Color.Gray;
            chart.Series[0].Volume = 10;
            chart.Series[1].Text = Translate("Quartiles", "Quartile");
            chart.Series[1].Color = showMicValue ? MekmColors.Effective : MekmColors.CrashRelais;
            chart.Series[1].Volume = 60;
            chart.Series[2].Text = Translate("Median", "Median");
            chart.Series[2].Color = Color.Black;
            chart.Series[2].Volume = 80;
            chart.AxisY.Title.Text = showMicValue ? MicValueText : CrashValueText;
            chart.AxisX.Step = 1;

            double max = 0;
            foreach (double[] b in boxValues) max = Math.Max(max, b[4]);
            // The median is drawn as a narrow bar around its value.
            double medianHalf = Math.Max(max / 400, 0.5);
            for (int p = 0; p < boxValues.Count; p++)
            {
                double[] b = boxValues[p];
                chart.Data.YFrom[0, p] = b[0];
                chart.Data[0, p] = b[4];
                chart.Data.YFrom[1, p] = b[1];
                chart.Data[1, p] = b[3];
                chart.Data.YFrom[2, p] = b[2] - medianHalf;
                chart.Data[2, p] = b[2] + medianHalf;
                chart.AxisX.Labels[p] = ModulName(boxModules[p]);
            }
        }

        /// <summary>Linear interpolation between the closest ranks of the sorted values.</summary>
        private static double Quantile(List<double> sorted, double q)
        {
            double pos = (sorted.Count - 1) * q;
            int lower = (int)Math.Floor(pos);
            int upper = (int)Math.Ceiling(pos);
            return sorted[lower] + (sorted[upper] - sorted[lower]) * (pos - lower);
        }

        protected override void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.Point < 0 || e.Point >= boxValues.Count) return;
            double[] b = boxValues[e.Point];
            e.Text = ModulName(boxModules[e.Point]) + " (" + b[5] + ")\n" +
                "Min: " + b[0] + "\n" +
                "Q1: " + b[1].ToString("0.#") + "\n" +
                Translate("Median", "Median") + ": " + b[2].ToString("0.#") + "\n" +
                "Q3: " + b[3].ToString("0.#") + "\n" +
                "Max: " + b[4];
        }
    }
}
