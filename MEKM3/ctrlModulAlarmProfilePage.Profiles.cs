using System;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlModulAlarmProfilePage
    {
        /// <summary>
        /// Shows a profile in a combo. A profile the combo cannot take (deleted or not visible in
        /// the scopes) shows no profile.
        /// </summary>
        private void SetAlarmProfile(ctrlTreeCombo tcmb, Guid profile)
        {
            try
            {
                tcmb.SelectedID = profile;
            }
            catch
            {
                tcmb.SelectedID = Guid.Empty;
            }
        }

        /// <summary>
        /// An alarm profile chosen for the selected modules: after the prompt for several modules
        /// it is written into their profile field and the modules are marked changed; "new alarm
        /// profile" makes one of the line's kind in the alarm-profile tree (which shows it) and
        /// writes that. Declining returns the combo to the stored profile. Programmatic changes
        /// (Updating) are ignored.
        /// </summary>
        private void tcmbAlarmProfile_SelectedIDChanged(object sender, EventArgs e)
        {
            if (Updating) return;
            ctrlTreeCombo tcmb = sender as ctrlTreeCombo;
            if (tcmb == null || SelectedModulRows == null || SelectedModulRows.Count == 0) return;
            int row = tableLayoutPanel1.GetRow(tcmb);
            AlarmProfileType alarmProfileType;
            if (!lines.TryGetValue(row, out alarmProfileType)) return;
            if (tcmb.SelectedID == MekmGuids.GuidDifferentSettings) return;

            Label lbl = tableLayoutPanel1.GetControlFromPosition(0, row) as Label;
            if (SecurityCheck(lbl != null ? lbl.Text.Trim() : alarmProfileType.fieldName))
            {
                SelectedModulRows.AlarmProfile[alarmProfileType.fieldName] = tcmb.SelectedCreateNew
                    ? Main.GetMainTreeAlarmProfile.NewAlarmProfile(alarmProfileType.alarmProfileSort, Guid.Empty, Guid.Empty) : tcmb.SelectedID;
                SetChanged(false);
            }
            else
            {
                Updating = true;
                try
                {
                    SetAlarmProfile(tcmb, SelectedModulRows.AlarmProfile[alarmProfileType.fieldName]);
                }
                finally
                {
                    Updating = false;
                }
            }
        }
    }
}
