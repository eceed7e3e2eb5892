using System;

namespace MEKM3
{
    public partial class ctrlUserAlarms
    {
        /// <summary>
        /// An alarm profile chosen for expiration alarm i of the selected users. Programmatic
        /// changes (Updating) are ignored; if the bulk prompt is declined the combo returns to the
        /// selection's stored profile.
        /// </summary>
        private void cmbAlarmProfile_SelectedIDChanged(object sender, EventArgs e)
        {
            if (Updating) return;
            ctrlTreeCombo tcmb = (ctrlTreeCombo)sender;
            int i = (int)tcmb.Tag;
            Guid profile = tcmb.SelectedID;
            if (profile == MekmGuids.GuidDifferentSettings) return;
            if (SecurityCheck(string.Format(SecurityCheckAlarmProfile, lblAlarmName[i].Text.Trim(), SelectedUserRows.Count)))
            {
                SelectedUserRows.AlarmProfileExpiration[i] = profile;
                SetChanged(true);
                OnCriticalDataChanged();
                EnableExpiration(i);
                FormatExpirationDate(i);
            }
            else
            {
                Updating = true;
                try
                {
                    SetAlarmProfile(i, tcmb, SelectedUserRows.AlarmProfileExpiration[i]);
                }
                finally
                {
                    Updating = false;
                }
            }
        }

        /// <summary>
        /// Writes the date of the picker of expiration alarm i into the selected users, saves and
        /// marks the module states dirty (a new expiration date changes the users' validity).
        /// </summary>
        private void SetExpirationDate(int i)
        {
            SelectedUserRows.ExpirationDate[i] = dtpExpirationDate[i].Value;
            SetChanged(true);
            OnCriticalDataChanged();
            EnableExpiration(i);
            FormatExpirationDate(i);
        }
    }
}
