/*
 * Edits display settings for hour counters: which counter type to show and up to five
 * application-specific counter names. ShowData loads the values from the config once; only after
 * that do edits in the text boxes and radio buttons collect in a pending-change dictionary keyed
 * by parameter id. WriteData then logs each pending change as a manual trace on the given step,
 * writes it to the config and empties the dictionary. The static view-type cache is shared by
 * every instance and is updated as soon as a radio button is chosen.
 */
using System;
using System.Collections.Generic;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlDbConfigCounters : TransUserControl
    {
        /// <summary>
        /// Null until first read by ViewCounterType or set by a radio button; once it holds a
        /// value, the config is not read again.
        /// </summary>
        private static MekmDsysConfig.ViewCounterTypes? viewCounterTypes = null;
        private MekmDsysConfig DsysConfig;

        public static MekmDsysConfig.ViewCounterTypes ViewCounterType(MekmDsysConfig DsysConfig)
        {
            if (!viewCounterTypes.HasValue)
            {
                // "1" maps to Isz_Hours, "3" (also used when the parameter is missing) to Both,
                // and any other text, e.g. "2", to Efective_Hours.
                switch (DsysConfig.GetParamValueString("ViewCounterType", "3"))
                {
                    case "1":
                        viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Isz_Hours;
                        break;
                    case "3":
                        viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Both;
                        break;
                    default:
                        viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Efective_Hours;
                        break;
                }
            }

            return viewCounterTypes.Value;
        }

        public ctrlDbConfigCounters()
        {
            InitializeComponent();

            if (MekmLanguages.PreTranslateAll)
                Translate();
        }

        private void Init()
        {
            // Vorab übersetzen
            Translate();

            // Tags hold the trace column that txt_EditEnd casts back to Int32, so they must be set
            // before edits are accepted; ShowData runs Init before clearing initializing.
            txtCounter1.Tag = MekmDt.Columns.T_SD__COUNTER1_NAME;
            txtCounter2.Tag = MekmDt.Columns.T_SD__COUNTER2_NAME;
            txtCounter3.Tag = MekmDt.Columns.T_SD__COUNTER3_NAME;
            txtCounter4.Tag = MekmDt.Columns.T_SD__COUNTER4_NAME;
            txtCounter5.Tag = MekmDt.Columns.T_SD__COUNTER5_NAME;

            // The decimal text of this value becomes the stored parameter value in
            // ViewCounterType_CheckedChanged.
            optBtr.Tag = (Int32)MekmDsysConfig.ViewCounterTypes.Isz_Hours;
            optBoth.Tag = (Int32)MekmDsysConfig.ViewCounterTypes.Both;
            optEff.Tag = (Int32)MekmDsysConfig.ViewCounterTypes.Efective_Hours;
        }

        private bool shown = false;
        public void ShowData(MekmDsysConfig DsysConfig)
        {
            // Later calls return at once, even when given a different config.
            if (this.shown)
                return;

            this.Init();

            this.shown = true;
            this.DsysConfig = DsysConfig;

            switch (DsysConfig.GetParamValueString("ViewCounterType", "3"))
            {
                case "1": optBtr.Checked = true; break;
                case "3": optBoth.Checked = true; break;
                default: optEff.Checked = true; break;
            }
            // The text box Name is the parameter key, the same key txt_EditEnd records under.
            txtCounter1.Text = DsysConfig.GetParamValueString(txtCounter1.Name, CommonTranslations.ApplicationCounterExample);
            txtCounter2.Text = DsysConfig.GetParamValueString(txtCounter2.Name, "");
            txtCounter3.Text = DsysConfig.GetParamValueString(txtCounter3.Name, "");
            txtCounter4.Text = DsysConfig.GetParamValueString(txtCounter4.Name, "");
            txtCounter5.Text = DsysConfig.GetParamValueString(txtCounter5.Name, "");

            CalcAndEnable();

            // Cleared only now, so the handlers ignore the Checked and Text assignments made
            // above.
            this.initializing = false;
        }
        private bool initializing = true;

        private class ChangedItem
        {
            public String NewValue;
            public Int32 ManualStepColumn;

            public ChangedItem(String newValue, Int32 manualStepColumn)
            {
                NewValue = newValue;
                ManualStepColumn = manualStepColumn;
            }
        }

        /// <summary>
        /// One entry per parameter id; repeated edits overwrite the value rather than adding
        /// entries.
        /// </summary>
        private Dictionary<String, ChangedItem> NewValues = new Dictionary<String, ChangedItem>();

        private void CalcAndEnable()
        {

        }

        public int ChangeCount
        {
            get
            {
                return NewValues.Count;
            }
        }

        public Int32 WriteData(MekmDt.ManualStep Step)
        {
            Int32 changeCount = 0;

            foreach (var pair in NewValues)
            {
                // The old value logged in the trace defaults to "2" for the view type and to an
                // empty string for counter names.
                if (pair.Key == "ViewCounterType")
                    Step.AddManualTrace((MekmDt.Columns)pair.Value.ManualStepColumn,
                        Guid.Empty, DsysConfig.GetParamValueString(pair.Key, "2"), pair.Value.NewValue);
                else
                    Step.AddManualTrace((MekmDt.Columns)pair.Value.ManualStepColumn,
                        Guid.Empty, DsysConfig.GetParamValueString(pair.Key, ""), pair.Value.NewValue);
                DsysConfig.SetParamValue(pair.Key, pair.Value.NewValue, false);
                changeCount++;
            }

            // Cleared so a second call writes nothing and ChangeCount drops to zero.
            NewValues.Clear();

            return changeCount;
        }

        private void AddValue(String id, String text, Int32 iManualStepColumn)
        {
            // An existing entry keeps its first column; only its value is replaced.
            if (NewValues.ContainsKey(id))
                NewValues[id].NewValue = text;
            else
                NewValues.Add(id, new ChangedItem(text, iManualStepColumn));
        }

        private void txt_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initializing)
                return;

            System.Windows.Forms.TextBox txt = sender as System.Windows.Forms.TextBox;
            // The trimmed text is recorded even when it equals the stored value, so every finished
            // edit counts as a change.
            AddValue(txt.Name, txt.Text.Trim(), (Int32)txt.Tag);
        }

        private void ViewCounterType_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initializing)
                return;

            System.Windows.Forms.RadioButton opt = sender as System.Windows.Forms.RadioButton;

            // Both the button being unchecked and the one being checked raise this event; only the
            // checked one is recorded.
            if (opt.Checked)
            {
                AddValue("ViewCounterType", opt.Tag.ToString(), (Int32)MekmDt.Columns.CdStepType_ViewCounterType);

                // The shared cache changes immediately, before WriteData stores the value in the
                // config.
                if (opt == this.optBtr) viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Isz_Hours;
                else if (opt == this.optEff) viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Efective_Hours;
                else viewCounterTypes = MekmDsysConfig.ViewCounterTypes.Both;
            }
        }
    }
}
