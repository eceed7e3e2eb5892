/*
 * A settings panel that shows five picture checkboxes, each tied to a boolean configuration
 * parameter whose key is the checkbox name. ShowData stores the configuration and runs Init, which
 * sets the icons and loads stored values while the initializing flag keeps change tracking off.
 * Clicks after that reach chkIcons_CheckedChanged and go through AddValue into NewValues.
 * ChangeCount reports the pending entries, and WriteData traces and saves each one before clearing
 * the list.
 */
using ValsaRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlDbConfigIcons : MekmTranslator.TransUserControl
    {
        public ctrlDbConfigIcons()
        {
            InitializeComponent();
            if (MekmTranslator.MekmLanguages.PreTranslateAll) Translate();
        }

        /// <summary>
        /// Stays null until ShowData runs; Init reads it through null checks.
        /// </summary>
        private MekmDsysConfig DsysConfig = null;
        private bool shown = false;
        /// <summary>
        /// Holds pending edits keyed by checkbox name, so each box has at most one entry.
        /// </summary>
        private Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();
        /// <summary>
        /// True from construction until Init's finally block, so no change is recorded before
        /// ShowData.
        /// </summary>
        private bool initializing = true;

        private void Init()
        {
            Translate(true);

            try
            {
                // The designer leaves Image null, so icons appear only once Init has run.
                chkModulProfilesIndividualIcons.Image = NorbeVex.ToolIcons.StdProfileBasic.ToBitmap();
                chkCrashProfilesIndividualIcons.Image = NorbeVex.ToolIcons.StdProfileCrash.ToBitmap();
                chkKpiProfilesIndividualIcons.Image = NorbeVex.ToolIcons.StdProfileKpi.ToBitmap();
                chkFinanceProfilesIndividualIcons.Image = NorbeVex.ToolIcons.StdProfileFinance.ToBitmap();
                chkShiftModelsIndividualIcons.Image = NorbeVex.ToolIcons.ShiftModel.ToBitmap();

                // The control name is the parameter key, so renaming a checkbox changes the stored
                // setting. Without a config, every box shows false.
                chkModulProfilesIndividualIcons.Checked = DsysConfig?.GetParamValueBool(chkModulProfilesIndividualIcons.Name, false) ?? false;
                chkCrashProfilesIndividualIcons.Checked = DsysConfig?.GetParamValueBool(chkCrashProfilesIndividualIcons.Name, false) ?? false;
                chkKpiProfilesIndividualIcons.Checked = DsysConfig?.GetParamValueBool(chkKpiProfilesIndividualIcons.Name, false) ?? false;
                chkFinanceProfilesIndividualIcons.Checked = DsysConfig?.GetParamValueBool(chkFinanceProfilesIndividualIcons.Name, false) ?? false;
                chkShiftModelsIndividualIcons.Checked = DsysConfig?.GetParamValueBool(chkShiftModelsIndividualIcons.Name, false) ?? false;
            }
            finally
            {
                ResumeAllLayout();
                // Cleared in finally so clicks are tracked even if loading icons or values throws.
                initializing = false;
            }
        }

        public void ShowData(MekmDsysConfig DsysConfig)
        {
            // Only the first call loads data; later calls keep the earlier DsysConfig.
            if (shown) return;

            this.DsysConfig = DsysConfig;
            Init();
            // Set after Init, so if Init throws, shown stays false and a later ShowData call tries
            // again.
            shown = true;
        }

        public int ChangeCount
        {
            get
            {
                return NewValues.Count;
            }
        }

        public int WriteData(MekmDt.ManualStep Step)
        {
            int writeResult = 0;
            foreach (KeyValuePair<string, ChangedItem> kvp in NewValues)
            {
                // Each change gets a trace entry before its value is written.
                Step.AddManualTrace(kvp.Key, Guid.Empty, kvp.Value.OldValue, kvp.Value.NewValue);
                // Stored as "1" or "0". For example, a box loaded false and clicked twice ends
                // with OldValue false and NewValue false, so it is traced and written as "0".
                DsysConfig.SetParamValue(kvp.Key, kvp.Value.NewValue ? "1" : "0", false);
                writeResult++;
            }
            // Cleared so a second call writes nothing and returns 0.
            NewValues.Clear();
            return writeResult;
        }

        /// <summary>
        /// Records a pending change keyed by the checkbox name. A click always flips the box, so
        /// the old value is taken as the negation of the new one. Later toggles only overwrite
        /// NewValue, so the first OldValue is kept. An entry remains after toggling back, so
        /// ChangeCount counts it and WriteData writes it.
        /// </summary>
        private void AddValue(string id, bool newValue)
        {
            if (NewValues.ContainsKey(id))
            {
                NewValues[id].NewValue = newValue;
            }
            else
            {
                NewValues.Add(id, new ChangedItem(!newValue, newValue));
            }
        }

        /// <summary>
        /// Holds the value from before the first click and the value after the latest click for one
        /// checkbox.
        /// </summary>
        private class ChangedItem
        {
            public ChangedItem(bool oldValue, bool newValue)
            {
                OldValue = oldValue;
                NewValue = newValue;
            }
            public bool OldValue;
            public bool NewValue;
        }

        private void chkIcons_CheckedChanged(object sender, EventArgs e)
        {
            // Init sets Checked before initializing is cleared, so loading stored values never
            // records changes.
            if (initializing) return;

            // Only ctrlPictureCheckBox senders are recorded, under their Name, which must match
            // the key Init reads.
            if (sender is ctrlPictureCheckBox chk)
            {
                AddValue(chk.Name, chk.Checked);
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the container only when called from Dispose, then lets the base class release
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top-docked, auto-sizing group holding a one-column, five-row table with one
        /// checkbox per row. Every checkbox starts unchecked and shares the same CheckedChanged
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            groupIndividualIcons = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            chkModulProfilesIndividualIcons = new ctrlPictureCheckBox();
            chkCrashProfilesIndividualIcons = new ctrlPictureCheckBox();
            chkKpiProfilesIndividualIcons = new ctrlPictureCheckBox();
            chkFinanceProfilesIndividualIcons = new ctrlPictureCheckBox();
            chkShiftModelsIndividualIcons = new ctrlPictureCheckBox();
            colorDialog1 = new ColorDialog();
            groupIndividualIcons.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupIndividualIcons
            // 
            groupIndividualIcons.AutoSize = true;
            groupIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupIndividualIcons.Controls.Add(tableLayoutPanel2);
            groupIndividualIcons.Dock = DockStyle.Top;
            groupIndividualIcons.Location = new Point(0, 0);
            groupIndividualIcons.Name = "groupIndividualIcons";
            groupIndividualIcons.Padding = new Padding(9);
            groupIndividualIcons.Size = new Size(690, 301);
            groupIndividualIcons.TabIndex = 1;
            groupIndividualIcons.TabStop = false;
            groupIndividualIcons.Text = "Geben Sie hier an, für welche Elemente die Auswahl individueller Icons möglich sein soll.";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(chkModulProfilesIndividualIcons, 0, 0);
            tableLayoutPanel2.Controls.Add(chkCrashProfilesIndividualIcons, 0, 1);
            tableLayoutPanel2.Controls.Add(chkKpiProfilesIndividualIcons, 0, 2);
            tableLayoutPanel2.Controls.Add(chkFinanceProfilesIndividualIcons, 0, 3);
            tableLayoutPanel2.Controls.Add(chkShiftModelsIndividualIcons, 0, 4);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(9, 22);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(672, 270);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // chkModulProfilesIndividualIcons
            // 
            chkModulProfilesIndividualIcons.AutoDisablePicture = true;
            chkModulProfilesIndividualIcons.AutoSize = true;
            chkModulProfilesIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkModulProfilesIndividualIcons.Checked = false;
            chkModulProfilesIndividualIcons.CheckState = CheckState.Unchecked;
            chkModulProfilesIndividualIcons.EnabledState = ctrlPictureCheckBox.EnabledStates.Enabled;
            chkModulProfilesIndividualIcons.Image = null;
            chkModulProfilesIndividualIcons.Location = new Point(3, 3);
            chkModulProfilesIndividualIcons.Name = "chkModulProfilesIndividualIcons";
            chkModulProfilesIndividualIcons.Size = new Size(139, 48);
            chkModulProfilesIndividualIcons.TabIndex = 0;
            chkModulProfilesIndividualIcons.Text = "Modulprofile";
            chkModulProfilesIndividualIcons.ToolTipText = "";
            chkModulProfilesIndividualIcons.CheckedChanged += new EventHandler(chkIcons_CheckedChanged);
            // 
            // chkCrashProfilesIndividualIcons
            // 
            chkCrashProfilesIndividualIcons.AutoDisablePicture = true;
            chkCrashProfilesIndividualIcons.AutoSize = true;
            chkCrashProfilesIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkCrashProfilesIndividualIcons.Checked = false;
            chkCrashProfilesIndividualIcons.CheckState = CheckState.Unchecked;
            chkCrashProfilesIndividualIcons.EnabledState = ctrlPictureCheckBox.EnabledStates.Enabled;
            chkCrashProfilesIndividualIcons.Image = null;
            chkCrashProfilesIndividualIcons.Location = new Point(3, 57);
            chkCrashProfilesIndividualIcons.Name = "chkCrashProfilesIndividualIcons";
            chkCrashProfilesIndividualIcons.Size = new Size(137, 48);
            chkCrashProfilesIndividualIcons.TabIndex = 1;
            chkCrashProfilesIndividualIcons.Text = "Crashprofile";
            chkCrashProfilesIndividualIcons.ToolTipText = "";
            chkCrashProfilesIndividualIcons.CheckedChanged += new EventHandler(chkIcons_CheckedChanged);
            // 
            // chkKpiProfilesIndividualIcons
            // 
            chkKpiProfilesIndividualIcons.AutoDisablePicture = true;
            chkKpiProfilesIndividualIcons.AutoSize = true;
            chkKpiProfilesIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkKpiProfilesIndividualIcons.Checked = false;
            chkKpiProfilesIndividualIcons.CheckState = CheckState.Unchecked;
            chkKpiProfilesIndividualIcons.EnabledState = ctrlPictureCheckBox.EnabledStates.Enabled;
            chkKpiProfilesIndividualIcons.Image = null;
            chkKpiProfilesIndividualIcons.Location = new Point(3, 111);
            chkKpiProfilesIndividualIcons.Name = "chkKpiProfilesIndividualIcons";
            chkKpiProfilesIndividualIcons.Size = new Size(131, 48);
            chkKpiProfilesIndividualIcons.TabIndex = 2;
            chkKpiProfilesIndividualIcons.Text = "KPI Profile";
            chkKpiProfilesIndividualIcons.ToolTipText = "";
            chkKpiProfilesIndividualIcons.CheckedChanged += new EventHandler(chkIcons_CheckedChanged);
            // 
            // chkFinanceProfilesIndividualIcons
            // 
            chkFinanceProfilesIndividualIcons.AutoDisablePicture = true;
            chkFinanceProfilesIndividualIcons.AutoSize = true;
            chkFinanceProfilesIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkFinanceProfilesIndividualIcons.Checked = false;
            chkFinanceProfilesIndividualIcons.CheckState = CheckState.Unchecked;
            chkFinanceProfilesIndividualIcons.EnabledState = ctrlPictureCheckBox.EnabledStates.Enabled;
            chkFinanceProfilesIndividualIcons.Image = null;
            chkFinanceProfilesIndividualIcons.Location = new Point(3, 165);
            chkFinanceProfilesIndividualIcons.Name = "chkFinanceProfilesIndividualIcons";
            chkFinanceProfilesIndividualIcons.Size = new Size(141, 48);
            chkFinanceProfilesIndividualIcons.TabIndex = 3;
            chkFinanceProfilesIndividualIcons.Text = "Finanzprofile";
            chkFinanceProfilesIndividualIcons.ToolTipText = "";
            chkFinanceProfilesIndividualIcons.CheckedChanged += new EventHandler(chkIcons_CheckedChanged);
            // 
            // chkShiftModelsIndividualIcons
            // 
            chkShiftModelsIndividualIcons.AutoDisablePicture = true;
            chkShiftModelsIndividualIcons.AutoSize = true;
            chkShiftModelsIndividualIcons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkShiftModelsIndividualIcons.Checked = false;
            chkShiftModelsIndividualIcons.CheckState = CheckState.Unchecked;
            chkShiftModelsIndividualIcons.EnabledState = ctrlPictureCheckBox.EnabledStates.Enabled;
            chkShiftModelsIndividualIcons.Image = null;
            chkShiftModelsIndividualIcons.Location = new Point(3, 219);
            chkShiftModelsIndividualIcons.Name = "chkShiftModelsIndividualIcons";
            chkShiftModelsIndividualIcons.Size = new Size(154, 48);
            chkShiftModelsIndividualIcons.TabIndex = 4;
            chkShiftModelsIndividualIcons.Text = "Schichtmodelle";
            chkShiftModelsIndividualIcons.ToolTipText = "";
            chkShiftModelsIndividualIcons.CheckedChanged += new EventHandler(chkIcons_CheckedChanged);
            // 
            // ctrlDbConfigIcons
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(groupIndividualIcons);
            Name = "ctrlDbConfigIcons";
            Size = new Size(690, 656);
            groupIndividualIcons.ResumeLayout(false);
            groupIndividualIcons.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private GroupBox groupIndividualIcons;
        private ColorDialog colorDialog1;
        private TableLayoutPanel tableLayoutPanel2;
        private ctrlPictureCheckBox chkModulProfilesIndividualIcons;
        private ctrlPictureCheckBox chkCrashProfilesIndividualIcons;
        private ctrlPictureCheckBox chkKpiProfilesIndividualIcons;
        private ctrlPictureCheckBox chkFinanceProfilesIndividualIcons;
        private ctrlPictureCheckBox chkShiftModelsIndividualIcons;
    }
}
