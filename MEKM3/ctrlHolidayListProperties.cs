/*
 * Edits the icon, name and description of the selected holiday list row in a properties panel.
 * Init builds the controls, connects the icon combo to the database icon list and subscribes to
 * icon-added events, which InitDispose removes again. RefreshData copies the row into the fields
 * with Updating set. The change handlers write user edits back to the row, update the tree node
 * through ChangeTreeNodeIconName and call SetChanged. Holiday list icons added elsewhere are
 * merged into the combo while the panel is active, or reloaded on the next RefreshData through
 * iconsAdded. When a new tree node is selected, a one-shot timer moves focus to the name box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3.DbIcons;
using static ValsaRa.MekmDg;
using SolreVik;
using MEKM3;
using MekmGlobalException;
using MEKM3;
using MekmTranslator;
using BriteRio;
using IxleRia.SolreLin;
using static MEKM3.DbIcons.MekmIcons;

namespace MEKM3
{
    public class ctrlHolidayListProperties : InitTransProfile
    {
        /// <summary>
        /// Set while RefreshData fills the fields, so the change handlers don't write those
        /// programmatic values back to the row or mark the edit as changed.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Starts true so the first RefreshData loads the icon list; set again when a holiday icon
        /// arrives while inactive, so the list is reloaded on next activation.
        /// </summary>
        private bool iconsAdded = true;
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private IxleRia.JaltaTec.AlvaNo icmbIcons;
        private Label lblDescription;
        private Label lblName;
        private Button btnAddIcon;
        private Label lblIcon;
        private RwTextBox txtName;
        private RwTextBox txtDescription;
        private GroupBox grpProfile;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolTip toolTip1;
        private Timer tmrSelectName;
        public ctrlHolidayListProperties()
        {
            // At runtime the controls are built in Init instead, unless pre-translation or the
            // designer needs them at once.
            if (MekmTranslator.MekmLanguages.PreTranslateAll == true | IsDesignMode == true)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll == true) Translate();
            }
        }
        /// <summary>
        /// Controls are only created here at runtime, so InitializeComponent must run before the
        /// sizing and subscription below. The finally resumes layout even if the icon setup or
        /// base.Init throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                icmbIcons.ImageList = Database.Icons.iListIcons;
                // Example: icon height 16, border 1, scroll bar 17 gives 16 + 2 + 17 + 8 = 43
                // pixels.
                icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight +
                        SystemInformation.BorderSize.Width * 2
                        + SystemInformation.VerticalScrollBarWidth
                        + 8;
                // The item height is the icon height plus two, so an icon height of 16 gives rows
                // of 18 pixels.
                icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                // Square button matching the combo height.
                btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);

                // One subscription is made per Init, and InitDispose removes it; a second Init
                // without InitDispose would attach a second handler.
                Database.Icons.IconAdded += new MekmIcons.IconAddedHandler(Icons_IconAdded);
                base.Init(Database, softwareUser);
            }
            finally { ResumeAllLayout(); }
        }
        protected override void InitDispose()
        {
            // A new delegate for the same target and method is equal to the one added in Init, so
            // this removes it.
            Database.Icons.IconAdded -= new MekmIcons.IconAddedHandler(Icons_IconAdded);
            base.InitDispose();
        }
        /// <summary>
        /// Selecting all the text lets the user's typing replace the whole name.
        /// </summary>
        public void FocusToName()
        {
            txtName.Focus();
            txtName.SelectAll();
        }
        /// <summary>
        /// Only holiday list icons are handled; events for every other icon type are ignored.
        /// </summary>
        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            if (IconType == MekmIcons.IconTypes.HolidayLists)
            {
                if (Activated == true)
                {

                    // FindValue returns -1 for an unknown icon, so an icon is added only once even
                    // if this event and the add button both report it.
                    if (icmbIcons.Items.FindValue(IconID) == -1)
                    {
                        icmbIcons.Items.Add(IconID, "", IconID);
                    }
                    // A replaced image of the selected icon is only shown after a repaint.
                    if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
                    {
                        icmbIcons.Invalidate();
                    }
                }
                else
                {
                    iconsAdded = true;
                }
            }
        }

        protected override void mainTreeProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            base.mainTreeProfiles_SelectionChanged(sender, e);
            if (Activated == true)
            {
                if (Main.GetMainTreeProfile?.isNewNode == true)
                {
                    // Focus is moved on a later tick, after the selection change has finished, so
                    // it isn't taken back by the tree. The timer stops itself and fires once.
                    tmrSelectName.Start();
                    // The flag is cleared after the timer starts, so later selection changes to
                    // the same node don't move focus again.
                    Main.GetMainTreeProfile.isNewNode = false;
                }
            }
		}
		private void tmrSelectName_Tick(object sender, EventArgs e)
		{
            // Stopping the timer first makes each start give exactly one focus move.
            tmrSelectName.Stop();
            txtName.Focus();
		}
		/// <summary>
		/// Returns at once if it is re-entered while filling, or while the panel is inactive.
		/// Otherwise it loads the icon list if one is pending, then copies the selected row into
		/// the fields and enables the inputs.
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating == true)
            {
                return;
            }
            if (Activated == false) return;
            Updating = true;
            if (iconsAdded == true)
            {
                // The flag is cleared after the reload, so later refreshes reuse the list until
                // another icon arrives while the panel is inactive.
                Database.Icons.IcmbGetIcons(icmbIcons, IconTypes.HolidayLists);
                iconsAdded = false;
            }

            try
            {
                if (SelectedHolidayListRow != null)
                {
                    // An icon missing from the list gives -1, which leaves no selection.
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedHolidayListRow.Icon);

                    txtName.Text = SelectedHolidayListRow.Name;
                    txtDescription.Text = SelectedHolidayListRow.Description;

                }
            }
            finally
            {
                Updating = false;
            }
            // The inputs are enabled on every refresh that gets this far, including one with no
            // selected row.
            lblIcon.Enabled = true;
            icmbIcons.Enabled = true;
            btnAddIcon.Enabled = true;

            lblName.Enabled = true;
            txtName.Enabled = true;

            lblDescription.Enabled = true;
            txtDescription.Enabled = true;
        }
        /// <summary>
        /// Skipped while Updating, so the SelectedIndex assignment in RefreshData doesn't write the
        /// same icon back or mark the row as changed.
        /// </summary>
        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating == false)
            {
                if (SelectedHolidayListRow != null)
                {
                    SelectedHolidayListRow.Icon = icmbIcons.SelectedValue;

                    // Keeps the node's "X" prefix on its image key when the icon changes, so only
                    // the icon part is replaced.
                    if (SelNode.ImageKey.StartsWith("X") == true)
                    {
                        // Example: if the key starts with "X" and the new icon is G, the node key
                        // becomes "X" followed by the text of G.
                        ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
                    }
                    else
                    {
                        ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);
                    }

                    SetChanged(true);
                }
            }
        }
        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            if (SelectedHolidayListRow != null)
            {
                // AddIcon receives this control and the holiday list type; the new icon is added
                // to the combo and selected here.
                Guid iconGuid = Database.Icons.AddIcon(this, MekmIcons.IconTypes.HolidayLists);
                // Guid.Empty means no icon was added, so nothing changes.
                if (iconGuid != Guid.Empty)
                {
                    icmbIcons.Items.Add(iconGuid, "", iconGuid);
                    icmbIcons.SelectedValue = iconGuid;
                    SetChanged(true);
                }
            }
        }
        /// <summary>
        /// Runs when editing of the name box ends. It writes the text to the row, marks it as
        /// changed, and renames the tree node by passing null for the icon, so only the label
        /// changes.
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating == false)
            {
                if (SelectedHolidayListRow != null)
                {
                    SelectedHolidayListRow.Name = txtName.Text;
                    SetChanged(true);

                    ChangeTreeNodeIconName(null, txtName.Text);
                }
            }
        }
        /// <summary>
        /// The description is not shown in the tree, so only the row and the changed flag are
        /// updated.
        /// </summary>
        private void txtDescription_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating == false)
            {
                if (SelectedHolidayListRow != null)
                {
                    SelectedHolidayListRow.Description = txtDescription.Text;
                    SetChanged(true);
                }
            }
        }
        /// <summary>
        /// components owns toolTip1 and tmrSelectName, so disposing it also releases the timer.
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
        /// Builds a two-column table: labels sit in an auto-sized column 0, and the inputs fill
        /// column 1. Row 0 holds the icon combo and the add button in a flow panel. Init later
        /// replaces the combo's image list, width and item height and the button size set here.
        /// MaxLength limits names to 40 characters and descriptions to 255.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            btnAddIcon = new Button();
            lblName = new Label();
            lblIcon = new Label();
            txtName = new RwTextBox();
            txtDescription = new RwTextBox();
            lblDescription = new Label();
            grpProfile = new GroupBox();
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
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 1, 0);
            tableLayoutPanel1.Controls.Add(lblName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblIcon, 0, 0);
            tableLayoutPanel1.Controls.Add(txtName, 1, 1);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 2);
            tableLayoutPanel1.Controls.Add(lblDescription, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(3, 13);
            tableLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(634, 79);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(icmbIcons);
            flowLayoutPanel1.Controls.Add(btnAddIcon);
            flowLayoutPanel1.Location = new Point(85, 0);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(49, 27);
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
            icmbIcons.IconKeyPrefix = "";
            icmbIcons.IconKeySuffix = "";
            icmbIcons.ImageGuidMember = "";
            icmbIcons.ImageList = null;
            icmbIcons.ImagePadding = 1;
            icmbIcons.ImeMode = ImeMode.NoControl;
            icmbIcons.IndexMode = false;
            icmbIcons.IntegralHeight = false;
            icmbIcons.ItemHeight = 15;
            icmbIcons.Location = new Point(3, 3);
            icmbIcons.MaxDropDownItems = 10;
            icmbIcons.Name = "icmbIcons";
            icmbIcons.RowMargin = 1;
            icmbIcons.Size = new Size(16, 21);
            icmbIcons.TabIndex = 3;
            icmbIcons.SelectedIndexChanged += icmbIcons_SelectedIndexChanged;
            // 
            // btnAddIcon
            // 
            btnAddIcon.Anchor = AnchorStyles.Left;
            btnAddIcon.Font = new Font("Microsoft Sans Serif", 7.764706F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAddIcon.Location = new Point(25, 3);
            btnAddIcon.Name = "btnAddIcon";
            btnAddIcon.Size = new Size(21, 21);
            btnAddIcon.TabIndex = 5;
            btnAddIcon.Text = "+";
            btnAddIcon.UseVisualStyleBackColor = true;
            btnAddIcon.Click += btnAddIcon_Click;
            // 
            // lblName
            // 
            lblName.Anchor = AnchorStyles.Left;
            lblName.AutoSize = true;
            lblName.Location = new Point(5, 33);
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
            lblIcon.Location = new Point(5, 7);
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
            txtName.Location = new Point(88, 30);
            txtName.MaxLength = 40;
            txtName.Name = "txtName";
            txtName.Size = new Size(543, 20);
            txtName.TabIndex = 7;
            txtName.EditEnd += txtName_EditEnd;
            // 
            // txtDescription
            // 
            txtDescription.BackColor = SystemColors.Window;
            txtDescription.BackColorHighlite = Color.FromArgb(255, 255, 160);
            txtDescription.BackColorNormal = SystemColors.Window;
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Location = new Point(88, 56);
            txtDescription.MaxLength = 255;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(543, 20);
            txtDescription.TabIndex = 15;
            txtDescription.EditEnd += txtDescription_EditEnd;
            // 
            // lblDescription
            // 
            lblDescription.Anchor = AnchorStyles.Left;
            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(5, 59);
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
            grpProfile.Size = new Size(640, 95);
            grpProfile.TabIndex = 1;
            grpProfile.TabStop = false;
            // 
            // tmrSelectName
            // 
            tmrSelectName.Tick += tmrSelectName_Tick;
            // 
            // ctrlProfileProperties
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpProfile);
            Name = "ctrlProfileProperties";
            Size = new Size(640, 468);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            grpProfile.ResumeLayout(false);
            grpProfile.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
