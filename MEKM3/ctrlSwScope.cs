using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDt;

namespace MEKM3
{
	/// <summary>
	/// Software rights, tab "Bereich" of a scope node: the scope's icon and name. The name is
	/// stored when the editing ends, traced, and the tree node follows it.
	/// </summary>
	public class ctrlSwScope : MekmTranslator.TransUserControl
	{
		private Mekm3Sql database;
		private DataSetDg.ScopesRow actualRow;
		private TreeNode selectedNode;
		private ManualStep Step = null;
		private bool initializing;

		private RwGroupBox groupScope;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox picIcon;
		private Label lblName;
		private RwTextBox txtName;

		public event EventHandler<MainTreeCriticalDataChangedEventArgs> CriticalTreeNodeChanged;

		public ctrlSwScope()
		{
			InitializeComponent();
			Translate();
			lblName.Text = CommonTranslations.Name + ":";
			Disposed += ctrlSwScope_Disposed;
		}

		private void InitializeComponent()
		{
			this.groupScope = new RwGroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.picIcon = new PictureBox();
			this.lblName = new Label();
			this.txtName = new RwTextBox();
			this.groupScope.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.picIcon, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Top;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			// 
			// picIcon
			// 
			this.picIcon.Anchor = AnchorStyles.Left;
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new Size(16, 16);
			this.picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picIcon.TabStop = false;
			// 
			// lblName
			// 
			this.lblName.Anchor = AnchorStyles.Left;
			this.lblName.AutoSize = true;
			this.lblName.Name = "lblName";
			this.lblName.Text = "Name:";
			// 
			// txtName
			// 
			this.txtName.Dock = DockStyle.Fill;
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.TabIndex = 0;
			this.txtName.EditEnd += new CancelEventHandler(this.txtName_EditEnd);
			// 
			// groupScope
			// 
			this.groupScope.AutoSize = true;
			this.groupScope.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.groupScope.Controls.Add(this.tableLayoutPanel1);
			this.groupScope.Dock = DockStyle.Top;
			this.groupScope.Name = "groupScope";
			this.groupScope.Padding = new Padding(6);
			this.groupScope.Text = "Bereich";
			// 
			// ctrlSwScope
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupScope);
			this.Name = "ctrlSwScope";
			this.Padding = new Padding(6);
			this.Size = new Size(600, 400);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupScope.ResumeLayout(false);
			this.groupScope.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Mekm3Sql Database
		{
			get { return database; }
			set { database = value; }
		}

		/// <summary>The icons of the database; the scope's icon is shown from it by its ID.</summary>
		public ImageList ImageList { get; set; }

		private void ctrlSwScope_Disposed(object sender, EventArgs e)
		{
			if (Step != null) Step.Dispose();
			Step = null;
		}

		/// <summary>Shows the scope of the node; false when the scope no longer exists.</summary>
		public bool ShowData(TreeNode node, Guid ScopeID)
		{
			selectedNode = node;
			if (Step != null) Step.Dispose();
			Step = null;
			if (database == null) throw new NullReferenceException("Database");
			actualRow = database.Dg.GetScopes().FindByScopeID(ScopeID);
			if (actualRow == null) return false;

			initializing = true;
			try
			{
				txtName.Text = actualRow.Name;
				string key = actualRow.Icon.ToString();
				picIcon.Image = ImageList != null && ImageList.Images.ContainsKey(key) ? ImageList.Images[key] : null;
			}
			finally
			{
				initializing = false;
			}
			return true;
		}

		public void FocusToName()
		{
			txtName.Focus();
			txtName.SelectAll();
		}

		private void txtName_EditEnd(object sender, CancelEventArgs e)
		{
			if (initializing || actualRow == null) return;
			string name = txtName.Text.Trim();
			if (name == "" || name == actualRow.Name)
			{
				txtName.Text = actualRow.Name;
				return;
			}
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.Scopes);
			Step.AddManualTrace(actualRow.Table.TableName + ".Name", actualRow.ScopeID, actualRow.Name, name);
			database.Dg.SetScopeName(actualRow.ScopeID, name);
			actualRow.Name = name;
			if (CriticalTreeNodeChanged != null && selectedNode != null)
				CriticalTreeNodeChanged(this, new MainTreeCriticalDataChangedEventArgs(selectedNode, null, name));
		}
	}
}
