/*
 * Shows the icon, name and description of the current scope selection in a read-only control. Its
 * controls are built and translated either in the constructor (for the designer or
 * pre-translation) or later in Init. RefreshData then fills them from the selected scope and
 * profile group row. The layout panel is created disabled, so the fields can be seen but not
 * edited.
 */
using ValsaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
	public class ctrlShiftScopePropertiesReadonly : InitTransProfile
	{
		/// <summary>
		/// True only while RefreshData is filling the fields.
		/// </summary>
		private bool Updating;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel1;

		private PictureBox picIcon;

		private Label lblName;

		private Label lblIcon;

		private RwTextBox txtName;

		private RwTextBox txtDescription;

		private Label lblDescription;

		private GroupBox grpProfile;

		private ToolTip toolTip1;

		public ctrlShiftScopePropertiesReadonly()
		{
			// Controls are built here only for the designer or when all screens are
			// pre-translated; otherwise building waits for Init.
			if (MekmLanguages.PreTranslateAll || base.IsDesignMode)
			{
				InitializeComponent();
				if (MekmLanguages.PreTranslateAll)
				{
					Translate();
				}
			}
		}

		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			// Controls must exist before Translate sets their texts.
			InitializeComponent();
			Translate();
			base.Init(Database, softwareUser);
		}

		protected override void InitDispose()
		{
			base.InitDispose();
		}

		public void FocusToName()
		{
			txtName.Focus();
			txtName.SelectAll();
		}

		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			// Skips a refresh that starts while another is still filling the fields.
			if (Updating)
			{
				return;
			}
			// When not activated, the fields keep whatever they showed before.
			if (!Activated)
			{
				return;
			}
			// Reset in finally so a failing icon lookup does not block later refreshes.
			Updating = true;
			try
			{
				// An empty scope means no group is chosen, so the general shift models entry is
				// shown.
				if (SelectedScope == Guid.Empty)
				{
					picIcon.Visible = true;
					picIcon.Image = Database.Icons.GetIconFromListOrDB(MekmGuids.GuidScope);
					txtName.Text = CommonTranslations.ShiftModels;
					txtDescription.Text = "";
				}
				else if (SelectedProfileGroupRow == null)
				{
					// Only the image is cleared; the icon keeps whatever visibility it had.
					picIcon.Image = null;
					txtName.Text = "";
					txtDescription.Text = "";
				}
				else
				{
					picIcon.Visible = true;
					picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedProfileGroupRow.Icon);
					txtName.Text = SelectedProfileGroupRow.Name;
					txtDescription.Text = SelectedProfileGroupRow.Description;
				}
			}
			finally
			{
				Updating = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the tooltip, so it is released here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a two-column, three-row table: labels in column 0, and the icon, name and
		/// description in column 1.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			tableLayoutPanel1 = new TableLayoutPanel();
			picIcon = new PictureBox();
			lblName = new Label();
			lblIcon = new Label();
			txtName = new RwTextBox();
			txtDescription = new RwTextBox();
			lblDescription = new Label();
			grpProfile = new GroupBox();
			toolTip1 = new ToolTip(components);
			tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)picIcon).BeginInit();
			grpProfile.SuspendLayout();
			SuspendLayout();
			//
			// tableLayoutPanel1
			//
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(lblName, 0, 1);
			tableLayoutPanel1.Controls.Add(picIcon, 1, 0);
			tableLayoutPanel1.Controls.Add(lblIcon, 0, 0);
			tableLayoutPanel1.Controls.Add(txtName, 1, 1);
			tableLayoutPanel1.Controls.Add(txtDescription, 1, 2);
			tableLayoutPanel1.Controls.Add(lblDescription, 0, 2);
			tableLayoutPanel1.Dock = DockStyle.Top;
			tableLayoutPanel1.Enabled = false;
			tableLayoutPanel1.Location = new Point(3, 13);
			tableLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.Size = new Size(634, 75);
			tableLayoutPanel1.TabIndex = 1;
			//
			// picIcon
			//
			picIcon.Anchor = AnchorStyles.Left;
			picIcon.Location = new Point(88, 3);
			picIcon.Name = "picIcon";
			picIcon.Size = new Size(16, 16);
			picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
			picIcon.TabIndex = 6;
			picIcon.TabStop = false;
			picIcon.Visible = false;
			//
			// lblName
			//
			lblName.Anchor = AnchorStyles.Left;
			lblName.AutoSize = true;
			lblName.Location = new Point(5, 29);
			lblName.Margin = new Padding(5);
			lblName.Name = "lblName";
			lblName.Size = new Size(38, 13);
			lblName.TabIndex = 6;
			lblName.Text = "Name:";
			//
			// lblIcon
			//
			lblIcon.Anchor = AnchorStyles.Left;
			lblIcon.AutoSize = true;
			lblIcon.Location = new Point(5, 5);
			lblIcon.Margin = new Padding(5);
			lblIcon.Name = "lblIcon";
			lblIcon.Size = new Size(31, 13);
			lblIcon.TabIndex = 2;
			lblIcon.Text = "Icon:";
			//
			// txtName
			//
			txtName.BackColor = SystemColors.Window;
			txtName.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtName.BackColorNormal = SystemColors.Window;
			txtName.Dock = DockStyle.Fill;
			txtName.Location = new Point(88, 26);
			txtName.MaxLength = 40;
			txtName.Name = "txtName";
			txtName.Size = new Size(543, 20);
			txtName.TabIndex = 7;
			//
			// txtDescription
			//
			txtDescription.BackColor = SystemColors.Window;
			txtDescription.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtDescription.BackColorNormal = SystemColors.Window;
			txtDescription.Dock = DockStyle.Fill;
			txtDescription.Location = new Point(88, 52);
			txtDescription.MaxLength = 255;
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new Size(543, 20);
			txtDescription.TabIndex = 15;
			//
			// lblDescription
			//
			lblDescription.Anchor = AnchorStyles.Left;
			lblDescription.AutoSize = true;
			lblDescription.Location = new Point(5, 55);
			lblDescription.Margin = new Padding(5);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new Size(75, 13);
			lblDescription.TabIndex = 14;
			lblDescription.Text = "Beschreibung:";
			//
			// grpProfile
			//
			grpProfile.AutoSize = true;
			grpProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			grpProfile.Controls.Add(tableLayoutPanel1);
			grpProfile.Dock = DockStyle.Top;
			grpProfile.Location = new Point(0, 0);
			grpProfile.Name = "grpProfile";
			grpProfile.Padding = new Padding(3, 0, 3, 3);
			grpProfile.Size = new Size(640, 91);
			grpProfile.TabIndex = 1;
			grpProfile.TabStop = false;
			//
			// ctrlShiftScopePropertiesReadonly
			//
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(grpProfile);
			Name = "ctrlScopePropertiesReadonly";
			Size = new Size(640, 468);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)picIcon).EndInit();
			grpProfile.ResumeLayout(false);
			grpProfile.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
