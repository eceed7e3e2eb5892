using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IxleRia.RwTreeViews;
using MWControlSuite;
#if ! __MonoCS__
using System.Data.SqlClient;
#endif

namespace MEKM3
{
    public class frmModulesDelete : MekmTranslator.TransForm
    {

        public event EventHandler Changed;
        public event EventHandler<NodeDeletedEventArgs> SubNodeDeleted;

        IWin32Window owner = null;
        IMainInterface main = null;
        RwTreeViewEx tvModules = null;
        Mekm3Sql Database = null;
        ImageList iList = null;

        TreeNode selnodeAfterDelete = null;
        int selnodeDeleteCount = 0;

        /// <summary>
        /// Zapisuje w tej zmiennej informację, czy usunięto chociaż jeden Order dla modułu
        /// </summary>
        int deletedOrdersCount = 0;

        /// <summary>
        /// Zapisuje w tej zmiennej informację czy usunięto chociążz jeden moduł
        /// </summary>
        int deletedModulesCount = 0;

        /// <summary>
        /// Anzahl der zu löschenden Elemente
        /// </summary>
        int delcount = 0;

        /// <summary>
        /// Dodatkowe kroki dla usuwania modułu
        /// </summary>
        int subdelcount = 0;

        /// <summary>
        /// Błyskawiczne przerwanie usuwania wszystkich zaznaczonych elementów w treeview
        /// </summary>
        bool abort = false;

        /// <summary>
        /// Aktywne, poniewaz okno sam zadaje pytanie, czy wszystkie orders usuwac, czy niie
        /// </summary>
        bool dontAskDeleteOrders = false;

        /// <summary>
        /// Aktywne, poniewaz okno sam zadaje pytanie, czy wszystkie logi usuwac, czy nie
        /// </summary>
        bool dontAskDeleteLog = false;

        /// <summary>
        /// Aktywne, poniewaz okno sam zadaje pytanie, czy wszystkie dokumenty usuwac, czy niie
        /// </summary>
        bool dontAskDocuments = false;
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar1;
        private Button btnCancel;
        private Timer tmrStart;
        private ProgressBar progressBar2;
        private TableLayoutPanel tableLayoutPanel1;

        public frmModulesDelete()
        {
            InitializeComponent();

            this.Translate();

            this.Translate("CannotDelete", "Löschen nicht möglich");
            this.Translate("DelBtrQuestion", "{0} Betriebsstundeneinträge");
            this.Translate("DelDocQuestion", "{0} Dokumente");
            this.Translate("DelLogQuestion", "{0} Logbucheinträge");
            this.Translate("DelStatQuestion", "{0} Statistikeinträge");
            this.Translate("DeleteAllData", "Alle weiteren Daten ohne Rückfrage löschen");
            this.Translate("DeleteAllOrders", "Alle weiteren offenen Aufträge ohne Rückfrage löschen");
            this.Translate("DeleteDataQuestion", "Für das Modul '{0}' existieren noch");
            this.Translate("DeleteDataReallyQuestion", "Soll das Modul jetzt zusammen mit diesen Daten gelöscht werden?");
            this.Translate("DeleteDocumentsQuestion", "Alle weiteren Dokumente ohne Rückfrage löschen!");
            this.Translate("DeleteGroupQuestion", "Modulgruppe '{0}' löschen?");
            this.Translate("DeleteModulQuestion", "Modul '{0}' löschen");
            this.Translate("DeleteNotEmptyGroup", "Die Gruppe '{0}' ist nicht leer!");
            this.Translate("DeleteNotEmptyModulGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n   {0} Untergruppen,\n   {1} Modulen und\n   {2} Verknüpfungen\ngelöscht werden?");
            this.Translate("DeleteOrdersQuestion", "Für das Modul '{0}' stehen noch {1} offene Aufträge an!\nSoll das Modul jetzt zusammen mit den offenen Aufträge gelöscht werden?\n(Laufende Aufträge werden ggf. abgebrochen!)");
            this.Translate("DeleteQuestionCaption", "Wirklich löschen?");
            this.Translate("DeleteThisElements", "Folgende Elemente jetzt löschen?");
            this.Translate("DeleteThisModulElements", "   {0} Modulgruppen\n   {1} Module\n   {2} Verknüpfungen");
            this.Translate("GroupDocCount", "Der Modulgruppe '{0}' sind noch {1} Dokumente zugeordnet!");
            this.Translate("GroupDocDelete", "Die Modulgruppe inclusive dieser Dokumente jetzt löschen?");
            this.Translate("ModulLocked", "Das Modul ist momentan gesperrt und kann daher nicht gelöscht werden!\n\nVersuchen Sie es in in 2 Minuten erneut.");
            this.Translate("NotAllDeleted", "Es konnten nicht alle offenen Aufträge gelöscht werden!\nLöschen Sie die offenen Aufträge manuell (in der Kommunikationszentrale)\nbevor Sie erneut versuchen das Modul zu löschen.");
            this.Translate("RemoveLinkQuestion", "Verknüpfung mit Modul '{0}' entfernen?");
            this.Translate("DelGpsQuestion", "{0} GPS-Koordinaten");
        }

        public void Delete
            (
                System.Windows.Forms.IWin32Window owner,
                IMainInterface Main,
                Mekm3Sql Database,
                ModulRowCollection modulRows,
                RwTreeViewEx tvModules,
                bool DontAsk
            )
        {

            this.owner = owner;
            this.main = Main;
            this.tvModules = tvModules;
            this.Database = Database;
            this.iList = Database.Icons.iListIcons;

            selnodeAfterDelete = tvModules.SelNode;
            selnodeDeleteCount = 0;
            deletedModulesCount = 0;
            deletedOrdersCount = 0;

            int GroupCount = modulRows.GroupIDs.Count;
            int LinkCount = modulRows.Links.Count;
            int ModulCount = 0;
            foreach (Guid ModulID in modulRows.ModulIDs)
            {
                int tmplinkcount = Database.dsMekm3.ModulLinks.Select("ModulID='" + ModulID.ToString() + "' AND Deleted='false'").Length;
                foreach (KeyValuePair<Guid, DataSetMekm3.ModulLinksRow> mlinkrow in modulRows.Links) if (mlinkrow.Value.ModulID == ModulID)
                    {
                        tmplinkcount--;
                    }
                if (tmplinkcount <= 0)
                {
                    ModulCount++;
                    LinkCount--;
                }
            }

            TreeNode[] delNodes = new TreeNode[tvModules.SelNodes.Count];
            tvModules.SelNodes.Keys.CopyTo(delNodes, 0);

            if (!DontAsk)
            {

                if (delNodes.Length == 1)
                {
                    Image bmp = null;
                    if (iList.Images.ContainsKey(delNodes[0].ImageKey)) bmp = iList.Images[delNodes[0].ImageKey];

                    switch (delNodes[0].Name[0])
                    {
                        case 'G': // Gruppe
                            if (bmp == null) bmp = NorbeVex.ToolIcons.ModulGroup.ToBitmap();
                            if (ModulCount > 0 || LinkCount > 0 || GroupCount > 1)
                            {
                                DialogResult res = frmDeleteQuestionBox.ShowYesNoDialog
                                    (
                                        owner,
                                        bmp,
                                        string.Format(base.Translate("DeleteNotEmptyGroup", "Die Gruppe '{0}' ist nicht leer!"), delNodes[0].Text) + "\n\n"
                                        + string.Format(base.Translate("DeleteNotEmptyModulGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n   {0} Untergruppen,\n   {1} Modulen und\n   {2} Verknüpfungen\ngelöscht werden?"), GroupCount - 1, ModulCount, LinkCount),
                                        base.Translate("DeleteQuestionCaption", "Wirklich löschen?")
                                    );

                                if (res == DialogResult.Yes)
                                {
                                    goto doDelete;
                                }
                                else if (res == DialogResult.No)
                                {
                                    base.DialogResult = DialogResult.No;
                                    return;
                                }
                                else
                                {
                                    base.DialogResult = DialogResult.Cancel;
                                    return;
                                }
                            }
                            else
                            {
                                DialogResult res = frmDeleteQuestionBox.ShowYesNoDialog
                                    (
                                        owner,
                                        bmp,
                                        string.Format(base.Translate("DeleteGroupQuestion", "Modulgruppe '{0}' löschen?"), delNodes[0].Text),
                                        base.Translate("DeleteQuestionCaption", "Wirklich löschen?")
                                    );
                                if (res == DialogResult.Yes)
                                {
                                    goto doDelete;
                                }
                                else if (res == DialogResult.No)
                                {
                                    base.DialogResult = DialogResult.No;
                                    return;
                                }
                                else
                                {
                                    base.DialogResult = DialogResult.Cancel;
                                    return;
                                }
                            }
                        case 'L': // Verknüpfung
                        case 'X': // Modul
                            if (ModulCount > 0)
                            {
                                if (bmp == null) bmp = NorbeVex.ToolIcons.Modul.ToBitmap();

                                DialogResult res = frmDeleteQuestionBox.ShowYesNoDialog
                                    (
                                        owner,
                                        bmp,
                                        string.Format(base.Translate("DeleteModulQuestion", "Modul '{0}' löschen"), delNodes[0].Text),
                                        base.Translate("DeleteQuestionCaption", "Wirklich löschen?")
                                    );
                                if (res == DialogResult.Yes)
                                {
                                    goto doDelete;
                                }
                                else if (res == DialogResult.No)
                                {
                                    base.DialogResult = DialogResult.No;
                                    return;
                                }
                                else
                                {
                                    base.DialogResult = DialogResult.Cancel;
                                    return;
                                }
                            }
                            else
                            {
                                if (bmp == null) bmp = NorbeVex.ToolIcons.Link.ToBitmap();
                                DialogResult res = frmDeleteQuestionBox.ShowYesNoDialog
                                   (
                                       owner,
                                       bmp,
                                       string.Format(base.Translate("RemoveLinkQuestion", "Verknüpfung mit Modul '{0}' entfernen?"), delNodes[0].Text),
                                       base.Translate("DeleteQuestionCaption", "Wirklich löschen?")
                                   );
                                if (res == DialogResult.Yes)
                                {
                                    goto doDelete;
                                }
                                else if (res == DialogResult.No)
                                {
                                    base.DialogResult = DialogResult.No;
                                    return;
                                }
                                else
                                {
                                    base.DialogResult = DialogResult.Cancel;
                                    return;
                                }
                            }
                        default:
                            frmInfoBox.ShowDialog(owner, MekmTranslator.CommonTranslations.Delete, base.Translate("CannotDelete", "Löschen nicht möglich"));
                            break;
                    }
                }
                else
                {
                    DialogResult res = frmDeleteQuestionBox.ShowYesNoDialog
                        (
                            owner,
                            null,
                            base.Translate("DeleteThisElements", "Folgende Elemente jetzt löschen?") + "\n\n" +
                                string.Format(base.Translate("DeleteThisModulElements", "   {0} Modulgruppen\n   {1} Module\n   {2} Verknüpfungen"), GroupCount, ModulCount, LinkCount),
                            base.Translate("DeleteQuestionCaption", "Wirklich löschen?")
                        );

                    if (res != DialogResult.Yes)
                    {
                        if (res == DialogResult.No)
                        {
                            base.DialogResult = DialogResult.No;
                            return;
                        }
                        else
                        {
                            base.DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }
                }
            }

        doDelete:
            delcount = LinkCount + ModulCount + GroupCount;

            if (delcount > 1)
            {
                using (frmBulkDeleteReally f = new frmBulkDeleteReally(delcount, true))
                {
                    if (f.ShowDialog(owner) != DialogResult.Yes)
                    {
                        base.DialogResult = DialogResult.No;
                        return; // do not delete
                    }
                    else
                    {
                        this.dontAskDocuments = f.DeleteDocuments;
                        this.dontAskDeleteLog = f.DeleteLog;
                        this.dontAskDeleteOrders = f.DeleteOrders;
                    }
                }
            }
            else this.dontAskDocuments = DontAsk;

            progressBar1.Maximum = delcount;
            progressBar1.Step = 1;
            progressBar2.Visible = false;

            this.ShowDialog(owner);

        }

        private void frmModulesDelete_Shown(object sender, EventArgs e)
        {
            tmrStart.Start();
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            tmrStart.Stop();

            TreeNode[] delNodes = new TreeNode[tvModules.SelNodes.Count];
            tvModules.SelNodes.Keys.CopyTo(delNodes, 0); 

            try
            {
                this.main.SuspendDrawing();
                Delete(delNodes); 
            }
            finally { this.main.ResumeDrawing(); }
            this.Close();

        }

        public TreeNode SelNode
        {
            get
            {
                if (selnodeAfterDelete != null) return selnodeAfterDelete;
                else return tvModules.Nodes[0];
            }
        }

        public bool OrdersDeleted
        {
            get
            {
                return (deletedOrdersCount > 0);
            }
        }

        public bool ModulesDeleted
        {
            get
            {
                return (deletedModulesCount > 0);
            }
        }

        public void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public void OnSubNodeDeleted(TreeNode Node)
        {
            if (SubNodeDeleted != null)
            {
                SubNodeDeleted(this, new NodeDeletedEventArgs(Node));
            }
        }

        bool Delete(System.Collections.IEnumerable nodes)
        {
            try
            {
                bool success = true;
                List<TreeNodeEx> modulNodes = new List<TreeNodeEx>();

                // Gruppen werden immer als erstes gelöscht:
                foreach (TreeNode node in nodes)
                {
                    if (abort) return false;
                    if (node.Name[0] == 'G') if (DeleteGroup(node) == false) success = false;
                }
                if (abort) return false;

                // Module werden vor den Verkn. gelöscht
                foreach (TreeNode node in nodes)
                {
                    if (node.Name[0] == 'L')
                    {
                        if (abort) return false;
                        TreeNodeEx NodeEx = (TreeNodeEx)node.Tag;
                        if (Database.dsMekm3.ModulLinks.Select("ModulID='" + NodeEx.Guid.ToString() + "' AND Deleted='false'").Length > 1)
                        {
                            if (DeleteLink(NodeEx) == false) modulNodes.Add(NodeEx);
                        }
                        else modulNodes.Add(NodeEx);
                    }
                }

                foreach (TreeNodeEx NodeEx in modulNodes)
                {
                    if (abort) return false;
                    if (DeleteModul(NodeEx) == false) success = false;
                }

                return success;
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.ErrorDeleteObj, MekmTranslator.CommonTranslations.Delete, ex);
                return false;
            }
        }

        void TryDeleteOrder(int OrderID, Guid ModulID)
        {
            for (int i = 0; i < 10; i++)
            {
                OrderStates orderState = (OrderStates)Database.Da.taDaOrders.GetOrderState(OrderID).Value;

                switch (orderState)
                {
                    case OrderStates.State_Deleted:
                        return;

                    case OrderStates.State_Transfering:
                    case OrderStates.State_Executing:
                        return;

                    case OrderStates.State_Creating:
                    case OrderStates.State_Modifying:
                    case OrderStates.State_WaitForTransfer:
                    case OrderStates.State_FileTransfered:
                    case OrderStates.State_MailTransfered:
                    case OrderStates.State_WaitForManExecuton:
                    case OrderStates.State_WaitForAutoExecution:
                    case OrderStates.State_WaitForDependingOrder:
                    case OrderStates.State_WaitForCondition:
                        if (DeleteOrder(OrderID, ModulID, orderState)) return; else continue; // continue sorgt dafür, dass wg. race conditions 10 mal nachgeprüft wird, ob tatsächlich ein anderer Zustand vorliegt

                    case OrderStates.State_Executed:
                    case OrderStates.State_ExecutedAndSentBack:
                    case OrderStates.State_ExecutedAndSaved:
                        if (DeleteOrder(OrderID, ModulID, orderState)) return; else continue; // continue sorgt dafür, dass wg. race conditions 10 mal nachgeprüft wird, ob tatsächlich ein anderer Zustand vorliegt

                    default:
                        return;
                }
            }
        }

        bool DeleteOrder(int OrderID, Guid ModulID, OrderStates OldOrderState)
        {
            bool success = false;
            try
            {
                Database.Connection.Open();
                using (SqlTransaction trans = Database.Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
                {

                    try
                    {
                        Database.Da.Transaction = trans;
                        Database.Dx.Transaction = trans;
                        if (Database.Da.taDaOrders.UpdateOrderState((int)OrderStates.State_Deleted, OrderID, (int)OldOrderState) != 0)
                        {
                            this.deletedOrdersCount++;

                            if ((Database.Da.taDaOrders.GetOrderType(OrderID).GetValueOrDefault() & ((int)MsgCmdCodes.UpdateData | (int)MsgCmdCodes.UpdateSystemData)) > 0)
                            {
                                MekmDataSetDa.DataSetDa.DaStateRow stateRow = Database.Da.GetStateRow(OrderID);
                                if (stateRow != null)
                                {
                                    Database.Dx.taDxModulesState.UpdateHybridIDUndo(stateRow.OldHybridID, ModulID, stateRow.HybridID, stateRow.DatabaseID);
                                }

                                MekmDataSetDa.DataSetDa.DaUpdateDataTable dtUpdate = Database.Da.taUpdate.GetDataByOrderID(OrderID);
                                if (dtUpdate.Count > 0)
                                {
                                    if (dtUpdate[0].UpdateNr == 0)
                                    {
                                        //RunningUpdate in der Modultabelle auf Null setzen
                                        Database.Dx.taDxModulesState.ClearRunningUpdate(ModulID);
                                    }
                                }
                            }

                            Database.Da.taDaOrders.SetOrderFinishTime(OrderID);
                            DeleteOrderAndMirror(OrderID, ModulID);
                            success = true;

                            if (success) trans.Commit();
                            else trans.Rollback();
                        }
                        else
                        {
                            trans.Rollback();
                            success = false;
                        }
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        Database.Da.Transaction = null;
                        Database.Dx.Transaction = null;
                    }
                }
            }
            finally
            {
                Database.Connection.Close();
            }

            return success;
        }

        private void DeleteOrderAndMirror(int OrderID, Guid ModulID)
        {
            int orderType = Database.Da.taDaOrders.GetOrderType(OrderID).Value;
            if ((orderType & (int)MsgCmdCodes.UpdateCriticalConfig) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcCriticalConfig(ModulID);
            if ((orderType & (int)MsgCmdCodes.UpdateGsmConfig) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcGsmConfig(ModulID);
            if ((orderType & (int)MsgCmdCodes.UpdateSettingsAssistant) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcConfig(ModulID);
            if ((orderType & (int)MsgCmdCodes.SetupSU) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcConfigCs(ModulID);
            if ((orderType & (int)MsgCmdCodes.UpdateAlarm) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcConfigAlarm(ModulID);
            if ((orderType & (int)MsgCmdCodes.UpdateTimeSerieControl) > 0) Database.Dx.taDxMirrorModulSettings.ClearCalcDepartureControl(ModulID);

            Database.Dx.taDxMirrorCells.ClearCalcByOrderID(ModulID, OrderID);

            Database.Da.taDaCells.DeleteAllCellsByOrderID(OrderID);
            Database.Da.taDaConfigurations.DeleteByOrderID(OrderID);
            Database.Da.taDaReport.DeleteByOrderID(OrderID);
            Database.Da.taDaCsProfiles.DeleteByOrderID(OrderID);
            Database.Da.taDaState.DeleteByOrderID(OrderID);
            Database.Da.taDaSetBtr.DeleteByOrderID(OrderID);
            Database.Da.taReadLog.DeleteByOrderID(OrderID);
            Database.Da.taUpdate.DeleteByOrderID(OrderID);
            Database.Da.taLog.DeleteAllLogByOrderID(OrderID);
            Database.Da.taDaCsLog.DeleteByOrderID(OrderID);
            Database.Da.taDaError.DeleteByOrderID(OrderID);

        }


        bool DeleteModul(TreeNodeEx NodeEx)
        {
            int result = 0;
            subdelcount = 0;

            int orders_cnt = (int)Database.Da.taDaOrders.CountByModulIDAndAllRunningOrderStates(NodeEx.Guid, (int)MsgCmdCodes.Setup, (int)OrderStates._LastRunningState);
            if (orders_cnt > 0)
            {
                if (!dontAskDeleteOrders)
                {
                    DialogResult answ = frmDeleteQuestionBox.ShowYesNoDialog
                    (
                        owner,
                        RessourceIcons.CommunicationCenter.ToBitmap(),
                        string.Format(base.Translate("DeleteOrdersQuestion", "Für das Modul '{0}' stehen noch {1} offene Aufträge an!\nSoll das Modul jetzt zusammen mit den offenen Aufträge gelöscht werden?\n(Laufende Aufträge werden ggf. abgebrochen!)"), NodeEx.Node.Text, orders_cnt.ToString()),
                        base.Translate("DeleteQuestionCaption", "Wirklich löschen?"),
                        true,
                        base.Translate("DeleteAllOrders", "Alle weiteren offenen Aufträge ohne Rückfrage löschen"),
                        ref this.dontAskDeleteOrders
                    );
                    if (answ == DialogResult.Yes)
                    {
                        subdelcount += orders_cnt;
                    }
                    else if (answ == DialogResult.No)
                    {
                        progressBar1.PerformStep();
                        return false;
                    }
                    else
                    {
                        this.abort = true;
                        return false;
                    }
                }
                else subdelcount += orders_cnt;
            }

            Cursor.Current = Cursors.WaitCursor;
            long docs_cnt = Database.Doc.CountDocuments(NodeEx.Guid, TreeTypes.ModulesTree);
            long deslog_cnt = Database.Dx.CountLogByModulID(NodeEx.Guid);
            long optime_cnt = Database.Dx.CountBtrByModulID(NodeEx.Guid);

            int fincounts = Database.Dfinance.CountInvoicesByModulID(NodeEx.Guid);
            if (fincounts > 0)
            {
                docs_cnt += Database.Dfinance.CountDocumentsByModulID(NodeEx.Guid);
            }

            long statcounts = 0;
            int modulNr = Database.GetModulNr(NodeEx.Guid);
            if (modulNr >= 0)
            {
                statcounts = Database.Dstat.CountAllModulStatLog(modulNr);
            }

            long gpscounts = Database.DGps.GetGpsCount(modulNr);
            Cursor.Current = Cursors.Default;

            if (deslog_cnt + optime_cnt + statcounts + (dontAskDocuments ? 0 : docs_cnt) + fincounts > (long)0)
            {
                if (!dontAskDeleteLog)
                {
                    string drectext = "";
                    string statext = "";
                    string gpstext = "";
                    if (fincounts > 0 || Database.AutoSums.Finance.Valid)
                    {
                        drectext = "     " + string.Format(base.Translate("DelInvoiceQuestion", "{0} (Teil)Rechnungen"), fincounts.ToString()) + "\n";
                    }
                    if (statcounts > (long)0 || Database.AutoSums.OnlineStatisticCalc.Valid)
                    {
                        statext = "     " + string.Format(base.Translate("DelStatQuestion", "{0} Statistikeinträge"), statcounts.ToString()) + "\n";
                    }
                    if (gpscounts > 0)
                    {
                        gpstext = "     " + string.Format(base.Translate("DelGpsQuestion", "{0} GPS-Koordinaten"), gpscounts.ToString()) + "\n";
                    }

                    DialogResult answ = frmDeleteQuestionBox.ShowYesNoDialog
                    (
                        owner,
                        RessourceIcons.Archive.ToBitmap(),
                        string.Format(base.Translate("DeleteDataQuestion", "Für das Modul '{0}' existieren noch"), NodeEx.Node.Text) + "\n\n" +
                        drectext + 
                        "     " + string.Format(base.Translate("DelDocQuestion", "{0} Dokumente"), docs_cnt.ToString()) + "\n" +
                        "     " + string.Format(base.Translate("DelLogQuestion", "{0} Logbucheinträge"), deslog_cnt.ToString()) + "\n" +
                        "     " + string.Format(base.Translate("DelBtrQuestion", "{0} Betriebsstundeneinträge"), optime_cnt.ToString()) + "\n" +
                        gpstext +
                        statext +
                        "\n" + base.Translate("DeleteDataReallyQuestion", "Soll das Modul jetzt zusammen mit diesen Daten gelöscht werden?"),
                        base.Translate("DeleteQuestionCaption", "Wirklich löschen?"),
                        true,
                        base.Translate("DeleteAllData", "Alle weiteren Daten ohne Rückfrage löschen"),
                        ref this.dontAskDeleteLog
                    );

                    if (answ == DialogResult.Yes)
                    {
                        subdelcount += (docs_cnt > 0 ? 1 : 0) +
                            (int)(deslog_cnt + 999) / 1000 + // bei jedem 1000 Eintrag muss ein Schritt erhöht werden
                            (int)(optime_cnt + 999) / 1000 +
                            (statcounts > 0 ? 9 : 2) + // online + Archiv oder nur online
                            fincounts;
                    }
                    else if (answ == DialogResult.No)
                    {
                        progressBar1.PerformStep();
                        return false;
                    }
                    else
                    {
                        this.abort = true;
                        return false;
                    }
                }
                else
                {
                    subdelcount += (docs_cnt > 0 ? 1 : 0) +
                        (int)(deslog_cnt + 999) / 1000 +
                        (int)(optime_cnt + 999) / 1000 +
                        (statcounts > 0 ? 9 : 2) +
                        fincounts;

                    subdelcount++;
                }

            }

            DataSetMekm3.nmModulUserRow[] modulUserRows =
                (DataSetMekm3.nmModulUserRow[])Database.dsMekm3.nmModulUser.Select("ModulID = '" + NodeEx.Guid.ToString() + "'");
            subdelcount += (modulUserRows.Length + 99) / 100; // Bei jedem 100. Treffer muss ein Schritt aktualisiert werden

            subdelcount += Database.Dstat.CountModulDeleteSteps(modulNr); // Schritte zum Löschen der Statistikdaten

            subdelcount += 2;

            progressBar2.Step = 1;
            progressBar2.Value = 0;
            progressBar2.Maximum = subdelcount;
            if (!progressBar2.Visible && subdelcount > 5) progressBar2.Visible = true;
            progressBar2.Refresh();
            Application.DoEvents();

            bool lock_modul = false;
            bool lock_mirror = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                lock_modul = Database.Da.LockModul(NodeEx.Guid);
                if (lock_modul) lock_mirror = Database.Dx.Mirror.LockMirror(NodeEx.Guid);
                if (lock_modul && lock_mirror)
                {
                    using (var step = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.DnDocumentLinks))
                    {
                        Database.Doc.DeleteAllDocuments(step, NodeEx.Guid, DocumentTypes.ModulesTree, ValsaRa.MekmDt.ActualUser);
                        Database.Dfinance.DeleteAllInvoicedAndDocumentsByModulID(step, Database.Doc, Database.Dt, this.progressBar2, NodeEx.Guid, ValsaRa.MekmDt.ActualUser);
                    }

                    do
                    {
                        try
                        {
                            if (Database.Dx.DeleteTop1000Log_ByModulIDUnsorted(NodeEx.Guid) > 0) progressBar2.PerformStep();
                            else break;
                        }
                        catch (SqlException ex)
                        {
                            if (frmErrorBox.ShowDialog(this, ErrorNums.ErrorSqlDelete, MekmTranslator.CommonTranslations.Delete, ex, frmErrorBox.ErrorButtons.RetryCancel) == DialogResult.Cancel)
                            {
                                abort = true;
                                return false;
                            }
                        }
                        Application.DoEvents();
                    }
                    while (!abort);
                    if (abort) return false;

                    do
                    {
                        try
                        {
                            if (Database.Dx.DeleteTop1000Btr_ByModulIDUnsorted(NodeEx.Guid) > 0) progressBar2.PerformStep();
                            else break;
                        }
                        catch (SqlException ex)
                        {
                            if (frmErrorBox.ShowDialog(this, ErrorNums.ErrorSqlDelete, MekmTranslator.CommonTranslations.Delete, ex, frmErrorBox.ErrorButtons.RetryCancel) == DialogResult.Cancel)
                            {
                                abort = true;
                                return false;
                            }
                        }
                    }
                    while (!abort);
                    if (abort) return false;

                    //Die Centerdatensätze nirgends löschen!

                    Database.DGps.Delete(NodeEx.Guid, modulNr);
                    Database.Dstat.DeleteModulStatistics(this.progressBar2, NodeEx.Guid, modulNr);

                    foreach (MekmDataSetDa.DataSetDa.DaOrdersRow row in Database.Da.taDaOrders.GetDataByModulIDAndOrderStates(NodeEx.Guid, (int)MsgCmdCodes.Setup, (int)OrderStates._LastRunningState))
                    {
                        TryDeleteOrder(row.OrderID, NodeEx.Guid);
                        progressBar2.PerformStep();
                    }

                    if ((int)Database.Da.taDaOrders.CountByModulIDAndAllRunningOrderStates(NodeEx.Guid, (int)MsgCmdCodes.Setup, (int)OrderStates._LastRunningState) > 0)
                    {
                        result = 2; // Nicht alle Aufträge konnten gelöscht werden
                    }
                    else
                    {
                        # region eigentliches Löschen der Modul-Daten in verschiedenen Schritten
                        if (modulUserRows.Length > 0)
                        {
                            using (var step = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.DsUserModul))
                            {
                                int cnt = 0;
                                foreach (DataSetMekm3.nmModulUserRow row in modulUserRows)
                                {
                                    step.AddManualTrace(row.UserID, row.ModulID, false, false);
                                    Database.dsMekm3.nmModulUserDeleted.AddnmModulUserDeletedRow(row.ModulID, row.UserID);
                                    row.Delete();
                                    if (++cnt >= 100) { progressBar2.PerformStep(); cnt = 0; }
                                }
                                if (cnt > 0) progressBar2.PerformStep();
                            }
                        }

                        bool modelDeleted = false;
                        Database.Connection.Open();
                        try
                        {
                            using (SqlTransaction trans = Database.Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
                            {
                                try
                                {
                                    Database.taModulLinks.Transaction = trans;
                                    Database.Da.taDaOrders.Transaction = trans;

                                    Database.taModulLinks.UpdateSetLastLinksDeleted(NodeEx.LinkGuid);
                                    if (Database.taModulLinks.CountByModulID(NodeEx.Guid) > 0)
                                    {
                                        modelDeleted = false;
                                    }
                                    // DataSetMekm3.ModulLinks (triggr): Verknüpfung löschen (letzte löschen)
                                    else
                                    {
                                        modelDeleted = true;

                                        long tstart2 = DateTime.Now.Ticks;

                                        do { } while (Database.Da.taDaOrders.RemoveOrdersByModulID_Top2000(NodeEx.Guid) > 0);

                                        long tstop2 = DateTime.Now.Ticks;
                                        TimeSpan ts2 = new TimeSpan(tstop2 - tstart2);
                                        Console.WriteLine("Remove DaOrders: " + ts2.ToString());
                                    }

                                    trans.Commit();
                                }
                                catch
                                {
                                    try { trans.Rollback(); }
                                    catch { }
                                    this.progressBar1.PerformStep();
                                    this.progressBar2.Value = 0;
                                    return false;
                                }
                                finally
                                {
                                    Database.taModulLinks.Transaction = null;
                                    Database.Da.taDaOrders.Transaction = null;
                                }
                            }
                        }
                        finally
                        {
                            Database.Connection.Close();
                            Application.DoEvents();
                        }

                        // DaOrders nur, wenn DataSetMekm3.ModulLinks = 0
                        // DataSetMekm3.Modules: Modul auch löschen, wenn DataSetMekm3.ModulLinks = 0
                        {
                            TreeNode[] nodes =tvModules.Nodes.Find("L:" + NodeEx.LinkGuid.ToString(), true);
                            if (nodes.Length > 0)
                            {
                                TreeNode node = nodes[0];
                                if (node.NextNode != null) selnodeAfterDelete = node.NextNode;
                                else if (node.PrevNode != null) selnodeAfterDelete = node.PrevNode;
                                else selnodeAfterDelete = node.Parent;

                                TreeNode parent = node.Parent;
                                node.Remove();
                                selnodeDeleteCount++;
                                OnSubNodeDeleted(parent);
                            }
                    
                            if (modelDeleted)
                            {
                                DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(NodeEx.Guid);
                                if (row != null)
                                {
                                    row.Deleted = true;
                                    deletedModulesCount++;
                                }
                            }

                            OnChanged();

                            progressBar2.Value = progressBar2.Maximum;

                            progressBar2.Refresh();
                            Application.DoEvents();
                            result = 0;
                        }
                #endregion
                    }
                }
                else
                {
                    result = 1;
                }
            }
            finally
            {
                if (lock_mirror) Database.Dx.Mirror.UnlockMirror(NodeEx.Guid);
                if (lock_modul) Database.Da.UnlockModul(NodeEx.Guid);
                Cursor.Current = Cursors.Default;
            }

            progressBar1.PerformStep();
            progressBar2.Value = 0;
            Application.DoEvents();

            switch (result)
            {
                case 1:
                    MessageBox.Show(this, base.Translate("ModulLocked", "Das Modul ist momentan gesperrt und kann daher nicht gelöscht werden!\n\nVersuchen Sie es in in 2 Minuten erneut."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;

                case 2:
                    MessageBox.Show(this, base.Translate("NotAllDeleted", "Es konnten nicht alle offenen Aufträge gelöscht werden!\nLöschen Sie die offenen Aufträge manuell (in der Kommunikationszentrale)\nbevor Sie erneut versuchen das Modul zu löschen."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;

                default:
                    return true;
            }
        }

        bool DeleteLink(TreeNodeEx nodeEx)
        {
            DataSetMekm3.ModulLinksRow linkRow = Database.dsMekm3.ModulLinks.FindByModulLinkID(nodeEx.LinkGuid);
            if (linkRow != null)
            {
                if(Database.taModulLinks.UpdateSetLinkDeleted(nodeEx.LinkGuid) > 0)
                {
                    linkRow.Deleted = true;
                }
                else
                {
                    return false;
                }



                DataSetMekm3.ModulLinksRow[] linkRows =
                   (DataSetMekm3.ModulLinksRow[])Database.dsMekm3.ModulLinks.Select
                   (
                       "(ModulID='" + nodeEx.Guid.ToString() + "') AND (Deleted='false')"
                   );
                foreach (DataSetMekm3.ModulLinksRow row in linkRows)
                {
                    Database.dsMekm3.Modules.FindByModulID(nodeEx.Guid).ParentScope = row.Scope;


                }

            }

            OnChanged();

            if (nodeEx.Node.NextNode != null) selnodeAfterDelete = nodeEx.Node.NextNode;
            else if (nodeEx.Node.PrevNode != null) selnodeAfterDelete = nodeEx.Node.PrevNode;
            else selnodeAfterDelete = nodeEx.Node.Parent;

            TreeNode parent = nodeEx.Node.Parent;
            nodeEx.Node.Remove();
            selnodeDeleteCount++;
            OnSubNodeDeleted(parent);

            progressBar1.PerformStep();
            progressBar2.Value = 0;
            Application.DoEvents();

            return true;
        }

        bool DeleteGroup(TreeNode node)
        {
            Application.DoEvents();

            System.Drawing.Image Bmp = null;

            // Gruppe + Inhalt löschen
            if (node.Nodes.Count > 0)
            {
                TreeNode[] nodesCopy = new TreeNode[node.Nodes.Count];
                node.Nodes.CopyTo(nodesCopy, 0);
                if (Delete(nodesCopy) == false)
                {
                    return false;
                }
            }
            if (abort) return false;

            int docscount = Database.Doc.CountDocuments(((TreeNodeEx)node.Tag).Guid, TreeTypes.ModulesTree);
            if (docscount > 0 && !dontAskDocuments)
            {
                if (Bmp == null)
                {
                    if (iList.Images.ContainsKey(node.ImageKey))
                        Bmp = iList.Images[node.ImageKey];
                    else Bmp = NorbeVex.ToolIcons.ModulGroup.ToBitmap();
                }

                DialogResult answ = frmDeleteQuestionBox.ShowYesNoDialog
                (
                    owner,
                    Bmp,
                    string.Format(base.Translate("GroupDocCount", "Der Modulgruppe '{0}' sind noch {1} Dokumente zugeordnet!") + "\n\n" +
                    base.Translate("GroupDocDelete", "Die Modulgruppe inclusive dieser Dokumente jetzt löschen?"), node.Text, docscount.ToString()),
                    base.Translate("DeleteQuestionCaption", "Wirklich löschen?"),
                    true,
                    base.Translate("DeleteDocumentsQuestion", "Alle weiteren Dokumente ohne Rückfrage löschen!"),
                    ref this.dontAskDocuments
                );

                if (answ == DialogResult.Yes)
                {

                }
                else if (answ == DialogResult.No)
                {
                    progressBar1.PerformStep();
                    return false;
                }
                else
                {
                    this.abort = true;
                    return false;
                }

            }

            Database.Doc.DeleteAllDocuments(((TreeNodeEx)node.Tag).Guid, DocumentTypes.ModulesTree, ValsaRa.MekmDt.ActualUser);

            DataSetMekm3.ModulGroupsRow groupRow = Database.dsMekm3.ModulGroups.FindByGroupID(((TreeNodeEx)node.Tag).Guid);
            if (groupRow != null)
            {
                DataSetMekm3.nmModulgroupUsergroupRow[] linkRows = (DataSetMekm3.nmModulgroupUsergroupRow[])Database.dsMekm3.nmModulgroupUsergroup.Select
                (
                    "ModulGroupID = '" + groupRow.GroupID.ToString() + "'"
                );
                using (var step = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.DsModulgroupUsergroup))
                {
                    foreach (DataSetMekm3.nmModulgroupUsergroupRow row in linkRows) if (row.ForUsers)
                            step.AddManualTrace(row.UserGroupID, row.ModulGroupID, false, false);
                }
                using (var step = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.DsModulgroupBattery))
                {
                    foreach (DataSetMekm3.nmModulgroupUsergroupRow row in linkRows) if (row.ForBatteries)
                            step.AddManualTrace(row.UserGroupID, row.ModulGroupID, false, false);
                }

                foreach (DataSetMekm3.nmModulgroupUsergroupRow row in linkRows)
                {
                    row.Delete();
                }

                groupRow.Delete();
            }

            OnChanged();

            if (node.NextNode != null) selnodeAfterDelete = node.NextNode;
            else if (node.PrevNode != null) selnodeAfterDelete = node.PrevNode;
            else selnodeAfterDelete = node.Parent;

            node.Remove();

            progressBar1.PerformStep();
            Application.DoEvents();

            return true;
        }

        Guid GetGroupRowScope(DataSetMekm3.ModulGroupsRow GroupRow)
        {
            if (GroupRow == null) return Guid.Empty;
            if (GroupRow.IsScope == true) return GroupRow.GroupID;
            return GetGroupRowScope(Database.dsMekm3.ModulGroups.FindByGroupID(GroupRow.Parent));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.abort = true;
            this.btnCancel.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmModulesDelete));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(338, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.Location = new System.Drawing.Point(268, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 10;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(3, 32);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(338, 16);
            this.progressBar2.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.progressBar2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(344, 385);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // frmModulesDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 409);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModulesDelete";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module oder Verknüpfungen löschen";
            this.Shown += new System.EventHandler(this.frmModulesDelete_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
