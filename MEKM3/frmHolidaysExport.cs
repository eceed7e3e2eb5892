/*
 * Dialog for choosing which holiday years to export, a date format and a field separator. The
 * three-argument constructor fills both year drop-downs with one HolidayYear per year of an
 * inclusive range, then preselects either one year or the whole range. The OK and Cancel buttons
 * carry the form's DialogResult. The caller reads From, To, All, Format and Separator afterwards.
 * Each property is computed on demand from whichever radio buttons are checked at that moment.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class frmHolidaysExport : TransForm
    {
        /// <summary>
        /// Inclusive year bounds given to the constructor. From and To return them when "all" is
        /// chosen. The parameterless constructor leaves both at zero.
        /// </summary>
        private readonly int from;
        private readonly int to;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton optAll;
        private RadioButton optFrom;
        private ctrlDropDownAutoSize cmbFrom;
        private Label lblTo;
        private ctrlDropDownAutoSize cmbTo;
        private Label lblIncluding;
        private GroupBox groupExport;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupDateFormat;
        private TableLayoutPanel tableLayoutPanel3;
        private RadioButton optDDMMYYYY;
        private RadioButton optMMDDYYYY;
        private RadioButton optYYYYMMDD;
        private GroupBox groupSeparator;
        private TableLayoutPanel tableLayoutPanel5;
        private RadioButton optSemicolon;
        private RadioButton optColon;
        private RadioButton optTab;

        /// <summary>
        /// Drop-down item wrapping a year. The combo boxes show its ToString text, and From and To
        /// read Year back from the selected item.
        /// </summary>
        private class HolidayYear
        {
            public readonly int Year;
            public HolidayYear(int year)
            {
                Year = year;
            }

            public override string ToString()
            {
                // Pads to four digits, e.g. 987 shows as "0987".
                return Year.ToString("0000");
            }
        }

        public frmHolidaysExport()
        {
            this.InitializeComponent();
            this.Translate();
        }

        public frmHolidaysExport(int from, int to, int selected)
        {
            this.InitializeComponent();
            this.Translate();
            this.from = from;
            this.to = to;
            // Index of the selected year in the list, or -1 if that year falls outside from..to.
            int i = -1;
            for (int j = from; j <= to; j++)
            {
                this.cmbFrom.ItemsAdd(new HolidayYear(j), true);
                this.cmbTo.ItemsAdd(new HolidayYear(j), true);
                if (j == selected)
                {
                    // Example: from=2020, to=2024, selected=2022 gives three items when 2022 is
                    // added, so i=2.
                    i = this.cmbFrom.Items.Count - 1;
                }
            }
            // The selected year is not in the range, so the whole span is preselected and "all" is
            // checked.
            if (i == -1)
            {
                this.cmbFrom.SelectedIndex = 0;
                this.cmbTo.SelectedIndex = this.cmbTo.Items.Count - 1;
                this.optAll.Checked = true;
            }
            else
            {
                this.cmbFrom.SelectedIndex = i;
                this.cmbTo.SelectedIndex = i;
                this.optFrom.Checked = true;
            }
            // Text is only the translated label. Tag holds the .NET custom date format string that
            // Format returns.
            this.optDDMMYYYY.Text = CommonTranslations.Day + "." + CommonTranslations.Month + "." + CommonTranslations.Year;
            this.optDDMMYYYY.Tag = "dd.MM.yyyy";
            this.optMMDDYYYY.Text = CommonTranslations.Month + "/" + CommonTranslations.Day + "/" + CommonTranslations.Year;
            this.optMMDDYYYY.Tag = "MM/dd/yyyy";
            this.optYYYYMMDD.Text = CommonTranslations.Year + "/" + CommonTranslations.Month + "/" + CommonTranslations.Day;
            this.optYYYYMMDD.Tag = "yyyy/MM/dd";
            this.optSemicolon.Text = CommonTranslations.Semikolon + " (;)";
            this.optColon.Text = CommonTranslations.Kolon + " (,)";
            this.optTab.Text = CommonTranslations.Tab;
        }

        public int From
        {
            get
            {
                // With "all" checked the combo selection is ignored, so the full constructor range
                // is exported even if the combos were changed.
                if (this.optAll.Checked)
                {
                    return this.from;
                }
                return ((HolidayYear)this.cmbFrom.SelectedItem).Year;
            }
        }

        public int To
        {
            get
            {
                if (this.optAll.Checked)
                {
                    return this.to;
                }
                return ((HolidayYear)this.cmbTo.SelectedItem).Year;
            }
        }

        public bool All
        {
            get
            {
                return this.optAll.Checked;
            }
        }

        public string Format
        {
            get
            {
                if (this.optYYYYMMDD.Checked)
                {
                    return (string)this.optYYYYMMDD.Tag;
                }
                if (this.optMMDDYYYY.Checked)
                {
                    return (string)this.optMMDDYYYY.Tag;
                }
                // Day-first is the fallback when neither other format is checked, matching its
                // designer default.
                return (string)this.optDDMMYYYY.Tag;
            }
        }

        public string Separator
        {
            get
            {
                if (this.optTab.Checked)
                {
                    return "\t";
                }
                if (this.optColon.Checked)
                {
                    return ",";
                }
                // Semicolon is the fallback, matching the designer default. optColon maps to a
                // comma.
                return ";";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defaults checked here (all years, day-first, semicolon) are what the
        /// properties report when the user changes nothing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmHolidaysExport));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.optAll = new RadioButton();
            this.optFrom = new RadioButton();
            this.cmbFrom = new ctrlDropDownAutoSize();
            this.lblTo = new Label();
            this.cmbTo = new ctrlDropDownAutoSize();
            this.lblIncluding = new Label();
            this.groupExport = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupDateFormat = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.optDDMMYYYY = new RadioButton();
            this.optMMDDYYYY = new RadioButton();
            this.optYYYYMMDD = new RadioButton();
            this.groupSeparator = new GroupBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.optSemicolon = new RadioButton();
            this.optColon = new RadioButton();
            this.optTab = new RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupExport.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupDateFormat.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupSeparator.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.optAll, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.optFrom, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbFrom, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbTo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIncluding, 4, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(12, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(248, 50);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // optAll
            // 
            this.optAll.AutoSize = true;
            this.optAll.Checked = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optAll, 5);
            this.optAll.Location = new Point(3, 3);
            this.optAll.Name = "optAll";
            this.optAll.Size = new Size(47, 17);
            this.optAll.TabIndex = 0;
            this.optAll.TabStop = true;
            this.optAll.Text = "Alles";
            this.optAll.UseVisualStyleBackColor = true;
            // 
            // optFrom
            // 
            this.optFrom.Anchor = AnchorStyles.Left;
            this.optFrom.AutoSize = true;
            this.optFrom.Location = new Point(3, 28);
            this.optFrom.Margin = new Padding(3, 3, 0, 3);
            this.optFrom.Name = "optFrom";
            this.optFrom.Size = new Size(43, 17);
            this.optFrom.TabIndex = 1;
            this.optFrom.Text = "von";
            this.optFrom.UseVisualStyleBackColor = true;
            // 
            // cmbFrom
            // 
            this.cmbFrom.AutoSizeing = true;
            this.cmbFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Location = new Point(46, 26);
            this.cmbFrom.Margin = new Padding(0, 3, 0, 3);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new Size(22, 21);
            this.cmbFrom.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(71, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "bis";
            // 
            // cmbTo
            // 
            this.cmbTo.AutoSizeing = true;
            this.cmbTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.Location = new Point(94, 26);
            this.cmbTo.Margin = new Padding(0, 3, 0, 3);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new Size(22, 21);
            this.cmbTo.TabIndex = 3;
            // 
            // lblIncluding
            // 
            this.lblIncluding.Anchor = AnchorStyles.Left;
            this.lblIncluding.AutoSize = true;
            this.lblIncluding.Location = new Point(119, 30);
            this.lblIncluding.Name = "lblIncluding";
            this.lblIncluding.Size = new Size(76, 13);
            this.lblIncluding.TabIndex = 5;
            this.lblIncluding.Text = "(einschließlich)";
            // 
            // groupExport
            // 
            this.groupExport.AutoSize = true;
            this.groupExport.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.SetColumnSpan(this.groupExport, 2);
            this.groupExport.Controls.Add(this.tableLayoutPanel1);
            this.groupExport.Dock = DockStyle.Fill;
            this.groupExport.Location = new Point(3, 3);
            this.groupExport.Name = "groupExport";
            this.groupExport.Padding = new Padding(12, 6, 12, 12);
            this.groupExport.Size = new Size(272, 81);
            this.groupExport.TabIndex = 1;
            this.groupExport.TabStop = false;
            this.groupExport.Text = "Exportieren:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupExport, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupDateFormat, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupSeparator, 1, 1);
            this.tableLayoutPanel2.Location = new Point(9, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(278, 226);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Right;
            this.tableLayoutPanel4.Location = new Point(112, 193);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new Size(166, 33);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new Point(86, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(4, 2, 4, 2);
            this.btnCancel.Size = new Size(77, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Location = new Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(4, 2, 4, 2);
            this.btnOK.Size = new Size(77, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // groupDateFormat
            // 
            this.groupDateFormat.AutoSize = true;
            this.groupDateFormat.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupDateFormat.Controls.Add(this.tableLayoutPanel3);
            this.groupDateFormat.Dock = DockStyle.Fill;
            this.groupDateFormat.Location = new Point(3, 90);
            this.groupDateFormat.Name = "groupDateFormat";
            this.groupDateFormat.Padding = new Padding(12, 6, 12, 12);
            this.groupDateFormat.Size = new Size(133, 100);
            this.groupDateFormat.TabIndex = 5;
            this.groupDateFormat.TabStop = false;
            this.groupDateFormat.Text = "Datumsformat:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.optDDMMYYYY, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.optMMDDYYYY, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.optYYYYMMDD, 0, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(12, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new Size(109, 69);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // optDDMMYYYY
            // 
            this.optDDMMYYYY.AutoSize = true;
            this.optDDMMYYYY.Checked = true;
            this.optDDMMYYYY.Location = new Point(3, 3);
            this.optDDMMYYYY.Name = "optDDMMYYYY";
            this.optDDMMYYYY.Size = new Size(103, 17);
            this.optDDMMYYYY.TabIndex = 0;
            this.optDDMMYYYY.TabStop = true;
            this.optDDMMYYYY.Text = "~DayMonthYear";
            this.optDDMMYYYY.UseVisualStyleBackColor = true;
            // 
            // optMMDDYYYY
            // 
            this.optMMDDYYYY.AutoSize = true;
            this.optMMDDYYYY.Location = new Point(3, 26);
            this.optMMDDYYYY.Name = "optMMDDYYYY";
            this.optMMDDYYYY.Size = new Size(103, 17);
            this.optMMDDYYYY.TabIndex = 1;
            this.optMMDDYYYY.Text = "~MonthDayYear";
            this.optMMDDYYYY.UseVisualStyleBackColor = true;
            // 
            // optYYYYMMDD
            // 
            this.optYYYYMMDD.AutoSize = true;
            this.optYYYYMMDD.Location = new Point(3, 49);
            this.optYYYYMMDD.Name = "optYYYYMMDD";
            this.optYYYYMMDD.Size = new Size(103, 17);
            this.optYYYYMMDD.TabIndex = 2;
            this.optYYYYMMDD.Text = "~YearMonthDay";
            this.optYYYYMMDD.UseVisualStyleBackColor = true;
            // 
            // groupSeparator
            // 
            this.groupSeparator.AutoSize = true;
            this.groupSeparator.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupSeparator.Controls.Add(this.tableLayoutPanel5);
            this.groupSeparator.Dock = DockStyle.Fill;
            this.groupSeparator.Location = new Point(142, 90);
            this.groupSeparator.Name = "groupSeparator";
            this.groupSeparator.Padding = new Padding(12, 6, 12, 12);
            this.groupSeparator.Size = new Size(133, 100);
            this.groupSeparator.TabIndex = 6;
            this.groupSeparator.TabStop = false;
            this.groupSeparator.Text = "Trennzeichen:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.optSemicolon, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optColon, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.optTab, 0, 2);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(12, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new Size(109, 69);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // optSemicolon
            // 
            this.optSemicolon.AutoSize = true;
            this.optSemicolon.Checked = true;
            this.optSemicolon.Location = new Point(3, 3);
            this.optSemicolon.Name = "optSemicolon";
            this.optSemicolon.Size = new Size(86, 17);
            this.optSemicolon.TabIndex = 0;
            this.optSemicolon.TabStop = true;
            this.optSemicolon.Text = "~Strichpunkt";
            this.optSemicolon.UseVisualStyleBackColor = true;
            // 
            // optColon
            // 
            this.optColon.AutoSize = true;
            this.optColon.Location = new Point(3, 26);
            this.optColon.Name = "optColon";
            this.optColon.Size = new Size(67, 17);
            this.optColon.TabIndex = 1;
            this.optColon.Text = "~Komma";
            this.optColon.UseVisualStyleBackColor = true;
            // 
            // optTab
            // 
            this.optTab.AutoSize = true;
            this.optTab.Location = new Point(3, 49);
            this.optTab.Name = "optTab";
            this.optTab.Size = new Size(77, 17);
            this.optTab.TabIndex = 2;
            this.optTab.Text = "~Tabulator";
            this.optTab.UseVisualStyleBackColor = true;
            // 
            // frmHolidaysExport
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(564, 370);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHolidaysExport";
            this.Padding = new Padding(9, 6, 9, 12);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Feiertagsliste exportieren";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupExport.ResumeLayout(false);
            this.groupExport.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupDateFormat.ResumeLayout(false);
            this.groupDateFormat.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupSeparator.ResumeLayout(false);
            this.groupSeparator.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
