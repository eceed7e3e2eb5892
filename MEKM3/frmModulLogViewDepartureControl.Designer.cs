using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmModulLogViewDepartureControl
	{
		private struct Language
		{
			public readonly int lng;

			public readonly string name;

			public Language(int lng, string name)
			{
				this.lng = lng;
				this.name = name;
			}

			public override string ToString()
			{
				return name;
			}
		}

		private IContainer components = null;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private Label lblDepartureControlHead;

		private FlowLayoutPanel flowLayoutPanel3;

		private PictureBox picModul;

		private Label lblModul;

		private IxleRia.RwDataGridView.RwDataGridView dgvData;

		private FlowLayoutPanel flowLayoutPanel1;

		private Label lblExecutedFrom;

		private PictureBox picUser;

		private Label lblUser;

		private Label lblIn;

		private Label lblExecutedLanguage;

		private FlowLayoutPanel flowLayoutPanel2;

		private Label lblViewLanguageIn;

		private IxleRia.SolreLin.ctrlDropDownAutoSize cmbViewLanguage;

		private CheckBox chkMultiline;

		private Timer tmrStart;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModulLogViewDepartureControl));
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			lblDepartureControlHead = new System.Windows.Forms.Label();
			dgvData = new IxleRia.RwDataGridView.RwDataGridView();
			tmrStart = new System.Windows.Forms.Timer(components);
			lblExecutedFrom = new System.Windows.Forms.Label();
			lblExecutedLanguage = new System.Windows.Forms.Label();
			lblViewLanguageIn = new System.Windows.Forms.Label();
			cmbViewLanguage = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			chkMultiline = new System.Windows.Forms.CheckBox();
			flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			picUser = new System.Windows.Forms.PictureBox();
			lblUser = new System.Windows.Forms.Label();
			lblIn = new System.Windows.Forms.Label();
			flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			picModul = new System.Windows.Forms.PictureBox();
			lblModul = new System.Windows.Forms.Label();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
			flowLayoutPanel1.SuspendLayout();
			flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picUser).BeginInit();
			flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picModul).BeginInit();
			SuspendLayout();
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
			tableLayoutPanel1.Controls.Add(dgvData, 0, 1);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel1.Size = new System.Drawing.Size(634, 611);
			tableLayoutPanel1.TabIndex = 0;
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			tableLayoutPanel2.ColumnCount = 1;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.Controls.Add(flowLayoutPanel1, 0, 1);
			tableLayoutPanel2.Controls.Add(flowLayoutPanel2, 0, 2);
			tableLayoutPanel2.Controls.Add(flowLayoutPanel3, 0, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.Size = new System.Drawing.Size(634, 83);
			tableLayoutPanel2.TabIndex = 0;
			lblDepartureControlHead.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblDepartureControlHead.AutoSize = true;
			lblDepartureControlHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblDepartureControlHead.Location = new System.Drawing.Point(112, 2);
			lblDepartureControlHead.Margin = new System.Windows.Forms.Padding(21, 0, 0, 0);
			lblDepartureControlHead.Name = "lblDepartureControlHead";
			lblDepartureControlHead.Size = new System.Drawing.Size(289, 20);
			lblDepartureControlHead.TabIndex = 0;
			lblDepartureControlHead.Text = "~Abfahrtskontrolle vom 11.11.1111";
			dgvData.AllowUserToAddRows = false;
			dgvData.AllowUserToDeleteRows = false;
			dgvData.AllowUserToResizeRows = false;
			dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
			dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgvData.DefaultCellStyle = dataGridViewCellStyle2;
			dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvData.Location = new System.Drawing.Point(9, 92);
			dgvData.Margin = new System.Windows.Forms.Padding(9);
			dgvData.Name = "dgvData";
			dgvData.NoDataText = "keine Daten verfügbar";
			dgvData.NoDataVisible = false;
			dgvData.RowHeadersVisible = false;
			dgvData.RwDisableDoubleBuffered = false;
			dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvData.Size = new System.Drawing.Size(616, 510);
			dgvData.TabIndex = 1;
			dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
			tmrStart.Tick += new System.EventHandler(tmrStart_Tick);
			lblExecutedFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblExecutedFrom.AutoSize = true;
			lblExecutedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblExecutedFrom.Location = new System.Drawing.Point(0, 0);
			lblExecutedFrom.Margin = new System.Windows.Forms.Padding(0);
			lblExecutedFrom.Name = "lblExecutedFrom";
			lblExecutedFrom.Size = new System.Drawing.Size(108, 16);
			lblExecutedFrom.TabIndex = 0;
			lblExecutedFrom.Text = "Durchgeführt von";
			lblExecutedLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblExecutedLanguage.AutoSize = true;
			lblExecutedLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblExecutedLanguage.Location = new System.Drawing.Point(193, 0);
			lblExecutedLanguage.Margin = new System.Windows.Forms.Padding(0);
			lblExecutedLanguage.Name = "lblExecutedLanguage";
			lblExecutedLanguage.Size = new System.Drawing.Size(75, 16);
			lblExecutedLanguage.TabIndex = 1;
			lblExecutedLanguage.Text = "~Deutsch";
			lblViewLanguageIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblViewLanguageIn.AutoSize = true;
			lblViewLanguageIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblViewLanguageIn.Location = new System.Drawing.Point(0, 2);
			lblViewLanguageIn.Margin = new System.Windows.Forms.Padding(0);
			lblViewLanguageIn.Name = "lblViewLanguageIn";
			lblViewLanguageIn.Size = new System.Drawing.Size(73, 16);
			lblViewLanguageIn.TabIndex = 2;
			lblViewLanguageIn.Text = "Anzeige in:";
			cmbViewLanguage.AutoSizeing = true;
			cmbViewLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbViewLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmbViewLanguage.FormattingEnabled = true;
			cmbViewLanguage.Location = new System.Drawing.Point(73, 0);
			cmbViewLanguage.Margin = new System.Windows.Forms.Padding(0);
			cmbViewLanguage.Name = "cmbViewLanguage";
			cmbViewLanguage.Size = new System.Drawing.Size(22, 24);
			cmbViewLanguage.TabIndex = 3;
			cmbViewLanguage.SelectedIndexChanged += new System.EventHandler(cmbViewLanguage_SelectedIndexChanged);
			flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			flowLayoutPanel1.AutoSize = true;
			flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			flowLayoutPanel1.Controls.Add(lblExecutedFrom);
			flowLayoutPanel1.Controls.Add(picUser);
			flowLayoutPanel1.Controls.Add(lblUser);
			flowLayoutPanel1.Controls.Add(lblIn);
			flowLayoutPanel1.Controls.Add(lblExecutedLanguage);
			flowLayoutPanel1.Location = new System.Drawing.Point(6, 36);
			flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 1, 6, 1);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new System.Drawing.Size(268, 16);
			flowLayoutPanel1.TabIndex = 4;
			flowLayoutPanel1.WrapContents = false;
			chkMultiline.Anchor = System.Windows.Forms.AnchorStyles.Left;
			chkMultiline.AutoSize = true;
			chkMultiline.Checked = true;
			chkMultiline.CheckState = System.Windows.Forms.CheckState.Checked;
			chkMultiline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkMultiline.Location = new System.Drawing.Point(125, 0);
			chkMultiline.Margin = new System.Windows.Forms.Padding(30, 0, 0, 0);
			chkMultiline.Name = "chkMultiline";
			chkMultiline.Size = new System.Drawing.Size(88, 20);
			chkMultiline.TabIndex = 4;
			chkMultiline.Text = "mehrzeilig";
			chkMultiline.UseVisualStyleBackColor = true;
			chkMultiline.CheckedChanged += new System.EventHandler(chkMultiline_CheckedChanged);
			flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			flowLayoutPanel2.AutoSize = true;
			flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			flowLayoutPanel2.Controls.Add(lblViewLanguageIn);
			flowLayoutPanel2.Controls.Add(cmbViewLanguage);
			flowLayoutPanel2.Controls.Add(chkMultiline);
			flowLayoutPanel2.Location = new System.Drawing.Point(6, 57);
			flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6, 1, 6, 1);
			flowLayoutPanel2.Name = "flowLayoutPanel2";
			flowLayoutPanel2.Size = new System.Drawing.Size(213, 21);
			flowLayoutPanel2.TabIndex = 5;
			flowLayoutPanel2.WrapContents = false;
			picUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
			picUser.Location = new System.Drawing.Point(114, 0);
			picUser.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			picUser.Name = "picUser";
			picUser.Size = new System.Drawing.Size(16, 16);
			picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picUser.TabIndex = 2;
			picUser.TabStop = false;
			lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblUser.AutoSize = true;
			lblUser.Location = new System.Drawing.Point(130, 1);
			lblUser.Margin = new System.Windows.Forms.Padding(0);
			lblUser.Name = "lblUser";
			lblUser.Size = new System.Drawing.Size(36, 13);
			lblUser.TabIndex = 3;
			lblUser.Text = "~User";
			lblIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblIn.AutoSize = true;
			lblIn.Location = new System.Drawing.Point(178, 1);
			lblIn.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
			lblIn.Name = "lblIn";
			lblIn.Size = new System.Drawing.Size(15, 13);
			lblIn.TabIndex = 4;
			lblIn.Text = "in";
			flowLayoutPanel3.AutoSize = true;
			flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			flowLayoutPanel3.Controls.Add(picModul);
			flowLayoutPanel3.Controls.Add(lblModul);
			flowLayoutPanel3.Controls.Add(lblDepartureControlHead);
			flowLayoutPanel3.Location = new System.Drawing.Point(6, 6);
			flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
			flowLayoutPanel3.Name = "flowLayoutPanel3";
			flowLayoutPanel3.Size = new System.Drawing.Size(401, 24);
			flowLayoutPanel3.TabIndex = 6;
			flowLayoutPanel3.WrapContents = false;
			picModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
			picModul.Location = new System.Drawing.Point(0, 0);
			picModul.Margin = new System.Windows.Forms.Padding(0);
			picModul.Name = "picModul";
			picModul.Size = new System.Drawing.Size(24, 24);
			picModul.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picModul.TabIndex = 0;
			picModul.TabStop = false;
			lblModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblModul.AutoSize = true;
			lblModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblModul.Location = new System.Drawing.Point(24, 2);
			lblModul.Margin = new System.Windows.Forms.Padding(0);
			lblModul.Name = "lblModul";
			lblModul.Size = new System.Drawing.Size(67, 20);
			lblModul.TabIndex = 1;
			lblModul.Text = "~Modul";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(634, 611);
			base.Controls.Add(tableLayoutPanel1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "frmModulLogViewDepartureControl";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Abfahrtskontrolle";
			ResizeEnd += new System.EventHandler(frmModulLogViewDepartureControl_ResizeEnd);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			flowLayoutPanel2.ResumeLayout(false);
			flowLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picUser).EndInit();
			flowLayoutPanel3.ResumeLayout(false);
			flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picModul).EndInit();
			ResumeLayout(false);
		}
	}
}
