/*
 * A settings panel that edits the debug-mode flag and debug file path of an order-manager row,
 * reading the values in RefreshData and writing them back through SaveValues whenever the user
 * changes them. With the two-argument constructor the controls are built only on the first
 * RefreshData call, through FinishInit. The shared Refreshing flag suppresses the dialog and
 * write-back while values are being loaded, so programmatic updates do not echo into the row.
 */
using System;
using System.Windows.Forms;
using SolreVik;
using static ValsaRa.MekmDt;

namespace SolreVik {
	public partial class ctrlHwConnectorDebug : MekmTranslator.TransUserControl, DataRefreshable {
		/// <summary>
		/// Set while the row is being read or written, so that CheckedChanged events raised by
		/// those assignments neither open the file dialog nor save again.
		/// </summary>
		private bool Refreshing = false;
		private frmDriverSettings FrmHardwareSettings;

        private bool InitFinished = false;

        private enum Tristate {
            TriUnknown,
            TriFalse = -1,
            TriTrue = 1
        }

        private DataSetDriverConfig.DbOrderManagerRow row;
        private bool readonlymode;

        public ctrlHwConnectorDebug() {
            InitFinished = true;
            InitializeComponent();
            Translate();
            this.Translate("Texftiles", "Textdateien");
            this.Translate("CreateDebugProtocoll", "Debug Protokolldatei anlegen");
        }

        /// <summary>
        /// Does not build the controls; InitFinished stays false, so FinishInit creates them when
        /// RefreshData first runs.
        /// </summary>
        public ctrlHwConnectorDebug(frmDriverSettings FrmHardwareSettings,
                DataSetDriverConfig.DbOrderManagerRow row) {
            this.FrmHardwareSettings = FrmHardwareSettings;
            this.row = row;
        }

        private void FinishInit() {
            if (InitFinished)
                return;

            InitFinished = true;
            InitializeComponent();
            Translate();
            InitConditions();

            // Gives the scroll panel a minimum area of the checkbox width plus 40 and the debug
            // group height plus 10, so scrollbars appear when the control is smaller than that.
            panelAutoScroll.AutoScrollMinSize = new System.Drawing.Size(
                chkUseDebug.Width + 40, groupDebug.Height + 10);
        }

        private void InitConditions() {
        }

        public bool UseDebug {
            get {
                return chkUseDebug.Checked;
            }
            // Checking is accepted only when the directory of the current file name exists;
            // otherwise the box is cleared whatever value is passed.
            set {
                    if (DebugPathValid)
                        chkUseDebug.Checked = value;
                    else
                        chkUseDebug.Checked = false;
            }
        }


        public string DebugFilename {
            get {
                return txtDebugFilename.Text;
            }
            // If the new name's directory does not exist, debug mode is switched off.
            set {
                txtDebugFilename.Text = value;
                if (!DebugPathValid)
                    chkUseDebug.Checked = false;
            }
        }

        public string DebugPath {
            get {
                try {
                    return System.IO.Path.GetDirectoryName(txtDebugFilename.Text);
                } catch {
                }
                return "";
            }
        }


        /// <summary>
        /// Checks the directory part only, for example C:\logs for C:\logs\debug.txt; exceptions
        /// from path parsing count as invalid.
        /// </summary>
        public bool DebugPathValid {
            get {
                try {
                    if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(txtDebugFilename.Text)))
                        return true;
                } catch {
                }
                return false;
            }
        }


        public DataSetDriverConfig.DbOrderManagerRow Row {
            get {
                return row;
            }
        }

        public bool ReadonlyMode {
            get {
                return readonlymode;
            }
            set {
                readonlymode = value;
            }
        }

        /////////////  interface member
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop) {
            FinishInit();
            if (Refreshing)
                return;

            if (row != null) {
                Refreshing = true;
                try {
                    // The file name is set before the flag because UseDebug checks the path that
                    // is already in the text box.
                    DebugFilename = row.DebugFilename;
                    UseDebug = row.UseDebugMode;
                    Enabled = mayEdit && !readonlymode;
                } finally {
                    Refreshing = false;
                }
            }
        }

        private void SaveValues() {
            if (!Refreshing) {
                // Writes only when a value actually differs; this method expects row to be set.
                if (row.UseDebugMode != UseDebug || row.DebugFilename != DebugFilename) {
                    Refreshing = true;
                    try {
                        row.UseDebugMode = UseDebug;
                        row.DebugFilename = DebugFilename;
                    } finally {
                        Refreshing = false;
                    }
                }
            }
        }

        #region GuiCallbacks

        private void chkUseDebug_CheckedChanged(object sender, EventArgs e) {
            txtDebugFilename.Enabled = chkUseDebug.Checked;
            btnDebugFilename.Enabled = chkUseDebug.Checked;
            if (!Refreshing) {
                // When debug mode is checked without a usable directory, the user is asked for a
                // file, and the box is cleared again if the choice still leaves no valid
                // directory.
                if (chkUseDebug.Checked && !DebugPathValid) {
                    txtDebugFilename_Click(null, null);
                    if (!DebugPathValid)
                        chkUseDebug.Checked = false;
                }
                SaveValues();
            }
        }

        private void txtDebugFilename_Click(object sender, EventArgs e) {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog()) {
                // Starts in the folder of the current file when it exists, otherwise in the user's
                // Personal folder.
                if (DebugPathValid) {
                    saveFileDialog1.InitialDirectory = DebugPath;
                    saveFileDialog1.FileName = DebugFilename;
                } else {
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = this.Translate("Texftiles", "Textdateien") + " (*.txt)|*.txt|" +
                    MekmTranslator.CommonTranslations.AllFiles + "|*.*";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.OverwritePrompt = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.SupportMultiDottedExtensions = true;
                saveFileDialog1.Title = this.Translate("CreateDebugProtocoll", "Debug Protokolldatei anlegen");

                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK) {
                    // Sets the text directly, which skips the path check done by the DebugFilename
                    // setter.
                    txtDebugFilename.Text = saveFileDialog1.FileName;
                    SaveValues();
                }
            }
        }
    }
    #endregion
}
