/*
 * Provides a Windows Forms editor for a crash profile: axis and microphone thresholds, three
 * numbered sets of active/passive crash reactions, an older single set of crash reactions, and
 * admin-only configuration and debug values. Init builds the controls and adapts the layout to the
 * database setting for individual crash thresholds and to admin mode, so it has to run before
 * RefreshData in the normal (non-design, non-pretranslate) path. RefreshData fills the controls
 * from SelectedProfileRow, but skips that while edits are unsaved. A clipboard timer looks for
 * semicolon-separated crash values and enables a paste button that turns them into base thresholds
 * and percentage offsets. IsChanged drives the save/cancel buttons and the unsaved-changes
 * warning.
 */
namespace MEKM3
{
    using ValsaRa;
    using MEKM3;
    using NorbeVex;
    using MekmTranslator;
    using IxleRia.SolreLin;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ctrlProfileCrashModularPlus : InitTransProfile
    {
        /// <summary>
        /// Set to true while RefreshData is loading profile values into the controls, and reset in
        /// its finally block; RefreshData returns at once while it is set.
        /// </summary>
        private bool Updating;

        private bool isChanged;
        /// <summary>
        /// The setter keeps four controls in step with the flag: the cancel and save buttons are
        /// enabled, and the alert picture and label are shown, exactly when changes are pending.
        /// </summary>
        private bool IsChanged
        {
            get => this.isChanged;
            set
            {
                this.isChanged = value;
                this.btnCancelCSIII.Enabled = value;
                this.btnSaveCSIII.Enabled = value;
                this.picChangesNotSaved.Visible = value;
                this.lblChangesNotSaved.Visible = value;
            }
        }

        /// <summary>
        /// Filled from clipboard fields 1 to 3 by tmrClipboard_Tick and turned into the axis
        /// thresholds by btnPasteCrashTool_Click.
        /// </summary>
        private int C1;
        private int C2;
        private int C3;
        /// <summary>
        /// Filled from clipboard fields 4 to 6 by tmrClipboard_Tick and turned into the microphone
        /// thresholds by btnPasteCrashTool_Click.
        /// </summary>
        private int M1;
        private int M2;
        private int M3;

        /// <summary>
        /// Optional eighth clipboard field; null means the paste leaves chkMic as it is.
        /// </summary>
        private bool? UseMic;

        /// <summary>
        /// Stored at the start of RefreshData, before any early return, so that tmrClipboard_Tick
        /// can check the user's rights.
        /// </summary>
        ValsaRa.SoftwareUser actualSoftwareUser;

        private System.ComponentModel.IContainer components;
        private RwGroupBox grpProfile;
        private ToolTip toolTip1;
        private RwNumericUpDown numLockAfterFlash1;
        private TableLayoutPanel tableLayoutPanel4;
        private RwGroupBox groupCrashBehaviourNew;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkActiveFlashPermanent1;
        private CheckBox chkActiveRelais1;
        private Label lblSeconds1;
        private CheckBox chkPassiveFlashPermanent1;
        private CheckBox chkPassiveRelais1;
        private CheckBox chkPassiveCrash1;
        private Label lblPassiveCrash1;
        private Label lblActiveCrash1;
        private Label lblFlash;
        private Label lblDoLog1;
        private CheckBox chkActiveCrash1;
        private Label lblCrashRelais;
        private FlowLayoutPanel flowActiveRelais;
        private CheckBox chkSumX;
        private CheckBox chkSumY;
        private CheckBox chkSumZ;
        private Button btnImportFrom;
        private Label lblAxisThreshold;
        private RwNumericUpDown numAxisThreshold;
        private Label lblAxisTeach;
        private Label lblAxisTeachValue;
        private CheckBox chkMic;
        private Label lblMicTeach;
        private Label lblMicTeachValue;
        private Label lblMicThreshold;
        private RwNumericUpDown numMicThreshold;
        private CheckBox chkVib;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private RwTextBox txtDescription;
        private Label lblTeachFrom;
        private RwGroupBox groupDebug;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblPara1;
        private Label lblPara2;
        private RwGroupBox groupConfig;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblMode;
        private Label lblSensorPos;
        private Label lblPowerSaveTime;
        private Label lblEventTimeOutValue;
        private Label lblEventTimeReadyDelay;
        private RwNumericUpDown numMode;
        private RwNumericUpDown numSensorPos;
        private RwNumericUpDown numEventTimeOutValue;
        private RwNumericUpDown numEventTimeReadyDelay;
        private Label lblHex;
        private Label lblMs1;
        private Label lblMs2;
        private FlowLayoutPanel flowLayoutPanel1;
        private RwNumericUpDown numPowerSaveHours;
        private Label label1;
        private RwNumericUpDown numPowerSaveMinutes;
        private Label label2;
        private RwNumericUpDown numPowerSaveSeconds;
        private Label label3;
        private Button btnCopyAxisTeachToProfile;
        private Button btnCopyMicTeachToProfile;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnCancelCSIII;
        private TableLayoutPanel tableLayoutPanel7;
        private Button btnSaveCSIII;
        private PictureBox picChangesNotSaved;
        private Label lblChangesNotSaved;
        private Panel panel6;
        private RadioButton optStandard;
        private RadioButton optEdgewise;
        private RadioButton optIndividually;
        private TableLayoutPanel tableLayoutPanel9;
        private Panel panel8;
        private CheckBox chkActiveFlashTemp1;
        private CheckBox chkPassiveFlashTemp1;
        private RwNumericUpDown numActiveFlashTime1;
        private Label lblSeconds4;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel16;
        private Label lblActiveCrash3;
        private CheckBox chkActiveCrash3;
        private FlowLayoutPanel flowLayoutPanel4;
        private CheckBox chkActiveRelais3;
        private RwNumericUpDown numLockAfterFlash3;
        private Label lblSeconds3;
        private CheckBox chkActiveFlashPermanent3;
        private Label lblPassiveCrash3;
        private CheckBox chkPassiveCrash3;
        private CheckBox chkPassiveFlashPermanent3;
        private CheckBox chkPassiveRelais3;
        private CheckBox chkActiveFlashTemp3;
        private CheckBox chkPassiveFlashTemp3;
        private RwNumericUpDown numActiveFlashTime3;
        private Label lblSeconds6;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanel13;
        private Label lblActiveCrash2;
        private CheckBox chkActiveCrash2;
        private FlowLayoutPanel flowLayoutPanel3;
        private CheckBox chkActiveRelais2;
        private RwNumericUpDown numLockAfterFlash2;
        private Label lblSeconds2;
        private CheckBox chkActiveFlashPermanent2;
        private Label lblPassiveCrash2;
        private CheckBox chkPassiveCrash2;
        private CheckBox chkPassiveFlashPermanent2;
        private CheckBox chkPassiveRelais2;
        private CheckBox chkActiveFlashTemp2;
        private CheckBox chkPassiveFlashTemp2;
        private RwNumericUpDown numActiveFlashTime2;
        private Label lblSeconds5;
        private TableLayoutPanel tableLayoutPanel17;
        private Panel panel5;
        private RwGroupBox groupBoxAxis;
        private TableLayoutPanel tableLayoutPanelAxis;
        private RwGroupBox groupBoxMic;
        private TableLayoutPanel tableLayoutPanelMic;
        private RwGroupBox groupBoxVib;
        private RwGroupBox groupBoxEinbaulage;
        private Panel panel2;
        private RwGroupBox groupCrashBehaviourOld;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label24;
        private Label lblActiveCrash;
        private Label label12;
        private Label label13;
        private Label lblDoLog;
        private CheckBox chkActiveCrash;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox chkActiveRelais;
        private RwNumericUpDown numLockAfterFlash;
        private Label lblSeconds;
        private CheckBox chkActiveFlash;
        private Label lblPassiveCrash;
        private CheckBox chkPassiveCrash;
        private CheckBox chkPassiveFlash;
        private CheckBox chkPassiveRelais;
        private ctrlDropDownAutoSize cmbTh;
        private RwLabel lblOldModulVersionHint1;
        private Panel panel1;
        private Label lblCrashLimit;
        private Label lblName;
        private RwGroupBox groupHardware;
        private TableLayoutPanel tableLayoutPanel20;
        private Panel panel14;
        private TableLayoutPanel tableLayoutPanel21;
        private Label lblStufe3;
        private Panel panel13;
        private TableLayoutPanel tableLayoutPanel14;
        private Label lblStufe2;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblStufe;
        private Label lblStufe1;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Label lblAccept;
        private Panel panel18;
        private Panel panel19;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private RwGroupBox groupBoxTriggerLevels;
        private TableLayoutPanel tableLayoutPanel22;
        private Panel panel11;
        private TableLayoutPanel tableLayoutPanel15;
        private Label lblMicTh3Unit;
        private Label lblSensor3;
        private RwNumericUpDown numMicTh3;
        private Label lblMic3;
        private Label lblAxisTh3Unit;
        private RwNumericUpDown numAxisTh3;
        private Label lblAxisTh3Value;
        private Label lblMicTh3Value;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel12;
        private Label lblSensor2;
        private Label lblMic2;
        private Label lblMicTh2Unit;
        private RwNumericUpDown numAxisTh2;
        private RwNumericUpDown numMicTh2;
        private Label lblAxisTh2Unit;
        private Label lblAxisTh2Value;
        private Label lblMicTh2Value;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel8;
        private Label lblTriggerLevel1;
        private Label lblSensor1;
        private RwNumericUpDown numAxisTh1;
        private Label lblAxisTh1Unit;
        private Label lblAxisTh1Value;
        private Label lblMic1;
        private RwNumericUpDown numMicTh1;
        private Label lblMicTh1Unit;
        private Label lblMicTh1Value;
        private Panel panel26;
        private TableLayoutPanel tableLayoutPanel25;
        private Label label7;
        private Panel panel25;
        private TableLayoutPanel tableLayoutPanel24;
        private Label label6;
        private Panel panel24;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label4;
        private Label label5;
        private Label label8;
        private TableLayoutPanel tableLayoutPanelAxisInner;
        private Button btnPasteCrashTool;
        private System.Windows.Forms.Timer tmrClipboard;
        private Button btnHelp;
        private RwNumericUpDown numMicGain;
        private Label lblMicGain;

        public ctrlProfileCrashModularPlus() : base()
        {
            // Components are created here only when pretranslating or in the designer; in the
            // normal path Init calls InitializeComponent itself.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || this.IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                }
            }
        }

        /// <summary>
        /// Registers translation keys with their default texts; the ReadAt text takes two format
        /// arguments.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("ReadAt", "ausgelesen am {0} aus {1}");
            base.Translate("CSNotSaved", "Die Änderungen im Crash-Profil sind noch nicht gespeichert!");
            base.Translate("CSSaveNow", "Änderungen jetzt speichern?");
            base.Translate("CrashverhaltenHeader", "Voraussetzung für 3-Stufiges Crashverhalten");
            base.Translate("CrashverhaltenHint", "<size2><b>Voraussetzung</b>:\r\n\r\n<size1>- Modulversion: mindestens <b>F-50</b>\r\n- Hardware Version: mindestens <b>IP-1a35</b>\r\n- Crash Sensor Remote: mindestens Version <b>CS-III-1a24</b>\r\n\r\nIst einer dieser Firmwarestände nicht vorhanden, werden die\r\noberen Einstellungen '<b><i>bis F-49</i></b>' vom Modul verwendet.");
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // Creates all child controls, so everything below depends on this call running first.
            this.InitializeComponent();

            base.Translate(true);

            this.lblSeconds.Text = CommonTranslations.Seconds;
            this.lblSeconds1.Text = CommonTranslations.Seconds;
            this.lblSeconds2.Text = CommonTranslations.Seconds;
            this.lblSeconds3.Text = CommonTranslations.Seconds;
            this.lblSeconds4.Text = CommonTranslations.Seconds;
            this.lblSeconds5.Text = CommonTranslations.Seconds;
            this.lblSeconds6.Text = CommonTranslations.Seconds;

            // Adds three entries to cmbTh, one per crash level, in level order.
            this.cmbTh.ItemsAdd(CommonTranslations.FromCrashLevelI, true);
            this.cmbTh.ItemsAdd(CommonTranslations.FromCrashLevelII, true);
            this.cmbTh.ItemsAdd(CommonTranslations.FromCrashLevelIII, true);

            // With individual thresholds the teach values, the copy-from-teach buttons and the
            // trigger-level group are hidden. Without them, the level controls keep their
            // percentage units.
            if (MekmDatabaseSettings.DatabaseSettins.Settings.IndividualCrashThreaholds)
            {
                panel22.Visible = false;

                // Chained assignment: the false on the last line is passed leftwards to every
                // Visible property in the chain.
                this.lblAxisTeach.Visible = this.lblAxisTeachValue.Visible = this.lblAxisThreshold.Visible = this.numAxisThreshold.Visible = this.btnCopyAxisTeachToProfile.Visible =
                this.lblMicTeach.Visible = this.lblMicTeachValue.Visible = this.lblMicThreshold.Visible = this.numMicThreshold.Visible = this.btnCopyMicTeachToProfile.Visible = 
                this.lblTeachFrom.Visible = this.groupBoxTriggerLevels.Visible = false;

                // panel23 is docked only in the other branch further down, so here it simply stays
                // hidden.
                this.panel23.Visible = false;

                // reduce second column (teach) width in combined threshold table
                this.tableLayoutPanel4.ColumnStyles[2].Width = 0;
            }
            else
            {
                // set different unit PW MIC to + (%) = paraB threshold PW MIC (+%)
                this.lblMicTh1Unit.Text = "%";
                this.lblMicTh2Unit.Text = "%";
                this.lblMicTh3Unit.Text = "%";

                // set different unit PW AXIS to + (%) = paraA threshold PW AXIS (+%)
                this.lblAxisTh1Unit.Text = "%";
                this.lblAxisTh2Unit.Text = "%";
                this.lblAxisTh3Unit.Text = "%";
            }

            // The level 1 to 3 controls take their captions from the controls that already have
            // them, so only one set of texts needs translating. Each chain is evaluated from right
            // to left: for example, lblSensor1's text goes to lblSensor2 and then to lblSensor3.
            this.lblDoLog1.Text = this.lblDoLog.Text;

            this.lblSensor3.Text = this.lblSensor2.Text = this.lblSensor1.Text;
            this.lblMic3.Text = this.lblMic2.Text = this.lblMic1.Text;

            this.lblActiveCrash3.Text = this.lblActiveCrash2.Text = this.lblActiveCrash1.Text = this.lblActiveCrash.Text;
            this.lblPassiveCrash3.Text = this.lblPassiveCrash2.Text = this.lblPassiveCrash1.Text = this.lblPassiveCrash.Text;

            this.chkActiveCrash3.Text = this.chkActiveCrash2.Text = this.chkActiveCrash1.Text = this.chkActiveCrash.Text;
            this.chkPassiveCrash3.Text = this.chkPassiveCrash2.Text = this.chkPassiveCrash1.Text = this.chkPassiveCrash.Text;

            this.chkActiveFlashPermanent3.Text = this.chkActiveFlashPermanent2.Text = this.chkActiveFlashPermanent1.Text;
            this.chkPassiveFlashPermanent3.Text = this.chkPassiveFlashPermanent2.Text = this.chkPassiveFlashPermanent1.Text;

            this.chkActiveFlashTemp3.Text = this.chkActiveFlashTemp2.Text = this.chkActiveFlashTemp1.Text;
            this.chkPassiveFlashTemp3.Text = this.chkPassiveFlashTemp2.Text = this.chkPassiveFlashTemp1.Text;

            this.chkActiveRelais3.Text = this.chkActiveRelais2.Text = this.chkActiveRelais1.Text = this.chkActiveRelais.Text;
            this.chkPassiveRelais3.Text = this.chkPassiveRelais2.Text = this.chkPassiveRelais1.Text = this.chkPassiveRelais.Text;

            // Unit suffixes come from the shared translations instead of the designer texts.
            this.lblHex.Text = CommonTranslations.hex;
            this.label1.Text = CommonTranslations.SingleLetterHour_h;
            this.label2.Text = CommonTranslations.SingleLetterMinute_m;
            this.label3.Text = CommonTranslations.SingleLetterSecond_s;
            this.lblMs1.Text = CommonTranslations.SingleLetterMillisecond_ms;
            this.lblMs2.Text = CommonTranslations.SingleLetterMillisecond_ms;

            // The axis checkboxes get fixed single-letter captions that are not translated.
            this.chkSumX.Text = "x";
            this.chkSumY.Text = "y";
            this.chkSumZ.Text = "z";

            // groupConfig and groupDebug are shown only in admin mode. panel21 is shown in admin
            // mode, or whenever individual thresholds are off.
            groupConfig.Visible = groupDebug.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode();
            panel21.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode() || !MekmDatabaseSettings.DatabaseSettins.Settings.IndividualCrashThreaholds;

            btnCancelCSIII.Image = NorbeVex.ToolIcons.DiscardChanges.ToBitmap();
            btnSaveCSIII.Image = NorbeVex.ToolIcons.AcceptChanges.ToBitmap();
            picChangesNotSaved.Image = NorbeVex.ToolIcons.Alert.ToBitmap();

            // The docking below is applied only after the base initialisation has run.
            base.Init(Database, softwareUser);

            this.panel15.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.panel18.Dock = DockStyle.Fill;
            this.groupHardware.Dock = DockStyle.Fill;
            this.panel19.Dock = DockStyle.Fill;
            this.groupCrashBehaviourOld.Dock = DockStyle.Fill;
            this.panel20.Dock = DockStyle.Fill;
            this.groupCrashBehaviourNew.Dock = DockStyle.Fill;
            this.panel21.Dock = DockStyle.Fill;
            this.groupConfig.Dock = DockStyle.Fill;
            this.panel5.Dock = DockStyle.Fill;

            if (!MekmDatabaseSettings.DatabaseSettins.Settings.IndividualCrashThreaholds)
            {
                this.panel23.Dock = DockStyle.Fill;
            }

            // Resumes layout once, after all the docking changes, so the layout is computed a
            // single time.
            base.ResumeAllLayout();

            // Each group box gets a minimum width of its caption width plus 20 pixels, so the
            // caption is not cut off. A height of 0 leaves the height free. Example: a 120 px
            // caption gives MinimumSize 140 x 0.
            int i;
            i = TextRenderer.MeasureText(this.groupBoxEinbaulage.Text, this.groupBoxEinbaulage.Font).Width;
            this.groupBoxEinbaulage.MinimumSize = new Size(i + 20, 0);

            i = TextRenderer.MeasureText(this.groupBoxAxis.Text, this.groupBoxAxis.Font).Width;
            this.groupBoxAxis.MinimumSize = new Size(i + 20, 0);

            i = TextRenderer.MeasureText(this.groupBoxMic.Text, this.groupBoxMic.Font).Width;
            this.groupBoxMic.MinimumSize = new Size(i + 20, 0);

            // The handler is also called once right away, with null arguments, so the current
            // service-mode state is applied without waiting for the first event.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
            ServiceMode_ActiveChanged(null, null);
        }

        protected override void InitDispose()
        {
            // Removes the handler added in Init, so the event source no longer holds a reference
            // to this control.
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            base.InitDispose();
        }

        void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The last clipboard text that was examined; it starts empty, so the first text found
        /// counts as new.
        /// </summary>
        private string clipValue = "";
        /// <summary>
        /// Polls the clipboard and keeps the paste button in step with it. The button is enabled
        /// only after new text has parsed as crash values. It stays as it is while the clipboard
        /// text is unchanged. It is disabled when there is no text or the new text does not parse.
        /// </summary>
        private void tmrClipboard_Tick(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                string s = Clipboard.GetText();
                // Text that has already been seen returns before the final block, so an enabled
                // paste button stays enabled on later ticks.
                if (clipValue != s)
                {
                    // Recorded before any check, so text that fails a check is not looked at again
                    // until the clipboard changes.
                    this.clipValue = s;
                    // Example: "Crashwerte;100;150;200;40;60;80;1" splits into 8 fields, giving
                    // C1=100, C2=150, C3=200, M1=40, M2=60, M3=80 and UseMic=true.
                    if (s.StartsWith("Crashwerte;"))
                    {
                        string[] i = s.Split(';');
                        // Seven fields are the prefix plus six values; an optional eighth field
                        // carries the microphone flag. Any other count falls through and disables
                        // the button.
                        if (i.Length == 7 || i.Length == 8)
                        {
                            try
                            {
                                this.C1 = int.Parse(i[1]);
                                this.C2 = int.Parse(i[2]);
                                this.C3 = int.Parse(i[3]);
                                this.M1 = int.Parse(i[4]);
                                this.M2 = int.Parse(i[5]);
                                this.M3 = int.Parse(i[6]);

                                // Reset on every successful parse, so a flag from an earlier
                                // clipboard text is not kept when the new one has only seven
                                // fields.
                                this.UseMic = null;
                                if (i.Length == 8)
                                {
                                    // Any value other than "0" or "1" leaves UseMic null.
                                    switch (i[7])
                                    {
                                        case "0":
                                            this.UseMic = false;
                                            break;
                                        case "1":
                                            this.UseMic = true;
                                            break;
                                    }
                                }

                                // Visibility is only ever raised here; RefreshData hides the
                                // button for users without this right, and the timer only runs for
                                // users who have it.
                                if (actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.Crashwertfindung))
                                {
                                    this.btnPasteCrashTool.Visible = true;
                                }
                                this.btnPasteCrashTool.Enabled = true;
                                return;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            // Reached when the clipboard has no text, or when new text lacks the prefix, has the
            // wrong field count or fails to parse.
            if (this.btnPasteCrashTool.Enabled)
            {
                this.btnPasteCrashTool.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the stored clipboard values. Level 1 gets the absolute base values C1 and M1 and
        /// an offset of 0. Levels 2 and 3 get their percentage increase over the base, using
        /// integer division that drops the remainder.
        /// </summary>
        private void btnPasteCrashTool_Click(object sender, EventArgs e)
        {
            this.numAxisThreshold.SaveSetValueBetweenMinMax(C1);
            this.numAxisTh1.SaveSetValueBetweenMinMax(0);
            // Example: C1=100, C2=150, C3=200 gives 50 and 100. With C1=300 and C2=400,
            // 100*100/300 gives 33. A base of 0 gives 0, which avoids a division by zero.
            this.numAxisTh2.SaveSetValueBetweenMinMax(C1 == 0 ? 0 : (C2 - C1) * 100 / C1);
            this.numAxisTh3.SaveSetValueBetweenMinMax(C1 == 0 ? 0 : (C3 - C1) * 100 / C1);

            this.numMicThreshold.SaveSetValueBetweenMinMax(M1);
            this.numMicTh1.SaveSetValueBetweenMinMax(0);
            // Same formula for the microphone: M1=40 and M2=60 gives (20*100)/40 = 50.
            this.numMicTh2.SaveSetValueBetweenMinMax(M1 == 0 ? 0 : (M2 - M1) * 100 / M1);
            this.numMicTh3.SaveSetValueBetweenMinMax(M1 == 0 ? 0 : (M3 - M1) * 100 / M1);

            // Without a flag in the clipboard text, chkMic keeps its current state.
            if (this.UseMic.HasValue)
            {
                this.chkMic.Checked = this.UseMic.Value;
            }

            // Marks the profile as edited, which enables save and cancel and also makes
            // RefreshData skip reloading until the change is resolved.
            this.IsChanged = true;

            this.CaclulateThValues();

            // The labels show the values from GetPara1 and GetPara2, computed after the
            // recalculation above.
            this.lblPara1.Text = "Para1 = " + GetPara1();
            this.lblPara2.Text = "Para2 = " + GetPara2();
        }

        /// <summary>
        /// Working copies of profile text values. teach and teachdate are set directly from the row
        /// in RefreshData; para1 and para2 are shown in the debug labels at the end of RefreshData.
        /// </summary>
        private string setText = "";
        private string para1 = "";
        private string para2 = "";
        private string teach = "";
        private DateTime teachdate = Globals.NullDate;

        /// <summary>
        /// Loads the selected profile row into the controls, but only when the tab is active and no
        /// unsaved edits are pending. The clipboard timer is started or stopped first, so that part
        /// still runs while edits are pending.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            this.actualSoftwareUser = softwareUser;

            if (this.Updating) return;        // prüfe in der Verzweigung keine Variablen, die im finally-Teil verändert werden.

            // ist das Tab Active?
            if (!this.Activated) return;

            // The comparison with true treats a null user the same as a user without the right:
            // the timer stops and the paste button is hidden.
            if (softwareUser?.HasGlobalRight(SoftwareUser.GlobalRightNames.Crashwertfindung) == true)
            {
                // Checks the clipboard once right away, so the paste button is correct before the
                // first timer tick.
                this.tmrClipboard_Tick(null, null);
                this.tmrClipboard.Start();
            }
            else
            {
                this.tmrClipboard.Stop();
                this.btnPasteCrashTool.Visible = false;
            }

            // Pending edits are not overwritten by a reload.
            if (this.IsChanged) return;

            this.Updating = true;
            try
            {
                // Layout and drawing stay suspended while many controls change; both are resumed
                // in the finally block, even if loading throws.
                base.SuspendAllLayout();
                this.SuspendDrawing();

                // With no selected row, nothing is loaded, but the finally block still runs the
                // handlers and clears IsChanged.
                if (this.SelectedProfileRow != null)
                {
                    this.chkActiveFlash.Checked = this.SelectedProfileRow.R2ActiveFlash;
                    this.chkActiveRelais.Checked = this.SelectedProfileRow.R2ActiveRelais;
                    this.chkPassiveCrash.Checked = this.SelectedProfileRow.PassiveCrash;
                    this.chkPassiveFlash.Checked = this.SelectedProfileRow.R2PassiveFlash;
                    this.chkPassiveRelais.Checked = this.SelectedProfileRow.R2PassiveRelais;
                    // The single stored DM_T2 value goes into the old lock-time control and into
                    // all three level controls.
                    this.numLockAfterFlash.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T2);
                    this.numLockAfterFlash1.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T2);
                    this.numLockAfterFlash2.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T2);
                    this.numLockAfterFlash3.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T2);
                    // parameters 

                    this.SetText = this.SelectedProfileRow.CS_SetTextDescription;
                    this.Para1 = this.SelectedProfileRow.CS_Para1;
                    this.Para2 = this.SelectedProfileRow.CS_Para2;
                    this.teach = this.SelectedProfileRow.CS_Para2Teach;
                    this.teachdate = this.SelectedProfileRow.CS_Para2TeachDate;
                    // Runs after teach and teachdate are set, so it displays the values of this
                    // row.
                    this.ShowTeachValues();

                    // compressed crash values 
                    this.CV1 = this.SelectedProfileRow.CrashCV1;
                    this.CV2 = this.SelectedProfileRow.CrashCV2;
                    this.CV3 = this.SelectedProfileRow.CrashCV3;
                    // minimum hold crash time
                    this.numActiveFlashTime1.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T7);
                    this.numActiveFlashTime2.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T8);
                    this.numActiveFlashTime3.SaveSetValueBetweenMinMax(this.SelectedProfileRow.DM_T9);

                    // axis x / y/ z
                    if (this.chkSumX.Checked && this.chkSumY.Checked && !this.chkSumZ.Checked)
                    {
                        this.optStandard.Checked = true;
                    }
                    else if (!this.chkSumX.Checked && this.chkSumY.Checked && this.chkSumZ.Checked)
                    {
                        this.optEdgewise.Checked = true;
                    }
                    else
                    {
                        this.optIndividually.Checked = true;
                    }

                    // individual threshold
                    CaclulateThValues();
                }
            }
            finally
            {
                // Cleared before the handler calls, so they do not see a load in progress.
                this.Updating = false;

                // The check-changed handlers are called directly, with null arguments, to bring
                // the dependent controls in line with the loaded values.
                chkActive_CheckedChanged(null, null);
                chkPassive_CheckedChanged(null, null);

                chkActiveCrashNewLogic_CheckedChanged(null, null);
                chkPassiveCrashNewLogic_CheckedChanged(null, null);

                // Set after the handler calls, so the control always ends up marked as unchanged,
                // whatever those calls did.
                this.IsChanged = false;

                base.ResumeAllLayout();
                this.ResumeDrawing();
            }
            // These labels are updated even when no row is selected, using whatever para1 and
            // para2 hold at that point.
            this.lblPara1.Text = "Para1 = " + this.para1;
            this.lblPara2.Text = "Para2 = " + this.para2;
        }
    }
}
