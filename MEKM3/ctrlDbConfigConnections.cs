/*
 * A WinForms control that lists the applications currently connected to a database in a read-only
 * grid, bound to a table that DsysLogin.GetData() returns. ShowData must be called once to build
 * the columns, bind the table, subscribe to events and start the refresh timer. Each timer tick
 * reloads the data and syncs the bound table by row ID. While ServiceMode.Active is true, the user
 * column shows a fixed translated text in place of the user name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using IxleRia.RwDataGridView;
using MekmTranslator;

namespace MEKM3
{
  public class ctrlDbConfigConnections : TransUserControl
  {
    private MekmDsysLogin DsysLogin;
    /// <summary>
    /// The table bound to the grid; refresh ticks edit it in place instead of rebinding.
    /// </summary>
    private DataSetDsysLogin.DsysLoginDataTable dtApplications;
    private DataGridViewTextBoxColumn colSince;
    private DataGridViewTextBoxColumn colHost;
    private DataGridViewTextBoxColumn colUser;
    private DataGridViewTextBoxColumn colApplication;
    private DataGridViewTextBoxColumn colDummy;

    /// <summary>
    /// Makes ShowData run only once; it is set only after AddColumns succeeds.
    /// </summary>
    private bool shown = false;

    public ctrlDbConfigConnections()
    {
      InitializeComponent();
      if (MekmLanguages.PreTranslateAll)
        Translate();
    }

    public void ShowData(MekmDsysLogin DsysLogin)
    {
      if (shown)
        return;

      // Unsubscribed again in CtrlDbConfigConnections_Disposed so the ServiceMode event stops
      // reaching this disposed control.
      this.Disposed += CtrlDbConfigConnections_Disposed;
      ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
      base.Translate(true);
      
      try
      {
        // With auto-generation off, only the five columns from AddColumns appear, matched to table
        // columns by DataPropertyName.
        dgvRunningApps.AutoGenerateColumns = false;
        AddColumns();
        TranslateColumns(dgvRunningApps.Columns);
        shown = true;

        this.DsysLogin = DsysLogin;
        dtApplications = DsysLogin.GetData();
        dgvRunningApps.DataSource = dtApplications;
      }
      finally
      {
        // ResumeAllLayout runs whether or not column setup or data loading throws.
        ResumeAllLayout();
      }
      tmrRefresh.Start();
    }

    private void CtrlDbConfigConnections_Disposed(object sender, EventArgs e)
    {
      this.Disposed -= CtrlDbConfigConnections_Disposed;
      ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
    }

    private void ServiceMode_ActiveChanged(object sender, EventArgs e)
    {
      // Forces the user column to repaint, which runs dgvRunningApps_CellFormatting again with the
      // new mode.
      dgvRunningApps.InvalidateColumn(colUser.Index);
    }

    public void StopRefresh()
    {
      if (tmrRefresh.Enabled)
        tmrRefresh.Stop();
    }

    private void AddColumns()
    {
      colSince = new DataGridViewTextBoxColumn();
      {
        colSince.Name = "Since";
        colSince.HeaderText = "Verbunden seit";
        colSince.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colSince.ReadOnly = true;
        colSince.DataPropertyName = "StartTime";
      }
      dgvRunningApps.Columns.Add(colSince);

      colHost = new DataGridViewTextBoxColumn();
      {
        colHost.Name = "HostName";
        colHost.HeaderText = "Rechner";
        colHost.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colHost.ReadOnly = true;
        colHost.DataPropertyName = "HostName";
      }
      dgvRunningApps.Columns.Add(colHost);

      colUser = new DataGridViewTextBoxColumn();
      {
        colUser.Name = "UserName";
        colUser.HeaderText = "Windows Benutzer";
        colUser.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colUser.ReadOnly = true;
        colUser.DataPropertyName = "UserName";
      }
      dgvRunningApps.Columns.Add(colUser);

      colApplication = new DataGridViewTextBoxColumn();
      {
        colApplication.Name = "ApplicationName";
        colApplication.HeaderText = "Anwendung";
        colApplication.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        colApplication.ReadOnly = true;
        colApplication.DataPropertyName = "ProgramName";
      }
      dgvRunningApps.Columns.Add(colApplication);

      // This column is unbound and set to Fill, so it takes up the width the auto-sized columns
      // leave over.
      colDummy = new DataGridViewTextBoxColumn();
      {
        colDummy.Name = "Dummy";
        colDummy.HeaderText = "";
        colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        colDummy.ReadOnly = true;
      }
      dgvRunningApps.Columns.Add(colDummy);
    }

    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
      try
      {
        List<DataSetDsysLogin.DsysLoginRow> rToRemove = new List<DataSetDsysLogin.DsysLoginRow>();

        // Loads a fresh table each tick to compare against the bound one by ID.
        DataSetDsysLogin.DsysLoginDataTable tbl = DsysLogin.GetData();

        //entferne die App Daten für beendete Anwendungen
        foreach (DataSetDsysLogin.DsysLoginRow r in dtApplications)
        {
          // Rows are only collected here and removed in the next loop, because removing rows from
          // a table while enumerating it would fail.
          if (tbl.FindByID(r.ID) == null)
            rToRemove.Add(r);
        }

        foreach (DataSetDsysLogin.DsysLoginRow r in rToRemove)
        {
          dtApplications.RemoveDsysLoginRow(r);
        }

        //füge neue app daten hinzu...
        foreach (DataSetDsysLogin.DsysLoginRow r in tbl)
        {
          // For example, if the bound IDs are {1,2,3} and the fresh IDs are {2,3,4}, row 1 is
          // removed and row 4 is added. Rows 2 and 3 keep their earlier values.
          if (dtApplications.FindByID(r.ID) == null)
            dtApplications.AddDsysLoginRow(r.ID, r.StartTime, r.LastContact, r.ProgramName, r.HostName, r.UserName, r.Locked);
        }
      }
      catch (ObjectDisposedException)
      {
      }
    }

    private void dgvRunningApps_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // A negative RowIndex means the header cell, which keeps its text.
      if (e.RowIndex >= 0)
      {
        if (e.ColumnIndex == colUser.Index)
        {
          if (ServiceMode.Active)
          {
            // Changes only the displayed value; the bound UserName data stays unchanged.
            e.Value = CommonTranslations.ServiceMode;
            e.FormattingApplied = true;
          }
        }
      }
    }

    /// <summary>
    /// Releases the unmanaged resources used by the Control and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.groupConnections = new System.Windows.Forms.GroupBox();
      this.dgvRunningApps = new IxleRia.RwDataGridView.RwDataGridView();
      this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      this.groupConnections.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvRunningApps)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.groupConnections, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 307);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // groupConnections
      // 
      this.groupConnections.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupConnections.Controls.Add(this.dgvRunningApps);
      this.groupConnections.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupConnections.Location = new System.Drawing.Point(3, 3);
      this.groupConnections.Name = "groupConnections";
      this.groupConnections.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
      this.groupConnections.Size = new System.Drawing.Size(386, 301);
      this.groupConnections.TabIndex = 1;
      this.groupConnections.TabStop = false;
      this.groupConnections.Text = "Derzeit Verbunden mit dieser Datenbank:";
      // 
      // dgvRunningApps
      // 
      this.dgvRunningApps.AllowUserToAddRows = false;
      this.dgvRunningApps.AllowUserToDeleteRows = false;
      this.dgvRunningApps.AllowUserToOrderColumns = true;
      this.dgvRunningApps.AllowUserToResizeRows = false;
      this.dgvRunningApps.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvRunningApps.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvRunningApps.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
      this.dgvRunningApps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvRunningApps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvRunningApps.Location = new System.Drawing.Point(9, 19);
      this.dgvRunningApps.Name = "dgvRunningApps";
      this.dgvRunningApps.NoDataText = "keine Daten verfügbar";
      this.dgvRunningApps.NoDataVisible = false;
      this.dgvRunningApps.ReadOnly = true;
      this.dgvRunningApps.RowHeadersVisible = false;
      this.dgvRunningApps.RwDisableDoubleBuffered = false;
      this.dgvRunningApps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvRunningApps.Size = new System.Drawing.Size(368, 273);
      this.dgvRunningApps.TabIndex = 0;
      this.dgvRunningApps.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRunningApps_CellFormatting);
      // 
      // tmrRefresh
      // 
      this.tmrRefresh.Interval = 10000;
      this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
      // 
      // ctrlDbConfigConnections
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "ctrlDbConfigConnections";
      this.Size = new System.Drawing.Size(392, 307);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.groupConnections.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvRunningApps)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private GroupBox groupConnections;
    private RwDataGridView dgvRunningApps;
    /// <summary>
    /// Ticks every 10000 ms (10 seconds); it is started by ShowData and stopped by StopRefresh.
    /// </summary>
    private Timer tmrRefresh;
  }
}
