/*
 * Builds a settings page of colour swatches for alarm and statistics colours. It reads each
 * current value from a MekmDsysConfig and lets the user pick a new colour or reset one to its
 * default. ShowData must come first: it stores the config and runs Init once, and Init adds one
 * table row per AddRow call, each holding one or two label, swatch and reset-button groups.
 * Clicking a swatch opens a colour dialog, and the single and reset-all buttons restore defaults;
 * every path records the change through AddValue in a pending dictionary keyed by the colour's
 * enum name. Nothing reaches the config until WriteData writes an audit trace and the new value
 * for each entry and then clears the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using System.Drawing;
using System.ComponentModel;

namespace MEKM3
{
    /// <summary>
    /// Shows one clickable swatch per colour setting. Changes are held in NewValues until WriteData
    /// saves them.
    /// </summary>
    public class ctrlDbConfigColors : TransUserControl
    {
        /// <summary>
        /// Set by the first ShowData call. AddRow, ResetColor, panel1_Click and WriteData all read
        /// from it, so Init must not run before it is assigned.
        /// </summary>
        private MekmDsysConfig DsysConfig;
        /// <summary>
        /// Guards ShowData so the rows are built only once per control instance.
        /// </summary>
        private bool shown;

        // Liste der geänderten Werte
        Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();
        /// <summary>
        /// Reset buttons whose live colour matches the default. They are collected while rows are
        /// added and hidden together at the end of Init.
        /// </summary>
        List<Button> ButtonsInvisible = new List<Button>();
        /// <summary>
        /// Every reset button, in the order the rows were added. It is used to find the visible
        /// ones.
        /// </summary>
        List<Button> ButtonsAll = new List<Button>();

        /// <summary>
        /// Translation runs here only when all controls are pre-translated; otherwise it happens
        /// later in Init through Translate(true).
        /// </summary>
        public ctrlDbConfigColors()
        {
            InitializeComponent();

            if (MekmLanguages.PreTranslateAll)
                Translate();
        }
        /// <summary>
        /// Registers the extra text key with its German fallback before the base class does its own
        /// pre-translation.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("ResetToDefaultColor", "Zurücksetzen auf Standardfarbe");
            base.PreTranslate();
        }
        private void Init()
        {
            this.Translate(true);
            try
            {
                // This runs after Translate(true), so the second heading copies the already
                // translated text.
                this.lblColor2.Text = this.lblColor.Text;

                // Each call appends one table row. Fifteen calls give rows 4 to 18, so the last
                // row's controls get tab indices 1801 to 1803.
                this.AddRow(MekmDt.Columns.AlarmColorHghF, MekmDt.Columns.AlarmColorHghB);
                this.AddRow(MekmDt.Columns.AlarmColorLowF, MekmDt.Columns.AlarmColorLowB);
                this.AddRow(MekmDt.Columns.AlarmColorWarn1F, MekmDt.Columns.AlarmColorWarn1B);

                // A single-colour row leaves columns 4 to 6 empty.
                this.AddRow(MekmDt.Columns.AlarmColorWarn2F);

                this.AddRow(MekmDt.Columns.StatColorRemark1F, MekmDt.Columns.StatColorRemark1B);
                this.AddRow(MekmDt.Columns.StatColorRemark2F, MekmDt.Columns.StatColorRemark2B);
                this.AddRow(MekmDt.Columns.StatColorRemark3F, MekmDt.Columns.StatColorRemark3B);
                this.AddRow(MekmDt.Columns.StatColorLabel1F, MekmDt.Columns.StatColorLabel1B);
                this.AddRow(MekmDt.Columns.StatColorLabel2F, MekmDt.Columns.StatColorLabel2B);
                this.AddRow(MekmDt.Columns.StatColorLabel3F, MekmDt.Columns.StatColorLabel3B);
                this.AddRow(MekmDt.Columns.StatColorLabel4F, MekmDt.Columns.StatColorLabel4B);
                this.AddRow(MekmDt.Columns.StatColorLabel5F, MekmDt.Columns.StatColorLabel5B);
                this.AddRow(MekmDt.Columns.StatColorLabel6F, MekmDt.Columns.StatColorLabel6B);
                this.AddRow(MekmDt.Columns.StatColorLabel7F, MekmDt.Columns.StatColorLabel7B);

                // The plot colour also has no second colour, so only columns 0 to 2 of its row are
                // filled.
                this.AddRow(MekmDt.Columns.StatColorPlot1);

                // Reset buttons start visible and are hidden only once every row exists. The list
                // is then emptied and is not used again after Init.
                foreach (Button b in this.ButtonsInvisible)
                    b.Visible = false;

                this.ButtonsInvisible.Clear();
            }
            finally
            {
                // Layout resumes even when adding a row throws.
                ResumeAllLayout();
            }
        }
        /// <summary>
        /// Single-colour overload: passing null makes AddRow skip its second block.
        /// </summary>
        private void AddRow(MekmDt.Columns lannezoColorName)
        {
            AddRow(lannezoColorName, null);
        }
        /// <summary>
        /// The first colour fills columns 0 to 2. Column 3 is the fixed 40 px gap, and the optional
        /// second colour fills columns 4 to 6 of the same row. Both share the same control names
        /// and tab indices.
        /// </summary>
        private void AddRow(MekmDt.Columns lannezoColorName, MekmDt.Columns? lannezoColorName2)
        {
            // The stored value is read with the default as fallback. A colour that was never saved
            // therefore shows its default and starts with a hidden reset button.
            Color DefaultColor = MekmColors.GetDefaultColor(lannezoColorName);
            Color LiveColor = this.DsysConfig.GetParamValueColorLive(lannezoColorName.ToString(), DefaultColor);

            // New rows are appended after the four designer rows: hint, headings, separator line
            // and spacer. The first added row is therefore 4, giving tab indices 401, 402 and 403.
            int Row = this.tableLayoutPanel3.RowCount;

            // RowCount and RowStyles grow together, so the new row gets an auto-sized style like
            // the designer rows.
            this.tableLayoutPanel3.RowCount++;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());

            {
                Label LocalIoVal = new Label();
                LocalIoVal.Anchor = ((AnchorStyles)(AnchorStyles.Right));
                LocalIoVal.Margin = new Padding(3, 6, 3, 6);
                LocalIoVal.AutoSize = true;
                // Names carry only the row number, for example label5, panelA5 and button5 for the
                // second added row. Lookups elsewhere use cell positions, not names.
                LocalIoVal.Name = "label" + Row.ToString();
                LocalIoVal.Size = new System.Drawing.Size(25, 13);
                LocalIoVal.TabIndex = Row * 100 + 1;
                // The caption is looked up under Table\ plus the enum name and falls back to the
                // bare enum name; a colon is then appended.
                LocalIoVal.Text = MekmLanguages.Translate(@"Table\" + lannezoColorName.ToString(), lannezoColorName.ToString()) + ":";

                Panel IoPanel = new Panel();
                IoPanel.AutoSize = false;
                IoPanel.AutoSizeMode = ((AutoSizeMode)(AutoSizeMode.GrowAndShrink));

                IoPanel.BackColor = LiveColor;
                IoPanel.Dock = ((DockStyle)(DockStyle.Left));
                IoPanel.Name = "panelA" + Row.ToString();
                IoPanel.Size = new System.Drawing.Size(25, 14);
                IoPanel.BorderStyle = BorderStyle.FixedSingle;
                IoPanel.TabIndex = Row * 100 + 2;
                // The Tag carries the enum value. ResetColor and panel1_Click cast it back, and
                // they also use its ToString as both the config key and the NewValues key.
                IoPanel.Tag = lannezoColorName;

                // Every swatch shares panel1_Click, which finds its reset button by cell position
                // rather than by reference.
                IoPanel.Click += panel1_Click;

                Button btnReset = new Button();
                // The button is added before the visibility test, so ButtonsAll holds every reset
                // button, whether it ends up hidden or not.
                this.ButtonsAll.Add(btnReset);

                btnReset.Anchor = ((AnchorStyles)(AnchorStyles.Left));
                btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                btnReset.Margin = new Padding(3, 0, 3, 0);
                btnReset.AutoSize = true;
                btnReset.Name = "button" + Row.ToString();
                btnReset.TabIndex = Row * 100 + 3;
                btnReset.Text = this.Translate("Reset", "Zurücksetzen");
                btnReset.Tag = lannezoColorName;
                // Colours are compared by ARGB value because Color equality also compares the
                // colour name. A named default and an equal ARGB value from the store would
                // otherwise differ.
                if (LiveColor.ToArgb() == DefaultColor.ToArgb())
                {
                    this.ButtonsInvisible.Add(btnReset);
                }
                else
                    this.btnResetAllColors.Visible = true;
                btnReset.Click += button_Click;

                // The first colour always goes to columns 0, 1 and 2 of the new row.
                this.tableLayoutPanel3.Controls.Add(LocalIoVal, 0, Row);
                this.tableLayoutPanel3.Controls.Add(IoPanel, 1, Row);
                this.tableLayoutPanel3.Controls.Add(btnReset, 2, Row);
            }

            // The second block repeats the first with the second colour's default, live value and
            // Tag, and places its controls in columns 4, 5 and 6.
            if (lannezoColorName2 != null)
            {
                Color DefaultColor2 = MekmColors.GetDefaultColor(lannezoColorName2.Value);
                Color LiveColor2 = this.DsysConfig.GetParamValueColorLive(lannezoColorName2.Value.ToString(), DefaultColor2);

                {
                    Label LocalIoVal = new Label();
                    LocalIoVal.Anchor = ((AnchorStyles)(AnchorStyles.Right));
                    LocalIoVal.Margin = new Padding(3, 6, 3, 6);
                    LocalIoVal.AutoSize = true;
                    LocalIoVal.Name = "label" + Row.ToString();
                    LocalIoVal.Size = new System.Drawing.Size(25, 13);
                    LocalIoVal.TabIndex = Row * 100 + 1;
                    LocalIoVal.Text = MekmLanguages.Translate(@"Table\" + lannezoColorName2.Value.ToString(), lannezoColorName2.Value.ToString()) + ":";

                    Panel IoPanel = new Panel();
                    IoPanel.AutoSize = false;
                    IoPanel.AutoSizeMode = ((AutoSizeMode)(AutoSizeMode.GrowAndShrink));

                    IoPanel.BackColor = LiveColor2;
                    IoPanel.Dock = ((DockStyle)(DockStyle.Left));
                    IoPanel.Name = "panelA" + Row.ToString();
                    IoPanel.Size = new System.Drawing.Size(25, 14);
                    IoPanel.BorderStyle = BorderStyle.FixedSingle;
                    IoPanel.TabIndex = Row * 100 + 2;
                    IoPanel.Tag = lannezoColorName2.Value;
                    IoPanel.Click += panel1_Click;

                    Button btnReset = new Button();
                    this.ButtonsAll.Add(btnReset);

                    btnReset.Anchor = ((AnchorStyles)(AnchorStyles.Left));
                    btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    btnReset.Margin = new Padding(3, 0, 3, 0);
                    btnReset.AutoSize = true;
                    btnReset.Name = "button" + Row.ToString();
                    btnReset.TabIndex = Row * 100 + 3;
                    btnReset.Text = this.Translate("Reset", "Zurücksetzen");

                    btnReset.Tag = lannezoColorName2.Value;
                    if (LiveColor2.ToArgb() == DefaultColor2.ToArgb())
                    {
                        this.ButtonsInvisible.Add(btnReset);
                    }
                    else
                        this.btnResetAllColors.Visible = true;
                    btnReset.Click += button_Click;

                    // The swatch in column 5 and its reset button in column 6 keep the one-column
                    // offset that ResetColor and panel1_Click depend on.
                    this.tableLayoutPanel3.Controls.Add(LocalIoVal, 4, Row);
                    this.tableLayoutPanel3.Controls.Add(IoPanel, 5, Row);
                    this.tableLayoutPanel3.Controls.Add(btnReset, 6, Row);
                }
            }
        }
        /// <summary>
        /// Only visible buttons belong to colours that differ from their default, so hidden rows
        /// are left untouched.
        /// </summary>
        private void btnResetAllColors_Click(object sender, EventArgs e)
        {
            // ResetColor hides each button but does not change ButtonsAll, so the loop still runs
            // over the full list.
            foreach (Button b in this.ButtonsAll)
            {
                if (b.Visible)
                    this.ResetColor(b);
            }

            // Every button that was visible has just been reset, so no single reset button remains
            // visible.
            this.btnResetAllColors.Visible = false;
        }
        private void ResetColor(Button b)
        {
            // The swatch is found from the button's cell. For example, a button in column 6 of row
            // 5 leads to the swatch at column 5, row 5.
            int row = this.tableLayoutPanel3.GetRow(b);
            int col = this.tableLayoutPanel3.GetColumn(b);

            // The swatch panel always sits one column left of its reset button, in column 1 or 5,
            // next to button column 2 or 6.
            col--;

            Panel p = this.tableLayoutPanel3.GetControlFromPosition(col, row) as Panel;

            // The default is looked up by the enum in the swatch's Tag. The swatch and its button
            // therefore have to belong to the same colour.
            Color DefaultColor = MekmColors.GetDefaultColor((MekmDt.Columns)p.Tag);
            // When no value is stored, the swatch colour stands in as the old value.
            Color LiveColor = this.DsysConfig.GetParamValueColorLive(p.Tag.ToString(), p.BackColor);

            // Swatch, button and pending change are updated together, and WriteData later stores
            // the default as the new value.
            p.BackColor = DefaultColor;
            b.Visible = false;
            this.AddValue(p.Tag.ToString(), LiveColor, DefaultColor, (MekmDt.Columns)p.Tag);
        }
        /// <summary>
        /// Resets the colour of the clicked button, then hides the reset-all button once no single
        /// reset button is visible.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            this.ResetColor(sender as Button);

            //Überprüfen ob es noch eine sichtbare Alarmfarbe gibt
            foreach (Button b in this.ButtonsAll)
            {
                // The reset-all button stays while at least one single reset button is visible.
                if (b.Visible)
                    return;
            }

            this.btnResetAllColors.Visible = false;
        }
        private void panel1_Click(object sender, EventArgs e)
        {
            // Only the swatches from AddRow are wired to this handler, so the sender is one of
            // those panels.
            Panel p = sender as Panel;

            int row = this.tableLayoutPanel3.GetRow(p);
            int col = this.tableLayoutPanel3.GetColumn(p);

            // The reset button for a swatch sits one column to its right.
            col++;

            Button b = this.tableLayoutPanel3.GetControlFromPosition(col, row) as Button;

            // GetControlFromPosition skips controls that are not visible, so a hidden reset button
            // comes back null here. In that case the Controls collection is scanned for the button
            // at the same cell.
            if (b == null)
            {
                foreach (Control c in this.tableLayoutPanel3.Controls)
                {
                    if (c is Button && this.tableLayoutPanel3.GetRow(c) == row && this.tableLayoutPanel3.GetColumn(c) == col)
                    {
                        b = c as Button;
                        break;
                    }
                }
            }

            // Despite its name, this holds the stored value, falling back to the swatch colour
            // when nothing is stored. It is passed to AddValue as the old value for the audit
            // trail.
            Color DefaultColor = this.DsysConfig.GetParamValueColorLive(p.Tag.ToString(), p.BackColor);

            // The dialog opens on the current swatch colour, which may already be an unsaved
            // choice.
            this.colorDialog1.Color = p.BackColor;

            // Cancelling leaves the swatch, the pending changes and the buttons as they were.
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                p.BackColor = this.colorDialog1.Color;

                this.AddValue(p.Tag.ToString(), DefaultColor, this.colorDialog1.Color, (MekmDt.Columns)p.Tag);
                // The reset button is shown even if the chosen colour equals the default, because
                // no comparison is made here.
                b.Visible = true;
                this.btnResetAllColors.Visible = true;
            }
        }
        /// <summary>
        /// Builds the rows on first use and keeps the config that WriteData later writes to.
        /// </summary>
        public void ShowData(MekmDsysConfig DsysConfig)
        {
            // Only the first call builds the rows. Later calls ignore the DsysConfig argument, and
            // a second Init would append duplicate rows.
            if (this.shown)
                return;

            this.DsysConfig = DsysConfig;
            this.Init();

            this.shown = true;
        }
        /// <summary>
        /// Counts distinct colours with pending changes, not clicks: changing the same swatch twice
        /// counts once.
        /// </summary>
        public int ChangeCount
        {
            get
            {
                return this.NewValues.Count;
            }
        }
        /// <summary>
        /// Each pending change is first written to the audit step, then stored. The result is the
        /// number of changes written. Clearing afterwards means a repeated call writes nothing and
        /// returns 0.
        /// </summary>
        public int WriteData(MekmDt.ManualStep Step)
        {
            int Result = 0;

            foreach (KeyValuePair<string, ChangedItem> NewValue in NewValues)
            {
                // The audit entry is written before the value is stored. It uses the column enum
                // kept in the ChangedItem and the old and new ARGB strings.
                Step.AddManualTrace(NewValue.Value.ManualStepColumn, Guid.Empty, NewValue.Value.OldValue, NewValue.Value.NewValue);
                // The key is the enum name, the same string AddRow used to read the live value.
                this.DsysConfig.SetParamValue(NewValue.Key, NewValue.Value.NewValue, false);
                Result++;
            }

            this.NewValues.Clear();
            return Result;
        }
        /// <summary>
        /// Colours become ARGB decimal strings, so a named colour and an unnamed one with the same
        /// value produce identical text.
        /// </summary>
        private void AddValue(string id, Color oldColor, Color newColor, MekmDt.Columns iManualStepColumn)
        {
            // A repeated change keeps the first OldValue and only replaces NewValue. The audit
            // then records one step from the stored value to the final choice. The entry stays
            // even if the colour returns to its stored value, so ChangeCount still counts it.
            if (this.NewValues.ContainsKey(id))
                this.NewValues[id].NewValue = newColor.ToArgb().ToString();
            else
                this.NewValues.Add(id, new ChangedItem(oldColor.ToArgb().ToString(), newColor.ToArgb().ToString(), iManualStepColumn));
        }
        /// <summary>
        /// Both values are the ARGB integer as a decimal string; opaque red, for example, is
        /// "-65536".
        /// </summary>
        private class ChangedItem
        {
            public string OldValue;
            public string NewValue;
            /// <summary>
            /// The column passed to AddManualTrace in WriteData for this change.
            /// </summary>
            public MekmDt.Columns ManualStepColumn;

            public ChangedItem(string oldValue, string newValue, MekmDt.Columns manualStepColumn)
            {
                OldValue = oldValue;
                NewValue = newValue;
                ManualStepColumn = manualStepColumn;
            }
        }
        #region Designer Code
        private IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupColorc;
        /// <summary>
        /// Holds the four designer header rows and every row added by AddRow. Its RowCount when
        /// Init starts decides where the first colour row goes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Starts hidden in the designer and sits at row 1, column 2, spanning three columns.
        /// AddRow shows it as soon as any colour differs from its default.
        /// </summary>
        private System.Windows.Forms.Button btnResetAllColors;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHintTop;
        private System.Windows.Forms.Label lblColor2;

        /// <summary>
        /// The component container is disposed only when disposing is true and it exists;
        /// base.Dispose then handles the control itself.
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
        /// Creates the fixed header inside a group box: hint text in row 0, the two headings and
        /// the reset-all button in row 1, a gray line in the 8 px row 2, and an empty auto-sized
        /// row 3. The italic footnote label sits below the group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHint = new System.Windows.Forms.Label();
            this.groupColorc = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnResetAllColors = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lblHintTop = new System.Windows.Forms.Label();
            this.lblColor2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupColorc.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblHint, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupColorc, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(690, 120);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Location = new System.Drawing.Point(0, 107);
            this.lblHint.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(523, 13);
            this.lblHint.TabIndex = 2;
            this.lblHint.Text = "*) Die angegebenen Farben werden im Logbuch, in der Alarmzentrale und in den Onli" +
    "ne-Statistiken verwendet";
            // 
            // groupColorc
            // 
            this.groupColorc.AutoSize = true;
            this.groupColorc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupColorc.Controls.Add(this.tableLayoutPanel3);
            this.groupColorc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupColorc.Location = new System.Drawing.Point(3, 3);
            this.groupColorc.Name = "groupColorc";
            this.groupColorc.Padding = new System.Windows.Forms.Padding(9, 3, 9, 0);
            this.groupColorc.Size = new System.Drawing.Size(684, 100);
            this.groupColorc.TabIndex = 1;
            this.groupColorc.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblColor2, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblColor, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnResetAllColors, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblHintTop, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(259, 65);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblColor
            // 
            this.lblColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblColor, 2);
            this.lblColor.Location = new System.Drawing.Point(0, 41);
            this.lblColor.Margin = new System.Windows.Forms.Padding(0, 7, 0, 3);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(34, 13);
            this.lblColor.TabIndex = 12;
            this.lblColor.Text = "Farbe";
            // 
            // btnResetAllColors
            // 
            this.btnResetAllColors.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnResetAllColors.AutoSize = true;
            this.btnResetAllColors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.btnResetAllColors, 3);
            this.btnResetAllColors.Location = new System.Drawing.Point(37, 34);
            this.btnResetAllColors.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnResetAllColors.Name = "btnResetAllColors";
            this.btnResetAllColors.Size = new System.Drawing.Size(133, 23);
            this.btnResetAllColors.TabIndex = 13;
            this.btnResetAllColors.Text = "alle Farben auf Standard";
            this.btnResetAllColors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetAllColors.UseVisualStyleBackColor = true;
            this.btnResetAllColors.Visible = false;
            this.btnResetAllColors.Click += new System.EventHandler(this.btnResetAllColors_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.tableLayoutPanel3.SetColumnSpan(this.panel1, 7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(253, 2);
            this.panel1.TabIndex = 14;
            // 
            // lblHintTop
            // 
            this.lblHintTop.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblHintTop, 7);
            this.lblHintTop.Location = new System.Drawing.Point(3, 0);
            this.lblHintTop.Margin = new System.Windows.Forms.Padding(3, 0, 3, 21);
            this.lblHintTop.Name = "lblHintTop";
            this.lblHintTop.Size = new System.Drawing.Size(253, 13);
            this.lblHintTop.TabIndex = 15;
            this.lblHintTop.Text = "Klicken Sie auf eine der Farben um diese zu ändern.";
            // 
            // lblColor2
            // 
            this.lblColor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColor2.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblColor2, 2);
            this.lblColor2.Location = new System.Drawing.Point(173, 41);
            this.lblColor2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 3);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(41, 13);
            this.lblColor2.TabIndex = 16;
            this.lblColor2.Text = "~Farbe";
            // 
            // ctrlDbConfigColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigColors";
            this.Size = new System.Drawing.Size(690, 307);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupColorc.ResumeLayout(false);
            this.groupColorc.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
