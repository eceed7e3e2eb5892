/*
 * Edits a log entry row through two icon combo boxes (on and off), a name box and a description
 * box. Assigning Database fills both combos and subscribes to icon additions, and disposing the
 * control clears it again to unsubscribe. ShowData binds a row and tree node while the Updating
 * flag stops the change handlers from writing back. After that, each user edit is written into the
 * row and, for icons, into the node's image keys, then DataChanged is raised.
 */
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlLogEntriesProperties : TransUserControl
    {
		Mekm3Sql database;
		DataSetMekm3.LogEntriesRow logEntryRow;
		System.Windows.Forms.TreeNode selectedNode;

		public ctrlLogEntriesProperties()
		{
			this.InitializeComponent();

			this.Translate(true);
			try
			{
				// Item height is the configured icon height plus 2; the buttons are sized after
				// this so they end up square with the combo height.
				this.icmbIconsOn.ItemHeight = (int)(MekmUserSettings.UserSettings.IconHeight + 2);
				this.icmbIconsOff.ItemHeight = (int)(MekmUserSettings.UserSettings.IconHeight + 2);

				this.btnAddOnIcon.Size = new System.Drawing.Size(this.icmbIconsOn.Height, this.icmbIconsOn.Height);
				this.btnAddOffIcon.Size = new System.Drawing.Size(this.icmbIconsOff.Height, this.icmbIconsOff.Height);

				this.Disposed += new System.EventHandler(this.ctrlLogEntriesProperties_Disposed);
			}
			finally
			{
				// Runs even if the sizing above throws, so the control is not left with layout
				// suspended.
				ResumeAllLayout();
			}
		}

		void ctrlLogEntriesProperties_Disposed(object sender, System.EventArgs e)
		{
			Database = null;
		}

		public System.Windows.Forms.ImageList ImageList
		{
			get { return icmbIconsOff.ImageList; }
			set
			{
				this.icmbIconsOff.ImageList = value;
				this.icmbIconsOn.ImageList = value;
			}
		}

		public Mekm3Sql Database
		{
			get { return database; }
			set
			{
				// Removing the handler from the old database before switching keeps at most one
				// subscription per control.
				if (database != null)
					database.Icons.IconAdded -= Icons_IconAdded;

				database = value;

				if (database != null)
				{
					this.database.Icons.IcmbGetIcons(icmbIconsOn, DbIcons.MekmIcons.IconTypes.LogEntries);
					// Width fits one icon plus both borders, the scroll bar and 8 pixels: icon
					// height 16, border 1 and scroll bar 17 give 43.
					icmbIconsOn.Width = MekmUserSettings.UserSettings.IconHeight + System.Windows.Forms.SystemInformation.BorderSize.Width * 2
										+ System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 8;

					this.database.Icons.IcmbGetIcons(icmbIconsOff, DbIcons.MekmIcons.IconTypes.LogEntries);
					icmbIconsOff.Width = MekmUserSettings.UserSettings.IconHeight + System.Windows.Forms.SystemInformation.BorderSize.Width * 2
										+ System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 8;

					database.Icons.IconAdded += new DbIcons.MekmIcons.IconAddedHandler(Icons_IconAdded);
				}
				else
				{
					this.icmbIconsOn.DataSource = null;
					this.icmbIconsOff.DataSource = null;
				}
			}
		}

		/// <summary>
		/// Only log entry icons matter; FindValue returning -1 guards against adding the same icon
		/// twice, and the selected combo is repainted when its current icon is the one added.
		/// </summary>
		void Icons_IconAdded(System.Guid IconID, DbIcons.MekmIcons.IconTypes IconType)
		{
            if (IconType == DbIcons.MekmIcons.IconTypes.LogEntries)
            {
                if (icmbIconsOn.Items.FindValue(IconID) == -1)
                    icmbIconsOn.Items.Add(IconID, "", IconID);

                if (icmbIconsOn.SelectedIndex != -1 && icmbIconsOn.SelectedValue == IconID)
                    icmbIconsOn.Invalidate();

                if (icmbIconsOff.Items.FindValue(IconID) == -1)
                    icmbIconsOff.Items.Add(IconID, "", IconID);

                if (icmbIconsOff.SelectedIndex != -1 && icmbIconsOff.SelectedValue == IconID)
                    icmbIconsOff.Invalidate();
            }
		}

		public DataSetMekm3.LogEntriesRow LogEntryRow
		{
            get { return logEntryRow; }
            set
            {
                logEntryRow = value;
            }
		}
		
		bool Updating;

		public void ShowData(System.Windows.Forms.TreeNode node, DataSetMekm3.LogEntriesRow Row)
		{
			this.selectedNode = node;
			this.logEntryRow = Row;

            // Controls start disabled in the designer and are enabled once a row is shown;
            // Updating stays set while the fields are filled so the handlers do not write the same
            // values back.
            Updating = true;
			lblOnIcon.Enabled = true;
			lblOffIcon.Enabled = true;
			lblName.Enabled = true;
			lblDescription.Enabled = true;
			icmbIconsOn.Enabled = true;
			icmbIconsOff.Enabled = true;
			btnAddOnIcon.Enabled = true;
			btnAddOffIcon.Enabled = true;
			txtName.Enabled = true;
			txtDescription.Enabled = true;
			try
			{
				// Icon
				this.icmbIconsOn.SelectedIndex = this.icmbIconsOn.Items.FindValue(Row.Icon);

				// Icon
				this.icmbIconsOff.SelectedIndex = this.icmbIconsOff.Items.FindValue(Row.OffIcon);

				// Name
				this.txtName.Text = Row.Name;

				// Description
				this.txtDescription.Text = Row.Description;
			}
			finally
			{
				Updating = false;
            }
        }

		private void icmbOnIcons_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (Updating)
				return;

			if (this.logEntryRow != null)
			{
				this.logEntryRow.Icon = this.icmbIconsOn.SelectedValue;
                // selectedNode is set only by ShowData, so this expects ShowData to have run; the
                // on icon drives the node's selected image and the off icon its normal image.
                selectedNode.SelectedImageKey = this.icmbIconsOn.SelectedValue.ToString();

                OnDataChanged();
			}
		}

		private void icmbOffIcons_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (Updating)
                return;

			if (this.logEntryRow != null)
			{
				this.logEntryRow.OffIcon = this.icmbIconsOff.SelectedValue;
                selectedNode.ImageKey = this.icmbIconsOff.SelectedValue.ToString();
				
				OnDataChanged();
			}
		}

		private void btnAddOnIcon_Click(object sender, System.EventArgs e)
		{
			if (this.logEntryRow != null)
			{
                System.Guid IconGuid = Database.Icons.AddIcon(this, MEKM3.DbIcons.MekmIcons.IconTypes.LogEntries);
                // An empty Guid means no icon was added, so nothing changes.
                if (IconGuid != System.Guid.Empty)
                {
                    // Manually add icon as it is not inserted into the database table
                    icmbIconsOff.Items.Add(IconGuid, "", IconGuid);
                    icmbIconsOn.Items.Add(IconGuid, "", IconGuid);
                    icmbIconsOn.SelectedValue = IconGuid;

                    OnDataChanged();
				}
			}
		}

		private void btnAddOffIcon_Click(object sender, System.EventArgs e)
		{
			if (this.logEntryRow != null)
			{
                System.Guid IconGuid = Database.Icons.AddIcon(this, MEKM3.DbIcons.MekmIcons.IconTypes.LogEntries);
                if (IconGuid != System.Guid.Empty)
                {
                    // Manually add icon as it is not inserted into the database table
                    icmbIconsOn.Items.Add(IconGuid, "", IconGuid);
                    icmbIconsOff.Items.Add(IconGuid, "", IconGuid);
                    icmbIconsOff.SelectedValue = IconGuid;

                    OnDataChanged();
				}
			}
		}

		/// <summary>
		/// Name and description reach the row only when editing ends, and only while a row is bound
		/// and no load is in progress.
		/// </summary>
		private void txtName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Updating)
				return;

			if (this.logEntryRow != null)
			{
				this.logEntryRow.Name = this.txtName.Text;
				OnDataChanged();
			}
		}

		private void txtDescription_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Updating)
				return;

			if (this.logEntryRow != null)
			{
				this.logEntryRow.Description = this.txtDescription.Text;
				OnDataChanged();
			}
		}

		public event System.EventHandler DataChanged;

		protected virtual void OnDataChanged()
			// Invoke subscribed event receivers
		{
			// With no subscribers the event is null and nothing is raised.
			if (this.DataChanged != null)
				this.DataChanged(this, new System.EventArgs());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components holds the tooltip created in InitializeComponent.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a four-row table: on icon, off icon, name and description, with each icon row
		/// holding a combo and a "+" button, all disabled until ShowData.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblOffIcon = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.icmbIconsOn = new IxleRia.JaltaTec.AlvaNo();
			this.btnAddOnIcon = new System.Windows.Forms.Button();
			this.lblOnIcon = new System.Windows.Forms.Label();
			this.txtName = new IxleRia.SolreLin.RwTextBox();
			this.txtDescription = new IxleRia.SolreLin.RwTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.icmbIconsOff = new IxleRia.JaltaTec.AlvaNo();
			this.btnAddOffIcon = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblOffIcon, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblOnIcon, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 15);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 128);
            this.tableLayoutPanel1.TabIndex = 1;
			// 
			// lblOffIcon
			// 
			this.lblOffIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.lblOffIcon.AutoSize = true;
			this.lblOffIcon.Enabled = false;
			this.lblOffIcon.Location = new System.Drawing.Point(7, 42);
			this.lblOffIcon.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.lblOffIcon.Name = "lblOffIcon";
			this.lblOffIcon.Size = new System.Drawing.Size(76, 17);
			this.lblOffIcon.TabIndex = 17;
			this.lblOffIcon.Text = "Icon (Aus):";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.icmbIconsOn);
			this.flowLayoutPanel1.Controls.Add(this.btnAddOnIcon);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(113, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(64, 34);
			this.flowLayoutPanel1.TabIndex = 5;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// icmbIconsOn
			// 
			this.icmbIconsOn.AutoFitImages = false;
			this.icmbIconsOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.icmbIconsOn.DropDownHeight = 250;
			this.icmbIconsOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.icmbIconsOn.Enabled = false;
			this.icmbIconsOn.FormattingEnabled = true;
			this.icmbIconsOn.IconKeyPrefix = "";
			this.icmbIconsOn.ImageGuidMember = "";
			this.icmbIconsOn.ImageList = null;
			this.icmbIconsOn.ImagePadding = 1;
			this.icmbIconsOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.icmbIconsOn.IndexMode = false;
			this.icmbIconsOn.IntegralHeight = false;
			this.icmbIconsOn.ItemHeight = 15;
			this.icmbIconsOn.Location = new System.Drawing.Point(4, 4);
			this.icmbIconsOn.Margin = new System.Windows.Forms.Padding(4);
			this.icmbIconsOn.MaxDropDownItems = 10;
			this.icmbIconsOn.Name = "icmbIconsOn";
			this.icmbIconsOn.RowMargin = 1;
			this.icmbIconsOn.Size = new System.Drawing.Size(20, 21);
			this.icmbIconsOn.TabIndex = 3;
			this.icmbIconsOn.SelectedIndexChanged += new System.EventHandler(this.icmbOnIcons_SelectedIndexChanged);
			// 
			// btnAddOnIcon
			// 
			this.btnAddOnIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.btnAddOnIcon.Enabled = false;
			this.btnAddOnIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddOnIcon.Location = new System.Drawing.Point(32, 4);
			this.btnAddOnIcon.Margin = new System.Windows.Forms.Padding(4);
			this.btnAddOnIcon.Name = "btnAddOnIcon";
			this.btnAddOnIcon.Size = new System.Drawing.Size(28, 26);
			this.btnAddOnIcon.TabIndex = 5;
			this.btnAddOnIcon.Text = "+";
			this.btnAddOnIcon.UseVisualStyleBackColor = true;
			this.btnAddOnIcon.Click += new System.EventHandler(this.btnAddOnIcon_Click);
			// 
			// lblOnIcon
			// 
			this.lblOnIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.lblOnIcon.AutoSize = true;
			this.lblOnIcon.Enabled = false;
			this.lblOnIcon.Location = new System.Drawing.Point(7, 8);
			this.lblOnIcon.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.lblOnIcon.Name = "lblOnIcon";
			this.lblOnIcon.Size = new System.Drawing.Size(72, 17);
			this.lblOnIcon.TabIndex = 2;
			this.lblOnIcon.Text = "Icon (Ein):";
			// 
			// txtName
			// 
			this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtName.Enabled = false;
			this.txtName.Location = new System.Drawing.Point(117, 72);
			this.txtName.Margin = new System.Windows.Forms.Padding(4);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(404, 22);
			this.txtName.TabIndex = 7;
			this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
			// 
			// txtDescription
			// 
			this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription.Enabled = false;
			this.txtDescription.Location = new System.Drawing.Point(117, 102);
			this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(404, 22);
			this.txtDescription.TabIndex = 15;
			this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
			// 
			// lblName
			// 
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.lblName.AutoSize = true;
			this.lblName.Enabled = false;
			this.lblName.Location = new System.Drawing.Point(7, 74);
			this.lblName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(49, 17);
			this.lblName.TabIndex = 6;
			this.lblName.Text = "Name:";
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.lblDescription.AutoSize = true;
			this.lblDescription.Enabled = false;
			this.lblDescription.Location = new System.Drawing.Point(7, 104);
			this.lblDescription.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(99, 17);
			this.lblDescription.TabIndex = 14;
			this.lblDescription.Text = "Beschreibung:";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel2.Controls.Add(this.icmbIconsOff);
			this.flowLayoutPanel2.Controls.Add(this.btnAddOffIcon);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(113, 34);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(64, 34);
			this.flowLayoutPanel2.TabIndex = 16;
			// 
			// icmbIconsOff
			// 
			this.icmbIconsOff.AutoFitImages = false;
			this.icmbIconsOff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.icmbIconsOff.DropDownHeight = 250;
			this.icmbIconsOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.icmbIconsOff.Enabled = false;
			this.icmbIconsOff.FormattingEnabled = true;
			this.icmbIconsOff.IconKeyPrefix = "";
			this.icmbIconsOff.ImageGuidMember = "";
			this.icmbIconsOff.ImageList = null;
			this.icmbIconsOff.ImagePadding = 1;
			this.icmbIconsOff.IndexMode = false;
			this.icmbIconsOff.IntegralHeight = false;
			this.icmbIconsOff.ItemHeight = 15;
			this.icmbIconsOff.Location = new System.Drawing.Point(4, 4);
			this.icmbIconsOff.Margin = new System.Windows.Forms.Padding(4);
			this.icmbIconsOff.MaxDropDownItems = 10;
			this.icmbIconsOff.Name = "icmbIconsOff";
			this.icmbIconsOff.RowMargin = 1;
			this.icmbIconsOff.Size = new System.Drawing.Size(20, 21);
			this.icmbIconsOff.TabIndex = 4;
			this.icmbIconsOff.SelectedIndexChanged += new System.EventHandler(this.icmbOffIcons_SelectedIndexChanged);
			// 
			// btnAddOffIcon
			// 
			this.btnAddOffIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.btnAddOffIcon.Enabled = false;
			this.btnAddOffIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddOffIcon.Location = new System.Drawing.Point(32, 4);
			this.btnAddOffIcon.Margin = new System.Windows.Forms.Padding(4);
			this.btnAddOffIcon.Name = "btnAddOffIcon";
			this.btnAddOffIcon.Size = new System.Drawing.Size(28, 26);
			this.btnAddOffIcon.TabIndex = 6;
			this.btnAddOffIcon.Text = "+";
			this.btnAddOffIcon.UseVisualStyleBackColor = true;
			this.btnAddOffIcon.Click += new System.EventHandler(this.btnAddOffIcon_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
			this.groupBox1.Size = new System.Drawing.Size(533, 147);
            this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// ctrlLogEntriesProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ctrlLogEntriesProperties";
			this.Size = new System.Drawing.Size(533, 377);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
