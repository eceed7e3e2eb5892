/*
 * Shows the status-alarm settings of a configuration object and keeps the user's edits pending
 * until they are written back. ShowData loads the stored values once, turning each minute count
 * into an hours and a minutes spinner. The edit handlers collect changed values in NewValues,
 * keyed by parameter name. WriteData logs each pending change on a manual step with its old and
 * new value, stores it in the configuration and empties the set.
 */
using ValsaRa;
using MEKM3;
using MEKM3;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlDbConfigStateAlarm : TransUserControl
    {
        MekmDsysConfig DsysConfig;
        /// <summary>
        /// Handlers return early while this is true, so changes made by ShowData itself are not
        /// recorded; it turns false only at the end of the first ShowData.
        /// </summary>
        private bool initializing = true;
        /// <summary>
        /// Holds one entry per parameter name; a later edit replaces the text but keeps the column
        /// from the first edit.
        /// </summary>
        private Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();
        private bool shown = false;

        public ctrlDbConfigStateAlarm()
        {
            InitializeComponent();
            if (MekmLanguages.PreTranslateAll) Translate();
        }

        public void ShowData(MekmDsysConfig DsysConfig)
        {
            // Runs before the shown check, so visibility follows the admin mode on every call,
            // while the loading below happens only once.
            groupBoxLoadSensorBatteryCapacityThreshold.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode();
            if (shown) return;
            Translate();
            shown = true;

            this.DsysConfig = DsysConfig;
            // Anzeige Umschaltung
            groupLastStatusTimeWarning.Checked = DsysConfig.GetParamValueInt(groupLastStatusTimeWarning.Name, 1) != 0;
            // Anzeige Zeiten
            int min = DsysConfig.GetParamValueInt("StateWarningYellow", 1440);
            // The stored value is in minutes; for example 1505 gives 5 minutes and (1505 - 5) / 60
            // = 25 hours, and the default 1440 gives 24:00.
            int m = min % 60;
            numYellowMinutes.SaveSetValueBetweenMinMax(m);
            numYellowHours.SaveSetValueBetweenMinMax((min - m) / 60);

            min = DsysConfig.GetParamValueInt("StateAlarmRed", 4320);
            m = min % 60;
            numRedMinutes.SaveSetValueBetweenMinMax(m);
            numRedHours.SaveSetValueBetweenMinMax((min - m) / 60);
            lblLastStatusTimeWarningRedUnit.Text = CommonTranslations.Hours + " : " + CommonTranslations.Minutes;
            lblLastStatusTimeWarningYellowUnit.Text = CommonTranslations.Hours + " : " + CommonTranslations.Minutes;
            numLoadSensorBatteryCapacityThreshold.SaveSetValueBetweenMinMax(
                DsysConfig.GetParamValueInt("LoadSensorBatteryCapacityThreshold", (int)Globals.LoadSensorBatteryCapacityThreshold));

            initializing = false;
            Visible = true;
        }

        /// <summary>
        /// Counts distinct parameters with pending edits, not the number of edits.
        /// </summary>
        public int ChangeCount { get { return NewValues.Count; } }

        public int WriteData(MekmDt.ManualStep Step)
        {
            int result = 0;
            foreach (var Kvp in NewValues)
            {
                // The old value is read before SetParamValue overwrites it, so the trace records
                // the value from before the change.
                Step.AddManualTrace((MekmDt.Columns)Kvp.Value.ManualStepColumn, Guid.Empty,
                        (object)DsysConfig.GetParamValueString(Kvp.Key, ""), (object)Kvp.Value.NewValue);
                DsysConfig.SetParamValue(Kvp.Key, Kvp.Value.NewValue, false);
                result++;
            }
            // Clearing means a second call without new edits writes nothing and returns 0.
            NewValues.Clear();
            return result;
        }

        private void AddValue(string id, string text, int iManualStepColumn)
        {
            if (NewValues.ContainsKey(id))
            {
                NewValues[id].NewValue = text;
            }
            else
            {
                NewValues.Add(id, new ChangedItem(text, iManualStepColumn));
            }
        }

        private void groupLastStatusTimeWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            IxleRia.SolreLin.RwGroupCheckBox g = sender as IxleRia.SolreLin.RwGroupCheckBox;
            // The control's Name is the parameter key, the same key ShowData reads, so renaming
            // the control changes which parameter is stored.
            AddValue(g.Name,
                g.Checked ? "1" : "0", (int)MekmDsysConfig.Columns.ScParamValueLastStatusTimeWarning);
        }


        private void numYellow_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing) return;
            // Folds the two spinners back into minutes, e.g. 2 hours and 30 minutes give 150.
            int min = (int)numYellowHours.Value * 60 + (int)numYellowMinutes.Value;
            AddValue("StateWarningYellow", min.ToString(), (int)MekmDsysConfig.Columns.ScParamValueRealTimeLastStatusWarningMinYellow);
        }

        private void numRed_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing) return;
            int min = (int)numRedHours.Value * 60 + (int)numRedMinutes.Value;
            AddValue("StateAlarmRed", min.ToString(), (int)MekmDsysConfig.Columns.ScParamValueRealTimeLastStatusWarningMinRed);
        }

        private void numLoadSensorBatteryCapacityThreshold_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // The cast to int drops any fractional part before the value is stored as text.
            AddValue("LoadSensorBatteryCapacityThreshold",
                ((int)numLoadSensorBatteryCapacityThreshold.Value).ToString(),
                (int)MekmDsysConfig.Columns.ScParamValueLoadSensorBatteryCapacityThreshold);
        }

        private class ChangedItem
        {
            public string NewValue;
            public int ManualStepColumn;

            public ChangedItem(string newValue, int manualStepColumn)
            {
                NewValue = newValue;
                ManualStepColumn = manualStepColumn;
            }
        }
    }
}
