using System;

namespace MEKM3
{
    public partial class ctrlUserFields
    {
        /// <summary>
        /// The language chosen for the selected users (the display language of the modules).
        /// Choosing the "different settings" item writes nothing; the item goes once a real
        /// language is chosen.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) return;
            if (cmbLanguage.SelectedIndex == -1 || cmbLanguage.SelectedItem == DifferentLanguageItem) return;
            if (SecurityCheck(lblLanguage.Text))
            {
                SelectedUserRows.Language = Convert.ToByte(cmbLanguage.SelectedValue);
                if (DifferentLanguageItem != null && cmbLanguage.Items.Contains(DifferentLanguageItem))
                    cmbLanguage.Items.Remove(DifferentLanguageItem);
                this.SetChanged(false, false, false);
            }
            else
            {
                Updating = true;
                try
                {
                    if (SelectedUserRows.Language != null)
                        cmbLanguage.SelectedValue = SelectedUserRows.Language;
                    else if (DifferentLanguageItem != null)
                        cmbLanguage.SelectedItem = DifferentLanguageItem;
                }
                finally
                {
                    Updating = false;
                }
            }
        }
    }
}
