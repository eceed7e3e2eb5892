/*
 * Runs the order side of the module form: it handles the callbacks that report when an order
 * starts, ends, is aborted or is formatting, and when a module is done, and its buttons create
 * interactive orders through InteractiveOrderCreator. StartOrder finds the order's DataRow and
 * grid row, colours the grid and stores rowOrder and StartedOrderDgvRow. OrderDone then writes the
 * result into that row, clears rowOrder and passes the module values to the display setters.
 * ModulDone then shows the summary, or first creates firmware update orders when
 * NeedFirmwareUpdate asks for them. ClearAll, Disconnected and HideInterface reset the shared
 * state, and SetSoftwareRights turns the stored allow flags into enabled buttons and lock icons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolreVik
{
    internal partial class frmUserInterface
    {
        /// <summary>
        /// Stops the format indicator and ignores the call unless it is for the module shown. When
        /// NeedFirmwareUpdate reports a pending update, it creates update orders and skips the
        /// completion display. Otherwise, if the order table has rows, it shows either the done
        /// state or the error state.
        /// </summary>
        public void ModulDone(Guid ModulID, string Message)
        {
            // The format indicator is hidden before the module check, so it also stops when the
            // callback is for another module.
            tmrFormatMem.Stop();
            panelFormatRunning.Visible = false;

            // After ClearAll or a hybrid address reset, modulID is Guid.Empty, so callbacks that
            // still arrive for the previous module end here.
            if (modulID != ModulID) return;

            // Firmwareupdate durchführen ist nötig und noch nicht passiert
            FirmwareTypes FirmwareType = NeedFirmwareUpdate();
            // Any result other than None takes this branch alone, so the done or error display
            // below is not updated while update orders are queued.
            if (FirmwareType != FirmwareTypes.None)
            {
                try
                {
                    int TotalOrders = 0;
                    string ErrorMessage = "";

                    // FirmwareD and FirmwareD63 pass false,true as the first two flags, and
                    // FirmwareF passes true,false. This matches btnFirmwareUpdate_Click, where
                    // optFirmwareF.Checked supplies the first flag. A value outside these cases
                    // leaves ErrorMessage empty, so the else branch below still unchecks the
                    // program options.
                    switch (FirmwareType)
                    {
                        case FirmwareTypes.FirmwareD:
                        case FirmwareTypes.FirmwareD63:
                            // The shift drops the low byte of hybridTypeVersionSub, e.g. 0x0312 >>
                            // 8 gives 0x03. Without a logged-in software user, Guid.Empty is
                            // passed as the user ID.
                            ErrorMessage = InteractiveOrderCreator.Create_Update(MEKM3.ConnectionDrivers.Direct, modulID, hybridTypeVersionSub >> 8, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, false, true, true, true, ref TotalOrders);
                            break;

                        case FirmwareTypes.FirmwareF:
                            ErrorMessage = InteractiveOrderCreator.Create_Update(MEKM3.ConnectionDrivers.Direct, modulID, hybridTypeVersionSub >> 8, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, true, false, true, true, ref TotalOrders);
                            break;
                    }
                    // Create_Update reports expected problems as a non-empty string, shown in an
                    // info box. Exceptions go to the catch below instead.
                    if (ErrorMessage != "")
                    {
                        MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                    }
                    else
                    {
                        chkProgramMem.Checked = false;
                        chkProgramFull.Checked = false;
                    }
                }
                catch (Exception Exc)
                {
                    // Failures here are shown modally with ErrorNums.UserCommand. OrderDone and
                    // ClearAll instead collect non-modal boxes in ErrorBoxes.
                    MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
                }
            }

            // Normale Behandlung beim Fertig eines Modulauftrags
            else if (dtOrders.Rows.Count > 0)
            {
                // The progress bar and the running icon are hidden whatever the result, since the
                // module has finished its orders.
                progressBarModul.Visible = false;
                picOrdersRunning.Visible = false;

                picNoOrders.Visible = false;
                // An empty Message means success: the done icon is shown and groupBoxMain is
                // enabled. Any text counts as an error and disables groupBoxMain. ClearAll enables
                // it again.
                if (Message == "")
                {
                    picError.Visible = false;
                    picOrdersDone.Visible = true;

                    groupBoxMain.Enabled = true;
                }
                else
                {
                    picOrdersDone.Visible = false;
                    picError.Visible = true;

                    groupBoxMain.Enabled = false;
                }

                // Message, when present, becomes the first line of the status text. On success the
                // translated "all orders completed" line is used instead.
                string Text = Message == "" ? Translate("OrderStateReady", "Alle Aufträge abgeschlossen.") : Message;
                // The Direct and _None workers get a second line suggesting new orders or a
                // disconnect. Every other worker type only gets the disconnect hint.
                if (orderWorker.WorkerType == MEKM3.ConnectionDrivers.Direct || orderWorker.WorkerType == MEKM3.ConnectionDrivers._None)
                {
                    lblOrderState.Text = Text + "\n" + Translate("NoOrdersLine2Direct", "Erstellen Sie jetzt neue Aufträge oder trennen Sie die Verbindung.");
                }
                else
                {
                    lblOrderState.Text = Text + "\n" + Translate("NoOrdersLine2SerialPoll", "Sie können die Verbindung jetzt trennen.");
                }

                // Refresh is enabled once the module is done. ClearAll(true) disables it while
                // data is being read.
                btnRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the marker cell of the row that StartOrder remembered. The row is not looked up
        /// by OrderID.
        /// </summary>
        public void OrderAborted(int OrderID)
        {
            tmrFormatMem.Stop();
            panelFormatRunning.Visible = false;

            // StartedOrderDgvRow is null until StartOrder has found a matching grid row, so the
            // check keeps an abort before any start from throwing.
            if (StartedOrderDgvRow != null)
            {
                StartedOrderDgvRow.Cells[colDummy.Index].Value = "";
            }

            // Die Meldung, dass ein Modulauftrag laeuft, wird schon beim erfolgreichen Start durch den Worker geloescht !!!
        }

        /// <summary>
        /// Walks every grid row. The row with OrderID gets highlight colours, is selected and may
        /// be scrolled into view. Every other row is coloured from its Progress value.
        /// </summary>
        private void SetRowColors(int OrderID)
        {
            foreach (DataGridViewRow Row in dgvOrders.Rows)
            {
                // The cell must hold a boxed int. A row with any other value throws
                // InvalidCastException, which the caller in StartOrder catches.
                if ((int)Row.Cells[colOrderID.Index].Value == OrderID)
                {
                    // Selection colours are set to the same highlight colours, so the started row
                    // looks the same whether or not the grid has it selected.
                    Row.DefaultCellStyle.ForeColor = SystemColors.HighlightText;
                    Row.DefaultCellStyle.BackColor = SystemColors.Highlight;
                    Row.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                    Row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                    Row.Selected = true;
                    // Scrolls only when this is the last row or the next row is off screen.
                    // Example: with rows 0 to 9 visible, highlighting row 9 hides nothing below it
                    // only if row 10 is displayed; otherwise row 9 becomes the top row.
                    if (Row.Index == dgvOrders.Rows.Count - 1 || !dgvOrders.Rows[Row.Index + 1].Displayed)
                    {
                        // A minimized grid cannot be scrolled reliably, so the index is stored in
                        // the form field, and InterfaceSizeChanged applies it once the window is
                        // restored.
                        if (WindowState == FormWindowState.Minimized)

                            FirstDisplayedScrollingRowIndex = Row.Index;
                        else
                        {
                            dgvOrders.FirstDisplayedScrollingRowIndex = Row.Index;
                            // -1 marks that no deferred scroll is pending, so InterfaceSizeChanged
                            // leaves the grid alone.
                            FirstDisplayedScrollingRowIndex = -1;
                        }
                    }
                }
                else
                {
                    // The cell must hold a boxed short. Progress from -1 to 101 gets normal window
                    // colours. Any other value, such as 102 or -2, gets grey text on the control
                    // colour.
                    short Progress = (short)Row.Cells[colProgress.Index].Value;
                    if (Progress >= -1 && Progress < 102)
                    {
                        Row.DefaultCellStyle.ForeColor = SystemColors.WindowText;
                        Row.DefaultCellStyle.BackColor = SystemColors.Window;
                        Row.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
                        Row.DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                    }
                    else
                    {
                        Row.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                        Row.DefaultCellStyle.BackColor = SystemColors.Control;
                        Row.DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
                        Row.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                    }
                }
            }
        }

        /// <summary>
        /// Handles each finished order. It advances the module progress bar by 100 per order and
        /// stores OrderMessage as the row's Progress. It then passes the reported type, state,
        /// clock, log and BTR/EFF values to the display setters, and in bootloader mode hides the
        /// form and reconnects.
        /// </summary>
        public void OrderDone(Guid ModulID, int OrderID, MEKM3.OrderDoneMessages OrderMessage, int HybridTypeVersion, int? HybridSubVersion, MEKM3.ModulHwStateFlags StateBits, TimeSpan ClockDiff, int MaxLog, int LogCount, int NewLogCount, Int64 LastBtrCounter, Int64 LastEffCounter, Int64 BtrCounter, Int64 EffCounter)
        {
            tmrFormatMem.Stop();
            panelFormatRunning.Visible = false;

            // Same marker reset as in OrderAborted, using the row that StartOrder found.
            if (StartedOrderDgvRow != null)
            {
                StartedOrderDgvRow.Cells[colDummy.Index].Value = "";
            }

            // orderDoneCount grows with every call. Example: the third order gives 300. With a
            // Maximum of 250 the bar is set to 250, because ProgressBar.Value throws
            // ArgumentOutOfRangeException above Maximum.
            orderDoneCount++;
            int NewOrderDoneValue = orderDoneCount * 100;
            if (NewOrderDoneValue <= progressBarModul.Maximum)
                progressBarModul.Value = NewOrderDoneValue;
            else
                progressBarModul.Value = progressBarModul.Maximum;

            // Aufträge aus der Liste
            try
            {
                // rowOrder is normally set by StartOrder. When it is null, the row is looked up by
                // OrderID in dtOrders.
                if (dgvOrders != null)
                {
                    // Finden
                    if (rowOrder == null)
                    {
                        rowOrder = dtOrders.FindByOrderID(OrderID);
                    }

                    if (rowOrder != null)
                    {
                        // OrderMessage is stored as Progress in both branches. Only when the
                        // earlier Progress was 102 or higher is tmrOrdersSaveDone started, so the
                        // row colour changes on the timer's next tick and not right away.
                        if (rowOrder.Progress < 102)
                        {
                            // Farbe jetzt oder nach dem Cache-Schreiben ändern
                            rowOrder.Progress = (short)OrderMessage;
                        }
                        else
                        {
                            // Farbe erst beim nächsten Aufruf des Timers ändern
                            rowOrder.Progress = (short)OrderMessage;
                            tmrOrdersSaveDone.Start();
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
            // rowOrder belongs only to the order that just finished. Clearing it makes a later
            // OrderDone without a StartOrder look its row up by ID.
            rowOrder = null;

            //Auftrag fertig, ausgeführt melden
            try
            {
                // The setters run in this order. An exception in one skips the rest, and the timer
                // start, and adds a non-modal error box to ErrorBoxes. HideInterface disposes
                // those boxes.
                SetHybridTypeVersion(ModulID, HybridTypeVersion, HybridSubVersion);
                SetModulStates(StateBits);
                SetClockDiff(ClockDiff);
                SetLogSize(ModulID, MaxLog, LogCount, NewLogCount);
                SetBtr(ModulID, LastBtrCounter, LastEffCounter, BtrCounter, EffCounter);

                // ggf. dgvOrders aktualisieren
                if (OrderMessage == MEKM3.OrderDoneMessages.OrderFinishedAndSaved)
                {
                    // A finished and saved order starts tmrOrdersSaveDone, the same timer that
                    // lblProgramState_Click starts.
                    tmrOrdersSaveDone.Start();
                }
            }
            catch (System.Exception Exc)
            {
                ErrorBoxes.Add(MEKM3.frmErrorBox.Show(this, MEKM3.ErrorNums.UserInterface, this.Text, Exc));
            }

            // Programm im Bootloader-Mode schließen
            if (BootloaderMode)
            {
                // In bootloader mode every finished order hides the form and makes the worker
                // reconnect the module.
                this.Hide();
                orderWorker.ReconnectModul();
            }
        }

        /// <summary>
        /// Shows or hides the format indicator for any ModulID, since the argument is not compared
        /// with modulID.
        /// </summary>
        public void Formatting(Guid ModulID, bool FormatRunning)
        {
            if (FormatRunning)
            {
                // The bar restarts at 0, and tmrFormatMem_Tick then steps it and wraps it back to
                // 0 at Maximum.
                progressBarFormatMem.Value = 0;
                tmrFormatMem.Start();
                panelFormatRunning.Visible = true;
            }
            else
            {
                tmrFormatMem.Stop();
                panelFormatRunning.Visible = false;
            }
        }

        /// <summary>
        /// Called when an order begins. It stores the order ID, finds and possibly reloads the
        /// order's DataRow into rowOrder, colours the grid around the order and remembers its grid
        /// row and start time.
        /// </summary>
        public void StartOrder(Guid ModulID, int OrderID, bool AskForOrder)
        {
            tmrFormatMem.Stop();
            panelFormatRunning.Visible = false;

            // OrderDone later uses rowOrder, which is set here, to write the result without a
            // second search.
            orderID = OrderID;

            if (dtOrders != null)
            {
                rowOrder = dtOrders.FindByOrderID(orderID);
                // When either of the two lowest bits of OrderType is set, the row is refilled from
                // the database through FillByOrderID. The reference is then fetched again from
                // dtOrders, and the grid is invalidated so it repaints with the reloaded values.
                if (rowOrder != null && (rowOrder.OrderType & 3) > 0)
                {
                    Da.taDaOrdersWithState.FillByOrderID(dtOrders, orderID);
                    rowOrder = dtOrders.FindByOrderID(orderID);
                    dgvOrders.Invalidate();
                }
            }
            else
                rowOrder = null;

            try
            {
                // Any exception while colouring rows is discarded, so the order still starts and
                // its row is still searched for below.
                if (dgvOrders != null)
                {
                    // Darstellung der Aufträge ändern
                    SetRowColors(OrderID);
                }
            }
            catch (System.Exception)
            {
            }

            // The first grid row whose colOrderID equals OrderID is remembered. When none matches,
            // StartedOrderDgvRow keeps the row from the earlier order.
            foreach (DataGridViewRow Row in dgvOrders.Rows)
            {
                if ((int)Row.Cells[colOrderID.Index].Value == OrderID)
                {
                    StartedOrderDgvRow = Row;
                    break;
                }
            }
            // DateTime.Now records the local start time of the order.
            StartOrderTime = DateTime.Now;
        }

        /// <summary>
        /// Unchecks the program options, hides btnBtrSet when AutoSums.Service is not valid,
        /// disposes every collected error box and then lets the base class hide the interface.
        /// </summary>
        public override void HideInterface()
        {
            chkProgramMem.Checked = false;
            chkProgramFull.Checked = false;

            if (!AutoSums.Service.Valid) btnBtrSet.Visible = false;

            // Boxes opened with frmErrorBox.Show are not modal. Disposing them here keeps them
            // from outliving the hidden interface, and clearing the list stops them being disposed
            // twice.
            foreach (MEKM3.frmErrorBox ErrorBox in ErrorBoxes)
            {
                ErrorBox.Dispose();
            }
            ErrorBoxes.Clear();

            base.HideInterface();
        }

        /// <summary>
        /// After the base handling, applies a scroll position that SetRowColors deferred while the
        /// window was minimized.
        /// </summary>
        protected override void InterfaceSizeChanged()
        {
            base.InterfaceSizeChanged();
            if (WindowState != FormWindowState.Minimized)
            {
                // An index that no longer exists, for example after ClearAll emptied the rows,
                // throws on assignment. The exception is discarded, and the pending value is reset
                // to -1 in either case.
                if (FirstDisplayedScrollingRowIndex != -1)
                {
                    try
                    {
                        dgvOrders.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
                    }
                    catch (Exception)
                    { }
                    FirstDisplayedScrollingRowIndex = -1;
                }
            }
        }

        public void ClearAll(bool WaitForData)
        {
            // Returns the form to its no-module state. modulID becomes Guid.Empty, which makes
            // ModulDone ignore callbacks that still arrive and makes SetSoftwareRights skip its
            // rights evaluation.
            try
            {
                // Alles auf Anfang = lblWaitForData

                modulID = Guid.Empty;

                // tableModulStates ungültig-Symbol
                picModul.Image = null;
                lblModulName.Text = "";

                if (dtOrders != null)
                {
                    dtOrders.Clear();
                }

                // Undoes the disable that ModulDone applies when a module reports an error.
                groupBoxMain.Enabled = true;

                //Schlossbereich
                picClearCrashLocked.Visible = false;
                picClearCrashLocked.Visible = false;
                picProgramLocked.Visible = false;
                piclogReadAllLocked.Visible = false;
                picLogReadNewLocked.Visible = false;
                picUserBtrSetLocked.Visible = false;
                picBtrReadLocked.Visible = false;
                picBtrSetLocked.Visible = false;

                // ModulState-Tabelle löschen
                foreach (Control Ctrl in tableLayoutPanelModulStates.Controls)
                {
                    // Only PictureBox children of the module state table are hidden. Other
                    // controls in it keep their visibility.
                    if (Ctrl is PictureBox)
                        Ctrl.Visible = false;
                }

                // Uhrzeit
                picClockDiffMinus.Visible = false;
                picClockDiffPlus.Visible = false;
                picClockDiffPlusMinus.Visible = false;
                lblClockDiffValue.Text = "";

                // Programmierzustand löschen
                picProgramStateConfig.Visible = false;
                picProgramStateFull.Visible = false;
                picProgramStateImpossible.Visible = false;
                picProgramStateMem.Visible = false;
                picProgramStateOK.Visible = false;
                picProgramStateOKButLocked.Visible = false;
                picProgramStateQuick.Visible = false;
                picProgramStateRunning.Visible = false;
                lblProgramStateValue.Text = "";
                // The transparent background removes whatever state colour the program state panel
                // had.
                panelProgramStateValue.BackColor = Color.Transparent;
                chkProgramMem.Checked = false;
                chkProgramFull.Checked = false;

                // Firmwareversion löschen
                this.optFirmwareD.Text = "";
                this.optFirmwareF.Text = "";
                this.lblFirmwareVersionValue.Text = "";

                // Logbuch löschen
                lblLogMaxSizeValue.Text = "";
                lblLocActualSizeValue.Text = "";
                lblLogCountNewValue.Text = "";
                picLogRunning.Visible = false;
                panelLogCountrNewValue.BackColor = Color.Transparent;

                // BTR/EFF löschen
                lblLastBtrValue.Text = "";
                lblLastEffValue.Text = "";
                lblActualBtrValue.Text = "";
                lblActualEffValue.Text = "";
                picBtrRunning.Visible = false;
                panelBtrEffValue.BackColor = Color.Transparent;

                // Aufträge löschen
                picOrdersDone.Visible = false;
                picNoOrders.Visible = false;
                picOrdersRunning.Visible = false;
                picError.Visible = false;

                // Meldung löschen
                lblOrderState.Text = "";
                progressBarModul.Visible = false;

                //
                //  Tabelle zum Daten abholen mit Wartemeldung ausblenden 
                //
                tableInteractive.Enabled = false;
                // tableInteractive is disabled above. WaitForData picks the text: true shows the
                // "reading data, please wait" message, and false shows "no module connected".
                if (WaitForData)
                {
                    lblNoOrders.Text = Translate("WaitForData", "Daten werden gelesen!") + "\n\n" + Translate("PleaseWait", "Bitte warten...");
                }
                else
                {
                    lblNoOrders.Text = Translate("NoModulConnected", "Momentan ist kein Modul angeschlossen!") + "\n\n" + Translate("ConnectModulNow", "Sie können jetzt ein Modul anschließen.");
                }
                lblNoOrders.Visible = true;

                // Refresh is only usable when no data is expected, so the user cannot trigger a
                // reconnect while reading is still under way.
                btnRefresh.Enabled = !WaitForData;
            }
            catch (System.Exception Exc)
            {
                // A failure stops the reset at that step and is collected as a non-modal error box
                // in ErrorBoxes.
                ErrorBoxes.Add(MEKM3.frmErrorBox.Show(this, MEKM3.ErrorNums.UserInterface, this.Text, Exc));
            }
        }

        /// <summary>
        /// Stops the format indicator, lets the base class handle the disconnect, and then resets
        /// the display with the "no module connected" text and refresh enabled.
        /// </summary>
        public override void Disconnected()
        {
            tmrFormatMem.Stop();
            panelFormatRunning.Visible = false;

            base.Disconnected();
            ClearAll(false);
        }

        /// <summary>
        /// Unchecks both program options before hiding. HideInterface unchecks them as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            chkProgramMem.Checked = false;
            chkProgramFull.Checked = false;
            HideInterface();
        }

        /// <summary>
        /// Unsubscribes from the notify client and disposes Icons, Da, Connection and dgvOrders,
        /// setting each to null. Each group has its own try block, so a failure in one group does
        /// not stop the later groups, though it does skip the rest of its own group.
        /// </summary>
        protected override void InterfaceFormClosing()
        {
            base.InterfaceFormClosing();

            try
            {
                // Removing a newly created delegate works because delegate equality compares
                // target and method, so the handler added with the same method is detached.
                MekmNotifyClient.Notify -= new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            catch
            {
            }

            try
            {
                if (Icons != null)
                {
                    Icons.Dispose();
                    Icons = null;
                }
                if (Da != null)
                {
                    Da.Dispose();
                    Da = null;
                }
                if (Connection != null)
                {
                    Connection.Dispose();
                    Connection = null;
                }
            }
            catch
            {
            }

            try
            {
                if (dgvOrders != null)
                {
                    dgvOrders.Dispose();
                    // Later order callbacks check dgvOrders for null before using it, because the
                    // grid is set to null once the form closes.
                    dgvOrders = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when both Shift and Ctrl are held, and Alt may be held too. After an OK in the
        /// warning dialog it resets the module's hybrid address.
        /// </summary>
        private void picModul_Click(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, this.Text, Translate("ReallyResetHybridAddress", "Die Hybridadresse des angeschlossenen\nModuls wird jetzt zurückgesetzt!\nDas Modul muss danach mit einem\nModultausch-Auftrag neu programmiert werden!")) == DialogResult.OK)
                {
                    this.Hide();
                    orderWorker.ResetHybridAddress();
                    // The form is hidden before the worker call. Clearing modulID then makes
                    // ModulDone ignore leftover callbacks for the old module.
                    modulID = Guid.Empty;
                }
            }
        }

        /// <summary>
        /// After Shift+Ctrl and an OK, drops the prepared module exchange. It clears the stored
        /// pre-init values for modulID in a MekmDx opened on Connection and disposed by using, then
        /// hides the form and reconnects the module.
        /// </summary>
        private void LblNoOrders_DismissXChange_Click(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, this.Text, Translate("DismissModulXchange", "Den vorbereiteten Modultausch jetzt verwerfen und mit diesem ursprünglichen Modul fortfahren?")) == DialogResult.OK)
                {
                    using (ValsaRa.MekmDx Database = new ValsaRa.MekmDx(Connection, false))
                        Database.taDxModulesState.ClearPreInitOldValues(modulID);
                    this.Hide();
                    orderWorker.ReconnectModul();
                }
            }
        }

        /// <summary>
        /// After Shift+Ctrl and an OK, has the worker carry out the prepared module exchange. It
        /// then replaces the notice label with the interactive table and leaves pre-init mode.
        /// </summary>
        private void lblNoOrders_Click(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, this.Text, Translate("DoRealModulXchange", "Den vorbereiteten Modultausch jetzt mit diesem Modul durchführen?")) == DialogResult.OK)
                {
                    orderWorker.DoRealModulXchange();

                    lblNoOrders.Visible = false;
                    tableInteractive.Visible = true;

                    PreInitMode = false;
                }
            }
        }

        /// <summary>
        /// Uses a Yes/No question, unlike the other Shift+Ctrl handlers. Only Yes makes the worker
        /// reconnect while ignoring offline mode.
        /// </summary>
        private void lblNoOrders_IgnorOffline_Click(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                if (MEKM3.frmQuestionBox.ShowYesNoDialog(this, this.Text, Translate("IgnorOffline", "Das Modul trotz Offline-Modus jetzt verbinden?")) == DialogResult.Yes)
                {
                    orderWorker.DoReconnectIgnorOffline();
                }
            }
        }

        /// <summary>
        /// Hides the form and reconnects, so the module data is read again from the start.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.Hide();

            orderWorker.ReconnectModul();
        }

        /// <summary>
        /// Steps the bar until it reaches Maximum and then wraps to 0, so the bar cycles for as
        /// long as formatting runs. Example: with Maximum 100 and Step 10 it goes 0, 10 … 100, 0.
        /// </summary>
        private void tmrFormatMem_Tick(object sender, EventArgs e)
        {
            if (progressBarFormatMem.Value < progressBarFormatMem.Maximum)
                progressBarFormatMem.PerformStep();
            else
                progressBarFormatMem.Value = 0;
        }

        private void btnClearCrash_Click(object sender, EventArgs e)
        {
            // Creates a clear-crash order for the current module, using the logged-in user or
            // Guid.Empty.
            InteractiveOrderCreator.Create_ClearCrash(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
        }

        private void btnGarageOnOff_Click(object sender, EventArgs e)
        {
            // A Tag of true creates GarageOn, and a null or false Tag creates GarageOff. A
            // non-null Tag must be a bool, or the cast throws.
            if (btnGarageOnOff.Tag != null && (bool)btnGarageOnOff.Tag)
                InteractiveOrderCreator.Create_GarageOn(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
            else
                InteractiveOrderCreator.Create_GarageOff(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
        }

        private void btnTeachStart_Click(object sender, EventArgs e)
        {
            // TeachStartFktID.Test is passed as the function to start.
            InteractiveOrderCreator.Create_TeachStart(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, TeachStartFktID.Test);
        }

        private void btnTeachStop_Click(object sender, EventArgs e)
        {
            InteractiveOrderCreator.Create_TeachStop(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
        }

        private void btnSetClock_Click(object sender, EventArgs e)
        {
            try
            {
                // Create_SetClock returns an empty string on success. Any other text is shown in
                // an info box.
                string ErrorMessage = InteractiveOrderCreator.Create_SetClock(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
                if (ErrorMessage != "")
                {
                    MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                }
            }
            catch (Exception Exc)
            {
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
            }
        }

        /// <summary>
        /// Creates a program update order. The first two flags are both false, the third is true
        /// when either checkbox is checked, and the fourth follows chkProgramMem alone.
        /// </summary>
        private void btnProgram_Click(object sender, EventArgs e)
        {
            try
            {
                int TotalOrders = 0;
                string ErrorMessage = InteractiveOrderCreator.Create_Update(MEKM3.ConnectionDrivers.Direct, modulID, hybridTypeVersionSub >> 8, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, false, false, chkProgramFull.Checked || chkProgramMem.Checked, chkProgramMem.Checked, ref TotalOrders);
                if (ErrorMessage != "")
                {
                    MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                }
            }
            catch (Exception Exc)
            {
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
            }

            // Both checkboxes are cleared after every attempt, even after an error message. The
            // firmware update handler clears them only on success.
            chkProgramMem.Checked = false;
            chkProgramFull.Checked = false;
        }

        /// <summary>
        /// Does nothing until one of the two firmware options is chosen. The F option gives
        /// true,false for the first two flags, and D gives false,true, the same as ModulDone's D
        /// path.
        /// </summary>
        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            if (optFirmwareF.Checked || optFirmwareD.Checked)
            {
                try
                {
                    int TotalOrders = 0;
                    string ErrorMessage = InteractiveOrderCreator.Create_Update(MEKM3.ConnectionDrivers.Direct, modulID, hybridTypeVersionSub >> 8, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, optFirmwareF.Checked, !optFirmwareF.Checked, true, true, ref TotalOrders);
                    if (ErrorMessage != "")
                    {
                        MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                    }
                    else
                    {
                        chkProgramMem.Checked = false;
                        chkProgramFull.Checked = false;
                    }
                }
                catch (Exception Exc)
                {
                    MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
                }
            }
        }

        private void btnLogReadAll_Click(object sender, EventArgs e)
        {
            try
            {
                string ErrorMessage;
                int TotalOrders;
                // The third argument is true here and false in btnLogReadNew_Click. The count
                // comes from numLogReadNum only when chkLogReadNum is checked, otherwise it is 0.
                // Example: checked with 50.0 gives 50. The decimal is cast to int, so any fraction
                // is truncated.
                ErrorMessage = InteractiveOrderCreator.Create_ReadLog(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, true, chkLogReadNum.Checked ? (int)numLogReadNum.Value : 0, null, out TotalOrders);
                if (ErrorMessage != "")
                {
                    MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                }
            }
            catch (Exception Exc)
            {
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
            }
        }

        private void btnLogReadNew_Click(object sender, EventArgs e)
        {
            try
            {
                string ErrorMessage;
                int TotalOrders;
                // Same as reading all, except that the third argument is false.
                ErrorMessage = InteractiveOrderCreator.Create_ReadLog(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, false, chkLogReadNum.Checked ? (int)numLogReadNum.Value : 0, null, out TotalOrders);
                if (ErrorMessage != "")
                {
                    MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                }
            }
            catch (Exception Exc)
            {
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
            }
        }

        private void btnBtrRead_Click(object sender, EventArgs e)
        {
            try
            {
                // A reading order for the BTR/EFF counters. Any error text is shown in an info
                // box.
                string ErrorMessage = InteractiveOrderCreator.Create_ReadBtr(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty);
                if (ErrorMessage != "")
                {
                    MEKM3.frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                }
            }
            catch (Exception Exc)
            {
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.UserCommand, this.Text, Exc);
            }
        }

        private void btnUserBtrSet_Click(object sender, EventArgs e)
        {
            // The order is only created when the dialog returns OK. The dialog form is disposed by
            // the using block whatever its result.
            using (frmSetUserBtr UserBtrForm = new frmSetUserBtr())
            {
                if (UserBtrForm.ShowDialog(this) == DialogResult.OK)
                {
                    InteractiveOrderCreator.Create_SetUserBtr(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, UserBtrForm.ConfigSetUserBtr);
                }
            }
        }

        private void btnBtrSet_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current BTR and EFF counters. The order receives the
            // difference values the dialog computes.
            using (frmSetBtr BtrForm = new frmSetBtr(ActualBtrCounter, ActualEffCounter))
            {
                if (BtrForm.ShowDialog(this) == DialogResult.OK)
                {
                    InteractiveOrderCreator.Create_SetBtr(modulID, ActualSoftwareUser != null ? ActualSoftwareUser.UserID : Guid.Empty, BtrForm.BtrDiffValue, BtrForm.EffDiffValue);
                }
            }
        }

        /// <summary>
        /// Recomputes the allow flags and control states, but only for the Direct or _None worker
        /// and a non-empty modulID. In bootloader mode it only blanks the BTR/EFF labels. Otherwise
        /// it derives every right and applies it to the buttons and lock icons.
        /// </summary>
        public override void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            base.SetSoftwareRights(softwareUser);

            if (orderWorker.WorkerType == MEKM3.ConnectionDrivers.Direct || orderWorker.WorkerType == MEKM3.ConnectionDrivers._None)
            {
                if (modulID != Guid.Empty)
                {
                    if (BootloaderMode)
                    {
                        lblLastBtrValue.Text = "";
                        lblLastEffValue.Text = "";
                        lblActualBtrValue.Text = "";
                        lblActualEffValue.Text = "";
                    }
                    else
                    {
                        // Having no logged-in software user is handled like an administrator:
                        // every right is granted.
                        if (ActualSoftwareUser == null || ActualSoftwareUser.IsAdmin)
                        {
                            allowTeach = true;
                            allowClearCrash = true;
                            allowGarage = true;
                            allowSetClock = true;
                            allowProgram = true;
                            allowReadLog = true;
                            allowUserBtrSet = true;
                            allowBtrRead = true;
                            allowBtrSet = true;
                            allowViewBtr = true;
                        }
                        else
                        {
                            allowTeach = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.ModulesViewCrashRemoteTeach, modulID);
                            allowClearCrash = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterClearCrash, modulID);
                            allowGarage = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterGarage, modulID);
                            // SetClock and UserBtrSet both depend on InfocenterCreateStateOrder,
                            // and ReadLog and BtrRead both depend on LogView, so each pair always
                            // changes together.
                            allowSetClock = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterCreateStateOrder, modulID);
                            allowProgram = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterCreateProgramOrder, modulID);
                            allowReadLog = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.LogView, modulID);
                            allowUserBtrSet = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterCreateStateOrder, modulID);
                            allowBtrRead = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.LogView, modulID);
                            allowBtrSet = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InfocenterSetBtr, modulID);
                            allowViewBtr = ActualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.BtrView, modulID);
                        }

                        //Bereich Test
                        picTeach.Visible = hasCSIII && !allowTeach;
                        btnTeachStart.Enabled = hasCSIII && allowTeach;
                        btnTeachStop.Enabled = hasCSIII && allowTeach;
                        // btnClearCrash.Tag must already hold a bool here, because unboxing a null
                        // Tag throws.
                        btnClearCrash.Enabled = allowClearCrash && ((bool)btnClearCrash.Tag);
                        picClearCrashLocked.Visible = !allowClearCrash;
                        btnGarageOnOff.Enabled = allowGarage;
                        picGarage.Visible = hasGarage && !allowGarage;

                        // Bereich Uhr
                        btnSetClock.Enabled = allowSetClock;
                        picSetClockLocked.Visible = !allowSetClock;

                        //Bereich Programmierung
                        btnProgram.Enabled = allowProgram && ((bool)btnProgram.Tag || chkProgramFull.Checked || chkProgramMem.Checked);
                        chkProgramFull.Visible = allowProgram;
                        // chkProgramMem is offered only for device types with a memory size,
                        // looked up from the upper byte of hybridTypeVersionSub.
                        chkProgramMem.Visible = allowProgram && MEKM3.GlobalDeviceProperties.GetHasMemSize(hybridTypeVersionSub >> 8);
                        picProgramLocked.Visible = !allowProgram;

                        //Logbucheintragslesen
                        btnLogReadAll.Enabled = allowReadLog && LogCount != 0;
                        piclogReadAllLocked.Visible = !allowReadLog;
                        btnLogReadNew.Enabled = allowReadLog && NewLogCount > 0 && RunningLog == 0;
                        picLogReadNewLocked.Visible = !allowReadLog;
                        flowReadLogNum.Enabled = allowReadLog && LogCount != 0;

                        //BTR/EFF
                        btnUserBtrSet.Enabled = allowUserBtrSet;
                        // The lock icon appears only when user BTR is in use. btnBtrSet's lock
                        // depends on AutoSums.Service.Valid, the same condition HideInterface uses
                        // to hide the button.
                        picUserBtrSetLocked.Visible = !allowUserBtrSet && useUserBtr;
                        btnBtrRead.Enabled = allowBtrRead;
                        picBtrReadLocked.Visible = !allowBtrRead;
                        btnBtrSet.Enabled = allowBtrSet;
                        picBtrSetLocked.Visible = !allowBtrSet && AutoSums.Service.Valid;

                        //Sichtbarkeit BTRBereich
                        if (allowViewBtr)
                        {
                            // A counter of -1 means no value and gives an empty label. Otherwise
                            // FormatCounterTime formats it with the empty and "- " arguments.
                            lblLastBtrValue.Text = LastBtrCounter == -1 ? "" : FormatCounterTime(LastBtrCounter, "", "- ");
                            lblLastEffValue.Text = LastEffCounter == -1 ? "" : FormatCounterTime(LastEffCounter, "", "- ");
                            lblActualBtrValue.Text = ActualBtrCounter == -1 ? "" : FormatCounterTime(ActualBtrCounter, "", "- ");
                            lblActualEffValue.Text = ActualEffCounter == -1 ? "" : FormatCounterTime(ActualEffCounter, "", "- ");
                        }
                        else
                        {
                            // Without the view right, known counters are masked as "**:**:**", and
                            // -1 still shows nothing.
                            lblLastBtrValue.Text = LastBtrCounter == -1 ? "" : "**:**:**";
                            lblLastEffValue.Text = LastEffCounter == -1 ? "" : "**:**:**";
                            lblActualBtrValue.Text = ActualBtrCounter == -1 ? "" : "**:**:**";
                            lblActualEffValue.Text = ActualEffCounter == -1 ? "" : "**:**:**";
                        }
                    }
                }
            }
        }

        private void lblCounters_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lblProgramState_Click(object sender, EventArgs e)
        {
            // Clicking the program state starts tmrOrdersSaveDone, the same timer OrderDone uses
            // to refresh the order list.
            tmrOrdersSaveDone.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called through Dispose and not from a
            // finalizer, then lets the base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
