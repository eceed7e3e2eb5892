/*
 * Presents order records in a WinForms grid bound to an in-memory order table, and keeps a second
 * table of known modules in step with those orders. Rows come from XML order files: the public
 * AddOrderXml reads a file into a DataSetDa, the private overload copies its first order, first
 * module and state into one table row, and UpdateOrderXml writes changed state back into both the
 * row and the file. AddColumns must run before data is shown; it rebuilds the icon lists and
 * columns for one of three window layouts and restores the saved column layout, which the width
 * and state handlers save again on change. Selection getters map grid rows back to table rows
 * through the hidden DBID and OrderID cells, and SelectionChanged and RowDoubleClick pass grid
 * events on to the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

// Classes
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.RwDataGridView;
using IxleRia.RwImageCombos;
using SELRONIA.Easykey.NetManager.Driver;

using System.Net.NetworkInformation;

namespace MEKM_Communicator
{
	/// <summary>
	/// User control whose only child is dgvOrders; every public member works through that grid or
	/// the two tables declared near the end of the class.
	/// </summary>
	public class ctrlOrders : TransUserControl
	{
    /// <summary>
    /// Chooses the column set and the saved-layout key: ExecWindow adds the check box and progress
    /// columns and hides the selection highlight, InitWindow leaves out the dependency, state and
    /// execution time columns, and only MainWindow keeps header sorting.
    /// </summary>
    public enum DcOrderShowTypes
    {
      MainWindow,
      ExecWindow,
      InitWindow
    }
		/// <summary>
		/// Initializes a new instance of the <see cref="ctrlOrders"/> class.
		/// </summary>
		public ctrlOrders()
		{
			InitializeComponent();
      this.Translate();
    }

		/// <summary>
		/// Pres the translate.
		/// </summary>
		protected override void PreTranslate()
		{
			// Builds every column, including those that ExecWindow and InitWindow leave out, with
			// no module icon list, so that TranslateColumns in AddColumns sees each header; the
			// true flag makes AddColumns return before it restores the layout or wires events.
			AddColumns(null, DcOrderShowTypes.ExecWindow, true);
		}

		/// <summary>
		/// Gets a value indicating whether this instance is row selected.
		/// </summary>
		/// <value><c>true</c> if this instance is row selected; otherwise, <c>false</c>.</value>
		public bool IsRowSelected
		{
			get
			{
				// FullRowSelect is set in InitializeComponent, so selecting any cell selects its
				// whole row and this counts whole rows.
				return this.dgvOrders.SelectedRows.Count > 0;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether [view selection].
		/// </summary>
		/// <value><c>true</c> if [view selection]; otherwise, <c>false</c>.</value>
		public bool ViewSelection
		{
			get
			{
				// Reads as visible whenever the selection back colour differs from Window; the
				// designer sets it to Window, so it reads false after construction.
				return this.dgvOrders.DefaultCellStyle.SelectionBackColor != System.Drawing.SystemColors.Window;
			}
			set
			{
				// True restores the system highlight colours; false paints selected cells like
				// unselected ones, so rows stay selected but are not marked.
				if (value)
				{
					this.dgvOrders.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
					this.dgvOrders.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				}
				else
				{
					this.dgvOrders.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
					this.dgvOrders.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
				}
			}
		}

		/// <summary>
		/// Gets the row of the DcDataDataTable of the first selected row.
		/// </summary>
		/// <value>The selected row.</value>
		public DataSetDc.DcOrdersRow SelectedRow
		{
			get
			{
				// Returns null on an empty selection; otherwise only the row at index 0 of
				// SelectedRows is used.
				if (this.dgvOrders.SelectedRows.Count == 0)
					return null;

        // The hidden DBID and OrderID cells together form the key that FindByDBIDOrderID looks up;
        // both cells must hold int values for the casts, and a key with no table row yields null.
        int DBID = (int)this.dgvOrders.SelectedRows[0].Cells[this.colDBID.Index].Value;
        int OrderID = (int)dgvOrders.SelectedRows[0].Cells[this.colOrder.Index].Value;
        return this.dtDcOrders.FindByDBIDOrderID(DBID, OrderID);
			}
		}
    /// <summary>
    /// Gets the row of the DcDataDataTable of all selected rows.
    /// </summary>
    /// <value>The selected row.</value>
    public DataSetDc.DcOrdersRow[] SelectedRows
    {
      get
      {
        // One entry per selected grid row, in SelectedRows order; an entry is null where the key
        // has no table row, and an empty selection gives an empty array.
        DataSetDc.DcOrdersRow[] SelRows = new DataSetDc.DcOrdersRow[this.dgvOrders.SelectedRows.Count];
        for (int i = 0; i < this.dgvOrders.SelectedRows.Count; i++)
        {
          int DBID = (int)this.dgvOrders.SelectedRows[i].Cells[this.colDBID.Index].Value;
          int OrderID = (int)dgvOrders.SelectedRows[i].Cells[this.colOrder.Index].Value;
          SelRows[i] = this.dtDcOrders.FindByDBIDOrderID(DBID, OrderID);
        }
        return SelRows;
      }
    }
    /// <summary>
    /// Gets the XmlFileName of the DcDataDataTable of all selected rows.
    /// </summary>
    /// <value>The selected row.</value>
    public string[] SelectedFilenames
    {
      get
      {
        // Reads file names straight from the hidden FileName cell, with no table lookup; an empty
        // selection gives an empty array.
        string[] SelFilenames = new string[this.dgvOrders.SelectedRows.Count];
        for (int i = 0; i < this.dgvOrders.SelectedRows.Count; i++)
        {
          SelFilenames[i] = (string)this.dgvOrders.SelectedRows[i].Cells[this.colFileName.Index].Value;
        }
        return SelFilenames;
      }
    }

    /// <summary>
    /// Creates a DaOrder out of the given XmlFileName
    /// </summary>
    /// <param name="XmlFileName">Name of the XML file.</param>
    /// <returns></returns>
 		public DaOrder GetDaOrder(string XmlFileName)
		{
			// Opens the order file anew on every call; the caller owns the returned DaOrder and
			// disposes it, as LoadExistingModules does with using.
			return new DaOrder(XmlFileName, true);
		}
    /// <summary>
    /// Gets the dt DC orders.
    /// </summary>
    /// <value>The dt DC orders.</value>
    public DataSetDc.DcOrdersDataTable DtDcOrders
    {
      get { return this.dtDcOrders; }
    }
    /// <summary>
    /// Gets the dt existing modules.
    /// </summary>
    /// <value>The dt existing modules.</value>
    public DataSetDc.ExistingModulesDataTable DtDcExistingModules
    {
      get { return this.dtDcExistingModules; }
    }

    /// <summary>
    /// 	<c>RefreshModulIcons()</c> redraws the DataGridView
    /// </summary>
    public void RefreshModulIcons()
		{
			// Only the module name column is redrawn; its icons come from the image list passed to
			// AddColumns.
			this.dgvOrders.InvalidateColumn(colModulName.Index);
		}
		/// <summary>
		/// Refreshes the selected row.
		/// </summary>
		public void RefreshSelectedRow()
		{
			// Reuses the grid handler, so SelectionChanged is raised with null event args even
			// when the selection did not change.
			this.dgvOrders_SelectionChanged(null, null);
		}

		/// <summary>
		/// Refreshes the order.
		/// </summary>
		/// <param name="OrderID">The order ID.</param>
		public void RefreshOrder(int OrderID)
		{
			this.dgvOrders.Invalidate();
		}
    /// <summary>
    /// Adds the orders.
    /// </summary>
    /// <param name="DcOrderRows">The dc order rows.</param>
    public void AddOrders(DataSetDc.DcOrdersRow[] DcOrderRows)
		{
			// Column 0 is the check box column in the ExecWindow layout and the DatabaseName
			// column otherwise; its visibility is read before reloading and set back to hidden
			// afterwards if it was hidden.
			bool CheckBoxVisible = this.dgvOrders.Columns[0].Visible;
      // Replaces all rows: the table is emptied, then each given row is copied in with ImportRow,
      // which keeps its values and row state while the caller's rows stay in their own table.
      this.dtDcOrders.Clear();
      foreach (DataSetDc.DcOrdersRow r in DcOrderRows)
      {
        this.dtDcOrders.ImportRow(r);
      }

		  if (CheckBoxVisible == false) this.dgvOrders.Columns[0].Visible = false;
		}

		/// <summary>
		/// Adds the order XML.
		/// </summary>
		/// <param name="XmlFileName">Name of the XML file.</param>
		/// <returns></returns>
		public bool AddOrderXml(string XmlFileName)
		{
			// DataTable.Select filters quote strings with single quotes, so each quote in the name
			// is doubled: a'b.xml becomes a''b.xml. A file already in the table returns true
			// without being read again.
			string filterFileName = XmlFileName == null ? null : XmlFileName.Replace("'", "''");
			if (this.dtDcOrders.Select("FileName='" + filterFileName + "'").Length > 0)
				return true;

			// The DataSetDa lives only for this call; the private AddOrderXml copies what it needs
			// into dtDcOrders before the using block disposes it. Read errors reach the caller
			// unchanged.
			using (MekmDataSetDa.DataSetDa dsDa = new MekmDataSetDa.DataSetDa())
			{
				try
				{
					dsDa.ReadXml(XmlFileName);
				}
				catch
				{
					throw;
				}

				// Same column 0 guard as in AddOrders, here around the single row being added.
				bool CheckBoxVisible = this.dgvOrders.Columns[0].Visible;
				bool OrderwasAdded = this.AddOrderXml(dsDa, XmlFileName);
				if (CheckBoxVisible == false) this.dgvOrders.Columns[0].Visible = false;

				// False means the file had no orders or no modules; other failures throw after an
				// error dialog.
				return OrderwasAdded;
			}
		}

    /// <summary>
    /// Clears the existing modules.
    /// </summary>
    public void ClearExistingModules()
    {
      // LoadExistingModules does not empty the modules table itself, so calling this first makes
      // the next load start from nothing.
      this.dtDcExistingModules.Clear();
    }

    /// <summary>
    /// Loads the existing modules.
    /// </summary>
    public void LoadExistingModules()
    {
      // Database names whose modules have been merged; each database is merged once, from its
      // first order file that loads.
      List<string> dbNames = new List<string>();
      // The empty filter selects all rows, sorted with the highest OrderID first, so for each
      // database the newest order's file is tried first.
      DataSetDc.DcOrdersRow[] DcRows = (DataSetDc.DcOrdersRow[])this.dtDcOrders.Select("", "OrderID DESC") ;
      foreach (DataSetDc.DcOrdersRow r in DcRows)
      {
        Console.WriteLine(r.DatabaseName + " * " + r.DSysDatabaseID.ToString() + " * " + r.OrderID.ToString());
        try
        {
          // A name is recorded only after a successful merge, so when one file fails to load, the
          // next older order of the same database is tried.
          if (dbNames.Contains(r.DatabaseName) == false)
          {
            using (DaOrder DaOrder = this.GetDaOrder(r.FileName))
            {
              // Merge matches rows on the primary key, ModulID as FindByModulID shows, so modules
              // already present are updated in place rather than added twice.
              this.dtDcExistingModules.Merge(DaOrder.ExistingModules);
              dbNames.Add(r.DatabaseName);
            }
          }
        }
        catch(Exception ex)
        {
          // Any failure is written to the console and the loop moves on to the next order.
          Console.WriteLine(ex.ToString());
        }
      }
      // Second pass, run after the merge so its values win over the merged ones. Rows run in
      // ascending OrderID, so when several done orders point at the same module, the one with the
      // highest OrderID is applied last and its HybridID and database ID remain.
      for (int i = DcRows.Length - 1; i >= 0; i--)
      {
        DataSetDc.DcOrdersRow r = DcRows[i];
        try
        {
          // Only orders with either of the two lowest OrderDone bits set touch the module rows;
          // UpdateOrderXml applies the same test.
          if ((r.OrderDone & 3) != 0)
          {
            using (DaOrder DaOrder = this.GetDaOrder(r.FileName))
            {
              DataSetDc.ExistingModulesRow drExistingModul = this.dtDcExistingModules.FindByModulID(r.ModulID);
              if (drExistingModul != null)
              {
                // DaState[0] throws when the file has no state row; that is caught below and the
                // order is skipped.
                drExistingModul.HybridID = DaOrder.DaState[0].HybridID;
                drExistingModul.ActualDbID = DaOrder.DaState[0].DatabaseID;
              }
              else
              {
                // A module known only from a done order is added under the order row's module ID
                // and name, with Guid.Empty and an empty string in the second and fourth
                // positions.
                this.dtDcExistingModules.AddExistingModulesRow(r.ModulID, Guid.Empty, r.ModulName, "", DaOrder.DaState[0].HybridID, DaOrder.DaState[0].DatabaseID);
              }
            }
          }
        }
        catch(Exception ex)
        {
          Console.WriteLine(ex.ToString());
        }
      }
    }

		/// <summary>
		/// Removes the order XML.
		/// </summary>
		/// <param name="XmlFileName">Name of the XML file.</param>
		/// <returns></returns>
		public bool RemoveOrderXml(string XmlFileName)
    {
			// Both sides are upper-cased with the invariant culture, so ORDER.XML matches
			// order.xml.
			string fn = XmlFileName.ToUpperInvariant();

			DataGridViewRow row = null;
			// Walks grid rows rather than table rows and stops at the first match.
			foreach (DataGridViewRow r in this.dgvOrders.Rows)
			{
				if(((string)r.Cells[this.colFileName.Index].Value).ToUpperInvariant() == fn)
				{
					row = r;
					break;
				}
			}
			if (row != null)
			{
				// The grid is bound to dtDcOrders, so removing the grid row goes through the
				// binding to the table.
				this.dgvOrders.Rows.Remove(row);
				return true;
			}
			else
				return false;
    }

    /// <summary>
    /// Adds the tool strip menueitems.
    /// </summary>
    /// <param name="mnuColumns">The mnu columns.</param>
    public void AddToolStripMenueItems(ToolStripMenuItem mnuColumns)
    {
      // Rebuilds the menu from scratch; a column whose header is empty when this runs gets no item
      // and cannot be toggled from the menu.
      mnuColumns.DropDownItems.Clear();
      foreach (DataGridViewColumn c in this.dgvOrders.Columns)
      {
        if (c.HeaderText != "")
        {
          // The item's Name is set to the column Name, which the CheckedChanged handler uses to
          // find the column again.
          ToolStripMenuItem mi = new RwToolStripMenuItem_DontClose();
          mi.Checked = c.Visible;
          mi.Name = c.Name;
          mi.Text = c.HeaderText;
          mi.CheckOnClick = true;
          mi.CheckedChanged += new EventHandler(this.toolStripMenuItem_CheckedChanged);
          mnuColumns.DropDownItems.Add(mi);
        }
      }
    }

    /// <summary>
    /// Adds the tool strip menueitems.
    /// </summary>
    /// <param name="btnColumn">The BTN column.</param>
    public void AddToolStripMenueItems(ToolStripDropDownButton btnColumn)
    {
      // Same as the menu overload, but appends to the button's existing items without clearing
      // them first.
      foreach (DataGridViewColumn c in this.dgvOrders.Columns)
      {
        if (c.HeaderText != "")
        {
          ToolStripMenuItem mi = new RwToolStripMenuItem_DontClose();
          mi.Checked = c.Visible;
          mi.Name = c.Name;
          mi.Text = c.HeaderText;
          mi.CheckOnClick = true;
          mi.CheckedChanged += new EventHandler(this.toolStripMenuItem_CheckedChanged);
          btnColumn.DropDownItems.Add(mi);
        }
      }
    }
    /// <summary>
    /// Handles the CheckedChanged event of the toolStripMenuItem control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
      ToolStripMenuItem mi = (ToolStripMenuItem)sender;
      // Changing Visible raises ColumnStateChanged, whose handler saves the layout, so the choice
      // carries over to the next AddColumns restore.
      this.dgvOrders.Columns[mi.Name].Visible = mi.Checked;
    }
    /// <summary>
    /// Updates the order XML.
    /// </summary>
    /// <param name="dsDa">The ds da.</param>
    /// <param name="XmlFileName">Name of the XML file.</param>
    public void UpdateOrderXml(MekmDataSetDa.DataSetDa dsDa, string XmlFileName)
		{
			try
			{
				// A file without orders is neither changed nor written.
				if (dsDa.DaOrders.Count == 0)
					return;

				MekmDataSetDa.DataSetDa.DaOrdersRow daOrder = dsDa.DaOrders[0];
				MEKM3.OrderStates State = (MEKM3.OrderStates)daOrder.OrderState;

        // Same mapping as in the private AddOrderXml: these eight pre-execution states all show as
        // waiting for manual execution. The mapped state goes only into the table row; dsDa keeps
        // the original state, and that is what gets written back.
        switch(State)
        {
          case MEKM3.OrderStates.State_Creating:
          case MEKM3.OrderStates.State_Modifying:
          case MEKM3.OrderStates.State_WaitForTransfer:
          case MEKM3.OrderStates.State_FileTransfered:
          case MEKM3.OrderStates.State_MailTransfered:
          case MEKM3.OrderStates.State_WaitForAutoExecution:
          case MEKM3.OrderStates.State_Transfering:
          case MEKM3.OrderStates.State_WaitForCondition:
            State = MEKM3.OrderStates.State_WaitForManExecuton;
            break;
        }

				// Key is DaState[0].DatabaseID with the order ID, the first two values the private
				// AddOrderXml stores; an empty DaState throws and lands in the error dialog.
				DataSetDc.DcOrdersRow curOrder = this.dtDcOrders.FindByDBIDOrderID(dsDa.DaState[0].DatabaseID, dsDa.DaOrders[0].OrderID);
				if (curOrder != null)
				{
					curOrder.OrderType = daOrder.OrderType;
					curOrder.OrderState = (int)State;
					curOrder.OrderDone = daOrder.OrderDone;
					// Same two-bit test as for the module rows: OrderDone 2 gives true, 4 gives
					// false.
					curOrder.IsInitDone = (curOrder.OrderDone & 0x03) > 0;
					// Null times become MEKM3.Globals.NullDate, which CellFormatting shows as an
					// empty cell.
					curOrder.ExecutionStartTime = daOrder.IsExecutionStartTimeNull() ? MEKM3.Globals.NullDate : daOrder.ExecutionStartTime;
					curOrder.ExecutionFinishTime = daOrder.IsExecutionFinishTimeNull() ? MEKM3.Globals.NullDate : daOrder.ExecutionFinishTime;
					curOrder.ErrorCode = daOrder.ErrorCode;
					
					if((daOrder.OrderDone & 0x03) != 0)
					{
						DataSetDc.ExistingModulesRow drModul = this.dtDcExistingModules.FindByModulID(daOrder.ModulID);
						if (drModul != null)
						{
							drModul.HybridID   = dsDa.DaState[0].HybridID;
							drModul.ActualDbID = dsDa.DaState[0].DatabaseID;
						}
						else
						{
							// With no module row, a new one is added; this reads
							// curOrder.ModulName, which is why the step sits inside the null
							// check.
							this.dtDcExistingModules.AddExistingModulesRow(daOrder.ModulID, Guid.Empty, curOrder.ModulName, "", dsDa.DaState[0].HybridID, dsDa.DaState[0].DatabaseID);
						}
					}
				}

				// The file is rewritten even when no table row matched.
				dsDa.WriteXml(XmlFileName);
			}
			catch(Exception Ex)
			{
				// Errors are shown in a dialog and not rethrown.
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.Communicator_UpdateOrderXmlError,
					"Mobile Easykey Communicator", Ex);
			}
		}

		private bool AddOrderXml(MekmDataSetDa.DataSetDa dsDa, string XmlFileName)
    {
      try
      {
        // Without an order or a module, nothing is added and false is returned.
        if (dsDa.DaOrders.Count == 0)
          return false;

        if (dsDa.Modules.Count == 0)
          return false;

        #region Read Properties
        // Each optional value is read in its own try block, so a missing table or a null column
        // leaves only that value at its default: empty email, null names, Guid.Empty icon, _None
        // type, zero old hybrid ID.
        string email = "";
        try
        {
          if (dsDa.DaEmailAdresses.Count > 0)
            email = dsDa.DaEmailAdresses[0].Email;
        }
        catch
        {
        }

        string DatabaseName = null;
        try
        {
          if (dsDa.DsysConstParam.Count > 0)
            DatabaseName = dsDa.DsysConstParam[0].DatabaseName;
        }
        catch
        {
        }

				string modulName = null;
				try
				{
					modulName = dsDa.Modules[0].Name;
				}
				catch
				{
				}
        Guid modulIcon = Guid.Empty;
        try
        {
          modulIcon = dsDa.Modules[0].Icon;
        }
        catch
        {
        }
        MEKM3.ModulTypes modulType = MEKM3.ModulTypes._None;
        try
        {
          modulType = (MEKM3.ModulTypes)dsDa.Modules[0].ModulType;
        }
        catch
        {
        }

        int oldHybridID = 0;
        try
        {
          oldHybridID = dsDa.DaState[0].OldHybridID;
        }
        catch
        {
        }
        // Unlike the values around it, DBID is read without a guard; an empty DsysConstParam
        // throws into the outer catch.
        int DBID = dsDa.DsysConstParam[0].DBID;
        // actDBID falls back to DBID when DaState has no usable row, and becomes the first value
        // of the new row.
        int actDBID = DBID;
        try
        {
          actDBID = dsDa.DaState[0].DatabaseID;
        }
        catch
        {
        }
        int HybridID = 0;
        // A count check rather than a try block, with the same result: 0 when there is no state
        // row.
        if (dsDa.DaState.Count > 0)
          HybridID = dsDa.DaState[0].HybridID;

        #endregion

        MekmDataSetDa.DataSetDa.DaOrdersRow curOrder = dsDa.DaOrders[0];
        MEKM3.OrderStates State = (MEKM3.OrderStates)curOrder.OrderState;

        // Same state mapping as in UpdateOrderXml, so rows read from file and rows updated later
        // show alike.
        switch(State)
        {
          case MEKM3.OrderStates.State_Creating:
          case MEKM3.OrderStates.State_Modifying:
          case MEKM3.OrderStates.State_WaitForTransfer:
          case MEKM3.OrderStates.State_FileTransfered:
          case MEKM3.OrderStates.State_MailTransfered:
          case MEKM3.OrderStates.State_WaitForAutoExecution:
          case MEKM3.OrderStates.State_Transfering:
          case MEKM3.OrderStates.State_WaitForCondition:
            State = MEKM3.OrderStates.State_WaitForManExecuton;
            break;
        }


        // For smart locks still waiting for manual execution, the module's LastIPAddress field is
        // parsed as a hardware address and stored in NeededSmartLock23BTAdresses. A parse failure,
        // or a key already in the dictionary, throws inside the try and is ignored, so the first
        // entry for an address stays.
        if (modulType == MEKM3.ModulTypes.smartlockV2 && State == MEKM3.OrderStates.State_WaitForManExecuton)
        {
          string macAddress = "";
          try
          {
            if (!dsDa.Modules[0].IsLastIPAddressNull())
            {
              macAddress = dsDa.Modules[0].LastIPAddress;
              BluetoothAddress btAddr = new BluetoothAddress(PhysicalAddress.Parse(macAddress), macAddress);
              this.NeededSmartLock23BTAdresses.Add(btAddr.MacAddress.ToString(), btAddr);
            }
          }
          catch
          {
          }
        }
        // Same as the V2 block; both lock types share one dictionary.
        if (modulType == MEKM3.ModulTypes.smartlockV3 && State == MEKM3.OrderStates.State_WaitForManExecuton)
        {
          string macAddress = "";
          try
          {
            if (!dsDa.Modules[0].IsLastIPAddressNull())
            {
              macAddress = dsDa.Modules[0].LastIPAddress;
              BluetoothAddress btAddr = new BluetoothAddress(PhysicalAddress.Parse(macAddress), macAddress);
              this.NeededSmartLock23BTAdresses.Add(btAddr.MacAddress.ToString(), btAddr);
            }
          }
          catch
          {
          }
        }

        // The first two values, actDBID and the order ID, are the pair UpdateOrderXml looks rows
        // up by. The booleans after true come from the two lowest bits of OrderType and of
        // OrderDone, null times are stored as NullDate, and the last value says whether the file
        // has read log rows.
        dtDcOrders.AddDcOrdersRow
          (actDBID,
          curOrder.OrderID,
          true,
          ((curOrder.OrderType & 0x03) > 0),
          ((curOrder.OrderDone & 0x03) > 0),
          oldHybridID,
          dsDa.Modules[0].ModulID,
          XmlFileName,
          DatabaseName,
          modulName,
          modulIcon,
          curOrder.DependsOnOrder,
          (int)State,
          curOrder.OrderGroup,
          curOrder.OrderType,
          curOrder.OrderDone,
          curOrder.Priority,
          curOrder.PossibleConnections,
          curOrder.SelectedConnection,
          curOrder.Progress,
          curOrder.Initiator,
          curOrder.CreationTime,
          curOrder.ModificationTime,
          curOrder.UsedConnection,
          curOrder.IsExecutionStartTimeNull() ? MEKM3.Globals.NullDate : curOrder.ExecutionStartTime,
          curOrder.IsExecutionFinishTimeNull() ? MEKM3.Globals.NullDate : curOrder.ExecutionFinishTime,
          curOrder.IsOrderFinishTimeNull() ? MEKM3.Globals.NullDate : curOrder.OrderFinishTime,
          curOrder.ErrorCode,
          email,
          DBID,
          (int)modulType,
          HybridID,
          (dsDa.DaReadLog.Count > 0));

				return true;
			}
			catch(Exception Ex)
			{
				// The dialog shows first, then the exception goes on to the public AddOrderXml and
				// its caller.
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.Communicator_AddOrderXmlError,
					"Mobile Easykey Communicator", Ex);
				throw;
			}
		}

		private void LoadIconLists()
		{
			// Every list is cleared and refilled, so repeated AddColumns calls do not pile up
			// images; size and colour depth are set before images are added.
			this.iListDatabaseName.Images.Clear();
      this.iListDatabaseName.ColorDepth = ColorDepth.Depth32Bit;
      this.iListDatabaseName.TransparentColor = Color.Transparent;
      this.iListDatabaseName.ImageSize = CommanderGlobalSettings.IconSize;
      // A single image at index 0, which colDatabaseName uses as the default icon for every row.
      this.iListDatabaseName. Images.Add(MEKM3.DbIcons.MekmManagerIcons.DB);
			
			this.iListOrderGroupType.Images.Clear();
			this.iListOrderGroupType.ColorDepth = ColorDepth.Depth32Bit;
      this.iListOrderGroupType.TransparentColor = System.Drawing.Color.Transparent;
      this.iListOrderGroupType.ImageSize = CommanderGlobalSettings.IconSize;
      // Position matters here: colOrder picks its icon by using the row's OrderGroup value as an
      // index into this list.
      this.iListOrderGroupType. Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListOrderGroupType. Images.Add(MEKM3.DbIcons.MekmManagerIcons.StateCenter);
			this.iListOrderGroupType. Images.Add(MEKM3.DbIcons.MekmManagerIcons.ProgramCenter);
			this.iListOrderGroupType. Images.Add(MEKM3.DbIcons.MekmManagerIcons.InformationCenter);
			
			this.iListDependsOnOrderGroupType.Images.Clear();
			this.iListDependsOnOrderGroupType.ColorDepth = ColorDepth.Depth32Bit;
			this.iListDependsOnOrderGroupType.TransparentColor = Color.Transparent;
			this.iListDependsOnOrderGroupType.ImageSize = CommanderGlobalSettings.IconSize;
			// Index 2 is DependsOnUpdate, the icon CellFormatting assigns to every non-zero
			// dependency.
			this.iListDependsOnOrderGroupType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListDependsOnOrderGroupType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.DependsOnState);
			this.iListDependsOnOrderGroupType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.DependsOnUpdate);
			this.iListDependsOnOrderGroupType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.DependsOnInfo);
			
			this.iListOrderType.Images.Clear();
			this.iListOrderType.ColorDepth = ColorDepth.Depth32Bit;
			this.iListOrderType.TransparentColor = Color.Transparent;
			this.iListOrderType.ImageSize = CommanderGlobalSettings.IconSize;
			// Position-based list read by colOrderType; Unknown fills index 0 and three slots in
			// the middle, so inserting or removing an image shifts every later icon.
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderReadState);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderFirstInit);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderModulXchange);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderDetectHardwareVersion);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderFirmwareD);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderFirmwareF);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderConfigMem);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderConfig);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderConfigGsm);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderConfigCs);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderConfigAlarm);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderUpdateFull);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderUpdateQuick);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderUpdateDiff);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderDepartureControl);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderCrashReset);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderTimeSync);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderSetBtr);
      this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderReadLog);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderReadBtr);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderReadGps);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderTeachStart);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderTeachStop);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderGarageOn);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderGarageOff);
			this.iListOrderType.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderDiagnosis);
			
			this.iListOrderStates.Images.Clear();
			this.iListOrderStates.ColorDepth = ColorDepth.Depth32Bit;
			this.iListOrderStates.TransparentColor = Color.Transparent;
			this.iListOrderStates.ImageSize = CommanderGlobalSettings.IconSize;
			// Keyed by state name, unlike the lists above, so order does not matter here; the
			// state combo column refers to images by these names. The three executed states use
			// CommanderIcons images.
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Deleted.ToString(), MEKM3.DbIcons.MekmManagerIcons.Delete);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Creating.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateCreating);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Modifying.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateModifying);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_WaitForTransfer.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateWaitForTransfer);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Transfering.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateTransfering);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_FileTransfered.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateFileTransfered);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_MailTransfered.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateMailTransfered);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_WaitForManExecuton.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateWaitForManExecution);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_WaitForAutoExecution.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateWaitForAutoExecution);
      this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_WaitForCondition.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateWaitForCondition);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_WaitForDependingOrder.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateWaitForDependingOrder);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Executing.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateExecuting);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Executed.ToString(), CommanderIcons.CommunicatorOrderReady);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_ExecutedAndSentBack.ToString(), CommanderIcons.CommunicatorOrderReadyAndSent);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_ExecutedAndSaved.ToString(), CommanderIcons.CommunicatorOrderReadyAndSaved);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Obsolete.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateObsolete);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Error.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateError);
			this.iListOrderStates.Images.Add(MEKM3.OrderStates.State_Finished.ToString(), MEKM3.DbIcons.MekmManagerIcons.OrderStateFinished);
		}

		public void AddColumns(ImageList MekmIconsImageList, DcOrderShowTypes DcOrderShowType, bool pretranslate)
		{
			// Can be called again: old columns are dropped, column fields reassigned and the icon
			// lists rebuilt.
			this.dgvOrders.Columns.Clear();
			// May be null, as from PreTranslate; colModulName then gets no image list.
			this.mekmIconsImageList = MekmIconsImageList;
			this.dcOrderShowType = DcOrderShowType;

			this.LoadIconLists();

			// Rows get a fixed height of the icon height plus 4 pixels, and the designer's
			// automatic row sizing is turned off.
			this.dgvOrders.RowTemplate.Height = CommanderGlobalSettings.IconHeight + 4;

			this.dgvOrders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

			// Columns are defined by hand and bound to the table by DataPropertyName.
			this.dgvOrders.AutoGenerateColumns = false;
			this.dgvOrders.DataSource = this.dtDcOrders;

      // The check box column exists only in ExecWindow or when pretranslating, and is then column
      // 0.
      if ((this.dcOrderShowType == DcOrderShowTypes.ExecWindow) | pretranslate)
      {
        this.colCheckBox = new DataGridViewCheckBoxColumn();
        this.colCheckBox.Name = "CheckBox";
        this.colCheckBox.HeaderText = "";
        this.colCheckBox.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        this.colCheckBox.DataPropertyName = "Selected";
        this.dgvOrders.Columns.Add(this.colCheckBox);
      }

			this.colDatabaseName = new RwDataGridViewImageTextBoxColumn();
			this.colDatabaseName.Name = "DatabaseName";
			this.colDatabaseName.HeaderText = "Datenbank";
			this.colDatabaseName.MinImageSize = CommanderGlobalSettings.IconSize;
			this.colDatabaseName.MaxImageSize = CommanderGlobalSettings.IconSize;
			this.colDatabaseName.ReadOnly = true;
			this.colDatabaseName.ImageList = this.iListDatabaseName;
			this.colDatabaseName.DefaultReportIconIndex = 0;
			this.colDatabaseName.DataPropertyName = "DatabaseName";
			this.dgvOrders.Columns.Add(this.colDatabaseName);

			// DBID, ModulID, SenderAddress and FileName are hidden columns with empty headers; the
			// selection getters and RemoveOrderXml read keys and file names from them.
			this.colDBID = new DataGridViewTextBoxColumn();
			this.colDBID.Name = "DBID";
			this.colDBID.HeaderText = "";
			this.colDBID.ReadOnly = true;
			this.colDBID.Visible = false;
			this.colDBID.DataPropertyName = "DBID";
			this.dgvOrders.Columns.Add(this.colDBID);

			this.colModulID = new DataGridViewTextBoxColumn();
			this.colModulID.Name = "ModulID";
			this.colModulID.HeaderText = "";
			this.colModulID.ReadOnly = true;
			this.colModulID.Visible = false;
			this.colModulID.DataPropertyName = "ModulID";
			this.dgvOrders.Columns.Add(this.colModulID);

			this.colSenderAddress = new DataGridViewTextBoxColumn();
			this.colSenderAddress.Name = "SenderAddress";
			this.colSenderAddress.HeaderText = "";
			this.colSenderAddress.ReadOnly = true;
			this.colSenderAddress.Visible = false;
			this.colSenderAddress.DataPropertyName = "SenderAddress";
			this.dgvOrders.Columns.Add(this.colSenderAddress);

			this.colFileName = new DataGridViewTextBoxColumn();
			this.colFileName.Name = "FileName";
			this.colFileName.HeaderText = "";
			this.colFileName.ReadOnly = true;
			this.colFileName.Visible = false;
			this.colFileName.DataPropertyName = "FileName";
			this.dgvOrders.Columns.Add(this.colFileName);

			this.colModulName = new RwDataGridViewImageTextBoxColumn();
			this.colModulName.Name = "ModulName";
			this.colModulName.HeaderText = "Modul";
			this.colModulName.MinImageSize = CommanderGlobalSettings.IconSize;
			this.colModulName.MaxImageSize = CommanderGlobalSettings.IconSize;
			this.colModulName.ReadOnly = true;
			this.colModulName.ImageList = this.mekmIconsImageList;
			this.colModulName.DataPropertyName = "ModulName";
			this.colModulName.ReportIconKeyPropertyName = "ModulIcon";
			this.dgvOrders.Columns.Add(this.colModulName);

			this.colOrder = new RwDataGridViewImageTextBoxColumn();
			this.colOrder.Name = "OrderID";
			this.colOrder.HeaderText = "Auftrag";
			this.colOrder.MinImageSize = CommanderGlobalSettings.IconSize;
			this.colOrder.MaxImageSize = CommanderGlobalSettings.IconSize;
			this.colOrder.ReadOnly = true;
			this.colOrder.ImageList = this.iListOrderGroupType;
			this.colOrder.DataPropertyName = "OrderID";
			// The icon index comes from the row's OrderGroup value into iListOrderGroupType.
			this.colOrder.ReportIconIndexPropertyName = "OrderGroup";
			this.dgvOrders.Columns.Add(this.colOrder);

			this.colOrderType = new RwDataGridViewImageFieldColumn();
			this.colOrderType.Name = "OrderType";
			this.colOrderType.HeaderText = "Inhalt";
			this.colOrderType.ImageSize = CommanderGlobalSettings.IconSize;
			this.colOrderType.ImageList = this.iListOrderType;
			this.colOrderType.ReadOnly = true;
			this.colOrderType.DataPropertyName = "OrderType";
			// The list holds each of the 32 single-bit values exactly once, in an order other than
			// ascending.
			this.colOrderType.SortOrderList = new ulong[]{0x00010000, 0x00000001, 0x00000002, 0x00800000, 0x00004000, 0x00008000, 0x00000004, 0x00000008, 0x00000010, 0x00000100, 0x00000200, 0x00000020, 0x00000040, 0x00000080, 0x00000400, 0x00000800, 0x00001000, 0x00002000, 0x00020000, 0x00040000, 0x00080000, 0x00100000, 0x00200000, 0x00400000, 0x01000000, 0x02000000, 0x04000000, 0x08000000, 0x10000000, 0x20000000, 0x40000000, 0x80000000};
			this.dgvOrders.Columns.Add(this.colOrderType);

			// InitWindow leaves this column out; pretranslate keeps it so its header gets
			// translated.
			if (!(this.dcOrderShowType == DcOrderShowTypes.InitWindow) || pretranslate)
			{
				this.colDependsOnOrder = new RwDataGridViewImageTextBoxColumn();
				this.colDependsOnOrder.Name = "DependsOnOrder";
				this.colDependsOnOrder.HeaderText = "Abhängig von";
				this.colDependsOnOrder.MinImageSize = CommanderGlobalSettings.IconSize;
				this.colDependsOnOrder.MaxImageSize = CommanderGlobalSettings.IconSize;
				this.colDependsOnOrder.ReadOnly = true;
				this.colDependsOnOrder.ImageList = this.iListDependsOnOrderGroupType;
				this.colDependsOnOrder.DataPropertyName = "DependsOnOrder";
				this.dgvOrders.Columns.Add(this.colDependsOnOrder);
			}

			if (!(this.dcOrderShowType == DcOrderShowTypes.InitWindow) || pretranslate)
			{
				// Read-only state column drawn through an image combo; the combo button is hidden,
				// so cells only display the state.
				this.colOrderState = new RwDataGridViewComboBoxColumn(this);
				this.colOrderState.Name = "OrderState";
				this.colOrderState.HeaderText = "Status";
				this.colOrderState.MaxImageWidth = CommanderGlobalSettings.IconHeight;
				this.colOrderState.MinImageWidth = CommanderGlobalSettings.IconHeight;
				this.colOrderState.ShowComboButton = false;
				this.colOrderState.ReadOnly = true;
				this.colOrderState.RwImageCombo.ImageList = this.iListOrderStates;
				this.colOrderState.RwImageCombo.AutoFitImages = false;
				// The three executed states are added first with the shared OK text; the loop then
				// adds every other state whose name does not start with an underscore, with its
				// translated name. The last argument is the state name, matching the image keys in
				// iListOrderStates.
				this.colOrderState.RwImageCombo.Items.Add(256, CommonTranslations.OK, MEKM3.OrderStates.State_Executed.ToString());
				this.colOrderState.RwImageCombo.Items.Add(1024, CommonTranslations.OK, MEKM3.OrderStates.State_ExecutedAndSentBack.ToString());
				this.colOrderState.RwImageCombo.Items.Add(2048, CommonTranslations.OK, MEKM3.OrderStates.State_ExecutedAndSaved.ToString());
				foreach (MEKM3.OrderStates s in Enum.GetValues(typeof(MEKM3.OrderStates)))
				{
					if (s.ToString().StartsWith("_") == false && 
						s != MEKM3.OrderStates.State_Executed && s != MEKM3.OrderStates.State_ExecutedAndSaved && s != MEKM3.OrderStates.State_ExecutedAndSentBack)
					{
						colOrderState.RwImageCombo.Items.Add((int)s, this.TranslateEnum(s), s.ToString());
					}
				}
				this.colOrderState.DataPropertyName = "OrderState";
				this.dgvOrders.Columns.Add(this.colOrderState);
			}

			// Both progress columns bind to Progress: one as text, one as a bar with a maximum of
			// 100.
			if (this.dcOrderShowType == DcOrderShowTypes.ExecWindow || pretranslate)
			{
				this.colOrderProgressText = new DataGridViewTextBoxColumn();
				this.colOrderProgressText.Name = "ProgressText";
				this.colOrderProgressText.HeaderText = "Fortschritt";
				this.colOrderProgressText.ReadOnly = true;
				this.colOrderProgressText.DataPropertyName = "Progress";
				this.dgvOrders.Columns.Add(this.colOrderProgressText);

				this.colOrderProgressBar = new RwDataGridViewProgressColumn();
				this.colOrderProgressBar.Name = "ProgressBar";
				this.colOrderProgressBar.HeaderText = "Fortschrittsbalken";
				this.colOrderProgressBar.Max = 100;
				this.colOrderProgressBar.ReadOnly = true;
				this.colOrderProgressBar.DataPropertyName = "Progress";
				this.dgvOrders.Columns.Add(this.colOrderProgressBar);
			}

			this.colCreationTime = new DataGridViewTextBoxColumn();
			this.colCreationTime.Name = "CreationTime";
			this.colCreationTime.HeaderText = "Erzeugt am";
			this.colCreationTime.ReadOnly = true;
			this.colCreationTime.DataPropertyName = "CreationTime";
			this.colCreationTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvOrders.Columns.Add(this.colCreationTime);

			this.colModificationTime = new DataGridViewTextBoxColumn();
			this.colModificationTime.Name = "ModificationTime";
			this.colModificationTime.HeaderText = "Letzte Änderung am";
			this.colModificationTime.ReadOnly = true;
			this.colModificationTime.DataPropertyName = "ModificationTime";
			this.colModificationTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvOrders.Columns.Add(this.colModificationTime);

			if (!(this.dcOrderShowType == DcOrderShowTypes.InitWindow) || pretranslate)
			{
				this.colExecutionStartTime = new DataGridViewTextBoxColumn();
				this.colExecutionStartTime.Name = "ExecutionStartTime";
				this.colExecutionStartTime.HeaderText = "Ausführung begonnen am";
				this.colExecutionStartTime.ReadOnly = true;
				this.colExecutionStartTime.DataPropertyName = "ExecutionStartTime";
				this.colExecutionStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvOrders.Columns.Add(this.colExecutionStartTime);

				this.colExecutionFinishTime = new DataGridViewTextBoxColumn();
				this.colExecutionFinishTime.Name = "ExecutionFinishTime";
				this.colExecutionFinishTime.HeaderText = "Ausführung abgeschlossen am";
				this.colExecutionFinishTime.ReadOnly = true;
				this.colExecutionFinishTime.DataPropertyName = "ExecutionFinishTime";
				this.colExecutionFinishTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvOrders.Columns.Add(this.colExecutionFinishTime);
			}

			// Translation runs before the pretranslate return, so both paths get translated
			// headers.
			TranslateColumns(this.dgvOrders.Columns);

      // The pretranslate pass stops here: no saved layout, no filler column and no layout-saving
      // handlers.
      if (pretranslate)
        return;

      // The handlers are removed while the saved layout is restored and the filler column added,
      // so those changes are not saved back; removing them first also stops them being attached
      // twice across calls.
      this.dgvOrders.ColumnWidthChanged -= this.dgvOrders_ColumnWidthChanged;
      this.dgvOrders.ColumnStateChanged -= this.dgvOrders_ColumnStateChanged;
      switch(this.dcOrderShowType)
      {
        case DcOrderShowTypes.ExecWindow:
          // Each layout keeps its own saved settings, under the same keys the save handlers use.
          CommanderGlobalSettings.Settings.RestoreDataGridView(dgvOrders, "DcOrdersExec");
          break;
        case DcOrderShowTypes.InitWindow:
          CommanderGlobalSettings.Settings.RestoreDataGridView(dgvOrders, "DcOrdersInit");
          break;
        default:
          CommanderGlobalSettings.Settings.RestoreDataGridView(dgvOrders, "DcOrders");
          break;
      }

			// Sorting by header click stays only in MainWindow.
			if (this.dcOrderShowType != DcOrderShowTypes.MainWindow)
			{
				foreach (DataGridViewColumn c in this.dgvOrders.Columns)
				{
					c.SortMode = DataGridViewColumnSortMode.NotSortable;
				}
			}
			
			// Trailing Fill column takes up leftover width; it is added after the restore and has
			// no header, so it gets no column menu item.
			DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
			colDummy.Name = "Dummy";
			colDummy.HeaderText = "";
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
			colDummy.ReadOnly = true;
			this.dgvOrders.Columns.Add(colDummy);

			this.dgvOrders.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvOrders_ColumnWidthChanged);
			this.dgvOrders.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(this.dgvOrders_ColumnStateChanged);

			// ExecWindow hides the selection highlight by giving selected cells the normal
			// colours; ViewSelection can turn it back on.
			if (this.dcOrderShowType == DcOrderShowTypes.ExecWindow)
			{
				this.dgvOrders.DefaultCellStyle.SelectionBackColor = this.dgvOrders.DefaultCellStyle.BackColor;
				this.dgvOrders.DefaultCellStyle.SelectionForeColor = this.dgvOrders.DefaultCellStyle.ForeColor;
			}
		}

		private void dgvOrders_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
		{
			// Any column state change, including visibility toggled from the column menu, saves
			// the layout under the key that AddColumns restores from.
			switch(this.dcOrderShowType)
			{
				case DcOrderShowTypes.ExecWindow:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrdersExec");
					break;
				case DcOrderShowTypes.InitWindow:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrdersInit");
					break;
				default:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrders");
					break;
			}
		}

		private void dgvOrders_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Width changes save under the same per-layout keys.
			switch(this.dcOrderShowType)
			{
				case DcOrderShowTypes.ExecWindow:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrdersExec");
					break;
				case DcOrderShowTypes.InitWindow:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrdersInit");
					break;
				default:
          CommanderGlobalSettings.Settings.SaveDataGridView(dgvOrders, "DcOrders");
					break;
			}
		}

		private void dgvOrders_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// NullDate shows as empty and a time from today shows only the short time, so today at
			// 14:30 shows as 14:30 in a 24-hour culture; other dates get default formatting.
			if (e.Value != null && e.Value.GetType() == typeof(DateTime))
			{
				if ((DateTime)e.Value == MEKM3.Globals.NullDate)
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else if ((DateTime)e.Value >= DateTime.Today && (DateTime)e.Value < DateTime.Today.AddDays(1))
				{
					e.Value = ((DateTime)e.Value).ToShortTimeString();
					e.FormattingApplied = true;
				}
			}
			// A column field left from an earlier AddColumns call and not added again has Index
			// -1, so it never matches a cell.
			if (this.colDependsOnOrder != null && e.ColumnIndex == this.colDependsOnOrder.Index)
			{
				// 0 or null means no dependency and shows empty; any other ID shows as text with
				// icon 2 of iListDependsOnOrderGroupType.
				if (e.Value == null || (int)e.Value == 0)
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else
				{
					e.Value = e.Value.ToString();
					RwDataGridViewImageTextBoxCell cell = (RwDataGridViewImageTextBoxCell)this.dgvOrders.Rows[e.RowIndex].Cells[this.colDependsOnOrder.Index];
          if (cell.ReportIconIndex != 2)
          {
            cell.ReportIconIndex = 2;
          }
					e.FormattingApplied = true;
				}
			}
			if (this.colOrderProgressText != null && e.ColumnIndex == this.colOrderProgressText.Index)
			{
				// The value is cast to short; a negative value shows empty, and 45 shows as 45 %.
				if (e.Value == null || (short)e.Value < 0)
				{
					e.Value = "";
				}
				else
				{
					e.Value = e.Value.ToString() + " %";
				}
				e.FormattingApplied = true;
			}
		}

		private void dgvOrders_SelectionChanged(object sender, EventArgs e)
		{
			// Forwards with this control as sender and the original args, which are null when
			// called from RefreshSelectedRow.
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, e);
		}

		private void dgvOrders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// No row information is passed; subscribers read SelectedRow or SelectedRows.
			if (this.RowDoubleClick != null)
				this.RowDoubleClick(this, EventArgs.Empty);
		}

		/// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
		{
      // Designer components are disposed only on an explicit Dispose, not from a finalizer.
      if( disposing )
			{
        if (components != null) 
				{
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      dgvOrders = new IxleRia.RwDataGridView.RwDataGridView();
      ((System.ComponentModel.ISupportInitialize)(dgvOrders)).BeginInit();
      SuspendLayout();
      // 
      // dgvOrders
      // 
      dgvOrders.AllowUserToAddRows = false;
      dgvOrders.AllowUserToDeleteRows = false;
      dgvOrders.AllowUserToResizeRows = false;
      dgvOrders.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      dgvOrders.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
      dgvOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      dgvOrders.DefaultCellStyle = dataGridViewCellStyle1;
      dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
      dgvOrders.Location = new System.Drawing.Point(0, 0);
      dgvOrders.Name = "dgvOrders";
      dgvOrders.RowHeadersVisible = false;
      dgvOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dgvOrders.Size = new System.Drawing.Size(150, 150);
      dgvOrders.TabIndex = 0;
      dgvOrders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvOrders_CellDoubleClick);
      dgvOrders.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgvOrders_CellFormatting);
      dgvOrders.SelectionChanged += new System.EventHandler(dgvOrders_SelectionChanged);
      // 
      // ctrlOrders
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(dgvOrders);
      Name = "ctrlOrders";
      ((System.ComponentModel.ISupportInitialize)(dgvOrders)).EndInit();
      ResumeLayout(false);
    }

    #endregion

    #region member objects

    /// <summary>
    /// Data source of dgvOrders once AddColumns runs; AddOrders and AddOrderXml fill it, and the
    /// selection getters look rows up in it.
    /// </summary>
    private DataSetDc.DcOrdersDataTable dtDcOrders = new DataSetDc.DcOrdersDataTable();
		/// <summary>
		/// Modules keyed by ModulID, filled by LoadExistingModules and updated by UpdateOrderXml
		/// for done orders.
		/// </summary>
		private DataSetDc.ExistingModulesDataTable dtDcExistingModules = new DataSetDc.ExistingModulesDataTable();

		/// <summary>
		/// Filled by AddOrderXml for smart lock orders waiting for manual execution, keyed by the
		/// MacAddress text of each address; readonly fixes only the reference, not the contents.
		/// </summary>
		public readonly Dictionary<string, BluetoothAddress> NeededSmartLock23BTAdresses = new Dictionary<string,BluetoothAddress>();

		/// <summary>
		/// Column fields are replaced on each AddColumns call; a conditional one keeps its previous
		/// object when it is not rebuilt.
		/// </summary>
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckBox;
		private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colDatabaseName;
		private System.Windows.Forms.DataGridViewTextBoxColumn			colDBID;
		private System.Windows.Forms.DataGridViewTextBoxColumn			colModulID;
		private System.Windows.Forms.DataGridViewTextBoxColumn			colSenderAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn			colFileName;
		private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colModulName;
		private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colOrder;
		private IxleRia.RwDataGridView.RwDataGridViewImageFieldColumn colOrderType;
		private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colDependsOnOrder;
		private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colOrderState;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOrderProgressText;
		private IxleRia.RwDataGridView.RwDataGridViewProgressColumn colOrderProgressBar;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCreationTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModificationTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colExecutionStartTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colExecutionFinishTime;
		/// <summary>
		/// Set by AddColumns; decides which columns exist and which saved-layout key is used.
		/// </summary>
		private DcOrderShowTypes dcOrderShowType;
		private System.Windows.Forms.ImageList mekmIconsImageList;
		/// <summary>
		/// Created here and filled by LoadIconLists on each AddColumns call.
		/// </summary>
		private System.Windows.Forms.ImageList iListDatabaseName        = new ImageList();
		private System.Windows.Forms.ImageList iListOrderGroupType      = new ImageList();
		private System.Windows.Forms.ImageList iListDependsOnOrderGroupType = new ImageList();
		private System.Windows.Forms.ImageList iListOrderType           = new ImageList();
		private System.Windows.Forms.ImageList iListOrderStates         = new ImageList();

    private System.ComponentModel.IContainer components;
    private IxleRia.RwDataGridView.RwDataGridView dgvOrders;
    #endregion

    /// <summary>
    /// Event der ausgelöst wird, wenn die Selektion sich geändert hat.
    /// </summary>
    public event EventHandler SelectionChanged;
    /// <summary>
    /// Event der ausgelöst wird, wenn ein Click in eine Zeile innerhalb des DataGridView erfolgt.
    /// </summary>
    public event EventHandler RowDoubleClick;
	}
}
