/*
 * A user control for the crash thresholds of the selected modules, with three levels that each
 * hold a vibration value and a microphone value. RefreshData loads the six values from
 * SelectedModulRows into the numeric fields. Each EditEnd handler writes one value back and marks
 * the modules for programming. A one-second clipboard timer looks for a "Crashwerte;" record,
 * keeps its numbers in fields and enables the paste button. Clicking that button warns when a
 * crash profile's microphone setting differs from the record, then applies all six values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MekmTranslator;
using MekmGlobalException;
using ValsaRa;
using System.Globalization;

namespace MEKM3
{
    public partial class ctrlModuleCrashThresholds : InitTransModul
    {

        /// <summary>
        /// While true, RefreshData returns at once without loading any values.
        /// </summary>
        bool Updating;
        SoftwareUser actualSoftwareUser;

        /// <summary>
        /// The last clipboard text seen by the timer, so unchanged text is not parsed again on
        /// every tick.
        /// </summary>
        string clipValue = "";
        /// <summary>
        /// C1 to M3 are filled by tmrClipboard_Tick from clipboard fields 1 to 6 and read by
        /// btnPasteCrashTool_Click; C holds the vibration levels and M the microphone levels.
        /// </summary>
        int C1;
        int C2;
        int C3;
        int M1;
        int M2;
        int M3;
        /// <summary>
        /// True or false only when an eighth clipboard field is "1" or "0"; otherwise null, and the
        /// paste then skips the profile microphone check.
        /// </summary>
        bool? UseMic = null;
        

        /// <summary>
        /// The controls are built here only in design mode or when translating ahead; otherwise
        /// Init builds them.
        /// </summary>
        public ctrlModuleCrashThresholds()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }


        /// <summary>
        /// Registers the four microphone warnings under their keys so they can be translated before
        /// the click handler needs them.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("MicOnSettings", "Achtung! In mindestens einem der verwendeten Crashprofile ist das Mikrofon eingeschaltet!");
            Translate("MicOnSetting", "Achtung! Im verwendeten Crashprofil ist das Mikrofon eingeschaltet!");
            Translate("MicOffSettings", "Achtung! In mindestens einem der verwendeten Crashprofile ist das Mikrofon ausgeschaltet!");
            Translate("MicOffSetting", "Achtung! Im verwendeten Crashprofil ist das Mikrofon ausgeschaltet!");
        }
        /// <summary>
        /// Builds and translates the controls before base.Init runs; ResumeAllLayout sits in
        /// finally so layout resumes even if base.Init throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                // Only the level 1 labels are translated, so levels 2 and 3 copy their text after
                // translation.
                lblSensor2.Text = lblSensor3.Text = lblSensor1.Text;
                lblMic2.Text = lblMic3.Text = lblMic1.Text;

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }


        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Stored before the early returns, so the timer uses the latest user when deciding
            // whether to show the paste button.
            actualSoftwareUser = softwareUser;

            if (Updating) return;
            if (!Activated) return;

            // A null user counts as having the right; calling the tick directly checks the
            // clipboard now rather than a second later.
            if (softwareUser == null || softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.Crashwertfindung))
            {
                tmrClipboard_Tick(null, null);
                tmrClipboard.Start();
            }
            else
            {
                tmrClipboard.Stop();
                btnPasteCrashTool.Visible = false;
            }

            try
            {

                // Level numbers 1 to 3 match the SetCrashValue and SetCrashMicValue calls in the
                // edit handlers.
                numAxisTh1.StatValue = SelectedModulRows.GetCrashValue(1);
                numAxisTh2.StatValue = SelectedModulRows.GetCrashValue(2);
                numAxisTh3.StatValue = SelectedModulRows.GetCrashValue(3);

                numMicTh1.StatValue = SelectedModulRows.GetCrashMicValue(1);
                numMicTh2.StatValue = SelectedModulRows.GetCrashMicValue(2);
                numMicTh3.StatValue = SelectedModulRows.GetCrashMicValue(3);
                
                Updating = true;
            }
            finally
            {
                Updating = false;
            }

        }

        /// <summary>
        /// Marks the selected modules as changed and for programming, so the new thresholds are
        /// written into the modules.
        /// </summary>
        private void setChanged()
        {
            // Each selected module is also marked dirty in the programming state table, so the new
            // thresholds are sent to the device.
            SetChanged(false);
            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows)
            {
                Database.DxCenterView.taDxModulesStateProg.SetDirtyByModulID(row.ModulID);
            }
        }

        private void numAxisTh1_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The (int) cast drops any fraction before storing; the other five handlers follow the
            // same pattern for their level.
            SelectedModulRows.SetCrashValue(1, (int)numAxisTh1.Value);
            setChanged();

        }

        private void numAxisTh2_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {

            SelectedModulRows.SetCrashValue(2, (int)numAxisTh2.Value);
            setChanged();

        }

        private void numAxisTh3_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedModulRows.SetCrashValue(3, (int)numAxisTh3.Value);
            setChanged();
        }

        private void numMicTh1_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {

            SelectedModulRows.SetCrashMicValue(1, (int)numMicTh1.Value);
            setChanged();

        }

        private void numMicTh2_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {

            SelectedModulRows.SetCrashMicValue(2, (int)numMicTh2.Value);
            setChanged();

        }

        private void numMicTh3_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelectedModulRows.SetCrashMicValue(3, (int)numMicTh3.Value);
            setChanged();
        }

        private void tmrClipboard_Tick(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                string clip = Clipboard.GetText();
                if (clipValue == clip) return;

                clipValue = clip;

                // For example, "Crashwerte;100;200;300;10;20;30;1" splits into 8 parts, giving
                // C1=100, C2=200, C3=300, M1=10, M2=20, M3=30 and UseMic=true.
                if (clip.StartsWith("Crashwerte;"))
                {
                    string[] parts = clip.Split(';');
                    if (parts.Length == 7 || parts.Length == 8)
                    {
                        // A non-numeric field makes int.Parse throw. The empty catch falls through
                        // and disables the button, but any fields parsed before the failure keep
                        // their new values.
                        try
                        {
                            C1 = int.Parse(parts[1]);
                            C2 = int.Parse(parts[2]);
                            C3 = int.Parse(parts[3]);
                            M1 = int.Parse(parts[4]);
                            M2 = int.Parse(parts[5]);
                            M3 = int.Parse(parts[6]);
                            UseMic = null;
                            if (parts.Length == 8)
                            {
                                switch (parts[7])
                                {
                                    case "0":
                                        UseMic = false;
                                        break;
                                    case "1":
                                        UseMic = true;
                                        break;
                                }
                            }
                            // Visibility is only ever turned on here; RefreshData hides the button
                            // when the user lacks the right.
                            if (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.Crashwertfindung))
                            {
                                btnPasteCrashTool.Visible = true;
                            }

                            btnPasteCrashTool.Enabled = true;

                            return;
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // Reached for no text, a wrong prefix, a wrong field count or a parse error, but not
            // for unchanged text, which returns earlier.
            if (btnPasteCrashTool.Enabled)
            {
                btnPasteCrashTool.Enabled = false;
            }
        }

        private void btnPasteCrashTool_Click(object sender, EventArgs e)
        {
            if (UseMic != null)
            {
                Guid[] profileIDs = SelectedModulRows.CrashProfiles;
                foreach (Guid profileID in profileIDs)
                {
                    DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.FindByProfileID(profileID);
                    // CS_Para1 is read as ';'-separated "key:value" parts. The value of the first
                    // "S" part is parsed as a hex byte, and bit 0x08 means the microphone is on.
                    // For example, "S:0C" gives 0x0C & 0x08 = 8, so the microphone counts as on.
                    // Without a parsable S part, NowMicUse stays true.
                    string[] parts = row.CS_Para1.Split(';');
                    bool NowMicUse = true;
                    foreach (string part in parts)
                    {
                        string[] tmp = part.Split(':');
                        if (tmp.Length > 1)
                        {
                            if (tmp[0] == "S")
                            {
                                byte tmpDWORD;
                                if (byte.TryParse(tmp[1], NumberStyles.HexNumber, null, out tmpDWORD))
                                {
                                    NowMicUse = (tmpDWORD & 0x08) > 0;
                                }
                                break;
                            }
                        }
                    }

                    // Only the first mismatching profile produces a warning, because each branch
                    // breaks the loop. The warning does not stop the paste that follows.
                    if (NowMicUse != UseMic.Value)
                    {
                        if (NowMicUse)
                        {
                            if (profileIDs.Length > 1)
                            {
                                frmInfoBox.ShowDialog(this, CommonTranslations.Microphone, Translate("MicOnSettings", "Achtung! In mindestens einem der verwendeten Crashprofile ist das Mikrofon eingeschaltet!"));
                                break;
                            }
                            else
                            {
                                frmInfoBox.ShowDialog(this, CommonTranslations.Microphone, Translate("MicOnSetting", "Achtung! Im verwendeten Crashprofil ist das Mikrofon eingeschaltet!"));
                                break;
                            }
                        }
                        else
                        {
                            if (profileIDs.Length > 1)
                            {
                                frmInfoBox.ShowDialog(this, CommonTranslations.Microphone, Translate("MicOffSettings", "Achtung! In mindestens einem der verwendeten Crashprofile ist das Mikrofon ausgeschaltet!"));
                                break;
                            }
                            else
                            {
                                frmInfoBox.ShowDialog(this, CommonTranslations.Microphone, Translate("MicOffSetting", "Achtung! Im verwendeten Crashprofil ist das Mikrofon ausgeschaltet!"));
                                break;
                            }
                        }
                    }
                }
            }
            // The values pass through the controls first, and the stored values below are read
            // back from their Value, so what is saved is what the fields show.
            numAxisTh1.SaveSetValueBetweenMinMax(C1);
            numAxisTh2.SaveSetValueBetweenMinMax(C2);
            numAxisTh3.SaveSetValueBetweenMinMax(C3);
            numMicTh1.SaveSetValueBetweenMinMax(M1);
            numMicTh2.SaveSetValueBetweenMinMax(M2);
            numMicTh3.SaveSetValueBetweenMinMax(M3);

            SelectedModulRows.SetCrashValue(1, (int)numAxisTh1.Value);
            SelectedModulRows.SetCrashValue(2, (int)numAxisTh2.Value);
            SelectedModulRows.SetCrashValue(3, (int)numAxisTh3.Value);

            SelectedModulRows.SetCrashMicValue(1, (int)numMicTh1.Value);
            SelectedModulRows.SetCrashMicValue(2, (int)numMicTh2.Value);
            SelectedModulRows.SetCrashMicValue(3, (int)numMicTh3.Value);

            // Marks the modules as changed and for programming once, after all six values are
            // written.
            setChanged();
        }
    }
}
