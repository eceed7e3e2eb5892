namespace MEKM3
{
	partial class ctrlFinanceDocuments
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlFinanceDocuments));
			this.tmrRefreshData = new System.Windows.Forms.Timer(this.components);
			this.tmrInvalidate = new System.Windows.Forms.Timer(this.components);
			this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
			this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
			this.picNoRights2 = new System.Windows.Forms.PictureBox();
			this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
			this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnImport = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnShowSplitOriginal = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.btnShowDoNotInvoice = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.btnShowDeleted = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFinanceState = new System.Windows.Forms.ToolStripButton();
			this.btnInvoice = new System.Windows.Forms.ToolStripButton();
			this.btnItems = new System.Windows.Forms.ToolStripButton();
			this.btnDocuments = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
			this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
			this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
			this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
			this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
			this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
			this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
			this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
			this.tmrRefreshBlink = new System.Windows.Forms.Timer(this.components);
			this.tmrTryRefreshNeeded = new System.Windows.Forms.Timer(this.components);
			this.InvoiceDocuments = new ctrlDocuments();
			this.tablePartlyRights.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
			this.tbMenue.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrRefreshData
			// 
			this.tmrRefreshData.Interval = 1;
			this.tmrRefreshData.Tick += new System.EventHandler(this.tmrRefreshData_Tick);
			// 
			// tmrInvalidate
			// 
			this.tmrInvalidate.Interval = 1000;
			// 
			// tablePartlyRights
			// 
			this.tablePartlyRights.AutoSize = true;
			this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePartlyRights.ColumnCount = 2;
			this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
			this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
			this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tablePartlyRights.Location = new System.Drawing.Point(0, 26);
			this.tablePartlyRights.Name = "tablePartlyRights";
			this.tablePartlyRights.RowCount = 1;
			this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePartlyRights.Size = new System.Drawing.Size(753, 34);
			this.tablePartlyRights.TabIndex = 9;
			// 
			// lblOnlyPartlyRights
			// 
			this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
			this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
			this.lblOnlyPartlyRights.Size = new System.Drawing.Size(308, 13);
			this.lblOnlyPartlyRights.TabIndex = 1;
			this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
			this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picNoRights2
			// 
			this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
			this.picNoRights2.Location = new System.Drawing.Point(1, 1);
			this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
			this.picNoRights2.Name = "picNoRights2";
			this.picNoRights2.Size = new System.Drawing.Size(32, 32);
			this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNoRights2.TabIndex = 0;
			this.picNoRights2.TabStop = false;
			// 
			// tbMenue
			// 
			this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnColumn,
			this.btnRefresh,
			this.toolStripSeparator1,
			this.btnImport,
			this.btnNew,
			this.btnEdit,
			this.toolStripSeparator2,
			this.btnExportExcel,
			this.toolStripSeparator4,
			this.btnShowSplitOriginal,
			this.btnShowDoNotInvoice,
			this.btnShowDeleted,
			this.toolStripSeparator5,
			this.btnFinanceState,
			this.btnInvoice,
			this.btnItems,
			this.btnDocuments,
			this.toolStripSeparator3,
			this.toolCmbHistTime,
			this.btnUserDefinedRange,
			this.toolBtnFirst,
			this.toolBtnPrev,
			this.toolBtnNext,
			this.toolBtnLast,
			this.toolLabelFilterRange,
			this.barLoadState});
			this.tbMenue.Location = new System.Drawing.Point(0, 0);
			this.tbMenue.Name = "tbMenue";
			this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tbMenue.Size = new System.Drawing.Size(753, 26);
			this.tbMenue.TabIndex = 1;
			this.tbMenue.Text = "toolStrip1";
			// 
			// btnColumn
			// 
			this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnColumn.Enabled = false;
			this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
			this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColumn.Name = "btnColumn";
			this.btnColumn.Size = new System.Drawing.Size(29, 23);
			this.btnColumn.Text = "toolStripButton1";
			this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
			// 
			// btnRefresh
			// 
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Enabled = false;
			this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 23);
			this.btnRefresh.Text = "toolStripButton1";
			this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// btnImport
			// 
			this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(29, 23);
			this.btnImport.Text = "Rechnungen importieren";
			// 
			// btnNew
			// 
			this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(23, 23);
			this.btnNew.Text = "~Neue Rechnung hinzufügen";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Enabled = false;
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 23);
			this.btnEdit.Text = "~Rechnung editieren";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// btnExportExcel
			// 
			this.btnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportExcel.Enabled = false;
			this.btnExportExcel.Image = global::MEKM3.Properties.Resources.ExportExcel;
			this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportExcel.Name = "btnExportExcel";
			this.btnExportExcel.Size = new System.Drawing.Size(23, 23);
			this.btnExportExcel.Text = "Nach Excel exportieren";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
			// 
			// btnShowSplitOriginal
			// 
			this.btnShowSplitOriginal.CheckOnClick = true;
			this.btnShowSplitOriginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowSplitOriginal.Enabled = false;
			this.btnShowSplitOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSplitOriginal.Image")));
			this.btnShowSplitOriginal.ImageChecked = null;
			this.btnShowSplitOriginal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowSplitOriginal.Name = "btnShowSplitOriginal";
			this.btnShowSplitOriginal.Size = new System.Drawing.Size(23, 23);
			this.btnShowSplitOriginal.Text = "Gesplittete Originalrechnungen mit anzeigen";
			// 
			// btnShowDoNotInvoice
			// 
			this.btnShowDoNotInvoice.CheckOnClick = true;
			this.btnShowDoNotInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowDoNotInvoice.Enabled = false;
			this.btnShowDoNotInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDoNotInvoice.Image")));
			this.btnShowDoNotInvoice.ImageChecked = null;
			this.btnShowDoNotInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowDoNotInvoice.Name = "btnShowDoNotInvoice";
			this.btnShowDoNotInvoice.Size = new System.Drawing.Size(23, 23);
			this.btnShowDoNotInvoice.Text = "Ignorierte Rechnungen mit anzeigen";
			// 
			// btnShowDeleted
			// 
			this.btnShowDeleted.CheckOnClick = true;
			this.btnShowDeleted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowDeleted.Enabled = false;
			this.btnShowDeleted.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDeleted.Image")));
			this.btnShowDeleted.ImageChecked = null;
			this.btnShowDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowDeleted.Name = "btnShowDeleted";
			this.btnShowDeleted.Size = new System.Drawing.Size(23, 23);
			this.btnShowDeleted.Text = "Gelöschte Rechnungen mit anzeigen";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
			// 
			// btnFinanceState
			// 
			this.btnFinanceState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFinanceState.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceState.Image")));
			this.btnFinanceState.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFinanceState.Name = "btnFinanceState";
			this.btnFinanceState.Size = new System.Drawing.Size(23, 23);
			this.btnFinanceState.Text = "Finanzstatus";
			this.btnFinanceState.Click += new System.EventHandler(this.btnFinanceState_Click);
			// 
			// btnInvoice
			// 
			this.btnInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnInvoice.Image")));
			this.btnInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnInvoice.Name = "btnInvoice";
			this.btnInvoice.Size = new System.Drawing.Size(23, 23);
			this.btnInvoice.Text = "Rechnungseingabe";
			this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
			// 
			// btnItems
			// 
			this.btnItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnItems.Image = ((System.Drawing.Image)(resources.GetObject("btnItems.Image")));
			this.btnItems.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnItems.Name = "btnItems";
			this.btnItems.Size = new System.Drawing.Size(23, 23);
			this.btnItems.Text = "Buchungsliste";
			this.btnItems.Click += new System.EventHandler(this.btnItems_Click);
			// 
			// btnDocuments
			// 
			this.btnDocuments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.btnDocuments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDocuments.Enabled = false;
			this.btnDocuments.Image = ((System.Drawing.Image)(resources.GetObject("btnDocuments.Image")));
			this.btnDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDocuments.Name = "btnDocuments";
			this.btnDocuments.Size = new System.Drawing.Size(23, 23);
			this.btnDocuments.Text = "Dokumente";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			// 
			// toolCmbHistTime
			// 
			this.toolCmbHistTime.AutoSize = false;
			this.toolCmbHistTime.DropDownHeight = 300;
			this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.toolCmbHistTime.IntegralHeight = false;
			this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.toolCmbHistTime.MaxDropDownItems = 15;
			this.toolCmbHistTime.Name = "toolCmbHistTime";
			this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
			this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
			this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
			// 
			// btnUserDefinedRange
			// 
			this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
			this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
			this.btnUserDefinedRange.Name = "btnUserDefinedRange";
			this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 23);
			this.btnUserDefinedRange.Text = "toolStripButton1";
			this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
			this.btnUserDefinedRange.Click += new System.EventHandler(this.btnUserDefinedRange_Click);
			// 
			// toolBtnFirst
			// 
			this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
			this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnFirst.Name = "toolBtnFirst";
			this.toolBtnFirst.Size = new System.Drawing.Size(23, 23);
			this.toolBtnFirst.Text = "toolStripButton1";
			this.toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
			this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
			// 
			// toolBtnPrev
			// 
			this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
			this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnPrev.Name = "toolBtnPrev";
			this.toolBtnPrev.Size = new System.Drawing.Size(23, 23);
			this.toolBtnPrev.Text = "toolStripButton1";
			this.toolBtnPrev.ToolTipText = "~vorheriger Bereich";
			this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
			// 
			// toolBtnNext
			// 
			this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
			this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnNext.Name = "toolBtnNext";
			this.toolBtnNext.Size = new System.Drawing.Size(23, 23);
			this.toolBtnNext.Text = "toolStripButton1";
			this.toolBtnNext.ToolTipText = "~nächster Bereich";
			this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
			// 
			// toolBtnLast
			// 
			this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
			this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnLast.Name = "toolBtnLast";
			this.toolBtnLast.Size = new System.Drawing.Size(23, 23);
			this.toolBtnLast.Text = "toolStripButton1";
			this.toolBtnLast.ToolTipText = "~aktueller Bereich";
			this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
			// 
			// toolLabelFilterRange
			// 
			this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.toolLabelFilterRange.Name = "toolLabelFilterRange";
			this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
			this.toolLabelFilterRange.Text = "~FilterRange";
			this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
			// 
			// barLoadState
			// 
			this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.barLoadState.AutoSize = false;
			this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
			this.barLoadState.Name = "barLoadState";
			this.barLoadState.Size = new System.Drawing.Size(100, 16);
			// 
			// tmrRefreshBlink
			// 
			this.tmrRefreshBlink.Enabled = true;
			this.tmrRefreshBlink.Interval = 500;
			this.tmrRefreshBlink.Tick += new System.EventHandler(this.tmrRefreshBlink_Tick);
			// 
			// tmrTryRefreshNeeded
			// 
			this.tmrTryRefreshNeeded.Interval = 10;
			this.tmrTryRefreshNeeded.Tick += new System.EventHandler(this.tmrTryRefreshNeeded_Tick);
			// 
			// InvoiceDocuments
			// 
			this.InvoiceDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InvoiceDocuments.Location = new System.Drawing.Point(0, 60);
			this.InvoiceDocuments.Name = "InvoiceDocuments";
			this.InvoiceDocuments.Size = new System.Drawing.Size(753, 463);
			this.InvoiceDocuments.SuspendDrawingWhileDeactivated = true;
			this.InvoiceDocuments.TabIndex = 10;
			this.InvoiceDocuments.TreeType = TreeTypes.Invoice;
			this.InvoiceDocuments.Visible = false;
			this.InvoiceDocuments.Goto += new System.EventHandler<ctrlDocuments.GotoEventArgs>(this.InvoiceDocuments_Goto);
			this.InvoiceDocuments.SelectionChanged += new System.EventHandler(this.InvoiceDocuments_SelectionChanged);
			// 
			// ctrlFinanceDocuments
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::MEKM3.Properties.Resources.back400Relief;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Controls.Add(this.InvoiceDocuments);
			this.Controls.Add(this.tablePartlyRights);
			this.Controls.Add(this.tbMenue);
			this.DoubleBuffered = true;
			this.Name = "ctrlFinanceDocuments";
			this.Size = new System.Drawing.Size(753, 523);
			this.tablePartlyRights.ResumeLayout(false);
			this.tablePartlyRights.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
			this.tbMenue.ResumeLayout(false);
			this.tbMenue.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private IxleRia.SolreLin.RwToolStrip tbMenue;
		private System.Windows.Forms.ToolStripDropDownButton btnColumn;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolLabelFilterRange;
		private System.Windows.Forms.ToolStripComboBox toolCmbHistTime;
		private System.Windows.Forms.ToolStripButton toolBtnFirst;
		private System.Windows.Forms.ToolStripButton toolBtnPrev;
		private System.Windows.Forms.ToolStripButton toolBtnNext;
		private System.Windows.Forms.ToolStripButton toolBtnLast;
		private System.Windows.Forms.ToolStripButton btnExportExcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnUserDefinedRange;
		private System.Windows.Forms.ToolStripProgressBar barLoadState;
		private System.Windows.Forms.Timer tmrRefreshData;
		private System.Windows.Forms.Timer tmrInvalidate;
		private System.Windows.Forms.TableLayoutPanel tablePartlyRights;
		private System.Windows.Forms.Label lblOnlyPartlyRights;
		private System.Windows.Forms.PictureBox picNoRights2;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private IxleRia.SolreLin.RwToolStripButtonCheckedImage btnShowSplitOriginal;
		private IxleRia.SolreLin.RwToolStripButtonCheckedImage btnShowDoNotInvoice;
		private IxleRia.SolreLin.RwToolStripButtonCheckedImage btnShowDeleted;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton btnInvoice;
		private System.Windows.Forms.ToolStripButton btnItems;
		private System.Windows.Forms.ToolStripButton btnFinanceState;
		private System.Windows.Forms.ToolStripDropDownButton btnImport;
		private System.Windows.Forms.Timer tmrRefreshBlink;
		private System.Windows.Forms.Timer tmrTryRefreshNeeded;
		private System.Windows.Forms.ToolStripButton btnDocuments;
		private ctrlDocuments InvoiceDocuments;
	}
}
