using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.JaltaTec;
using IxleRia.SolreLin;
using MekmTranslator;
using MEKM3.DbIcons;

namespace MEKM3
{
    /// <summary>
    /// Properties page of a location group: its icon and name (LocationGroups), shown in the
    /// location tree and saved at once.
    /// </summary>
    public class ctrlLocationGroupProperties : InitTransLocation
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblIcon;
        private AlvaNo icmbIcons;
        private Button btnAddIcon;
        private Label lblName;
        private RwTextBox txtName;

        private bool Updating = false;
        private bool iconsAdded = true;

        public ctrlLocationGroupProperties()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                icmbIcons.ImageList = Database.Icons.iListIcons;
                icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblIcon = new Label();
            this.icmbIcons = new AlvaNo();
            this.btnAddIcon = new Button();
            this.lblName = new Label();
            this.txtName = new RwTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.icmbIcons, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddIcon, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.txtName, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.lblIcon.Anchor = AnchorStyles.Left;
            this.lblIcon.AutoSize = true;
            this.lblIcon.Margin = new Padding(5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Text = "Symbol:";

            this.icmbIcons.DrawMode = DrawMode.OwnerDrawVariable;
            this.icmbIcons.DropDownHeight = 250;
            this.icmbIcons.DropDownStyle = ComboBoxStyle.DropDownList;
            this.icmbIcons.IntegralHeight = false;
            this.icmbIcons.Name = "icmbIcons";
            this.icmbIcons.SelectedIndexChanged += new EventHandler(this.icmbIcons_SelectedIndexChanged);

            this.btnAddIcon.Anchor = AnchorStyles.Left;
            this.btnAddIcon.Name = "btnAddIcon";
            this.btnAddIcon.Size = new Size(21, 21);
            this.btnAddIcon.Text = "+";
            this.btnAddIcon.UseVisualStyleBackColor = true;
            this.btnAddIcon.Click += new EventHandler(this.btnAddIcon_Click);

            this.lblName.Anchor = AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Margin = new Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";

            this.txtName.Dock = DockStyle.Fill;
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.EditEnd += new CancelEventHandler(this.txtName_EditEnd);

            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlLocationGroupProperties";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            if (IconType == MekmIcons.IconTypes.Profiles)
            {
                if (Activated)
                {
                    if (icmbIcons.Items.FindValue(IconID) == -1)
                        icmbIcons.Items.Add(IconID, "", IconID);
                }
                else
                {
                    iconsAdded = true;
                }
            }
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating || !Activated) return;

            Updating = true;
            try
            {
                if (iconsAdded)
                {
                    Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.Profiles);
                    iconsAdded = false;
                }

                DataSetMekm3.LocationGroupsRow row = SelectedLocationGroupRow;
                if (row != null)
                {
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue((Guid)row["Icon"]);
                    txtName.Text = (string)row["Name"];
                }
                else
                {
                    icmbIcons.SelectedIndex = -1;
                    txtName.Text = "";
                }
            }
            finally
            {
                Updating = false;
            }
        }

        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating && SelectedLocationGroupRow != null && icmbIcons.SelectedIndex != -1)
            {
                SelectedLocationGroupRow["Icon"] = icmbIcons.SelectedValue;
                ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);
                SetChanged(false);
            }
        }

        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            if (SelectedLocationGroupRow != null)
            {
                Guid newIconId = Database.Icons.AddIcon(this, MekmIcons.IconTypes.Profiles);
                if (newIconId != Guid.Empty)
                {
                    icmbIcons.Items.Add(newIconId, "", newIconId);
                    icmbIcons.SelectedValue = newIconId;
                }
            }
        }

        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating && SelectedLocationGroupRow != null && txtName.Text.Trim() != "")
            {
                SelectedLocationGroupRow["Name"] = txtName.Text;
                ChangeTreeNodeIconName(null, txtName.Text);
                SetChanged(false);
            }
        }
    }
}
