/*
 * Manages the driver-settings tree for this form. It adds single-instance file-import drivers, and
 * it deletes the selected tree entry through the matching Remove* routine, then re-enables that
 * type's "new" button. It pushes the user's edit/start/stop rights into whichever property control
 * is shown, and it builds display names for order-manager rows. Menu handlers launch external
 * tools from the application folder or a resolved web directory. State is shared through form
 * fields such as mayEdit/mayStart/mayStop, ActualTabControl, the folder root nodes and the task
 * counters kept in ServiceSettings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;

using IxleRia.SolreLin;
using IxleRia.RwTools;
using IxleRia.RwTreeViews;
using MEKM3;
using ValsaRa;
using MekmTranslator;

namespace SolreVik
{
   public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
   {

      /// <summary>
      /// Maps the requested type to its fixed Guid and returns null for any type outside the four
      /// handled ones. It also returns null when a row with that Guid already exists, so each
      /// file-driver type can be present at most once. Otherwise it appends a row with default
      /// values and persists the whole table. Callers treat null as "nothing to add to the tree".
      /// </summary>
      public DataSetDriverConfig.DbFileManagerRow AddFileManager(MEKM3.FileDriverTypes fileDriverConnectionType)
      {
         Guid fileDriverGuid;

         switch (fileDriverConnectionType)
         {
            case MEKM3.FileDriverTypes.FileDriverFinanceImporter: fileDriverGuid = DriverConfigXml.FileDriverFinanceImportGuid; break;
            case MEKM3.FileDriverTypes.FileDriverUserImport: fileDriverGuid = DriverConfigXml.FileDriverUserImportGuid; break;
            case MEKM3.FileDriverTypes.FileDriverStatImport: fileDriverGuid = DriverConfigXml.FileDriverStatImportGuid; break;
            case MEKM3.FileDriverTypes.FileDriverBtrImport:
               fileDriverGuid = DriverConfigXml.FileDriverBtrImportGuid;
               break;
            default: return null;
         }

         // The Guid is the table key, so this lookup is the duplicate check; adding a second row
         // with the same key would fail in the DataTable.
         if (dtFileManagers.FindByFileDriverID(fileDriverGuid) != null) return null;   // This TYPE is already inserted!

         // New file drivers start local (OnNetwork false) and active, with the enum stored as its
         // int value; all other text fields are empty and all numeric fields are zero.
         DataSetDriverConfig.DbFileManagerRow row = dtFileManagers.AddDbFileManagerRow(
            fileDriverGuid// Guid FileDriverID
            , false // bool OnNetwork
            , true // bool Active
            , (int)fileDriverConnectionType // int FileDriverType
            , ""  // string Entry
            , 0  // int DriverLogging
            , 0// byte HourCart
            , 0  // int Port
            , 0  // int IpProtocol
            , 0  // int Efs2_UiSaveMinutes
            , 0  // int Efs2_SaveUiTime
            , "" // string Efs2_KeepURepComment
            , "" // string Efs2_UrepSubPath
            , "" // string Efs2_LrepSubPath
            , "" // string Efs2_StatSubPath
         );

         // The XML is written before the caller creates the tree node, so the saved configuration
         // already contains the row by the time it becomes visible.
         DriverConfigXml.SaveFileDriverXml(dtFileManagers);
         return row;
      }


      /// <summary>
      /// On success the new row gets its tree node, which is selected and focused so its property
      /// page opens; a null result leaves the tree untouched. The three handlers below follow the
      /// same pattern for their own types.
      /// </summary>
      private void btnConnFiImportNew_Click(object sender, EventArgs e)
      {
         DataSetDriverConfig.DbFileManagerRow row = AddFileManager(MEKM3.FileDriverTypes.FileDriverFinanceImporter);
         if (row != null)
         {
            TreeNode node = AddFileDriverNode(row);
            tvConnections.SelectNode(node, true);
            tvConnections.Focus();
         }
      }

      private void btnConnUserImportNew_Click(object sender, EventArgs e)
      {
         DataSetDriverConfig.DbFileManagerRow row = AddFileManager(MEKM3.FileDriverTypes.FileDriverUserImport);
         if (row != null)
         {
            TreeNode node = AddFileDriverNode(row);
            tvConnections.SelectNode(node, true);
            tvConnections.Focus();
         }
      }

      private void btnConnStatImportNew_Click(object sender, EventArgs e)
      {
         DataSetDriverConfig.DbFileManagerRow row = AddFileManager(MEKM3.FileDriverTypes.FileDriverStatImport);
         if (row != null)
         {
            TreeNode node = AddFileDriverNode(row);
            tvConnections.SelectNode(node, true);
            tvConnections.Focus();
         }
      }

      private void btnConnBtrImportNew_Click(object sender, EventArgs e)
      {
         DataSetDriverConfig.DbFileManagerRow row = AddFileManager(MEKM3.FileDriverTypes.FileDriverBtrImport);
         if (row != null)
         {
            TreeNode node = AddFileDriverNode(row);
            tvConnections.SelectNode(node, true);
            tvConnections.Focus();
         }
      }

      /// <summary>
      /// Deletes one selected tree entry, then moves the selection to a neighbouring node, or shows
      /// the empty dummy page when none is left.
      /// </summary>
      private void btnDelete_Click(object sender, EventArgs e)
      {
         if (tvConnections.SelNodes.Count == 0)
         {
            global::System.Windows.Forms.MessageBox.Show(this, Translate("NothingSelected", "Es ist kein Treiber ausgewählt!"), Translate("Delete", "Treiber löschen"),
               global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Information);
            return;
         }

         TreeNode node2Remove = null;
         // Only the first entry yielded by SelNodes.Values is used, even when several nodes are
         // selected.
         foreach (MWControlSuite.MWTreeNodeWrapper nodeW in tvConnections.SelNodes.Values)
         {
            node2Remove = nodeW.Node;
            break;
         }

         // Folder roots, nodes directly under the local or network root, and nodes whose name
         // starts with "__" are structural and cannot be deleted.
         if (node2Remove.Parent == null ||
            node2Remove.Parent == localRoot ||
            node2Remove.Parent == networkNode ||
            node2Remove.Name.StartsWith("__")) return;

         TreeNode parent = node2Remove.Parent;
         // Node names have the form "<guid>:<suffix>"; the part before the first colon must parse
         // as a Guid, or the constructor throws FormatException.
         Guid rowFolderID = new Guid(node2Remove.Name.Split(':')[0]);

         // The parent folder's name decides which table the entry belongs to; each Remove* call
         // returns false to cancel, and then the tree is left unchanged.
         switch (parent.Name)
         {
            case connectorsID:
               if (!RemoveManager(rowFolderID, node2Remove.Text)) return;
               // These connection types are single-instance, so deleting one makes its "new"
               // button usable again.
               switch (((ConnectorTagSetting)node2Remove.Tag).hardwareConnectionType)
               {
                  case HardwareConnectionTypes.EvroLin: btnConnEvroLinNew.Enabled = true; break;
                  case HardwareConnectionTypes.IndoorLocator: btnConnMekmIndoorLocatorNew.Enabled = true; break;
               }
               break;
            case forwardersID:
               if (!RemoveForwarder(rowFolderID, node2Remove.Text)) return;
               if (((ForwarderTagSetting)node2Remove.Tag).forwardConnectionType == MEKM3.ForwardConnectionTypes.ForwardToActiveSync)
                  btnConnActiveSyncNew.Enabled = true;
               break;
            case fileDriversID:
               if (!RemoveFileDriver(rowFolderID, node2Remove.Text)) return;
               switch (((FileDriverTagSetting)node2Remove.Tag).fileDriverType)
               {
                  case MEKM3.FileDriverTypes.FileDriverFinanceImporter: btnFiImportNew.Enabled = true; break;
                  case MEKM3.FileDriverTypes.FileDriverUserImport: btnUserImportNew.Enabled = true; break;
                  case MEKM3.FileDriverTypes.FileDriverStatImport: btnStatImportNew.Enabled = true; break;
                  case MEKM3.FileDriverTypes.FileDriverBtrImport: btnBtrImportNew.Enabled = true; break;
               }
               break;
            case stdHardwaresID:
               if (!RemoveStdHardware(rowFolderID, node2Remove.Text)) return;
               switch (((StdHardwareTagSettings)node2Remove.Tag).stdHardwareType)
               {
                  case MEKM3.StdHardwareType.TableReader: btnTransponderReaderNew.Enabled = true; break;
                  case MEKM3.StdHardwareType.Mailer: btnMailerNew.Enabled = true; break;
               }
               break;
            case plugandplayID:
               if (!RemovePlugAndPlayHardware_ByDeleteButton(rowFolderID, node2Remove.Text)) return;
               break;
            // Service task folders hold numbered copies of a task; the count is persisted in
            // ServiceSettings rather than in a driver table.
            default:// Service Folder
               if (rowFolderID == DriverConfigXml.OrderImporterGuid)
               {
                  // When more than one copy exists, the count drops by one and the node keyed by
                  // the new count is removed instead of the selected one. For example, with a
                  // count of 3 the count becomes 2 and node "<guid>:2" is removed.
                  if (OrderImportTaskCount > 1)
                  {
                     OrderImportTaskCount--;
                     ServiceSettings.Settings.OrderImportTaskCount = this.OrderImportTaskCount;
                     ServiceSettings.SaveSettings();
                     node2Remove = parent.Nodes[rowFolderID.ToString() + ":" + OrderImportTaskCount.ToString()];
                  }
               }
               else if (rowFolderID == DriverConfigXml.ShedulerGuid)
               {
                  if (ShedulerTaskCount > 1)
                  {
                     ShedulerTaskCount--;
                     ServiceSettings.Settings.ShedulerTaskCount = this.ShedulerTaskCount;
                     ServiceSettings.SaveSettings();
                     node2Remove = parent.Nodes[rowFolderID.ToString() + ":" + ShedulerTaskCount.ToString()];
                  }
               }
               else if (rowFolderID == DriverConfigXml.StatLogTaskGuid)
               {
                  if (StatLogTaskCount > 1)
                  {
                     StatLogTaskCount--;
                     ServiceSettings.Settings.StatLogTaskCount = this.StatLogTaskCount;
                     ServiceSettings.SaveSettings();
                     node2Remove = parent.Nodes[rowFolderID.ToString() + ":" + StatLogTaskCount.ToString()];
                  }
               }
               else if (rowFolderID == DriverConfigXml.CompressGpsTaskGuid)
               {
                  if (CompressGpsTaskCount > 1)
                  {
                     CompressGpsTaskCount--;
                     ServiceSettings.Settings.CompressGpsTaskCount = this.CompressGpsTaskCount;
                     ServiceSettings.SaveSettings();
                     node2Remove = parent.Nodes[rowFolderID.ToString() + ":" + CompressGpsTaskCount.ToString()];
                  }
               }
               else if (parent.Name.StartsWith("__"))// DriverFolder
               {
                  if (!RemoveDriverConfig(rowFolderID, node2Remove.Text)) return;
               }
               else
                  throw new Exception("Unknown FolderID");
               break;
         }

         // The neighbour is taken before Remove(), because a detached node no longer has siblings.
         TreeNode createdNode = node2Remove.PrevNode != null ? node2Remove.PrevNode : node2Remove.NextNode;
         node2Remove.Remove();
         // A folder left empty is removed, and its root field is cleared so later code does not
         // keep a reference to a detached node.
         if (parent.Nodes.Count == 0)
         {
            createdNode = parent.PrevNode != null ? parent.PrevNode : parent.NextNode;
            if (parent == stdhardwareRoot) { parent.Remove(); stdhardwareRoot = null; }
            else if (parent == forwardersRoot) { parent.Remove(); forwardersRoot = null; }
            else if (parent == connectorsRoot) { parent.Remove(); connectorsRoot = null; }
            else if (parent == plugandplayRoot) { parent.Remove(); plugandplayRoot = null; }
         }
         if (createdNode != null)
         {
            tvConnections.SelectSingleNode(createdNode, true);
            return;
         }
         // Nothing is left to select, so the current panel is hidden and tabProperties is shown
         // with only the dummy page.
         if (ActualTabControl != null) ActualTabControl.Visible = false;
         ActualTabControl = tabProperties;
         tabProperties.TabPages.Clear();
         tabProperties.Visible = true;
         tabProperties.TabPages.Add(tabDummy);
      }

      /// <summary>
      /// A right-click on an unselected node makes it the only selection, so context actions apply
      /// to the node under the mouse. A Ctrl+Shift click on an already-selected node reruns the
      /// selection handler to reload its page.
      /// </summary>
      private void tvConnections_MouseClick(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
         {
            TreeNode clickedNode = tvConnections.GetNodeAt(e.Location);
            if (!tvConnections.IsTreeNodeSelected(clickedNode))
            {
               tvConnections.ClearSelNodes();
               tvConnections.SelectNode(clickedNode, true);
            }
         }
         else if ((ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
         {
            TreeNode clickedNode = tvConnections.GetNodeAt(e.Location);
            if (tvConnections.IsTreeNodeSelected(clickedNode))
            {
               tvConnections_AfterSelNodeChanged(null, null);
            }
         }
      }

      private void frmHardwareSettings_ResizeBegin(object sender, EventArgs e)
      {
      }

      private void frmHardwareSettings_ResizeEnd(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Exits early once the form is disposed. The first control on the selected tab receives the
      /// current rights and, for driver-aware controls, the Drivers collection. A control
      /// implementing both refresh interfaces gets both calls. When no tab or control is shown,
      /// only the workers header is reset.
      /// </summary>
      internal void RefreshActualTab()
      {
         if (isDisposed) return;
         try
         {
            if (ActualTabControl != null && ActualTabControl.SelectedTab != null && ActualTabControl.SelectedTab.Controls.Count > 0)
            {
               try
               {
                  Control showControl = ActualTabControl.SelectedTab.Controls[0];
                  {
                     if (WorkersHead.Visible) WorkersHead.RefreshData(Drivers, mayStart, mayStop, AutoSums);
                     DataRefreshable ctrlDr = showControl as DataRefreshable;
                     DriverDataRefreshable driverDr = showControl as DriverDataRefreshable;
                     if (ctrlDr != null) ctrlDr.RefreshData(mayEdit, mayStart, mayStop);
                     if (driverDr != null) driverDr.RefreshData(Drivers, mayEdit, mayStart, mayStop);
                     if (!showControl.Visible) showControl.Visible = true;
                  }
               }
               catch (Exception ex) { frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.DriversTrialModeDetected2_2, ProgramName, ex); }
            }
            else
               if (WorkersHead.Visible) WorkersHead.RefreshDataNull();
         }
         catch (ObjectDisposedException) { }
      }

      /// <summary>
      /// Each tab switch reloads the newly shown control with the current rights.
      /// </summary>
      private void tabProperties_SelectedIndexChanged(object sender, EventArgs e) { RefreshActualTab(); }

      /// <summary>
      /// Builds the tree label from the row name plus a type-dependent suffix in parentheses. For
      /// example, a Direct row named "Reader" with address "COM3" gives "Reader (COM3)", and with
      /// an empty address gives "Reader (???)".
      /// </summary>
      private static string GetConnectionName(DataSetDriverConfig.DbOrderManagerRow row)
      {
         switch ((HardwareConnectionTypes)row.HardwareConnection)
         {
            case HardwareConnectionTypes.Direct:
            case HardwareConnectionTypes.SerialPoll:
            case HardwareConnectionTypes.Infrared:
            case HardwareConnectionTypes.Fleet:
               if (row.HardwareAddress.Length == 0)
                  return row.Name + " (???)";
               return row.Name + " (" + row.HardwareAddress + ")";
            case HardwareConnectionTypes.Bluetooth: return row.Name + " (" + BluetoothPostfix(row) + ")";
            // The parentheses are omitted when the ModularPro suffix is null or empty.
            case HardwareConnectionTypes.ModularPro: string modPostfix = ModularProPostfix(row); return String.IsNullOrEmpty(modPostfix) ? row.Name : row.Name + " (" + modPostfix + ")";
            case HardwareConnectionTypes.WLAN: return row.Name + " (" + WlanPostfix(row) + ")";
            case HardwareConnectionTypes.EvroLin: return row.Name;
            case HardwareConnectionTypes.IndoorLocator: return row.Name;
            // A hardware config starting with "active" shows the name alone; any other value gets
            // the translated passive label.
            case HardwareConnectionTypes.G3:
               if (row.HardwareConfig.StartsWith("active"))
                  return row.Name;
               else
                  return row.Name + " (" + MekmDriversCommonTranslation.Passive + ")";
            // Unlisted types show the address only when one is set, without the "???" marker used
            // above.
            default:
               if (row.HardwareAddress.Length == 0)
                  return row.Name;
               return row.Name + " (" + row.HardwareAddress + ")";
         }
      }

      /// <summary>
      /// A null user, an administrator or table-reader mode receives every right. Otherwise a
      /// missing view right closes the form and returns before any refresh. The edit right controls
      /// both the toolbar and mayEdit, and start and stop are checked separately. The final refresh
      /// passes the new flags to the control currently shown.
      /// </summary>
      public void SetSoftwareRights(SoftwareUser softwareUser)
      {
         if (softwareUser == null || softwareUser.IsAdmin || tableReaderMode)
         {
            toolStrip1.Enabled = true;
            mayEdit = true;
            mayStart = true;
            mayStop = true;
         }
         else
         {
            if (!softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsView)) { this.Close(); return; }
            toolStrip1.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsEdit);
            mayEdit = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsEdit);
            mayStart = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsStart);
            mayStop = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsStop);
         }
         RefreshActualTab();
      }

      /// <summary>
      /// Going through btnDelete.Enabled means the Delete key obeys the same gating as the toolbar
      /// button.
      /// </summary>
      private void tvConnections_KeyUp(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
            btnDelete_Click(null, null);
      }

      /// <summary>
      /// The global web directory is resolved first, and an aborted proxy prompt cancels the
      /// action. The page name is appended by plain concatenation, so the directory value must end
      /// with its own separator.
      /// </summary>
      private void mnuSoftwareDownload_Click(object sender, EventArgs e)
      {
         MEKM3.MekmGlobalHttp.GetNewGlobalMekmHttpDir(this);
         if (MEKM3.MekmGlobalHttp.ProxyWasAborted) return;

         try
         {
            System.Diagnostics.Process.Start(MEKM3.MekmGlobalSettings.GlobalSettings.GlobalMekmHttpDir + "service.htm");
         }
         catch (Exception ex)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.TranslatorError9_2, "Mobile Easykey Service Configurator " + mnuMobileEasykeyInternet.Text, ex);
         }
      }

      /// <summary>
      /// Raises About only when a handler is subscribed.
      /// </summary>
      private void mnuAbout_Click(object sender, EventArgs e)
      {
         if (About != null) About(this, EventArgs.Empty);
      }

      /// <summary>
      /// A null Tag launches the executable bundled in the application folder; otherwise the Tag's
      /// string is started as given. Start failures are shown in the error dialog.
      /// </summary>
      private void mnuRemoteAccess_Click(object sender, EventArgs e)
      {
         try
         {
            if (mnuRemoteAccess.Tag == null)
               System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "TeamViewerQS.exe"));
            else
               System.Diagnostics.Process.Start(mnuRemoteAccess.Tag.ToString());
         }
         catch (Exception ex)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.DriversStarterError9_2, "Mobile Easykey Service Configurator " + mnuRemoteAccess.Text, ex);
         }
      }

      /// <summary>
      /// A bare file name, resolved against Application.StartupPath by both launchers below.
      /// </summary>
      private static string MEKMSupport = "support.exe";

      /// <summary>
      /// The tool runs only if it exists and AuthenticodeTools.IsTrusted accepts it; each failure
      /// shows its own info box. The last remote user name is quoted so that spaces keep it as a
      /// single argument. With no name, the arguments are just " -lng:&lt;id&gt;" with a leading
      /// space.
      /// </summary>
      private void mnuFernwartungsabrechung_Click(object sender, EventArgs e)
      {
         string exePath = System.IO.Path.Combine(Application.StartupPath, MEKMSupport);

         if (System.IO.File.Exists(exePath))
         {
            if (MEKM3.AuthenticodeTools.IsTrusted(exePath))
            {
               string userName = "";
               if (!string.IsNullOrWhiteSpace(MEKM3.ServiceTrigger.LastTeamViewerUserName))
                  userName = "\"" + MEKM3.ServiceTrigger.LastTeamViewerUserName + "\"";

               System.Diagnostics.Process.Start(exePath,
                  userName + " -lng:" + MekmTranslator.MekmLanguages.LanguageID);
            }
            else
               MEKM3.frmInfoBox.ShowDialog(this, this.mnuFernwartungsabrechung.Text, string.Format(base.Translate("NotSigned", "Die Datei {0} ist nicht gültig signiert"), MEKMSupport), MEKM3.frmInfoBox.InfoIcons.Exclamation);
         }
         else
            MEKM3.frmInfoBox.ShowDialog(this, this.mnuFernwartungsabrechung.Text, string.Format(CommonTranslations.FileNotFound, MEKMSupport), MEKM3.frmInfoBox.InfoIcons.Exclamation);
      }
      /// <summary>
      /// Same launch as the menu handler, but it does nothing, with no message, when the file is
      /// missing or rejected.
      /// </summary>
      private void DoELRAVIO_Support()
      {
         string exePath = System.IO.Path.Combine(Application.StartupPath, MEKMSupport);

         if (System.IO.File.Exists(exePath) && MEKM3.AuthenticodeTools.IsTrusted(exePath))
         {
            string userName = "";
            if (!string.IsNullOrWhiteSpace(MEKM3.ServiceTrigger.LastTeamViewerUserName))
               userName = "\"" + MEKM3.ServiceTrigger.LastTeamViewerUserName + "\"";

            System.Diagnostics.Process.Start(exePath, userName + " -lng:" + MekmTranslator.MekmLanguages.LanguageID);
         }
      }

      /// <summary>
      /// Visibility is re-evaluated each time the menu opens, so a change in AdminMode takes effect
      /// on the next open.
      /// </summary>
      private void mnuInfo_DropDownOpening(object sender, EventArgs e)
      {
         mnuFernwartungsabrechung.Visible = AdminMode;
      }

      /// <summary>
      /// The designer components are disposed only on an explicit dispose; the base class is always
      /// called.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
