using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxleRia.SolreLin;
using MekmTranslator;

namespace MEKMStatistic
{
    /// <summary>
    /// Edits one shift of the shift list (frmShifts): its name, start and end time. Every change
    /// is written to the row and reported by RowChanged, where frmShifts saves it.
    /// </summary>
    public class ctrlShift : TransUserControl
    {
        private DsStat.DuShiftsRow row;
        private bool loading;

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblName;
        private Label lblStart;
        private Label lblEnd;
        private TextBox txtName;
        private ctrlDateTimePickerAutoSize dtpStart;
        private ctrlDateTimePickerAutoSize dtpEnd;

        /// <summary>The name, start or end of the shift was changed.</summary>
        public event EventHandler RowChanged;

        public ctrlShift()
        {
            InitializeComponent();
            Translate();
            ShowRow();
        }

        /// <summary>The shift shown; null shows nothing and disables the fields.</summary>
        [Browsable(false)]
        public DsStat.DuShiftsRow Row
        {
            get { return row; }
            set
            {
                row = value;
                ShowRow();
            }
        }

        private void ShowRow()
        {
            loading = true;
            try
            {
                bool hasRow = row != null;
                txtName.Enabled = dtpStart.Enabled = dtpEnd.Enabled = hasRow;
                txtName.Text = hasRow ? row.ShiftName : "";
                if (hasRow)
                {
                    dtpStart.Value = new DateTime(2000, 1, 1).Add(row.ShiftStart.TimeOfDay);
                    dtpEnd.Value = new DateTime(2000, 1, 1).Add(row.ShiftEnd.TimeOfDay);
                }
            }
            finally
            {
                loading = false;
            }
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            if (loading || row == null) return;
            row.ShiftName = txtName.Text;
            // The shifts are stored as times of day on 1 January 2000, as frmShifts creates them.
            row.ShiftStart = new DateTime(2000, 1, 1).Add(dtpStart.Value.TimeOfDay);
            row.ShiftEnd = new DateTime(2000, 1, 1).Add(dtpEnd.Value.TimeOfDay);
            RowChanged?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblStart = new Label();
            this.lblEnd = new Label();
            this.txtName = new TextBox();
            this.dtpStart = new ctrlDateTimePickerAutoSize();
            this.dtpEnd = new ctrlDateTimePickerAutoSize();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStart, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpStart, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEnd, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtpEnd, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 78);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Anchor = AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.MaxLength = 500;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            this.txtName.Validated += new EventHandler(this.Field_Changed);
            // 
            // lblStart
            // 
            this.lblStart.Anchor = AnchorStyles.Left;
            this.lblStart.AutoSize = true;
            this.lblStart.Name = "lblStart";
            this.lblStart.TabIndex = 2;
            this.lblStart.Text = "Beginn:";
            // 
            // dtpStart
            // 
            this.dtpStart.Anchor = AnchorStyles.Left;
            this.dtpStart.Format = DateTimePickerFormat.Time;
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.TabIndex = 3;
            this.dtpStart.ValueChanged += new EventHandler(this.Field_Changed);
            // 
            // lblEnd
            // 
            this.lblEnd.Anchor = AnchorStyles.Left;
            this.lblEnd.AutoSize = true;
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 4;
            this.lblEnd.Text = "Ende:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Anchor = AnchorStyles.Left;
            this.dtpEnd.Format = DateTimePickerFormat.Time;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.TabIndex = 5;
            this.dtpEnd.ValueChanged += new EventHandler(this.Field_Changed);
            // 
            // ctrlShift
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlShift";
            this.Padding = new Padding(6);
            this.Size = new System.Drawing.Size(312, 90);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
