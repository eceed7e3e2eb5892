/*
 * Shows and edits the icon, name and description of the alarm profile row selected in the main
 * tree. The controls are built in Init, or in the constructor when pre-translating or in design
 * mode, and Init also hooks the database's icon-added event, which InitDispose unhooks.
 * RefreshData fills the controls from SelectedAlarmProfileRow while the Updating flag is set, and
 * reloads the icon combo only when the icon type has changed or icons arrived while the panel was
 * inactive. The edit handlers write control values back to the row and call SetChanged. When the
 * tree selects a newly created profile, a timer moves focus to the name box, and this waits until
 * Activate if the panel is inactive.
 */
#region usings

using System;
using System.Windows.Forms;

using IxleRia.SolreLin;
using IxleRia.JaltaTec;

using MekmTranslator;

using ValsaRa;

using MEKM3.DbIcons;

#endregion

namespace MEKM3;

public class ctrlAlarmProfileProperties : InitTransAlarmProfile
{
	private bool Updating;

	/// <summary>
	/// Set by Icons_IconAdded while inactive and cleared by RefreshData once it has reloaded the
	/// combo.
	/// </summary>
	private bool iconsAdded;

	private System.ComponentModel.IContainer components;
	private TableLayoutPanel tableLayoutPanel1;
	private AlvaNo icmbIcons;
	private Label lblDescription;
	private Label lblName;
	private Button btnAddIcon;
	private Label lblIcon;
	private RwTextBox txtName;
	private RwTextBox txtDescription;
	private RwGroupBox grpProfile;
	private FlowLayoutPanel flowLayoutPanel1;
	private ToolTip toolTip1;
	private Timer tmrSelectName;

	/// <summary>
	/// Icon type whose icons the combo currently holds. It starts as None, so the first RefreshData
	/// with any other SelectedIconType loads the list.
	/// </summary>
	private MekmIcons.IconTypes iconType = MekmIcons.IconTypes.None;

	/// <summary>
	/// Holds a pending focus request for a new profile that was selected while the panel was
	/// inactive; Activate consumes it.
	/// </summary>
	private bool doTmrSelectNameOnActivate;

	public ctrlAlarmProfileProperties()
	{
		// Outside design mode and without pre-translation the controls are built later in Init, so
		// the constructor builds nothing.
		if (!MekmLanguages.PreTranslateAll && !IsDesignMode) return;

		InitializeComponent();

		if (MekmLanguages.PreTranslateAll)
		{
			Translate();
		}
	}

	/// <summary>
	/// The finally block runs ResumeAllLayout even when sizing, subscribing or base.Init throws.
	/// </summary>
	protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
	{
		InitializeComponent();

		Translate(true);

		try
		{
			icmbIcons.ImageList = Database.Icons.iListIcons;
			// Example: IconHeight 16, border 1, scrollbar 17 gives 16 + 2 + 17 + 8 = 43.
			icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8; // + 8 für den Abstand oben und unten, damit die Texte nicht am Platzrand anstoßen
			icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;

			// Makes the add button a square as tall as the combo, so it follows the icon-based
			// sizing above.
			btnAddIcon.Size = new System.Drawing.Size(icmbIcons.Height, icmbIcons.Height);

			// Must stay paired with the unsubscribe in InitDispose.
			Database.Icons.IconAdded += Icons_IconAdded;

			base.Init(Database, softwareUser);
		}
		finally
		{
			ResumeAllLayout();
		}
	}

	protected override void InitDispose()
	{
		Database.Icons.IconAdded -= Icons_IconAdded;

		base.InitDispose();
	}


	/// <summary>
	/// SelectAll after Focus means typing replaces the whole name rather than inserting into it.
	/// </summary>
	public void SetFocusToName()
	{
		txtName.Focus();
		txtName.SelectAll();
	}

	private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
	{
		// Only icons of the type currently loaded into the combo belong there.
		if (IconType != iconType) return;

		if (Activated)
		{
			if (icmbIcons.Items.FindValue(IconID) == -1)
			{
				icmbIcons.Items.Add(IconID, "", IconID);
			}

			// The selected icon's image may have just become available, so redraw it.
			if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
			{
				icmbIcons.Invalidate();
			}
		}
		else
		{
			// Inactive panels skip the per-icon update; the next RefreshData reloads the list
			// instead.
			iconsAdded = true;
		}
	}

	public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
	{
		base.Activate(Database, softwareUser);

		if (doTmrSelectNameOnActivate)
		{
			doTmrSelectNameOnActivate = false;
			tmrSelectName.Start();
		}
	}

	protected override void mainTreeAlarmProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
	{
		base.mainTreeAlarmProfiles_SelectionChanged(sender, e);

		// The property pattern is false for a null node, so having no selected profile skips this.
		if (Main.GetMainTreeAlarmProfile is { isNewNode: true })
		{
			if (Activated)
			{
				tmrSelectName.Start();
			}
			else
			{
				doTmrSelectNameOnActivate = true;
			}

			// Clearing the flag makes the name field get focus only once per new profile.
			Main.GetMainTreeAlarmProfile.isNewNode = false;
		}
	}

	private void tmrSelectName_Tick(object sender, EventArgs e)
	{
		// Stopping first makes each Start give exactly one focus.
		tmrSelectName.Stop();
		txtName.Focus();
	}

	public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
	{
		// Updating also makes the edit handlers ignore the control changes made below, so loading
		// a row never marks it changed.
		if (Updating) return;
		// If the panel is inactive, nothing is loaded and the controls keep their earlier
		// contents.
		if (!Activated) return;

		Updating = true;

		// Reload the whole list when the icon type changed or when icons arrived while the panel
		// was inactive.
		if (iconType != SelectedIconType || iconsAdded)
		{
			iconType = SelectedIconType;
			Database.Icons.IcmbGetIcons(icmbIcons, iconType);
			iconsAdded = false;
		}

		try
		{
			if (SelectedAlarmProfileRow != null)
			{
				// FindValue gives -1 for an unknown icon, which clears the selection.
				icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedAlarmProfileRow.Icon);
				txtName.Text = SelectedAlarmProfileRow.Name;
				txtDescription.Text = SelectedAlarmProfileRow.Description;
			}
		}
		finally
		{
			Updating = false;
		}

		lblIcon.Enabled = true;
		icmbIcons.Enabled = true;
		btnAddIcon.Enabled = true;

		lblName.Enabled = true;
		txtName.Enabled = true;

		lblDescription.Enabled = true;
		txtDescription.Enabled = true;
	}

	private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (Updating == false && SelectedAlarmProfileRow != null)
		{
			// The tree node's icon key is the combo prefix followed by the selected value, so that
			// node shows the new icon.
			SelectedAlarmProfileRow.Icon = icmbIcons.SelectedValue;
			SetChanged();

			// "I" must match icmbIcons.IconKeyPrefix.
			ChangeTreeNodeIconName("I" + icmbIcons.SelectedValue.ToString(), null);
		}
	}

	private void btnAddIcon_Click(object sender, EventArgs e)
	{
		if (SelectedAlarmProfileRow == null) return;

		// The database is asked for an icon of the combo's current type, with this control passed
		// as the owner.
		Guid ID = Database.Icons.AddIcon(this, iconType);

		// Guid.Empty means no icon was added.
		if (ID != Guid.Empty)
		{
			icmbIcons.Items.Add(ID, "", ID);
			icmbIcons.SelectedValue = ID;
			SetChanged();
		}
	}

	private void txtName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (Updating == false && SelectedAlarmProfileRow != null)
		{
			SelectedAlarmProfileRow.Name = txtName.Text;
			SetChanged();

			ChangeTreeNodeIconName(null, txtName.Text);
		}
	}

	private void txtDescription_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (Updating == false && SelectedAlarmProfileRow != null)
		{
			SelectedAlarmProfileRow.Description = txtDescription.Text;
			SetChanged();
		}
	}

	/// <summary>
	/// toolTip1 and tmrSelectName are created with components as their container, so disposing
	/// components also disposes them.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Three rows are laid out: icon combo with add button, name, and description. The label column
	/// sizes to its content and the edit column takes the rest of the width. Name input is limited
	/// to 100 characters and description input to 255.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		tableLayoutPanel1 = new TableLayoutPanel();
		flowLayoutPanel1 = new FlowLayoutPanel();
		icmbIcons = new AlvaNo();
		btnAddIcon = new Button();
		lblName = new Label();
		lblIcon = new Label();
		txtName = new RwTextBox();
		txtDescription = new RwTextBox();
		lblDescription = new Label();
		grpProfile = new RwGroupBox();
		toolTip1 = new ToolTip(components);
		tmrSelectName = new Timer(components);
		tableLayoutPanel1.SuspendLayout();
		flowLayoutPanel1.SuspendLayout();
		grpProfile.SuspendLayout();
		SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		tableLayoutPanel1.AutoSize = true;
		tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel1.ColumnCount = 2;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 1, 0);
		tableLayoutPanel1.Controls.Add(lblName, 0, 1);
		tableLayoutPanel1.Controls.Add(lblIcon, 0, 0);
		tableLayoutPanel1.Controls.Add(txtName, 1, 1);
		tableLayoutPanel1.Controls.Add(txtDescription, 1, 2);
		tableLayoutPanel1.Controls.Add(lblDescription, 0, 2);
		tableLayoutPanel1.Dock = DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
		tableLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 3;
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.Size = new System.Drawing.Size(253, 79);
		tableLayoutPanel1.TabIndex = 1;
		// 
		// flowLayoutPanel1
		// 
		flowLayoutPanel1.AutoSize = true;
		flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		flowLayoutPanel1.Controls.Add(icmbIcons);
		flowLayoutPanel1.Controls.Add(btnAddIcon);
		flowLayoutPanel1.Location = new System.Drawing.Point(85, 0);
		flowLayoutPanel1.Margin = new Padding(0);
		flowLayoutPanel1.Name = "flowLayoutPanel1";
		flowLayoutPanel1.Size = new System.Drawing.Size(49, 27);
		flowLayoutPanel1.TabIndex = 5;
		flowLayoutPanel1.WrapContents = false;
		// 
		// icmbIcons
		// 
		icmbIcons.AutoFitImages = false;
		icmbIcons.DrawMode = DrawMode.OwnerDrawVariable;
		icmbIcons.DropDownHeight = 250;
		icmbIcons.DropDownStyle = ComboBoxStyle.DropDownList;
		icmbIcons.FormattingEnabled = true;
		icmbIcons.IconKeyPrefix = "I";
		icmbIcons.IconKeySuffix = "";
		icmbIcons.ImageGuidMember = "";
		icmbIcons.ImageList = null;
		icmbIcons.ImagePadding = 1;
		icmbIcons.ImeMode = ImeMode.NoControl;
		icmbIcons.IndexMode = false;
		icmbIcons.IntegralHeight = false;
		icmbIcons.ItemHeight = 15;
		icmbIcons.Location = new System.Drawing.Point(3, 3);
		icmbIcons.MaxDropDownItems = 10;
		icmbIcons.Name = "icmbIcons";
		icmbIcons.RowMargin = 1;
		icmbIcons.Size = new System.Drawing.Size(16, 21);
		icmbIcons.TabIndex = 3;
		icmbIcons.SelectedIndexChanged += icmbIcons_SelectedIndexChanged;
		// 
		// btnAddIcon
		// 
		btnAddIcon.Anchor = AnchorStyles.Left;
		btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnAddIcon.Location = new System.Drawing.Point(25, 3);
		btnAddIcon.Name = "btnAddIcon";
		btnAddIcon.Size = new System.Drawing.Size(21, 21);
		btnAddIcon.TabIndex = 5;
		btnAddIcon.Text = "+";
		btnAddIcon.UseVisualStyleBackColor = true;
		btnAddIcon.Click += btnAddIcon_Click;
		// 
		// lblName
		// 
		lblName.Anchor = AnchorStyles.Left;
		lblName.AutoSize = true;
		lblName.Location = new System.Drawing.Point(5, 33);
		lblName.Margin = new Padding(5);
		lblName.Name = "lblName";
		lblName.Size = new System.Drawing.Size(38, 13);
		lblName.TabIndex = 6;
		lblName.Text = "Name:";
		// 
		// lblIcon
		// 
		lblIcon.Anchor = AnchorStyles.Left;
		lblIcon.AutoSize = true;
		lblIcon.Location = new System.Drawing.Point(5, 7);
		lblIcon.Margin = new Padding(5);
		lblIcon.Name = "lblIcon";
		lblIcon.Size = new System.Drawing.Size(31, 13);
		lblIcon.TabIndex = 2;
		lblIcon.Text = "Icon:";
		// 
		// txtName
		// 
		txtName.BackColor = System.Drawing.SystemColors.Window;
		txtName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
		txtName.BackColorNormal = System.Drawing.SystemColors.Window;
		txtName.Dock = DockStyle.Fill;
		txtName.Location = new System.Drawing.Point(88, 30);
		txtName.MaxLength = 100;
		txtName.Name = "txtName";
		txtName.Size = new System.Drawing.Size(162, 20);
		txtName.TabIndex = 7;
		txtName.EditEnd += txtName_EditEnd;
		// 
		// txtDescription
		// 
		txtDescription.BackColor = System.Drawing.SystemColors.Window;
		txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
		txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
		txtDescription.Dock = DockStyle.Fill;
		txtDescription.Location = new System.Drawing.Point(88, 56);
		txtDescription.MaxLength = 255;
		txtDescription.Name = "txtDescription";
		txtDescription.Size = new System.Drawing.Size(162, 20);
		txtDescription.TabIndex = 15;
		txtDescription.EditEnd += txtDescription_EditEnd;
		// 
		// lblDescription
		// 
		lblDescription.Anchor = AnchorStyles.Left;
		lblDescription.AutoSize = true;
		lblDescription.Location = new System.Drawing.Point(5, 59);
		lblDescription.Margin = new Padding(5);
		lblDescription.Name = "lblDescription";
		lblDescription.Size = new System.Drawing.Size(75, 13);
		lblDescription.TabIndex = 14;
		lblDescription.Text = "Beschreibung:";
		// 
		// grpProfile
		// 
		grpProfile.AutoSize = true;
		grpProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		grpProfile.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
		grpProfile.BorderColor = System.Drawing.Color.Empty;
		grpProfile.BorderVisible = false;
		grpProfile.BorderWidth = 1F;
		grpProfile.Controls.Add(tableLayoutPanel1);
		grpProfile.Dock = DockStyle.Fill;
		grpProfile.Location = new System.Drawing.Point(0, 0);
		grpProfile.Margin = new Padding(0);
		grpProfile.Name = "grpProfile";
		grpProfile.OutsideColor = System.Drawing.Color.FromArgb(250, 250, 250);
		grpProfile.Padding = new Padding(0);
		grpProfile.Size = new System.Drawing.Size(253, 92);
		grpProfile.TabIndex = 1;
		grpProfile.TabStop = false;
		// 
		// tmrSelectName
		// 
		tmrSelectName.Tick += tmrSelectName_Tick;
		// 
		// ctrlAlarmProfileProperties
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		Controls.Add(grpProfile);
		Name = "ctrlAlarmProfileProperties";
		Size = new System.Drawing.Size(253, 92);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		flowLayoutPanel1.ResumeLayout(false);
		grpProfile.ResumeLayout(false);
		grpProfile.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
