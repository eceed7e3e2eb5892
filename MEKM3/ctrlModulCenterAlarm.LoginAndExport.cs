/*
 * Handles the alarm center's data-protection login and logout, and its Excel export. Login opens a
 * password dialog and keeps the returned token in LogToken. An empty token or the Password2Wrong
 * value counts as a failed login: it is traced and refused. A successful login sets ActualLogUser
 * and the data-protection tab, while logout clears both; each change ends by calling
 * SetAnonymDataTables. Export first applies scope-right checks when software rights are active,
 * then opens the export dialog, which receives HideAlarmCauser only while no token is set (for
 * example 2 when logged out, 0 when logged in).
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


using ValsaRa;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using static ValsaRa.MekmDt;
using MekmTranslator;

namespace MEKM3 {
    public partial class ctrlModulCenterAlarm : InitTransMulti {

        private void btnLogin_Click(object sender, EventArgs e) {
            // The button's Tag must hold the password user row; the casts throw if the sender is
            // not a ToolStripItem or the Tag holds another type.
            ValsaRa.DataSetDsys.DsysLogPasswordUserRow passwordRow = (ValsaRa.DataSetDsys.DsysLogPasswordUserRow)((ToolStripItem)sender).Tag;
            using (frmCheckPassword2 frm = new frmCheckPassword2(this.Database, passwordRow)) {
                if (frm.ShowDialog(this) == DialogResult.OK) {
                    // The token is stored before it is checked, so each failure branch must leave
                    // LogToken empty; the first case already is, the second resets it.
                    this.LogToken = frm.LogToken;
                    if (this.LogToken == Guid.Empty) {
                        using (ValsaRa.MekmDt.ManualStep mStep = ((Mekm3DataSet)this.Database).Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, TraceActions._12_Datenschutzpasswort_Einsicht_Falsch, Tables._80_Alarmzentrale)) {
                            mStep.AddManualTrace(Columns._22020_Datenschutzpasswort_nach_Falscheingabe, passwordRow.ID1, Translate("PasswordWrong", "Falsches Passwort"), "");
                        }
                        frmInfoBox.ShowDialog(this, MekmTranslator.CommonTranslations.Password, Translate("PasswordWrong", "Falsches Passwort"), frmInfoBox.InfoIcons.Error);
                        return;
                    }

                    // Password2Wrong is a second failure marker, separate from Guid.Empty, and is
                    // traced under its own column.
                    if (this.LogToken == MekmDsysPassword.Password2Wrong) {
                        // Reset so the export and causer checks treat this user as not logged in.
                        this.LogToken = Guid.Empty;
                        using (ValsaRa.MekmDt.ManualStep mStep = ((Mekm3DataSet)this.Database).Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, TraceActions._12_Datenschutzpasswort_Einsicht_Falsch, Tables._80_Alarmzentrale)) {
                            mStep.AddManualTrace(Columns._22021_Datenschutzpasswort_nach_zweiter_Falscheingabe, passwordRow.ID1, Translate("Password2Wrong", "Falsches Passwort 2"), "");
                        }
                        frmInfoBox.ShowDialog(this, MekmTranslator.CommonTranslations.Password, Translate("Password2Wrong", "Falsches Passwort 2"), frmInfoBox.InfoIcons.Error);
                        return;
                    }

                    // The successful login is traced before any UI state changes.
                    using (ValsaRa.MekmDt.ManualStep mStep = ((Mekm3DataSet)this.Database).Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, TraceActions._7_Datenauswertung_Require_Passwort_2, Tables._80_Alarmzentrale)) {
                        mStep.AddManualTrace(Columns._22018_Datenauswertung_wegen_Datenschutzpassworts, passwordRow.ID1, CommonTranslations.Login, "");
                    }

                    // Both login buttons stay disabled until logout, so a second login cannot
                    // replace the active one.
                    this.ActualLogUser = passwordRow.ID1;
                    this.btnLogin.Enabled = false;
                    this.btnLoginSingle.Enabled = false;
                    this.lblLogUserName.Text = passwordRow.XName;
                    this.tbDataprotection.Visible = true;
                    // Rebuilds the data tables now that a token is set.
                    this.SetAnonymDataTables();
                }
            }
        }

        private void btnLogout_Click(object sender, EventArgs e) {
            // The trace is written before ActualLogUser is cleared so it still records who is
            // logging out.
            using (ValsaRa.MekmDt.ManualStep mStep = ((Mekm3DataSet)this.Database).Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, TraceActions._12_Datenschutzpasswort_Einsicht_Falsch, Tables._80_Alarmzentrale)) {
                mStep.AddManualTrace(Columns._22019_Datenschutzpasswort_entzogen, this.ActualLogUser, CommonTranslations.Logout, "");
            }

            this.LogToken = Guid.Empty;
            this.ActualLogUser = Guid.Empty;

            // Commits a pending grid cell edit before the data-protection tab is hidden and the
            // tables are rebuilt.
            if (dgvData.CurrentCell != null && dgvData.CurrentCell.IsInEditMode) {
                this.FindForm().Validate();
                dgvData.EndEdit();
            }
            // Restores the logged-out UI that mirrors the state btnLogin_Click sets.
            this.tbDataprotection.Visible = false;
            this.btnLogin.Enabled = true;
            this.btnLoginSingle.Enabled = true;
            this.SetAnonymDataTables();
        }

        private void btnExportToExcel_Click(object sender, EventArgs e) {
            // When software rights are inactive, every check below is skipped and export opens
            // directly.
            if (Database.Dg.SoftwareRightsActive) {
                // The no-rights tab cannot be exported at all.
                if (this.tabControlHelper.SelectedTab==this.tabAlarmNoRights) {
                    frmInfoBox.ShowDialog(this.FindForm(), this.btnExportToExcel.ToolTipText, CommonTranslations.NoViewExportRight, frmInfoBox.InfoIcons.Warning);
                    return;
                }

                // prüfe Export-Berechtigung
                if (this.actualSoftwareUser!=null && this.actualSoftwareUser.IsAdmin==false 
                    && (
                        this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterView, this.SelectedScopes)==false
                        || this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesExport, this.SelectedScopes) == false
                        || this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser, this.SelectedScopes) == false
                        )
                    ) {

                    // A user who has AlarmCenterView in at least one selected scope may export
                    // partly after confirming; a user without it in any scope is refused. A null
                    // actualSoftwareUser or an admin skips this whole block.
                    if (this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.AlarmCenterView, this.SelectedScopes)) {
                        StringBuilder Nachtext = new StringBuilder();

                        Nachtext.AppendLine(Translate("NoViewRightForAll", "Sie haben keine ausreichende Berechtigung\num ALLE Daten zu exportieren!"));
                        Nachtext.AppendLine();
                        Nachtext.AppendLine(Translate("ListPartlyRights", "Folgende Rechte sind nicht oder nicht für ALLE Bereiche gegeben:"));
                        // Lists each of the three rights that is missing for one or more selected
                        // scopes, as markup for the RTF question box.
                        if (this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterView, this.SelectedScopes) == false)
                            Nachtext.AppendLine("   <b>* <i>" + TranslateEnum(SoftwareUser.ScopeRightNames.AlarmCenterView) + "</i></b>");
                        if (this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesExport, this.SelectedScopes) == false)
                            Nachtext.AppendLine("   <b>* <i>" + TranslateEnum(SoftwareUser.ScopeRightNames.ModulesExport) + "</i></b>");
                        if (this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser, this.SelectedScopes) == false)
                            Nachtext.AppendLine("   <b>* <i>" + TranslateEnum(SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser) + "</i></b>");

                        
                        Nachtext.AppendLine();
                        
                        // Causers are hidden when HideAlarmCauser is above zero and nobody is
                        // logged in with the data-protection password.
                        if (this.logProhibitions.HideAlarmCauser > 0 && this.LogToken==Guid.Empty) {
                            Nachtext.AppendLine(Translate("NoBetriebsratUser", "Es ist kein Betriebsrat User eingeloggt:"));
                            Nachtext.AppendLine("   <b>* <i>" + Translate("NoCauser", "Die Verursacher werden daher nicht mit exportiert") + "</i></b>");
                            Nachtext.AppendLine();
                        }
                        Nachtext.AppendLine(Translate("ExportPartly", "Wollen Sie die Alarmzentrale teilweise exportieren?"));

                        // Any answer other than Yes cancels the export.
                        if (frmQuestionBoxRtf.ShowYesNoDialog(this, CommonTranslations.Export, Nachtext.ToString()) != DialogResult.Yes)
                            return;
                    } else {
                        // No view right in any selected scope, so nothing can be exported.
                        frmInfoBox.ShowDialog(this, CommonTranslations.Export, CommonTranslations.NoViewExportRight, frmInfoBox.InfoIcons.Warning);
                        return;
                    }
                } else {
                    // Verursacher Export vorhanden aber kein Betriebsratsuser eingeloggt
                    if (this.logProhibitions.HideAlarmCauser > 0 && this.LogToken == Guid.Empty) {
                        // The user has all three rights here, but causers are still left out when
                        // no data-protection login is active.
                        StringBuilder Nachtext = new StringBuilder();
                        Nachtext.AppendLine(Translate("NoBetriebsratUser", "Es ist kein Betriebsrat User eingeloggt:"));
                        Nachtext.AppendLine("   <b>* <i>" + Translate("NoCauser", "Die Verursacher werden daher nicht mit exportiert") + "</i></b>");
                        Nachtext.AppendLine();
                        Nachtext.AppendLine(Translate("ExportWithoutCauser", "Wollen Sie die Alarmzentrale ohne Verursacher exportieren?"));

                        // Declining stops the export; otherwise it continues without causers.
                        if (frmQuestionBoxRtf.ShowYesNoDialog(this, CommonTranslations.Export, Nachtext.ToString()) != DialogResult.Yes)
                            return;
                    }

                }
            }

            //Excel-Datei erstellen
            using (frmCenterAlarmExportToExcel frmexp = new frmCenterAlarmExportToExcel(this.Database, this.session,
                !this.toolCmbHistTimeVisible, this.FilterStart, this.FilterEnd,
                this, this.AlarmGroupsFilter, this.AlarmLevelsFilter, this.OrderBy, this.dgvData, this.TreeType, this.LogToken==Guid.Empty? (byte)this.logProhibitions.HideAlarmCauser:(byte)0))
                frmexp.ShowDialog();

        }

        /// <summary>
        /// Releases the designer components container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
