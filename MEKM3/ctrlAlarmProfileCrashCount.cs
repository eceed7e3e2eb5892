/*
 * Edits one crash-count alarm profile: whether only active or also passive crashes count, one day
 * window shared by warning and alarm, a separate crash threshold for each, and whether each of the
 * two is in use. Init builds and translates the layout at runtime. RefreshData loads the selected
 * row into the controls while the initializing flag is set. The edit handlers write each change
 * back into SelectedAlarmProfileRow, set changed, and recalculate relative limits for all modules.
 * When the control is validated, every module using the profile is re-tested and listeners are
 * notified at most once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using RwForms = IxleRia.SolreLin;

namespace MEKM3
{
    /// <summary>
    /// Settings panel for one crash-count alarm profile. Edits go straight into
    /// SelectedAlarmProfileRow, and the alarm states of the profile's modules are re-tested when
    /// the panel is validated.
    /// </summary>
    public class ctrlAlarmProfileCrashCount : InitTransAlarmProfile
    {
        /// <summary>
        /// True only inside RefreshData's try block; each handler that writes to the row returns
        /// early while it is set, so loading values never counts as an edit.
        /// </summary>
        private bool initializing = false;
        /// <summary>
        /// Set by every edit handler and by LimitChanged, and cleared by the Validated handler; it
        /// decides whether that handler re-tests any modules.
        /// </summary>
        private bool changed;
        /// <summary>
        /// Id of the profile whose modules the Validated handler re-tests. RefreshData sets it, to
        /// Guid.Empty when no row is selected.
        /// </summary>
        private System.Guid ProfileID = System.Guid.Empty;
        private IContainer components;

        private RwForms.RwGroupBox groupProfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblRelDays1;
        private RwForms.RwNumericUpDown numDays;
        private System.Windows.Forms.Label lblDays1;
        private System.Windows.Forms.Label lblMoreThan1;
        private RwForms.RwNumericUpDown numCrashes;
        private System.Windows.Forms.Label lblCrashes1b;
        private System.Windows.Forms.Label lblHint1;
        private ctrlAlarmConfig ConfigAlarm;
        private RwForms.RwGroupBox groupReset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ctrlAlarmConfig ConfigReset;
        private System.Windows.Forms.Label lblParamMText;
        private System.Windows.Forms.Label lblHint3;
        private System.Windows.Forms.Label lblHint2;
        private System.Windows.Forms.Label lblHint2Text;
        private System.Windows.Forms.Label lblHint3Text;
        private System.Windows.Forms.Label lblAlarmTextHint2;
        private System.Windows.Forms.Label lblParamM;
        private RwForms.RwGroupCheckBox groupWarning;
        private RwForms.RwGroupCheckBox groupAlarm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblCrashes2b;
        private System.Windows.Forms.Label lblRelDays2;
        private RwForms.RwNumericUpDown numDays2;
        private System.Windows.Forms.Label lblDays2;
        private System.Windows.Forms.Label lblMoreThan2;
        private RwForms.RwNumericUpDown numCrashes2;
        private ctrlAlarmConfig ConfigWarning;
        private RwForms.RwGroupBox groupSettings;
        private System.Windows.Forms.RadioButton optActiveAndPassive;
        private System.Windows.Forms.RadioButton optActiveOnly;

        public ctrlAlarmProfileCrashCount()
        {
            // The layout is built here only for pre-translation or the designer; otherwise Init
            // builds it.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                this.InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    numDays.SaveSetValueBetweenMinMax(0);
                    numCrashes.SaveSetValueBetweenMinMax(0);

                    // Same keys and default texts as Init uses, so both paths look up the same
                    // entries.
                    Translate("WhileXDays", "wenn innerhalb von {0} Tagen");
                    Translate("MoreThanXOperatingHours", "mehr als {0} Crashes hinzukommen");
                }
            }
        }

        protected override void Init(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // Runs before any label text is set below, because the labels are created here.
            this.InitializeComponent();
            Translate(true);

            try
            {
                // Each template is split at "{0}" so the number box can sit between two labels.
                // For example, "wenn innerhalb von {0} Tagen" becomes "wenn innerhalb von " and "
                // Tagen". A translation without "{0}" gives one part, and the trailing label stays
                // empty.
                string[] SplitKomma = { "{0}" };
                string[] Temp = Translate("WhileXDays", "wenn innerhalb von {0} Tagen").Split(SplitKomma, StringSplitOptions.None);
                string[] Temp2 = Translate("MoreThanXOperatingHours", "mehr als {0} Crashes hinzukommen").Split(SplitKomma, StringSplitOptions.None);

                lblRelDays1.Text = Temp[0];
                lblDays1.Text = Temp.Length > 1 ? Temp[1] : "";
                // "mehr als {0} Crashes hinzukommen" gives "mehr als " here and " Crashes
                // hinzukommen" for lblCrashes1b. Split always returns at least one element, so
                // index 0 is always present; any parts after a second "{0}" are dropped.
                lblMoreThan1.Text = Temp2[0];
                lblCrashes1b.Text = Temp2.Length > 1 ? Temp2[1] : "";

                // The warning group reuses the same sentence parts as the alarm group.
                lblRelDays2.Text = Temp[0];
                lblDays2.Text = Temp.Length > 1 ? Temp[1] : "";
                lblMoreThan2.Text = Temp2[0];
                lblCrashes2b.Text = Temp2.Length > 1 ? Temp2[1] : "";

                lblAlarmTextHint2.Text = CommonTranslations.AlarmConfigMessageParamHint;
                lblHint2Text.Text = CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
                lblHint3Text.Text = CommonTranslations.AlarmConfigEmailReturnReceiptSupport;

                // Each line pairs with the placeholder on the same line of lblParamM, which sits
                // one column to the left in the same table row.
                lblParamMText.Text =
                    "= " + CommonTranslations.AlarmConfigMessageParamModulname +
                    "\r\n= " + CommonTranslations.AlarmConfigMessageParamSerialNumber +
                    "\r\n= " + CommonTranslations.AlarmConfigMessageParamInternalNumber +
                    "\r\n= " + CommonTranslations.AlarmConfigMessageParamModuldescription;

                // The order of these placeholders must match the four lines of lblParamMText.
                lblParamM.Text = "%M\r\n%F\r\n%I\r\n%B";

                // This runs inside try so the layout is resumed even if the base Init throws.
                base.Init(Database, softwareUser);
            }
            finally
            {
                this.ResumeAllLayout();
            }
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // A panel that is not activated loads nothing and runs no pending validation either.
            if (!Activated) return;

            // While this is set, the change handlers do not write the loaded values back into the
            // row.
            initializing = true;

            try
            {
                // Pending edits are evaluated first, because the Validated handler uses ProfileID,
                // which is replaced below.
                ctrlAlarmProfileCrashCount_Validated(null, null);

                //  Profil auswählen
                if (SelectedAlarmProfileRow == null)
                {
                    ProfileID = System.Guid.Empty;
                    // With no row, the controls are reset and groupProfile is disabled, so the
                    // user cannot edit values whose handlers would write to the null row.
                    optActiveOnly.Checked = true;

                    // The ValueChanged handlers do not check initializing, so setting numDays here
                    // also copies the value into numDays2.
                    numDays.SaveSetValueBetweenMinMax(0);
                    numCrashes.SaveSetValueBetweenMinMax(0);

                    // The three config controls differ only by the UsedAlarmState set in
                    // InitializeComponent: Warning, Alarm and Reset_NoAlarm.
                    ConfigWarning.ShowData(this);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);
                    groupProfile.Enabled = false;
                }
                else
                {
                    ProfileID = SelectedAlarmProfileRow.AlarmProfileID;

                    // 0 means only active crashes count; any other value means active and passive
                    // crashes count. optActiveOnly_CheckedChanged stores 1 or 0.
                    if (SelectedAlarmProfileRow.Param1 == 0)
                        optActiveOnly.Checked = true;
                    else
                        optActiveAndPassive.Checked = true;

                    // This already updates numDays2 through numBtrDays_ValueChanged; the numDays2
                    // line below sets the same value again.
                    numDays.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam1);
                    numCrashes.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam2);

                    // The warning takes its day count from numDays, not WarningParam1, because
                    // warning and alarm share one day window.
                    numDays2.SaveSetValueBetweenMinMax(numDays.Value);
                    numCrashes2.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.WarningParam2);

                    // These assignments raise CheckedChanged, and the handlers return at once
                    // because initializing is set.
                    groupWarning.Checked = SelectedAlarmProfileRow.WarningUse;
                    groupAlarm.Checked = SelectedAlarmProfileRow.AlarmUse;

                    ConfigWarning.ShowData(this);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);
                    groupProfile.Enabled = true;
                }
            }
            finally
            {
                // Cleared in finally, so if loading throws, later edits still reach the row.
                initializing = false;
            }
        }

        /// <summary>
        /// optActiveOnly handles both buttons, since checking either one changes
        /// optActiveOnly.Checked.
        /// </summary>
        private void optActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode) return;

            // The value is read from optActiveAndPassive, not from the sender, so it gives 1 for
            // active-and-passive and 0 otherwise, whichever button raised the event.
            SelectedAlarmProfileRow.Param1 = optActiveAndPassive.Checked ? 1 : 0;

            changed = true;
            SetChanged();
            // Each edit recalculates limits for all modules at once, not only for this profile's
            // modules.
            LimitChanged();
        }

        /// <summary>
        /// Both day boxes use this handler. The ValueChanged handlers keep them equal, so numDays
        /// supplies both parameters.
        /// </summary>
        private void numBtrDays_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            numDays.SaveSetValueBetweenMinMax(numDays.Value);
            numDays2.SaveSetValueBetweenMinMax(numDays2.Value);

            // The boxes hold whole numbers from 1 to 999, so the cast fits an int. WarningParam1
            // is written from numDays as well, so after a day edit it always equals AlarmParam1.
            SelectedAlarmProfileRow.AlarmParam1 = (int)numDays.Value;
            SelectedAlarmProfileRow.WarningParam1 = (int)numDays.Value;

            changed = true;
            SetChanged();
            LimitChanged();
        }

        private void numBtrRuntimeHours_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            // numCrashes ranges from 1 to 9999. This is the alarm threshold; numCrashes2 holds the
            // warning threshold and is stored separately in WarningParam2.
            SelectedAlarmProfileRow.AlarmParam2 = (int)numCrashes.Value;

            changed = true;
            SetChanged();
            LimitChanged();
        }

        private void numBtrRuntimeHours2_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing || IsDesignMode) return;

            SelectedAlarmProfileRow.WarningParam2 = (int)numCrashes2.Value;

            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// This recalculates the relative limits of all modules, so a wait cursor is shown, and the
        /// old cursor is restored even on failure.
        /// </summary>
        private void LimitChanged()
        {
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every edit handler calls this after writing to the row, so the recalculation
                // sees the new value.
                Database.Dx.taDxModulesState.CalcRelLimitsForAllModules();
                // This makes sure the next Validated re-tests the alarm states.
                changed = true;
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// The inequality check stops the two mirrored ValueChanged handlers from re-setting each
        /// other endlessly.
        /// </summary>
        private void numBtrDays_ValueChanged(object sender, EventArgs e)
        {
            // Example: the user enters 30 in numDays. This handler sets numDays2 to 30, and
            // numBtrDays2_ValueChanged then finds both equal and stops.
            if (numDays2.Value != numDays.Value)
                numDays2.Value = numDays.Value;
        }

        private void numBtrDays2_ValueChanged(object sender, EventArgs e)
        {
            if (numDays.Value != numDays2.Value)
                numDays.Value = numDays2.Value;
        }


        private void groupWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode) return;

            // Turning the warning on or off changes which checks apply, so the limits are
            // recalculated just as for a number edit.
            SelectedAlarmProfileRow.WarningUse = groupWarning.Checked;

            changed = true;
            SetChanged();
            LimitChanged();
        }

        private void groupAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing || IsDesignMode) return;

            // Same path as the warning toggle, applied to AlarmUse.
            SelectedAlarmProfileRow.AlarmUse = groupAlarm.Checked;

            changed = true;
            SetChanged();
            LimitChanged();
        }

        /// <summary>
        /// The flag is cleared before testing, so a later edit marks the panel changed again.
        /// </summary>
        private void ctrlAlarmProfileCrashCount_Validated(object sender, EventArgs e)
        {
            if (changed) // Set ONLY if Changed...
            {
                changed = false;

                bool ChangedAlarmState = false;
                // Modules are found by the ProfileID captured at the last RefreshData, not by the
                // current SelectedAlarmProfileRow, so edits made before a profile switch are
                // tested against the profile they belong to.
                DataSetDx.ModulesDataTable ModuleList = Database.Dx.taModules.GetDataByAlarmProfile(ProfileID);
                foreach (DataSetDx.ModulesRow module in ModuleList.Rows)
                {
                    // The non-short-circuit |= makes every module get tested, even after one has
                    // already changed state.
                    ChangedAlarmState |= Database.DbAlarm.GetDbAlarmCache(module.ModulID).TestCrashCountAlarms(true);
                }

                // Listeners are notified once for the whole profile, and only if some module's
                // state changed.
                if (ChangedAlarmState)
                    Database.DbAlarm.SetNotify();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed resources are released here, when disposing is true, and only if
            // the components container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the handlers. Both day boxes send EditEnd to
        /// numBtrDays_EditEnd, and each day box's ValueChanged goes to its mirror handler. Each
        /// crash box has its own EditEnd handler. Only optActiveOnly has a CheckedChanged handler.
        /// The control's Validated event triggers the module re-test. The boxes' ranges are also
        /// set here: 1 to 999 days and 1 to 9999 crashes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupProfile = new RwForms.RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHint2Text = new System.Windows.Forms.Label();
            this.lblHint3Text = new System.Windows.Forms.Label();
            this.lblHint3 = new System.Windows.Forms.Label();
            this.lblHint2 = new System.Windows.Forms.Label();
            this.lblAlarmTextHint2 = new System.Windows.Forms.Label();
            this.lblHint1 = new System.Windows.Forms.Label();
            this.groupReset = new RwForms.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ConfigReset = new ctrlAlarmConfig();
            this.lblParamMText = new System.Windows.Forms.Label();
            this.lblParamM = new System.Windows.Forms.Label();
            this.groupWarning = new RwForms.RwGroupCheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCrashes2b = new System.Windows.Forms.Label();
            this.lblRelDays2 = new System.Windows.Forms.Label();
            this.numDays2 = new RwForms.RwNumericUpDown();
            this.lblDays2 = new System.Windows.Forms.Label();
            this.lblMoreThan2 = new System.Windows.Forms.Label();
            this.numCrashes2 = new RwForms.RwNumericUpDown();
            this.ConfigWarning = new ctrlAlarmConfig();
            this.groupAlarm = new RwForms.RwGroupCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCrashes1b = new System.Windows.Forms.Label();
            this.lblRelDays1 = new System.Windows.Forms.Label();
            this.numDays = new RwForms.RwNumericUpDown();
            this.lblDays1 = new System.Windows.Forms.Label();
            this.lblMoreThan1 = new System.Windows.Forms.Label();
            this.numCrashes = new RwForms.RwNumericUpDown();
            this.ConfigAlarm = new ctrlAlarmConfig();
            this.groupSettings = new RwForms.RwGroupBox();
            this.optActiveAndPassive = new System.Windows.Forms.RadioButton();
            this.optActiveOnly = new System.Windows.Forms.RadioButton();
            this.groupProfile.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupReset.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupWarning.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashes2)).BeginInit();
            this.groupAlarm.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashes)).BeginInit();
            this.groupSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupProfile
            // 
            this.groupProfile.AutoSize = true;
            this.groupProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupProfile.BorderColor = System.Drawing.Color.Empty;
            this.groupProfile.BorderVisible = false;
            this.groupProfile.BorderWidth = 1F;
            this.groupProfile.Controls.Add(this.tableLayoutPanel1);
            this.groupProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupProfile.Location = new System.Drawing.Point(0, 0);
            this.groupProfile.Margin = new System.Windows.Forms.Padding(0);
            this.groupProfile.Name = "groupProfile";
            this.groupProfile.Padding = new System.Windows.Forms.Padding(0);
            this.groupProfile.Size = new System.Drawing.Size(519, 555);
            this.groupProfile.TabIndex = 0;
            this.groupProfile.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblHint2Text, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3Text, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHint2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAlarmTextHint2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblHint1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupReset, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblParamMText, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblParamM, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupWarning, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupAlarm, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupSettings, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(519, 542);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblHint2Text
            // 
            this.lblHint2Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint2Text, 2);
            this.lblHint2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint2Text.Location = new System.Drawing.Point(25, 510);
            this.lblHint2Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint2Text.Name = "lblHint2Text";
            this.lblHint2Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2Text.Size = new System.Drawing.Size(289, 16);
            this.lblHint2Text.TabIndex = 48;
            this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
            // 
            // lblHint3Text
            // 
            this.lblHint3Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint3Text, 2);
            this.lblHint3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint3Text.Location = new System.Drawing.Point(25, 526);
            this.lblHint3Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint3Text.Name = "lblHint3Text";
            this.lblHint3Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3Text.Size = new System.Drawing.Size(355, 16);
            this.lblHint3Text.TabIndex = 49;
            this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
            // 
            // lblHint3
            // 
            this.lblHint3.AutoSize = true;
            this.lblHint3.Location = new System.Drawing.Point(3, 526);
            this.lblHint3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint3.Name = "lblHint3";
            this.lblHint3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3.Size = new System.Drawing.Size(22, 16);
            this.lblHint3.TabIndex = 47;
            this.lblHint3.Text = "***)";
            // 
            // lblHint2
            // 
            this.lblHint2.AutoSize = true;
            this.lblHint2.Location = new System.Drawing.Point(3, 510);
            this.lblHint2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint2.Name = "lblHint2";
            this.lblHint2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2.Size = new System.Drawing.Size(18, 16);
            this.lblHint2.TabIndex = 46;
            this.lblHint2.Text = "**)";
            // 
            // lblAlarmTextHint2
            // 
            this.lblAlarmTextHint2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAlarmTextHint2, 2);
            this.lblAlarmTextHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmTextHint2.Location = new System.Drawing.Point(25, 484);
            this.lblAlarmTextHint2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
            this.lblAlarmTextHint2.Size = new System.Drawing.Size(217, 13);
            this.lblAlarmTextHint2.TabIndex = 34;
            this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
            // 
            // lblHint1
            // 
            this.lblHint1.AutoSize = true;
            this.lblHint1.Location = new System.Drawing.Point(3, 484);
            this.lblHint1.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.lblHint1.Name = "lblHint1";
            this.lblHint1.Size = new System.Drawing.Size(14, 13);
            this.lblHint1.TabIndex = 6;
            this.lblHint1.Text = "*)";
            // 
            // groupReset
            // 
            this.groupReset.AutoSize = true;
            this.groupReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupReset.BackColor = System.Drawing.Color.Honeydew;
            this.groupReset.BorderColor = System.Drawing.Color.Lime;
            this.groupReset.BorderVisible = false;
            this.groupReset.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupReset, 3);
            this.groupReset.Controls.Add(this.tableLayoutPanel2);
            this.groupReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReset.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupReset.Location = new System.Drawing.Point(0, 381);
            this.groupReset.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupReset.Name = "groupReset";
            this.groupReset.Padding = new System.Windows.Forms.Padding(6);
            this.groupReset.Size = new System.Drawing.Size(519, 97);
            this.groupReset.TabIndex = 10;
            this.groupReset.TabStop = false;
            this.groupReset.Text = "Meldung wenn wieder normaler Betrieb:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ConfigReset, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(507, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ConfigReset
            // 
            this.ConfigReset.AutoSize = true;
            this.ConfigReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConfigReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigReset.Location = new System.Drawing.Point(3, 3);
            this.ConfigReset.Name = "ConfigReset";
            this.ConfigReset.Size = new System.Drawing.Size(501, 66);
            this.ConfigReset.TabIndex = 0;
            this.ConfigReset.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
            // 
            // lblParamMText
            // 
            this.lblParamMText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamMText.AutoSize = true;
            this.lblParamMText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamMText.Location = new System.Drawing.Point(75, 497);
            this.lblParamMText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblParamMText.Name = "lblParamMText";
            this.lblParamMText.Size = new System.Drawing.Size(180, 13);
            this.lblParamMText.TabIndex = 33;
            this.lblParamMText.Text = "~der Name des auslösenden Moduls";
            // 
            // lblParamM
            // 
            this.lblParamM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamM.AutoSize = true;
            this.lblParamM.Location = new System.Drawing.Point(34, 497);
            this.lblParamM.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblParamM.Name = "lblParamM";
            this.lblParamM.Size = new System.Drawing.Size(40, 13);
            this.lblParamM.TabIndex = 32;
            this.lblParamM.Text = "~%M =";
            // 
            // groupWarning
            // 
            this.groupWarning.AutoSize = true;
            this.groupWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupWarning.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupWarning.BorderColor = System.Drawing.Color.Olive;
            this.groupWarning.BorderVisible = false;
            this.groupWarning.BorderWidth = 1F;
            this.groupWarning.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupWarning.CheckBoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupWarning.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupWarning, 3);
            this.groupWarning.Controls.Add(this.tableLayoutPanel4);
            this.groupWarning.DisableCheckBox = false;
            this.groupWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarning.InsideColor = System.Drawing.Color.Ivory;
            this.groupWarning.InsideColorUnchecked = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupWarning.Location = new System.Drawing.Point(0, 71);
            this.groupWarning.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupWarning.Name = "groupWarning";
            this.groupWarning.OutsideColor = System.Drawing.Color.Empty;
            this.groupWarning.Size = new System.Drawing.Size(519, 143);
            this.groupWarning.TabIndex = 52;
            this.groupWarning.TabStop = false;
            this.groupWarning.Text = "Warnung bei zu vielen Crashes: (gelb)";
            this.groupWarning.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.groupWarning.CheckedChanged += new System.EventHandler(this.groupWarning_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblCrashes2b, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblRelDays2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numDays2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDays2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblMoreThan2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.numCrashes2, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ConfigWarning, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(513, 124);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lblCrashes2b
            // 
            this.lblCrashes2b.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCrashes2b.AutoSize = true;
            this.lblCrashes2b.Location = new System.Drawing.Point(169, 32);
            this.lblCrashes2b.Name = "lblCrashes2b";
            this.lblCrashes2b.Size = new System.Drawing.Size(120, 13);
            this.lblCrashes2b.TabIndex = 5;
            this.lblCrashes2b.Text = "~Crashes hinzukommen";
            // 
            // lblRelDays2
            // 
            this.lblRelDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelDays2.AutoSize = true;
            this.lblRelDays2.Location = new System.Drawing.Point(3, 6);
            this.lblRelDays2.Name = "lblRelDays2";
            this.lblRelDays2.Size = new System.Drawing.Size(107, 13);
            this.lblRelDays2.TabIndex = 0;
            this.lblRelDays2.Text = "~wenn innerhalb von";
            // 
            // numDays2
            // 
            this.numDays2.AutoSize = true;
            this.numDays2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDays2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numDays2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numDays2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDays2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numDays2.IsEdit = true;
            this.numDays2.Location = new System.Drawing.Point(116, 3);
            this.numDays2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numDays2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays2.Name = "numDays2";
            this.numDays2.RoundToIncrement = false;
            this.numDays2.Size = new System.Drawing.Size(47, 20);
            this.numDays2.SpinRound = false;
            this.numDays2.TabIndex = 1;
            this.numDays2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDays2.Unit = "";
            this.numDays2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrDays_EditEnd);
            this.numDays2.ValueChanged += new System.EventHandler(this.numBtrDays2_ValueChanged);
            // 
            // lblDays2
            // 
            this.lblDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays2.AutoSize = true;
            this.lblDays2.Location = new System.Drawing.Point(169, 6);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new System.Drawing.Size(45, 13);
            this.lblDays2.TabIndex = 2;
            this.lblDays2.Text = "~Tagen";
            // 
            // lblMoreThan2
            // 
            this.lblMoreThan2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMoreThan2.AutoSize = true;
            this.lblMoreThan2.Location = new System.Drawing.Point(3, 32);
            this.lblMoreThan2.Name = "lblMoreThan2";
            this.lblMoreThan2.Size = new System.Drawing.Size(53, 13);
            this.lblMoreThan2.TabIndex = 3;
            this.lblMoreThan2.Text = "~mehr als";
            // 
            // numCrashes2
            // 
            this.numCrashes2.AutoSize = true;
            this.numCrashes2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCrashes2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCrashes2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCrashes2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCrashes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numCrashes2.IsEdit = true;
            this.numCrashes2.Location = new System.Drawing.Point(116, 29);
            this.numCrashes2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numCrashes2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCrashes2.Name = "numCrashes2";
            this.numCrashes2.RoundToIncrement = false;
            this.numCrashes2.Size = new System.Drawing.Size(47, 20);
            this.numCrashes2.SpinRound = false;
            this.numCrashes2.TabIndex = 4;
            this.numCrashes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCrashes2.Unit = "";
            this.numCrashes2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCrashes2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrRuntimeHours2_EditEnd);
            // 
            // ConfigWarning
            // 
            this.ConfigWarning.AutoSize = true;
            this.ConfigWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.SetColumnSpan(this.ConfigWarning, 3);
            this.ConfigWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigWarning.Location = new System.Drawing.Point(3, 55);
            this.ConfigWarning.Name = "ConfigWarning";
            this.ConfigWarning.Size = new System.Drawing.Size(507, 66);
            this.ConfigWarning.TabIndex = 13;
            this.ConfigWarning.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Warning;
            // 
            // groupAlarm
            // 
            this.groupAlarm.AutoSize = true;
            this.groupAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupAlarm.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupAlarm.BorderColor = System.Drawing.Color.Red;
            this.groupAlarm.BorderVisible = false;
            this.groupAlarm.BorderWidth = 1F;
            this.groupAlarm.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupAlarm.CheckBoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarm.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupAlarm, 3);
            this.groupAlarm.Controls.Add(this.tableLayoutPanel3);
            this.groupAlarm.DisableCheckBox = false;
            this.groupAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAlarm.InsideColor = System.Drawing.Color.FromArgb(255, 240, 240);
            this.groupAlarm.InsideColorUnchecked = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupAlarm.Location = new System.Drawing.Point(0, 226);
            this.groupAlarm.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupAlarm.Name = "groupAlarm";
            this.groupAlarm.OutsideColor = System.Drawing.Color.Empty;
            this.groupAlarm.Size = new System.Drawing.Size(519, 143);
            this.groupAlarm.TabIndex = 53;
            this.groupAlarm.TabStop = false;
            this.groupAlarm.Text = "Alarm bei zu vielen Crashes: (rot)";
            this.groupAlarm.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.groupAlarm.CheckedChanged += new System.EventHandler(this.groupAlarm_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblCrashes1b, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblRelDays1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numDays, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDays1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblMoreThan1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.numCrashes, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ConfigAlarm, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(513, 124);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblCrashes1b
            // 
            this.lblCrashes1b.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCrashes1b.AutoSize = true;
            this.lblCrashes1b.Location = new System.Drawing.Point(169, 32);
            this.lblCrashes1b.Name = "lblCrashes1b";
            this.lblCrashes1b.Size = new System.Drawing.Size(120, 13);
            this.lblCrashes1b.TabIndex = 5;
            this.lblCrashes1b.Text = "~Crashes hinzukommen";
            // 
            // lblRelDays1
            // 
            this.lblRelDays1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelDays1.AutoSize = true;
            this.lblRelDays1.Location = new System.Drawing.Point(3, 6);
            this.lblRelDays1.Name = "lblRelDays1";
            this.lblRelDays1.Size = new System.Drawing.Size(107, 13);
            this.lblRelDays1.TabIndex = 0;
            this.lblRelDays1.Text = "~wenn innerhalb von";
            // 
            // numDays
            // 
            this.numDays.AutoSize = true;
            this.numDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numDays.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numDays.IsEdit = true;
            this.numDays.Location = new System.Drawing.Point(116, 3);
            this.numDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays.Name = "numDays";
            this.numDays.RoundToIncrement = false;
            this.numDays.Size = new System.Drawing.Size(47, 20);
            this.numDays.SpinRound = false;
            this.numDays.TabIndex = 1;
            this.numDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDays.Unit = "";
            this.numDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrDays_EditEnd);
            this.numDays.ValueChanged += new System.EventHandler(this.numBtrDays_ValueChanged);
            // 
            // lblDays1
            // 
            this.lblDays1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays1.AutoSize = true;
            this.lblDays1.Location = new System.Drawing.Point(169, 6);
            this.lblDays1.Name = "lblDays1";
            this.lblDays1.Size = new System.Drawing.Size(45, 13);
            this.lblDays1.TabIndex = 2;
            this.lblDays1.Text = "~Tagen";
            // 
            // lblMoreThan1
            // 
            this.lblMoreThan1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMoreThan1.AutoSize = true;
            this.lblMoreThan1.Location = new System.Drawing.Point(3, 32);
            this.lblMoreThan1.Name = "lblMoreThan1";
            this.lblMoreThan1.Size = new System.Drawing.Size(53, 13);
            this.lblMoreThan1.TabIndex = 3;
            this.lblMoreThan1.Text = "~mehr als";
            // 
            // numCrashes
            // 
            this.numCrashes.AutoSize = true;
            this.numCrashes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCrashes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCrashes.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCrashes.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCrashes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numCrashes.IsEdit = true;
            this.numCrashes.Location = new System.Drawing.Point(116, 29);
            this.numCrashes.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numCrashes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCrashes.Name = "numCrashes";
            this.numCrashes.RoundToIncrement = false;
            this.numCrashes.Size = new System.Drawing.Size(47, 20);
            this.numCrashes.SpinRound = false;
            this.numCrashes.TabIndex = 4;
            this.numCrashes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCrashes.Unit = "";
            this.numCrashes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCrashes.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrRuntimeHours_EditEnd);
            // 
            // ConfigAlarm
            // 
            this.ConfigAlarm.AutoSize = true;
            this.ConfigAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.ConfigAlarm, 3);
            this.ConfigAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigAlarm.Location = new System.Drawing.Point(3, 55);
            this.ConfigAlarm.Name = "ConfigAlarm";
            this.ConfigAlarm.Size = new System.Drawing.Size(507, 66);
            this.ConfigAlarm.TabIndex = 13;
            this.ConfigAlarm.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Alarm;
            // 
            // groupSettings
            // 
            this.groupSettings.AutoSize = true;
            this.groupSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSettings.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupSettings.BorderColor = System.Drawing.Color.Gray;
            this.groupSettings.BorderVisible = false;
            this.groupSettings.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupSettings, 3);
            this.groupSettings.Controls.Add(this.optActiveAndPassive);
            this.groupSettings.Controls.Add(this.optActiveOnly);
            this.groupSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSettings.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSettings.Location = new System.Drawing.Point(0, 0);
            this.groupSettings.Margin = new System.Windows.Forms.Padding(0);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new System.Windows.Forms.Padding(9, 6, 9, 6);
            this.groupSettings.Size = new System.Drawing.Size(519, 59);
            this.groupSettings.TabIndex = 54;
            this.groupSettings.TabStop = false;
            this.groupSettings.Text = "Einstellungen:";
            // 
            // optActiveAndPassive
            // 
            this.optActiveAndPassive.AutoSize = true;
            this.optActiveAndPassive.Dock = System.Windows.Forms.DockStyle.Top;
            this.optActiveAndPassive.Location = new System.Drawing.Point(9, 36);
            this.optActiveAndPassive.Name = "optActiveAndPassive";
            this.optActiveAndPassive.Size = new System.Drawing.Size(501, 17);
            this.optActiveAndPassive.TabIndex = 1;
            this.optActiveAndPassive.TabStop = true;
            this.optActiveAndPassive.Text = "aktive und passive Crashes";
            this.optActiveAndPassive.UseVisualStyleBackColor = true;
            // 
            // optActiveOnly
            // 
            this.optActiveOnly.AutoSize = true;
            this.optActiveOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.optActiveOnly.Location = new System.Drawing.Point(9, 19);
            this.optActiveOnly.Name = "optActiveOnly";
            this.optActiveOnly.Size = new System.Drawing.Size(501, 17);
            this.optActiveOnly.TabIndex = 0;
            this.optActiveOnly.TabStop = true;
            this.optActiveOnly.Text = "nur aktive Crashes zählen";
            this.optActiveOnly.UseVisualStyleBackColor = true;
            this.optActiveOnly.CheckedChanged += new System.EventHandler(this.optActiveOnly_CheckedChanged);
            // 
            // ctrlAlarmProfileCrashCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupProfile);
            this.Name = "ctrlAlarmProfileCrashCount";
            this.Size = new System.Drawing.Size(519, 535);
            this.Validated += new System.EventHandler(this.ctrlAlarmProfileCrashCount_Validated);
            this.groupProfile.ResumeLayout(false);
            this.groupProfile.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupReset.ResumeLayout(false);
            this.groupReset.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupWarning.ResumeLayout(false);
            this.groupWarning.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashes2)).EndInit();
            this.groupAlarm.ResumeLayout(false);
            this.groupAlarm.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCrashes)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
