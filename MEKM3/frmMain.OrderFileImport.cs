using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using MEKM3.Remote.Client;
using MekmDataSetDa;
using MekmTranslator;

namespace MEKM3
{
    public partial class frmMain
    {
        /// <summary>
        /// "Aufträge importieren": the order files (*.mekc) that the MEKM Communicator executed are taken
        /// into the open database. A file is the DataSetDa of one order with the DBID and name of its
        /// database (DsysConstParam). The answer of an executed order is merged into the order's tables
        /// and the order takes the executed state of the file, from which the order importer stores its
        /// data once told; an order not executed yet stays in its file.
        /// </summary>
        private void ImportOrderFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = Translate("SelectOrders", "Wählen Sie die zu importierenden Aufträge aus:");
                dialog.Filter = "*.mekc|*.mekc";
                dialog.Multiselect = true;
                dialog.InitialDirectory = MekmUserSettings.UserSettings.LastOrderFilePath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                MekmUserSettings.UserSettings.LastOrderFilePath = Path.GetDirectoryName(dialog.FileName);

                string caption = mnuCommunicatorImportFiles.Text.Replace("&&", "&");
                int imported = 0, notExecuted = 0;
                string file = "";
                try
                {
                    foreach (string f in dialog.FileNames)
                    {
                        file = f;
                        using (DataSetDa answer = new DataSetDa())
                        {
                            answer.ReadXml(file);
                            if (Mekm3Database == null || answer.DsysConstParam.Count == 0 || answer.DsysConstParam[0].DBID != Mekm3Database.DsysConfig.DBID
                                || !string.Equals(answer.DsysConstParam[0].DatabaseName, Mekm3Database.DatabaseName, StringComparison.OrdinalIgnoreCase))
                            {
                                frmInfoBox.ShowDialog(this, caption, Translate("ImportOrdersDatabaseNotOpen", "Aufträge können nur bei geöffneter Datenbank\nimportiert werden!\n\nÖffnen sie die Datenbank, zu der dieser\nAuftrag gehört und wiederholen Sie den Vorgang."), frmInfoBox.InfoIcons.Error);
                                return;
                            }
                            if ((answer.DaOrders[0].OrderState & (int)OrderStates._AllExecutedStates) == 0)
                            {
                                notExecuted++;
                                continue;
                            }
                            DataSetDa order = Mekm3Database.Da.MergeOrderAnswer(answer);
                            if (order == null)
                            {
                                throw new RowNotInTableException(CommonTranslations.OrderMessage_NotFound);
                            }
                            Mekm3Database.Da.taDaOrders.Update(order.DaOrders);
                            imported++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.ImportError, caption, Translate("ImportOrderError", "Fehler beim Importieren eines Auftrags!") + "\n" + Path.GetFileName(file)
                        + "\n\n" + ex.Message + "\n\n" + Translate("ImportOrdersAborted", "Das Importieren der Aufträge wurde abgebrochen."), ex);
                    return;
                }
                finally
                {
                    // The order importers are told, also the one this window runs while no driver
                    // service does: it listens on this window's client, which hears its own notice when forced.
                    if (imported > 0)
                    {
                        Mekm3Database.MekmNotifyClient.SetNotify(true, new List<MekmTableChangeFlags> { MekmTableChangeFlags.Orders });
                    }
                }

                if (notExecuted == 0)
                {
                    frmInfoBox.ShowDialog(this, caption, Translate("OrdersImported", "Aufträge erfolgreich importiert."), frmInfoBox.InfoIcons.OK);
                }
                else if (imported == 0)
                {
                    frmInfoBox.ShowDialog(this, caption, Translate("OrdersNotImported", "Aufträge wurden nicht importiert, da diese\nnoch nicht ausgeführt sind."), frmInfoBox.InfoIcons.Warning);
                }
                else
                {
                    frmInfoBox.ShowDialog(this, caption, Translate("OrdersPartlyImported", "Aufträge wurden nur teilweise importiert, da diese\nnoch nicht vollständig ausgeführt waren!")
                        + "\n\n" + Translate("OrdersPartlyImportedRecreate", "Erzeugen Sie diese Aufträge gegebenenfalls erneut!"), frmInfoBox.InfoIcons.Warning);
                }
            }
        }
    }
}
