/*
 * Shows and edits the icon, name and description of the selected finance profile row. The controls
 * are built in Init, or in the constructor when designing or pre-translating. Init also sizes the
 * icon combo from the database icon list and subscribes to icon-added events, which InitDispose
 * removes. RefreshData copies the row's values into the controls while Updating is set; the
 * combo's selection handler and the text boxes' EditEnd handlers write edits back to the row and
 * call SetChanged. When a new profile node is selected, a timer focuses the name box, and this
 * waits until Activate if the panel is inactive.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;
using IxleRia.RwTreeViews;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValsaRa;
using static MekmTranslator.MekmLanguages;
using static MEKM3.DbIcons.MekmIcons;
using static MEKM3.MekmUserSettings;
using Cursors = System.Windows.Forms.Cursors;
using Label = System.Windows.Forms.Label;
using Size = System.Drawing.Size;

namespace MEKM3
{
    public class ctrlFiProfileProperties : InitTransProfile
    {
        /// <summary>
        /// Set when a new profile is selected while the panel is inactive; Activate then starts the
        /// focus timer.
        /// </summary>
        private bool doTmrSelectNameOnActivate;
        /// <summary>
        /// Guard flag that is true while RefreshData fills the controls. The edit handlers check it
        /// and skip writing back, and RefreshData returns at once if it is already set, so a
        /// refresh started during a refresh is ignored.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Starts true so the first RefreshData fills the icon list. It is set again when an icon
        /// is added while the panel is inactive, so that refresh reloads the list.
        /// </summary>
        private bool iconsAdded = true;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private AlvaNo icmbIcons;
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

        public ctrlFiProfileProperties()
        {
            // At run time the controls are only built in Init, unless pre-translating.
            if (PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (PreTranslateAll)
                    Translate();
            }
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Controls must exist before the database-dependent setup below touches them.
            InitializeComponent();
            Translate(true);

            try
            {
                icmbIcons.ImageList = Database.Icons.iListIcons;
                // Room for one icon plus both borders, the scroll bar and 8 pixels, e.g. 16 + 2×1
                // + 17 + 8 = 43.
                icmbIcons.Width = UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 +
                                  SystemInformation.VerticalScrollBarWidth + 8;
                // Two pixels taller than an icon, e.g. 16 + 2 = 18.
                icmbIcons.ItemHeight = UserSettings.IconHeight + 2;
                // Keeps the add button square and as tall as the combo.
                btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);

                Database.Icons.IconAdded += Icons_IconAdded;

                // Runs inside the try, so the finally call still runs when this or the setup above
                // throws.
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            // Pairs with the subscription in Init.
            Database.Icons.IconAdded -= Icons_IconAdded;

            base.InitDispose();
        }


        /// <summary>
        /// Called by the timer tick; SelectAll lets typing replace the whole name.
        /// </summary>
        public void FocusToName()
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        private void Icons_IconAdded(Guid IconID, IconTypes IconType)
        {
            // Only finance icons matter here. When the panel is active the list is updated at
            // once; otherwise the flag makes the next active RefreshData reload the whole list.
            if (IconType == IconTypes.Finance)
                if (Activated)
                {
                    // Avoids a duplicate entry when the icon is already listed.
                    if (icmbIcons.Items.FindValue(IconID) == -1)
                        icmbIcons.Items.Add(IconID, "", IconID);

                    // Redraws when the changed icon is the one shown.
                    if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
                        icmbIcons.Invalidate();
                }
                else
                {
                    iconsAdded = true;
                }
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Base activation runs before the deferred focus timer is started.
            base.Activate(Database, softwareUser);

            if (doTmrSelectNameOnActivate)
            {
                doTmrSelectNameOnActivate = false;
                tmrSelectName.Start();
            }
        }

        protected override void mainTreeProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            base.mainTreeProfiles_SelectionChanged(sender, e);

            // With no tree profile the null-conditional gives null, which is not true, so nothing
            // happens.
            if (Main.GetMainTreeProfile?.isNewNode == true)
            {
                if (Activated)
                    tmrSelectName.Start();
                else
                    doTmrSelectNameOnActivate = true;

                // Clearing the flag makes the name focus happen only once per new profile.
                Main.GetMainTreeProfile.isNewNode = false;
            }
        }

        private async void tmrSelectName_Tick(object sender, EventArgs e)
        {
            // Stopped first so one Start gives exactly one focus attempt.
            tmrSelectName.Stop();
            // Yields to the message loop before focusing; the await resumes on the UI thread, so
            // the focus change comes after pending messages.
            await Task.Delay(1);
            FocusToName();
            
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Updating stays true while fields are filled, so the change handlers don't write
            // those values back to the row.
            if (Updating) return;
            // An inactive panel is not filled and Updating is left unset.
            if (!Activated) return;
            Updating = true;

            if (iconsAdded)
            {
                // Reloaded while Updating is already true, so any selection change during the
                // reload is not written back, and the selection below uses the fresh list.
                Database.Icons.IcmbGetIcons(icmbIcons, IconTypes.Finance);
                iconsAdded = false;
            }

            try
            {
                if (SelectedFiProfileRow != null)
                {
                    // FindValue gives -1 when the icon is not in the list, which leaves the combo
                    // with no selection.
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedFiProfileRow.Icon);
                    txtName.Text = SelectedFiProfileRow.Name;
                    txtDescription.Text = SelectedFiProfileRow.Description;
                }
            }
            finally
            {
                Updating = false;
            }

            // Enabled on every active refresh, even when no profile row is selected.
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
            if (!Updating && SelectedFiProfileRow != null)
            {
                // Writes the chosen icon's Guid to the row before the tree node's image key is
                // updated to match.
                SelectedFiProfileRow.Icon = (Guid)icmbIcons.SelectedValue;

                // Keeps an existing "X" prefix on the tree node's image key when the icon changes.
                if (SelNode.ImageKey.StartsWith("X"))
                    ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue, null);
                else ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

                SetChanged(false);
            }
        }

        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            if (SelectedFiProfileRow != null)
            {
                // A Guid.Empty result is treated as no icon added, and then nothing changes.
                var IconID = Database.Icons.AddIcon(this, IconTypes.Finance);

                if (IconID != Guid.Empty)
                {
                    icmbIcons.Items.Add(IconID, "", IconID);
                    icmbIcons.SelectedValue = IconID;

                    SetChanged(false);
                }
            }
        }

        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating && SelectedFiProfileRow != null)
            {
                // The row is updated when editing ends rather than on each keystroke. The tree
                // node then gets the new text, with null for the icon argument, as the icon
                // handler passes null for the name.
                SelectedFiProfileRow.Name = txtName.Text;

                SetChanged(false);
                ChangeTreeNodeIconName(null, txtName.Text);
            }
        }

        private void txtDescription_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating && SelectedFiProfileRow != null)
            {
                // Only the row changes here; unlike the name, the description is not shown on the
                // tree node.
                SelectedFiProfileRow.Description = txtDescription.Text;
                SetChanged(false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the timer, which were created with it in
            // InitializeComponent, so disposing it disposes them too.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table: labels in the auto-sized first column and inputs in the
        /// second column, which fills the rest of the width. Row 0 holds a flow panel with the icon
        /// combo and the "+" button, and the name and description boxes accept at most 100 and 255
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            icmbIcons = new AlvaNo();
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
            txtName.MaxLength = 100;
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
            // ctrlFiProfileProperties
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
